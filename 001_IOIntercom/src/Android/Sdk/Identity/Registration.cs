/*
 * Binds the Java class Registration, the identity of a known user that Intercom.RegisterIdentifiedUser
 * takes: Create makes an empty one, and WithUserId returns the registration with that field set,
 * so calls chain: Registration.Create ().WithUserId ("...").
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Identity {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/identity/Registration", DoNotGenerateAcw=true)]
	public sealed partial class Registration : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/identity/Registration", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Registration); }
		}

		internal Registration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_create;
		[Register ("create", "()Lio/intercom/android/sdk/identity/Registration;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Identity.Registration Create ()
		{
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lio/intercom/android/sdk/identity/Registration;");
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_withUserId_Ljava_lang_String_;
		[Register ("withUserId", "(Ljava/lang/String;)Lio/intercom/android/sdk/identity/Registration;", "")]
		public unsafe global::IO.Intercom.Android.Sdk.Identity.Registration WithUserId (string p0)
		{
			if (id_withUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_withUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withUserId", "(Ljava/lang/String;)Lio/intercom/android/sdk/identity/Registration;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (JNIEnv.CallObjectMethod  (Handle, id_withUserId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
