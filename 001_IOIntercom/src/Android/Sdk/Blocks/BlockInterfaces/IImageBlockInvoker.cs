/*
 * Wraps a Java object implementing the Java ImageBlock interface so managed code can call
 * addImage, and gives Java a cached delegate that unwraps addImage arguments and calls a managed
 * implementation. A global reference to the object's class, taken in the constructor and deleted
 * in Dispose, is what AddImage uses to look up its method ID once. Of the eight parameters, two
 * strings are copied into temporary Java strings for each outgoing call, two ints and two booleans
 * travel as plain values, and the alignment and ViewGroup are passed as object references.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='ImageBlock']"
	[Register ("io/intercom/android/sdk/blocks/blockInterfaces/ImageBlock", DoNotGenerateAcw=true)]
	internal partial class IImageBlockInvoker : Java.Lang.Object, IImageBlock {
		IntPtr class_ref;

		/// <summary>
		/// Validate fails with InvalidCastException for any object that is not an ImageBlock,
		/// before the base class takes the handle.
		/// </summary>
		public IImageBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference would be gone after the current native call, so the class is kept
			// as a global reference and the local is deleted.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IImageBlockInvoker); }
		}

		static new public IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.ImageBlock"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Skipping the delete when already zero keeps repeated Dispose calls from freeing the
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetAddImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			// Eleven type arguments: environment, this, eight parameters and the returned handle.
			// The ints map to int and the booleans to bool without conversion.
			if (cb_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4, bool p5, bool p6, IntPtr native_p7)
		{
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into managed strings; the Java caller keeps its references,
			// hence DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p4 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p7 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p7, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddImage (p0, p1, p2, p3, p4, p5, p6, p7));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("addImage", "(Ljava/lang/String;Ljava/lang/String;IILio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler")]
		public unsafe global::Android.Views.View AddImage (string p0, string p1, int p2, int p3, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p4, bool p5, bool p6, global::Android.Views.ViewGroup p7)
		{
			// In the signature, II are the two int parameters and ZZ the two booleans; their order
			// must match the JValue array below.
			if (id_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addImage", "(Ljava/lang/String;Ljava/lang/String;IILio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// Both strings become local Java references that must be deleted after the call, which
			// the finally block does even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Eight JValues, one per Java parameter in signature order.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				// The View wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Zero until this wrapper's first AddImage call.
		/// </summary>
		IntPtr id_addImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;

		/// <summary>
		/// Resolved once at type initialisation; used by Validate only.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/ImageBlock");
	}
}
