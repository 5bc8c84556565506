/*
 * Exposes the Java Action class and its nested Type enum to managed code over JNI. Each wrapper
 * resolves its Java class once through FindClass and caches method and field IDs in static fields
 * the first time a member is used. InvokeType and Value call the Java type() and value() methods.
 * They make a virtual call for a plain Action and a nonvirtual call on the Java base class for
 * managed subclasses. The n_ callbacks run the other way, letting Java calls reach managed
 * overrides. Type reads its constants as static Java fields and lists them all through values().
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Action']"
	[global::Android.Runtime.Register("io/intercom/android/sdk/actions/Action", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
	public class Action : global::Java.Lang.Object
	{
		// Cached Java class reference. FindClass fills it on the first read of class_ref and
		// returns it after that, so every member of Action shares one class lookup.
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/actions/Action", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType tell the base wrapper which Java class and which
		// managed type mark the edge of this binding. The methods below compare GetType() against
		// ThresholdType to choose how they call into Java.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Action); }
		}

		// Wraps an existing Java reference, with transfer saying whether this wrapper takes over
		// that reference or leaves it with the caller. GetObject uses this constructor to build an
		// Action for a handle returned from Java.
		protected Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lio_intercom_android_sdk_actions_Action_Type_Ljava_lang_Object_;

		static Delegate cb_type;
#pragma warning disable 0169
		// Returns the delegate that Java binds to type(), as named in the Register attribute on
		// InvokeType. It is built once and kept in cb_type, so later registrations reuse the same
		// wrapper.
		static Delegate GetInvokeTypeHandler ()
		{
			if (cb_type == null) {
				cb_type = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeType);
			}
			return cb_type;
		}
		// Runs when Java calls type() on an object backed by managed code. It finds the managed
		// wrapper without taking ownership of the caller's handle, calls the possibly overridden
		// InvokeType, and hands Java a new local reference to the result.
		static IntPtr n_InvokeType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeType ());
		}
#pragma warning restore 0169

		static IntPtr id_type;
		[Register ("type", "()Lio/intercom/android/sdk/actions/Action$Type;", "GetInvokeTypeHandler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type InvokeType ()
		{
			if (id_type == IntPtr.Zero)
				id_type = JNIEnv.GetMethodID (class_ref, "type", "()Lio/intercom/android/sdk/actions/Action$Type;");
			try {

				// An exact Action can use a normal virtual call. A managed subclass needs a
				// nonvirtual call on the Java Action class; otherwise Java would dispatch to the
				// subclass's registered override, which calls back into managed code and could
				// loop. That branch looks up its method ID on every call instead of using id_type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (JNIEnv.CallObjectMethod  (Handle, id_type), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "type", "()Lio/intercom/android/sdk/actions/Action$Type;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_value;
#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			if (cb_value == null) {
				cb_value = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Value);
			}
			return cb_value;
		}
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value ());
		}
#pragma warning restore 0169

		static IntPtr id_value;
		// Calls Java value(). The Java class declares a type parameter V, so the value arrives
		// typed as Java.Lang.Object and callers must convert it themselves. As in InvokeType,
		// TransferLocalRef makes the result wrapper own the local reference the call produced.
		[Register ("value", "()Ljava/lang/Object;", "GetValueHandler")]
		public virtual unsafe global::Java.Lang.Object Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/Object;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_value), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "value", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.actions']/class[@name='Action']/enum[@name='Action$Type']"
		[Register ("io/intercom/android/sdk/actions/Action$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum
		{
			/// <summary>
			/// One cached static field ID per enum constant, each filled on the first read of its
			/// property.
			/// </summary>
			private static IntPtr BASE_RESPONSE_RECEIVED_jfieldId;
			private static IntPtr COMPOSER_OPENED_jfieldId;
			private static IntPtr CONVERSATION_OPENED_jfieldId;
			private static IntPtr INBOX_OPENED_jfieldId;
			private static IntPtr NEW_CONVERSATION_SUCCESS_jfieldId;
			private static IntPtr RESET_jfieldId;
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/intercom/android/sdk/actions/Action$Type", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Type); }
			}

			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Calls the static Java values() and converts the returned Java array into a managed
			/// Type array. The empty handler name reflects that a static method has no Java-side
			/// override to route back to managed code.
			/// </summary>
			[Register ("values", "()[Lio/intercom/android/sdk/actions/Action$Type;", "")]
			public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/intercom/android/sdk/actions/Action$Type;");
				try {
					return (global::IO.Intercom.Android.Sdk.Actions.Action.Type[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Intercom.Android.Sdk.Actions.Action.Type));
				} finally {
				}
			}

			/// <summary>
			/// Each constant property caches only the field ID and reads the Java static field
			/// again on every access. It wraps the returned local reference with TransferLocalRef
			/// so the wrapper owns it. The other five constant properties follow the same steps.
			/// </summary>
			[Register ("BASE_RESPONSE_RECEIVED")]
			public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type BaseResponseReceived {
				get {
					if (BASE_RESPONSE_RECEIVED_jfieldId == IntPtr.Zero)
						BASE_RESPONSE_RECEIVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BASE_RESPONSE_RECEIVED", "Lio/intercom/android/sdk/actions/Action$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BASE_RESPONSE_RECEIVED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COMPOSER_OPENED")]
			public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type ComposerOpened {
				get {
					if (COMPOSER_OPENED_jfieldId == IntPtr.Zero)
						COMPOSER_OPENED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPOSER_OPENED", "Lio/intercom/android/sdk/actions/Action$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COMPOSER_OPENED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CONVERSATION_OPENED")]
			public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type ConversationOpened {
				get {
					if (CONVERSATION_OPENED_jfieldId == IntPtr.Zero)
						CONVERSATION_OPENED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONVERSATION_OPENED", "Lio/intercom/android/sdk/actions/Action$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONVERSATION_OPENED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("INBOX_OPENED")]
			public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type InboxOpened {
				get {
					if (INBOX_OPENED_jfieldId == IntPtr.Zero)
						INBOX_OPENED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INBOX_OPENED", "Lio/intercom/android/sdk/actions/Action$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INBOX_OPENED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("NEW_CONVERSATION_SUCCESS")]
			public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type NewConversationSuccess {
				get {
					if (NEW_CONVERSATION_SUCCESS_jfieldId == IntPtr.Zero)
						NEW_CONVERSATION_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEW_CONVERSATION_SUCCESS", "Lio/intercom/android/sdk/actions/Action$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NEW_CONVERSATION_SUCCESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RESET")]
			public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type Reset {
				get {
					if (RESET_jfieldId == IntPtr.Zero)
						RESET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESET", "Lio/intercom/android/sdk/actions/Action$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RESET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

	}
}
