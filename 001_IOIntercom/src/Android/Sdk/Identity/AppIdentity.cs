/*
 * Binds the Java class AppIdentity (the app's id and key that the Injector is built with); only its handle is used here.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Identity {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/identity/AppIdentity", DoNotGenerateAcw=true)]
	public partial class AppIdentity : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/identity/AppIdentity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppIdentity); }
		}

		protected AppIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
