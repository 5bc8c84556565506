using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Replaces the header with the value of its target. <para>Null values cause the header to be removed.</para></para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/Header
	/// </java-name>
	/// <docSummary>
	/// <para>Replaces the header with the value of its target. <para>Null values cause the header to be removed.</para></para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/Header", "", "IO.Intercom.Retrofit2.Http.IHeaderInvoker")]
	public partial interface IHeader : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IHeaderInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
