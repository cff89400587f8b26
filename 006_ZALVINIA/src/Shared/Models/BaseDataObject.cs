using System;
using MvvmHelpers;
using Newtonsoft.Json;

namespace Shared.Models
{
    /// <summary>
    /// The base data object.
    /// </summary>
    public class BaseDataObject : ObservableObject, IBaseDataObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Shared.Models.BaseDataObject"/> class.
        /// </summary>
		public BaseDataObject()
		{
			// Every new instance gets a fresh GUID string as Id. Json.NET sets properties after
			// the constructor, so a deserialized Id replaces it.
			Id = Guid.NewGuid().ToString();
		}
		
		[JsonProperty("Id")]
		public string Id { get; set; }
    }
}
