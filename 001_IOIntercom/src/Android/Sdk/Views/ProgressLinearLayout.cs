/*
 * Binds a Java linear layout that shows upload progress; compared with the frame-layout version,
 * it adds setters that hand it an attachment icon and a progress bar view. Calls from C# to Java
 * cache the class and each method ID on first use, and they choose virtual or non-virtual dispatch
 * by comparing GetType() with ThresholdType. Calls from Java to C# go through Get...Handler
 * delegates, each created once, whose n_ methods wrap the raw Java references and call the virtual
 * C# members so overrides receive them. View arguments are passed as local references that are
 * released after every call.
 */
using System;
using Android.Runtime;
namespace IO.Intercom.Android.Sdk.Views {
	/// <java-name>io/intercom/android/sdk/views/ProgressLinearLayout</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/ProgressLinearLayout", DoNotGenerateAcw=true)]
	public partial class ProgressLinearLayout : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Global class reference, filled in by the first read of class_ref and reused afterwards.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/views/ProgressLinearLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper to detect a C# subclass and switch to
		/// non-virtual calls on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ProgressLinearLayout); }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java layout that already exists.
		/// </summary>
		protected ProgressLinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static Delegate cb_setAttachmentIcon_Landroid_widget_ImageView_;
#pragma warning disable 0169
		static Delegate GetSetAttachmentIcon_Landroid_widget_ImageView_Handler ()
		{
			if (cb_setAttachmentIcon_Landroid_widget_ImageView_ == null)
				cb_setAttachmentIcon_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAttachmentIcon_Landroid_widget_ImageView_);
			return cb_setAttachmentIcon_Landroid_widget_ImageView_;
		}

		/// <summary>
		/// The ImageView arrives as a raw Java reference. GetObject wraps it, or returns the peer
		/// that already exists, without taking ownership, because the reference belongs to the Java
		/// caller.
		/// </summary>
		static void n_SetAttachmentIcon_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ProgressLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAttachmentIcon (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_;
#pragma warning disable 0169
		static Delegate GetSetUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_Handler ()
		{
			if (cb_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_ == null)
				cb_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_);
			return cb_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_;
		}

		/// <summary>
		/// Same pattern for the progress bar: native_p0 is wrapped as an UploadProgressBar before
		/// the virtual SetUploadProgressBar is called.
		/// </summary>
		static void n_SetUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ProgressLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.UploadProgressBar> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUploadProgressBar (p0);
		}
#pragma warning restore 0169

		static Delegate cb_uploadNotice_B;
#pragma warning disable 0169
		static Delegate GetUploadNotice_BHandler ()
		{
			if (cb_uploadNotice_B == null)
				cb_uploadNotice_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_UploadNotice_B);
			return cb_uploadNotice_B;
		}

		/// <summary>
		/// Java's signed byte arrives as an sbyte and is passed on unchanged.
		/// </summary>
		static void n_UploadNotice_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ProgressLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static Delegate cb_uploadStarted;
#pragma warning disable 0169
		static Delegate GetUploadStartedHandler ()
		{
			if (cb_uploadStarted == null)
				cb_uploadStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UploadStarted);
			return cb_uploadStarted;
		}

		/// <summary>
		/// Lets a C# override of UploadStarted run when Java calls uploadStarted.
		/// </summary>
		static void n_UploadStarted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ProgressLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UploadStarted ();
		}
#pragma warning restore 0169

		static Delegate cb_uploadStopped;
#pragma warning disable 0169
		static Delegate GetUploadStoppedHandler ()
		{
			if (cb_uploadStopped == null)
				cb_uploadStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UploadStopped);
			return cb_uploadStopped;
		}

		/// <summary>
		/// Lets a C# override of UploadStopped run when Java calls uploadStopped.
		/// </summary>
		static void n_UploadStopped (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ProgressLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UploadStopped ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Each ID stays IntPtr.Zero until first looked up on class_ref, and is then reused by
		/// every instance.
		/// </summary>
		static IntPtr id_setAttachmentIcon_Landroid_widget_ImageView_;
		static IntPtr id_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_;
		static IntPtr id_uploadNotice_B;
		static IntPtr id_uploadStarted;
		static IntPtr id_uploadStopped;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/method[@name='setAttachmentIcon' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[Register ("setAttachmentIcon", "(Landroid/widget/ImageView;)V", "GetSetAttachmentIcon_Landroid_widget_ImageView_Handler")]
		public virtual unsafe void SetAttachmentIcon (global::Android.Widget.ImageView p0)
		{
			// Only the ID on class_ref is cached; the subclass branch looks up the ID on
			// ThresholdClass on every call.
			if (id_setAttachmentIcon_Landroid_widget_ImageView_ == IntPtr.Zero)
				id_setAttachmentIcon_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "setAttachmentIcon", "(Landroid/widget/ImageView;)V");
			// The icon is passed as a new local reference. The finally block deletes it whether or
			// not the Java call throws, so calls made in a loop do not fill the local reference
			// table.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// A single stack slot carries the reference as the only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAttachmentIcon_Landroid_widget_ImageView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAttachmentIcon", "(Landroid/widget/ImageView;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/method[@name='setUploadProgressBar' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.views.UploadProgressBar']]"
		[Register ("setUploadProgressBar", "(Lio/intercom/android/sdk/views/UploadProgressBar;)V", "GetSetUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_Handler")]
		public virtual unsafe void SetUploadProgressBar (global::IO.Intercom.Android.Sdk.Views.UploadProgressBar p0)
		{
			if (id_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_ == IntPtr.Zero)
				id_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_ = JNIEnv.GetMethodID (class_ref, "setUploadProgressBar", "(Lio/intercom/android/sdk/views/UploadProgressBar;)V");
			// Same ownership rule as SetAttachmentIcon: a local reference is created here and
			// always deleted in finally.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUploadProgressBar", "(Lio/intercom/android/sdk/views/UploadProgressBar;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/method[@name='uploadStarted' and count(parameter)=0]"
		[Register ("uploadStarted", "()V", "GetUploadStartedHandler")]
		public virtual unsafe void UploadStarted ()
		{
			// Takes no arguments, so it only chooses the dispatch path and calls uploadStarted.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/method[@name='uploadStopped' and count(parameter)=0]"
		[Register ("uploadStopped", "()V", "GetUploadStoppedHandler")]
		public virtual unsafe void UploadStopped ()
		{
			// Same as UploadStarted, but calls uploadStopped.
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
