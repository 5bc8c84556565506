using System;

using Android.Runtime;

namespace IO.Intercom.Okhttp3
{
	/// <summary>
	/// <para>Provides policy and persistence for HTTP cookies.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/CookieJar
	/// </java-name>
	/// <docSummary>
	/// <para>Provides policy and persistence for HTTP cookies.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/okhttp3/CookieJar", "", "IO.Intercom.Okhttp3.ICookieJarInvoker")]
	public partial interface ICookieJar : global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// loadForRequest
		/// </java-name>
		[global::Android.Runtime.Register("loadForRequest", "(Lio/intercom/okhttp3/HttpUrl;)Ljava/util/List;", "GetLoadForRequest_Lio_intercom_okhttp3_HttpUrl_Handler:IO.Intercom.Okhttp3.ICookieJarInvoker, IntercomForXamarinAndroidBase")]
		global::System.Collections.Generic.IList<global::IO.Intercom.Okhttp3.Cookie> LoadForRequest (global::IO.Intercom.Okhttp3.HttpUrl p0);

		/// <java-name>
		/// saveFromResponse
		/// </java-name>
		[global::Android.Runtime.Register("saveFromResponse", "(Lio/intercom/okhttp3/HttpUrl;Ljava/util/List;)V", "GetSaveFromResponse_Lio_intercom_okhttp3_HttpUrl_Ljava_util_List_Handler:IO.Intercom.Okhttp3.ICookieJarInvoker, IntercomForXamarinAndroidBase")]
		void SaveFromResponse (global::IO.Intercom.Okhttp3.HttpUrl p0, global::System.Collections.Generic.IList<global::IO.Intercom.Okhttp3.Cookie> p1);

	}
}
