using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='TimeFormatter']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/TimeFormatter", DoNotGenerateAcw=true)]
	public partial class TimeFormatter : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/TimeFormatter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TimeFormatter); }
		}

		protected TimeFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This constructor ID is declared here but is only assigned in code outside this file.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lio_intercom_android_sdk_commons_utilities_TimeProvider_;

		static Delegate cb_getAbsoluteDate_J;
		static IntPtr id_getAbsoluteDate_J;

		static Delegate GetGetAbsoluteDate_JHandler ()
		{
			if (cb_getAbsoluteDate_J == null)
				cb_getAbsoluteDate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetAbsoluteDate_J);
			return cb_getAbsoluteDate_J;
		}

		/// <summary>
		/// The long from Java goes to GetAbsoluteDate. The managed string result becomes a new Java
		/// local reference that is returned to the caller.
		/// </summary>
		static IntPtr n_GetAbsoluteDate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetAbsoluteDate (p0));
		}

		static Delegate cb_getAbsoluteTime_J;
		static IntPtr id_getAbsoluteTime_J;

		static Delegate GetGetAbsoluteTime_JHandler ()
		{
			if (cb_getAbsoluteTime_J == null)
				cb_getAbsoluteTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetAbsoluteTime_J);
			return cb_getAbsoluteTime_J;
		}

		static IntPtr n_GetAbsoluteTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetAbsoluteTime (p0));
		}

		static Delegate cb_getAdminActiveStatus_J;
		static IntPtr id_getAdminActiveStatus_J;

		static Delegate GetGetAdminActiveStatus_JHandler ()
		{
			if (cb_getAdminActiveStatus_J == null)
				cb_getAdminActiveStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetAdminActiveStatus_J);
			return cb_getAdminActiveStatus_J;
		}

		static IntPtr n_GetAdminActiveStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The status comes back as an ICharSequence. ToLocalJniHandle hands Java a local
			// reference and not a managed string.
			return CharSequence.ToLocalJniHandle (__this.GetAdminActiveStatusFormatted (p0));
		}

		/// <summary>
		/// This wraps the ICharSequence result as a .NET string. A null result stays null instead
		/// of throwing.
		/// </summary>
		public string GetAdminActiveStatus (long p0)
		{
			var __result = GetAdminActiveStatusFormatted (p0);
			return __result == null ? null : __result.ToString ();
		}

		static Delegate cb_getFormattedTime_J;
		static IntPtr id_getFormattedTime_J;

		static Delegate GetGetFormattedTime_JHandler ()
		{
			if (cb_getFormattedTime_J == null)
				cb_getFormattedTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetFormattedTime_J);
			return cb_getFormattedTime_J;
		}

		static IntPtr n_GetFormattedTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.GetFormattedTimeFormatted (p0));
		}

		/// <summary>
		/// Same null-preserving conversion as GetAdminActiveStatus, applied to the formatted time.
		/// </summary>
		public string GetFormattedTime (long p0)
		{
			var __result = GetFormattedTimeFormatted (p0);
			return __result == null ? null : __result.ToString ();
		}

	}
}
