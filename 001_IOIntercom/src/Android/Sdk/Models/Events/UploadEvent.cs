/*
 * Exposes a Java upload event object to managed code through three read-only properties: a
 * temporary part ID string, a temporary part position and an integer upload ID. Each getter looks
 * up and caches a JNI method ID against the Java class, which is itself found on first use, then
 * calls the Java getter on the wrapped handle. Each property also has a static callback and a
 * handler factory, named in its Register attribute, so Java calls to the getter on a managed
 * subclass reach the managed override. The one constructor shown is protected and wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;


namespace IO.Intercom.Android.Sdk.Models.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='UploadEvent']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/UploadEvent", DoNotGenerateAcw=true)]
	public class UploadEvent : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference, filled by JNIEnv.FindClass the first time class_ref is read
		/// and reused on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/models/events/UploadEvent", ref java_class_handle);
			}
		}

		private static IntPtr id_ctor_IILjava_lang_String_;
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected UploadEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The getters compare GetType() with this type. An exact match allows a plain virtual JNI
		/// call. A managed subclass instead gets a nonvirtual call into this Java class, so an
		/// override that calls base does not dispatch back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UploadEvent); }
		}

		static Delegate cb_getTempPartId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on first request and returns the same cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetTempPartIdHandler ()
		{
			if (cb_getTempPartId == null)
				cb_getTempPartId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTempPartId);
			return cb_getTempPartId;
		}

		/// <summary>
		/// Entry point when Java calls getTempPartId on a managed subclass: it finds the managed
		/// wrapper without taking ownership of the reference, reads the possibly overridden
		/// property and returns it as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetTempPartId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TempPartId);
		}
#pragma warning restore 0169

		static IntPtr id_getTempPartId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='UploadEvent']/field[@name='temp_part_id']"
		public virtual unsafe string TempPartId {
			[Register ("getTempPartId", "()Ljava/lang/String;", "GetGetTempPartIdHandler")]
			get {
				if (id_getTempPartId == IntPtr.Zero)
					id_getTempPartId = JNIEnv.GetMethodID (class_ref, "getTempPartId", "()Ljava/lang/String;");
				try {

					// TransferLocalRef lets GetString delete the local reference returned by the
					// JNI call once the managed string has been read.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTempPartId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTempPartId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTempPartPosition;
#pragma warning disable 0169
		static Delegate GetGetTempPartPositionHandler ()
		{
			if (cb_getTempPartPosition == null)
				cb_getTempPartPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTempPartPosition);
			return cb_getTempPartPosition;
		}

		static int n_GetTempPartPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TempPartPosition;
		}
#pragma warning restore 0169

		static IntPtr id_getTempPartPosition;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='UploadEvent']/field[@name='temp_part_position']"
		public virtual unsafe int TempPartPosition {
			[Register ("getTempPartPosition", "()I", "GetGetTempPartPositionHandler")]
			get {
				// The method ID is looked up once and kept in a static field, while the subclass
				// path below looks it up on ThresholdClass on every call.
				if (id_getTempPartPosition == IntPtr.Zero)
					id_getTempPartPosition = JNIEnv.GetMethodID (class_ref, "getTempPartPosition", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getTempPartPosition);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTempPartPosition", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getUploadId;
#pragma warning disable 0169
		static Delegate GetGetUploadIdHandler ()
		{
			if (cb_getUploadId == null)
				cb_getUploadId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUploadId);
			return cb_getUploadId;
		}

		static int n_GetUploadId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UploadId;
		}
#pragma warning restore 0169

		static IntPtr id_getUploadId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='UploadEvent']/field[@name='upload_id']"
		public virtual unsafe int UploadId {
			[Register ("getUploadId", "()I", "GetGetUploadIdHandler")]
			get {
				if (id_getUploadId == IntPtr.Zero)
					id_getUploadId = JNIEnv.GetMethodID (class_ref, "getUploadId", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getUploadId);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUploadId", "()I"));
				} finally {
				}
			}
		}

	}
}
