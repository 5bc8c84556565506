using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Use a custom HTTP verb for a request.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/HTTP
	/// </java-name>
	/// <docSummary>
	/// <para>Use a custom HTTP verb for a request.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/HTTP", "", "IO.Intercom.Retrofit2.Http.IHTTPInvoker")]
	public partial interface IHTTP : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <summary>
		/// Reads the annotation's hasBody element, which says whether a request with the custom
		/// verb from Method carries a body. It is bound as a property, while Method and Path stay
		/// methods, even though all three are plain annotation elements.
		/// </summary>
		bool HasBody {
			/// <java-name>
			/// hasBody
			/// </java-name>
			[global::Android.Runtime.Register("hasBody", "()Z", "GetHasBodyHandler:IO.Intercom.Retrofit2.Http.IHTTPInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <java-name>
		/// method
		/// </java-name>
		[global::Android.Runtime.Register("method", "()Ljava/lang/String;", "GetMethodHandler:IO.Intercom.Retrofit2.Http.IHTTPInvoker, IntercomForXamarinAndroidBase")]
		string Method ();

		/// <java-name>
		/// path
		/// </java-name>
		[global::Android.Runtime.Register("path", "()Ljava/lang/String;", "GetPathHandler:IO.Intercom.Retrofit2.Http.IHTTPInvoker, IntercomForXamarinAndroidBase")]
		string Path ();

	}
}
