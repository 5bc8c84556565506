using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2
{
	/// <summary>
	/// <para>Communicates responses from a server or offline requests. One and only one method will be invoked in response to a given request. </para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/Callback
	/// </java-name>
	/// <docSummary>
	/// <para>Communicates responses from a server or offline requests. One and only one method will be invoked in response to a given request. </para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/Callback", "", "IO.Intercom.Retrofit2.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public partial interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable


	{
		/// <java-name>
		/// onFailure
		/// </java-name>
		[global::Android.Runtime.Register("onFailure", "(Lio/intercom/retrofit2/Call;Ljava/lang/Throwable;)V", "GetOnFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_Handler:IO.Intercom.Retrofit2.ICallbackInvoker, IntercomForXamarinAndroidBase")]
		void OnFailure (global::IO.Intercom.Retrofit2.ICall p0, global::Java.Lang.Throwable p1);

		/// <java-name>
		/// onResponse
		/// </java-name>
		[global::Android.Runtime.Register("onResponse", "(Lio/intercom/retrofit2/Call;Lio/intercom/retrofit2/Response;)V", "GetOnResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_Handler:IO.Intercom.Retrofit2.ICallbackInvoker, IntercomForXamarinAndroidBase")]
		void OnResponse (global::IO.Intercom.Retrofit2.ICall p0, global::IO.Intercom.Retrofit2.Response p1);

	}
}
