/*
 * Records a user's bookmark on an item, identified by a reference id and a byte reference type.
 */
namespace Shared.Models
{
	public class Bookmark : BaseDataObjectUser
	{
		public string RefId { get; set; }

		public byte RefType { get; set; }
	}
}
