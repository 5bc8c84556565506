/*
 * Binds the Java annotation SeenState (whether a conversation is seen, unseen or hidden; the values
 * are the constants of SeenState) as the interface that ISeenStateInvoker wraps.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Annotations
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/annotations/SeenState", "", "IO.Intercom.Android.Sdk.Annotations.ISeenStateInvoker")]
	public interface ISeenState : global::Java.Lang.Annotation.IAnnotation {
	}
}
