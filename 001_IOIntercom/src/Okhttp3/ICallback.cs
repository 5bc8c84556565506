using System;

using Android.Runtime;

namespace IO.Intercom.Okhttp3
{
	/// <summary>
	/// <para>Callback interface for Call. Asynchronous request can be enqueued using Call.enqueue(Callback). </para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Callback
	/// </java-name>
	/// <docSummary>
	/// <para>Callback interface for Call. Asynchronous request can be enqueued using Call.enqueue(Callback). </para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/okhttp3/Callback", "", "IO.Intercom.Okhttp3.ICallbackInvoker")]
	public partial interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// onFailure
		/// </java-name>
		[global::Android.Runtime.Register("onFailure", "(Lio/intercom/okhttp3/Call;Ljava/io/IOException;)V", "GetOnFailure_Lio_intercom_okhttp3_Call_Ljava_io_IOException_Handler:IO.Intercom.Okhttp3.ICallbackInvoker, IntercomForXamarinAndroidBase")]
		void OnFailure (global::IO.Intercom.Okhttp3.ICall p0, global::Java.IO.IOException p1);

		/// <java-name>
		/// onResponse
		/// </java-name>
		[global::Android.Runtime.Register("onResponse", "(Lio/intercom/okhttp3/Call;Lio/intercom/okhttp3/Response;)V", "GetOnResponse_Lio_intercom_okhttp3_Call_Lio_intercom_okhttp3_Response_Handler:IO.Intercom.Okhttp3.ICallbackInvoker, IntercomForXamarinAndroidBase")]
		void OnResponse (global::IO.Intercom.Okhttp3.ICall p0, global::IO.Intercom.Okhttp3.Response p1);

	}
}
