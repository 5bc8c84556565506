/*
 * Gives .NET read access to three values of an existing Java reply event: the conversation id and
 * part id as strings, and the position as an int. Each getter works the same way: it caches the
 * Java method ID on first use, then calls it virtually for exact ReplyEvent peers or non-virtually
 * on ThresholdClass for managed subclasses. Each handler and n_ pair is the reverse path, letting
 * Java call a managed override. The three getters share only class_ref and its cached class
 * handle.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/ReplyEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/ReplyEvent", DoNotGenerateAcw=true)]
	public class ReplyEvent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;

		static System.Delegate cb_getConversationId;
		static System.IntPtr id_getConversationId;
		static System.Delegate cb_getPartId;
		static System.IntPtr id_getPartId;
		static System.Delegate cb_getPosition;
		static System.IntPtr id_getPosition;

		/// <summary>
		/// Resolved through java_class_handle; every method-ID lookup below depends on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/models/events/ReplyEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether it owns the
		/// reference.
		/// </summary>
		protected ReplyEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReplyEvent); }
		}

		/// <summary>
		/// Named in the Register attribute of ConversationId; returns one shared delegate over
		/// n_GetConversationId.
		/// </summary>
		static System.Delegate GetGetConversationIdHandler ()
		{
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetConversationId);
			return cb_getConversationId;
		}

		static IntPtr n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, hence DoNotTransfer.
			global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConversationId);
		}

		/// <java-name>getConversationId</java-name>
		public virtual unsafe string ConversationId {
			[global::Android.Runtime.Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get {
				if (id_getConversationId == IntPtr.Zero)
					id_getConversationId = JNIEnv.GetMethodID (class_ref, "getConversationId", "()Ljava/lang/String;");
				try {

					// Exact ReplyEvent peers use the cached virtual ID. A subclass looks up the ID
					// on ThresholdClass on each call and calls without virtual dispatch, so an
					// override that calls the base getter does not loop.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConversationId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversationId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy, shared-delegate pattern as ConversationId, here for getPartId.
		/// </summary>
		static System.Delegate GetGetPartIdHandler ()
		{
			if (cb_getPartId == null)
				cb_getPartId = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetPartId);
			return cb_getPartId;
		}

		static IntPtr n_GetPartId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewString returns a Java string reference for the JNI caller to receive.
			return JNIEnv.NewString (__this.PartId);
		}

		/// <java-name>getPartId</java-name>
		public virtual unsafe string PartId {
			[global::Android.Runtime.Register ("getPartId", "()Ljava/lang/String;", "GetGetPartIdHandler")]
			get {
				if (id_getPartId == IntPtr.Zero)
					id_getPartId = JNIEnv.GetMethodID (class_ref, "getPartId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPartId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPartId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate type ends in int because getPosition returns a primitive, not an object
		/// reference.
		/// </summary>
		static System.Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetPosition);
			return cb_getPosition;
		}

		static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ReplyEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Position;
		}

		/// <java-name>getPosition</java-name>
		public virtual unsafe int Position {
			[global::Android.Runtime.Register ("getPosition", "()I", "GetGetPositionHandler")]
			get {
				// The first access caches the ID for getPosition with signature "()I": no
				// arguments, int result.
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()I");
				try {

					// Unlike the string getters, the int result needs no conversion and no
					// reference release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPosition);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPosition", "()I"));
				} finally {
				}
			}
		}
	}
}
