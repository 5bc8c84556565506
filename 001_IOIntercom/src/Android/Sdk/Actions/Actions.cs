/*
 * Binds the Java Actions class, whose static factory methods each return an Action. Each binding
 * resolves its static method ID once, calls it on the class and wraps the resulting local
 * reference. The public constructor creates a fresh Java Actions instance for a managed object.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Actions']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/actions/Actions", DoNotGenerateAcw=true)]
	public class Actions : global::Java.Lang.Object
	{
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/actions/Actions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Actions); }
		}

		protected Actions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Creates the Java peer in two steps. The base receives a zero handle, so no Java object
		/// is attached yet. If Handle is already non-zero when the body runs, a peer exists and
		/// nothing more is created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Actions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own registered Java type, so
				// creation goes by the managed type and the ()V signature. Only an exact Actions
				// uses the cached <init> method ID on the Java Actions class.
				if (GetType () != typeof (Actions)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_composerOpened;
		/// <summary>
		/// Static calls need no virtual or nonvirtual split. The method ID is cached on first use,
		/// the call is made on class_ref, and TransferLocalRef makes the returned Action own the
		/// local reference. InboxOpened and Reset repeat these steps.
		/// </summary>
		[Register ("composerOpened", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action ComposerOpened ()
		{
			if (id_composerOpened == IntPtr.Zero)
				id_composerOpened = JNIEnv.GetStaticMethodID (class_ref, "composerOpened", "()Lio/intercom/android/sdk/actions/Action;");
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_composerOpened), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_conversationOpened_Ljava_lang_String_;

		static IntPtr id_inboxOpened;
		[Register ("inboxOpened", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action InboxOpened ()
		{
			if (id_inboxOpened == IntPtr.Zero)
				id_inboxOpened = JNIEnv.GetStaticMethodID (class_ref, "inboxOpened", "()Lio/intercom/android/sdk/actions/Action;");
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_inboxOpened), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_newConversationSuccess_Ljava_lang_String_;

		static IntPtr id_reset;
		[Register ("reset", "()Lio/intercom/android/sdk/actions/Action;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetStaticMethodID (class_ref, "reset", "()Lio/intercom/android/sdk/actions/Action;");
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_reset), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
