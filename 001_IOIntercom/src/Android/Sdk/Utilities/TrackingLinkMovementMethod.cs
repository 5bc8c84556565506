/*
 * Gives managed code a constructible wrapper around a Java LinkMovementMethod subclass. All link
 * and touch handling is inherited, and only the class lookup, the handle-wrapping constructor and
 * the no-argument constructor are defined here.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='TrackingLinkMovementMethod']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/TrackingLinkMovementMethod", DoNotGenerateAcw=true)]
	public class TrackingLinkMovementMethod : global::Android.Text.Method.LinkMovementMethod {
		/// <summary>
		/// Global class reference, resolved on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/TrackingLinkMovementMethod", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TrackingLinkMovementMethod); }
		}

		protected TrackingLinkMovementMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Constructor ID, looked up on the first construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TrackingLinkMovementMethod ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to an existing Java object, so nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets an instance of its own registered Java class, so its
				// overrides are reachable from Java.
				if (GetType () != typeof (TrackingLinkMovementMethod)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact type: use the cached ID of this class's own ()V constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
