/*
 * Wraps any Java object that implements LightBoxListener so managed code can call closeLightBox on
 * it. The static n_CloseLightBox callback lets Java reach a managed ILightBoxListener. The
 * constructor checks the object's type, then keeps a global reference to its actual class. The
 * method lookup uses that reference, and Dispose releases it.
 */
using Android.Runtime;
using System;

namespace IO.Intercom.Android.Sdk.Lightbox {
    [Register ("io/intercom/android/sdk/lightbox/LightBoxListener", DoNotGenerateAcw = true)]
    internal partial class ILightBoxListenerInvoker : Java.Lang.Object, ILightBoxListener {

        /// <summary>
        /// The interface class, looked up once when this type is initialised. It is used only for
        /// the instance check in Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/lightbox/LightBoxListener");

        IntPtr class_ref;
        static Delegate cb_closeLightBox;
        /// <summary>
        /// Kept per instance because it is resolved on this object's own class, which can differ
        /// between instances.
        /// </summary>
        IntPtr id_closeLightBox;

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle of the wrong type is
        /// rejected with InvalidCastException before it is wrapped.
        /// </summary>
        public ILightBoxListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
            IntPtr localRef = JNIEnv.GetObjectClass (Handle);
            // Promoted to a global reference because the class must outlive this constructor. The
            // local reference is freed at once.
            class_ref = JNIEnv.NewGlobalRef (localRef);
            JNIEnv.DeleteLocalRef (localRef);
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (ILightBoxListenerInvoker); }
        }

        public static ILightBoxListener GetObject (IntPtr handle, JniHandleOwnership transfer) {
            return Java.Lang.Object.GetObject<ILightBoxListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle) {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.lightbox.LightBoxListener"));
            return handle;
        }

        protected override void Dispose (bool disposing) {
            // Releases the global class reference. Zeroing it means a second Dispose skips the
            // delete.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        static Delegate GetCloseLightBoxHandler () {
            if (cb_closeLightBox == null)
                cb_closeLightBox = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseLightBox);
            return cb_closeLightBox;
        }

        /// <summary>
        /// Entry point from Java for closeLightBox. The handle is borrowed, hence DoNotTransfer,
        /// and the call goes to whatever managed ILightBoxListener backs it.
        /// </summary>
        static void n_CloseLightBox (IntPtr jnienv, IntPtr native__this) {
            ILightBoxListener __this = Java.Lang.Object.GetObject<ILightBoxListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseLightBox ();
        }

        public void CloseLightBox () {
            // The lookup uses class_ref, the object's actual class, and its result is cached for
            // later calls on this instance.
            if (id_closeLightBox == IntPtr.Zero)
                id_closeLightBox = JNIEnv.GetMethodID (class_ref, "closeLightBox", "()V");
            JNIEnv.CallVoidMethod (Handle, id_closeLightBox);
        }

    }
}
