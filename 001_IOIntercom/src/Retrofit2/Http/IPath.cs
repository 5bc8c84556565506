using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Named replacement in a URL path segment. Values are converted to strings using toString() and then URL encoded.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/Path
	/// </java-name>
	/// <docSummary>
	/// <para>Named replacement in a URL path segment. Values are converted to strings using toString() and then URL encoded.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/Path", "", "IO.Intercom.Retrofit2.Http.IPathInvoker")]
	public partial interface IPath : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// encoded
		/// </java-name>
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IPathInvoker, IntercomForXamarinAndroidBase")]
		bool Encoded ();

		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPathInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
