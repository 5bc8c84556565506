using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Denotes name and value parts of a multi-part request.  <para>Values of the map behave identical to Part. The name of the part is the key's toString() with the specified encoding.</para>
	/// </para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/PartMap
	/// </java-name>
	/// <docSummary>
	/// <para>Denotes name and value parts of a multi-part request.  <para>Values of the map behave identical to Part. The name of the part is the key's toString() with the specified encoding.</para></para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/PartMap", "", "IO.Intercom.Retrofit2.Http.IPartMapInvoker")]
	public partial interface IPartMap : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// encoding
		/// </java-name>
		[global::Android.Runtime.Register("encoding", "()Ljava/lang/String;", "GetEncodingHandler:IO.Intercom.Retrofit2.Http.IPartMapInvoker, IntercomForXamarinAndroidBase")]
		string Encoding ();

	}
}
