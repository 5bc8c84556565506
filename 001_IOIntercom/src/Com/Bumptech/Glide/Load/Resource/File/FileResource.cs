/*
 * Binds a managed type to the Java class FileResource, a subclass of SimpleResource, so that Java
 * instances of it can be wrapped and used from C#.
 */
namespace IO.Intercom.Com.Bumptech.Glide.Load.Resource.File
{
    [global::Android.Runtime.RegisterAttribute("io/intercom/com/bumptech/glide/load/resource/file/FileResource", DoNotGenerateAcw=true)]
    public class FileResource : global::IO.Intercom.Com.Bumptech.Glide.Load.Resource.SimpleResource
    {
        
        internal static new System.IntPtr java_class_handle;
        
        internal static new System.IntPtr class_ref {
            get {
                // Looks up the Java class on first use and keeps the handle in java_class_handle,
                // so later reads reuse it.
                return global::Android.Runtime.JNIEnv.FindClass ("io/intercom/com/bumptech/glide/load/resource/file/FileResource", ref java_class_handle);
            }
        }
        
        static System.IntPtr id_ctor_Ljava_io_File_;
        /// <summary>
        /// Wraps an existing Java object, and transfer states whether this wrapper takes ownership
        /// of the JNI reference.
        /// </summary>
        protected FileResource (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }
        
        /// <summary>
        /// Reports this type's Java class to the binding runtime.
        /// </summary>
        protected override System.IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (FileResource); }
        }
    }
}
