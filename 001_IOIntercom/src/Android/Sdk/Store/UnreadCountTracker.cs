/*
 * Binds the Java class UnreadCountTracker, which the Injector hands out; only its handle is used here.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Store {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/store/UnreadCountTracker", DoNotGenerateAcw=true)]
	public partial class UnreadCountTracker : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/store/UnreadCountTracker", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UnreadCountTracker); }
		}

		protected UnreadCountTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
