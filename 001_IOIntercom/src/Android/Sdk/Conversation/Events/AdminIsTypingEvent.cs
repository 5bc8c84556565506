/*
 * Binds the Java events that start and cancel the admin-is-typing animation of AdminIsTypingView;
 * only their handles are used here.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Conversation.Events {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/conversation/events/AdminIsTypingEvent", DoNotGenerateAcw=true)]
	public partial class AdminIsTypingEvent : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/conversation/events/AdminIsTypingEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdminIsTypingEvent); }
		}

		protected AdminIsTypingEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/android/sdk/conversation/events/CancelAdminTypingEvent", DoNotGenerateAcw=true)]
	public partial class CancelAdminTypingEvent : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/conversation/events/CancelAdminTypingEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CancelAdminTypingEvent); }
		}

		protected CancelAdminTypingEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
