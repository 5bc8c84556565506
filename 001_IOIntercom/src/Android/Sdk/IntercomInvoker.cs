using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk {
	[Register ("io/intercom/android/sdk/Intercom", DoNotGenerateAcw = true)]
	internal partial class IntercomInvoker : Intercom {

		/// <summary>
		/// Method IDs are resolved lazily on first use and cached for the process. A zero value
		/// means "not looked up yet", so each accessor checks before calling JNI.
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
		/// Wraps a Java object of the abstract Intercom type whose concrete class has no managed
		/// binding. The transfer flag decides whether this wrapper takes over the passed JNI
		/// reference.
		/// </summary>
		public IntercomInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Invokers are never subclassed in managed code, so the threshold type is the invoker
		/// itself and calls always dispatch virtually.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IntercomInvoker); }
		}

		public override int UnreadConversationCount {
			[Register ("getUnreadConversationCount", "()I", "GetGetUnreadConversationCountHandler")]
			get {
				// The lookup uses Intercom.class_ref and not the runtime class. That is enough
				// because a method ID from the declaring class is valid on any subclass instance.
				if (id_getUnreadConversationCount == IntPtr.Zero)
					id_getUnreadConversationCount = JNIEnv.GetMethodID (Intercom.class_ref, "getUnreadConversationCount", "()I");
				// The Java int comes back unchanged. No range is enforced on this side.
				return JNIEnv.CallIntMethod (Handle, id_getUnreadConversationCount);
			}
		}

		[Register ("displayConversationsList", "()V", "GetDisplayConversationsListHandler")]
		public override void DisplayConversationsList ()
		{
			if (id_displayConversationsList == IntPtr.Zero)
				id_displayConversationsList = JNIEnv.GetMethodID (Intercom.class_ref, "displayConversationsList", "()V");
			JNIEnv.CallVoidMethod (Handle, id_displayConversationsList);
		}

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
		/// Kept only to bind the deprecated Java method. The managed Obsolete attribute mirrors
		/// that status.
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

	}
}
