/*
 * Wraps an existing Java upload-failure event object so .NET code can read its part id string and
 * its integer position through JNI. class_ref resolves and caches the Java class. Each property
 * getter caches its Java method ID on first use and then calls into Java. Each static
 * Get...Handler and n_... pair carries calls the other way, so Java code can reach the managed
 * getters. ThresholdType and ThresholdClass decide whether the Java call is virtual or
 * non-virtual.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Events.Failure {
	/// <java-name>io/intercom/android/sdk/models/events/failure/UploadFailedEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/failure/UploadFailedEvent", DoNotGenerateAcw=true)]
	public class UploadFailedEvent : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base field; the FindClass call in class_ref fills it on first use and reuses
		/// it afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor_ILjava_lang_String_;
		static System.Delegate cb_getPartId;
		static System.IntPtr id_getPartId;
		static System.Delegate cb_getPosition;
		static System.IntPtr id_getPosition;

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference. No constructor here creates a new Java object.
		/// </summary>
		protected UploadFailedEvent(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) {}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/models/events/failure/UploadFailedEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UploadFailedEvent); }
		}

		static System.Delegate GetGetPartIdHandler ()
		{
			if (cb_getPartId == null)
				cb_getPartId = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetPartId);
			return cb_getPartId;
		}

		/// <summary>
		/// Runs when Java calls getPartId on an object backed by a managed subclass. DoNotTransfer
		/// leaves the caller's reference alone, the virtual PartId lets an override answer, and
		/// NewString turns the result into a new Java string.
		/// </summary>
		static IntPtr n_GetPartId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.Failure.UploadFailedEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.Failure.UploadFailedEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PartId);
		}

		/// <java-name>getPartId</java-name>
		public virtual unsafe string PartId {
			[global::Android.Runtime.Register ("getPartId", "()Ljava/lang/String;", "GetGetPartIdHandler")]
			get {
				if (id_getPartId == IntPtr.Zero)
					id_getPartId = JNIEnv.GetMethodID (class_ref, "getPartId", "()Ljava/lang/String;");
				try {

					// A managed subclass fails this test, so its call goes non-virtually to this
					// Java class; a virtual call would route back into the subclass's override and
					// loop.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPartId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPartId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static System.Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetPosition);
			return cb_getPosition;
		}

		static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.Failure.UploadFailedEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.Failure.UploadFailedEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Position is an int, so it crosses JNI as it is, with no string conversion or
			// reference to release.
			return __this.Position;
		}

		/// <java-name>getPosition</java-name>
		public virtual unsafe int Position {
			[global::Android.Runtime.Register ("getPosition", "()I", "GetGetPositionHandler")]
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()I");
				try {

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
