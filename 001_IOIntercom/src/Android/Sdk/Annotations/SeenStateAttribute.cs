/*
 * Lets managed code carry the Java SeenState annotation; the attribute takes no values and its
 * constructor adds nothing.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Annotations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.annotations']/class[@name='SeenState']"
	[global::Android.Runtime.Annotation ("io.intercom.android.sdk.annotations.SeenState")]
	public class SeenStateAttribute : global::System.Attribute {
		public SeenStateAttribute () : base ()
		{
		}
	}
}
