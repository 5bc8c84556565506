using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2
{
	/// <summary>
	/// <para>An invocation of a Retrofit method that sends a request to a webserver and returns a response. Each call yields its own HTTP request and response pair. Use Clone to make multiple calls with the same parameters to the same webserver; this may be used to implement polling or to retry a failed call. </para><para>Calls may be executed synchronously with Execute, or asynchronously with Enqueue. In either case the call can be canceled at any time with Cancel.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/Call
	/// </java-name>
	/// <docSummary>
	/// <para>An invocation of a Retrofit method that sends a request to a webserver and returns a response. Each call yields its own HTTP request and response pair. Use Clone to make multiple calls with the same parameters to the same webserver; this may be used to implement polling or to retry a failed call. </para><para>Calls may be executed synchronously with Execute, or asynchronously with Enqueue. In either case the call can be canceled at any time with Cancel.</para>
	/// </docSummary>
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	[global::Android.Runtime.Register("io/intercom/retrofit2/Call", "", "IO.Intercom.Retrofit2.ICallInvoker")]
	public partial interface ICall : global::Java.Lang.ICloneable, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		// True once Cancel has been called on this call, whether the request was still in flight
		// or never started. Cancel can come at any time, so a true value does not say whether a
		// response arrived first. The Java getter isCanceled is bound as a read-only property,
		// unlike the other members, which stay methods.
		bool IsCanceled {
			/// <java-name>
			/// isCanceled
			/// </java-name>
			[global::Android.Runtime.Register("isCanceled", "()Z", "GetIsCanceledHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		// True once this call has been run by Execute or Enqueue. A call runs only once, so check
		// this before starting it, and use Clone to get a fresh, unexecuted call with the same
		// request for a retry or poll. The flag tracks the call, not the outcome: it stays true
		// after a failure or a cancel.
		bool IsExecuted {
			/// <java-name>
			/// isExecuted
			/// </java-name>
			[global::Android.Runtime.Register("isExecuted", "()Z", "GetIsExecutedHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <java-name>
		/// cancel
		/// </java-name>
		[global::Android.Runtime.Register("cancel", "()V", "GetCancelHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomForXamarinAndroidBase")]
		void Cancel ();

		/// <java-name>
		/// clone
		/// </java-name>
		[global::Android.Runtime.Register("clone", "()Lio/intercom/retrofit2/Call;", "GetCloneHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Retrofit2.ICall Clone ();

		/// <java-name>
		/// enqueue
		/// </java-name>
		[global::Android.Runtime.Register("enqueue", "(Lio/intercom/retrofit2/Callback;)V", "GetEnqueue_Lio_intercom_retrofit2_Callback_Handler:IO.Intercom.Retrofit2.ICallInvoker, IntercomForXamarinAndroidBase")]
		void Enqueue (global::IO.Intercom.Retrofit2.ICallback p0);

		/// <java-name>
		/// execute
		/// </java-name>
		[global::Android.Runtime.Register("execute", "()Lio/intercom/retrofit2/Response;", "GetExecuteHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Retrofit2.Response Execute ();

		/// <java-name>
		/// request
		/// </java-name>
		[global::Android.Runtime.Register("request", "()Lio/intercom/okhttp3/Request;", "GetRequestHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.Request Request ();

	}
}
