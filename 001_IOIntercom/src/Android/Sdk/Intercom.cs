/*
 * Binds the Java Intercom SDK class to .NET over JNI, with calls going both ways. Client,
 * Initialize and the Gone and Visible getters look up a JNI method or field ID once and cache it
 * in a static field. They then call into Java through the class reference that class_ref resolves.
 * The abstract instance members carry Register attributes that pair a Java method name and
 * signature with a connector. For a managed subclass, the runtime asks each connector for a cached
 * delegate to an n_ method, which wraps the incoming JNI handles as managed objects and calls the
 * managed override. Handles passed in from Java are borrowed (DoNotTransfer), while references
 * returned by Java calls are taken over (TransferLocalRef) or deleted in a finally block.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/Intercom", DoNotGenerateAcw=true)]
	public abstract partial class Intercom : global::Java.Lang.Object
	{
		/// <summary>
		/// Registered under the Java field name GCM_RECEIVER; as a C# const its text is compiled
		/// into every caller rather than read from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("GCM_RECEIVER")]
		public const string GcmReceiver = "intercom_sdk";

	#pragma warning disable 0169
		/// <summary>
		/// JNI field IDs for the Gone and Visible getters, zero until the first call to the
		/// matching getter looks them up.
		/// </summary>
		static IntPtr GONE_jfieldId;
		static IntPtr VISIBLE_jfieldId;
	#pragma warning restore 0169

		[global::Android.Runtime.Register ("GONE")]
		public static global::IO.Intercom.Android.Sdk.Intercom.Visibility Gone {
			get {
				if (GONE_jfieldId == IntPtr.Zero)
					GONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GONE", "Lio/intercom/android/sdk/Intercom$Visibility;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GONE_jfieldId);
				// GetStaticObjectField returns a local reference; TransferLocalRef gives it to the
				// returned wrapper, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Intercom.Visibility> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VISIBLE")]
		public static global::IO.Intercom.Android.Sdk.Intercom.Visibility Visible {
			get {
				if (VISIBLE_jfieldId == IntPtr.Zero)
					VISIBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIBLE", "Lio/intercom/android/sdk/Intercom$Visibility;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIBLE_jfieldId);
				return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Intercom.Visibility> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the global reference to the Java class io/intercom/android/sdk/Intercom once
		/// FindClass has resolved it, and is zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// All static JNI lookups and calls in this class pass through here, so the Java class is
		/// found on first use and reused afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/Intercom", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// maps to, which the Java.Lang.Object base uses when it must tell this type apart from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Intercom); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
		/// reference or leaves it with the caller.
		/// </summary>
		protected Intercom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor &lt;init&gt;()V.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Intercom () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java peer is
			// already attached and creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Intercom is abstract, so any instance is a managed subclass. StartCreateInstance
				// allocates the Java class registered for that subclass, and FinishCreateInstance
				// runs its ()V constructor, giving Java an object whose calls reach the managed
				// overrides.
				if (GetType () != typeof (Intercom)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getUnreadConversationCount callback, built once and kept in a
		/// static field so it stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getUnreadConversationCount;
		/// <summary>
		/// Connector named in the Register attribute on UnreadConversationCount; the runtime calls
		/// it when registering the Java method for a managed subclass and gets the same wrapped
		/// delegate every time.
		/// </summary>
		static Delegate GetGetUnreadConversationCountHandler ()
		{
			// Null only before the first call; later calls return the same delegate object.
			if (cb_getUnreadConversationCount == null)
				cb_getUnreadConversationCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnreadConversationCount);
			return cb_getUnreadConversationCount;
		}

		static int n_GetUnreadConversationCount (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnreadConversationCount;
		}

		/// <summary>
		/// Cached delegate for the addUnreadConversationCountListener callback, whose three IntPtr
		/// parameters are the JNI environment, the receiver and the listener.
		/// </summary>
		static Delegate cb_addUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_;
		static Delegate GetAddUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_Handler ()
		{
			// Same lazy pattern as the connector above: the wrapped delegate is created on first
			// request and cached.
			if (cb_addUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_ == null)
				cb_addUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_);
			return cb_addUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_;
		}

		static void n_AddUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as IUnreadConversationCountListener without taking
			// over Java's reference.
			global::IO.Intercom.Android.Sdk.IUnreadConversationCountListener p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.IUnreadConversationCountListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddUnreadConversationCountListener (p0);
		}

		/// <summary>
		/// Cached JNI ID of the static Java method client().
		/// </summary>
		static IntPtr id_client;
		[global::Android.Runtime.Register ("client", "()Lio/intercom/android/sdk/Intercom;", "")]
		public static global::IO.Intercom.Android.Sdk.Intercom Client ()
		{
			// JNI method IDs stay valid while the class is loaded, so the ID is looked up once and
			// reused on later calls.
			if (id_client == IntPtr.Zero)
				id_client = JNIEnv.GetStaticMethodID (class_ref, "client", "()Lio/intercom/android/sdk/Intercom;");
			try {

				// CallStaticObjectMethod returns a local reference that TransferLocalRef hands to
				// GetObject, so the returned Intercom owns it and no delete is needed here.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (JNIEnv.CallStaticObjectMethod  (class_ref, id_client), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_displayConversationsList;
		static Delegate GetDisplayConversationsListHandler ()
		{
			if (cb_displayConversationsList == null)
				cb_displayConversationsList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisplayConversationsList);
			return cb_displayConversationsList;
		}

		/// <summary>
		/// Called from Java with only the receiver, so mapping native__this is the whole conversion
		/// before the managed DisplayConversationsList runs.
		/// </summary>
		static void n_DisplayConversationsList (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplayConversationsList ();
		}

		/// <summary>
		/// Kept apart from the cache for the String overload below, since Register binds
		/// displayMessageComposer with signatures ()V and (Ljava/lang/String;)V as two Java
		/// methods.
		/// </summary>
		static Delegate cb_displayMessageComposer;
		static Delegate GetDisplayMessageComposerHandler ()
		{
			if (cb_displayMessageComposer == null)
				cb_displayMessageComposer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisplayMessageComposer);
			return cb_displayMessageComposer;
		}

		static void n_DisplayMessageComposer (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplayMessageComposer ();
		}

		/// <summary>
		/// Cached delegate for the String overload, whose extra IntPtr carries the Java string
		/// handle.
		/// </summary>
		static Delegate cb_displayMessageComposer_Ljava_lang_String_;
		static Delegate GetDisplayMessageComposer_Ljava_lang_String_Handler ()
		{
			if (cb_displayMessageComposer_Ljava_lang_String_ == null)
				cb_displayMessageComposer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DisplayMessageComposer_Ljava_lang_String_);
			return cb_displayMessageComposer_Ljava_lang_String_;
		}

		static void n_DisplayMessageComposer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString builds a .NET string from the Java string handle and leaves the reference
			// with Java (DoNotTransfer).
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisplayMessageComposer (p0);
		}

		static Delegate cb_displayMessenger;
		static Delegate GetDisplayMessengerHandler ()
		{
			if (cb_displayMessenger == null)
				cb_displayMessenger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisplayMessenger);
			return cb_displayMessenger;
		}

		static void n_DisplayMessenger (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The receiver mapping resolves to the managed subclass instance, so DisplayMessenger
			// dispatches to its override.
			__this.DisplayMessenger ();
		}

		/// <summary>
		/// handlePushMessage has a no-argument form here and a TaskStackBuilder form below, each
		/// with its own cached delegate.
		/// </summary>
		static Delegate cb_handlePushMessage;
		static Delegate GetHandlePushMessageHandler ()
		{
			if (cb_handlePushMessage == null)
				cb_handlePushMessage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HandlePushMessage);
			return cb_handlePushMessage;
		}

		/// <summary>
		/// The no-argument push handler maps only the receiver before calling HandlePushMessage.
		/// </summary>
		static void n_HandlePushMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandlePushMessage ();
		}

		static Delegate cb_handlePushMessage_Landroid_app_TaskStackBuilder_;
		static Delegate GetHandlePushMessage_Landroid_app_TaskStackBuilder_Handler ()
		{
			if (cb_handlePushMessage_Landroid_app_TaskStackBuilder_ == null)
				cb_handlePushMessage_Landroid_app_TaskStackBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandlePushMessage_Landroid_app_TaskStackBuilder_);
			return cb_handlePushMessage_Landroid_app_TaskStackBuilder_;
		}

		static void n_HandlePushMessage_Landroid_app_TaskStackBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TaskStackBuilder handle is wrapped as the Android.App.TaskStackBuilder binding
			// type before the override receives it.
			global::Android.App.TaskStackBuilder p0 = global::Java.Lang.Object.GetObject<global::Android.App.TaskStackBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandlePushMessage (p0);
		}

		static Delegate cb_hideMessenger;
		static Delegate GetHideMessengerHandler ()
		{
			if (cb_hideMessenger == null)
				cb_hideMessenger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideMessenger);
			return cb_hideMessenger;
		}

		/// <summary>
		/// Maps the receiver and calls HideMessenger on the managed subclass.
		/// </summary>
		static void n_HideMessenger (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideMessenger ();
		}

		/// <summary>
		/// Cached JNI ID of the static Java initialize(Application, String, String) method.
		/// </summary>
		static IntPtr id_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Starts the SDK for the app with its API key (p1) and Intercom app id (p2); call it once,
		/// before Client ().
		/// </summary>
		[Register ("initialize", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Initialize (global::Android.App.Application p0, string p1, string p2)
		{
			if (id_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)V");
			// Each string becomes a new JNI local reference before the try, so the finally block
			// can delete both whether or not the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// stackalloc puts the three JValue slots on the stack, which is why the method is
				// unsafe. The slots follow the signature order, the Application and then the two
				// strings, with the Application passed by its JNI handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// JNI allows only a limited number of local references per frame, and a managed
				// thread that never returns to Java does not free them, so they are deleted here.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for logEvent with a name only; the form that also takes a Map has its
		/// own below.
		/// </summary>
		static Delegate cb_logEvent_Ljava_lang_String_;
		static Delegate GetLogEvent_Ljava_lang_String_Handler ()
		{
			if (cb_logEvent_Ljava_lang_String_ == null)
				cb_logEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogEvent_Ljava_lang_String_);
			return cb_logEvent_Ljava_lang_String_;
		}

		static void n_LogEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0);
		}

		static Delegate cb_logEvent_Ljava_lang_String_Ljava_util_Map_;
		static Delegate GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_logEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_logEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_logEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Java passes the event name and the Map as two handles after the receiver, and they are
		/// converted in that order.
		/// </summary>
		static void n_LogEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle exposes the Java Map as IDictionary<string, object>,
			// borrowing the reference rather than taking it over.
			global::System.Collections.Generic.IDictionary<string, object> p1 = global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0, p1);
		}

		/// <summary>
		/// openGcmMessage, like handlePushMessage, comes in a no-argument form and a
		/// TaskStackBuilder form, bound as two Java methods with separate connectors.
		/// </summary>
		static Delegate cb_openGcmMessage;
		static Delegate GetOpenGcmMessageHandler ()
		{
			if (cb_openGcmMessage == null)
				cb_openGcmMessage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenGcmMessage);
			return cb_openGcmMessage;
		}

		static void n_OpenGcmMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenGcmMessage ();
		}

		static Delegate cb_openGcmMessage_Landroid_app_TaskStackBuilder_;
		static Delegate GetOpenGcmMessage_Landroid_app_TaskStackBuilder_Handler ()
		{
			if (cb_openGcmMessage_Landroid_app_TaskStackBuilder_ == null)
				cb_openGcmMessage_Landroid_app_TaskStackBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenGcmMessage_Landroid_app_TaskStackBuilder_);
			return cb_openGcmMessage_Landroid_app_TaskStackBuilder_;
		}

		static void n_OpenGcmMessage_Landroid_app_TaskStackBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same TaskStackBuilder mapping as in the handlePushMessage callback, with the
			// reference left to Java.
			global::Android.App.TaskStackBuilder p0 = global::Java.Lang.Object.GetObject<global::Android.App.TaskStackBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenGcmMessage (p0);
		}

		static Delegate cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
		static Delegate GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler ()
		{
			if (cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == null)
				cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_);
			return cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
		}

		static void n_RegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Registration handle is wrapped as the bound Identity.Registration type before
			// the managed override sees it.
			global::IO.Intercom.Android.Sdk.Identity.Registration p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterIdentifiedUser (p0);
		}

		static Delegate cb_registerUnidentifiedUser;
		static Delegate GetRegisterUnidentifiedUserHandler ()
		{
			if (cb_registerUnidentifiedUser == null)
				cb_registerUnidentifiedUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterUnidentifiedUser);
			return cb_registerUnidentifiedUser;
		}

		/// <summary>
		/// registerUnidentifiedUser takes no argument, so only the receiver is mapped.
		/// </summary>
		static void n_RegisterUnidentifiedUser (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterUnidentifiedUser ();
		}

		static Delegate cb_removeUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_;
		static Delegate GetRemoveUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_Handler ()
		{
			if (cb_removeUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_ == null)
				cb_removeUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_);
			return cb_removeUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_;
		}

		static void n_RemoveUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped the same way as in the add callback, so the override gets a
			// managed wrapper for the listener object Java passed.
			global::IO.Intercom.Android.Sdk.IUnreadConversationCountListener p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.IUnreadConversationCountListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveUnreadConversationCountListener (p0);
		}

		static Delegate cb_reset;
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// reset likewise carries only the receiver.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		static Delegate cb_setInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
		static Delegate GetSetInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler ()
		{
			if (cb_setInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ == null)
				cb_setInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_);
			return cb_setInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
		}

		static void n_SetInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Visibility argument, one of the Java enum's constants, is mapped to the nested
			// Visibility wrapper class.
			global::IO.Intercom.Android.Sdk.Intercom.Visibility p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom.Visibility> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInAppMessageVisibility (p0);
		}

		static Delegate cb_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
		static Delegate GetSetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler ()
		{
			if (cb_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ == null)
				cb_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_);
			return cb_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
		}

		static void n_SetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same enum mapping as for SetInAppMessageVisibility, here for the launcher.
			global::IO.Intercom.Android.Sdk.Intercom.Visibility p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom.Visibility> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLauncherVisibility (p0);
		}

		static IntPtr id_setLogLevel_I;
		/// <summary>
		/// Cached delegate for setSecureMode, whose callback takes two Java string handles after
		/// the receiver.
		/// </summary>
		static Delegate cb_setSecureMode_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetSecureMode_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSecureMode_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSecureMode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSecureMode_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSecureMode_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetSecureMode_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are converted in parameter order, p0 then p1, matching the
			// (Ljava/lang/String;Ljava/lang/String;)V signature.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSecureMode (p0, p1);
		}

		static Delegate cb_updateUser_Ljava_util_Map_;
		static Delegate GetUpdateUser_Ljava_util_Map_Handler ()
		{
			if (cb_updateUser_Ljava_util_Map_ == null)
				cb_updateUser_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateUser_Ljava_util_Map_);
			return cb_updateUser_Ljava_util_Map_;
		}

		static void n_UpdateUser_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Intercom __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Map argument is exposed as IDictionary<string, object> through JavaDictionary
			// without taking over its reference.
			global::System.Collections.Generic.IDictionary<string, object> p0 = global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateUser (p0);
		}

		public abstract int UnreadConversationCount {
			[global::Android.Runtime.Register ("getUnreadConversationCount", "()I", "GetGetUnreadConversationCountHandler")]
			get;
		}

		/// <summary>
		/// The abstract members from here on pair a Java name and JNI signature with the connector
		/// above that builds their callback; a subclass's override is what the n_ method ends up
		/// calling.
		/// </summary>
		[global::Android.Runtime.Register ("addUnreadConversationCountListener", "(Lio/intercom/android/sdk/UnreadConversationCountListener;)V", "GetAddUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_Handler")]
		public abstract void AddUnreadConversationCountListener (global::IO.Intercom.Android.Sdk.IUnreadConversationCountListener p0);

		[global::Android.Runtime.Register ("displayConversationsList", "()V", "GetDisplayConversationsListHandler")]
		public abstract void DisplayConversationsList ();

		[global::Android.Runtime.Register ("displayMessageComposer", "()V", "GetDisplayMessageComposerHandler")]
		public abstract void DisplayMessageComposer ();

		/// <summary>
		/// Same Java name as the overload above, told apart by its (Ljava/lang/String;)V signature
		/// and its own connector.
		/// </summary>
		[global::Android.Runtime.Register ("displayMessageComposer", "(Ljava/lang/String;)V", "GetDisplayMessageComposer_Ljava_lang_String_Handler")]
		public abstract void DisplayMessageComposer (string p0);

		[global::Android.Runtime.Register ("displayMessenger", "()V", "GetDisplayMessengerHandler")]
		public abstract void DisplayMessenger ();

		[global::Android.Runtime.Register ("handlePushMessage", "()V", "GetHandlePushMessageHandler")]
		public abstract void HandlePushMessage ();

		[global::Android.Runtime.Register ("handlePushMessage", "(Landroid/app/TaskStackBuilder;)V", "GetHandlePushMessage_Landroid_app_TaskStackBuilder_Handler")]
		public abstract void HandlePushMessage (global::Android.App.TaskStackBuilder p0);

		[global::Android.Runtime.Register ("hideMessenger", "()V", "GetHideMessengerHandler")]
		public abstract void HideMessenger ();

		[global::Android.Runtime.Register ("logEvent", "(Ljava/lang/String;)V", "GetLogEvent_Ljava_lang_String_Handler")]
		public abstract void LogEvent (string p0);

		/// <summary>
		/// The Java Map parameter surfaces as IDictionary&lt;string, object&gt;, converted by the
		/// matching n_ method.
		/// </summary>
		[global::Android.Runtime.Register ("logEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public abstract void LogEvent (string p0, global::System.Collections.Generic.IDictionary<string, object> p1);

		[global::Android.Runtime.Register ("openGcmMessage", "()V", "GetOpenGcmMessageHandler")]
		public abstract void OpenGcmMessage ();

		[global::Android.Runtime.Register ("openGcmMessage", "(Landroid/app/TaskStackBuilder;)V", "GetOpenGcmMessage_Landroid_app_TaskStackBuilder_Handler")]
		public abstract void OpenGcmMessage (global::Android.App.TaskStackBuilder p0);

		/// <summary>
		/// The Registration parameter uses the bound type from the Identity namespace, matching the
		/// Java signature's io/intercom/android/sdk/identity/Registration.
		/// </summary>
		[global::Android.Runtime.Register ("registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V", "GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler")]
		public abstract void RegisterIdentifiedUser (global::IO.Intercom.Android.Sdk.Identity.Registration p0);

		[global::Android.Runtime.Register ("registerUnidentifiedUser", "()V", "GetRegisterUnidentifiedUserHandler")]
		public abstract void RegisterUnidentifiedUser ();

		[global::Android.Runtime.Register ("removeUnreadConversationCountListener", "(Lio/intercom/android/sdk/UnreadConversationCountListener;)V", "GetRemoveUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_Handler")]
		public abstract void RemoveUnreadConversationCountListener (global::IO.Intercom.Android.Sdk.IUnreadConversationCountListener p0);

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public abstract void Reset ();

		/// <summary>
		/// Takes one of the constants from the Gone or Visible getters; the Java signature names
		/// the nested type as Intercom$Visibility.
		/// </summary>
		[global::Android.Runtime.Register ("setInAppMessageVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V", "GetSetInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
		public abstract void SetInAppMessageVisibility (global::IO.Intercom.Android.Sdk.Intercom.Visibility p0);

		[global::Android.Runtime.Register ("setLauncherVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V", "GetSetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
		public abstract void SetLauncherVisibility (global::IO.Intercom.Android.Sdk.Intercom.Visibility p0);

		/// <summary>
		/// Both strings cross as Java String handles and are converted by
		/// n_SetSecureMode_Ljava_lang_String_Ljava_lang_String_ in order.
		/// </summary>
		[global::Android.Runtime.Register ("setSecureMode", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSecureMode_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void SetSecureMode (string p0, string p1);

		/// <summary>
		/// Overrides receive the Java map through JavaDictionary, as converted in
		/// n_UpdateUser_Ljava_util_Map_.
		/// </summary>
		[global::Android.Runtime.Register ("updateUser", "(Ljava/util/Map;)V", "GetUpdateUser_Ljava_util_Map_Handler")]
		public abstract void UpdateUser (global::System.Collections.Generic.IDictionary<string, object> p0);


		/// <summary>
		/// Weak reference to the listener implementor shared by the UnreadConversationCountEvent
		/// add and remove accessors; being weak, it does not by itself keep the implementor alive.
		/// </summary>
		global::System.WeakReference weak_implementor_AddUnreadConversationCountListener;
	}

}
