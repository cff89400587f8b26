namespace ZALVINIA.Droid
{
	/// <summary>
	/// Closes the app (006's ICloseApplication, the out-of-date page's Close): its one activity finishes.
	/// </summary>
	public class CloseApplication : ZALVINIA.Helpers.ICloseApplication
	{
		public void closeApplication()
		{
			MainActivity.Instance?.Finish();
		}
	}
}
