/*
 * Extends the base data object with a UserId, which JSON carries under the name "UserId".
 */
using Newtonsoft.Json;

namespace Shared.Models
{
	public class BaseDataObjectUser : BaseDataObject
	{
		[JsonProperty("UserId")]
		public string UserId { get; set; }
	}
}
