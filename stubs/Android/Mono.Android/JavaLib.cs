// Stand-in for Mono.Android's bindings of the Java class library (java.lang, java.io, java.util, org.json):
// wrappers of Java objects that do not exist here; members do nothing and return defaults.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Throwable : System.Exception, IJavaObject, Java.Interop.IJavaPeerable
	{
		public Throwable () { }
		public Throwable (string message) : base (message) { }
		public Throwable (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
		public IntPtr Handle { get; private set; }
		public Java.Interop.JniObjectReference PeerReference => new Java.Interop.JniObjectReference (Handle);
		public virtual Java.Interop.JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }
		public void Dispose () { Dispose (true); }
		protected virtual void Dispose (bool disposing) { }
	}
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public interface ICharSequence : IJavaObject { }
	public sealed partial class String : Object, ICharSequence
	{
		/// <summary>
		/// The value is dropped here, unlike Mono.Android, where this creates a Java string holding
		/// it.
		/// </summary>
		public String (string value) { }
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public sealed partial class Boolean : Object
	{
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Always false in this stub; in Mono.Android the cast gives the Java Boolean's wrapped
		/// value.
		/// </summary>
		public static explicit operator bool (Boolean value) => false;
	}
	public sealed class Double : Object { public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
	public sealed class Integer : Object { public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Runtime
{
	/// <summary>
	/// Always a zero handle in this stub, whereas Mono.Android hands back a local JNI reference to
	/// a Java string with the sequence's text.
	/// </summary>
	public static class CharSequence { public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => IntPtr.Zero; }
}

namespace Java.IO
{
	public interface ISerializable : IJavaObject { }
	public partial class File : Java.Lang.Object
	{
		public File (string pathname) { }
		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util
{
	public interface IComparator : IJavaObject { }
	public partial class Date : Java.Lang.Object
	{
		public Date () { }
		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public sealed class Locale : Java.Lang.Object
	{
		public Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>No device here, so no locale.</summary>
		public static Locale Default => null;
	}
}

namespace Org.Json
{
	public partial class JSONObject : Java.Lang.Object
	{
		public JSONObject () { }
		public JSONObject (string json) { }
		protected JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public class JSONArray : Java.Lang.Object
	{
		public JSONArray () { }
		protected JSONArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
