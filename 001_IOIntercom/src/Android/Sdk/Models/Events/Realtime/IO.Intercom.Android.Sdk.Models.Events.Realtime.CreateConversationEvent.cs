/*
 * Creates or wraps a Java create-conversation event object that exposes no data to read. Its
 * public no-argument constructor builds a new Java instance, and class_ref caches the Java class
 * that the constructor uses.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Events.Realtime {
	/// <java-name>io/intercom/android/sdk/models/events/realtime/CreateConversationEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/realtime/CreateConversationEvent", DoNotGenerateAcw=true)]
	public class CreateConversationEvent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor;
		/// <java-name>
		///   <para>&lt;init&gt;()V</para>
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CreateConversationEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java object exists first, so construction stops
			// here.
			if (Handle != IntPtr.Zero) {
				return;
			}
			const string __id = "()V";
			try {
				// For a managed subclass, the Java type comes from GetType(), so the instance has
				// the subclass's own Java type rather than this class.
				if (GetType () != typeof (CreateConversationEvent)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// The <init> method ID is looked up once and reused for every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle, so the peer is bound to its
				// handle first.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected CreateConversationEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/models/events/realtime/CreateConversationEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CreateConversationEvent); }
		}
	}
}
