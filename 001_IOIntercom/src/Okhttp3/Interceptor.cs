using System;

using Android.Runtime;

namespace IO.Intercom.Okhttp3
{
	/// <summary>
	/// <para>Observes, modifies, and potentially short-circuits requests going out and the corresponding responses coming back in. Typically interceptors add, remove, or transform headers on the request or response. </para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Interceptor
	/// </java-name>
	/// <docSummary>
	/// <para>Observes, modifies, and potentially short-circuits requests going out and the corresponding responses coming back in. Typically interceptors add, remove, or transform headers on the request or response. </para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/okhttp3/Interceptor", "", "IO.Intercom.Okhttp3.IInterceptorInvoker")]
	public partial interface IInterceptor : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <java-name>
		/// intercept
		/// </java-name>
		[global::Android.Runtime.Register("intercept", "(Lio/intercom/okhttp3/Interceptor$Chain;)Lio/intercom/okhttp3/Response;", "GetIntercept_Lio_intercom_okhttp3_Interceptor_Chain_Handler:IO.Intercom.Okhttp3.IInterceptorInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.Response Intercept (global::IO.Intercom.Okhttp3.IInterceptorChain p0);

	}

	/// <java-name>
	/// io/intercom/okhttp3/Interceptor$Chain
	/// </java-name>
	[global::Android.Runtime.Register("io/intercom/okhttp3/Interceptor$Chain", "", "IO.Intercom.Okhttp3.IInterceptorChainInvoker")]
	public partial interface IInterceptorChain : global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// connection
		/// </java-name>
		[global::Android.Runtime.Register("connection", "()Lio/intercom/okhttp3/Connection;", "GetConnectionHandler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.IConnection Connection ();

		/// <java-name>
		/// proceed
		/// </java-name>
		[global::Android.Runtime.Register("proceed", "(Lio/intercom/okhttp3/Request;)Lio/intercom/okhttp3/Response;", "GetProceed_Lio_intercom_okhttp3_Request_Handler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.Response Proceed (global::IO.Intercom.Okhttp3.Request p0);

		/// <java-name>
		/// request
		/// </java-name>
		[global::Android.Runtime.Register("request", "()Lio/intercom/okhttp3/Request;", "GetRequestHandler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.Request Request ();

	}
}
