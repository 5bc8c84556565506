/*
 * Binds the Java MarkEnforcingInputStream class so managed code can wrap existing Java instances
 * through the handle constructor, with ThresholdClass and ThresholdType telling the runtime which
 * Java class and .NET type this binding stands for.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Com.Bumptech.Glide.Util {


	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.com.bumptech.glide.util']/class[@name='MarkEnforcingInputStream']"
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/util/MarkEnforcingInputStream", DoNotGenerateAcw=true)]
	public class MarkEnforcingInputStream : global::Java.IO.FilterInputStream {

		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass stores the looked-up class reference in java_class_handle, so later
				// reads reuse it.
				return JNIEnv.FindClass ("io/intercom/com/bumptech/glide/util/MarkEnforcingInputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkEnforcingInputStream); }
		}

		/// <summary>
		/// transfer tells the base class how to own javaReference.
		/// </summary>
		protected MarkEnforcingInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			return;
		}

		static IntPtr id_ctor_Ljava_io_InputStream_;
	}
}
