using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2
{
	/// <summary>
	/// <para>Convert objects to and from their representation. </para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/Converter
	/// </java-name>
	/// <docSummary>
	/// <para>Convert objects to and from their representation. </para>
	/// </docSummary>
	[global::Java.Interop.JavaTypeParameters(new string[] { "F", "T" })]
	[global::Android.Runtime.Register("io/intercom/retrofit2/Converter", "", "IO.Intercom.Retrofit2.IConverterInvoker")]
	public partial interface IConverter : global::Android.Runtime.IJavaObject, global::System.IDisposable


	{
		/// <java-name>
		/// convert
		/// </java-name>
		[global::Android.Runtime.Register("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler:IO.Intercom.Retrofit2.IConverterInvoker, IntercomForXamarinAndroidBase")]
		global::Java.Lang.Object Convert (global::Java.Lang.Object p0);

	}
}
