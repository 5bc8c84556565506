/*
 * Binds a Java class by JNI, with a no-argument constructor that either creates the matching Java
 * object or, for a .NET subclass, creates its Java peer type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Store {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Stores']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/store/Stores", DoNotGenerateAcw=true)]
	public class Stores : global::Java.Lang.Object {

		/// <summary>
		/// Cached by FindClass on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/store/Stores", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Stores); }
		}

		protected Stores (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.store']/class[@name='Stores']/constructor[@name='Stores' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Stores () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is already bound to an existing Java instance, so
			// no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A .NET subclass has its own Java peer type, so that type is constructed instead
				// of the base Java class.
				if (GetType () != typeof (Stores)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused for every later plain Stores
				// instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_newHasConversationsStore_Z;
	}
}
