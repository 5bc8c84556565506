using System;

using Android.Runtime;

namespace IO.Intercom.Okhttp3
{
	/// <summary>
	/// <para>A domain name service that resolves IP addresses for host names. Most applications will use the set of IP addresses returned by InetAddress#getAllByName(java.lang.String) . Some applications will contribute their own customization by proving an alternate implementation of this interface. </para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Dns
	/// </java-name>
	/// <docSummary>
	/// <para>A domain name service that resolves IP addresses for host names. Most applications will use the set of IP addresses returned by InetAddress#getAllByName(java.lang.String) . Some applications will contribute their own customization by proving an alternate implementation of this interface. </para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/okhttp3/Dns", "", "IO.Intercom.Okhttp3.IDnsInvoker")]
	public partial interface IDns : global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// lookup
		/// </java-name>
		[global::Android.Runtime.Register("lookup", "(Ljava/lang/String;)Ljava/util/List;", "GetLookup_Ljava_lang_String_Handler:IO.Intercom.Okhttp3.IDnsInvoker, IntercomForXamarinAndroidBase")]
		global::System.Collections.Generic.IList<global::Java.Net.InetAddress> Lookup (string p0);

	}
}
