// Stand-in for the parts of Mono.Android's Java class library bindings (java.lang, java.io,
// java.net, java.text, java.util) that 007_ZALVINIADroid calls: there is no JVM here, so members
// do nothing and return defaults.
using System;

namespace Java.Lang
{
	public sealed class Long : Object
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		public long LongValue () => value;
		public static explicit operator long (Long value) => value.value;
	}
}

namespace Java.IO
{
	public partial class File
	{
		public long LastModified () => 0;
	}
}

namespace Java.Net
{
	public class URL : Java.Lang.Object
	{
		public URL (string spec) { }
		public URLConnection OpenConnection () => null;
	}
	public abstract class URLConnection : Java.Lang.Object
	{
		public bool UseCaches { get; set; }
		public void SetRequestProperty (string key, string value) { }
	}
	public abstract class HttpURLConnection : URLConnection { }
}

namespace Java.Text
{
	public abstract class DateFormat : Java.Lang.Object
	{
		public const int Full = 0;
		public static DateFormat GetDateTimeInstance (int dateStyle, int timeStyle) => null;
		public string Format (Java.Util.Date date) => null;
	}
}

namespace Java.Util
{
	public partial class Date
	{
		public Date (long date) { }
	}
	public abstract class Calendar : Java.Lang.Object
	{
		public static Calendar Instance => null;
		public Date Time => null;
	}
}
