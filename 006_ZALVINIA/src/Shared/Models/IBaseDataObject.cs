namespace Shared.Models
{
	/// <summary>
	/// A row of a synced table, found by its Id.
	/// </summary>
	public interface IBaseDataObject
	{
		string Id { get; set; }
	}
}
