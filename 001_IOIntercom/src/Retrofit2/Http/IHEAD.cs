using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Make a HEAD request.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/HEAD
	/// </java-name>
	/// <docSummary>
	/// <para>Make a HEAD request.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/HEAD", "", "IO.Intercom.Retrofit2.Http.IHEADInvoker")]
	public partial interface IHEAD : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IHEADInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
