/*
 * Wraps the Java HTTP authenticator type of the bundled networking client so .NET code can read
 * its static NONE handler and let Java calls reach .NET implementations. The abstract
 * Authenticator class looks up its Java class once and its NONE field on first use, then wraps
 * that field's value as an IAuthenticator. IAuthenticatorInvoker wraps a Java object as
 * IAuthenticator after checking the handle's type. It holds a global class reference until it is
 * disposed. Its static native callback turns an incoming Java authenticate call into a call on the
 * matching .NET object and hands the result back to Java.
 */
using Android.Runtime;
using IO.Intercom.Okhttp3;
using Java.Lang;
using System;

namespace IO.Intercom.Okhttp3
{
    [global::Android.Runtime.RegisterAttribute("io/intercom/okhttp3/Authenticator", DoNotGenerateAcw = true)]
    public abstract class Authenticator : global::Java.Lang.Object
    {

        /// <summary>
        /// JNI field ID for NONE, zero until the getter first runs and reused on later reads.
        /// </summary>
        static IntPtr NONE_jfieldId;
        internal Authenticator()
        {
        }

        [Register("NONE")]
        public static IAuthenticator None
        {
            get
            {
                if (NONE_jfieldId == IntPtr.Zero)
                    NONE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "NONE", "Lio/intercom/okhttp3/Authenticator;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, NONE_jfieldId);
                // TransferLocalRef hands the local reference from GetStaticObjectField to the
                // wrapper, so it is not deleted separately here.
                return global::Java.Lang.Object.GetObject<IO.Intercom.Okhttp3.IAuthenticator>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static readonly IntPtr class_ref = JNIEnv.FindClass("io/intercom/okhttp3/Authenticator");
    }

    [global::System.ObsoleteAttribute("Use the 'Authenticator' type. This type will be removed in a future release.")]
    [global::Android.Runtime.RegisterAttribute("io/intercom/okhttp3/Authenticator", DoNotGenerateAcw = true)]
    public abstract class AuthenticatorConsts : global::IO.Intercom.Okhttp3.Authenticator
    {

        /// <summary>
        /// A private constructor on an abstract class means no instance of this type can be
        /// created.
        /// </summary>
        private AuthenticatorConsts()
            : base()
        {
        }
    }

    [global::Android.Runtime.RegisterAttribute("io/intercom/okhttp3/Authenticator", DoNotGenerateAcw = true)]
    internal partial class IAuthenticatorInvoker : global::Java.Lang.Object, global::IO.Intercom.Okhttp3.IAuthenticator
    {
        IntPtr class_ref;
        /// <summary>
        /// Validate runs before the base constructor, so a handle that is not a Java Authenticator
        /// throws InvalidCastException before any wrapper state exists.
        /// </summary>
        public IAuthenticatorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference is promoted to a global one so it stays valid beyond the
            // current JNI frame, and the local one is released at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IAuthenticatorInvoker); }
        }

        public static new IAuthenticator GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IO.Intercom.Okhttp3.IAuthenticator>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "io.intercom.okhttp3.Authenticator"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Resetting to zero after deletion means a second Dispose call skips DeleteGlobalRef.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        static Delegate cb_authenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_;

        static Delegate GetAuthenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_Handler()
        {
            // The delegate is built on the first request and cached, so later registrations reuse
            // the same instance.
            if (cb_authenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_ == null)
                cb_authenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Authenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_);
            return cb_authenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_;
        }

        static IntPtr n_Authenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer is used because these handles belong to the Java caller and stay valid
            // only for this call.
            global::IO.Intercom.Okhttp3.IAuthenticator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.IAuthenticator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::IO.Intercom.Okhttp3.Route p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Route>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::IO.Intercom.Okhttp3.Response p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Response>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The .NET result is turned into a new local reference, which is the form a native
            // method returns to Java.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Authenticate(p0, p1));
            return __ret;
        }

        [Register ("authenticate", "(Lio/intercom/okhttp3/Route;Lio/intercom/okhttp3/Response;)Lio/intercom/okhttp3/Request;", "GetAuthenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_Handler")]
        public unsafe global::IO.Intercom.Okhttp3.Request Authenticate (global::IO.Intercom.Okhttp3.Route p0, global::IO.Intercom.Okhttp3.Response p1)
        {
            if (id_authenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_ == IntPtr.Zero)
                id_authenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_ = JNIEnv.GetMethodID (class_ref, "authenticate", "(Lio/intercom/okhttp3/Route;Lio/intercom/okhttp3/Response;)Lio/intercom/okhttp3/Request;");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Request> (JNIEnv.CallObjectMethod  (Handle, id_authenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        IntPtr id_authenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_;
        /// <summary>
        /// Used by Validate to check handles passed to the constructor.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("io/intercom/okhttp3/Authenticator");
    }
}
