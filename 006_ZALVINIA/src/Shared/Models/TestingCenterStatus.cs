namespace Shared.Models
{
	/// <summary>
	/// The testing centre's waiting time (TestingCenter.WaitTime), from none to long.
	/// </summary>
	public enum TestingCenterStatus : byte
	{
		None = 0,
		Short = 1,
		Medium = 2,
		Long = 3
	}
}
