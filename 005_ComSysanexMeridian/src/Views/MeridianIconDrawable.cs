/*
 * Exposes a Java drawable class and its nested TypeHandler class to managed code, so C# can
 * construct the drawable, draw it, set its alpha and colour filter, read its opacity, and call two
 * static lookups. Each managed member packs its arguments into a stack-allocated JniArgumentValue
 * array and invokes the Java method through the class's shared _members table, keyed by name and
 * JNI signature. For the overridable methods, a lazily cached delegate and a static n_ method let
 * calls made from Java reach a managed subclass override. Construction must run
 * StartCreateInstance, then SetHandle, then FinishCreateInstance, in that order.
 */
using System;
using Android.Runtime;

namespace Com.Sysanex.Meridian.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='MeridianIconDrawable']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/views/MeridianIconDrawable", DoNotGenerateAcw=true)]
	public partial class MeridianIconDrawable : global::Android.Graphics.Drawables.Drawable {
		/// <summary>
		/// Per-class JNI table that holds the Java class reference and caches method IDs looked up
		/// by "name.signature" keys; every call in this class goes through it.
		/// </summary>
		internal  new static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sysanex/meridian/views/MeridianIconDrawable", typeof (MeridianIconDrawable));
		/// <summary>
		/// Raw JNI class handle, taken from the same peer type that _members resolves.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java type and managed type to the
		/// base runtime, which compares them with the runtime type of an instance when dispatching
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected MeridianIconDrawable (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='MeridianIconDrawable']/constructor[@name='MeridianIconDrawable' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.text.TextPaint'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/text/TextPaint;Ljava/lang/String;)V", "")]
		public unsafe MeridianIconDrawable (global::Android.Content.Context p0, global::Android.Text.TextPaint p1, string p2) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already bound to this peer, so
			// creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference created here, so the finally block must delete
			// it even if construction throws.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// The signature string selects which Java constructor runs and must match the Java
				// declaration exactly; GetType() is passed so a managed subclass is created as its
				// own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/text/TextPaint;Ljava/lang/String;)V", GetType (), __args);
				// SetHandle comes between the two create calls so the managed peer is bound to the
				// Java object before FinishCreateInstance completes construction; TransferLocalRef
				// makes this wrapper own the returned reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/text/TextPaint;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// KeepAlive stops the Context and TextPaint wrappers from being collected while
				// their raw handles are still held only in __args.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate, built on the first request and then reused for every later
		/// one.
		/// </summary>
		static Delegate cb_getOpacity;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in the Register attribute on Opacity, so
		/// renaming it breaks the link to Java's getOpacity.
		/// </summary>
		static Delegate GetGetOpacityHandler ()
		{
			if (cb_getOpacity == null)
				cb_getOpacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpacity);
			return cb_getOpacity;
		}

		/// <summary>
		/// Entry point when Java calls getOpacity. It looks up the managed peer with DoNotTransfer
		/// because JNI still owns native__this, then reads Opacity so a managed override can supply
		/// the value.
		/// </summary>
		static int n_GetOpacity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Views.MeridianIconDrawable __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.MeridianIconDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Opacity;
		}
