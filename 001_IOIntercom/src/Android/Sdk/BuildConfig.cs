/*
 * Mirrors the Java BuildConfig class of the SDK module as C# constants, each tied to its Java
 * field name by Register. The class can also create a Java instance through its no-argument
 * constructor.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk
{
    [Register ("io/intercom/android/sdk/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : Java.Lang.Object
    {
        /// <summary>
        /// These are C# const values, so callers copy them in at compile time. Changing one here
        /// does not affect assemblies already built against the old value.
        /// </summary>
        [Register ("APPLICATION_ID")]
        public const string ApplicationId = "io.intercom.android.sdk.sdk";

        [Register ("BUILD_TYPE")]
        public const string BuildType = "release";

        [Register ("DEBUG")]
        public const bool Debug = false;

        [Register ("FLAVOR")]
        public const string Flavor = "";

        [Register ("VERSION_CODE")]
        public const int VersionCode = 3010;

        [Register ("VERSION_NAME")]
        public const string VersionName = "3.0.10";

        [Register ("isDebug")]
        public const bool IsDebug = false;

        internal static IntPtr java_class_handle;
        /// <summary>
        /// Caches the method ID of the Java no-argument constructor after the first direct
        /// creation.
        /// </summary>
        static IntPtr id_ctor;

        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes a zero handle to the base constructor, so no Java object exists until the steps
        /// below create one.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when Java created the object first and is attaching this
            // managed peer. Returning early avoids a second Java instance.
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

                // Looks up <init> with signature ()V once, then reuses the cached ID.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Creation is split into allocation and initialization so the handle is set before
                // the Java constructor runs. SetHandle takes over the local reference.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass ("io/intercom/android/sdk/BuildConfig", ref java_class_handle);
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
