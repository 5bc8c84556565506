using System;

using Android.Runtime;

namespace IO.Intercom.Okhttp3
{
	/// <summary>
	/// <para>The sockets and streams of an HTTP, HTTPS, or HTTPS+HTTP/2 connection. May be used for multiple HTTP request/response exchanges. Connections may be direct to the origin server or via a proxy. </para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Connection
	/// </java-name>
	/// <docSummary>
	/// <para>The sockets and streams of an HTTP, HTTPS, or HTTPS+HTTP/2 connection. May be used for multiple HTTP request/response exchanges. Connections may be direct to the origin server or via a proxy. </para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/okhttp3/Connection", "", "IO.Intercom.Okhttp3.IConnectionInvoker")]
	public partial interface IConnection : global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// handshake
		/// </java-name>
		[global::Android.Runtime.Register("handshake", "()Lio/intercom/okhttp3/Handshake;", "GetHandshakeHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.Handshake Handshake ();

		/// <java-name>
		/// protocol
		/// </java-name>
		[global::Android.Runtime.Register("protocol", "()Lio/intercom/okhttp3/Protocol;", "GetProtocolHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.Protocol Protocol ();

		/// <java-name>
		/// route
		/// </java-name>
		[global::Android.Runtime.Register("route", "()Lio/intercom/okhttp3/Route;", "GetRouteHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.Route Route ();

		/// <java-name>
		/// socket
		/// </java-name>
		[global::Android.Runtime.Register("socket", "()Ljava/net/Socket;", "GetSocketHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomForXamarinAndroidBase")]
		global::Java.Net.Socket Socket ();

	}
}
