/*
 * Wraps a Java store object so .NET code can read its state, dispatch actions and subscribe
 * runnables through JNI, and defines the nested Middleware, NextDispatcher and Reducer interfaces
 * with invoker classes that call Java implementations of them. Calls from .NET look up a JNI
 * method ID on first use, cache it, and invoke it with arguments packed into a stack array. Calls
 * from Java arrive through static n_ callbacks, found by the handler names in the Register
 * attributes, which wrap the raw handles without taking ownership and forward to the managed
 * members. Class references and method IDs are cached lazily, in static fields for Store and in
 * per-instance fields for the invokers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Store {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/store/Store", DoNotGenerateAcw=true)]
	[JavaTypeParameters (new string[]{"S"})]
	public partial class Store : global::Java.Lang.Object {
		// Filled by FindClass on the first read of class_ref; later reads reuse the cached class
		// reference instead of searching again.
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/store/Store", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType name the Java class and .NET type this wrapper binds
		// directly; the members compare GetType() with ThresholdType to tell a plain Store from a
		// .NET subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Store); }
		}

		// Used when the runtime wraps an existing Java reference; transfer decides whether this
		// wrapper takes ownership of that handle.
		protected Store (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The delegate is built once and held in a static field so it stays reachable for as long
		// as Java may call through it.
		static Delegate cb_getState;
#pragma warning disable 0169
		// Named in the Register attribute on the State getter; the runtime asks for it when a .NET
		// subclass overrides State and Java needs a native entry for getState.
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		// Java calls this in place of getState: the receiver is wrapped with DoNotTransfer because
		// Java still owns the reference, and the result goes back as a new local reference.
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Store.Store __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		static Delegate cb_dispatch_Lio_intercom_android_sdk_actions_Action_;
#pragma warning disable 0169
		static Delegate GetDispatch_Lio_intercom_android_sdk_actions_Action_Handler ()
		{
			if (cb_dispatch_Lio_intercom_android_sdk_actions_Action_ == null)
				cb_dispatch_Lio_intercom_android_sdk_actions_Action_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Dispatch_Lio_intercom_android_sdk_actions_Action_);
			return cb_dispatch_Lio_intercom_android_sdk_actions_Action_;
		}

		// Entry point for Java calling dispatch on a .NET subclass; both the receiver and the
		// action are borrowed references, and the virtual Dispatch may run an override.
		static IntPtr n_Dispatch_Lio_intercom_android_sdk_actions_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Store.Store __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Actions.Action p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Dispatch (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Sends the action to the Java dispatch method and wraps whatever object it returns; a
		// null result from Java gives null here.
		[Register ("dispatch", "(Lio/intercom/android/sdk/actions/Action;)Ljava/lang/Object;", "GetDispatch_Lio_intercom_android_sdk_actions_Action_Handler")]
		public virtual unsafe global::Java.Lang.Object Dispatch (global::IO.Intercom.Android.Sdk.Actions.Action p0)
		{
			// IntPtr.Zero marks an ID not yet looked up, so only the first call pays for
			// GetMethodID.
			if (id_dispatch_Lio_intercom_android_sdk_actions_Action_ == IntPtr.Zero)
				id_dispatch_Lio_intercom_android_sdk_actions_Action_ = JNIEnv.GetMethodID (class_ref, "dispatch", "(Lio/intercom/android/sdk/actions/Action;)Ljava/lang/Object;");
			try {
				// One JValue for the single action argument; it lives on the stack only for the
				// length of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A plain Store calls dispatch virtually. A .NET subclass instead calls the Java
				// class's own dispatch nonvirtually, because a virtual call would go back through
				// n_Dispatch into the override and recurse. The subclass path looks the ID up each
				// time rather than using the cache. TransferLocalRef hands the returned local
				// reference to the new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_dispatch_Lio_intercom_android_sdk_actions_Action_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatch", "(Lio/intercom/android/sdk/actions/Action;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Shared by every Store instance, because the ID belongs to the class rather than to one
		// object.
		static IntPtr id_dispatch_Lio_intercom_android_sdk_actions_Action_;

		// Same caching pattern as cb_getState, for Java calls to subscribe on a .NET subclass.
		static Delegate cb_subscribe_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetSubscribe_Ljava_lang_Runnable_Handler ()
		{
			if (cb_subscribe_Ljava_lang_Runnable_ == null)
				cb_subscribe_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subscribe_Ljava_lang_Runnable_);
			return cb_subscribe_Ljava_lang_Runnable_;
		}

		// Wraps the incoming runnable as IRunnable without taking ownership, calls the possibly
		// overridden Subscribe, and returns its result as a fresh local reference.
		static IntPtr n_Subscribe_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Store.Store __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Subscribe (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Passes the runnable to the Java subscribe method and wraps the object it returns.
		[Register ("subscribe", "(Ljava/lang/Runnable;)Ljava/lang/Object;", "GetSubscribe_Ljava_lang_Runnable_Handler")]
		public virtual unsafe global::Java.Lang.Object Subscribe (global::Java.Lang.IRunnable p0)
		{
			// Resolved once against class_ref and then kept in the static field below.
			if (id_subscribe_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_subscribe_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "subscribe", "(Ljava/lang/Runnable;)Ljava/lang/Object;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same split as in Dispatch: virtual for Store itself, nonvirtual for subclasses
				// so that an override calling base does not loop back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_subscribe_Ljava_lang_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subscribe", "(Ljava/lang/Runnable;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Zero until the first Subscribe call resolves it.
		static IntPtr id_subscribe_Ljava_lang_Runnable_;

		// Cached ID for getState, filled on the first read of State.
		static IntPtr id_getState;
		// Reads the Java getState result on every access, with no caching on the .NET side, so
		// each read reflects the Java object's current state.
		public virtual unsafe global::Java.Lang.Object State {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Ljava/lang/Object;", "GetGetStateHandler")]
			get {
				// Lookup happens only on the first read of State, from any instance.
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Ljava/lang/Object;");

				try {
					// The subclass branch calls Java getState nonvirtually, so a .NET override of
					// State that reads base.State does not recurse.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store.Middleware']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/store/Store$Middleware", DoNotGenerateAcw=true)]
		internal partial class IMiddlewareInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Store.Store.IMiddleware {

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, not to the
			/// Middleware interface; it is set in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns a managed wrapper for the handle typed as IMiddleware, reusing the runtime's
			/// handling of ownership through transfer.
			/// </summary>
			public static new global::IO.Intercom.Android.Sdk.Store.Store.IMiddleware GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store.IMiddleware> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type throws
			/// InvalidCastException before any wrapper takes ownership of it; the message names the
			/// actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.store.Store.Middleware"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Uses the concrete class of the wrapped object, so method IDs resolve against the
			/// real implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::IO.Intercom.Android.Sdk.Store.Store.IMiddlewareInvoker); }
			}

			/// <summary>
			/// Loaded when the type is initialised and used only by Validate for the instance-of
			/// check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/store/Store$Middleware");

			/// <summary>
			/// GetObjectClass returns a local reference that becomes invalid when the current JNI
			/// frame ends; it is promoted to a global reference for the wrapper's lifetime, and the
			/// local one is freed straight away.
			/// </summary>
			public IMiddlewareInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the native callback for Java calling dispatch on a .NET implementation of
			/// IMiddleware.
			/// </summary>
			static Delegate cb_dispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_;
#pragma warning disable 0169
			/// <summary>
			/// The delegate type is an Action because the Java method returns void, so nothing goes
			/// back to Java.
			/// </summary>
			static Delegate GetDispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_Handler ()
			{
				if (cb_dispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_ == null)
					cb_dispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Dispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_);
				return cb_dispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_;
			}

			/// <summary>
			/// Wraps the store, the action and the next dispatcher as borrowed references and
			/// forwards all three to the managed Dispatch.
			/// </summary>
			static void n_Dispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::IO.Intercom.Android.Sdk.Store.Store.IMiddleware __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store.IMiddleware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IO.Intercom.Android.Sdk.Store.Store p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::IO.Intercom.Android.Sdk.Actions.Action p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::IO.Intercom.Android.Sdk.Store.Store.INextDispatcher p2 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store.INextDispatcher> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.Dispatch (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the wrapped Java middleware's dispatch with the store, the action and the next
			/// dispatcher.
			/// </summary>
			[Register ("dispatch", "(Lio/intercom/android/sdk/store/Store;Lio/intercom/android/sdk/actions/Action;Lio/intercom/android/sdk/store/Store$NextDispatcher;)V", "GetDispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_Handler")]
			public unsafe void Dispatch (global::IO.Intercom.Android.Sdk.Store.Store p0, global::IO.Intercom.Android.Sdk.Actions.Action p1, global::IO.Intercom.Android.Sdk.Store.Store.INextDispatcher p2)
			{
				// Cached per instance, because it is resolved against this object's own class_ref
				// rather than a shared class.
				if (id_dispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_ == IntPtr.Zero)
					id_dispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_ = JNIEnv.GetMethodID (class_ref, "dispatch", "(Lio/intercom/android/sdk/store/Store;Lio/intercom/android/sdk/actions/Action;Lio/intercom/android/sdk/store/Store$NextDispatcher;)V");
				try {
					// Three JValues in the Java parameter order: store, action, next dispatcher.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// Unlike Store, there is no ThresholdType check; the invoker only wraps Java
					// objects, so the call is always virtual.
					JNIEnv.CallVoidMethod  (Handle, id_dispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Per-instance ID; zero until the first Dispatch on this wrapper.
			/// </summary>
			IntPtr id_dispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_;
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store.NextDispatcher']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/store/Store$NextDispatcher", DoNotGenerateAcw=true)]
		internal partial class INextDispatcherInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Store.Store.INextDispatcher {

			/// <summary>
			/// Global reference to the wrapped object's runtime class, owned by this invoker and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a raw handle as INextDispatcher, with ownership following transfer.
			/// </summary>
			public static new global::IO.Intercom.Android.Sdk.Store.Store.INextDispatcher GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store.INextDispatcher> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not NextDispatcher instances before the base constructor
			/// stores them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.store.Store.NextDispatcher"));
				return handle;
			}

			/// <summary>
			/// Zeroing after the delete makes repeated Dispose calls harmless for this field.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::IO.Intercom.Android.Sdk.Store.Store.INextDispatcherInvoker); }
			}

			/// <summary>
			/// Interface class used only for the type check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/store/Store$NextDispatcher");

			/// <summary>
			/// Same local-to-global promotion as the Middleware invoker, so class_ref stays valid
			/// after this call returns.
			/// </summary>
			public INextDispatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback holder for Java calling dispatch on a .NET implementation of
			/// INextDispatcher.
			/// </summary>
			static Delegate cb_dispatch_Lio_intercom_android_sdk_actions_Action_;
#pragma warning disable 0169
			/// <summary>
			/// The same name is used by Store's dispatch handler, but the two live in different
			/// classes and the interface's Register attribute names this invoker explicitly.
			/// </summary>
			static Delegate GetDispatch_Lio_intercom_android_sdk_actions_Action_Handler ()
			{
				if (cb_dispatch_Lio_intercom_android_sdk_actions_Action_ == null)
					cb_dispatch_Lio_intercom_android_sdk_actions_Action_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Dispatch_Lio_intercom_android_sdk_actions_Action_);
				return cb_dispatch_Lio_intercom_android_sdk_actions_Action_;
			}

			/// <summary>
			/// Wraps the action without taking ownership and passes it to the managed Dispatch;
			/// nothing is returned to Java.
			/// </summary>
			static void n_Dispatch_Lio_intercom_android_sdk_actions_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IO.Intercom.Android.Sdk.Store.Store.INextDispatcher __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store.INextDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IO.Intercom.Android.Sdk.Actions.Action p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Dispatch (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Passes a single action to the wrapped Java next dispatcher.
			/// </summary>
			[Register ("dispatch", "(Lio/intercom/android/sdk/actions/Action;)V", "GetDispatch_Lio_intercom_android_sdk_actions_Action_Handler")]
			public unsafe void Dispatch (global::IO.Intercom.Android.Sdk.Actions.Action p0)
			{
				// Resolved against this instance's class_ref on the first call only.
				if (id_dispatch_Lio_intercom_android_sdk_actions_Action_ == IntPtr.Zero)
					id_dispatch_Lio_intercom_android_sdk_actions_Action_ = JNIEnv.GetMethodID (class_ref, "dispatch", "(Lio/intercom/android/sdk/actions/Action;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Always a virtual void call, since the wrapped object is a Java
					// implementation.
					JNIEnv.CallVoidMethod  (Handle, id_dispatch_Lio_intercom_android_sdk_actions_Action_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Zero until this invoker's first Dispatch call.
			/// </summary>
			IntPtr id_dispatch_Lio_intercom_android_sdk_actions_Action_;
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store.Reducer']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/store/Store$Reducer", DoNotGenerateAcw=true)]
		internal partial class IReducerInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Store.Store.IReducer {

			/// <summary>
			/// Owned global reference to the concrete class of the wrapped reducer.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a raw handle as IReducer, with ownership following transfer.
			/// </summary>
			public static new global::IO.Intercom.Android.Sdk.Store.Store.IReducer GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store.IReducer> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException with the actual class name when the handle is not a
			/// Reducer.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.store.Store.Reducer"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference exactly once; base.Dispose then handles the object
			/// handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::IO.Intercom.Android.Sdk.Store.Store.IReducerInvoker); }
			}

			/// <summary>
			/// Reducer interface class, read only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/store/Store$Reducer");

			/// <summary>
			/// Keeps a global reference to the object's class so method IDs can be resolved on
			/// later calls.
			/// </summary>
			public IReducerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback holder for Java calling reduce on a .NET implementation of IReducer.
			/// </summary>
			static Delegate cb_reduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// A Func delegate here, because reduce returns an object to Java.
			/// </summary>
			static Delegate GetReduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_Handler ()
			{
				if (cb_reduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_ == null)
					cb_reduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Reduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_);
				return cb_reduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps the action and the current state as borrowed references and calls the managed
			/// Reduce.
			/// </summary>
			static IntPtr n_Reduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::IO.Intercom.Android.Sdk.Store.Store.IReducer __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Store.Store.IReducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IO.Intercom.Android.Sdk.Actions.Action p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The managed result becomes a new local reference for Java; a null result is
				// passed back as null.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Reduce (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java reducer with an action and a state object and wraps the state it
			/// returns.
			/// </summary>
			[Register ("reduce", "(Lio/intercom/android/sdk/actions/Action;Ljava/lang/Object;)Ljava/lang/Object;", "GetReduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_Handler")]
			public unsafe global::Java.Lang.Object Reduce (global::IO.Intercom.Android.Sdk.Actions.Action p0, global::Java.Lang.Object p1)
			{
				if (id_reduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_ == IntPtr.Zero)
					id_reduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "reduce", "(Lio/intercom/android/sdk/actions/Action;Ljava/lang/Object;)Ljava/lang/Object;");
				try {
					// Two arguments in Java order: the action first, then the state.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// TransferLocalRef gives the returned local reference to the wrapper, so the
					// caller owns the result.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_reduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Per-instance ID, resolved against class_ref on the first Reduce call.
			/// </summary>
			IntPtr id_reduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store.Middleware']"
		[Register ("io/intercom/android/sdk/store/Store$Middleware", "", "IO.Intercom.Android.Sdk.Store.Store/IMiddlewareInvoker")]
		[JavaTypeParameters (new string[] {"S"})]
		public interface IMiddleware : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store.Middleware']/method[@name='dispatch' and count(parameter)=3 and parameter[1][@type='io.intercom.android.sdk.store.Store'] and parameter[2][@type='io.intercom.android.sdk.actions.Action'] and parameter[3][@type='io.intercom.android.sdk.store.Store.NextDispatcher']]"
			[Register ("dispatch", "(Lio/intercom/android/sdk/store/Store;Lio/intercom/android/sdk/actions/Action;Lio/intercom/android/sdk/store/Store$NextDispatcher;)V", "GetDispatch_Lio_intercom_android_sdk_store_Store_Lio_intercom_android_sdk_actions_Action_Lio_intercom_android_sdk_store_Store_NextDispatcher_Handler:IO.Intercom.Android.Sdk.Store.Store/IMiddlewareInvoker, IntercomForXamarinAndroidBase")]
			void Dispatch (global::IO.Intercom.Android.Sdk.Store.Store p0, global::IO.Intercom.Android.Sdk.Actions.Action p1, global::IO.Intercom.Android.Sdk.Store.Store.INextDispatcher p2);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store.NextDispatcher']"
		[Register ("io/intercom/android/sdk/store/Store$NextDispatcher", "", "IO.Intercom.Android.Sdk.Store.Store/INextDispatcherInvoker")]
		public interface INextDispatcher : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store.NextDispatcher']/method[@name='dispatch' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.actions.Action']]"
			[Register ("dispatch", "(Lio/intercom/android/sdk/actions/Action;)V", "GetDispatch_Lio_intercom_android_sdk_actions_Action_Handler:IO.Intercom.Android.Sdk.Store.Store/INextDispatcherInvoker, IntercomForXamarinAndroidBase")]
			void Dispatch (global::IO.Intercom.Android.Sdk.Actions.Action p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store.Reducer']"
		[Register ("io/intercom/android/sdk/store/Store$Reducer", "", "IO.Intercom.Android.Sdk.Store.Store/IReducerInvoker")]
		[JavaTypeParameters (new string[] {"S"})]
		public interface IReducer : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Store.Reducer']/method[@name='reduce' and count(parameter)=2 and parameter[1][@type='io.intercom.android.sdk.actions.Action'] and parameter[2][@type='S']]"
			[Register ("reduce", "(Lio/intercom/android/sdk/actions/Action;Ljava/lang/Object;)Ljava/lang/Object;", "GetReduce_Lio_intercom_android_sdk_actions_Action_Ljava_lang_Object_Handler:IO.Intercom.Android.Sdk.Store.Store/IReducerInvoker, IntercomForXamarinAndroidBase")]
			global::Java.Lang.Object Reduce (global::IO.Intercom.Android.Sdk.Actions.Action p0, global::Java.Lang.Object p1);

		}
	}
}
