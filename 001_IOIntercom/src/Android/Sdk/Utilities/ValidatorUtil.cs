/*
 * Wraps a Java class so managed code can create it through its no-argument Java constructor or
 * wrap an existing instance by handle. Apart from that constructor, it calls no Java methods.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ValidatorUtil']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/ValidatorUtil", DoNotGenerateAcw=true)]
	public class ValidatorUtil : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference that class_ref fills on first read. The constructor and the
		/// threshold checks share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/ValidatorUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ValidatorUtil); }
		}

		/// <summary>
		/// Runtime path for wrapping a Java instance that already exists.
		/// </summary>
		protected ValidatorUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ValidatorUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the wrapper is being attached to an existing Java object, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass instantiates its own registered Java class rather than
				// ValidatorUtil's.
				if (GetType () != typeof (ValidatorUtil)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact type: the ()V constructor ID is fetched once and then reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_isValidConstructorParams_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_;
	}
}
