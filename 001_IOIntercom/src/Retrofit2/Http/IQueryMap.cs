using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Query parameter keys and values appended to the URL. Both keys and values are converted to strings using toString() (with null values omitted).</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/QueryMap
	/// </java-name>
	/// <docSummary>
	/// <para>Query parameter keys and values appended to the URL. Both keys and values are converted to strings using toString() (with null values omitted).</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/QueryMap", "", "IO.Intercom.Retrofit2.Http.IQueryMapInvoker")]
	public partial interface IQueryMap : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// encoded
		/// </java-name>
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IQueryMapInvoker, IntercomForXamarinAndroidBase")]
		bool Encoded ();

	}
}
