using System.Globalization;
using System.Threading;

namespace ZALVINIA.Droid
{
	/// <summary>
	/// The device's language for the app's texts and formats (Meridian's ILocalize): Java's default
	/// locale ("en_US") as a .NET culture ("en-US"); English where there is none or .NET lacks it.
	/// </summary>
	public class Localize : Meridian.ILocalize
	{
		public CultureInfo GetCurrentCultureInfo()
		{
			var netLanguage = Java.Util.Locale.Default?.ToString().Replace("_", "-");
			try
			{
				return new CultureInfo(string.IsNullOrEmpty(netLanguage) ? "en" : netLanguage);
			}
			catch (CultureNotFoundException)
			{
				return new CultureInfo("en");
			}
		}

		public void SetLocale(CultureInfo ci)
		{
			Thread.CurrentThread.CurrentCulture = ci;
			Thread.CurrentThread.CurrentUICulture = ci;
		}
	}
}
