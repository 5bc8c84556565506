/*
 * Lets C# code hold and call a Java object that implements the spring listener interface, and lets
 * Java call back into a C# listener. For outgoing calls, the wrapper checks the object's type when
 * it is built, keeps a global reference to its class, looks up each Java method ID on first use
 * and then invokes it. Incoming calls enter through the static n_ methods, whose delegates the
 * Get…Handler methods build once. Each n_ method turns the raw JNI handles into wrapper objects
 * and forwards the call to the matching listener method. The class reference lasts until Dispose
 * releases it.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Com.Facebook.Rebound {
	/// <summary>
	/// Binds this wrapper to the Java SpringListener name; DoNotGenerateAcw means no Java-side
	/// class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/com/facebook/rebound/SpringListener", DoNotGenerateAcw=true)]
	internal class ISpringListenerInvoker : global::Java.Lang.Object, ISpringListener {
		/// <summary>
		/// Global reference to the wrapped object's Java class; method IDs are looked up against
		/// it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base call, so a handle of the wrong type throws before the base
		/// takes the reference.
		/// </summary>
		public ISpringListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr cls = JNIEnv.GetObjectClass (Handle);
			// A local reference is only valid during the current native call, so the class is
			// promoted to a global reference that can be stored, and the local one is freed right
			// after.
			class_ref = JNIEnv.NewGlobalRef (cls);
			JNIEnv.DeleteLocalRef (cls);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISpringListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed object already bound to the handle, or a new wrapper for it, typed
		/// as the listener interface.
		/// </summary>
		public static new ISpringListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISpringListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is set when the type is initialized, so it is ready before the first
			// constructor runs; for example, a handle to an unrelated Java object fails here and
			// raises InvalidCastException naming that object's class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.com.facebook.rebound.SpringListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip the delete instead of
			// releasing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

			static Delegate cb_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_;
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and caches it in the static field,
		/// so every later request gets the same delegate.
		/// </summary>
		static Delegate GetOnSpringActivate_Lio_intercom_com_facebook_rebound_Spring_Handler ()
		{
			if (cb_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_ == null)
				cb_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpringActivate_Lio_intercom_com_facebook_rebound_Spring_);
			return cb_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_;
		}

		static void n_OnSpringActivate_Lio_intercom_com_facebook_rebound_Spring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both Java references owned by the caller; the wrappers only
			// borrow them for this call, and the managed listener found for native__this receives
			// it.
			global::IO.Intercom.Com.Facebook.Rebound.ISpringListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.ISpringListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Facebook.Rebound.Spring p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.Spring> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpringActivate (p0);
		}

		IntPtr id_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_;
		public void OnSpringActivate (global::IO.Intercom.Com.Facebook.Rebound.Spring p0)
		{
			// The ID is looked up once per wrapper against its own class_ref; the first
			// OnSpringActivate call pays for the lookup and later calls reuse the cached value.
			if (id_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_ == IntPtr.Zero)
				id_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_ = JNIEnv.GetMethodID (class_ref, "onSpringActivate", "(Lio/intercom/com/facebook/rebound/Spring;)V");
			// p0 goes to Java as its handle inside a JValue, and the Java method runs on the
			// wrapped object.
			JNIEnv.CallVoidMethod  (Handle, id_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_, new JValue (p0));
		}

		static Delegate cb_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_;
		/// <summary>
		/// Same one-time delegate caching as the activate handler, for the at-rest callback.
		/// </summary>
		static Delegate GetOnSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_Handler ()
		{
			if (cb_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_ == null)
				cb_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_);
			return cb_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_;
		}

		static void n_OnSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrows the references without taking ownership and forwards the spring to the
			// managed listener's at-rest method.
			global::IO.Intercom.Com.Facebook.Rebound.ISpringListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.ISpringListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Facebook.Rebound.Spring p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.Spring> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpringAtRest (p0);
		}

		IntPtr id_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_;
		public void OnSpringAtRest (global::IO.Intercom.Com.Facebook.Rebound.Spring p0)
		{
			// Looked up on first use and cached per wrapper, as for the other callbacks.
			if (id_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_ == IntPtr.Zero)
				id_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_ = JNIEnv.GetMethodID (class_ref, "onSpringAtRest", "(Lio/intercom/com/facebook/rebound/Spring;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_, new JValue (p0));
		}

		static Delegate cb_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_;
		static Delegate GetOnSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_Handler ()
		{
			// One-time delegate for the end-state-change callback, cached in the static field.
			if (cb_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_ == null)
				cb_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_);
			return cb_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_;
		}

		static void n_OnSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Com.Facebook.Rebound.ISpringListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.ISpringListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The spring arrives as a raw handle and is turned into its managed wrapper before
			// forwarding.
			global::IO.Intercom.Com.Facebook.Rebound.Spring p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.Spring> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpringEndStateChange (p0);
		}

		IntPtr id_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_;
		public void OnSpringEndStateChange (global::IO.Intercom.Com.Facebook.Rebound.Spring p0)
		{
			// Cached per wrapper after the first lookup; the signature must match the Java method
			// exactly or the lookup fails.
			if (id_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_ == IntPtr.Zero)
				id_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_ = JNIEnv.GetMethodID (class_ref, "onSpringEndStateChange", "(Lio/intercom/com/facebook/rebound/Spring;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_, new JValue (p0));
		}

		static Delegate cb_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_;
		static Delegate GetOnSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_Handler ()
		{
			// One-time delegate for the update callback, built and cached like the others.
			if (cb_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_ == null)
				cb_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_);
			return cb_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_;
		}

		static void n_OnSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the listener and spring without taking ownership, then forwards the update.
			global::IO.Intercom.Com.Facebook.Rebound.ISpringListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.ISpringListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Facebook.Rebound.Spring p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.Spring> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpringUpdate (p0);
		}

		IntPtr id_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_;
		public void OnSpringUpdate (global::IO.Intercom.Com.Facebook.Rebound.Spring p0)
		{
			// The method ID is found once for this wrapper and reused on every later update.
			if (id_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_ == IntPtr.Zero)
				id_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_ = JNIEnv.GetMethodID (class_ref, "onSpringUpdate", "(Lio/intercom/com/facebook/rebound/Spring;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_, new JValue (p0));
		}

		/// <summary>
		/// Resolved when the type is initialized; Validate checks every incoming handle against
		/// this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/com/facebook/rebound/SpringListener");
	}
}
