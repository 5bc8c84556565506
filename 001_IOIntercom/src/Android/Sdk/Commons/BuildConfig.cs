/*
 * Mirrors the Java BuildConfig class of the commons module as C# constants. It wraps that Java
 * class for lookup and creation in the same way as the SDK module's BuildConfig.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Commons
{
    [Register ("io/intercom/android/sdk/commons/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : Java.Lang.Object
    {
        [Register ("APPLICATION_ID")]
        public const string ApplicationId = "io.intercom.android.sdk.commons";

        [Register ("BUILD_TYPE")]
        public const string BuildType = "release";

        [Register ("DEBUG")]
        public const bool Debug = false;

        [Register ("FLAVOR")]
        public const string Flavor = "";

        /// <summary>
        /// Like every const here, this is compiled into its callers, and Register maps it to the
        /// Java field name shown.
        /// </summary>
        [Register ("VERSION_CODE")]
        public const int VersionCode = 12;

        [Register ("VERSION_NAME")]
        public const string VersionName = "1.0.1";

        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;

        /// <summary>
        /// The internal constructor lets the runtime wrap an existing Java instance without
        /// creating a new one.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java side already made the object, so construction stops
            // here.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                if (GetType () != typeof (BuildConfig))
                {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The ID of the no-argument constructor is resolved against class_ref on first use
                // only.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Allocates the Java object, adopts its local reference as the handle, then runs
                // <init> on it.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This class reference is cached separately from the SDK module's BuildConfig because it
        /// names a different Java class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass ("io/intercom/android/sdk/commons/BuildConfig", ref java_class_handle);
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
                return typeof (BuildConfig);
            }
        }
    }
}
