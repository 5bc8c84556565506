/*
 * Lets C# drive a Java scroll view whose expanded state, scrolling and maximum height live on the
 * Java side, and lets C# subclasses override those methods. Calls from C# resolve the Java class
 * once through class_ref, cache each method ID on first use, pack any arguments into a
 * stack-allocated JValue array and invoke the method on Handle. Calls from Java run the other way:
 * each Register attribute names a Get...Handler that builds and caches a delegate to an n_ method,
 * which finds the C# peer and calls its virtual member so an override answers. ThresholdType and
 * ThresholdClass decide between virtual and non-virtual dispatch.
 */
using System;
using Android.Runtime;
namespace IO.Intercom.Android.Sdk.Views {
	/// <java-name>io/intercom/android/sdk/views/LockableScrollView</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/LockableScrollView", DoNotGenerateAcw=true)]
	public class LockableScrollView : global::Android.Widget.ScrollView {
		/// <summary>
		/// Global reference to the Java class, set by the first FindClass call through class_ref
		/// and then reused by every instance.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every bound member reads this before it looks up a method ID, so the Java class is
		/// resolved on the first call that needs it rather than up front.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/views/LockableScrollView", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation the non-virtual branch calls when this object's
		/// runtime type is a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this type. If they are equal, the object is a plain
		/// instance and gets a normal virtual Java call. If they differ, the object is a C#
		/// subclass, and the call goes non-virtually to this class's Java method so that an
		/// override calling base does not dispatch back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LockableScrollView); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected LockableScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Cached delegates for calls coming from Java; each stays null until its Get...Handler is
		/// first asked for it.
		/// </summary>
		static Delegate cb_isExpanded;
		static Delegate cb_setExpanded_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns that same instance on every later
		/// one.
		/// </summary>
		static Delegate GetIsExpandedHandler ()
		{
			if (cb_isExpanded == null)
				cb_isExpanded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExpanded);
			return cb_isExpanded;
		}

		/// <summary>
		/// Runs when Java calls isExpanded on an object backed by C#. It finds the peer for
		/// native__this without taking ownership of that reference, then reads the virtual Expanded
		/// property, so a C# override decides the value Java receives.
		/// </summary>
		static bool n_IsExpanded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.LockableScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Expanded;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetExpanded_ZHandler ()
		{
			if (cb_setExpanded_Z == null)
				cb_setExpanded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExpanded_Z);
			return cb_setExpanded_Z;
		}

		/// <summary>
		/// Java's boolean arrives as p0 and is written through the virtual Expanded setter.
		/// </summary>
		static void n_SetExpanded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.LockableScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Expanded = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are looked up once and then shared by all instances; IntPtr.Zero means not
		/// looked up yet.
		/// </summary>
		static IntPtr id_isExpanded;
		static IntPtr id_setExpanded_Z;
		/// <summary>
		/// Holds no value in C#: every read and write goes to the Java object's isExpanded and
		/// setExpanded.
		/// </summary>
		public virtual unsafe bool Expanded {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='LockableScrollView']/method[@name='isExpanded' and count(parameter)=0]"
			[Register ("isExpanded", "()Z", "GetIsExpandedHandler")]
			get {
				if (id_isExpanded == IntPtr.Zero)
					id_isExpanded = JNIEnv.GetMethodID (class_ref, "isExpanded", "()Z");
				// Plain instances call through the cached ID. Subclasses look the ID up again on
				// ThresholdClass on every read and call it non-virtually.
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isExpanded);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExpanded", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='LockableScrollView']/method[@name='setExpanded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setExpanded", "(Z)V", "GetSetExpanded_ZHandler")]
			set {
				if (id_setExpanded_Z == IntPtr.Zero)
					id_setExpanded_Z = JNIEnv.GetMethodID (class_ref, "setExpanded", "(Z)V");
				try {
					// One stack slot carries the boolean as the only argument, so nothing needs
					// releasing afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExpanded_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExpanded", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getMaxHeight;
#pragma warning disable 0169
		static Delegate GetGetMaxHeightHandler ()
		{
			if (cb_getMaxHeight == null)
				cb_getMaxHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxHeight);
			return cb_getMaxHeight;
		}

		/// <summary>
		/// Forwards Java's getMaxHeight to the virtual MaxHeight so that a C# override supplies the
		/// int returned to Java.
		/// </summary>
		static int n_GetMaxHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.LockableScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setScrollingEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetScrollingEnabled_ZHandler ()
		{
			if (cb_setScrollingEnabled_Z == null)
				cb_setScrollingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetScrollingEnabled_Z);
			return cb_setScrollingEnabled_Z;
		}

		static void n_SetScrollingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.LockableScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScrollingEnabled (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setUp_Landroid_util_AttributeSet_;
#pragma warning disable 0169
		static Delegate GetSetUp_Landroid_util_AttributeSet_Handler ()
		{
			if (cb_setUp_Landroid_util_AttributeSet_ == null)
				cb_setUp_Landroid_util_AttributeSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUp_Landroid_util_AttributeSet_);
			return cb_setUp_Landroid_util_AttributeSet_;
		}

		/// <summary>
		/// The AttributeSet arrives as a raw Java reference. It is wrapped as IAttributeSet without
		/// taking ownership, because the reference belongs to the Java caller.
		/// </summary>
		static void n_SetUp_Landroid_util_AttributeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.LockableScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUp (p0);
		}
