/*
 * Lets .NET code create or wrap a Java first-message event object that exposes no readable
 * members; the public constructor builds a new Java instance from the class that class_ref caches.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/FirstMessageEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/FirstMessageEvent", DoNotGenerateAcw=true)]
	public class FirstMessageEvent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor;
		/// <java-name>
		///   <para>&lt;init&gt;()V</para>
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FirstMessageEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so no second instance is
			// made.
			if (Handle != IntPtr.Zero) {
				return;
			}
			const string __id = "()V";
			try {
				// A managed subclass needs an instance of its own Java type, found from GetType()
				// and the "()V" signature, rather than of this class.
				if (GetType () != typeof (FirstMessageEvent)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle takes over the new object's local reference before
				// FinishCreateInstance runs the Java constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected FirstMessageEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/models/events/FirstMessageEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FirstMessageEvent); }
		}
	}
}
