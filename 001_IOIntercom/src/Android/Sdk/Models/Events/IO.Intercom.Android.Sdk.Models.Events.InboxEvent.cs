/*
 * Wraps an existing Java inbox event object for .NET code; with only the handle constructor, .NET
 * cannot create one itself.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/InboxEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/InboxEvent", DoNotGenerateAcw=true)]
	public class InboxEvent : global::Java.Lang.Object {
		protected InboxEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
