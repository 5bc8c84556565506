/*
 * Forwards calls on a Java object that is reached only through the Intercom type. Each member
 * looks up its Java method on Intercom.class_ref the first time it runs and stores the method ID
 * in a static field, which later calls reuse. It then makes a virtual JNI call on Handle, so the
 * Java object's own implementation runs. Strings and dictionaries are converted into JNI local
 * references before the call and deleted in a finally block. Wrapper objects such as listeners,
 * builders and enum values are passed by their existing handle.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk {
	[Register ("io/intercom/android/sdk/Intercom", DoNotGenerateAcw = true)]
	internal partial class IntercomInvoker : Intercom {

		/// <summary>
		/// One method-ID slot per Java overload, each zero until its member's first call fills it.
		/// The suffix spells out the JNI parameter types, so overloads with the same Java name,
		/// such as the two displayMessageComposer forms, get separate slots and never share an ID.
		/// </summary>
		static IntPtr id_getUnreadConversationCount;
		static IntPtr id_addUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_;
		static IntPtr id_displayConversationsList;
		static IntPtr id_displayMessageComposer;
		static IntPtr id_displayMessageComposer_Ljava_lang_String_;
		static IntPtr id_displayMessenger;
		static IntPtr id_handlePushMessage;
		static IntPtr id_handlePushMessage_Landroid_app_TaskStackBuilder_;
		static IntPtr id_hideMessenger;
		static IntPtr id_logEvent_Ljava_lang_String_;
		static IntPtr id_logEvent_Ljava_lang_String_Ljava_util_Map_;
		static IntPtr id_openGcmMessage;
		static IntPtr id_openGcmMessage_Landroid_app_TaskStackBuilder_;
		static IntPtr id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
		static IntPtr id_registerUnidentifiedUser;
		static IntPtr id_removeUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_;
		static IntPtr id_reset;
		static IntPtr id_setInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
		static IntPtr id_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
		static IntPtr id_setSecureMode_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_updateUser_Ljava_util_Map_;

		/// <summary>
		/// Wraps a Java reference that already exists and creates no Java object. transfer tells
		/// the base class how to treat the reference passed in handle.
		/// </summary>
		public IntercomInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Gives the Java.Lang.Object runtime this invoker's type rather than Intercom's as the
		/// managed type for these instances.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IntercomInvoker); }
		}

		public override int UnreadConversationCount {
			// The third Register argument names the connector the binding uses for this getter;
			// the getter itself only calls out to Java.
			[Register ("getUnreadConversationCount", "()I", "GetGetUnreadConversationCountHandler")]
			get {
				// The ID comes from Intercom.class_ref, not from the object's concrete class.
				// CallIntMethod then dispatches virtually, so the Java subclass's override
				// supplies the value. The count is read from Java on every access and is not
				// cached here.
				if (id_getUnreadConversationCount == IntPtr.Zero)
					id_getUnreadConversationCount = JNIEnv.GetMethodID (Intercom.class_ref, "getUnreadConversationCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getUnreadConversationCount);
			}
		}

		/// <summary>
		/// Same lazy lookup and call as the getter above, but with no arguments and no return
		/// value. The members that take no arguments below all follow this shape.
		/// </summary>
		[Register ("displayConversationsList", "()V", "GetDisplayConversationsListHandler")]
		public override void DisplayConversationsList ()
		{
			if (id_displayConversationsList == IntPtr.Zero)
				id_displayConversationsList = JNIEnv.GetMethodID (Intercom.class_ref, "displayConversationsList", "()V");
			JNIEnv.CallVoidMethod (Handle, id_displayConversationsList);
		}

		/// <summary>
		/// This is the parameterless overload. Its ID is kept apart from the string overload's
		/// because the JNI signatures "()V" and "(Ljava/lang/String;)V" name different Java
		/// methods.
		/// </summary>
		[Register ("displayMessageComposer", "()V", "GetDisplayMessageComposerHandler")]
		public override void DisplayMessageComposer ()
		{
			if (id_displayMessageComposer == IntPtr.Zero)
				id_displayMessageComposer = JNIEnv.GetMethodID (Intercom.class_ref, "displayMessageComposer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_displayMessageComposer);
		}

		[Register ("displayMessenger", "()V", "GetDisplayMessengerHandler")]
		public override void DisplayMessenger ()
		{
			if (id_displayMessenger == IntPtr.Zero)
				id_displayMessenger = JNIEnv.GetMethodID (Intercom.class_ref, "displayMessenger", "()V");
			JNIEnv.CallVoidMethod (Handle, id_displayMessenger);
		}

		/// <summary>
		/// This is the parameterless handlePushMessage. The TaskStackBuilder overload further down
		/// caches its own ID under the longer field name.
		/// </summary>
		[Register ("handlePushMessage", "()V", "GetHandlePushMessageHandler")]
		public override void HandlePushMessage ()
		{
			if (id_handlePushMessage == IntPtr.Zero)
				id_handlePushMessage = JNIEnv.GetMethodID (Intercom.class_ref, "handlePushMessage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_handlePushMessage);
		}

		[Register ("hideMessenger", "()V", "GetHideMessengerHandler")]
		public override void HideMessenger ()
		{
			if (id_hideMessenger == IntPtr.Zero)
				id_hideMessenger = JNIEnv.GetMethodID (Intercom.class_ref, "hideMessenger", "()V");
			JNIEnv.CallVoidMethod (Handle, id_hideMessenger);
		}

		/// <summary>
		/// Still callable while marked obsolete. The call path is the same as any other member's,
		/// so removing the attribute would change no behaviour.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("openGcmMessage", "()V", "GetOpenGcmMessageHandler")]
		public override void OpenGcmMessage ()
		{
			if (id_openGcmMessage == IntPtr.Zero)
				id_openGcmMessage = JNIEnv.GetMethodID (Intercom.class_ref, "openGcmMessage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_openGcmMessage);
		}

		[Register ("registerUnidentifiedUser", "()V", "GetRegisterUnidentifiedUserHandler")]
		public override void RegisterUnidentifiedUser ()
		{
			if (id_registerUnidentifiedUser == IntPtr.Zero)
				id_registerUnidentifiedUser = JNIEnv.GetMethodID (Intercom.class_ref, "registerUnidentifiedUser", "()V");
			JNIEnv.CallVoidMethod (Handle, id_registerUnidentifiedUser);
		}

		[Register ("reset", "()V", "GetResetHandler")]
		public override void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (Intercom.class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		/// <summary>
		/// The listener is passed by its existing JNI handle through new JValue(p0). No local
		/// reference is created, so the finally block has nothing to release.
		/// </summary>
		[Register ("addUnreadConversationCountListener", "(Lio/intercom/android/sdk/UnreadConversationCountListener;)V", "GetAddUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_Handler")]
		public override unsafe void AddUnreadConversationCountListener (global::IO.Intercom.Android.Sdk.IUnreadConversationCountListener p0)
		{
			if (id_addUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_ == IntPtr.Zero)
				id_addUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_ = JNIEnv.GetMethodID (Intercom.class_ref, "addUnreadConversationCountListener", "(Lio/intercom/android/sdk/UnreadConversationCountListener;)V");
			try {
				// One stack-allocated JValue per Java parameter. It lives only for this method,
				// which is long enough because CallVoidMethod reads the arguments during the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_addUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_, __args);
			} finally {
			}
		}

		[Register ("displayMessageComposer", "(Ljava/lang/String;)V", "GetDisplayMessageComposer_Ljava_lang_String_Handler")]
		public override unsafe void DisplayMessageComposer (string p0)
		{
			if (id_displayMessageComposer_Ljava_lang_String_ == IntPtr.Zero)
				id_displayMessageComposer_Ljava_lang_String_ = JNIEnv.GetMethodID (Intercom.class_ref, "displayMessageComposer", "(Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference before the try. The finally
			// deletes it, so it is released even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_displayMessageComposer_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Overload that takes a TaskStackBuilder. The builder goes in by its handle, so, unlike
		/// the string overloads, nothing is allocated here or freed afterwards.
		/// </summary>
		[Register ("handlePushMessage", "(Landroid/app/TaskStackBuilder;)V", "GetHandlePushMessage_Landroid_app_TaskStackBuilder_Handler")]
		public override unsafe void HandlePushMessage (global::Android.App.TaskStackBuilder p0)
		{
			if (id_handlePushMessage_Landroid_app_TaskStackBuilder_ == IntPtr.Zero)
				id_handlePushMessage_Landroid_app_TaskStackBuilder_ = JNIEnv.GetMethodID (Intercom.class_ref, "handlePushMessage", "(Landroid/app/TaskStackBuilder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_handlePushMessage_Landroid_app_TaskStackBuilder_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Single-argument logEvent. Only the event name crosses to Java, as a local string
		/// reference that this method creates and deletes.
		/// </summary>
		[Register ("logEvent", "(Ljava/lang/String;)V", "GetLogEvent_Ljava_lang_String_Handler")]
		public override unsafe void LogEvent (string p0)
		{
			if (id_logEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (Intercom.class_ref, "logEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("logEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public override unsafe void LogEvent (string p0, global::System.Collections.Generic.IDictionary<string, object> p1)
		{
			if (id_logEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (Intercom.class_ref, "logEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle turns the managed dictionary into a Java Map local reference. This
			// method owns that reference until the DeleteLocalRef in the finally.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p1);
			try {
				// Slots follow the order of the JNI signature, String then Map. Swapping them
				// would give Java a Map where it expects the event name.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				// Both references are released on every exit, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("openGcmMessage", "(Landroid/app/TaskStackBuilder;)V", "GetOpenGcmMessage_Landroid_app_TaskStackBuilder_Handler")]
		public override unsafe void OpenGcmMessage (global::Android.App.TaskStackBuilder p0)
		{
			if (id_openGcmMessage_Landroid_app_TaskStackBuilder_ == IntPtr.Zero)
				id_openGcmMessage_Landroid_app_TaskStackBuilder_ = JNIEnv.GetMethodID (Intercom.class_ref, "openGcmMessage", "(Landroid/app/TaskStackBuilder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_openGcmMessage_Landroid_app_TaskStackBuilder_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The Registration wrapper is passed by handle, so any fields it carries reach Java only
		/// as they stand on the Java side.
		/// </summary>
		[Register ("registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V", "GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler")]
		public override unsafe void RegisterIdentifiedUser (global::IO.Intercom.Android.Sdk.Identity.Registration p0)
		{
			if (id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == IntPtr.Zero)
				id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNIEnv.GetMethodID (Intercom.class_ref, "registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_, __args);
			} finally {
			}
		}

		[Register ("removeUnreadConversationCountListener", "(Lio/intercom/android/sdk/UnreadConversationCountListener;)V", "GetRemoveUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_Handler")]
		public override unsafe void RemoveUnreadConversationCountListener (global::IO.Intercom.Android.Sdk.IUnreadConversationCountListener p0)
		{
			if (id_removeUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_ == IntPtr.Zero)
				id_removeUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_ = JNIEnv.GetMethodID (Intercom.class_ref, "removeUnreadConversationCountListener", "(Lio/intercom/android/sdk/UnreadConversationCountListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_removeUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The Visibility value is a Java enum constant wrapped in a managed object, so its handle
		/// fills the argument slot directly.
		/// </summary>
		[Register ("setInAppMessageVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V", "GetSetInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
		public override unsafe void SetInAppMessageVisibility (global::IO.Intercom.Android.Sdk.Intercom.Visibility p0)
		{
			if (id_setInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ == IntPtr.Zero)
				id_setInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ = JNIEnv.GetMethodID (Intercom.class_ref, "setInAppMessageVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_, __args);
			} finally {
			}
		}

		[Register ("setLauncherVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V", "GetSetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
		public override unsafe void SetLauncherVisibility (global::IO.Intercom.Android.Sdk.Intercom.Visibility p0)
		{
			if (id_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ == IntPtr.Zero)
				id_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ = JNIEnv.GetMethodID (Intercom.class_ref, "setLauncherVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_, __args);
			} finally {
			}
		}

		[Register ("setSecureMode", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSecureMode_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void SetSecureMode (string p0, string p1)
		{
			if (id_setSecureMode_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSecureMode_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (Intercom.class_ref, "setSecureMode", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two separate local strings are created before the try. The finally deletes each of
			// them, so neither outlives the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Order matches the signature (String, String): p0 is the first Java argument and
				// p1 the second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_setSecureMode_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("updateUser", "(Ljava/util/Map;)V", "GetUpdateUser_Ljava_util_Map_Handler")]
		public override unsafe void UpdateUser (global::System.Collections.Generic.IDictionary<string, object> p0)
		{
			if (id_updateUser_Ljava_util_Map_ == IntPtr.Zero)
				id_updateUser_Ljava_util_Map_ = JNIEnv.GetMethodID (Intercom.class_ref, "updateUser", "(Ljava/util/Map;)V");
			// The dictionary becomes a Java Map local reference, which is released once updateUser
			// returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_updateUser_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
