/*
 * Binds the Java class SimpleResource, the base of FileResource: a resource that wraps one object.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Com.Bumptech.Glide.Load.Resource {

	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/resource/SimpleResource", DoNotGenerateAcw=true)]
	public partial class SimpleResource : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/com/bumptech/glide/load/resource/SimpleResource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleResource); }
		}

		protected SimpleResource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