#pragma warning restore 0169

		public override unsafe int Opacity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='MeridianIconDrawable']/method[@name='getOpacity' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOpacity", "()I", "GetGetOpacityHandler")]
			get {
				// Calls Java's getOpacity through the cached method ID for "getOpacity.()I" and
				// returns its int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getOpacity.()I", this, null);
			}
		}

		static Delegate cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_ == null)
				cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Landroid_graphics_Canvas_);
			return cb_draw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Entry point for Java draw calls. Both references stay owned by JNI, and the Canvas is
		/// assumed non-null, as the ! operator shows.
		/// </summary>
		static void n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Views.MeridianIconDrawable __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.MeridianIconDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Draw (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='MeridianIconDrawable']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[global::Android.Runtime.Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
		public override unsafe void Draw (global::Android.Graphics.Canvas p0)
		{
			// One argument slot, holding the canvas handle or IntPtr.Zero when the canvas is null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("draw.(Landroid/graphics/Canvas;)V", this, __args);
			// Keeps the Canvas wrapper reachable until the Java call returns, because only its raw
			// handle was passed.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='MeridianIconDrawable']/method[@name='getDrawableForType' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDrawableForType", "(Landroid/content/Context;Ljava/lang/String;)Lcom/sysanex/meridian/views/MeridianIconDrawable;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Views.MeridianIconDrawable? GetDrawableForType (global::Android.Content.Context? p0, string? p1)
		{
			// The type string is converted to a Java local reference, which is released in finally
			// after the static call.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// A static call with no instance; the result handle is a local reference owned by
				// this method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDrawableForType.(Landroid/content/Context;Ljava/lang/String;)Lcom/sysanex/meridian/views/MeridianIconDrawable;", __args);
				// TransferLocalRef hands the returned reference to the wrapper, so no
				// DeleteLocalRef is needed for it. The result is declared nullable because the
				// Java method may return null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.MeridianIconDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for setAlpha callbacks from Java, created lazily like the others.
		/// </summary>
		static Delegate cb_setAlpha_I;
#pragma warning disable 0169
		static Delegate GetSetAlpha_IHandler ()
		{
			if (cb_setAlpha_I == null)
				cb_setAlpha_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAlpha_I);
			return cb_setAlpha_I;
		}

		/// <summary>
		/// Forwards a Java setAlpha call to the managed SetAlpha so a subclass override receives
		/// the int.
		/// </summary>
		static void n_SetAlpha_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Views.MeridianIconDrawable __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.MeridianIconDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAlpha (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='MeridianIconDrawable']/method[@name='setAlpha' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAlpha", "(I)V", "GetSetAlpha_IHandler")]
		public override unsafe void SetAlpha (int p0)
		{
			// The int is passed by value, so unlike the object-taking methods no KeepAlive is
			// needed afterwards.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAlpha.(I)V", this, __args);
		}

		static Delegate cb_setColorFilter_Landroid_graphics_ColorFilter_;
#pragma warning disable 0169
		static Delegate GetSetColorFilter_Landroid_graphics_ColorFilter_Handler ()
		{
			if (cb_setColorFilter_Landroid_graphics_ColorFilter_ == null)
				cb_setColorFilter_Landroid_graphics_ColorFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColorFilter_Landroid_graphics_ColorFilter_);
			return cb_setColorFilter_Landroid_graphics_ColorFilter_;
		}

		static void n_SetColorFilter_Landroid_graphics_ColorFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Views.MeridianIconDrawable __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Views.MeridianIconDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// There is no ! operator here, so a null filter coming from Java reaches
			// SetColorFilter as null.
			global::Android.Graphics.ColorFilter? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetColorFilter (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='MeridianIconDrawable']/method[@name='setColorFilter' and count(parameter)=1 and parameter[1][@type='android.graphics.ColorFilter']]"
		[global::Android.Runtime.Register ("setColorFilter", "(Landroid/graphics/ColorFilter;)V", "GetSetColorFilter_Landroid_graphics_ColorFilter_Handler")]
		public override unsafe void SetColorFilter (global::Android.Graphics.ColorFilter? p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null filter is sent to Java as IntPtr.Zero.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setColorFilter.(Landroid/graphics/ColorFilter;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='MeridianIconDrawable.TypeHandler']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/views/MeridianIconDrawable$TypeHandler", DoNotGenerateAcw=true)]
		public partial class TypeHandler : global::Java.Lang.Object {
			/// <summary>
			/// Separate table for the nested Java class, whose JNI name joins the outer and inner
			/// names with $.
			/// </summary>
			internal  new static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sysanex/meridian/views/MeridianIconDrawable$TypeHandler", typeof (TypeHandler));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java TypeHandler reference, with ownership given by transfer.
			/// </summary>
			protected TypeHandler (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='MeridianIconDrawable.TypeHandler']/constructor[@name='MeridianIconDrawable.TypeHandler' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe TypeHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the drawable constructor, an existing handle means the Java object is
				// already bound, so creation is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// No-argument constructor, so null is passed instead of an argument array.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// The Register attribute maps this constant to the Java field GENERIC; the value is
			/// copied into managed code when it compiles, not read from Java at run time.
			/// </summary>
			[global::Android.Runtime.Register ("GENERIC")]
			public const string Generic = (string) "generic";

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='MeridianIconDrawable.TypeHandler']/method[@name='getStringForType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("getStringForType", "(Ljava/lang/String;)Ljava/lang/String;", "")]
			public static unsafe string GetStringForType (string p0)
			{
				// The input becomes a Java local reference that is always deleted in finally,
				// including when the call throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getStringForType.(Ljava/lang/String;)Ljava/lang/String;", __args);
					// GetString copies the Java result into a managed string and, through
					// TransferLocalRef, releases the returned local reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
