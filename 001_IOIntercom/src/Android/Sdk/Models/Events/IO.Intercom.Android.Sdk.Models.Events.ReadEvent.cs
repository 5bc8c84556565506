/*
 * Reads the conversation id of an existing Java read event into a .NET string. The ConversationId
 * getter looks up getConversationId once, then calls it virtually, or non-virtually on
 * ThresholdClass when the object is a managed subclass. The handler method builds the delegate
 * once; that delegate lets Java reach n_GetConversationId, which reads the managed property and
 * hands back a new Java string.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/ReadEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/ReadEvent", DoNotGenerateAcw=true)]
	public class ReadEvent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor_Ljava_lang_String_;
		static System.Delegate cb_getConversationId;
		static System.IntPtr id_getConversationId;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/models/events/ReadEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// This handle constructor is the only one, so every instance comes from wrapping a Java
		/// object the runtime passes in.
		/// </summary>
		protected ReadEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReadEvent); }
		}

		static System.Delegate GetGetConversationIdHandler ()
		{
			// The delegate is created once and kept in cb_getConversationId, so repeated requests
			// share it.
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetConversationId);
			return cb_getConversationId;
		}

		static IntPtr n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.ReadEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ReadEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConversationId);
		}

		/// <java-name>getConversationId</java-name>
		public virtual unsafe string ConversationId {
			[global::Android.Runtime.Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get {
				if (id_getConversationId == IntPtr.Zero)
					id_getConversationId = JNIEnv.GetMethodID (class_ref, "getConversationId", "()Ljava/lang/String;");
				try {

					// TransferLocalRef lets GetString release the local reference to the returned
					// Java string after reading it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConversationId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversationId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
