/*
 * Binds a Java status bar theming class and gives C# a public parameterless constructor that
 * creates the matching Java object. The constructor chooses between building the plain Java class
 * and building the Java type registered for a C# subclass.
 */
using System;
using Android.Runtime;
namespace IO.Intercom.Android.Sdk.Views {
	/// <java-name>io/intercom/android/sdk/views/StatusBarThemer</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/StatusBarThemer", DoNotGenerateAcw=true)]
	public class StatusBarThemer : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/views/StatusBarThemer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatusBarThemer); }
		}

		protected StatusBarThemer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='StatusBarThemer']/constructor[@name='StatusBarThemer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StatusBarThemer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, so a second one is never
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object is created from the type registered for
				// GetType(), so that Java calls reach the subclass's overrides; "()V" selects its
				// no-argument constructor.
				if (GetType () != typeof (StatusBarThemer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For a plain instance, the Java no-argument constructor ID is cached once and the
				// object is created from class_ref. SetHandle with TransferLocalRef makes this
				// wrapper own the new reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_setStatusBarColor_Landroid_view_Window_;
	}
}
