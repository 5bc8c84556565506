/*
 * Carries the spring system to handlers of the before-integrate and after-integrate loop
 * callbacks. Each args type stores the BaseSpringSystem given at construction, with no null check,
 * and exposes it read-only through P0.
 */
namespace IO.Intercom.Com.Facebook.Rebound
{
	using System;

	using global::Android.Runtime;
	using global::Android.Views;
	using global::Android.Widget;
	using global::Android.OS;
	using Java.Interop;

	public class AfterIntegrateEventArgs : global::System.EventArgs {

		public AfterIntegrateEventArgs (BaseSpringSystem p0)
		{
			this.p0 = p0;
		}

		BaseSpringSystem p0;
		public BaseSpringSystem P0 {
			get { return p0; }
		}
	}

	public class BeforeIntegrateEventArgs : global::System.EventArgs {

		public BeforeIntegrateEventArgs (BaseSpringSystem p0)
		{
			this.p0 = p0;
		}

		BaseSpringSystem p0;
		public BaseSpringSystem P0 {
			get { return p0; }
		}
	}
}
