using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Make an OPTIONS request.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/OPTIONS
	/// </java-name>
	/// <docSummary>
	/// <para>Make an OPTIONS request.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/OPTIONS", "", "IO.Intercom.Retrofit2.Http.IOPTIONSInvoker")]
	public partial interface IOPTIONS : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IOPTIONSInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
