using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Named key/value pairs for a form-encoded request. <para>Accepts a Map with key/value pairs. Passing null values to a map will cause that key/value pair to be skipped when building the request URL.</para></para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/FieldMap
	/// </java-name>
	/// <docSummary>
	/// <para>Named key/value pairs for a form-encoded request. <para>Accepts a Map with key/value pairs. Passing null values to a map will cause that key/value pair to be skipped when building the request URL.</para></para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/FieldMap", "", "IO.Intercom.Retrofit2.Http.IFieldMapInvoker")]
	public partial interface IFieldMap : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// encoded
		/// </java-name>
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IFieldMapInvoker, IntercomForXamarinAndroidBase")]
		bool Encoded ();

	}
}
