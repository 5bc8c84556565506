using System;

using Android.Runtime;

namespace IO.Intercom.Retrofit2
{
	/// <summary>
	/// <para>Adapts a Call with response type R into the type of T. Instances are created by CallAdapter.Factory a factory which is invoked with each service method invocation. </para>
	/// </summary>
	/// <java-name>
	/// io/intercom/retrofit2/CallAdapter
	/// </java-name>
	/// <docSummary>
	/// <para>Adapts a Call with response type R into the type of T. Instances are created by CallAdapter.Factory a factory which is invoked with each service method invocation. </para>
	/// </docSummary>
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	[global::Android.Runtime.Register("io/intercom/retrofit2/CallAdapter", "", "IO.Intercom.Retrofit2.ICallAdapterInvoker")]
	public partial interface ICallAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable


	{
		/// <summary>
		/// <para>Returns an instance of T which delegates to call.</para><para>For example, given an instance for a hypothetical utility, Async, this instance would return a new Async which invoked call when run. <code> &lt;R&gt; T adapt(final Call&lt;R&gt; call) { return Async.onBackground(new Callable&lt;R&gt;() { &#64;Override public R call() throws Exception { return call.execute(); } }); } </code></para>
		/// </summary>
		/// <returns>
		/// <para>an instance of T which delegates to call.</para>
		/// </returns>
		/// <java-name>
		/// adapt
		/// </java-name>
		/// <docSummary>
		/// <para>Returns an instance of T which delegates to call.</para><para>For example, given an instance for a hypothetical utility, Async, this instance would return a new Async which invoked call when run. <code> &lt;R&gt; T adapt(final Call&lt;R&gt; call) { return Async.onBackground(new Callable&lt;R&gt;() { &#64;Override public R call() throws Exception { return call.execute(); } }); } </code></para>
		/// <para>an instance of T which delegates to call.</para>
		/// </docSummary>
		[global::Java.Interop.JavaTypeParameters(new string[] { "R" })]
		[global::Android.Runtime.Register("adapt", "(Lio/intercom/retrofit2/Call;)Ljava/lang/Object;", "GetAdapt_Lio_intercom_retrofit2_Call_Handler:IO.Intercom.Retrofit2.ICallAdapterInvoker, IntercomForXamarinAndroidBase")]
		global::Java.Lang.Object Adapt (global::IO.Intercom.Retrofit2.ICall p0);

		/// <java-name>
		/// responseType
		/// </java-name>
		[global::Android.Runtime.Register("responseType", "()Ljava/lang/reflect/Type;", "GetResponseTypeHandler:IO.Intercom.Retrofit2.ICallAdapterInvoker, IntercomForXamarinAndroidBase")]
		global::Java.Lang.Reflect.IType ResponseType ();

	}
}
