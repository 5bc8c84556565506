using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Make a GET request.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/GET
	/// </java-name>
	/// <docSummary>
	/// <para>Make a GET request.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/GET", "", "IO.Intercom.Retrofit2.Http.IGETInvoker")]
	public partial interface IGET : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IGETInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
