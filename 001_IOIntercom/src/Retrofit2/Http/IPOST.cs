using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Make a POST request.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/POST
	/// </java-name>
	/// <docSummary>
	/// <para>Make a POST request.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/POST", "", "IO.Intercom.Retrofit2.Http.IPOSTInvoker")]
	public partial interface IPOST : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPOSTInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
