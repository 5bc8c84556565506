/*
 * Binds the Java models Block (one content block of a conversation part) and BlockAttachment (a file
 * attached to a block); only their handles are used here.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.Models {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/models/Block", DoNotGenerateAcw=true)]
	public partial class Block : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/blocks/models/Block", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Block); }
		}

		protected Block (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/models/BlockAttachment", DoNotGenerateAcw=true)]
	public partial class BlockAttachment : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/blocks/models/BlockAttachment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BlockAttachment); }
		}

		protected BlockAttachment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
