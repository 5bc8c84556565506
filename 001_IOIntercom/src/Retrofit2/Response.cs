/*
 * Binds the final Java class Response of retrofit2 (the answer to a call); only its handle is used here.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Retrofit2 {

	[global::Android.Runtime.Register ("io/intercom/retrofit2/Response", DoNotGenerateAcw=true)]
	public sealed partial class Response : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/retrofit2/Response", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Response); }
		}

		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
