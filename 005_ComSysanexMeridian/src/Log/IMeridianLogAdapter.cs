/*
 * Declares a pluggable logger with one method per Android log level, from verbose to wtf. Each
 * method takes a tag, a message and a Java Throwable, in the shape of the matching
 * android.util.Log call. The SDK's logging can be redirected by supplying an implementation. Java
 * reaches a C# implementation through the invoker type named in the Register attribute.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Sysanex.Meridian.Log
{
	/// <summary>        /// <para>This follows the regular android.utils.Log class method conventions. This exists to enable a simple way of changing logging in the SDK.</para><para></para>
	/// </summary>
	/// <java-name>
	/// com/sysanex/meridian/log/MeridianLogAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/sysanex/meridian/log/MeridianLogAdapter", "", "Com.Sysanex.Meridian.Log.IMeridianLogAdapterInvoker")]
	public interface IMeridianLogAdapter : global::Android.Runtime.IJavaObject, IDisposable
	{
		/// <summary>
		/// Debug level; the Java side calls it with the descriptor shown, so the parameter order
		/// must stay tag, message, throwable.
		/// </summary>
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Log.IMeridianLogAdapterInvoker, MeridianClassLibrary")]
		void D (string p0, string p1, global::Java.Lang.Throwable p2);

		/// <summary>
		/// Error level.
		/// </summary>
		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Log.IMeridianLogAdapterInvoker, MeridianClassLibrary")]
		void E (string p0, string p1, global::Java.Lang.Throwable p2);

		/// <summary>
		/// Info level.
		/// </summary>
		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Log.IMeridianLogAdapterInvoker, MeridianClassLibrary")]
		void I (string p0, string p1, global::Java.Lang.Throwable p2);

		/// <summary>
		/// Verbose level, the lowest of the six.
		/// </summary>
		[Register ("v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Log.IMeridianLogAdapterInvoker, MeridianClassLibrary")]
		void V (string p0, string p1, global::Java.Lang.Throwable p2);

		/// <summary>
		/// Warning level.
		/// </summary>
		[Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Log.IMeridianLogAdapterInvoker, MeridianClassLibrary")]
		void W (string p0, string p1, global::Java.Lang.Throwable p2);

		/// <summary>
		/// Maps to Java's wtf, the level for conditions that should never occur.
		/// </summary>
		[Register ("wtf", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetWtf_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Log.IMeridianLogAdapterInvoker, MeridianClassLibrary")]
		void Wtf (string p0, string p1, global::Java.Lang.Throwable p2);
	}
}
