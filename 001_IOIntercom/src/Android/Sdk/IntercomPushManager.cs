/*
 * Binds the Java IntercomPushManager. It mirrors the class's string constants as C# constants and
 * lets managed code create an instance. It also wraps the nested IntercomPushIntegrationType enum,
 * whose values are read from Java static fields on demand.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk {
	[Register ("io/intercom/android/sdk/IntercomPushManager", DoNotGenerateAcw = true)]
	public partial class IntercomPushManager : Java.Lang.Object {

		/// <summary>
		/// Each constant mirrors the Java field named in its Register attribute. The value has to
		/// stay equal to the Java one for keys written on one side to be found on the other.
		/// </summary>
		[Register ("HOST_APP_INTENT")]
		public const string HostAppIntent = "host_app_intent";

		[Register ("INTERCOM_PUSH_KEY")]
		public const string IntercomPushKey = "intercom_push_key";

		[Register ("INTERCOM_PUSH_PATH")]
		public const string IntercomPushPath = "intercom_push_notification_path";

		[Register ("MULTIPLE_NOTIFICATIONS")]
		public const string MultipleNotifications = "multiple_notifications";

		[Register ("PUSH_ONLY_ID")]
		public const string PushOnlyId = "push_only_convo_id";

		/// <summary>
		/// Global class reference, filled in on the first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_getSenderId_Landroid_content_Context_;

		protected IntercomPushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object and ties this managed object to it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public IntercomPushManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this object is being built as the peer of an existing
			// Java instance. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance uses the subclass's type, so the created
			// Java object is of the class generated for that subclass and can reach its overrides.
			if (GetType () != typeof (IntercomPushManager)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// For the exact type, the constructor is resolved on class_ref and its ID is cached
			// for later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance creates the object, and FinishCreateInstance runs the "()V"
			// constructor on it. TransferLocalRef lets SetHandle take over the returned local
			// reference.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("io/intercom/android/sdk/IntercomPushManager", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IntercomPushManager); }
		}

		/// <summary>
		/// Wraps the Java enum. Its values exist only as Java static fields and are wrapped on
		/// every read.
		/// </summary>
		[Register ("io/intercom/android/sdk/IntercomPushManager$IntercomPushIntegrationType", DoNotGenerateAcw = true)]
		public sealed class IntercomPushIntegrationType : Java.Lang.Enum {

			static IntPtr BOTH_jfieldId;
			static IntPtr FCM_jfieldId;
			static IntPtr GCM_jfieldId;
			static IntPtr NONE_jfieldId;
			internal static IntPtr java_class_handle;

			internal IntercomPushIntegrationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("BOTH")]
			public static IntercomPushIntegrationType Both {
				get {
					// The field ID is cached, but the field's value is fetched from Java on each
					// access.
					if (BOTH_jfieldId == IntPtr.Zero)
						BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lio/intercom/android/sdk/IntercomPushManager$IntercomPushIntegrationType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTH_jfieldId);
					// GetStaticObjectField returns a local reference, and TransferLocalRef hands
					// it to GetObject to own.
					return Java.Lang.Object.GetObject<IntercomPushIntegrationType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("FCM")]
			public static IntercomPushIntegrationType Fcm {
				get {
					if (FCM_jfieldId == IntPtr.Zero)
						FCM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FCM", "Lio/intercom/android/sdk/IntercomPushManager$IntercomPushIntegrationType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FCM_jfieldId);
					return Java.Lang.Object.GetObject<IntercomPushIntegrationType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("GCM")]
			public static IntercomPushIntegrationType Gcm {
				get {
					if (GCM_jfieldId == IntPtr.Zero)
						GCM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GCM", "Lio/intercom/android/sdk/IntercomPushManager$IntercomPushIntegrationType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GCM_jfieldId);
					return Java.Lang.Object.GetObject<IntercomPushIntegrationType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("NONE")]
			public static IntercomPushIntegrationType None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lio/intercom/android/sdk/IntercomPushManager$IntercomPushIntegrationType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
					return Java.Lang.Object.GetObject<IntercomPushIntegrationType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("io/intercom/android/sdk/IntercomPushManager$IntercomPushIntegrationType", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IntercomPushIntegrationType); }
			}
		}
	}
}
