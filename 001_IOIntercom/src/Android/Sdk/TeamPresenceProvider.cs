/*
 * Binds the Java class TeamPresenceProvider, which the Injector hands out; only its handle is used here.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/TeamPresenceProvider", DoNotGenerateAcw=true)]
	public partial class TeamPresenceProvider : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/TeamPresenceProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TeamPresenceProvider); }
		}

		protected TeamPresenceProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
