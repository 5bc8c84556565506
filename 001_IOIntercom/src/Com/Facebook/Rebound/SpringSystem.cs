/*
 * Exposes the Java SpringSystem class to managed code, mainly through the static Create factory.
 * The Java class reference is looked up once and cached in java_class_handle, and the create
 * method ID is cached the same way on the first call, so Create repeats neither lookup afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Facebook.Rebound {
	[global::Android.Runtime.RegisterAttribute ("io/intercom/com/facebook/rebound/SpringSystem", DoNotGenerateAcw=true)]
	public class SpringSystem : global::IO.Intercom.Com.Facebook.Rebound.BaseSpringSystem {

		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/com/facebook/rebound/SpringSystem", ref java_class_handle);
			}
		}

		static IntPtr id_create;

		protected SpringSystem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SpringSystem); }
		}

		[global::Android.Runtime.Register ("create", "()Lio/intercom/com/facebook/rebound/SpringSystem;", "")]
		public static unsafe global::IO.Intercom.Com.Facebook.Rebound.SpringSystem Create ()
		{
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lio/intercom/com/facebook/rebound/SpringSystem;");
			try {
				// TransferLocalRef hands the returned local JNI reference to the managed wrapper,
				// which takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Facebook.Rebound.SpringSystem> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
