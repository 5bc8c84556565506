using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Make a PATCH request.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/PATCH
	/// </java-name>
	/// <docSummary>
	/// <para>Make a PATCH request.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/PATCH", "", "IO.Intercom.Retrofit2.Http.IPATCHInvoker")]
	public partial interface IPATCH : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPATCHInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
