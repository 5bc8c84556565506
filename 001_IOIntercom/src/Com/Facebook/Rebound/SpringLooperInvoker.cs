/*
 * Wraps a Java SpringLooper handle so managed Start and Stop calls run the Java start and stop
 * methods over JNI; each method ID is resolved on first use and kept in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Facebook.Rebound {
	[global::Android.Runtime.RegisterAttribute ("io/intercom/com/facebook/rebound/SpringLooper", DoNotGenerateAcw=true)]
	internal class SpringLooperInvoker : global::IO.Intercom.Com.Facebook.Rebound.SpringLooper {
		static IntPtr id_start;
		static IntPtr id_stop;

		public SpringLooperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		protected override Type ThresholdType {
			get { return typeof (SpringLooperInvoker); }
		}


		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		public override unsafe void Start ()
		{
			// A zero ID means the method is not yet resolved; once set, every instance reuses it,
			// since JNI method IDs belong to the class rather than to an object.
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			
			try {
				JNIEnv.CallVoidMethod  (Handle, id_start);
			} finally {
			}
		}
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public override unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			
			try {
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			} finally {
			}
		}

	}
}
