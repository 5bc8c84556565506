using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Named pair for a form-encoded request. </para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/Field
	/// </java-name>
	/// <docSummary>
	/// <para>Named pair for a form-encoded request. </para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/Field", "", "IO.Intercom.Retrofit2.Http.IFieldInvoker")]
	public partial interface IField : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// encoded
		/// </java-name>
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IFieldInvoker, IntercomForXamarinAndroidBase")]
		bool Encoded ();

		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IFieldInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
