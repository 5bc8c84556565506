/*
 * Wraps a Java LinearLayout subclass that also serves as a click listener, and forwards OnClick to
 * the Java implementation. When a managed subclass overrides OnClick, Java clicks return through
 * the registered handler to n_OnClick_Landroid_view_View_, which finds both managed objects and
 * calls the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks.Views
{
    [Register ("io/intercom/android/sdk/blocks/views/AttachmentView", DoNotGenerateAcw = true)]
    public partial class AttachmentView : global::Android.Widget.LinearLayout, global::Android.Views.View.IOnClickListener, global::Android.Runtime.IJavaObject, IDisposable
    {
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Wraps an existing Java view and takes ownership of its reference as transfer says.
        /// </summary>
        protected AttachmentView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass ("io/intercom/android/sdk/blocks/views/AttachmentView", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof (AttachmentView);
            }
        }

        /// <summary>
        /// Caches the delegate that Java's onClick callback is bound to. The static field keeps it
        /// alive while native code may call it.
        /// </summary>
        static Delegate cb_onClick_Landroid_view_View_;
        #pragma warning disable 0169
        /// <summary>
        /// Found by name from OnClick's Register attribute rather than called directly.
        /// </summary>
        static Delegate GetOnClick_Landroid_view_View_Handler ()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
            return cb_onClick_Landroid_view_View_;
        }

        /// <summary>
        /// DoNotTransfer is used for both references because the Java caller keeps ownership of the
        /// view and the listener.
        /// </summary>
        static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IO.Intercom.Android.Sdk.Blocks.Views.AttachmentView __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Views.AttachmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnClick (p0);
        }
        #pragma warning restore 0169

        static IntPtr id_onClick_Landroid_view_View_;
        /// <summary>
        /// The signature says onClick takes one android.view.View and returns void, which matches
        /// IOnClickListener.
        /// </summary>
        [Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick (global::Android.Views.View p0)
        {
            if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
                id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
            try {
                // A single JValue on the stack carries the view argument into the JNI call without
                // a heap allocation.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                // Exact type uses a virtual call. A managed subclass gets a non-virtual call, so a
                // base.OnClick call from its override cannot recurse back into itself.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_view_View_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), __args);
            } finally {
            }
        }
    }
}
