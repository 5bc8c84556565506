/*
 * Wraps a Java OrderedListBlock so managed code can call addOrderedList, and routes Java calls of
 * that method to a managed implementation. The list of strings crosses the boundary through
 * JavaList conversions. Everything else follows the same pattern: a validated handle, a global
 * class reference held until Dispose, and a method ID cached on first use.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock", DoNotGenerateAcw=true)]
	internal class IOrderedListBlockInvoker : global::Java.Lang.Object, IOrderedListBlock
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOrderedListBlockInvoker); }
		}

		IntPtr class_ref;

		public static IOrderedListBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOrderedListBlock> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's real class when the object does not
		/// implement OrderedListBlock.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.OrderedListBlock"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once; the zero check stops a repeat Dispose from
		/// freeing it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOrderedListBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Descriptor: a java.util.List, two booleans (ZZ) and a ViewGroup, returning a View; the
		/// List in the descriptor carries no element type.
		/// </summary>
		[Register("addOrderedList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler")]
		global::Android.Views.View IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock.AddOrderedList(global::System.Collections.Generic.IList<String> p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			IntPtr native_p0 = IntPtr.Zero;
			IntPtr native_p3 = IntPtr.Zero;
			try {
				if (id_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
					id_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addOrderedList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
				// The managed IList becomes a Java list local reference, owned here and deleted in
				// the finally block along with the view group's reference.
				native_p0 = JavaList<String>.ToLocalJniHandle (p0);
				native_p3 = JNIEnv.ToLocalJniHandle (p3);
				// TransferLocalRef lets the View wrapper own the returned reference, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod (Handle, id_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		static Delegate cb_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Creates the delegate over the native entry on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetAddOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ == null)
				cb_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_);
			return cb_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming Java list without taking ownership, since the
			// reference still belongs to the Java caller.
			global::System.Collections.Generic.IList<String> p0 = JavaList<String>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddOrderedList (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached addOrderedList method ID for this instance; zero means not yet resolved.
		/// </summary>
		IntPtr id_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;
	}
}
