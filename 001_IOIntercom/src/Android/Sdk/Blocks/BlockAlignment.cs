/*
 * Binds the Java enums BlockAlignment (how a block lines up in its view group) and VideoProvider (where
 * a video block's video is hosted), which the block interfaces take as arguments.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/BlockAlignment", DoNotGenerateAcw=true)]
	public sealed class BlockAlignment : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/blocks/BlockAlignment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BlockAlignment); }
		}

		internal BlockAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/VideoProvider", DoNotGenerateAcw=true)]
	public sealed class VideoProvider : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/blocks/VideoProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoProvider); }
		}

		internal VideoProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
