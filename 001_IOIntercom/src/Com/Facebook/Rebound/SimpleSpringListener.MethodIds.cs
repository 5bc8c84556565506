/*
 * Holds static JNI method IDs, one for each of SimpleSpringListener's four spring callbacks,
 * shared by every instance; each starts as IntPtr.Zero.
 */
namespace IO.Intercom.Com.Facebook.Rebound
{
	using System;

	using global::Android.Runtime;
	using global::Android.Views;
	using global::Android.Widget;
	using global::Android.OS;
	using Java.Interop;

	public partial class SimpleSpringListener
	{
		static IntPtr id_onSpringActivate_Lio_intercom_com_facebook_rebound_Spring_;
		static IntPtr id_onSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_;
		static IntPtr id_onSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_;
		static IntPtr id_onSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_;
	}
}
