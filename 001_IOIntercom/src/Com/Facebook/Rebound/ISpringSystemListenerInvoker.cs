/*
 * Lets managed code use a Java SpringSystemListener object through the ISpringSystemListener
 * interface, and lets Java call the two loop callbacks into managed implementations. The
 * constructor first checks the handle against the Java interface class. It then keeps a global
 * reference to the object's runtime class, which Dispose releases. Each callback has a delegate
 * that is built once and cached. Its static entry point turns the raw JNI pointers into managed
 * wrappers and calls the matching interface method.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Com.Facebook.Rebound {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.com.facebook.rebound']/interface[@name='SpringSystemListener']"
	[Register ("io/intercom/com/facebook/rebound/SpringSystemListener", DoNotGenerateAcw=true)]
	internal partial class ISpringSystemListenerInvoker : Java.Lang.Object, ISpringSystemListener {
		/// <summary>
		/// Global reference to the wrapped object's own Java class; it is zero before the
		/// constructor body runs and after Dispose.
		/// </summary>
		IntPtr class_ref;

		public ISpringSystemListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one kept in class_ref, and the local one is
			// freed at once so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class the global class reference taken in the constructor.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISpringSystemListenerInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the wrapper typed as the interface; transfer
		/// says whether the caller's reference is taken over.
		/// </summary>
		public static new ISpringSystemListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISpringSystemListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, before the instance exists, so it can only
			// use the static java_class_ref; a handle whose object does not implement the Java
			// interface raises InvalidCastException naming both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "io.intercom.com.facebook.rebound.SpringSystemListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset to zero make a repeated Dispose skip a second
			// DeleteGlobalRef; the class reference is freed before the base releases the object
			// handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		#pragma warning disable 0169

		static Delegate cb_onAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_;
		#pragma warning restore 0169

		static Delegate GetOnAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_Handler ()
		{
			// Built on first request and cached, so every later registration reuses the same
			// delegate.
			if (cb_onAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_ == null)
				cb_onAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_);
			return cb_onAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_;
		}

		static void n_OnAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both JNI references belong to the Java caller and the wrappers
			// must not free them; the call then runs the managed implementation's OnAfterIntegrate
			// with the spring system passed from Java.
			global::IO.Intercom.Com.Facebook.Rebound.ISpringSystemListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.ISpringSystemListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Facebook.Rebound.BaseSpringSystem p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.BaseSpringSystem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAfterIntegrate (p0);
		}

		[Register ("onAfterIntegrate", "(Lio/intercom/com/facebook/rebound/BaseSpringSystem;)V", "GetOnAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_Handler")]
		public unsafe void OnAfterIntegrate (global::IO.Intercom.Com.Facebook.Rebound.BaseSpringSystem p0)
		{
			if (id_onAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_ == IntPtr.Zero)
				id_onAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_ = JNIEnv.GetMethodID (class_ref, "onAfterIntegrate", "(Lio/intercom/com/facebook/rebound/BaseSpringSystem;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_, __args);
			} finally {
			}
		}

		IntPtr id_onAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_;
		#pragma warning disable 0169

		static Delegate cb_onBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_;
		#pragma warning restore 0169

		static Delegate GetOnBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_Handler ()
		{
			if (cb_onBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_ == null)
				cb_onBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_);
			return cb_onBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_;
		}

		static void n_OnBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same path as after-integrate, but it dispatches to OnBeforeIntegrate.
			global::IO.Intercom.Com.Facebook.Rebound.ISpringSystemListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.ISpringSystemListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Facebook.Rebound.BaseSpringSystem p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.BaseSpringSystem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBeforeIntegrate (p0);
		}

		[Register ("onBeforeIntegrate", "(Lio/intercom/com/facebook/rebound/BaseSpringSystem;)V", "GetOnBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_Handler")]
		public unsafe void OnBeforeIntegrate (global::IO.Intercom.Com.Facebook.Rebound.BaseSpringSystem p0)
		{
			if (id_onBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_ == IntPtr.Zero)
				id_onBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_ = JNIEnv.GetMethodID (class_ref, "onBeforeIntegrate", "(Lio/intercom/com/facebook/rebound/BaseSpringSystem;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_, __args);
			} finally {
			}
		}

		IntPtr id_onBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_;

		/// <summary>
		/// Looked up when the type is initialised, so it is set before any constructor calls
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/com/facebook/rebound/SpringSystemListener");
	}
}
