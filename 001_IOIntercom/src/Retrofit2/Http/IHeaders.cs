using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Adds headers literally supplied in the value.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/Headers
	/// </java-name>
	/// <docSummary>
	/// <para>Adds headers literally supplied in the value.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/Headers", "", "IO.Intercom.Retrofit2.Http.IHeadersInvoker")]
	public partial interface IHeaders : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()[Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IHeadersInvoker, IntercomForXamarinAndroidBase")]
		string[] Value ();

	}
}
