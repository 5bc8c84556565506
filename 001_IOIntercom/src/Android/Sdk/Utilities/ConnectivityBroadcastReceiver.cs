/*
 * Binds the Java class ConnectivityBroadcastReceiver as far as NetworkConnectivityListener needs it:
 * the nested ConnectivityUpdateListener interface, whose onUpdate the receiver calls on each change
 * of network connectivity.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/ConnectivityBroadcastReceiver", DoNotGenerateAcw=true)]
	public partial class ConnectivityBroadcastReceiver : global::Java.Lang.Object {

		[Register ("io/intercom/android/sdk/utilities/ConnectivityBroadcastReceiver$ConnectivityUpdateListener", "", "IO.Intercom.Android.Sdk.Utilities.ConnectivityBroadcastReceiver/IConnectivityUpdateListenerInvoker")]
		public partial interface IConnectivityUpdateListener : IJavaObject {

			[Register ("onUpdate", "()V", "GetOnUpdateHandler:IO.Intercom.Android.Sdk.Utilities.ConnectivityBroadcastReceiver/IConnectivityUpdateListenerInvoker, IntercomForXamarinAndroidBase")]
			void OnUpdate ();
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/ConnectivityBroadcastReceiver", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectivityBroadcastReceiver); }
		}

		protected ConnectivityBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
