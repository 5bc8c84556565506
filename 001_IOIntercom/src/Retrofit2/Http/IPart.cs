using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	/// <summary>
	/// <para>Denotes a single part of a multi-part request. <para>The value type can be one of:</para><list><item><para>MultipartBody.Part for a complete part.</para></item><item><para>RequestBody for the value portion of a part. Must not be named using the filename directive in the Content-Disposition header </para></item><item><para>Any other object will be converted using a Converter.</para></item></list>  <para>Parts may use a custom encoding by specifying encoding in the value. Will be used to set the Content-Transfer-Encoding header for the part. </para><para>With the exception of MultipartBody.Part, all other values types may be null to skip them during conversion.</para></para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/http/Part
	/// </java-name>
	/// <docSummary>
	/// <para>Denotes a single part of a multi-part request. <para>The value type can be one of:</para><list><item><para>MultipartBody.Part for a complete part.</para></item><item><para>RequestBody for the value portion of a part. Must not be named using the filename directive in the Content-Disposition header </para></item><item><para>Any other object will be converted using a Converter.</para></item></list>  <para>Parts may use a custom encoding by specifying encoding in the value. Will be used to set the Content-Transfer-Encoding header for the part. </para><para>With the exception of MultipartBody.Part, all other values types may be null to skip them during conversion.</para></para>
	/// </docSummary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/Part", "", "IO.Intercom.Retrofit2.Http.IPartInvoker")]
	public partial interface IPart : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{
		/// <java-name>
		/// encoding
		/// </java-name>
		[global::Android.Runtime.Register("encoding", "()Ljava/lang/String;", "GetEncodingHandler:IO.Intercom.Retrofit2.Http.IPartInvoker, IntercomForXamarinAndroidBase")]
		string Encoding ();

		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPartInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

	}
}
