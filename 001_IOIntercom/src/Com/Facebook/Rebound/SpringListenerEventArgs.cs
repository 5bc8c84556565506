/*
 * Four event argument types, one for each listener callback, and each carries the spring that the
 * callback received.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Com.Facebook.Rebound {
	public class SpringActivateEventArgs : EventArgs {
		public SpringActivateEventArgs (Spring p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// Set only by the constructor and exposed read-only through P0.
		/// </summary>
		Spring p0;
		public Spring P0 {
			get { return p0; }
		}
	}

	public class SpringAtRestEventArgs : EventArgs {
		public SpringAtRestEventArgs (Spring p0)
		{
			this.p0 = p0;
		}

		Spring p0;
		public Spring P0 {
			get { return p0; }
		}
	}

	public class SpringEndStateChangeEventArgs : EventArgs {
		public SpringEndStateChangeEventArgs (Spring p0)
		{
			this.p0 = p0;
		}

		Spring p0;
		public Spring P0 {
			get { return p0; }
		}
	}

	public class SpringUpdateEventArgs : EventArgs {
		public SpringUpdateEventArgs (Spring p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// As in the other types, the spring is fixed when the object is built.
		/// </summary>
		Spring p0;
		public Spring P0 {
			get { return p0; }
		}
	}
}