#pragma warning restore 0169

		static Delegate cb_toggleExpanded;
#pragma warning disable 0169
		static Delegate GetToggleExpandedHandler ()
		{
			if (cb_toggleExpanded == null)
				cb_toggleExpanded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleExpanded);
			return cb_toggleExpanded;
		}

		static void n_ToggleExpanded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.LockableScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleExpanded ();
		}
#pragma warning restore 0169

		static IntPtr id_getMaxHeight;
		static IntPtr id_setScrollingEnabled_Z;
		static IntPtr id_setUp_Landroid_util_AttributeSet_;
		static IntPtr id_toggleExpanded;
		/// <summary>
		/// Only a getter is bound, so C# can read the maximum height from Java but cannot set it
		/// through this property.
		/// </summary>
		public virtual unsafe int MaxHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='LockableScrollView']/method[@name='getMaxHeight' and count(parameter)=0]"
			[Register ("getMaxHeight", "()I", "GetGetMaxHeightHandler")]
			get {
				if (id_getMaxHeight == IntPtr.Zero)
					id_getMaxHeight = JNIEnv.GetMethodID (class_ref, "getMaxHeight", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxHeight", "()I"));
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='LockableScrollView']/method[@name='setScrollingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setScrollingEnabled", "(Z)V", "GetSetScrollingEnabled_ZHandler")]
		public virtual unsafe void SetScrollingEnabled (bool p0)
		{
			// Passes p0 to the Java setScrollingEnabled, using the same virtual or non-virtual
			// choice as every other bound call.
			if (id_setScrollingEnabled_Z == IntPtr.Zero)
				id_setScrollingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setScrollingEnabled", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScrollingEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScrollingEnabled", "(Z)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='LockableScrollView']/method[@name='setUp' and count(parameter)=1 and parameter[1][@type='android.util.AttributeSet']]"
		[Register ("setUp", "(Landroid/util/AttributeSet;)V", "GetSetUp_Landroid_util_AttributeSet_Handler")]
		public virtual unsafe void SetUp (global::Android.Util.IAttributeSet p0)
		{
			if (id_setUp_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_setUp_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "setUp", "(Landroid/util/AttributeSet;)V");
			// The attribute set is passed as a fresh local JNI reference. The finally block
			// deletes it even if the Java call throws, so repeated calls do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUp_Landroid_util_AttributeSet_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUp", "(Landroid/util/AttributeSet;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='LockableScrollView']/method[@name='toggleExpanded' and count(parameter)=0]"
		[Register ("toggleExpanded", "()V", "GetToggleExpandedHandler")]
		public virtual unsafe void ToggleExpanded ()
		{
			// Takes no arguments, so no JValue array or local reference is built.
			if (id_toggleExpanded == IntPtr.Zero)
				id_toggleExpanded = JNIEnv.GetMethodID (class_ref, "toggleExpanded", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toggleExpanded);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleExpanded", "()V"));
			} finally {
			}
		}

	}
}
