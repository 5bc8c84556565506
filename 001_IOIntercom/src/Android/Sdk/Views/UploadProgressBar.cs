/*
 * Exposes a Java upload progress bar view to managed code through JNI. Each public method looks up
 * a Java method ID once, caches it, then calls that Java method on the wrapped object's handle. In
 * the other direction, each action has a static handler getter that builds and caches a delegate
 * around an n_ method. Native code invokes that delegate, which finds the managed wrapper for the
 * raw pointer and forwards to the public virtual method, so managed overrides run when Java calls
 * in. The class handle and method IDs are static state shared by all instances and filled on first
 * use.
 */
using System;
using Android.Animation;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace IO.Intercom.Android.Sdk.Views
{
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/views/UploadProgressBar", DoNotGenerateAcw=true)]
	public partial class UploadProgressBar : global::Android.Views.View
	{
		/// <summary>
		/// Cached JNI class reference, filled by FindClass on the first read of class_ref and
		/// reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("io/intercom/android/sdk/views/UploadProgressBar", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide whether a call may dispatch virtually
		/// or must target this exact Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UploadProgressBar); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected UploadProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		static Delegate cb_hideBar;
#pragma warning disable 0169
		static Delegate GetHideBarHandler ()
		{
			// The delegate is built once and kept in a static field, so it stays referenced and
			// every request returns the same instance.
			if (cb_hideBar == null)
				cb_hideBar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideBar);
			return cb_hideBar;
		}

		static void n_HideBar (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the pointer with the JNI call, so the wrapper
			// neither takes it over nor releases it.
			UploadProgressBar __this = global::Java.Lang.Object.GetObject<UploadProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideBar ();
		}
#pragma warning restore 0169

		static IntPtr id_hideBar;
		/// <summary>
		/// Ties the Java name and the ()V signature (no arguments, void result) to the handler
		/// getter used when Java calls in.
		/// </summary>
		[Register ("hideBar", "()V", "GetHideBarHandler")]
		public virtual unsafe void HideBar ()
		{
			// IntPtr.Zero means the ID is not resolved yet; after the first lookup against
			// class_ref the cached ID is reused.
			if (id_hideBar == IntPtr.Zero)
				id_hideBar = JNIEnv.GetMethodID (class_ref, "hideBar", "()V");
			try {

				// An exact type match uses a normal virtual call. For a managed subclass, a
				// nonvirtual call reaches this class's own Java method instead of dispatching back
				// into the subclass override, which could loop back here.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_hideBar);
					return;
				}

				// This path looks the method ID up again on every call instead of using the cached
				// one.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideBar", "()V"));
			} finally {
			}
		}

		static Delegate cb_setProgress_I;
#pragma warning disable 0169
		static Delegate GetSetProgress_IHandler ()
		{
			if (cb_setProgress_I == null)
				cb_setProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProgress_I);
			return cb_setProgress_I;
		}

		/// <summary>
		/// p0 is the progress value from Java; it is passed on unchanged.
		/// </summary>
		static void n_SetProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			UploadProgressBar __this = global::Java.Lang.Object.GetObject<UploadProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProgress (p0);
		}
#pragma warning restore 0169

		[Register ("setProgress", "(I)V", "GetSetProgress_IHandler")]
		public virtual unsafe void SetProgress (int p0)
		{
			if (id_setProgress_I == IntPtr.Zero)
				id_setProgress_I = JNIEnv.GetMethodID (class_ref, "setProgress", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProgress_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgress", "(I)V"), __args);
			} finally {
			}
		}

		static IntPtr id_setProgress_I;

		static Delegate cb_smoothEndAnimation;
#pragma warning disable 0169
		static Delegate GetSmoothEndAnimationHandler ()
		{
			if (cb_smoothEndAnimation == null)
				cb_smoothEndAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SmoothEndAnimation);
			return cb_smoothEndAnimation;
		}

		static void n_SmoothEndAnimation (IntPtr jnienv, IntPtr native__this)
		{
			UploadProgressBar __this = global::Java.Lang.Object.GetObject<UploadProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothEndAnimation ();
		}
#pragma warning restore 0169

		static IntPtr id_smoothEndAnimation;
		[Register ("smoothEndAnimation", "()V", "GetSmoothEndAnimationHandler")]
		public virtual unsafe void SmoothEndAnimation ()
		{
			// Same lazy lookup and dispatch rules as HideBar, for the end animation without a
			// listener.
			if (id_smoothEndAnimation == IntPtr.Zero)
				id_smoothEndAnimation = JNIEnv.GetMethodID (class_ref, "smoothEndAnimation", "()V");
			try {

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_smoothEndAnimation);
					return;
				}

				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothEndAnimation", "()V"));
			} finally {
			}
		}

		static Delegate cb_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_;
#pragma warning disable 0169
		static Delegate GetSmoothEndAnimation_Landroid_animation_Animator_AnimatorListener_Handler ()
		{
			if (cb_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_ == null)
				cb_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SmoothEndAnimation_Landroid_animation_Animator_AnimatorListener_);
			return cb_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_;
		}

		static void n_SmoothEndAnimation_Landroid_animation_Animator_AnimatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UploadProgressBar __this = global::Java.Lang.Object.GetObject<UploadProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped the same way, without taking ownership of its JNI reference.
			global::Android.Animation.Animator.IAnimatorListener p0 = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator.IAnimatorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SmoothEndAnimation (p0);
		}
#pragma warning restore 0169

		[Register ("smoothEndAnimation", "(Landroid/animation/Animator$AnimatorListener;)V", "GetSmoothEndAnimation_Landroid_animation_Animator_AnimatorListener_Handler")]
		public virtual unsafe void SmoothEndAnimation (global::Android.Animation.Animator.IAnimatorListener p0)
		{
			if (id_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_ == IntPtr.Zero)
				id_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_ = JNIEnv.GetMethodID (class_ref, "smoothEndAnimation", "(Landroid/animation/Animator$AnimatorListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothEndAnimation", "(Landroid/animation/Animator$AnimatorListener;)V"), __args);
			} finally {
			}
		}

		static IntPtr id_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_;

		static Delegate cb_smoothStartAnimation;
#pragma warning disable 0169
		static Delegate GetSmoothStartAnimationHandler ()
		{
			if (cb_smoothStartAnimation == null)
				cb_smoothStartAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SmoothStartAnimation);
			return cb_smoothStartAnimation;
		}

		static void n_SmoothStartAnimation (IntPtr jnienv, IntPtr native__this)
		{
			UploadProgressBar __this = global::Java.Lang.Object.GetObject<UploadProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothStartAnimation ();
		}
#pragma warning restore 0169

		static IntPtr id_smoothStartAnimation;
		[Register ("smoothStartAnimation", "()V", "GetSmoothStartAnimationHandler")]
		public virtual unsafe void SmoothStartAnimation ()
		{
			if (id_smoothStartAnimation == IntPtr.Zero)
				id_smoothStartAnimation = JNIEnv.GetMethodID (class_ref, "smoothStartAnimation", "()V");
			try {

				// Same dispatch choice as HideBar: virtual for this exact type, nonvirtual for
				// subclasses.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_smoothStartAnimation);
					return;
				}

				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothStartAnimation", "()V"));
			} finally {
			}
		}
	}
}
