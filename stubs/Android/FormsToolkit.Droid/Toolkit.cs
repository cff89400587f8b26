// Stand-in for FormsToolkit's Android side: its start-up call, with nothing to set up here.
namespace FormsToolkit.Droid
{
	public static class Toolkit
	{
		public static void Init () { }
	}
}
