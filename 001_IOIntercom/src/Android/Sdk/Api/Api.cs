/*
 * Lets managed code call the methods of an existing Java API class through JNI, and lets Java call
 * back into managed overrides of them. Each Java method has a managed virtual member that resolves
 * and caches its JNI method ID, packs its arguments into JValue slots in signature order, calls
 * into Java and deletes every local reference it created. For the return path, a static n_
 * trampoline and a Get...Handler connector give Java a delegate that reaches the managed override.
 * Class references, method IDs and delegates are kept in static fields on first use, so only the
 * first call of each method pays for the lookup. The nested interface and its invoker let a Java
 * object implementing Api$Provider hand back an Api instance to managed code.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace IO.Intercom.Android.Sdk.Api {
[Register ("io/intercom/android/sdk/api/Api", DoNotGenerateAcw=true)]
public partial class Api : global::Java.Lang.Object {

	/// <summary>
	/// JNI class reference shared by every method ID lookup in the type. It stays zero until
	/// class_ref is first read, and is written only there.
	/// </summary>
	internal static IntPtr java_class_handle;

	/// <summary>
	/// Each cb_ field holds the delegate that Java invokes for one method once a managed subclass
	/// overrides it, built on first request by the matching Get...Handler. Each id_ field holds
	/// that method's JNI method ID, zero until the first managed call resolves it. The suffix
	/// spells the JNI signature, so overloads would get separate fields.
	/// </summary>
	static Delegate cb_isSynchronous;
	/// <summary>
	/// Nonzero only after the first read of IsSynchronous; later reads reuse it.
	/// </summary>
	static IntPtr id_isSynchronous;
	static Delegate cb_attachmentReply_Ljava_lang_String_IILjava_lang_String_;
	static IntPtr id_attachmentReply_Ljava_lang_String_IILjava_lang_String_;
	static Delegate cb_getConversation_Ljava_lang_String_;
	static IntPtr id_getConversation_Ljava_lang_String_;
	static Delegate cb_getInbox;
	static IntPtr id_getInbox;
	/// <summary>
	/// The trailing J in this name is the JNI code for a Java long argument.
	/// </summary>
	static Delegate cb_getInboxBefore_J;
	static IntPtr id_getInboxBefore_J;
	static Delegate cb_getUnreadConversations;
	static IntPtr id_getUnreadConversations;
	/// <summary>
	/// Holds the delegate for the only method here whose second argument is an object implementing
	/// the callback interface rather than a primitive or string.
	/// </summary>
	static Delegate cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_;
	static IntPtr id_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_;
	static Delegate cb_hitTrackingUrl_Ljava_lang_String_;
	static IntPtr id_hitTrackingUrl_Ljava_lang_String_;
	static Delegate cb_logEvent_Ljava_lang_String_Ljava_util_Map_;
	static IntPtr id_logEvent_Ljava_lang_String_Ljava_util_Map_;
	static Delegate cb_markConversationAsDismissed_Ljava_lang_String_;
	static IntPtr id_markConversationAsDismissed_Ljava_lang_String_;
	static Delegate cb_markConversationAsRead_Ljava_lang_String_;
	static IntPtr id_markConversationAsRead_Ljava_lang_String_;
	static Delegate cb_ping;
	static IntPtr id_ping;
	static Delegate cb_reactToConversation_Ljava_lang_String_I;
	static IntPtr id_reactToConversation_Ljava_lang_String_I;
	static Delegate cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
	static IntPtr id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
	static Delegate cb_registerUnidentifiedUser;
	static IntPtr id_registerUnidentifiedUser;
	static Delegate cb_removeGcmDeviceToken_Ljava_lang_String_;
	static IntPtr id_removeGcmDeviceToken_Ljava_lang_String_;
	static Delegate cb_retriableUpdateUser_Ljava_util_Map_Ljava_lang_String_;
	static IntPtr id_retriableUpdateUser_Ljava_util_Map_Ljava_lang_String_;
	static Delegate cb_setDeviceToken_Ljava_lang_String_;
	static IntPtr id_setDeviceToken_Ljava_lang_String_;
	static Delegate cb_startNewAttachmentConversation_IILjava_lang_String_;
	static IntPtr id_startNewAttachmentConversation_IILjava_lang_String_;
	static Delegate cb_startNewConversation_Ljava_lang_String_ILjava_lang_String_;
	static IntPtr id_startNewConversation_Ljava_lang_String_ILjava_lang_String_;
	static Delegate cb_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
	static IntPtr id_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
	static Delegate cb_updateMaxRequests;
	static IntPtr id_updateMaxRequests;
	static Delegate cb_updateUser_Ljava_util_Map_;
	static IntPtr id_updateUser_Ljava_util_Map_;

	/// <summary>
	/// The only constructor wraps a Java object that already exists instead of creating one.
	/// transfer tells the base class whether it takes over the incoming reference (for example
	/// TransferLocalRef) or leaves it with the caller (DoNotTransfer). GetObject in the n_
	/// trampolines creates peers through this constructor when none exists yet.
	/// </summary>
	protected Api (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The FindClass overload taking a ref field searches only while java_class_handle is zero and
	/// stores the result there, so later reads are just a field load.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("io/intercom/android/sdk/api/Api", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType mark where the Java class ends and this managed type
	/// begins. Every method below compares GetType() with ThresholdType to choose between a virtual
	/// and a non-virtual Java call.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (Api); }
	}

	/// <summary>
	/// Connector named by the Register attribute on IsSynchronous. The runtime calls it when a
	/// managed subclass overrides the member, to get the delegate it registers as the native body
	/// of the Java method. JNINativeWrapper.CreateDelegate wraps n_IsSynchronous so that a managed
	/// exception inside it is handled at the JNI boundary instead of unwinding through Java frames.
	/// </summary>
	static Delegate GetIsSynchronousHandler ()
	{
		if (cb_isSynchronous == null)
			cb_isSynchronous = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSynchronous);
		return cb_isSynchronous;
	}

	/// <summary>
	/// Java-to-managed trampoline. It finds the managed peer of the Java receiver without taking
	/// ownership of the reference Java passed in (DoNotTransfer). It then reads the virtual
	/// property, so the subclass override decides the boolean that goes back to Java.
	/// </summary>
	static bool n_IsSynchronous (IntPtr jnienv, IntPtr native__this)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.IsSynchronous;
	}

	/// <summary>
	/// ()Z is the JNI signature of a method with no arguments returning a Java boolean, which maps
	/// straight to the C# bool.
	/// </summary>
	protected virtual bool IsSynchronous {
		[Register ("isSynchronous", "()Z", "GetIsSynchronousHandler")]
		get {
			// A method ID stays valid while its class is loaded, so resolving it once into a
			// static is enough. Two threads racing here would both look up the same ID and store
			// the same value.
			if (id_isSynchronous == IntPtr.Zero)
				id_isSynchronous = JNIEnv.GetMethodID (class_ref, "isSynchronous", "()Z");
			try {
				// For an exact Api, a normal virtual call lets a Java subclass override run. For a
				// managed subclass, the call is non-virtual against ThresholdClass so the Java
				// base implementation runs. A virtual call there would reach the Java side of the
				// managed override, go back through n_IsSynchronous and recurse without end. The
				// ID in the non-virtual branch is looked up on every call, not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSynchronous);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSynchronous", "()Z"));
			} finally {
			}
		}
	}

	/// <summary>
	/// The delegate type lists the JNIEnv and receiver pointers first, then one parameter per Java
	/// argument. The two strings arrive as IntPtr handles and the two ints as plain int, matching
	/// (String, int, int, String).
	/// </summary>
	static Delegate GetAttachmentReply_Ljava_lang_String_IILjava_lang_String_Handler ()
	{
		if (cb_attachmentReply_Ljava_lang_String_IILjava_lang_String_ == null)
			cb_attachmentReply_Ljava_lang_String_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_AttachmentReply_Ljava_lang_String_IILjava_lang_String_);
		return cb_attachmentReply_Ljava_lang_String_IILjava_lang_String_;
	}

	/// <summary>
	/// Each Java string handle is copied into a managed string before the override runs.
	/// DoNotTransfer leaves those local references with Java, which frees them when the native call
	/// returns.
	/// </summary>
	static void n_AttachmentReply_Ljava_lang_String_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
		__this.AttachmentReply (p0, p1, p2, p3);
	}

	/// <summary>
	/// (Ljava/lang/String;IILjava/lang/String;)V means string, int, int, string, returning void;
	/// the JValue slots below must follow exactly that order.
	/// </summary>
	[Register ("attachmentReply", "(Ljava/lang/String;IILjava/lang/String;)V", "GetAttachmentReply_Ljava_lang_String_IILjava_lang_String_Handler")]
	public virtual unsafe void AttachmentReply (string p0, int p1, int p2, string p3)
	{
		if (id_attachmentReply_Ljava_lang_String_IILjava_lang_String_ == IntPtr.Zero)
			id_attachmentReply_Ljava_lang_String_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "attachmentReply", "(Ljava/lang/String;IILjava/lang/String;)V");
		// NewString makes JNI local references. The finally deletes both whether or not the Java
		// call throws, so repeated calls on a long-lived thread do not fill the local reference
		// table.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p3 = JNIEnv.NewString (p3);
		try {
			// stackalloc keeps the argument array on the stack only for this call, which is why
			// the method is marked unsafe. The count, four, must equal the number of Java
			// parameters or Java would read past the array.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);

			// Same virtual versus non-virtual choice as in IsSynchronous, here passing the
			// argument array.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_attachmentReply_Ljava_lang_String_IILjava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attachmentReply", "(Ljava/lang/String;IILjava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
		}
	}

	/// <summary>
	/// Connector for getConversation. Its delegate takes one IntPtr after the receiver, for the
	/// single string argument.
	/// </summary>
	static Delegate GetGetConversation_Ljava_lang_String_Handler ()
	{
		if (cb_getConversation_Ljava_lang_String_ == null)
			cb_getConversation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetConversation_Ljava_lang_String_);
		return cb_getConversation_Ljava_lang_String_;
	}

	/// <summary>
	/// The string is converted before the override is called, so the override never touches the raw
	/// JNI handle.
	/// </summary>
	static void n_GetConversation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.GetConversation (p0);
	}

	[Register ("getConversation", "(Ljava/lang/String;)V", "GetGetConversation_Ljava_lang_String_Handler")]
	public virtual unsafe void GetConversation (string p0)
	{
		// Resolved against class_ref, the Api class itself, even when this object is a managed
		// subclass; the non-virtual branch below resolves against ThresholdClass instead.
		if (id_getConversation_Ljava_lang_String_ == IntPtr.Zero)
			id_getConversation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getConversation", "(Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			// Even a single argument goes through a JValue array, because the JNI call overloads
			// take the arguments as one pointer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getConversation_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversation", "(Ljava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Connector for getInbox. With no Java arguments the delegate has only the JNIEnv and receiver
	/// parameters.
	/// </summary>
	static Delegate GetGetInboxHandler ()
	{
		if (cb_getInbox == null)
			cb_getInbox = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetInbox);
		return cb_getInbox;
	}

	static void n_GetInbox (IntPtr jnienv, IntPtr native__this)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.GetInbox ();
	}

	/// <summary>
	/// getInbox takes no arguments, so no JValue array or local references are needed and the
	/// argument-free call overloads are used.
	/// </summary>
	[Register ("getInbox", "()V", "GetGetInboxHandler")]
	public virtual void GetInbox ()
	{
		if (id_getInbox == IntPtr.Zero)
			id_getInbox = JNIEnv.GetMethodID (class_ref, "getInbox", "()V");
		// The finally has nothing to release because this call creates no JNI references.
		try {
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getInbox);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInbox", "()V"));
		} finally {
		}
	}

	/// <summary>
	/// The delegate takes a C# long for the Java long argument (JNI code J); both are 64-bit, so
	/// the value passes through unchanged.
	/// </summary>
	static Delegate GetGetInboxBefore_JHandler ()
	{
		if (cb_getInboxBefore_J == null)
			cb_getInboxBefore_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetInboxBefore_J);
		return cb_getInboxBefore_J;
	}

	static void n_GetInboxBefore_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.GetInboxBefore (p0);
	}

	/// <summary>
	/// (J)V: one Java long, no result.
	/// </summary>
	[Register ("getInboxBefore", "(J)V", "GetGetInboxBefore_JHandler")]
	public virtual unsafe void GetInboxBefore (long p0)
	{
		if (id_getInboxBefore_J == IntPtr.Zero)
			id_getInboxBefore_J = JNIEnv.GetMethodID (class_ref, "getInboxBefore", "(J)V");
		try {
			// A primitive goes straight into the JValue slot with no reference to create, which is
			// why the finally below is empty.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getInboxBefore_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInboxBefore", "(J)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Connector for getUnreadConversations, the same argument-free delegate shape as getInbox.
	/// </summary>
	static Delegate GetGetUnreadConversationsHandler ()
	{
		if (cb_getUnreadConversations == null)
			cb_getUnreadConversations = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetUnreadConversations);
		return cb_getUnreadConversations;
	}

	static void n_GetUnreadConversations (IntPtr jnienv, IntPtr native__this)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.GetUnreadConversations ();
	}

	[Register ("getUnreadConversations", "()V", "GetGetUnreadConversationsHandler")]
	public virtual void GetUnreadConversations ()
	{
		// Same cached lookup and dispatch as GetInbox, with no arguments to marshal.
		if (id_getUnreadConversations == IntPtr.Zero)
			id_getUnreadConversations = JNIEnv.GetMethodID (class_ref, "getUnreadConversations", "()V");
		try {
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getUnreadConversations);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnreadConversations", "()V"));
		} finally {
		}
	}

	/// <summary>
	/// The delegate carries two IntPtr arguments after the receiver: the string handle and the
	/// handle of the callback object.
	/// </summary>
	static Delegate GetGetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_Handler ()
	{
		if (cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ == null)
			cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_);
		return cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_;
	}

	/// <summary>
	/// Unlike the string-only trampolines, this one must also turn the second handle into a managed
	/// object before calling the override.
	/// </summary>
	static void n_GetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// GetObject returns a managed object implementing ICallback for the handle, without taking
		// ownership of the reference Java passed in.
		global::IO.Intercom.Okhttp3.ICallback p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.GetVideo (p0, p1);
	}

	/// <summary>
	/// (Ljava/lang/String;Lio/intercom/okhttp3/Callback;)V: a string and a callback object, no
	/// result.
	/// </summary>
	[Register ("getVideo", "(Ljava/lang/String;Lio/intercom/okhttp3/Callback;)V", "GetGetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_Handler")]
	public virtual unsafe void GetVideo (string p0, global::IO.Intercom.Okhttp3.ICallback p1)
	{
		if (id_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ == IntPtr.Zero)
			id_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ = JNIEnv.GetMethodID (class_ref, "getVideo", "(Ljava/lang/String;Lio/intercom/okhttp3/Callback;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The callback goes through JValue's IJavaObject constructor, which uses the object's
			// existing handle. No new local reference is made for it, so only native_p0 is deleted
			// below.
			__args [1] = new JValue (p1);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideo", "(Ljava/lang/String;Lio/intercom/okhttp3/Callback;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Connector for hitTrackingUrl, with the same one-string delegate shape as getConversation.
	/// </summary>
	static Delegate GetHitTrackingUrl_Ljava_lang_String_Handler ()
	{
		if (cb_hitTrackingUrl_Ljava_lang_String_ == null)
			cb_hitTrackingUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HitTrackingUrl_Ljava_lang_String_);
		return cb_hitTrackingUrl_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the string and forwards it to the virtual HitTrackingUrl, so a managed override
	/// receives the value.
	/// </summary>
	static void n_HitTrackingUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.HitTrackingUrl (p0);
	}

	[Register ("hitTrackingUrl", "(Ljava/lang/String;)V", "GetHitTrackingUrl_Ljava_lang_String_Handler")]
	public virtual unsafe void HitTrackingUrl (string p0)
	{
		// This method has its own id_ field like every method here, because a method ID depends on
		// the method name as well as the signature.
		if (id_hitTrackingUrl_Ljava_lang_String_ == IntPtr.Zero)
			id_hitTrackingUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hitTrackingUrl", "(Ljava/lang/String;)V");
		// The only reference this method creates; the finally deletes it after the call returns or
		// throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_hitTrackingUrl_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hitTrackingUrl", "(Ljava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// The delegate takes the string handle and the map handle, both as IntPtr.
	/// </summary>
	static Delegate GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
	{
		if (cb_logEvent_Ljava_lang_String_Ljava_util_Map_ == null)
			cb_logEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogEvent_Ljava_lang_String_Ljava_util_Map_);
		return cb_logEvent_Ljava_lang_String_Ljava_util_Map_;
	}

	static void n_LogEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// FromJniHandle presents the incoming java.util.Map handle to the override as an
		// IDictionary<string, object>, leaving ownership of the handle with Java.
		IDictionary<string, object> p1 = JavaDictionary<string, object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.LogEvent (p0, p1);
	}

	/// <summary>
	/// The Java signature needs a java.util.Map, so the managed dictionary parameter must be
	/// converted before the call.
	/// </summary>
	[Register ("logEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
	public virtual unsafe void LogEvent (string p0, global::System.Collections.Generic.IDictionary<string, object> p1)
	{
		if (id_logEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
			id_logEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "logEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		// ToLocalJniHandle turns the managed dictionary into a local reference to a java.util.Map.
		// Like the string reference, it must be deleted in the finally.
		IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p1);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);

			// Slot 0 holds the string and slot 1 the map, matching
			// (Ljava/lang/String;Ljava/util/Map;).
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_Ljava_util_Map_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEvent", "(Ljava/lang/String;Ljava/util/Map;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// Connector for markConversationAsDismissed; its delegate is built once and reused for every
	/// later registration.
	/// </summary>
	static Delegate GetMarkConversationAsDismissed_Ljava_lang_String_Handler ()
	{
		if (cb_markConversationAsDismissed_Ljava_lang_String_ == null)
			cb_markConversationAsDismissed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkConversationAsDismissed_Ljava_lang_String_);
		return cb_markConversationAsDismissed_Ljava_lang_String_;
	}

	/// <summary>
	/// One-string trampoline forwarding to the virtual MarkConversationAsDismissed.
	/// </summary>
	static void n_MarkConversationAsDismissed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.MarkConversationAsDismissed (p0);
	}

	[Register ("markConversationAsDismissed", "(Ljava/lang/String;)V", "GetMarkConversationAsDismissed_Ljava_lang_String_Handler")]
	public virtual unsafe void MarkConversationAsDismissed (string p0)
	{
		if (id_markConversationAsDismissed_Ljava_lang_String_ == IntPtr.Zero)
			id_markConversationAsDismissed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markConversationAsDismissed", "(Ljava/lang/String;)V");
		// The local string reference lives only for this call and is removed in the finally.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_markConversationAsDismissed_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markConversationAsDismissed", "(Ljava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Connector for markConversationAsRead, the same shape as the dismissed variant but with its
	/// own cached delegate.
	/// </summary>
	static Delegate GetMarkConversationAsRead_Ljava_lang_String_Handler ()
	{
		if (cb_markConversationAsRead_Ljava_lang_String_ == null)
			cb_markConversationAsRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkConversationAsRead_Ljava_lang_String_);
		return cb_markConversationAsRead_Ljava_lang_String_;
	}

	static void n_MarkConversationAsRead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.MarkConversationAsRead (p0);
	}

	[Register ("markConversationAsRead", "(Ljava/lang/String;)V", "GetMarkConversationAsRead_Ljava_lang_String_Handler")]
	public virtual unsafe void MarkConversationAsRead (string p0)
	{
		// Shares its signature with markConversationAsDismissed yet keeps a separate ID, since the
		// two IDs name different methods.
		if (id_markConversationAsRead_Ljava_lang_String_ == IntPtr.Zero)
			id_markConversationAsRead_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markConversationAsRead", "(Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_markConversationAsRead_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markConversationAsRead", "(Ljava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Connector for ping, with an argument-free delegate.
	/// </summary>
	static Delegate GetPingHandler ()
	{
		if (cb_ping == null)
			cb_ping = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Ping);
		return cb_ping;
	}

	static void n_Ping (IntPtr jnienv, IntPtr native__this)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Ping ();
	}

	/// <summary>
	/// ()V: no arguments and no result, so the Java call is all this method does after the ID
	/// lookup.
	/// </summary>
	[Register ("ping", "()V", "GetPingHandler")]
	public virtual void Ping ()
	{
		if (id_ping == IntPtr.Zero)
			id_ping = JNIEnv.GetMethodID (class_ref, "ping", "()V");
		try {
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_ping);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ping", "()V"));
		} finally {
		}
	}

	/// <summary>
	/// The delegate takes an IntPtr for the string, then an int, in the order of
	/// (Ljava/lang/String;I).
	/// </summary>
	static Delegate GetReactToConversation_Ljava_lang_String_IHandler ()
	{
		if (cb_reactToConversation_Ljava_lang_String_I == null)
			cb_reactToConversation_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ReactToConversation_Ljava_lang_String_I);
		return cb_reactToConversation_Ljava_lang_String_I;
	}

	/// <summary>
	/// Only the string needs converting; the int arrives ready to use.
	/// </summary>
	static void n_ReactToConversation_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.ReactToConversation (p0, p1);
	}

	[Register ("reactToConversation", "(Ljava/lang/String;I)V", "GetReactToConversation_Ljava_lang_String_IHandler")]
	public virtual unsafe void ReactToConversation (string p0, int p1)
	{
		if (id_reactToConversation_Ljava_lang_String_I == IntPtr.Zero)
			id_reactToConversation_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "reactToConversation", "(Ljava/lang/String;I)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			// Two slots: the string handle first, then the int. Swapping them would pass a number
			// where Java expects an object reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reactToConversation_Ljava_lang_String_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reactToConversation", "(Ljava/lang/String;I)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Connector for registerIdentifiedUser. Its only argument is an object handle, not a string.
	/// </summary>
	static Delegate GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler ()
	{
		if (cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == null)
			cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_);
		return cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
	}

	static void n_RegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Registration handle is mapped to its managed wrapper type with DoNotTransfer,
		// because Java still owns the reference.
		global::IO.Intercom.Android.Sdk.Identity.Registration p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RegisterIdentifiedUser (p0);
	}

	[Register ("registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V", "GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler")]
	public virtual unsafe void RegisterIdentifiedUser (global::IO.Intercom.Android.Sdk.Identity.Registration p0)
	{
		if (id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == IntPtr.Zero)
			id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNIEnv.GetMethodID (class_ref, "registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V");
		try {
			JValue* __args = stackalloc JValue [1];
			// Passed by its existing handle through the IJavaObject constructor, so nothing is
			// created here and nothing needs deleting, which is why the finally is empty.
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Connector for registerUnidentifiedUser, with an argument-free delegate.
	/// </summary>
	static Delegate GetRegisterUnidentifiedUserHandler ()
	{
		if (cb_registerUnidentifiedUser == null)
			cb_registerUnidentifiedUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterUnidentifiedUser);
		return cb_registerUnidentifiedUser;
	}

	static void n_RegisterUnidentifiedUser (IntPtr jnienv, IntPtr native__this)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.RegisterUnidentifiedUser ();
	}

	[Register ("registerUnidentifiedUser", "()V", "GetRegisterUnidentifiedUserHandler")]
	public virtual void RegisterUnidentifiedUser ()
	{
		// Same no-argument lookup and dispatch as Ping.
		if (id_registerUnidentifiedUser == IntPtr.Zero)
			id_registerUnidentifiedUser = JNIEnv.GetMethodID (class_ref, "registerUnidentifiedUser", "()V");
		try {
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_registerUnidentifiedUser);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerUnidentifiedUser", "()V"));
		} finally {
		}
	}

	/// <summary>
	/// Connector for removeGcmDeviceToken, with a one-string delegate.
	/// </summary>
	static Delegate GetRemoveGcmDeviceToken_Ljava_lang_String_Handler ()
	{
		if (cb_removeGcmDeviceToken_Ljava_lang_String_ == null)
			cb_removeGcmDeviceToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveGcmDeviceToken_Ljava_lang_String_);
		return cb_removeGcmDeviceToken_Ljava_lang_String_;
	}

	static void n_RemoveGcmDeviceToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RemoveGcmDeviceToken (p0);
	}

	[Register ("removeGcmDeviceToken", "(Ljava/lang/String;)V", "GetRemoveGcmDeviceToken_Ljava_lang_String_Handler")]
	public virtual unsafe void RemoveGcmDeviceToken (string p0)
	{
		// Resolved once against the Api class; the subclass branch below looks it up again on
		// ThresholdClass each time.
		if (id_removeGcmDeviceToken_Ljava_lang_String_ == IntPtr.Zero)
			id_removeGcmDeviceToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeGcmDeviceToken", "(Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeGcmDeviceToken_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeGcmDeviceToken", "(Ljava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Here the map handle comes first and the string second, as in
	/// (Ljava/util/Map;Ljava/lang/String;).
	/// </summary>
	static Delegate GetRetriableUpdateUser_Ljava_util_Map_Ljava_lang_String_Handler ()
	{
		if (cb_retriableUpdateUser_Ljava_util_Map_Ljava_lang_String_ == null)
			cb_retriableUpdateUser_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetriableUpdateUser_Ljava_util_Map_Ljava_lang_String_);
		return cb_retriableUpdateUser_Ljava_util_Map_Ljava_lang_String_;
	}

	static void n_RetriableUpdateUser_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The values are typed Java.Lang.Object here, unlike the object-valued maps of logEvent
		// and updateUser, matching the managed parameter of RetriableUpdateUser.
		IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.RetriableUpdateUser (p0, p1);
	}

	[Register ("retriableUpdateUser", "(Ljava/util/Map;Ljava/lang/String;)V", "GetRetriableUpdateUser_Ljava_util_Map_Ljava_lang_String_Handler")]
	public virtual unsafe void RetriableUpdateUser (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, string p1)
	{
		if (id_retriableUpdateUser_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
			id_retriableUpdateUser_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retriableUpdateUser", "(Ljava/util/Map;Ljava/lang/String;)V");
		// The map is converted first, then the string. Both are local references, and the finally
		// deletes both.
		IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_retriableUpdateUser_Ljava_util_Map_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retriableUpdateUser", "(Ljava/util/Map;Ljava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// Connector for setDeviceToken, with the one-string delegate shape.
	/// </summary>
	static Delegate GetSetDeviceToken_Ljava_lang_String_Handler ()
	{
		if (cb_setDeviceToken_Ljava_lang_String_ == null)
			cb_setDeviceToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceToken_Ljava_lang_String_);
		return cb_setDeviceToken_Ljava_lang_String_;
	}

	/// <summary>
	/// Forwards the converted string to the virtual SetDeviceToken so a managed override receives
	/// it.
	/// </summary>
	static void n_SetDeviceToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetDeviceToken (p0);
	}

	[Register ("setDeviceToken", "(Ljava/lang/String;)V", "GetSetDeviceToken_Ljava_lang_String_Handler")]
	public virtual unsafe void SetDeviceToken (string p0)
	{
		if (id_setDeviceToken_Ljava_lang_String_ == IntPtr.Zero)
			id_setDeviceToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceToken", "(Ljava/lang/String;)V");
		// One local reference, released in the finally below.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDeviceToken_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceToken", "(Ljava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// The delegate has two ints and then an IntPtr, so here the string comes last.
	/// </summary>
	static Delegate GetStartNewAttachmentConversation_IILjava_lang_String_Handler ()
	{
		if (cb_startNewAttachmentConversation_IILjava_lang_String_ == null)
			cb_startNewAttachmentConversation_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_StartNewAttachmentConversation_IILjava_lang_String_);
		return cb_startNewAttachmentConversation_IILjava_lang_String_;
	}

	static void n_StartNewAttachmentConversation_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.StartNewAttachmentConversation (p0, p1, p2);
	}

	/// <summary>
	/// (IILjava/lang/String;)V: two ints, then a string, no result.
	/// </summary>
	[Register ("startNewAttachmentConversation", "(IILjava/lang/String;)V", "GetStartNewAttachmentConversation_IILjava_lang_String_Handler")]
	public virtual unsafe void StartNewAttachmentConversation (int p0, int p1, string p2)
	{
		if (id_startNewAttachmentConversation_IILjava_lang_String_ == IntPtr.Zero)
			id_startNewAttachmentConversation_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startNewAttachmentConversation", "(IILjava/lang/String;)V");
		// Only the string needs a local reference; the two ints are copied into their slots
		// directly.
		IntPtr native_p2 = JNIEnv.NewString (p2);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startNewAttachmentConversation_IILjava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startNewAttachmentConversation", "(IILjava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

	/// <summary>
	/// The delegate carries string, int, string, so two handles have to be converted in the
	/// trampoline.
	/// </summary>
	static Delegate GetStartNewConversation_Ljava_lang_String_ILjava_lang_String_Handler ()
	{
		if (cb_startNewConversation_Ljava_lang_String_ILjava_lang_String_ == null)
			cb_startNewConversation_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_StartNewConversation_Ljava_lang_String_ILjava_lang_String_);
		return cb_startNewConversation_Ljava_lang_String_ILjava_lang_String_;
	}

	static void n_StartNewConversation_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.StartNewConversation (p0, p1, p2);
	}

	[Register ("startNewConversation", "(Ljava/lang/String;ILjava/lang/String;)V", "GetStartNewConversation_Ljava_lang_String_ILjava_lang_String_Handler")]
	public virtual unsafe void StartNewConversation (string p0, int p1, string p2)
	{
		if (id_startNewConversation_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
			id_startNewConversation_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startNewConversation", "(Ljava/lang/String;ILjava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		// Two strings give two local references, and the finally deletes each of them.
		IntPtr native_p2 = JNIEnv.NewString (p2);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startNewConversation_Ljava_lang_String_ILjava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startNewConversation", "(Ljava/lang/String;ILjava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

	/// <summary>
	/// The delegate has the largest argument list here: three string handles and one int after the
	/// receiver.
	/// </summary>
	static Delegate GetTextReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler ()
	{
		if (cb_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == null)
			cb_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_TextReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_);
		return cb_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
	}

	/// <summary>
	/// The int p2 sits between the second and third strings, so the handles are not contiguous in
	/// the parameter list.
	/// </summary>
	static void n_TextReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
		__this.TextReply (p0, p1, p2, p3);
	}

	[Register ("textReply", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", "GetTextReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler")]
	public virtual unsafe void TextReply (string p0, string p1, int p2, string p3)
	{
		if (id_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
			id_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "textReply", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V");
		// Three local references, one per string, all deleted in the finally after the call.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p3 = JNIEnv.NewString (p3);
		try {
			// Four slots, with the int at index 2, following
			// (Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "textReply", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
		}
	}

	/// <summary>
	/// Connector for updateMaxRequests, with an argument-free delegate.
	/// </summary>
	static Delegate GetUpdateMaxRequestsHandler ()
	{
		if (cb_updateMaxRequests == null)
			cb_updateMaxRequests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateMaxRequests);
		return cb_updateMaxRequests;
	}

	static void n_UpdateMaxRequests (IntPtr jnienv, IntPtr native__this)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.UpdateMaxRequests ();
	}

	[Register ("updateMaxRequests", "()V", "GetUpdateMaxRequestsHandler")]
	public virtual void UpdateMaxRequests ()
	{
		// Same no-argument lookup and dispatch as Ping and GetInbox.
		if (id_updateMaxRequests == IntPtr.Zero)
			id_updateMaxRequests = JNIEnv.GetMethodID (class_ref, "updateMaxRequests", "()V");
		try {
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateMaxRequests);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMaxRequests", "()V"));
		} finally {
		}
	}

	/// <summary>
	/// Connector for updateUser, whose single argument is a map handle.
	/// </summary>
	static Delegate GetUpdateUser_Ljava_util_Map_Handler ()
	{
		if (cb_updateUser_Ljava_util_Map_ == null)
			cb_updateUser_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateUser_Ljava_util_Map_);
		return cb_updateUser_Ljava_util_Map_;
	}

	static void n_UpdateUser_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The map is presented to the override as an IDictionary<string, object>, the same value
		// type as logEvent.
		IDictionary<string, object> p0 = JavaDictionary<string, object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.UpdateUser (p0);
	}

	[Register ("updateUser", "(Ljava/util/Map;)V", "GetUpdateUser_Ljava_util_Map_Handler")]
	public virtual unsafe void UpdateUser (global::System.Collections.Generic.IDictionary<string, object> p0)
	{
		if (id_updateUser_Ljava_util_Map_ == IntPtr.Zero)
			id_updateUser_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "updateUser", "(Ljava/util/Map;)V");
		// The dictionary becomes a local java.util.Map reference that only this call uses, so the
		// finally deletes it.
		IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateUser_Ljava_util_Map_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUser", "(Ljava/util/Map;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Wraps a Java object that implements Api$Provider but has no managed peer. GetObject for
	/// IProvider creates it, via the Register attribute on the interface, so managed code can call
	/// getApi on it.
	/// </summary>
	[Register ("io/intercom/android/sdk/api/Api$Provider", DoNotGenerateAcw=true)]
	internal class IProviderInvoker : global::Java.Lang.Object, Api.IProvider {

		/// <summary>
		/// Unlike Api.class_ref, this class reference is resolved when the type is first
		/// initialized, and it is used only by Validate to check instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/api/Api$Provider");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance. This object owns it
		/// and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_getApi;
		/// <summary>
		/// An instance field because a method ID belongs to the class it was resolved on, and
		/// different instances can have different implementing classes.
		/// </summary>
		IntPtr id_getApi;

		/// <summary>
		/// Validate runs as the base constructor's argument, so a handle of the wrong type throws
		/// before the base class ever wraps it.
		/// </summary>
		public IProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference so it
			// outlives the current JNI frame, and the local one is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the instance's own class rather than the interface, so lookups resolve on the
		/// class that actually implements getApi.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Api.IProviderInvoker); }
		}

		/// <summary>
		/// Returns the managed object for the handle, typed as IProvider; transfer says who owns
		/// the incoming reference.
		/// </summary>
		public static Api.IProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Api.IProvider> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming both the actual Java class and the expected interface
		/// when the handle does not implement Api$Provider; otherwise returns it unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.api.Api.Provider"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class disposes the object handle.
		/// Zeroing the field makes a second Dispose skip the delete instead of freeing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Connector for getApi. It is found through the handler string on the interface property,
		/// which names this invoker type and its assembly.
		/// </summary>
		static Delegate GetGetApiHandler ()
		{
			if (cb_getApi == null)
				cb_getApi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApi);
			return cb_getApi;
		}

		/// <summary>
		/// Reads the Api from the managed implementation and returns a new local reference to it,
		/// which Java receives as the method result.
		/// </summary>
		static IntPtr n_GetApi (IntPtr jnienv, IntPtr native__this)
		{
			Api.IProvider __this = global::Java.Lang.Object.GetObject<Api.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Api);
		}

		/// <summary>
		/// Resolved lazily on the instance's own class, the first time the property is read.
		/// </summary>
		public Api Api {
			get {
				if (id_getApi == IntPtr.Zero)
					id_getApi = JNIEnv.GetMethodID (class_ref, "getApi", "()Lio/intercom/android/sdk/api/Api;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to
				// GetObject, which releases it, so the getter has nothing left to delete. There is
				// no GetType check here, because this invoker only wraps Java implementations.
				return global::Java.Lang.Object.GetObject<Api> (JNIEnv.CallObjectMethod (Handle, id_getApi), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// The third argument names the invoker type that GetObject uses for Java objects of this
	/// interface that have no managed peer.
	/// </summary>
	[Register ("io/intercom/android/sdk/api/Api$Provider", "", "IO.Intercom.Android.Sdk.Api.Api/IProviderInvoker")]
	public interface IProvider : IJavaObject, IDisposable {

		/// <summary>
		/// A read-only property bound to getApi(). Managed implementations provide it, and n_GetApi
		/// passes their value back when Java calls the method.
		/// </summary>
		Api Api {
			[Register ("getApi", "()Lio/intercom/android/sdk/api/Api;", "GetGetApiHandler:IO.Intercom.Android.Sdk.Api.Api/IProviderInvoker, IntercomForXamarinAndroidBase")]
			get;
		}
	}
}
}
