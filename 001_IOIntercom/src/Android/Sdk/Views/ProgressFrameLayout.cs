/*
 * Binds a Java frame layout that reacts to upload events, so C# can signal when an upload starts
 * or stops and C# subclasses can handle those events. UploadStarted and UploadStopped call into
 * Java with method IDs cached on first use. Java calls to uploadNotice, uploadStarted and
 * uploadStopped come back through the n_ methods, which find the C# peer and call its virtual
 * member. The class is partial, and the byte passed to uploadNotice reaches C# as sbyte because
 * Java bytes are signed.
 */
using System;
using Android.Runtime;
namespace IO.Intercom.Android.Sdk.Views {
	/// <java-name>io/intercom/android/sdk/views/ProgressFrameLayout</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/ProgressFrameLayout", DoNotGenerateAcw=true)]
	public partial class ProgressFrameLayout : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Shared by class_ref across all instances and set by the first class lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/views/ProgressFrameLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProgressFrameLayout); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java layout without creating a new one.
		/// </summary>
		protected ProgressFrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static Delegate cb_uploadNotice_B;
		static Delegate cb_uploadStarted;
		static Delegate cb_uploadStopped;
#pragma warning disable 0169
		static Delegate GetUploadNotice_BHandler ()
		{
			if (cb_uploadNotice_B == null)
				cb_uploadNotice_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_UploadNotice_B);
			return cb_uploadNotice_B;
		}

		/// <summary>
		/// The Java byte arrives as an sbyte with the same bits, so it ranges from -128 to 127 and
		/// is forwarded unchanged.
		/// </summary>
		static void n_UploadNotice_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ProgressFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UploadNotice (p0);
		}
#pragma warning restore 0169

		[Register ("uploadNotice", "(B)V", "GetUploadNotice_BHandler")]
		public virtual unsafe void UploadNotice (sbyte p0)
		{
			if (id_uploadNotice_B == IntPtr.Zero)
				id_uploadNotice_B = JNIEnv.GetMethodID (class_ref, "uploadNotice", "(B)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_uploadNotice_B, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadNotice", "(B)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetUploadStartedHandler ()
		{
			if (cb_uploadStarted == null)
				cb_uploadStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UploadStarted);
			return cb_uploadStarted;
		}

		static void n_UploadStarted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ProgressFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UploadStarted ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetUploadStoppedHandler ()
		{
			if (cb_uploadStopped == null)
				cb_uploadStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UploadStopped);
			return cb_uploadStopped;
		}

		static void n_UploadStopped (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ProgressFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UploadStopped ();
		}
#pragma warning restore 0169

		static IntPtr id_uploadNotice_B;
		static IntPtr id_uploadStarted;
		static IntPtr id_uploadStopped;
		[Register ("uploadStarted", "()V", "GetUploadStartedHandler")]
		public virtual unsafe void UploadStarted ()
		{
			// A plain instance calls uploadStarted virtually. A C# subclass calls this Java
			// class's version directly, so an override that calls base does not loop back into
			// itself.
			if (id_uploadStarted == IntPtr.Zero)
				id_uploadStarted = JNIEnv.GetMethodID (class_ref, "uploadStarted", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_uploadStarted);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadStarted", "()V"));
			} finally {
			}
		}

		[Register ("uploadStopped", "()V", "GetUploadStoppedHandler")]
		public virtual unsafe void UploadStopped ()
		{
			// Mirrors UploadStarted for the stop event. Neither takes arguments, so no JValue
			// array or local reference is built.
			if (id_uploadStopped == IntPtr.Zero)
				id_uploadStopped = JNIEnv.GetMethodID (class_ref, "uploadStopped", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_uploadStopped);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadStopped", "()V"));
			} finally {
			}
		}

	}
}
