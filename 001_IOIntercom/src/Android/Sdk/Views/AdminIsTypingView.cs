/*
 * Wraps a Java LinearLayout subclass and exposes three Java methods to managed code: one that
 * takes no argument and two that each take an event object. For each method, a public virtual
 * method calls into Java over JNI. A static n_ callback, reached through a cached delegate named
 * in the Register attribute, lets Java calls land on a managed override. Each call tests whether
 * the object's runtime type is exactly this class to choose between virtual and nonvirtual Java
 * dispatch. JNI method IDs and delegates live in static fields, filled on first use and shared by
 * all instances.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='AdminIsTypingView']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/AdminIsTypingView", DoNotGenerateAcw=true)]
	public partial class AdminIsTypingView : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Global reference to the Java view class, resolved on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/views/AdminIsTypingView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with the runtime type in each call method to pick the dispatch path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AdminIsTypingView); }
		}

		/// <summary>
		/// Wraps a Java view object that already exists, for example one handed to managed code by
		/// the runtime.
		/// </summary>
		protected AdminIsTypingView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_beginAnimation;
		static IntPtr id_beginAnimation;

		/// <summary>
		/// Connector for beginAnimation. It builds the delegate once and returns the same one on
		/// later calls.
		/// </summary>
		static Delegate GetBeginAnimationHandler ()
		{
			if (cb_beginAnimation == null)
				cb_beginAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BeginAnimation);
			return cb_beginAnimation;
		}

		/// <summary>
		/// Java entry for beginAnimation. Only the instance handle needs resolving, and it stays
		/// owned by the Java caller.
		/// </summary>
		static void n_BeginAnimation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AdminIsTypingView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BeginAnimation ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='AdminIsTypingView']/method[@name='beginAnimation' and count(parameter)=0]"
		[Register ("beginAnimation", "()V", "GetBeginAnimationHandler")]
		public virtual void BeginAnimation ()
		{
			// Method ID for the no-argument beginAnimation, cached after the first call.
			if (id_beginAnimation == IntPtr.Zero)
				id_beginAnimation = JNIEnv.GetMethodID (class_ref, "beginAnimation", "()V");
			try {

				// With no arguments, no JValue array is needed and the method is not marked
				// unsafe. A managed subclass takes the nonvirtual branch so its Java peer does not
				// send the call straight back to its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_beginAnimation);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beginAnimation", "()V"));
			} finally {
			}
		}

		static Delegate cb_cancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_;
		static IntPtr id_cancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_;

		/// <summary>
		/// Connector named by the Register attribute on CancelTypingAnimation; it caches one
		/// delegate for all instances.
		/// </summary>
		static Delegate GetCancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_Handler ()
		{
			if (cb_cancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_ == null)
				cb_cancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_);
			return cb_cancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_;
		}

		/// <summary>
		/// Java entry for cancelTypingAnimation. The event handle is wrapped as the managed event
		/// type without taking ownership, then passed to the virtual method.
		/// </summary>
		static void n_CancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AdminIsTypingView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Conversation.Events.CancelAdminTypingEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelTypingAnimation (p0);
		}

		[Register ("cancelTypingAnimation", "(Lio/intercom/android/sdk/conversation/events/CancelAdminTypingEvent;)V", "GetCancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_Handler")]
		public virtual unsafe void CancelTypingAnimation (global::IO.Intercom.Android.Sdk.Conversation.Events.CancelAdminTypingEvent p0)
		{
			if (id_cancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_ == IntPtr.Zero)
				id_cancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_ = JNIEnv.GetMethodID (class_ref, "cancelTypingAnimation", "(Lio/intercom/android/sdk/conversation/events/CancelAdminTypingEvent;)V");
			try {
				// The event travels as a single object-reference JValue on the stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// This exact type gets a virtual call. Otherwise this class's Java body runs
				// nonvirtually, and its method ID is looked up afresh on each call because that ID
				// is not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancelTypingAnimation_Lio_intercom_android_sdk_conversation_events_CancelAdminTypingEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelTypingAnimation", "(Lio/intercom/android/sdk/conversation/events/CancelAdminTypingEvent;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_renewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_;
		static IntPtr id_renewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_;

		/// <summary>
		/// Caches the delegate for renewTypingAnimation on first use.
		/// </summary>
		static Delegate GetRenewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_Handler ()
		{
			if (cb_renewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_ == null)
				cb_renewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_);
			return cb_renewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_;
		}

		/// <summary>
		/// Java entry for renewTypingAnimation. It mirrors the cancel callback but wraps the
		/// argument as an AdminIsTypingEvent.
		/// </summary>
		static void n_RenewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AdminIsTypingView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Conversation.Events.AdminIsTypingEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RenewTypingAnimation (p0);
		}

		[Register ("renewTypingAnimation", "(Lio/intercom/android/sdk/conversation/events/AdminIsTypingEvent;)V", "GetRenewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_Handler")]
		public virtual unsafe void RenewTypingAnimation (global::IO.Intercom.Android.Sdk.Conversation.Events.AdminIsTypingEvent p0)
		{
			// Looked up once; later calls reuse the cached ID.
			if (id_renewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_ == IntPtr.Zero)
				id_renewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_ = JNIEnv.GetMethodID (class_ref, "renewTypingAnimation", "(Lio/intercom/android/sdk/conversation/events/AdminIsTypingEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch choice as CancelTypingAnimation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_renewTypingAnimation_Lio_intercom_android_sdk_conversation_events_AdminIsTypingEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renewTypingAnimation", "(Lio/intercom/android/sdk/conversation/events/AdminIsTypingEvent;)V"), __args);
			} finally {
			}
		}
	}
}
