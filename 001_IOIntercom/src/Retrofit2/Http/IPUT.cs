using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Make a PUT request.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/PUT
	/// </java-name>
	/// <docSummary>
	/// <para>Make a PUT request.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/PUT", "", "IO.Intercom.Retrofit2.Http.IPUTInvoker")]
	public partial interface IPUT : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPUTInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
