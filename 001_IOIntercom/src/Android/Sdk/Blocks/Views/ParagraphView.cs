/*
 * Wraps a Java TextView subclass so that managed code can hold and type-check instances that Java
 * returns. It adds no members of its own beyond the class lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks.Views
{
    [Register ("io/intercom/android/sdk/blocks/views/ParagraphView", DoNotGenerateAcw = true)]
    public class ParagraphView : global::Android.Widget.TextView
    {
        internal static IntPtr java_class_handle;

        /// <summary>
        /// The only constructor wraps an existing Java object, so instances come from Java and are
        /// not created here.
        /// </summary>
        protected ParagraphView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass ("io/intercom/android/sdk/blocks/views/ParagraphView", ref java_class_handle);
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
                return typeof (ParagraphView);
            }
        }
    }
}
