/*
 * Exposes a Java enum of event types to C#. Each static property reads one constant of the Java
 * class through JNI, and Values, ValueOf and SafeValueOf call the Java static methods of the same
 * names. Every member looks up its JNI field or method ID on first use, keeps it in a static
 * IntPtr and reuses it. All lookups go through class_ref, whose class reference is cached in
 * java_class_handle. ToJsonObject and ToStringEncodedJsonObject pass a NexusEvent to Java; their
 * n_ callbacks and Get…Handler methods let Java reach a C# override of them. The ThresholdType
 * test decides whether each call dispatches virtually or goes straight to this class's own Java
 * method.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Nexus {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/nexus/NexusEventType", DoNotGenerateAcw=true)]
	public partial class NexusEventType : global::Java.Lang.Enum {

		/// <summary>
		/// Class reference that JNIEnv.FindClass fills in the first time class_ref is read. It
		/// stays IntPtr.Zero until then and is shared by every static member here.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class's class_ref, so every field and method ID in this file is looked up
		/// against this Java enum class rather than java.lang.Enum.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/nexus/NexusEventType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java and C# types this wrapper represents. The
		/// instance methods compare GetType() with ThresholdType to pick a virtual or non-virtual
		/// Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NexusEventType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
		/// reference. Constants are normally obtained through the static properties, Values,
		/// ValueOf or SafeValueOf.
		/// </summary>
		protected NexusEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Field ID for AdminIsTyping. IntPtr.Zero means it has not been looked up yet; after the
		/// first get it is reused for every later read.
		/// </summary>
		static IntPtr AdminIsTyping_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='AdminIsTyping']"
		[Register ("AdminIsTyping")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType AdminIsTyping {
			get {
				// The lookup pairs the field name with the descriptor of this enum type. A rename
				// or type change on the Java side must be copied into both strings, or
				// GetStaticFieldID fails at run time.
				if (AdminIsTyping_jfieldId == IntPtr.Zero)
					AdminIsTyping_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AdminIsTyping", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				// The constant is read from Java on every get rather than cached, so each access
				// costs one JNI static field read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AdminIsTyping_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which releases it once
				// the managed wrapper is found. Repeated gets therefore don't build up local
				// references.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same scheme as AdminIsTyping: the field ID is resolved lazily, and the value is re-read
		/// on every get.
		/// </summary>
		static IntPtr AdminIsTypingANote_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='AdminIsTypingANote']"
		[Register ("AdminIsTypingANote")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType AdminIsTypingANote {
			get {
				if (AdminIsTypingANote_jfieldId == IntPtr.Zero)
					AdminIsTypingANote_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AdminIsTypingANote", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AdminIsTypingANote_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ConversationAssigned, zero until the property is first read.
		/// </summary>
		static IntPtr ConversationAssigned_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='ConversationAssigned']"
		[Register ("ConversationAssigned")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType ConversationAssigned {
			get {
				if (ConversationAssigned_jfieldId == IntPtr.Zero)
					ConversationAssigned_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConversationAssigned", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ConversationAssigned_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ConversationClosed. The getter follows the same resolve-then-read
		/// steps as the others.
		/// </summary>
		static IntPtr ConversationClosed_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='ConversationClosed']"
		[Register ("ConversationClosed")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType ConversationClosed {
			get {
				if (ConversationClosed_jfieldId == IntPtr.Zero)
					ConversationClosed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConversationClosed", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ConversationClosed_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ConversationReopened; the string passed to GetStaticFieldID must
		/// match the Java field name exactly.
		/// </summary>
		static IntPtr ConversationReopened_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='ConversationReopened']"
		[Register ("ConversationReopened")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType ConversationReopened {
			get {
				if (ConversationReopened_jfieldId == IntPtr.Zero)
					ConversationReopened_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConversationReopened", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ConversationReopened_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ConversationSeen_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='ConversationSeen']"
		[Register ("ConversationSeen")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType ConversationSeen {
			get {
				if (ConversationSeen_jfieldId == IntPtr.Zero)
					ConversationSeen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConversationSeen", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ConversationSeen_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CreateConversation.
		/// </summary>
		static IntPtr CreateConversation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='CreateConversation']"
		[Register ("CreateConversation")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType CreateConversation {
			get {
				if (CreateConversation_jfieldId == IntPtr.Zero)
					CreateConversation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CreateConversation", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CreateConversation_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NewComment_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='NewComment']"
		[Register ("NewComment")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType NewComment {
			get {
				if (NewComment_jfieldId == IntPtr.Zero)
					NewComment_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NewComment", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NewComment_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for NewMessage. The returned wrapper's type parameter matches the
		/// descriptor string, so both name this enum class.
		/// </summary>
		static IntPtr NewMessage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='NewMessage']"
		[Register ("NewMessage")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType NewMessage {
			get {
				if (NewMessage_jfieldId == IntPtr.Zero)
					NewMessage_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NewMessage", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NewMessage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NewNote_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='NewNote']"
		[Register ("NewNote")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType NewNote {
			get {
				if (NewNote_jfieldId == IntPtr.Zero)
					NewNote_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NewNote", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NewNote_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The C# property is named Unknown, but the Java field and this ID's lookup string are
		/// UNKNOWN. The lookup string, not the property name, must follow the Java side.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UserContentSeenByAdmin_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='UserContentSeenByAdmin']"
		[Register ("UserContentSeenByAdmin")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType UserContentSeenByAdmin {
			get {
				if (UserContentSeenByAdmin_jfieldId == IntPtr.Zero)
					UserContentSeenByAdmin_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UserContentSeenByAdmin", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UserContentSeenByAdmin_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UserIsTyping_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='UserIsTyping']"
		[Register ("UserIsTyping")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType UserIsTyping {
			get {
				if (UserIsTyping_jfieldId == IntPtr.Zero)
					UserIsTyping_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UserIsTyping", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UserIsTyping_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for UserPresence, the last of the constants read this way.
		/// </summary>
		static IntPtr UserPresence_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/field[@name='UserPresence']"
		[Register ("UserPresence")]
		public static global::IO.Intercom.Android.Sdk.Nexus.NexusEventType UserPresence {
			get {
				if (UserPresence_jfieldId == IntPtr.Zero)
					UserPresence_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UserPresence", "Lio/intercom/android/sdk/nexus/NexusEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UserPresence_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for toJsonObject. The static field keeps the delegate handed to
		/// native code alive, so it is built once and not collected.
		/// </summary>
		static Delegate cb_toJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ToJsonObject names this handler. The runtime calls it by that
		/// name when a C# subclass override of ToJsonObject has to be reachable from Java, so it
		/// has no direct callers here.
		/// </summary>
		static Delegate GetToJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed exception
			// thrown inside it is handled before control returns to Java.
			if (cb_toJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_ == null)
				cb_toJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_);
			return cb_toJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_;
		}

		/// <summary>
		/// Entry point Java calls for toJsonObject. It finds the C# objects for the receiver and
		/// the NexusEvent argument, runs ToJsonObject (possibly an override), and returns a handle
		/// to the JSONObject.
		/// </summary>
		static IntPtr n_ToJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the incoming references belong to the Java caller and
			// must not be released here.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEventType __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the result, which the Java caller
			// then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ToJsonObject (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for toJsonObject, resolved against class_ref on the first call.
		/// </summary>
		static IntPtr id_toJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_;
		[Register ("toJsonObject", "(Lio/intercom/android/sdk/nexus/NexusEvent;)Lorg/json/JSONObject;", "GetToJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_Handler")]
		public virtual unsafe global::Org.Json.JSONObject ToJsonObject (global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0)
		{
			// The cached ID serves only the virtual branch. The non-virtual branch looks up its
			// own ID from ThresholdClass on every call.
			if (id_toJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_ == IntPtr.Zero)
				id_toJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_ = JNIEnv.GetMethodID (class_ref, "toJsonObject", "(Lio/intercom/android/sdk/nexus/NexusEvent;)Lorg/json/JSONObject;");
			try {
				// A single stack-allocated JValue carries p0's Java handle for the duration of the
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// If the object is exactly NexusEventType, a normal virtual call is made. For a C#
				// subclass, the call goes non-virtually to this class's Java method, so an
				// override that calls base reaches the Java code instead of looping back through
				// its own callback.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJsonObject", "(Lio/intercom/android/sdk/nexus/NexusEvent;)Lorg/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for toStringEncodedJsonObject. It plays the same role as the
		/// toJsonObject delegate above.
		/// </summary>
		static Delegate cb_toStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_;
		static Delegate GetToStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_Handler ()
		{
			if (cb_toStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_ == null)
				cb_toStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_);
			return cb_toStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_;
		}

		/// <summary>
		/// Java calls this for toStringEncodedJsonObject on a C# object. It resolves the receiver
		/// and the argument without taking ownership of either reference.
		/// </summary>
		static IntPtr n_ToStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Nexus.NexusEventType __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString copies the managed result into a new Java string, and its local
			// reference is what the Java caller receives.
			IntPtr __ret = JNIEnv.NewString (__this.ToStringEncodedJsonObject (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for toStringEncodedJsonObject; its signature declares a java.lang.String
		/// result.
		/// </summary>
		static IntPtr id_toStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_;
		[Register ("toStringEncodedJsonObject", "(Lio/intercom/android/sdk/nexus/NexusEvent;)Ljava/lang/String;", "GetToStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_Handler")]
		public virtual unsafe string ToStringEncodedJsonObject (global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0)
		{
			if (id_toStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_ == IntPtr.Zero)
				id_toStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_ = JNIEnv.GetMethodID (class_ref, "toStringEncodedJsonObject", "(Lio/intercom/android/sdk/nexus/NexusEvent;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// JNIEnv.GetString copies the returned Java string into a managed string.
				// TransferLocalRef then releases the Java reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toStringEncodedJsonObject_Lio_intercom_android_sdk_nexus_NexusEvent_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toStringEncodedJsonObject", "(Lio/intercom/android/sdk/nexus/NexusEvent;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static method ID for values(), cached after its first lookup.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/intercom/android/sdk/nexus/NexusEventType;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEventType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/intercom/android/sdk/nexus/NexusEventType;");
			try {
				// GetArray copies the Java array into a new managed NexusEventType array and
				// releases the array reference. Each call returns a fresh array, so changing it
				// does not affect later results.
				return (global::IO.Intercom.Android.Sdk.Nexus.NexusEventType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Intercom.Android.Sdk.Nexus.NexusEventType));
			} finally {
			}
		}

		/// <summary>
		/// Static method ID for safeValueOf(String).
		/// </summary>
		static IntPtr id_safeValueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/method[@name='safeValueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("safeValueOf", "(Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEventType;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEventType SafeValueOf (string p0)
		{
			if (id_safeValueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_safeValueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "safeValueOf", "(Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEventType;");
			// p0 is copied into a new Java string whose local reference must be deleted after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEventType __ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_safeValueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument string is freed only after the call has returned and the result has
			// been wrapped, because Java reads it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// ValueOf calls the enum's valueOf, which, as with any Java enum, throws when the name
		/// matches no constant. SafeValueOf calls a separate Java method instead.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEventType;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEventType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEventType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEventType __ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Same cleanup as in SafeValueOf: the temporary Java string is released once the
			// result wrapper exists.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
