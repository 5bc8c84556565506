/*
 * Wraps an existing Java unread-conversations event for .NET code; it has no members beyond the
 * handle constructor, so it cannot be created from .NET.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/UnreadConversationsEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/UnreadConversationsEvent", DoNotGenerateAcw=true)]
	public class UnreadConversationsEvent : global::Java.Lang.Object {
		protected UnreadConversationsEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
