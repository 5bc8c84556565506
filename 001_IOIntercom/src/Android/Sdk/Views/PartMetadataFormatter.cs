/*
 * Exposes a Java formatter class to C# only as a wrapper type. class_ref resolves and caches the
 * Java class on first use, and ThresholdClass and ThresholdType report that class and this type to
 * the runtime.
 */
using System;
using Android.Runtime;
namespace IO.Intercom.Android.Sdk.Views {
	/// <java-name>io/intercom/android/sdk/views/PartMetadataFormatter</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/PartMetadataFormatter", DoNotGenerateAcw=true)]
	public class PartMetadataFormatter : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/views/PartMetadataFormatter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PartMetadataFormatter); }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java instance that already exists.
		/// </summary>
		protected PartMetadataFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_create_Landroid_content_Context_Lio_intercom_android_sdk_utilities_TimeFormatter_;
	}
}
