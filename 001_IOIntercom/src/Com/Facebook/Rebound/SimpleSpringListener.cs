/*
 * Managed base class over the Java SimpleSpringListener, so an app can subclass it and handle only
 * the spring callbacks it needs. Building an instance from managed code creates the Java peer. For
 * a subclass, that peer comes from the subclass's own type, so Java calls reach it. Java calls the
 * static n_ entry points for activate, at rest, end-state change and update. Each one resolves the
 * managed listener and the spring from their handles and calls the matching method on that
 * listener. The Java class reference and the constructor ID are each looked up once and cached in
 * static fields.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Com.Facebook.Rebound {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.com.facebook.rebound']/class[@name='SimpleSpringListener']"
	[global::Android.Runtime.Register ("io/intercom/com/facebook/rebound/SimpleSpringListener", DoNotGenerateAcw=true)]
	public partial class SimpleSpringListener : global::Java.Lang.Object, global::IO.Intercom.Com.Facebook.Rebound.ISpringListener {
		/// <summary>
		/// Cache for the Java class handle, filled on first use by the FindClass overload below and
		/// zero until then.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Every read goes through FindClass with the cache field, so the class lookup is done only
		/// while java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/com/facebook/rebound/SimpleSpringListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both members describe this exact class to the base Java.Lang.Object; class_ref is the
		/// shared cached handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleSpringListener); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether its
		/// reference is taken over or left to the caller.
		/// </summary>
		protected SimpleSpringListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, fetched on the first plain construction
		/// and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.com.facebook.rebound']/class[@name='SimpleSpringListener']/constructor[@name='SimpleSpringListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SimpleSpringListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own type
				// with signature ()V, so it is an instance of that type's Java class and not of
				// the plain base class.
				if (GetType () != typeof (SimpleSpringListener)) {
					// TransferLocalRef lets the wrapper take over the local reference that
					// StartCreateInstance returns; FinishCreateInstance then runs the Java
					// constructor on the new handle.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact base-class path: the ()V constructor is resolved once, and the object is
				// then allocated and constructed through class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_;

		static Delegate GetOnSpringActivate_Lio_intercom_com_facebook_rebound_Spring_Handler ()
		{
			// Created once and cached; the same delegate serves every activation call from Java.
			if (cb_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_ == null)
				cb_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpringActivate_Lio_intercom_com_facebook_rebound_Spring_);
			return cb_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_;
		}

		static void n_OnSpringActivate_Lio_intercom_com_facebook_rebound_Spring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller, hence DoNotTransfer; OnSpringActivate is
			// then called on the managed listener bound to that handle, so whatever that object
			// implements is what runs.
			global::IO.Intercom.Com.Facebook.Rebound.SimpleSpringListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.SimpleSpringListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Facebook.Rebound.Spring p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.Spring> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpringActivate (p0);
		}

		[Register ("onSpringActivate", "(Lio/intercom/com/facebook/rebound/Spring;)V", "GetOnSpringActivate_Lio_intercom_com_facebook_rebound_Spring_Handler")]
		public virtual unsafe void OnSpringActivate (global::IO.Intercom.Com.Facebook.Rebound.Spring p0)
		{
			if (id_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_ == IntPtr.Zero)
				id_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_ = JNIEnv.GetMethodID (class_ref, "onSpringActivate", "(Lio/intercom/com/facebook/rebound/Spring;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSpringActivate", "(Lio/intercom/com/facebook/rebound/Spring;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_;

		static Delegate GetOnSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_Handler ()
		{
			if (cb_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_ == null)
				cb_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_);
			return cb_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_;
		}

		static void n_OnSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same lookup as the activate path, forwarding the spring to OnSpringAtRest.
			global::IO.Intercom.Com.Facebook.Rebound.SimpleSpringListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.SimpleSpringListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Facebook.Rebound.Spring p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.Spring> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpringAtRest (p0);
		}

		[Register ("onSpringAtRest", "(Lio/intercom/com/facebook/rebound/Spring;)V", "GetOnSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_Handler")]
		public virtual unsafe void OnSpringAtRest (global::IO.Intercom.Com.Facebook.Rebound.Spring p0)
		{
			if (id_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_ == IntPtr.Zero)
				id_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_ = JNIEnv.GetMethodID (class_ref, "onSpringAtRest", "(Lio/intercom/com/facebook/rebound/Spring;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSpringAtRest", "(Lio/intercom/com/facebook/rebound/Spring;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_;

		static Delegate GetOnSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_Handler ()
		{
			if (cb_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_ == null)
				cb_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_);
			return cb_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_;
		}

		static void n_OnSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same lookup as the activate path, forwarding the spring to OnSpringEndStateChange.
			global::IO.Intercom.Com.Facebook.Rebound.SimpleSpringListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.SimpleSpringListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Facebook.Rebound.Spring p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.Spring> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpringEndStateChange (p0);
		}

		[Register ("onSpringEndStateChange", "(Lio/intercom/com/facebook/rebound/Spring;)V", "GetOnSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_Handler")]
		public virtual unsafe void OnSpringEndStateChange (global::IO.Intercom.Com.Facebook.Rebound.Spring p0)
		{
			if (id_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_ == IntPtr.Zero)
				id_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_ = JNIEnv.GetMethodID (class_ref, "onSpringEndStateChange", "(Lio/intercom/com/facebook/rebound/Spring;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSpringEndStateChange", "(Lio/intercom/com/facebook/rebound/Spring;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_;

		static Delegate GetOnSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_Handler ()
		{
			if (cb_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_ == null)
				cb_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_);
			return cb_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_;
		}

		static void n_OnSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same lookup again, forwarding to OnSpringUpdate; as in the other callbacks, the
			// Spring wrapper does not own the Java reference.
			global::IO.Intercom.Com.Facebook.Rebound.SimpleSpringListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.SimpleSpringListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Facebook.Rebound.Spring p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.Spring> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpringUpdate (p0);
		}

		[Register ("onSpringUpdate", "(Lio/intercom/com/facebook/rebound/Spring;)V", "GetOnSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_Handler")]
		public virtual unsafe void OnSpringUpdate (global::IO.Intercom.Com.Facebook.Rebound.Spring p0)
		{
			if (id_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_ == IntPtr.Zero)
				id_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_ = JNIEnv.GetMethodID (class_ref, "onSpringUpdate", "(Lio/intercom/com/facebook/rebound/Spring;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSpringUpdate", "(Lio/intercom/com/facebook/rebound/Spring;)V"), __args);
			} finally {
			}
		}

	}
}
