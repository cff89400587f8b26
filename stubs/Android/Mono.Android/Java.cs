// Stand-in for Mono.Android's JNI layer (Java.Interop, Android.Runtime) and Java.Lang.Object:
// there is no JVM here, so handles stay zero and every call does nothing and returns defaults.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable { JniObjectReference PeerReference { get; } }
	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
		public JniObjectReference (IntPtr handle) { Handle = handle; }
	}
	public struct JniArgumentValue
	{
		public IntPtr l;
		public JniArgumentValue (IntPtr value) { l = value; }
		/// <summary>
		/// Primitive values are dropped here and only object handles reach l, unlike Java.Interop,
		/// which stores each value in the argument.
		/// </summary>
		public JniArgumentValue (bool value) { }
		public JniArgumentValue (sbyte value) { }
		public JniArgumentValue (char value) { }
		public JniArgumentValue (short value) { }
		public JniArgumentValue (int value) { }
		public JniArgumentValue (long value) { }
		public JniArgumentValue (float value) { }
		public JniArgumentValue (double value) { }
		public JniArgumentValue (JniObjectReference value) { l = value.Handle; }
	}
	public sealed class JniType { public JniObjectReference PeerReference => default; }
	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) { ManagedPeerType = managedPeerType; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; } = new JniType ();
		public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods ();
		public JniStaticMethods StaticMethods { get; } = new JniStaticMethods ();
		public JniInstanceFields InstanceFields { get; } = new JniInstanceFields ();
		public JniStaticFields StaticFields { get; } = new JniStaticFields ();
	}
	public unsafe sealed class JniInstanceMethods
	{
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
	}
	public unsafe sealed class JniStaticMethods
	{
		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => false;
		public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => 0;
		public double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => 0;
	}
	public sealed class JniInstanceFields
	{
		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
	}
	public sealed class JniStaticFields { public JniObjectReference GetObjectValue (string encodedMember) => default; }

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) { impl = creator (); implementor = new WeakReference (impl, true); setListener (impl); }
			add (impl);
		}
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) return;
			remove (impl);
			if (empty (impl)) { unsetListener (impl); implementor = null; }
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute { public JavaTypeParametersAttribute (string[] typeParameters) { } }
}

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, Java.Interop.IJavaPeerable
	{
		public Object () { }
		/// <summary>
		/// Stores the handle as given and ignores transfer, unlike Mono.Android, which takes or
		/// copies the JNI reference as transfer says.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
		public IntPtr Handle { get; private set; }
		public Java.Interop.JniObjectReference PeerReference => new Java.Interop.JniObjectReference (Handle);
		public virtual Java.Interop.JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }
		/// <summary>
		/// Both overloads return null for any handle, unlike Mono.Android, which returns a managed
		/// peer for a non-zero handle.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class => null;
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => null;
		public void Dispose () { Dispose (true); }
		/// <summary>
		/// Releases nothing here; Mono.Android frees the JNI reference held by the peer.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }
	}
}

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable { IntPtr Handle { get; } }
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Interface | AttributeTargets.Field | AttributeTargets.Enum, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; set; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public struct JValue
	{
		public IntPtr l;
		public JValue (IntPtr value) { l = value; }
		/// <summary>
		/// Every primitive constructor leaves l zero and discards its value, unlike Mono.Android,
		/// which keeps the value, so only IntPtr and object arguments carry anything.
		/// </summary>
		public JValue (bool value) { l = IntPtr.Zero; }
		public JValue (char value) { l = IntPtr.Zero; }
		public JValue (int value) { l = IntPtr.Zero; }
		public JValue (long value) { l = IntPtr.Zero; }
		public JValue (float value) { l = IntPtr.Zero; }
		public JValue (double value) { l = IntPtr.Zero; }
		public JValue (IJavaObject value) { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	/// <summary>
	/// Returns the delegate unchanged, unlike Mono.Android, which wraps it so managed exceptions
	/// are passed back to Java.
	/// </summary>
	public static class JNINativeWrapper { public static Delegate CreateDelegate (Delegate dlg) => dlg; }

	public static class TypeManager
	{
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups) { }
		public static string LookupTypeMapping (string[] mappings, string javaType) => null;
	}

	public static unsafe class JNIEnv
	{
		/// <summary>
		/// Finds no class, returns zero and leaves cachedJniClassHandle untouched, unlike JNI,
		/// which returns and caches the class reference.
		/// </summary>
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle) => IntPtr.Zero;
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID) => IntPtr.Zero;
		public static IntPtr GetObjectClass (IntPtr jobject) => IntPtr.Zero;
		public static string GetClassNameFromInstance (IntPtr jobject) => null;
		public static string GetJniName (Type type) => null;
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => false;
		/// <summary>
		/// Returns the same handle instead of a new global reference, and DeleteGlobalRef and
		/// DeleteLocalRef free nothing.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static IntPtr NewString (string text) => IntPtr.Zero;
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
		public static IntPtr NewArray<T> (T[] value) => IntPtr.Zero;
		public static void CopyArray<T> (IntPtr src, T[] dest) { }
		public static void CopyArray<T> (T[] src, IntPtr dest) { }
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] args) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (Type type, string signature, params JValue[] args) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] args) => IntPtr.Zero;
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] args) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] args) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
	}

	// Java collections seen from C#: empty lists/maps here (no JVM to read from).
	public partial class JavaList : Java.Lang.Object { }
	public class JavaList<T> : List<T>
	{
		/// <summary>
		/// FromJniHandle methods here return null for any handle, where Mono.Android returns a
		/// collection wrapping the Java one.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> items) => IntPtr.Zero;
	}
	public class JavaCollection<T> : List<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => IntPtr.Zero;
	}
	public class JavaDictionary<K, V> : Dictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => IntPtr.Zero;
	}
}
