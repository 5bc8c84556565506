/*
 * Exposes the Java class io.intercom.android.sdk.utilities.NetworkConnectivityListener to C#
 * through JNI, so managed code can read its context, handler map and network state and can call
 * its listening and handler registration methods. Each managed member looks up its Java method ID
 * the first time it runs, caches it in a static field, and then calls into Java on the object's
 * Handle. The n_ callbacks run the other way. Java calls them for objects whose managed type
 * overrides a member, and they find the managed peer and forward to the virtual member. Each
 * Register attribute ties a Java method name and signature to the handler getter that builds its
 * callback.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkConnectivityListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/NetworkConnectivityListener", DoNotGenerateAcw=true)]
	public partial class NetworkConnectivityListener : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Utilities.ConnectivityBroadcastReceiver.IConnectivityUpdateListener {
		/// <summary>
		/// Wraps an existing Java object. The runtime uses this constructor when it needs a managed
		/// peer for a Java reference, and transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected NetworkConnectivityListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Cached JNI class reference, zero until class_ref is first read. After that, FindClass
		/// returns it without searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this reference, so the Java class is
		/// resolved once and then reused.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/NetworkConnectivityListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell each member which Java class and managed type this
		/// wrapper binds. The members below compare GetType() with ThresholdType to choose between
		/// a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (NetworkConnectivityListener);
			}
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up only when an object of
		/// exactly this type is first created from C#.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkConnectivityListener']/constructor[@name='NetworkConnectivityListener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public NetworkConnectivityListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when the runtime
			// builds this peer for an object Java created. In that case no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// type with the ()V signature rather than from the base constructor ID. This is
				// needed so that Java calls to overridden methods reach the managed overrides.
				if (GetType () != typeof (NetworkConnectivityListener)) {
					// TransferLocalRef hands the new local reference to this object.
					// FinishCreateInstance then runs the Java constructor, so the handle is
					// already set while that constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact-type path uses the cached constructor ID on the base Java class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getContext callback delegate once and keeps it in cb_getContext. The
		/// Register attribute on Context names this method, so the runtime can bind Java's
		/// getContext to n_GetContext.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			// Void Java methods use Action delegates and methods with results use Func delegates.
			// Their first two IntPtr parameters are the JNI environment and the Java this pointer,
			// followed by one parameter per Java argument.
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Called from Java. GetObject with DoNotTransfer finds the managed peer without taking
		/// ownership of the incoming reference, and the returned Context goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		static IntPtr id_getContext;
		public virtual unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkConnectivityListener']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// The method ID is looked up on the first read and then reused from id_getContext.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				try {

					// When the object is exactly this wrapper type, a normal virtual call is made.
					// For a managed subclass, the call is made nonvirtually on ThresholdClass so
					// that the Java base implementation runs; a virtual call would come back
					// through n_GetContext into the override and loop. The nonvirtual path looks
					// up its method ID on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getHandlers;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, one-time delegate creation as GetGetContextHandler, here for getHandlers.
		/// </summary>
		static Delegate GetGetHandlersHandler ()
		{
			if (cb_getHandlers == null)
				cb_getHandlers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHandlers);
			return cb_getHandlers;
		}

		/// <summary>
		/// JavaDictionary.ToLocalJniHandle turns the managed dictionary an override returns into a
		/// Java map reference for the caller on the Java side.
		/// </summary>
		static IntPtr n_GetHandlers (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<global::Android.OS.Handler, global::Java.Lang.Integer>.ToLocalJniHandle (__this.Handlers);
		}
#pragma warning restore 0169

		static IntPtr id_getHandlers;
		/// <summary>
		/// Java's getHandlers returns a HashMap. FromJniHandle wraps it as a JavaDictionary keyed
		/// by Handler with Integer values, so this view is backed by that Java map.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Android.OS.Handler, global::Java.Lang.Integer> Handlers {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkConnectivityListener']/method[@name='getHandlers' and count(parameter)=0]"
			[Register ("getHandlers", "()Ljava/util/HashMap;", "GetGetHandlersHandler")]
			get {
				if (id_getHandlers == IntPtr.Zero)
					id_getHandlers = JNIEnv.GetMethodID (class_ref, "getHandlers", "()Ljava/util/HashMap;");
				try {

					// Same virtual or nonvirtual choice as in Context.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<global::Android.OS.Handler, global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getHandlers), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<global::Android.OS.Handler, global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHandlers", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the getState callback delegate.
		/// </summary>
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		static IntPtr id_getState;
		/// <summary>
		/// Calls Java's getState on every read. Only the method ID is cached on the managed side,
		/// so the value is not stored between reads.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Utilities.NetworkState State {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkConnectivityListener']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lio/intercom/android/sdk/utilities/NetworkState;", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lio/intercom/android/sdk/utilities/NetworkState;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkState> (JNIEnv.CallObjectMethod (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Lio/intercom/android/sdk/utilities/NetworkState;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_onUpdate;
#pragma warning disable 0169
		/// <summary>
		/// onUpdate has no arguments and no result, so its delegate takes only the environment and
		/// the this pointer.
		/// </summary>
		static Delegate GetOnUpdateHandler ()
		{
			if (cb_onUpdate == null)
				cb_onUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUpdate);
			return cb_onUpdate;
		}

		/// <summary>
		/// Java enters here for onUpdate on an object whose managed type overrides OnUpdate, so the
		/// managed override runs.
		/// </summary>
		static void n_OnUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdate ();
		}
#pragma warning restore 0169

		static IntPtr id_onUpdate;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkConnectivityListener']/method[@name='onUpdate' and count(parameter)=0]"
		[Register ("onUpdate", "()V", "GetOnUpdateHandler")]
		public virtual unsafe void OnUpdate ()
		{
			if (id_onUpdate == IntPtr.Zero)
				id_onUpdate = JNIEnv.GetMethodID (class_ref, "onUpdate", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUpdate);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdate", "()V"));
			} finally {
			}
		}

		static Delegate cb_registerHandler_Landroid_os_Handler_I;
#pragma warning disable 0169
		static Delegate GetRegisterHandler_Landroid_os_Handler_IHandler ()
		{
			if (cb_registerHandler_Landroid_os_Handler_I == null)
				cb_registerHandler_Landroid_os_Handler_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterHandler_Landroid_os_Handler_I);
			return cb_registerHandler_Landroid_os_Handler_I;
		}

		/// <summary>
		/// Both arguments come straight from Java. The Handler is wrapped without taking ownership,
		/// and the int is passed on unchanged.
		/// </summary>
		static void n_RegisterHandler_Landroid_os_Handler_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterHandler (p0, p1);
		}
#pragma warning restore 0169

		[Register ("registerHandler", "(Landroid/os/Handler;I)V", "GetRegisterHandler_Landroid_os_Handler_IHandler")]
		public virtual unsafe void RegisterHandler (global::Android.OS.Handler p0, int p1)
		{
			if (id_registerHandler_Landroid_os_Handler_I == IntPtr.Zero)
				id_registerHandler_Landroid_os_Handler_I = JNIEnv.GetMethodID (class_ref, "registerHandler", "(Landroid/os/Handler;I)V");
			try {
				// Two stack slots hold the arguments in the order of the signature
				// (Landroid/os/Handler;I)V, Handler first and then the int. The array lives only
				// for this call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Virtual call for the exact type, nonvirtual call for subclasses, as in Context.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerHandler_Landroid_os_Handler_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerHandler", "(Landroid/os/Handler;I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Method IDs and callback delegates of RegisterHandler, StartListening and
		/// UnregisterHandler, which this file binds; Java reaches them through the callbacks.
		/// </summary>
		static IntPtr id_registerHandler_Landroid_os_Handler_I;

		static Delegate cb_startListening_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the startListening callback delegate.
		/// </summary>
		static Delegate GetStartListening_Landroid_content_Context_Handler ()
		{
			if (cb_startListening_Landroid_content_Context_ == null)
				cb_startListening_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartListening_Landroid_content_Context_);
			return cb_startListening_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed entry for startListening. It wraps the incoming Context without owning
		/// it and passes it to the managed StartListening.
		/// </summary>
		static void n_StartListening_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartListening (p0);
		}
#pragma warning restore 0169

		[Register ("startListening", "(Landroid/content/Context;)V", "GetStartListening_Landroid_content_Context_Handler")]
		public virtual unsafe void StartListening (global::Android.Content.Context p0)
		{
			if (id_startListening_Landroid_content_Context_ == IntPtr.Zero)
				id_startListening_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "startListening", "(Landroid/content/Context;)V");
			try {
				// One JValue slot carries the Context to Java's startListening(Context).
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startListening_Landroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startListening", "(Landroid/content/Context;)V"), __args);
			} finally {
			}
		}

		static IntPtr id_startListening_Landroid_content_Context_;

		static Delegate cb_stopListening;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the stopListening callback delegate.
		/// </summary>
		static Delegate GetStopListeningHandler ()
		{
			if (cb_stopListening == null)
				cb_stopListening = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopListening);
			return cb_stopListening;
		}

		/// <summary>
		/// Java-to-managed entry for stopListening on objects whose managed type overrides it.
		/// </summary>
		static void n_StopListening (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopListening ();
		}
#pragma warning restore 0169

		static IntPtr id_stopListening;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkConnectivityListener']/method[@name='stopListening' and count(parameter)=0]"
		[Register ("stopListening", "()V", "GetStopListeningHandler")]
		public virtual unsafe void StopListening ()
		{
			// StopListening takes no arguments, so no JValue array is built. Dispatch follows the
			// same rule as Context.
			if (id_stopListening == IntPtr.Zero)
				id_stopListening = JNIEnv.GetMethodID (class_ref, "stopListening", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopListening);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopListening", "()V"));
			} finally {
			}
		}

		static Delegate cb_unregisterHandler_Landroid_os_Handler_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the unregisterHandler callback delegate.
		/// </summary>
		static Delegate GetUnregisterHandler_Landroid_os_Handler_Handler ()
		{
			if (cb_unregisterHandler_Landroid_os_Handler_ == null)
				cb_unregisterHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterHandler_Landroid_os_Handler_);
			return cb_unregisterHandler_Landroid_os_Handler_;
		}

		/// <summary>
		/// Java-to-managed entry for unregisterHandler. The Handler is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_UnregisterHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterHandler (p0);
		}
#pragma warning restore 0169

		[Register ("unregisterHandler", "(Landroid/os/Handler;)V", "GetUnregisterHandler_Landroid_os_Handler_Handler")]
		public virtual unsafe void UnregisterHandler (global::Android.OS.Handler p0)
		{
			if (id_unregisterHandler_Landroid_os_Handler_ == IntPtr.Zero)
				id_unregisterHandler_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "unregisterHandler", "(Landroid/os/Handler;)V");
			try {
				// One JValue slot carries the Handler. The unregister call takes only the Handler,
				// unlike RegisterHandler, which also passes the int.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unregisterHandler_Landroid_os_Handler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterHandler", "(Landroid/os/Handler;)V"), __args);
			} finally {
			}
		}

		static IntPtr id_unregisterHandler_Landroid_os_Handler_;

	}
}
