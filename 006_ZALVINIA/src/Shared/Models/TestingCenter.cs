/*
 * Status is the WaitTime byte cast directly to TestingCenterStatus.
 */
namespace Shared.Models
{
	public class TestingCenter
	{
		public byte WaitTime { get; set; }

		public TestingCenterStatus Status
		{
			get
			{
				return (TestingCenterStatus)WaitTime;
			}
		}
	}
}
