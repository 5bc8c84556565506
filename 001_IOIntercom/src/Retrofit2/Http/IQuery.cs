using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Query parameter appended to the URL. Values are converted to strings using toString() (with <c>null</c> values being omitted).</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/Query
	/// </java-name>
	/// <docSummary>
	/// <para>Query parameter appended to the URL. Values are converted to strings using toString() (with <c>null</c> values being omitted).</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/Query", "", "IO.Intercom.Retrofit2.Http.IQueryInvoker")]
	public partial interface IQuery : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// encoded
		/// </java-name>
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IQueryInvoker, IntercomForXamarinAndroidBase")]
		bool Encoded ();

		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IQueryInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
