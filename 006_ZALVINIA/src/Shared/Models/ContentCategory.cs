namespace Shared.Models
{
	/// <summary>
	/// Content.Category as stored by the server: the event info tabs.
	/// </summary>
	public enum ContentCategory : byte
	{
		generalInfo = 1,
		agenda = 2
	}
}
