/*
 * A filter option with display text, colour and underline flags, plus selection and availability
 * flags set through SetProperty so that listeners can react to changes.
 */
using System.ComponentModel;
using Shared.Models;

namespace ZALVINIA.ViewModels
{
	public class Category : BaseDataObject
	{
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Color { get; set; }
		public bool IsUnderlined { get; set; }

		bool filtered;
		public bool IsFiltered
		{
			get => filtered;
			set => SetProperty(ref filtered, value);
		}

		bool enabled;
		public bool IsEnabled
		{
			get => enabled;
			set => SetProperty(ref enabled, value);
		}
        /// <summary>
        /// Falls back to Name when ShortName is null, empty or whitespace; for example, ShortName "
        /// " with Name "Monday" shows "Monday".
        /// </summary>
        public string BadgeName => string.IsNullOrWhiteSpace(ShortName) ? this.Name : this.ShortName;
	}
}
