/*
 * Binds the Java class DeDuper, which the Injector hands out; only its handle is used here.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Api {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/api/DeDuper", DoNotGenerateAcw=true)]
	public partial class DeDuper : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/api/DeDuper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeDuper); }
		}

		protected DeDuper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
