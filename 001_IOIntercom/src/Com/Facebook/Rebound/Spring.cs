/*
 * Binds the Java classes of rebound that the listeners and the spring system beside name: Spring (one
 * spring, given to each ISpringListener callback), BaseSpringSystem (the base of SpringSystem, given to
 * each ISpringSystemListener callback) and the abstract SpringLooper (what drives a spring system's
 * loop; SpringLooperInvoker calls its Start and Stop).
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Com.Facebook.Rebound {

	[global::Android.Runtime.Register ("io/intercom/com/facebook/rebound/Spring", DoNotGenerateAcw=true)]
	public partial class Spring : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/com/facebook/rebound/Spring", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Spring); }
		}

		protected Spring (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/com/facebook/rebound/BaseSpringSystem", DoNotGenerateAcw=true)]
	public partial class BaseSpringSystem : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/com/facebook/rebound/BaseSpringSystem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseSpringSystem); }
		}

		protected BaseSpringSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/com/facebook/rebound/SpringLooper", DoNotGenerateAcw=true)]
	public abstract partial class SpringLooper : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/com/facebook/rebound/SpringLooper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SpringLooper); }
		}

		protected SpringLooper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("start", "()V", "GetStartHandler")]
		public abstract void Start ();

		[Register ("stop", "()V", "GetStopHandler")]
		public abstract void Stop ();
	}
}
