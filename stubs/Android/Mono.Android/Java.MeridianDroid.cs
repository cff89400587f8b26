// Stand-in for the parts of Mono.Android's Java class library bindings (java.lang, java.io,
// java.util) and Android.Runtime helpers that 004_MeridianDroid calls: there is no JVM here, so
// members do nothing and return defaults.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
	public interface IIterable : IJavaObject { }
	public interface IRunnable : IJavaObject { void Run (); }
	public partial class Throwable { public virtual string LocalizedMessage => Message; }
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
	}
	public static class Math
	{
		public static int Round (float a) => (int)System.Math.Round (a);
		public static long Round (double a) => (long)System.Math.Round (a);
	}
	public static class JavaSystem
	{
		public static long CurrentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
	}
	public class Thread : Object
	{
		/// <summary>
		/// Returns at once instead of blocking the thread for millis as Java does.
		/// </summary>
		public static void Sleep (long millis) { }
	}
}

namespace Java.IO
{
	public partial class File
	{
		public File (File parent, string child) { }
		public File (string parent, string child) { }
		public string Parent => null;
		public string AbsolutePath => null;
		public string Path => null;
		public string Name => null;
		public bool IsDirectory => false;
		/// <summary>
		/// File queries here return false or null and change nothing on disk, unlike Java, which
		/// checks and changes the real file.
		/// </summary>
		public bool Exists () => false;
		public bool Mkdirs () => false;
		public bool Delete () => false;
		public string[] List () => null;
		public static File CreateTempFile (string prefix, string suffix, File directory) => null;
		public static File CreateTempFile (string prefix, string suffix) => null;
		public void DeleteOnExit () { }
	}
	public sealed class FileDescriptor : Java.Lang.Object { }
	public class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
	}
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException () { }
		public FileNotFoundException (string message) : base (message) { }
	}
	public abstract class InputStream : Java.Lang.Object
	{
		public virtual int Read (byte[] b) => -1;
		public virtual void Close () { }
	}
	public abstract class OutputStream : Java.Lang.Object
	{
		public virtual void Write (byte[] b, int off, int len) { }
		public virtual void Close () { }
	}
	public class FileInputStream : InputStream
	{
		public FileInputStream (File file) { }
		public FileInputStream (FileDescriptor fdObj) { }
		public FileInputStream (string name) { }
	}
	public class FileOutputStream : OutputStream
	{
		public FileOutputStream (File file) { }
		public FileOutputStream (string name) { }
	}
}

namespace Java.Util
{
	public class ArrayList : Java.Lang.Object, Java.Lang.IIterable, Java.IO.ISerializable
	{
		public ArrayList () { }
		public ArrayList (ICollection c) { }
		public int Size () => 0;
		public Java.Lang.Object Get (int index) => null;
	}
	public class Timer : Java.Lang.Object
	{
		public Timer () { }
		/// <summary>
		/// No Schedule overload ever runs the task, unlike Java, which runs it after the delay and,
		/// where a period is given, again every period.
		/// </summary>
		public void Schedule (TimerTask task, Date firstTime, long period) { }
		public void Schedule (TimerTask task, long delay, long period) { }
		public void Schedule (TimerTask task, long delay) { }
		public void Cancel () { }
		public int Purge () => 0;
	}
	public abstract class TimerTask : Java.Lang.Object, Java.Lang.IRunnable
	{
		public abstract void Run ();
		public virtual bool Cancel () => false;
	}
}

namespace Org.Json
{
	public partial class JSONObject
	{
		public JSONObject Put (string name, string value) => this;
		public JSONObject Put (string name, int value) => this;
		public JSONObject Put (string name, double value) => this;
		public JSONObject Put (string name, bool value) => this;
		public JSONObject Put (string name, Java.Lang.Object value) => this;
	}
}

namespace Android.Runtime
{
	public partial class JavaList : IEnumerable
	{
		public IEnumerator GetEnumerator () { yield break; }
		public Java.Lang.Object[] ToArray () => new Java.Lang.Object[0];
		public int Count => 0;
	}
	public static class Extensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject => instance as TResult;
		public static IEnumerable ToEnumerable (this Java.Lang.IIterable iterable) { yield break; }
	}
}
