/*
 * Binds the Java IntercomLifecycleTracker, an activity-lifecycle callback object, in both
 * directions. Managed calls to IsAppBackgrounded and the OnActivity methods go out through JNI to
 * the Java implementation. When Java calls those methods on an object backed by a managed
 * subclass, the runtime reaches the static n_ callbacks through the connector named in each
 * Register attribute. Those callbacks wrap the raw handles and call the virtual managed member.
 * Method IDs and callback delegates are created on first use and kept in static fields shared by
 * all instances.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk {
	[Register ("io/intercom/android/sdk/IntercomLifecycleTracker", DoNotGenerateAcw = true)]
	public partial class IntercomLifecycleTracker : Java.Lang.Object, Application.IActivityLifecycleCallbacks {

		/// <summary>
		/// Global class reference that FindClass fills in on the first use of class_ref and that
		/// later lookups reuse.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each Java method has a pair of fields. The cb_ field holds the delegate Java calls into,
		/// and the id_ field holds the method ID for calls going out to Java.
		/// </summary>
		static Delegate cb_isAppBackgrounded;
		static IntPtr id_isAppBackgrounded;
		static Delegate cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_;
		static IntPtr id_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_;
		static Delegate cb_onActivityDestroyed_Landroid_app_Activity_;
		static IntPtr id_onActivityDestroyed_Landroid_app_Activity_;
		static Delegate cb_onActivityPaused_Landroid_app_Activity_;
		static IntPtr id_onActivityPaused_Landroid_app_Activity_;
		static Delegate cb_onActivityResumed_Landroid_app_Activity_;
		static IntPtr id_onActivityResumed_Landroid_app_Activity_;
		static Delegate cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_;
		static IntPtr id_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_;
		static Delegate cb_onActivityStarted_Landroid_app_Activity_;
		static IntPtr id_onActivityStarted_Landroid_app_Activity_;
		static Delegate cb_onActivityStopped_Landroid_app_Activity_;
		static IntPtr id_onActivityStopped_Landroid_app_Activity_;

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. It creates no Java object.
		/// </summary>
		protected IntercomLifecycleTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every method ID in this type is looked up against this class, which FindClass resolves
		/// once and caches in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("io/intercom/android/sdk/IntercomLifecycleTracker", ref java_class_handle); }
		}

		/// <summary>
		/// The Java class that nonvirtual calls from managed subclasses are pinned to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IntercomLifecycleTracker); }
		}

		/// <summary>
		/// Connector named in the Register attribute of IsAppBackgrounded. The binding uses it to
		/// reach n_IsAppBackgrounded, and the delegate is built once and then reused.
		/// </summary>
		static Delegate GetIsAppBackgroundedHandler ()
		{
			if (cb_isAppBackgrounded == null)
				cb_isAppBackgrounded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppBackgrounded);
			return cb_isAppBackgrounded;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this are lent for the duration of the call,
		/// hence DoNotTransfer. The managed bool goes back to Java as the JNI boolean result.
		/// </summary>
		static bool n_IsAppBackgrounded (IntPtr jnienv, IntPtr native__this)
		{
			IntercomLifecycleTracker __this = Java.Lang.Object.GetObject<IntercomLifecycleTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAppBackgrounded;
		}

		/// <summary>
		/// Virtual so a managed subclass can override it; the Java side can then reach that
		/// override through n_IsAppBackgrounded.
		/// </summary>
		public virtual bool IsAppBackgrounded {
			[Register ("isAppBackgrounded", "()Z", "GetIsAppBackgroundedHandler")]
			get {
				if (id_isAppBackgrounded == IntPtr.Zero)
					id_isAppBackgrounded = JNIEnv.GetMethodID (class_ref, "isAppBackgrounded", "()Z");
				// If the object is exactly IntercomLifecycleTracker, a virtual call is correct.
				// Consider a managed subclass that overrides this and calls base. A virtual call
				// would reach Java, be dispatched back through n_IsAppBackgrounded into the
				// override, and recurse. The nonvirtual call pins the call to the Java base
				// implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAppBackgrounded);
				// On this path the method ID is looked up on every call instead of being cached.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAppBackgrounded", "()Z"));
			}
		}

		/// <summary>
		/// Connector for onActivityCreated. It builds its four-parameter delegate once, on first
		/// request.
		/// </summary>
		static Delegate GetOnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_Handler ()
		{
			if (cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ == null)
				cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_);
			return cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The activity and bundle are wrapped without taking ownership, because both handles
		/// belong to the JNI call that is in progress.
		/// </summary>
		static void n_OnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IntercomLifecycleTracker __this = Java.Lang.Object.GetObject<IntercomLifecycleTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity p0 = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			Bundle p1 = Java.Lang.Object.GetObject<Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityCreated (p0, p1);
		}

		[Register ("onActivityCreated", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetOnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnActivityCreated (global::Android.App.Activity p0, global::Android.OS.Bundle p1)
		{
			if (id_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onActivityCreated", "(Landroid/app/Activity;Landroid/os/Bundle;)V");
			try {
				// Two slots in signature order: the Activity, then the Bundle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Same choice between virtual and nonvirtual calls as in IsAppBackgrounded: a base
				// call from a managed override must not re-enter that override through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityCreated", "(Landroid/app/Activity;Landroid/os/Bundle;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onActivityDestroyed. It needs a three-parameter delegate because the
		/// method takes only the activity.
		/// </summary>
		static Delegate GetOnActivityDestroyed_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityDestroyed_Landroid_app_Activity_ == null)
				cb_onActivityDestroyed_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityDestroyed_Landroid_app_Activity_);
			return cb_onActivityDestroyed_Landroid_app_Activity_;
		}

		/// <summary>
		/// Callback from Java when an activity is destroyed. It wraps the borrowed activity handle
		/// and hands it to the virtual managed method.
		/// </summary>
		static void n_OnActivityDestroyed_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IntercomLifecycleTracker __this = Java.Lang.Object.GetObject<IntercomLifecycleTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity p0 = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityDestroyed (p0);
		}

		/// <summary>
		/// Calls out to the Java implementation, as onActivityCreated does, with the activity as
		/// the only argument.
		/// </summary>
		[Register ("onActivityDestroyed", "(Landroid/app/Activity;)V", "GetOnActivityDestroyed_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityDestroyed (global::Android.App.Activity p0)
		{
			if (id_onActivityDestroyed_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityDestroyed_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityDestroyed", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A managed subclass takes the nonvirtual branch, so calling base from its
				// override ends in Java rather than looping back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onActivityDestroyed_Landroid_app_Activity_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityDestroyed", "(Landroid/app/Activity;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onActivityPaused. It creates the delegate on first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetOnActivityPaused_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityPaused_Landroid_app_Activity_ == null)
				cb_onActivityPaused_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityPaused_Landroid_app_Activity_);
			return cb_onActivityPaused_Landroid_app_Activity_;
		}

		/// <summary>
		/// Callback from Java for pauses. The activity handle is borrowed, so the wrapper does not
		/// take ownership of it.
		/// </summary>
		static void n_OnActivityPaused_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IntercomLifecycleTracker __this = Java.Lang.Object.GetObject<IntercomLifecycleTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity p0 = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityPaused (p0);
		}

		/// <summary>
		/// Sends a pause to the Java implementation with the activity as its only argument.
		/// </summary>
		[Register ("onActivityPaused", "(Landroid/app/Activity;)V", "GetOnActivityPaused_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityPaused (global::Android.App.Activity p0)
		{
			if (id_onActivityPaused_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityPaused_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityPaused", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onActivityPaused_Landroid_app_Activity_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityPaused", "(Landroid/app/Activity;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onActivityResumed, cached the same way as the other connectors.
		/// </summary>
		static Delegate GetOnActivityResumed_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityResumed_Landroid_app_Activity_ == null)
				cb_onActivityResumed_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityResumed_Landroid_app_Activity_);
			return cb_onActivityResumed_Landroid_app_Activity_;
		}

		/// <summary>
		/// Callback from Java for resumes. It wraps the borrowed activity and calls the overridable
		/// managed method.
		/// </summary>
		static void n_OnActivityResumed_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IntercomLifecycleTracker __this = Java.Lang.Object.GetObject<IntercomLifecycleTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity p0 = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResumed (p0);
		}

		/// <summary>
		/// Sends a resume to the Java implementation, choosing between a virtual and a nonvirtual
		/// call by the runtime type.
		/// </summary>
		[Register ("onActivityResumed", "(Landroid/app/Activity;)V", "GetOnActivityResumed_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityResumed (global::Android.App.Activity p0)
		{
			if (id_onActivityResumed_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityResumed_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityResumed", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onActivityResumed_Landroid_app_Activity_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityResumed", "(Landroid/app/Activity;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onActivitySaveInstanceState, which, like onActivityCreated, takes an
		/// Activity and a Bundle.
		/// </summary>
		static Delegate GetOnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_Handler ()
		{
			if (cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ == null)
				cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_);
			return cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Callback from Java when state is saved. Both handles are borrowed for the duration of
		/// the call and are wrapped with DoNotTransfer.
		/// </summary>
		static void n_OnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IntercomLifecycleTracker __this = Java.Lang.Object.GetObject<IntercomLifecycleTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity p0 = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			Bundle p1 = Java.Lang.Object.GetObject<Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnActivitySaveInstanceState (p0, p1);
		}

		/// <summary>
		/// Passes the activity and the bundle to the Java implementation in signature order.
		/// </summary>
		[Register ("onActivitySaveInstanceState", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetOnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnActivitySaveInstanceState (global::Android.App.Activity p0, global::Android.OS.Bundle p1)
		{
			if (id_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onActivitySaveInstanceState", "(Landroid/app/Activity;Landroid/os/Bundle;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivitySaveInstanceState", "(Landroid/app/Activity;Landroid/os/Bundle;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onActivityStarted. Its delegate is built once and kept in
		/// cb_onActivityStarted_Landroid_app_Activity_.
		/// </summary>
		static Delegate GetOnActivityStarted_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityStarted_Landroid_app_Activity_ == null)
				cb_onActivityStarted_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityStarted_Landroid_app_Activity_);
			return cb_onActivityStarted_Landroid_app_Activity_;
		}

		/// <summary>
		/// Callback from Java for starts. It turns the raw activity handle into a wrapper and
		/// dispatches it to the managed method.
		/// </summary>
		static void n_OnActivityStarted_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IntercomLifecycleTracker __this = Java.Lang.Object.GetObject<IntercomLifecycleTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity p0 = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityStarted (p0);
		}

		/// <summary>
		/// Sends a start to the Java implementation, using the cached method ID on the virtual
		/// path.
		/// </summary>
		[Register ("onActivityStarted", "(Landroid/app/Activity;)V", "GetOnActivityStarted_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityStarted (global::Android.App.Activity p0)
		{
			if (id_onActivityStarted_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityStarted_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityStarted", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onActivityStarted_Landroid_app_Activity_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityStarted", "(Landroid/app/Activity;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onActivityStopped, the last of the lifecycle callbacks bound here.
		/// </summary>
		static Delegate GetOnActivityStopped_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityStopped_Landroid_app_Activity_ == null)
				cb_onActivityStopped_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityStopped_Landroid_app_Activity_);
			return cb_onActivityStopped_Landroid_app_Activity_;
		}

		/// <summary>
		/// Callback from Java for stops. It wraps the borrowed activity and forwards it to the
		/// overridable managed member.
		/// </summary>
		static void n_OnActivityStopped_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IntercomLifecycleTracker __this = Java.Lang.Object.GetObject<IntercomLifecycleTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity p0 = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityStopped (p0);
		}

		/// <summary>
		/// Sends a stop to the Java implementation. A managed subclass's base call goes nonvirtual,
		/// so it does not recurse.
		/// </summary>
		[Register ("onActivityStopped", "(Landroid/app/Activity;)V", "GetOnActivityStopped_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityStopped (global::Android.App.Activity p0)
		{
			if (id_onActivityStopped_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityStopped_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityStopped", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onActivityStopped_Landroid_app_Activity_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityStopped", "(Landroid/app/Activity;)V"), __args);
			} finally {
			}
		}
	}
}
