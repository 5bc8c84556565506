using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Make a DELETE request.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/DELETE
	/// </java-name>
	/// <docSummary>
	/// <para>Make a DELETE request.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/DELETE", "", "IO.Intercom.Retrofit2.Http.IDELETEInvoker")]
	public partial interface IDELETE : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IDELETEInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
