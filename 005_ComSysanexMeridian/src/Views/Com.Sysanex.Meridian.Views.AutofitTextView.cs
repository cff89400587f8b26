/*
 * Wraps the Java view class AutofitTextView so managed code can create it, read and change its
 * text-size limits, precision and size-to-fit flag, and receive its text-size-change callback.
 * Each managed member has a Java method signature and forwards through the shared _members table
 * to the Java implementation by JNI. In the other direction, each Java method that a managed
 * subclass may override has a static n_ method, which finds the managed peer for the Java object
 * and calls the virtual member. Each n_ method is reached through a lazily built delegate, cached
 * in a cb_ field and returned by the handler method named in the member's Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Views {
	/// <summary>
	/// DoNotGenerateAcw marks that the Java class named here already exists, so the build makes no
	/// Java callable wrapper for this type; it is still a Java peer that also implements the
	/// helper's text-size listener interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/views/AutofitTextView", DoNotGenerateAcw=true)]
	public class AutofitTextView : global::Android.Support.V7.Widget.AppCompatTextView, global::Com.Sysanex.Meridian.Views.AutofitHelper.IOnTextSizeChangeListener {

		/// <summary>
		/// Handle of the Java class object, taken from the peer members table, for code in this
		/// assembly that needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime resolves every InstanceMethods call below through this table, so it must
		/// return the static _members for this exact class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds, so it can tell calls on this class apart from calls on subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AutofitTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AutofitTextView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, so
			// creating another would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// TransferLocalRef lets the wrapper take the local reference from
				// StartCreateInstance and keep its own lasting reference, so the local one is not
				// leaked.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed argument wrapper reachable until the Java constructor has
				// returned, so its handle cannot be released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same creation sequence as the one-argument constructor, with the attribute set passed as
		/// a second reference argument.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AutofitTextView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both argument wrappers must stay reachable until the Java call ends.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The third argument is a plain int, so it is copied by value into the argument array and
		/// needs no KeepAlive.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AutofitTextView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback; it is built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getAutofitHelper;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute, so the runtime calls it by name when it links
		/// a managed override of getAutofitHelper to Java.
		/// </summary>
		static Delegate GetGetAutofitHelperHandler ()
		{
			if (cb_getAutofitHelper == null)
				cb_getAutofitHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAutofitHelper);
			return cb_getAutofitHelper;
		}

		static IntPtr n_GetAutofitHelper (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller; the peer lookup must
			// not release it.
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a local reference it can own, so a fresh one is made from the managed
			// result.
			return JNIEnv.ToLocalJniHandle (__this.AutofitHelper);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Sysanex.Meridian.Views.AutofitHelper AutofitHelper {
			[global::Android.Runtime.Register ("getAutofitHelper", "()Lcom/sysanex/meridian/views/AutofitHelper;", "GetGetAutofitHelperHandler")]
			get {
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// it is freed after the managed wrapper is found or made.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitHelper> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAutofitHelper.()Lcom/sysanex/meridian/views/AutofitHelper;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMaxTextSize;
#pragma warning disable 0169
		static Delegate GetGetMaxTextSizeHandler ()
		{
			if (cb_getMaxTextSize == null)
				cb_getMaxTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxTextSize);
			return cb_getMaxTextSize;
		}

		/// <summary>
		/// Reached from Java when it calls getMaxTextSize; the virtual property lets a managed
		/// override supply the value.
		/// </summary>
		static float n_GetMaxTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTextSize;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxTextSize_F;
#pragma warning disable 0169
		static Delegate GetSetMaxTextSize_FHandler ()
		{
			if (cb_setMaxTextSize_F == null)
				cb_setMaxTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxTextSize_F);
			return cb_setMaxTextSize_F;
		}

		static void n_SetMaxTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's setMaxTextSize(float) to the managed property setter, which may be
			// overridden.
			__this.MaxTextSize = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature keys join the Java name and JNI descriptor with a dot: "()F" takes nothing
		/// and returns a float, "(F)V" takes one float and returns nothing.
		/// </summary>
		public virtual unsafe float MaxTextSize {
			[global::Android.Runtime.Register ("getMaxTextSize", "()F", "GetGetMaxTextSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMaxTextSize.()F", this, null);
			}
			[global::Android.Runtime.Register ("setMaxTextSize", "(F)V", "GetSetMaxTextSize_FHandler")]
			set {
				// The single float is packed in a stack buffer that lasts only for this call,
				// which is enough because the JNI call is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxTextSize.(F)V", this, __args);
			}
		}

		static Delegate cb_getMinTextSize;
#pragma warning disable 0169
		static Delegate GetGetMinTextSizeHandler ()
		{
			if (cb_getMinTextSize == null)
				cb_getMinTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinTextSize);
			return cb_getMinTextSize;
		}

		static float n_GetMinTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinTextSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound here; the minimum is changed through the SetMinTextSize overloads
		/// further down.
		/// </summary>
		public virtual unsafe float MinTextSize {
			[global::Android.Runtime.Register ("getMinTextSize", "()F", "GetGetMinTextSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMinTextSize.()F", this, null);
			}
		}

		static Delegate cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPrecision);
			return cb_getPrecision;
		}

		static float n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}
#pragma warning restore 0169

		static Delegate cb_setPrecision_F;
#pragma warning disable 0169
		static Delegate GetSetPrecision_FHandler ()
		{
			if (cb_setPrecision_F == null)
				cb_setPrecision_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPrecision_F);
			return cb_setPrecision_F;
		}

		static void n_SetPrecision_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Precision = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Precision follows the same get/set pattern as MaxTextSize, passing a float each way.
		/// </summary>
		public virtual unsafe float Precision {
			[global::Android.Runtime.Register ("getPrecision", "()F", "GetGetPrecisionHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getPrecision.()F", this, null);
			}
			[global::Android.Runtime.Register ("setPrecision", "(F)V", "GetSetPrecision_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPrecision.(F)V", this, __args);
			}
		}

		/// <summary>
		/// Java boolean getters use the "is" prefix, so this callback links isSizeToFit to the
		/// managed SizeToFit getter.
		/// </summary>
		static Delegate cb_isSizeToFit;
#pragma warning disable 0169
		static Delegate GetIsSizeToFitHandler ()
		{
			if (cb_isSizeToFit == null)
				cb_isSizeToFit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSizeToFit);
			return cb_isSizeToFit;
		}

		static bool n_IsSizeToFit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SizeToFit;
		}
#pragma warning restore 0169

		static Delegate cb_setSizeToFit_Z;
#pragma warning disable 0169
		static Delegate GetSetSizeToFit_ZHandler ()
		{
			if (cb_setSizeToFit_Z == null)
				cb_setSizeToFit_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSizeToFit_Z);
			return cb_setSizeToFit_Z;
		}

		static void n_SetSizeToFit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SizeToFit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// "Z" in the descriptor is the JNI code for boolean, so "(Z)V" takes one boolean and
		/// returns nothing.
		/// </summary>
		public virtual unsafe bool SizeToFit {
			[global::Android.Runtime.Register ("isSizeToFit", "()Z", "GetIsSizeToFitHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSizeToFit.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setSizeToFit", "(Z)V", "GetSetSizeToFit_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSizeToFit.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Callback for the listener method that this class implements; Java calls it with the two
		/// float sizes.
		/// </summary>
		static Delegate cb_onTextSizeChange_FF;
#pragma warning disable 0169
		static Delegate GetOnTextSizeChange_FFHandler ()
		{
			if (cb_onTextSizeChange_FF == null)
				cb_onTextSizeChange_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnTextSizeChange_FF);
			return cb_onTextSizeChange_FF;
		}

		static void n_OnTextSizeChange_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTextSizeChange (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(FF)V" takes two floats in order, so p0 goes in slot 0 and p1 in slot 1, matching the
		/// Java parameter order.
		/// </summary>
		[global::Android.Runtime.Register ("onTextSizeChange", "(FF)V", "GetOnTextSizeChange_FFHandler")]
		public virtual unsafe void OnTextSizeChange (float p0, float p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onTextSizeChange.(FF)V", this, __args);
		}

		/// <summary>
		/// The _IF suffix tells this overload's callback apart from the one-float setMaxTextSize
		/// property setter above; both share the Java name.
		/// </summary>
		static Delegate cb_setMaxTextSize_IF;
#pragma warning disable 0169
		static Delegate GetSetMaxTextSize_IFHandler ()
		{
			if (cb_setMaxTextSize_IF == null)
				cb_setMaxTextSize_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_SetMaxTextSize_IF);
			return cb_setMaxTextSize_IF;
		}

		static void n_SetMaxTextSize_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxTextSize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload of setMaxTextSize taking an int then a float, as "(IF)V" reads; the Java
		/// implementation decides how the two values are used.
		/// </summary>
		[global::Android.Runtime.Register ("setMaxTextSize", "(IF)V", "GetSetMaxTextSize_IFHandler")]
		public virtual unsafe void SetMaxTextSize (int p0, float p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxTextSize.(IF)V", this, __args);
		}

		/// <summary>
		/// Callback for the single-int setMinTextSize overload, "(I)V".
		/// </summary>
		static Delegate cb_setMinTextSize_I;
#pragma warning disable 0169
		static Delegate GetSetMinTextSize_IHandler ()
		{
			if (cb_setMinTextSize_I == null)
				cb_setMinTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinTextSize_I);
			return cb_setMinTextSize_I;
		}

		static void n_SetMinTextSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinTextSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java's setMinTextSize(int).
		/// </summary>
		[global::Android.Runtime.Register ("setMinTextSize", "(I)V", "GetSetMinTextSize_IHandler")]
		public virtual unsafe void SetMinTextSize (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMinTextSize.(I)V", this, __args);
		}

		/// <summary>
		/// Separate cache and callback for the int-and-float overload, so each Java overload links
		/// to its own managed method.
		/// </summary>
		static Delegate cb_setMinTextSize_IF;
#pragma warning disable 0169
		static Delegate GetSetMinTextSize_IFHandler ()
		{
			if (cb_setMinTextSize_IF == null)
				cb_setMinTextSize_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_SetMinTextSize_IF);
			return cb_setMinTextSize_IF;
		}

		static void n_SetMinTextSize_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinTextSize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes an int then a float, in the same order as the matching SetMaxTextSize overload.
		/// </summary>
		[global::Android.Runtime.Register ("setMinTextSize", "(IF)V", "GetSetMinTextSize_IFHandler")]
		public virtual unsafe void SetMinTextSize (int p0, float p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMinTextSize.(IF)V", this, __args);
		}

		/// <summary>
		/// Callback for the no-argument setSizeToFit, which is a separate Java method from
		/// setSizeToFit(boolean) bound to the SizeToFit property.
		/// </summary>
		static Delegate cb_setSizeToFit;
#pragma warning disable 0169
		static Delegate GetSetSizeToFitHandler ()
		{
			if (cb_setSizeToFit == null)
				cb_setSizeToFit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetSizeToFit);
			return cb_setSizeToFit;
		}

		static void n_SetSizeToFit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Views.AutofitTextView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.AutofitTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSizeToFit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()V" takes and returns nothing, so no argument buffer is built and null is passed.
		/// </summary>
		[global::Android.Runtime.Register ("setSizeToFit", "()V", "GetSetSizeToFitHandler")]
		public virtual unsafe void SetSizeToFit ()
		{
			// On a managed subclass that overrides this method, the peer members table calls the
			// Java implementation non-virtually, so a base call from the override reaches Java
			// instead of looping back.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSizeToFit.()V", this, null);
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every constructor, property and method
		/// above resolves its Java method through this one static instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/views/AutofitTextView", typeof (AutofitTextView));
	}
}
