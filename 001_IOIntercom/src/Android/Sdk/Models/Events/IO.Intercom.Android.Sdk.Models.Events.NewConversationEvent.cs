/*
 * Exposes the identifier string of an existing Java new-conversation event to .NET. The Identifier
 * getter caches its method ID in a static field on first use and then asks Java for the string.
 * GetGetIdentifierHandler and n_GetIdentifier carry calls the other way, when Java invokes
 * getIdentifier on a managed subclass.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/NewConversationEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/NewConversationEvent", DoNotGenerateAcw=true)]
	public class NewConversationEvent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;

		static System.Delegate cb_getIdentifier;
		static System.IntPtr id_getIdentifier;

		protected NewConversationEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get {
				// Looks the class up by its JNI name once and keeps the handle in
				// java_class_handle for later calls.
				return JNIEnv.FindClass ("io/intercom/android/sdk/models/events/NewConversationEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NewConversationEvent); }
		}

		static System.Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the JNI caller, so the peer lookup must not
			// release it.
			global::IO.Intercom.Android.Sdk.Models.Events.NewConversationEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.NewConversationEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Identifier);
		}

		/// <java-name>getIdentifier</java-name>
		public virtual unsafe string Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				// Zero means the ID has not been looked up yet; once it is found, every later call
				// on the virtual path reuses it.
				if (id_getIdentifier == IntPtr.Zero)
					id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");
				try {

					// Managed subclasses get a non-virtual call, so that an override calling the
					// base getter does not dispatch back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentifier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
