/*
 * Wraps a Java class and lets managed code construct it with the Java no-argument constructor or
 * wrap an existing instance by handle. The constructor chooses which Java class to instantiate
 * from the managed runtime type.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ViewUtils']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/ViewUtils", DoNotGenerateAcw=true)]
	public class ViewUtils : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class, resolved once through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/ViewUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ViewUtils); }
		}

		/// <summary>
		/// Wraps an existing Java instance; the caller's transfer value sets reference ownership.
		/// </summary>
		protected ViewUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ViewUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, the Java object exists and no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass creates its own registered Java class, so Java-side calls can
				// reach its overrides.
				if (GetType () != typeof (ViewUtils)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The allocated object's local reference passes to SetHandle before
				// FinishCreateInstance runs the constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_removeGlobalLayoutListener_Landroid_view_View_Landroid_view_ViewTreeObserver_OnGlobalLayoutListener_;
		static IntPtr id_waitForViewAttachment_Landroid_view_View_Ljava_lang_Runnable_;
	}
}
