/*
 * Mirrors a Java BuildConfig class's build constants as C# constants and wraps instances of that
 * Java class. The public constructor creates the matching Java object over JNI. Subclasses are
 * created by their own managed type, and this exact class is created through a cached class
 * reference and constructor ID. Both of those static fields are filled on first use.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Gcm {
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/sdk/gcm/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		[global::Android.Runtime.RegisterAttribute ("APPLICATION_ID")]
		public const string ApplicationId = "io.intercom.android.sdk.gcm";

		[global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
		public const string BuildType = "release";

		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.RegisterAttribute ("FLAVOR")]
		public const string Flavor = "";

		[global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
		public const int VersionCode = 3010;

		[global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
		public const string VersionName = "3.0.10";
		
		[global::Android.Runtime.RegisterAttribute ("isDebug")]
		public const bool IsDebug = false;
		
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// A subclass needs a Java object of its own registered type, so it is created by
				// managed type rather than with this class's constructor ID.
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue[]{ }),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue[]{ });
					return;
				}

				// The constructor ID is looked up once and then reused by later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new global::Android.Runtime.JValue[]{ }),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new global::Android.Runtime.JValue[]{ });
			} finally {
			}
		}
		
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass is handed java_class_handle by reference, so the class lookup is
				// stored there for later calls.
				return JNIEnv.FindClass ("io/intercom/android/sdk/gcm/BuildConfig", ref java_class_handle);
			}
		}
		
		static IntPtr id_ctor;
		
		/// <summary>
		/// Both overrides report this class itself, never the runtime type of a subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}
	}
}
