/*
 * Wraps Java objects that implement two block-building interfaces so managed code can call them,
 * and lets Java call managed implementations of the same methods. Each invoker checks at
 * construction that the handle is an instance of its interface. It then keeps a global reference
 * to the object's concrete class and resolves each method ID against that class on first use.
 * Managed-to-Java calls pack their arguments into a stack-allocated JValue array, call through JNI
 * and wrap the returned local reference as a View, deleting temporary list or string references in
 * a finally block. Java-to-managed calls enter through a static n_ method, whose delegate the
 * handler named in the Register attribute creates on first request and then reuses.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Lang;
using System.Collections.Generic;
using IO.Intercom.Android.Sdk.Blocks.Models;
using Java.Interop;
using IO.Intercom.Android.Sdk.Blocks;
using Android.Content;
using Object = Java.Lang.Object;



namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='UnorderedListBlock']"
	[Register ("io/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock", DoNotGenerateAcw=true)]
	internal partial class IUnorderedListBlockInvoker : global::Java.Lang.Object, IUnorderedListBlock {

		/// <summary>
		/// The interface class, looked up once for the type and used only by Validate for the
		/// instance check; it differs from class_ref, which is the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock");

		/// <summary>
		/// Global reference owned by this instance and released in Dispose; the method ID below is
		/// resolved against it, so it must be set before the first AddUnorderedList call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Shared by all instances and filled by the handler method the first time Java asks for
		/// it.
		/// </summary>
		static Delegate cb_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Per instance because it is resolved against this instance's class_ref; stays zero until
		/// the first AddUnorderedList call.
		/// </summary>
		IntPtr id_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;

		/// <summary>
		/// The transfer argument says whether the caller's reference to handle is taken over by the
		/// returned wrapper.
		/// </summary>
		public static new IUnorderedListBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUnorderedListBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs in the base-constructor argument, so a handle of the wrong Java type
			// throws before any peer is set up; the message names the handle's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.UnorderedListBlock"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose skips the delete rather than freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnorderedListBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the concrete Java class rather than the interface, so lookups through the base
		/// class use the object's real type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUnorderedListBlockInvoker); }
		}

		#pragma warning disable 0169


		static Delegate GetAddUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler ()
		{
			// The Func type lists JNI env, this, list, two booleans and ViewGroup, returning the
			// View handle; it must match the parameters of the n_ method below.
			if (cb_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ == null)
				cb_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_);
			return cb_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			// DoNotTransfer on every argument because the Java caller keeps ownership of the
			// references it passed in.
			IUnorderedListBlock __this = global::Java.Lang.Object.GetObject<IUnorderedListBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as a managed IList<string> without copying ownership of
			// the reference.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation; the resulting View is handed back to Java
			// as a new local reference.
			global::Android.Views.View __ret = __this.AddUnorderedList (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("addUnorderedList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler")]
		public unsafe global::Android.Views.View AddUnorderedList (global::System.Collections.Generic.IList<string> p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			// Lazy lookup; later calls on this instance reuse the cached ID.
			if (id_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addUnorderedList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// Creates a Java list from the managed one as a local reference; the finally block
			// deletes it even when the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				// Four slots in the JNI signature's order: List, boolean, boolean, ViewGroup;
				// reordering them would pass values to the wrong parameters.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// TransferLocalRef lets the returned View wrapper take over the local reference
				// that CallObjectMethod produced.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='VideoBlock']"
	[Register ("io/intercom/android/sdk/blocks/blockInterfaces/VideoBlock", DoNotGenerateAcw=true)]
	internal partial class IVideoBlockInvoker : global::Java.Lang.Object, IVideoBlock {

		/// <summary>
		/// Used only by Validate to confirm a handle implements the video interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/VideoBlock");

		IntPtr class_ref;

		/// <summary>
		/// Shared delegate, created once by the handler method below.
		/// </summary>
		static Delegate cb_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Resolved lazily against this instance's class_ref on the first AddVideo call.
		/// </summary>
		IntPtr id_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_;

		public static new IVideoBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVideoBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.VideoBlock"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference taken in the constructor, then lets the base class release
		/// the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// Same promotion of the local class reference to a global one as in the other invoker.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoBlockInvoker); }
		}

		#pragma warning disable 0169

		static Delegate GetAddVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler ()
		{
			// The Func parameters are JNI env, this, string, provider, string, two booleans and
			// ViewGroup, in that order.
			if (cb_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_ == null)
				cb_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_);
			return cb_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, bool p4, IntPtr native_p5)
		{
			IVideoBlock __this = global::Java.Lang.Object.GetObject<IVideoBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied into managed strings; the caller keeps its references,
			// so nothing is deleted here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.VideoProvider p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.VideoProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p5 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded by position, so p3 and p4 stay the two booleans of the
			// signature.
			global::Android.Views.View __ret = __this.AddVideo (p0, p1, p2, p3, p4, p5);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("addVideo", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/VideoProvider;Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler")]
		public unsafe global::Android.Views.View AddVideo (string p0, global::IO.Intercom.Android.Sdk.Blocks.VideoProvider p1, string p2, bool p3, bool p4, global::Android.Views.ViewGroup p5)
		{
			if (id_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addVideo", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/VideoProvider;Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// Both strings become Java local references that must be freed after the call, which
			// the finally block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Six slots matching the signature order: String, VideoProvider, String, boolean,
				// boolean, ViewGroup.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two strings created here are deleted; p1 and p5 are references this
				// method does not own.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
