/*
 * Exposes the seven getters of a Java object, each returning a BlocksViewHolder, as managed
 * properties that managed subclasses can override. A read from managed code looks up and caches
 * the JNI method ID, then calls into Java on the wrapped handle. A call from Java on an overriding
 * subclass comes back through the static handler named in each getter's Register attribute. That
 * handler builds a delegate to an n_ method, which resolves the managed peer and reads the virtual
 * property. All seven getters share class_ref and follow the same order of calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is produced for this type, so it maps onto the
    /// existing Java class named here. That name must match the one passed to FindClass in
    /// class_ref.
    /// </summary>
    [Register("io/intercom/android/sdk/blocks/ViewHolderGenerator", DoNotGenerateAcw = true)]
    public class ViewHolderGenerator : Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI class reference once FindClass has resolved it, and stays zero until the
        /// first lookup.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each cb_ field keeps its callback delegate reachable after creation, so the garbage
        /// collector cannot free a delegate native code still points to, and every request gets the
        /// same instance. Each id_ field caches the method ID of one Java getter and stays zero
        /// until the first managed read.
        /// </summary>
        static Delegate cb_getAdminHolder;
        static IntPtr id_getAdminHolder;
        static Delegate cb_getChatFullHolder;
        static IntPtr id_getChatFullHolder;
        static Delegate cb_getContainerCardHolder;
        static IntPtr id_getContainerCardHolder;
        static Delegate cb_getNoteHolder;
        static IntPtr id_getNoteHolder;
        static Delegate cb_getPostHolder;
        static IntPtr id_getPostHolder;
        static Delegate cb_getPreviewHolder;
        static IntPtr id_getPreviewHolder;
        static Delegate cb_getUserHolder;
        static IntPtr id_getUserHolder;

        /// <summary>
        /// The only constructor wraps a Java object that already exists and takes ownership of its
        /// reference as transfer says. Managed code cannot create a new Java instance through this
        /// type.
        /// </summary>
        protected ViewHolderGenerator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// FindClass resolves the class on first use and stores the result in java_class_handle.
        /// Later reads return the stored handle without another lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("io/intercom/android/sdk/blocks/ViewHolderGenerator", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the class where Java dispatch stops. Each getter
        /// compares GetType() with ThresholdType to choose between a virtual and a non-virtual
        /// call.
        /// </summary>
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
                return typeof(ViewHolderGenerator);
            }
        }

        /// <summary>
        /// Creates the delegate on first request. The runtime finds this method by the name in
        /// AdminHolder's Register attribute when a managed subclass overrides the getter and Java
        /// needs a native callback for it.
        /// </summary>
        static Delegate GetGetAdminHolderHandler()
        {
            if (cb_getAdminHolder == null)
                cb_getAdminHolder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetAdminHolder);
            return cb_getAdminHolder;
        }

        /// <summary>
        /// Runs when Java calls getAdminHolder on an object whose managed subclass overrides
        /// AdminHolder. DoNotTransfer is used because the Java caller still owns native__this, so
        /// the wrapper must not release it. The managed result is returned to Java as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetAdminHolder(IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AdminHolder);
        }

        public virtual IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder AdminHolder
        {
            // Ties the getter to the Java method name, its signature (no arguments, returns
            // BlocksViewHolder) and the handler method above. Renaming either side breaks the
            // link.
            [Register("getAdminHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetAdminHolderHandler")]
            get
            {
                // Fetched once from class_ref and reused, because a JNI method ID stays valid
                // while its class is loaded.
                if (id_getAdminHolder == IntPtr.Zero)
                    id_getAdminHolder = JNIEnv.GetMethodID(class_ref, "getAdminHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;");
                try
                {
                    // For the exact type, an ordinary virtual call lets Java choose the
                    // implementation. For a managed subclass, the call is non-virtual on this
                    // class's Java method. A virtual call there, reached from an override calling
                    // base.AdminHolder, would dispatch back into the override and recurse without
                    // end. TransferLocalRef lets GetObject release the local reference the call
                    // returned.
                    if (GetType() == ThresholdType)
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallObjectMethod(Handle, id_getAdminHolder), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAdminHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Same lazy creation as the admin handler. The delegate wraps n_GetChatFullHolder and is
        /// cached in cb_getChatFullHolder.
        /// </summary>
        static Delegate GetGetChatFullHolderHandler()
        {
            if (cb_getChatFullHolder == null)
                cb_getChatFullHolder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetChatFullHolder);
            return cb_getChatFullHolder;
        }

        /// <summary>
        /// Reads ChatFullHolder through the managed virtual property, so a subclass override runs
        /// instead of the Java implementation.
        /// </summary>
        static IntPtr n_GetChatFullHolder(IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ChatFullHolder);
        }

        public virtual IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder ChatFullHolder
        {
            [Register("getChatFullHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetChatFullHolderHandler")]
            get
            {
                // Only the virtual path below uses this cached ID. The non-virtual path fetches
                // its method ID from ThresholdClass on every call.
                if (id_getChatFullHolder == IntPtr.Zero)
                    id_getChatFullHolder = JNIEnv.GetMethodID(class_ref, "getChatFullHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;");
                try
                {
                    // For example, a class derived from ViewHolderGenerator makes GetType() differ
                    // from ThresholdType, so the else branch makes the non-virtual call.
                    if (GetType() == ThresholdType)
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallObjectMethod(Handle, id_getChatFullHolder), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getChatFullHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the cached delegate for the container-card callback, creating it only when the
        /// field is still null.
        /// </summary>
        static Delegate GetGetContainerCardHolderHandler()
        {
            if (cb_getContainerCardHolder == null)
                cb_getContainerCardHolder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetContainerCardHolder);
            return cb_getContainerCardHolder;
        }

        /// <summary>
        /// Wraps the Java-side this without owning it, then hands the property's result back to
        /// Java as a fresh local handle.
        /// </summary>
        static IntPtr n_GetContainerCardHolder(IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ContainerCardHolder);
        }

        public virtual IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder ContainerCardHolder
        {
            [Register("getContainerCardHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetContainerCardHolderHandler")]
            get
            {
                // The cached ID belongs to class_ref, and class_ref is the same handle
                // ThresholdClass returns, so both paths name the same Java method.
                if (id_getContainerCardHolder == IntPtr.Zero)
                    id_getContainerCardHolder = JNIEnv.GetMethodID(class_ref, "getContainerCardHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;");
                try
                {
                    // The result of either call is a local reference owned by this frame, so
                    // GetObject takes it with TransferLocalRef.
                    if (GetType() == ThresholdType)
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallObjectMethod(Handle, id_getContainerCardHolder), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getContainerCardHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Lazily builds the note-holder callback delegate. The static field keeps it alive for
        /// native code.
        /// </summary>
        static Delegate GetGetNoteHolderHandler()
        {
            if (cb_getNoteHolder == null)
                cb_getNoteHolder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetNoteHolder);
            return cb_getNoteHolder;
        }

        /// <summary>
        /// Native entry for getNoteHolder overrides. It resolves the managed peer and returns its
        /// NoteHolder.
        /// </summary>
        static IntPtr n_GetNoteHolder(IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.NoteHolder);
        }

        public virtual IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder NoteHolder
        {
            [Register("getNoteHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetNoteHolderHandler")]
            get
            {
                // The method ID is resolved once from the signature string and the zero check
                // avoids repeat lookups.
                if (id_getNoteHolder == IntPtr.Zero)
                    id_getNoteHolder = JNIEnv.GetMethodID(class_ref, "getNoteHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;");
                try
                {
                    // Virtual dispatch only when the runtime type is exactly ViewHolderGenerator.
                    // A subclass goes non-virtual to avoid looping back into its own override.
                    if (GetType() == ThresholdType)
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallObjectMethod(Handle, id_getNoteHolder), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNoteHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Creates and caches the post-holder callback delegate on first use.
        /// </summary>
        static Delegate GetGetPostHolderHandler()
        {
            if (cb_getPostHolder == null)
                cb_getPostHolder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetPostHolder);
            return cb_getPostHolder;
        }

        /// <summary>
        /// Called by Java for overriding subclasses. It returns PostHolder as a new local JNI
        /// reference.
        /// </summary>
        static IntPtr n_GetPostHolder(IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PostHolder);
        }

        public virtual IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder PostHolder
        {
            [Register("getPostHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetPostHolderHandler")]
            get
            {
                // Looks up and stores the method ID for getPostHolder on the first read.
                if (id_getPostHolder == IntPtr.Zero)
                    id_getPostHolder = JNIEnv.GetMethodID(class_ref, "getPostHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;");
                try
                {
                    if (GetType() == ThresholdType)
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallObjectMethod(Handle, id_getPostHolder), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPostHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Creates and caches the preview-holder callback delegate on first use.
        /// </summary>
        static Delegate GetGetPreviewHolderHandler()
        {
            if (cb_getPreviewHolder == null)
                cb_getPreviewHolder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetPreviewHolder);
            return cb_getPreviewHolder;
        }

        /// <summary>
        /// Resolves the managed peer without taking ownership, then returns PreviewHolder to Java.
        /// </summary>
        static IntPtr n_GetPreviewHolder(IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PreviewHolder);
        }

        public virtual IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder PreviewHolder
        {
            [Register("getPreviewHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetPreviewHolderHandler")]
            get
            {
                if (id_getPreviewHolder == IntPtr.Zero)
                    id_getPreviewHolder = JNIEnv.GetMethodID(class_ref, "getPreviewHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;");
                try
                {
                    // Chooses the virtual call for the exact type and the non-virtual call for
                    // subclasses, as the other getters do.
                    if (GetType() == ThresholdType)
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallObjectMethod(Handle, id_getPreviewHolder), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPreviewHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Creates and caches the user-holder callback delegate on first use.
        /// </summary>
        static Delegate GetGetUserHolderHandler()
        {
            if (cb_getUserHolder == null)
                cb_getUserHolder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetUserHolder);
            return cb_getUserHolder;
        }

        /// <summary>
        /// Entry from Java for overriding subclasses of the user-holder getter.
        /// </summary>
        static IntPtr n_GetUserHolder(IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UserHolder);
        }

        public virtual IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder UserHolder
        {
            [Register("getUserHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetUserHolderHandler")]
            get
            {
                // Caches the getUserHolder method ID on the first managed read.
                if (id_getUserHolder == IntPtr.Zero)
                    id_getUserHolder = JNIEnv.GetMethodID(class_ref, "getUserHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;");
                try
                {
                    if (GetType() == ThresholdType)
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallObjectMethod(Handle, id_getUserHolder), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUserHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }
    }
}
