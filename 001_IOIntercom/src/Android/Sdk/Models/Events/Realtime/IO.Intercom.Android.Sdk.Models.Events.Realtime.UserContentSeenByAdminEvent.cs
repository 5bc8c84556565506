/*
 * Exposes the conversation id held by an existing Java UserContentSeenByAdminEvent object to .NET
 * code as a string. The ConversationId getter fetches its method ID once and calls Java virtually,
 * or non-virtually through ThresholdClass for managed subclasses. GetGetConversationIdHandler
 * hands Java a cached delegate over n_GetConversationId. That delegate answers Java calls from the
 * managed property.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Events.Realtime {
	/// <java-name>io/intercom/android/sdk/models/events/realtime/UserContentSeenByAdminEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/realtime/UserContentSeenByAdminEvent", DoNotGenerateAcw=true)]
	public class UserContentSeenByAdminEvent : global::Java.Lang.Object {
		/// <summary>
		/// The new modifier hides the base class handle field; class_ref fills this one, for this
		/// Java class only.
		/// </summary>
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor_Ljava_lang_String_;
		static System.Delegate cb_getConversationId;
		static System.IntPtr id_getConversationId;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/models/events/realtime/UserContentSeenByAdminEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; no constructor here creates a Java object.
		/// </summary>
		protected UserContentSeenByAdminEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserContentSeenByAdminEvent); }
		}

		static System.Delegate GetGetConversationIdHandler ()
		{
			// The delegate is built on the first request and shared afterwards through
			// cb_getConversationId.
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetConversationId);
			return cb_getConversationId;
		}

		static IntPtr n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.Realtime.UserContentSeenByAdminEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.Realtime.UserContentSeenByAdminEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The property is virtual, so a managed override supplies the value that Java gets
			// back as a new string.
			return JNIEnv.NewString (__this.ConversationId);
		}

		/// <java-name>getConversationId</java-name>
		public virtual unsafe string ConversationId {
			[global::Android.Runtime.Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get {
				// Zero means the ID has not been fetched yet; it is then fetched from class_ref
				// once.
				if (id_getConversationId == IntPtr.Zero)
					id_getConversationId = JNIEnv.GetMethodID (class_ref, "getConversationId", "()Ljava/lang/String;");
				try {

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
