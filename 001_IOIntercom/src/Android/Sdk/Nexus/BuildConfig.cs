/*
 * Mirrors the nexus library's Java build constants as managed compile-time constants, and lets
 * managed code create a Java BuildConfig object or wrap an existing one.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Nexus
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/nexus/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "io.intercom.android.sdk.nexus";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = false;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = "";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = 205;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = "2.0.5";
		/// <summary>
		/// Holds the Java class handle once FindClass has resolved it through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/nexus/BuildConfig", ref java_class_handle);
			}
		}

		private static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, the constructor stops here so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer class, so the instance is created
				// from the runtime type with the no-argument signature instead of from this Java
				// class.
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type the constructor ID is looked up once and cached. Creation is
				// split into Start and Finish so the handle is set on this wrapper before the Java
				// constructor runs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

	}
}
