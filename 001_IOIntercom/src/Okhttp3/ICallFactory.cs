using System;

using Android.Runtime;

namespace IO.Intercom.Okhttp3
{
	/// <summary>
	/// <para>Factory for <see cref="T:IO.Intercom.Okhttp3.ICall" />s, which can be used to send HTTP requests and read their responses.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Call$Factory
	/// </java-name>
	/// <docSummary>
	/// <para>Factory for <see cref="T:IO.Intercom.Okhttp3.ICall" />s, which can be used to send HTTP requests and read their responses.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/okhttp3/Call$Factory", "", "IO.Intercom.Okhttp3.ICallFactoryInvoker")]
	public partial interface ICallFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// newCall
		/// </java-name>
		[global::Android.Runtime.Register("newCall", "(Lio/intercom/okhttp3/Request;)Lio/intercom/okhttp3/Call;", "GetNewCall_Lio_intercom_okhttp3_Request_Handler:IO.Intercom.Okhttp3.ICallFactoryInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.ICall NewCall (global::IO.Intercom.Okhttp3.Request p0);

	}
}
