/*
 * Bridges a Java listener interface with three callbacks in both directions: one callback receives
 * an event object, and two report connection success and failure. The invoker wraps a Java object
 * that implements the interface so managed code can call its methods through JNI. The static n_
 * callbacks let Java call into a managed implementation. The implementor is a Java-side object
 * whose calls are raised as managed EventHandler delegates, each with the sender given at
 * construction, and NotifyEventEventArgs carries the event object for the first callback.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Nexus
{

	[global::Android.Runtime.Register ("io/intercom/android/sdk/nexus/NexusListener", DoNotGenerateAcw=true)]
	internal partial class INexusListenerInvoker : global::Java.Lang.Object, INexusListener {

		/// <summary>
		/// Static reference to the interface class, used by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/nexus/NexusListener");

		/// <summary>
		/// Concrete class of the wrapped object, held as a global reference so it stays valid
		/// across JNI calls until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor takes the handle, so a Java object of the
		/// wrong type is rejected with InvalidCastException. The local class reference is promoted
		/// to a global one and then freed.
		/// </summary>
		public INexusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (INexusListenerInvoker); } }

		public static new INexusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INexusListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.nexus.NexusListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted and zeroed, so a repeated Dispose skips the
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_notifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_;
#pragma warning disable 0169
		static Delegate GetNotifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_Handler ()
		{
			if (cb_notifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_ == null)
				cb_notifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_);
			return cb_notifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_;
		}

		/// <summary>
		/// Called by Java on a managed implementation: the listener and the event argument are both
		/// looked up as wrappers without taking ownership of the references Java passed in.
		/// </summary>
		static void n_NotifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Nexus.INexusListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.INexusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyEvent (p0);
		}
#pragma warning restore 0169

		[Register ("notifyEvent", "(Lio/intercom/android/sdk/nexus/NexusEvent;)V", "GetNotifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_Handler")]
		public unsafe void NotifyEvent (global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0)
		{
			// Method IDs are instance fields here because class_ref is each wrapped object's
			// concrete class and can differ between instances.
			if (id_notifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_ == IntPtr.Zero)
				id_notifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_ = JNIEnv.GetMethodID (class_ref, "notifyEvent", "(Lio/intercom/android/sdk/nexus/NexusEvent;)V");
			try {
				// The single argument is packed into a stack-allocated JValue array, the form
				// CallVoidMethod takes for parameters.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_notifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_, __args);
			} finally {
			}
		}

		IntPtr id_notifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_;

		static Delegate cb_onConnect;
#pragma warning disable 0169
		static Delegate GetOnConnectHandler ()
		{
			if (cb_onConnect == null)
				cb_onConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnect);
			return cb_onConnect;
		}

		static void n_OnConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Nexus.INexusListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.INexusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect ();
		}
#pragma warning restore 0169

		IntPtr id_onConnect;
		public unsafe void OnConnect ()
		{
			if (id_onConnect == IntPtr.Zero)
				id_onConnect = JNIEnv.GetMethodID (class_ref, "onConnect", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onConnect);
		}

		static Delegate cb_onConnectFailed;
#pragma warning disable 0169
		static Delegate GetOnConnectFailedHandler ()
		{
			if (cb_onConnectFailed == null)
				cb_onConnectFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectFailed);
			return cb_onConnectFailed;
		}

		static void n_OnConnectFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Nexus.INexusListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.INexusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onConnectFailed;
		public unsafe void OnConnectFailed ()
		{
			if (id_onConnectFailed == IntPtr.Zero)
				id_onConnectFailed = JNIEnv.GetMethodID (class_ref, "onConnectFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onConnectFailed);
		}

	}

	[global::Android.Runtime.Register ("mono/io/intercom/android/sdk/nexus/NexusListenerImplementor")]
	internal sealed class INexusListenerImplementor : global::Java.Lang.Object, IJavaObject, INexusListener {
		/// <summary>
		/// Object passed as the sender to every handler this implementor raises.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates a new instance of the Java implementor class through its no-argument constructor
		/// and binds it to this wrapper before sender is stored.
		/// </summary>
		public INexusListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/intercom/android/sdk/nexus/NexusListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		public EventHandler<NotifyEventEventArgs> NotifyEventHandler;
#pragma warning restore 0169

		public void NotifyEvent (global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0)
		{
			// The handler is copied to a local before the null check, so a handler removed on
			// another thread between the check and the call cannot cause a null dereference. With
			// no handler set the call does nothing.
			EventHandler<NotifyEventEventArgs> __h = NotifyEventHandler;
			if (__h != null)
				__h (sender, new NotifyEventEventArgs (p0));
		}
#pragma warning disable 0169
		public EventHandler OnConnectHandler;
#pragma warning restore 0169

		public void OnConnect ()
		{
			EventHandler __h = OnConnectHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
#pragma warning disable 0169
		public EventHandler OnConnectFailedHandler;
#pragma warning restore 0169

		public void OnConnectFailed ()
		{
			EventHandler __h = OnConnectFailedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true only when none of the three handlers is set.
		/// </summary>
		internal static bool __IsEmpty (INexusListenerImplementor value)
		{
			return value.NotifyEventHandler == null && value.OnConnectHandler == null && value.OnConnectFailedHandler == null;
		}
	}


	/// <summary>
	/// Event data for NotifyEvent; P0 returns the event object exactly as given to the constructor,
	/// which may be null.
	/// </summary>
	public class NotifyEventEventArgs : global::System.EventArgs {

		public NotifyEventEventArgs (global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0)
		{
			this.p0 = p0;
		}

		public global::IO.Intercom.Android.Sdk.Nexus.NexusEvent P0 {
			get { return p0; }
		}
		global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0;
	}
}
