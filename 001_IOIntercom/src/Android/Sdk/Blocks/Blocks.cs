/*
 * Binds a Java class whose createBlocks turns a list of Block models and a view holder into a
 * single View. Managed calls convert the list to a temporary Java list, call the Java method
 * through JNI and delete that list afterwards. Java calls reach managed overrides through the n_
 * callback and its handler. For an exact Blocks instance the call dispatches virtually; for a
 * managed subclass it calls the Java implementation non-virtually, so a base call from an override
 * does not loop back into the managed code.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using IO.Intercom.Android.Sdk.Blocks.Models;

namespace IO.Intercom.Android.Sdk.Blocks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='Blocks']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/Blocks", DoNotGenerateAcw=true)]
	public partial class Blocks : global::Java.Lang.Object {
		/// <summary>
		/// Class handle cache filled lazily by the class_ref getter.
		/// </summary>
		internal static IntPtr java_class_handle;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='Blocks']/constructor[@name='Blocks' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Method ID for the virtual-dispatch path, cached on first use.
		/// </summary>
		static IntPtr id_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/blocks/Blocks", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Blocks); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer sets who owns the incoming reference.
		/// </summary>
		protected Blocks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_;
#pragma warning disable 0169
		static Delegate GetCreateBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Handler ()
		{
			// The Func type covers JNI env, this, list and view holder, returning the View handle.
			if (cb_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_ == null)
				cb_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_);
			return cb_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_;
		}

		static IntPtr n_CreateBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Blocks __this = global::Java.Lang.Object.GetObject<Blocks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list of blocks as a managed IList without taking ownership.
			global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block> p0 = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			BlocksViewHolder p1 = global::Java.Lang.Object.GetObject<BlocksViewHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Runs the managed CreateBlocks, so a subclass override answers calls made from Java.
			global::Android.Views.View __ret = __this.CreateBlocks (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("createBlocks", "(Ljava/util/List;Lio/intercom/android/sdk/blocks/BlocksViewHolder;)Landroid/view/View;", "GetCreateBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Handler")]
		public virtual unsafe global::Android.Views.View CreateBlocks (global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block> p0, global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder p1)
		{
			if (id_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_ == IntPtr.Zero)
				id_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_ = JNIEnv.GetMethodID (class_ref, "createBlocks", "(Ljava/util/List;Lio/intercom/android/sdk/blocks/BlocksViewHolder;)Landroid/view/View;");
			// New Java list built from the managed one; the finally block deletes it whatever the
			// call's outcome.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				// For an exact Blocks object a virtual call is correct. For a managed subclass, a
				// virtual call would go through the subclass's Java peer back into the managed
				// override, so the else branch calls the Java implementation non-virtually,
				// looking up the method ID on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBlocks", "(Ljava/util/List;Lio/intercom/android/sdk/blocks/BlocksViewHolder;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the temporary list; p1 is not owned here.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
