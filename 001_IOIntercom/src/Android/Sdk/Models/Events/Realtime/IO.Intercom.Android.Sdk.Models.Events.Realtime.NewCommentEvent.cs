/*
 * Reads the conversation id from an existing Java new-comment event as a .NET string. The
 * ConversationId getter caches its method ID on first use and chooses a virtual or non-virtual
 * Java call by comparing GetType() with ThresholdType. GetGetConversationIdHandler lazily wraps
 * n_GetConversationId in a delegate. That delegate lets Java call a managed override, which
 * answers through the same property.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Events.Realtime {
	/// <java-name>io/intercom/android/sdk/models/events/realtime/NewCommentEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/realtime/NewCommentEvent", DoNotGenerateAcw=true)]
	public class NewCommentEvent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor_Ljava_lang_String_;
		static System.Delegate cb_getConversationId;
		static System.IntPtr id_getConversationId;

		internal static IntPtr class_ref {
			get {
				// Finds the class once by its JNI name; the handle then stays in
				// java_class_handle.
				return JNIEnv.FindClass ("io/intercom/android/sdk/models/events/realtime/NewCommentEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// The only way to get an instance: the runtime wraps a Java reference it already holds.
		/// </summary>
		protected NewCommentEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NewCommentEvent); }
		}

		static System.Delegate GetGetConversationIdHandler ()
		{
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetConversationId);
			return cb_getConversationId;
		}

		static IntPtr n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer of the Java object without taking over its reference.
			global::IO.Intercom.Android.Sdk.Models.Events.Realtime.NewCommentEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.Realtime.NewCommentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConversationId);
		}

		/// <java-name>getConversationId</java-name>
		public virtual unsafe string ConversationId {
			[global::Android.Runtime.Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get {
				if (id_getConversationId == IntPtr.Zero)
					id_getConversationId = JNIEnv.GetMethodID (class_ref, "getConversationId", "()Ljava/lang/String;");
				try {

					// For a managed subclass, the Java method of this class is called directly, so
					// an override that calls the base getter ends up in Java rather than back in
					// itself.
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
