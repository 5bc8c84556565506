/*
 * Exposes a Java formatter object whose four methods each take a Java long and return text: two as
 * Java strings and two as CharSequence. Every method has the same shape. A static n_ callback that
 * Java invokes converts the managed result back to a JNI handle. A public virtual method calls
 * into Java and converts the returned local reference to a managed value. The two CharSequence
 * methods also have plain string variants that call them and flatten the result with ToString.
 * Method IDs and delegates are cached in static fields and shared across instances.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='TimeFormatter']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/TimeFormatter", DoNotGenerateAcw=true)]
	public partial class TimeFormatter : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference, filled on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/TimeFormatter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against the runtime type in every call method to choose virtual or nonvirtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TimeFormatter); }
		}

		/// <summary>
		/// Wraps an existing Java object when one reaches managed code; transfer decides who owns
		/// the reference.
		/// </summary>
		protected TimeFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Lio_intercom_android_sdk_commons_utilities_TimeProvider_;

		static Delegate cb_getAbsoluteDate_J;
		static IntPtr id_getAbsoluteDate_J;

		/// <summary>
		/// Creates and caches, on first request, the delegate that the Register attribute on
		/// GetAbsoluteDate names as its connector.
		/// </summary>
		static Delegate GetGetAbsoluteDate_JHandler ()
		{
			if (cb_getAbsoluteDate_J == null)
				cb_getAbsoluteDate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetAbsoluteDate_J);
			return cb_getAbsoluteDate_J;
		}

		/// <summary>
		/// Called from Java. The managed result is turned into a new Java string, and that local
		/// reference is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetAbsoluteDate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetAbsoluteDate (p0));
		}

		[Register ("getAbsoluteDate", "(J)Ljava/lang/String;", "GetGetAbsoluteDate_JHandler")]
		public virtual unsafe string GetAbsoluteDate (long p0)
		{
			if (id_getAbsoluteDate_J == IntPtr.Zero)
				id_getAbsoluteDate_J = JNIEnv.GetMethodID (class_ref, "getAbsoluteDate", "(J)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// GetString reads the returned Java string into a managed string and, because of
				// TransferLocalRef, takes over the local reference. The nonvirtual branch keeps a
				// managed subclass's base call from looping back into its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAbsoluteDate_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAbsoluteDate", "(J)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getAbsoluteTime_J;
		static IntPtr id_getAbsoluteTime_J;

		static Delegate GetGetAbsoluteTime_JHandler ()
		{
			if (cb_getAbsoluteTime_J == null)
				cb_getAbsoluteTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetAbsoluteTime_J);
			return cb_getAbsoluteTime_J;
		}

		/// <summary>
		/// Same as n_GetAbsoluteDate, but for getAbsoluteTime.
		/// </summary>
		static IntPtr n_GetAbsoluteTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetAbsoluteTime (p0));
		}

		[Register ("getAbsoluteTime", "(J)Ljava/lang/String;", "GetGetAbsoluteTime_JHandler")]
		public virtual unsafe string GetAbsoluteTime (long p0)
		{
			if (id_getAbsoluteTime_J == IntPtr.Zero)
				id_getAbsoluteTime_J = JNIEnv.GetMethodID (class_ref, "getAbsoluteTime", "(J)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch and string conversion as GetAbsoluteDate.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAbsoluteTime_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAbsoluteTime", "(J)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getAdminActiveStatus_J;
		static IntPtr id_getAdminActiveStatus_J;

		static Delegate GetGetAdminActiveStatus_JHandler ()
		{
			if (cb_getAdminActiveStatus_J == null)
				cb_getAdminActiveStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetAdminActiveStatus_J);
			return cb_getAdminActiveStatus_J;
		}

		/// <summary>
		/// CharSequence.ToLocalJniHandle turns the managed ICharSequence into a local JNI
		/// reference, which Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAdminActiveStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.GetAdminActiveStatusFormatted (p0));
		}

		/// <summary>
		/// The Java name getAdminActiveStatus maps to this Formatted method, which returns the
		/// CharSequence as is. GetAdminActiveStatus below takes the plain name and returns the
		/// string form.
		/// </summary>
		[Register ("getAdminActiveStatus", "(J)Ljava/lang/CharSequence;", "GetGetAdminActiveStatus_JHandler")]
		public virtual unsafe global::Java.Lang.ICharSequence GetAdminActiveStatusFormatted (long p0)
		{
			if (id_getAdminActiveStatus_J == IntPtr.Zero)
				id_getAdminActiveStatus_J = JNIEnv.GetMethodID (class_ref, "getAdminActiveStatus", "(J)Ljava/lang/CharSequence;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// GetObject with TransferLocalRef wraps the returned CharSequence and takes over
				// its local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getAdminActiveStatus_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdminActiveStatus", "(J)Ljava/lang/CharSequence;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Calls the virtual CharSequence method, so a subclass override also shapes this result,
		/// then flattens it with ToString. A null CharSequence gives null rather than throwing.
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

		/// <summary>
		/// Java entry for getFormattedTime. It converts the managed CharSequence back to a local
		/// reference, as n_GetAdminActiveStatus does.
		/// </summary>
		static IntPtr n_GetFormattedTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.GetFormattedTimeFormatted (p0));
		}

		[Register ("getFormattedTime", "(J)Ljava/lang/CharSequence;", "GetGetFormattedTime_JHandler")]
		public virtual unsafe global::Java.Lang.ICharSequence GetFormattedTimeFormatted (long p0)
		{
			if (id_getFormattedTime_J == IntPtr.Zero)
				id_getFormattedTime_J = JNIEnv.GetMethodID (class_ref, "getFormattedTime", "(J)Ljava/lang/CharSequence;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getFormattedTime_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormattedTime", "(J)Ljava/lang/CharSequence;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// String form of GetFormattedTimeFormatted. A CharSequence carrying styling spans comes
		/// back as its plain characters only, because a managed string holds no spans.
		/// </summary>
		public string GetFormattedTime (long p0)
		{
			var __result = GetFormattedTimeFormatted (p0);
			return __result == null ? null : __result.ToString ();
		}

	}
}
