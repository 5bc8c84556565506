/*
 * Binds the Java classes NexusClient (the realtime connection the Injector hands out) and NexusConfig
 * (its settings, read from AppConfig.RealTimeConfig); only their handles are used here.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Nexus {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/nexus/NexusClient", DoNotGenerateAcw=true)]
	public partial class NexusClient : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/nexus/NexusClient", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NexusClient); }
		}

		protected NexusClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/android/sdk/nexus/NexusConfig", DoNotGenerateAcw=true)]
	public partial class NexusConfig : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/nexus/NexusConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NexusConfig); }
		}

		protected NexusConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
