/*
 * Exposes a Java view-holder object to C#: each property forwards its get or set across JNI to the
 * matching Java getter or setter, and each accessor has a static n_ callback that lets Java reach
 * a managed override. The Java class reference, the method IDs and the callback delegates are
 * looked up once and then kept in static fields. Every accessor picks a virtual JNI call when the
 * instance is exactly BlocksViewHolder, and a non-virtual call on ThresholdClass when it is a
 * managed subclass, so an override that calls base does not loop back into itself. Object results
 * are wrapped as block interfaces through GetObject, while Layout carries a plain int.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks {
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/sdk/blocks/BlocksViewHolder", DoNotGenerateAcw=true)]
	public partial class BlocksViewHolder : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI reference to the Java class once class_ref has looked it up, and is
		/// IntPtr.Zero until then; the new modifier hides the base class field of the same name, so
		/// this type keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name; passing java_class_handle by
		/// ref lets FindClass store the result there, so later reads reuse it. The constructor and
		/// every cached method ID in this type are resolved against this reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/blocks/BlocksViewHolder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that accessors call non-virtually when the instance is a managed
		/// subclass; returning class_ref pins those calls to this class's own Java implementation
		/// rather than to any subclass's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this value: equal means the instance is exactly
		/// BlocksViewHolder and a normal virtual call is used, while any managed subclass takes the
		/// non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BlocksViewHolder); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, taking the reference as transfer says; this is
		/// the shape the runtime needs when a Java instance, such as native__this in the n_
		/// callbacks below, reaches C# with no managed peer yet.
		/// </summary>
		protected BlocksViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, filled on the first construction of an
		/// exact BlocksViewHolder and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/constructor[@name='BlocksViewHolder' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BlocksViewHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this instance, so the
			// constructor stops here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance is given the runtime type, so the Java
			// object created belongs to the subclass's own Java class and Java calls on it can
			// reach the subclass's overrides; "()V" selects the no-argument constructor.
			try {
				if (GetType () != typeof (BlocksViewHolder)) {
					// The handle is attached between the start and finish calls, so the managed
					// peer is already bound when the Java constructor body runs; TransferLocalRef
					// hands the new local reference over to this object.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact BlocksViewHolder: the constructor ID is resolved once on class_ref, then
				// the same start, attach, finish sequence builds a plain instance of the Java
				// class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAttachmentList callback; null until
		/// GetGetAttachmentListHandler first runs.
		/// </summary>
		static Delegate cb_getAttachmentList;

		/// <summary>
		/// Named as the third argument of the getter's Register attribute, which is how the runtime
		/// finds it when binding the Java native method for a managed subclass that overrides
		/// AttachmentList. CreateDelegate wraps n_GetAttachmentList so a managed exception is not
		/// thrown straight across the native boundary, and the static field keeps the delegate
		/// reachable while Java can still call it.
		/// </summary>
		static Delegate GetGetAttachmentListHandler ()
		{
			if (cb_getAttachmentList == null)
				cb_getAttachmentList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttachmentList);
			return cb_getAttachmentList;
		}

		/// <summary>
		/// Entry point from Java. GetObject with DoNotTransfer finds or builds the managed peer
		/// without taking ownership of native__this, which belongs to the calling JNI frame.
		/// Reading the managed AttachmentList property lets an override run, and ToLocalJniHandle
		/// turns its result into a fresh local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetAttachmentList (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AttachmentList);
		}

		/// <summary>
		/// Delegate cache for the setter callback; its suffix repeats the JNI parameter type from
		/// the setter's signature.
		/// </summary>
		static Delegate cb_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_;

		/// <summary>
		/// Same lazy pattern as the getter's handler, but typed Action&lt;IntPtr, IntPtr,
		/// IntPtr&gt; because the Java setter returns void and takes the target plus one object
		/// reference.
		/// </summary>
		static Delegate GetSetAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_Handler ()
		{
			if (cb_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_ == null)
				cb_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_);
			return cb_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_;
		}

		/// <summary>
		/// Java passes the target and the argument reference; both are looked up with DoNotTransfer
		/// because the JNI frame still owns them, and the argument is typed as IAttachmentListBlock
		/// before it goes through the managed setter, so an override sees it.
		/// </summary>
		static void n_SetAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AttachmentList = p0;
		}

		/// <summary>
		/// Method IDs for the Java getter and setter, each resolved on class_ref the first time its
		/// accessor runs and reused on later calls.
		/// </summary>
		static IntPtr id_getAttachmentList;
		static IntPtr id_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_;
		/// <summary>
		/// Virtual so a managed subclass can override it; the Register attributes on get and set
		/// tie each accessor to its Java method name, JNI signature and handler method.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlock AttachmentList {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getAttachmentList' and count(parameter)=0]"
			[Register ("getAttachmentList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock;", "GetGetAttachmentListHandler")]
			get {
				// The ID is looked up before the type check, so it gets cached even when this call
				// goes on to the non-virtual branch, which does not use it.
				if (id_getAttachmentList == IntPtr.Zero)
					id_getAttachmentList = JNIEnv.GetMethodID (class_ref, "getAttachmentList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock;");
				// The call's result is a local reference handed to GetObject with
				// TransferLocalRef, so GetObject takes it over and callers of this getter hold
				// only the managed IAttachmentListBlock wrapper.
				try {

					// Example: for a plain BlocksViewHolder, GetType() equals ThresholdType and
					// CallObjectMethod dispatches virtually to getAttachmentList. For a managed
					// subclass that overrides AttachmentList and reads base.AttachmentList,
					// GetType() differs, so CallNonvirtualObjectMethod runs the Java
					// implementation on ThresholdClass; a virtual call there would dispatch to the
					// subclass's Java class, back into n_GetAttachmentList and the override, and
					// recurse.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlock> (JNIEnv.CallObjectMethod (Handle, id_getAttachmentList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAttachmentList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Links the setter to Java setAttachmentList, which takes one object argument and
			// returns void, and to the handler used when a subclass overrides the setter.
			[Register ("setAttachmentList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock;)V", "GetSetAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_Handler")]
			set {
				// Same once-only ID lookup as the getter, made against class_ref.
				if (id_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_ == IntPtr.Zero)
					id_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_ = JNIEnv.GetMethodID (class_ref, "setAttachmentList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock;)V");
				try {
					// One JValue is allocated on the stack for the single argument; it lives only
					// until the setter returns, which is enough because the JNI call reads it
					// before returning.
					JValue* __args = stackalloc JValue [1];
					// new JValue(value) stores the Java reference held by the managed wrapper in
					// the slot, so the Java setter receives the same Java object the caller
					// passed.
					__args [0] = new JValue (value);

					// Same dispatch choice as the getter: a virtual call for an exact
					// BlocksViewHolder, otherwise a non-virtual call on ThresholdClass, where the
					// method ID is looked up on each such call rather than taken from the cache.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAttachmentList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the wrapped delegate for the getButton callback once GetGetButtonHandler has built
		/// it.
		/// </summary>
		static Delegate cb_getButton;

		/// <summary>
		/// Builds the wrapper around n_GetButton on the first call and returns that cached instance
		/// on every later call.
		/// </summary>
		static Delegate GetGetButtonHandler ()
		{
			if (cb_getButton == null)
				cb_getButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetButton);
			return cb_getButton;
		}

		/// <summary>
		/// Called from Java for getButton on an object whose managed peer may override Button; the
		/// property's value goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetButton (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Button);
		}

		static Delegate cb_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_;

		static Delegate GetSetButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_Handler ()
		{
			if (cb_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_ == null)
				cb_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_);
			return cb_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_;
		}

		/// <summary>
		/// Wraps the incoming Java argument as IButtonBlock without taking ownership and assigns it
		/// through the managed Button setter.
		/// </summary>
		static void n_SetButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Button = p0;
		}

		/// <summary>
		/// Getter and setter IDs for Button, both zero until their accessor first runs.
		/// </summary>
		static IntPtr id_getButton;
		static IntPtr id_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_;
		/// <summary>
		/// Holds an IButtonBlock; like every property here it keeps no managed field, so each read
		/// or write goes to the Java object.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock Button {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getButton' and count(parameter)=0]"
			[Register ("getButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock;", "GetGetButtonHandler")]
			get {
				// The first read resolves getButton with its ButtonBlock return signature; later
				// reads skip GetMethodID entirely.
				if (id_getButton == IntPtr.Zero)
					id_getButton = JNIEnv.GetMethodID (class_ref, "getButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock;");
				try {

					// Example: new BlocksViewHolder().Button takes the CallObjectMethod path with
					// the cached id_getButton, while an instance of a C# subclass takes the
					// non-virtual path, which looks getButton up on ThresholdClass again.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock> (JNIEnv.CallObjectMethod (Handle, id_getButton), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to Java setButton, which takes a ButtonBlock and returns void.
			[Register ("setButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock;)V", "GetSetButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_Handler")]
			set {
				if (id_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_ == IntPtr.Zero)
					id_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_ = JNIEnv.GetMethodID (class_ref, "setButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock;)V");
				try {
					// Single stack slot for the one parameter, filled from the managed value's
					// Java reference.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// The exact-type test decides between a virtual and a non-virtual setButton,
					// just as the getter does.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getCode callback.
		/// </summary>
		static Delegate cb_getCode;

		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Reads the managed Code property, which runs an override when the peer is a subclass, and
		/// returns its Java reference to the caller.
		/// </summary>
		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Code);
		}

		static Delegate cb_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_;

		static Delegate GetSetCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_Handler ()
		{
			if (cb_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_ == null)
				cb_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_);
			return cb_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_;
		}

		/// <summary>
		/// Types the incoming argument as ICodeBlock and passes it to the managed setter; the
		/// target is found by native__this without any transfer of ownership.
		/// </summary>
		static void n_SetCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code = p0;
		}

		/// <summary>
		/// Cached IDs for getCode and setCode on class_ref.
		/// </summary>
		static IntPtr id_getCode;
		static IntPtr id_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_;
		/// <summary>
		/// An ICodeBlock read or written on the Java object each time the property is used.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()Lio/intercom/android/sdk/blocks/blockInterfaces/CodeBlock;", "GetGetCodeHandler")]
			get {
				// Resolves getCode once; the signature's return type is CodeBlock in the
				// blockInterfaces package.
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Lio/intercom/android/sdk/blocks/blockInterfaces/CodeBlock;");
				try {

					// If the Java getter returns null, the call yields a zero handle and GetObject
					// returns null, so Code is null on either branch.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock> (JNIEnv.CallObjectMethod (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Lio/intercom/android/sdk/blocks/blockInterfaces/CodeBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Ties the setter to setCode with one CodeBlock argument.
			[Register ("setCode", "(Lio/intercom/android/sdk/blocks/blockInterfaces/CodeBlock;)V", "GetSetCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_Handler")]
			set {
				if (id_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_ == IntPtr.Zero)
					id_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_ = JNIEnv.GetMethodID (class_ref, "setCode", "(Lio/intercom/android/sdk/blocks/blockInterfaces/CodeBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Exact BlocksViewHolder uses the cached setter ID; a subclass calls setCode
					// non-virtually on ThresholdClass so the Java base setter runs rather than the
					// override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCode", "(Lio/intercom/android/sdk/blocks/blockInterfaces/CodeBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getFacebookButton callback.
		/// </summary>
		static Delegate cb_getFacebookButton;

		/// <summary>
		/// Creates the wrapped delegate for n_GetFacebookButton on first use; this is the name the
		/// getter's Register attribute points to.
		/// </summary>
		static Delegate GetGetFacebookButtonHandler ()
		{
			if (cb_getFacebookButton == null)
				cb_getFacebookButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacebookButton);
			return cb_getFacebookButton;
		}

		/// <summary>
		/// Gets the managed peer for native__this and returns the FacebookButton value as a local
		/// JNI reference.
		/// </summary>
		static IntPtr n_GetFacebookButton (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FacebookButton);
		}

		static Delegate cb_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_;

		static Delegate GetSetFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_Handler ()
		{
			if (cb_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_ == null)
				cb_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_);
			return cb_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_;
		}

		/// <summary>
		/// Converts the Java argument into an IFacebookBlock wrapper and assigns it through the
		/// managed property, so a subclass override receives it.
		/// </summary>
		static void n_SetFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FacebookButton = p0;
		}

		/// <summary>
		/// Method IDs for getFacebookButton and setFacebookButton, filled lazily.
		/// </summary>
		static IntPtr id_getFacebookButton;
		static IntPtr id_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_;
		/// <summary>
		/// The C# property name matches the Java method names without their get and set prefixes;
		/// the value type is IFacebookBlock.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock FacebookButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getFacebookButton' and count(parameter)=0]"
			[Register ("getFacebookButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock;", "GetGetFacebookButtonHandler")]
			get {
				// Resolves getFacebookButton once against class_ref.
				if (id_getFacebookButton == IntPtr.Zero)
					id_getFacebookButton = JNIEnv.GetMethodID (class_ref, "getFacebookButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock;");
				try {

					// Returns the wrapper owning the returned local reference; the branch is
					// chosen by whether the instance's type is exactly BlocksViewHolder.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock> (JNIEnv.CallObjectMethod (Handle, id_getFacebookButton), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFacebookButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setFacebookButton, which takes a FacebookBlock.
			[Register ("setFacebookButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock;)V", "GetSetFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_Handler")]
			set {
				if (id_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_ == IntPtr.Zero)
					id_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_ = JNIEnv.GetMethodID (class_ref, "setFacebookButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Invokes setFacebookButton with the single JValue, virtually or non-virtually
					// on ThresholdClass as the type test decides.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFacebookButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getHeading callback.
		/// </summary>
		static Delegate cb_getHeading;

		static Delegate GetGetHeadingHandler ()
		{
			if (cb_getHeading == null)
				cb_getHeading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeading);
			return cb_getHeading;
		}

		/// <summary>
		/// Callback for Java getHeading; the managed Heading value is returned to Java as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_GetHeading (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Heading);
		}

		static Delegate cb_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_;

		static Delegate GetSetHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_Handler ()
		{
			if (cb_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_ == null)
				cb_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_);
			return cb_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_;
		}

		/// <summary>
		/// Looks up the target and the IHeadingBlock argument without owning either, then sets
		/// Heading on the managed peer.
		/// </summary>
		static void n_SetHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Heading = p0;
		}

		/// <summary>
		/// Heading's cached getter and setter IDs; zero means not yet resolved.
		/// </summary>
		static IntPtr id_getHeading;
		static IntPtr id_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_;
		/// <summary>
		/// Declared unsafe because its setter uses stackalloc and a JValue pointer; the value is an
		/// IHeadingBlock.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock Heading {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getHeading' and count(parameter)=0]"
			[Register ("getHeading", "()Lio/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock;", "GetGetHeadingHandler")]
			get {
				// Looks up getHeading on the first read only.
				if (id_getHeading == IntPtr.Zero)
					id_getHeading = JNIEnv.GetMethodID (class_ref, "getHeading", "()Lio/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock;");
				try {

					// A plain instance calls getHeading virtually; a subclass instance calls it
					// non-virtually on ThresholdClass, fetching that method ID anew.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock> (JNIEnv.CallObjectMethod (Handle, id_getHeading), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeading", "()Lio/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Ties the setter to setHeading with a HeadingBlock argument and void return.
			[Register ("setHeading", "(Lio/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock;)V", "GetSetHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_Handler")]
			set {
				if (id_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_ == IntPtr.Zero)
					id_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_ = JNIEnv.GetMethodID (class_ref, "setHeading", "(Lio/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock;)V");
				try {
					// The stack-allocated argument array needs no freeing; it goes away when the
					// setter returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Dispatches setHeading by the same exact-type rule as the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeading", "(Lio/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getImage callback.
		/// </summary>
		static Delegate cb_getImage;

		/// <summary>
		/// Builds and caches the wrapper delegate for n_GetImage on first request.
		/// </summary>
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImage);
			return cb_getImage;
		}

		/// <summary>
		/// Returns the managed Image value to Java as a local reference; the managed peer is found
		/// without taking over native__this.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}

		static Delegate cb_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_;

		static Delegate GetSetImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_Handler ()
		{
			if (cb_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_ == null)
				cb_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_);
			return cb_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_;
		}

		/// <summary>
		/// Wraps the incoming argument as IImageBlock and forwards it to the managed Image setter.
		/// </summary>
		static void n_SetImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Image = p0;
		}

		/// <summary>
		/// IDs for getImage and setImage, cached after the first use of each accessor.
		/// </summary>
		static IntPtr id_getImage;
		static IntPtr id_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_;
		/// <summary>
		/// An IImageBlock kept on the Java object; nothing is stored on the C# side.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getImage' and count(parameter)=0]"
			[Register ("getImage", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ImageBlock;", "GetGetImageHandler")]
			get {
				// Resolves getImage once on class_ref.
				if (id_getImage == IntPtr.Zero)
					id_getImage = JNIEnv.GetMethodID (class_ref, "getImage", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ImageBlock;");
				try {

					// The result's local reference goes to GetObject with TransferLocalRef,
					// whichever branch made the call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock> (JNIEnv.CallObjectMethod (Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImage", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ImageBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to Java setImage taking an ImageBlock.
			[Register ("setImage", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ImageBlock;)V", "GetSetImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_Handler")]
			set {
				if (id_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_ == IntPtr.Zero)
					id_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_ = JNIEnv.GetMethodID (class_ref, "setImage", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ImageBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Calls setImage virtually for an exact BlocksViewHolder, and non-virtually on
					// ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImage", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ImageBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLayout; unlike the object-valued properties its delegate type is
		/// Func&lt;IntPtr, IntPtr, int&gt;, returning the int directly.
		/// </summary>
		static Delegate cb_getLayout;

		/// <summary>
		/// Wraps n_GetLayout on first use and keeps the delegate in cb_getLayout.
		/// </summary>
		static Delegate GetGetLayoutHandler ()
		{
			if (cb_getLayout == null)
				cb_getLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayout);
			return cb_getLayout;
		}

		/// <summary>
		/// Returns the managed Layout value as a plain int; no reference conversion is needed
		/// because JNI passes an int by value.
		/// </summary>
		static int n_GetLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Layout;
		}

		/// <summary>
		/// Cache for the setLayout callback; the _I suffix is the JNI code for its int parameter.
		/// </summary>
		static Delegate cb_setLayout_I;

		static Delegate GetSetLayout_IHandler ()
		{
			if (cb_setLayout_I == null)
				cb_setLayout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLayout_I);
			return cb_setLayout_I;
		}

		/// <summary>
		/// Java passes the int argument directly as p0, so only the target object needs a GetObject
		/// lookup.
		/// </summary>
		static void n_SetLayout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Layout = p0;
		}

		static IntPtr id_getLayout;
		static IntPtr id_setLayout_I;
		/// <summary>
		/// The only property here typed int rather than a block interface.
		/// </summary>
		public virtual unsafe int Layout {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getLayout' and count(parameter)=0]"
			[Register ("getLayout", "()I", "GetGetLayoutHandler")]
			get {
				if (id_getLayout == IntPtr.Zero)
					id_getLayout = JNIEnv.GetMethodID (class_ref, "getLayout", "()I");
				try {

					// CallIntMethod and CallNonvirtualIntMethod return the Java int as it is, with
					// no local reference to manage. Example: if the Java getter returns 5, Layout
					// is 5 on either path.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLayout);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayout", "()I"));
				} finally {
				}
			}
			// Ties the setter to setLayout, whose signature takes one int and returns void.
			[Register ("setLayout", "(I)V", "GetSetLayout_IHandler")]
			set {
				if (id_setLayout_I == IntPtr.Zero)
					id_setLayout_I = JNIEnv.GetMethodID (class_ref, "setLayout", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Virtual setLayout for an exact BlocksViewHolder; non-virtual setLayout on
					// ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLayout_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLayout", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLocalAttachment callback.
		/// </summary>
		static Delegate cb_getLocalAttachment;

		static Delegate GetGetLocalAttachmentHandler ()
		{
			if (cb_getLocalAttachment == null)
				cb_getLocalAttachment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalAttachment);
			return cb_getLocalAttachment;
		}

		/// <summary>
		/// Callback for Java getLocalAttachment; it reads the managed property and returns its Java
		/// reference.
		/// </summary>
		static IntPtr n_GetLocalAttachment (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalAttachment);
		}

		static Delegate cb_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_;

		static Delegate GetSetLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_Handler ()
		{
			if (cb_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_ == null)
				cb_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_);
			return cb_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_;
		}

		/// <summary>
		/// Types the incoming argument as ILocalAttachmentBlock and assigns it to the managed
		/// peer's LocalAttachment.
		/// </summary>
		static void n_SetLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocalAttachment = p0;
		}

		/// <summary>
		/// Cached IDs for getLocalAttachment and setLocalAttachment.
		/// </summary>
		static IntPtr id_getLocalAttachment;
		static IntPtr id_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_;
		/// <summary>
		/// An ILocalAttachmentBlock read from or written to the Java object on each access.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock LocalAttachment {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getLocalAttachment' and count(parameter)=0]"
			[Register ("getLocalAttachment", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock;", "GetGetLocalAttachmentHandler")]
			get {
				// Looks up getLocalAttachment once, using its LocalAttachmentBlock return
				// signature.
				if (id_getLocalAttachment == IntPtr.Zero)
					id_getLocalAttachment = JNIEnv.GetMethodID (class_ref, "getLocalAttachment", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock;");
				try {

					// Returns the wrapped Java result, or null when the Java getter returns null,
					// after a virtual or non-virtual call as the type test decides.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock> (JNIEnv.CallObjectMethod (Handle, id_getLocalAttachment), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalAttachment", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setLocalAttachment taking a LocalAttachmentBlock.
			[Register ("setLocalAttachment", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock;)V", "GetSetLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_Handler")]
			set {
				if (id_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_ == IntPtr.Zero)
					id_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_ = JNIEnv.GetMethodID (class_ref, "setLocalAttachment", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Calls setLocalAttachment virtually or, for a subclass, non-virtually on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocalAttachment", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLocalImage callback.
		/// </summary>
		static Delegate cb_getLocalImage;

		static Delegate GetGetLocalImageHandler ()
		{
			if (cb_getLocalImage == null)
				cb_getLocalImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalImage);
			return cb_getLocalImage;
		}

		/// <summary>
		/// Returns LocalImage, as the managed peer reports it, to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetLocalImage (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalImage);
		}

		static Delegate cb_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_;

		static Delegate GetSetLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_Handler ()
		{
			if (cb_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_ == null)
				cb_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_);
			return cb_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_;
		}

		/// <summary>
		/// Wraps the Java argument as ILocalImageBlock and routes it through the managed setter, so
		/// an override sees the value.
		/// </summary>
		static void n_SetLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocalImage = p0;
		}

		/// <summary>
		/// Getter and setter IDs for LocalImage, resolved on first use.
		/// </summary>
		static IntPtr id_getLocalImage;
		static IntPtr id_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_;
		/// <summary>
		/// An ILocalImageBlock held by the Java object.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock LocalImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getLocalImage' and count(parameter)=0]"
			[Register ("getLocalImage", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock;", "GetGetLocalImageHandler")]
			get {
				// Resolves getLocalImage on the first read only.
				if (id_getLocalImage == IntPtr.Zero)
					id_getLocalImage = JNIEnv.GetMethodID (class_ref, "getLocalImage", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock;");
				try {

					// An exact BlocksViewHolder calls getLocalImage virtually through the cached
					// ID; a subclass instance calls it non-virtually on ThresholdClass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock> (JNIEnv.CallObjectMethod (Handle, id_getLocalImage), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalImage", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Ties the setter to setLocalImage with one LocalImageBlock argument.
			[Register ("setLocalImage", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock;)V", "GetSetLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_Handler")]
			set {
				if (id_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_ == IntPtr.Zero)
					id_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_ = JNIEnv.GetMethodID (class_ref, "setLocalImage", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Same virtual or non-virtual choice for setLocalImage, with the argument
					// passed through the single stack slot.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocalImage", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLwr callback.
		/// </summary>
		static Delegate cb_getLwr;

		static Delegate GetGetLwrHandler ()
		{
			if (cb_getLwr == null)
				cb_getLwr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLwr);
			return cb_getLwr;
		}

		/// <summary>
		/// Callback for Java getLwr; the managed Lwr value goes back as a local reference.
		/// </summary>
		static IntPtr n_GetLwr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Lwr);
		}

		static Delegate cb_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_;

		static Delegate GetSetLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_Handler ()
		{
			if (cb_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_ == null)
				cb_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_);
			return cb_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_;
		}

		/// <summary>
		/// Converts the incoming reference to ILightWeightReplyBlock and assigns it to Lwr on the
		/// managed peer.
		/// </summary>
		static void n_SetLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Lwr = p0;
		}

		/// <summary>
		/// IDs for getLwr and setLwr, cached after first use.
		/// </summary>
		static IntPtr id_getLwr;
		static IntPtr id_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_;
		/// <summary>
		/// Typed as ILightWeightReplyBlock; the C# name Lwr follows the Java getLwr and setLwr
		/// method names.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock Lwr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getLwr' and count(parameter)=0]"
			[Register ("getLwr", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock;", "GetGetLwrHandler")]
			get {
				// Resolves getLwr once against class_ref.
				if (id_getLwr == IntPtr.Zero)
					id_getLwr = JNIEnv.GetMethodID (class_ref, "getLwr", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock;");
				try {

					// The result's local reference passes to GetObject with TransferLocalRef on
					// both branches, so this getter leaves nothing to release.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock> (JNIEnv.CallObjectMethod (Handle, id_getLwr), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLwr", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setLwr, which takes a LightWeightReplyBlock and returns void.
			[Register ("setLwr", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock;)V", "GetSetLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_Handler")]
			set {
				if (id_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_ == IntPtr.Zero)
					id_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_ = JNIEnv.GetMethodID (class_ref, "setLwr", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Dispatches setLwr virtually for an exact BlocksViewHolder, otherwise
					// non-virtually on ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLwr", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getOrderedList callback.
		/// </summary>
		static Delegate cb_getOrderedList;

		static Delegate GetGetOrderedListHandler ()
		{
			if (cb_getOrderedList == null)
				cb_getOrderedList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderedList);
			return cb_getOrderedList;
		}

		/// <summary>
		/// Returns the managed OrderedList value to Java as a local reference.
		/// </summary>
		static IntPtr n_GetOrderedList (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OrderedList);
		}

		static Delegate cb_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_;

		static Delegate GetSetOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_Handler ()
		{
			if (cb_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_ == null)
				cb_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_);
			return cb_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_;
		}

		/// <summary>
		/// Types the argument as IOrderedListBlock and forwards it to the managed OrderedList
		/// setter.
		/// </summary>
		static void n_SetOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OrderedList = p0;
		}

		/// <summary>
		/// Cached IDs for getOrderedList and setOrderedList.
		/// </summary>
		static IntPtr id_getOrderedList;
		static IntPtr id_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_;
		/// <summary>
		/// An IOrderedListBlock kept on the Java side.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock OrderedList {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getOrderedList' and count(parameter)=0]"
			[Register ("getOrderedList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock;", "GetGetOrderedListHandler")]
			get {
				// Resolves getOrderedList once.
				if (id_getOrderedList == IntPtr.Zero)
					id_getOrderedList = JNIEnv.GetMethodID (class_ref, "getOrderedList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock;");
				try {

					// Example: reading OrderedList twice on a plain instance calls GetMethodID
					// once and CallObjectMethod twice; on a subclass instance each read also looks
					// the method up on ThresholdClass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock> (JNIEnv.CallObjectMethod (Handle, id_getOrderedList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderedList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Ties the setter to setOrderedList with an OrderedListBlock argument.
			[Register ("setOrderedList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock;)V", "GetSetOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_Handler")]
			set {
				if (id_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_ == IntPtr.Zero)
					id_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_ = JNIEnv.GetMethodID (class_ref, "setOrderedList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Calls setOrderedList by the same exact-type rule as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrderedList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getParagraph callback.
		/// </summary>
		static Delegate cb_getParagraph;

		static Delegate GetGetParagraphHandler ()
		{
			if (cb_getParagraph == null)
				cb_getParagraph = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParagraph);
			return cb_getParagraph;
		}

		/// <summary>
		/// Callback for Java getParagraph that returns the managed Paragraph value as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetParagraph (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Paragraph);
		}

		static Delegate cb_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_;

		static Delegate GetSetParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_Handler ()
		{
			if (cb_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_ == null)
				cb_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_);
			return cb_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_;
		}

		/// <summary>
		/// Wraps the argument as IParagraphBlock without taking ownership and assigns it to
		/// Paragraph.
		/// </summary>
		static void n_SetParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Paragraph = p0;
		}

		/// <summary>
		/// IDs for getParagraph and setParagraph, filled lazily on class_ref.
		/// </summary>
		static IntPtr id_getParagraph;
		static IntPtr id_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_;
		/// <summary>
		/// An IParagraphBlock stored by the Java object.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock Paragraph {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getParagraph' and count(parameter)=0]"
			[Register ("getParagraph", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock;", "GetGetParagraphHandler")]
			get {
				// Looks up getParagraph on first use.
				if (id_getParagraph == IntPtr.Zero)
					id_getParagraph = JNIEnv.GetMethodID (class_ref, "getParagraph", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock;");
				try {

					// A virtual call for an exact BlocksViewHolder, a non-virtual call on
					// ThresholdClass for a subclass; the result is wrapped as IParagraphBlock.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock> (JNIEnv.CallObjectMethod (Handle, id_getParagraph), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParagraph", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setParagraph taking a ParagraphBlock.
			[Register ("setParagraph", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock;)V", "GetSetParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_Handler")]
			set {
				if (id_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_ == IntPtr.Zero)
					id_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_ = JNIEnv.GetMethodID (class_ref, "setParagraph", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Dispatches setParagraph virtually or non-virtually by the exact-type test.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParagraph", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSubheading callback.
		/// </summary>
		static Delegate cb_getSubheading;

		static Delegate GetGetSubheadingHandler ()
		{
			if (cb_getSubheading == null)
				cb_getSubheading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubheading);
			return cb_getSubheading;
		}

		/// <summary>
		/// Returns the managed Subheading value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSubheading (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Subheading);
		}

		static Delegate cb_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_;

		static Delegate GetSetSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_Handler ()
		{
			if (cb_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_ == null)
				cb_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_);
			return cb_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_;
		}

		/// <summary>
		/// Converts the argument to ISubheadingBlock and sets it on the managed peer.
		/// </summary>
		static void n_SetSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Subheading = p0;
		}

		/// <summary>
		/// Cached IDs for getSubheading and setSubheading.
		/// </summary>
		static IntPtr id_getSubheading;
		static IntPtr id_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_;
		/// <summary>
		/// An ISubheadingBlock read from or written to the Java object each time.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock Subheading {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getSubheading' and count(parameter)=0]"
			[Register ("getSubheading", "()Lio/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock;", "GetGetSubheadingHandler")]
			get {
				// Resolves getSubheading once against class_ref.
				if (id_getSubheading == IntPtr.Zero)
					id_getSubheading = JNIEnv.GetMethodID (class_ref, "getSubheading", "()Lio/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock;");
				try {

					// Wraps the Java result as ISubheadingBlock; a null Java result gives null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock> (JNIEnv.CallObjectMethod (Handle, id_getSubheading), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubheading", "()Lio/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Ties the setter to setSubheading with one SubheadingBlock argument.
			[Register ("setSubheading", "(Lio/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock;)V", "GetSetSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_Handler")]
			set {
				if (id_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_ == IntPtr.Zero)
					id_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_ = JNIEnv.GetMethodID (class_ref, "setSubheading", "(Lio/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Calls setSubheading virtually for an exact BlocksViewHolder and
					// non-virtually on ThresholdClass otherwise.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSubheading", "(Lio/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getTwitterButton callback.
		/// </summary>
		static Delegate cb_getTwitterButton;

		static Delegate GetGetTwitterButtonHandler ()
		{
			if (cb_getTwitterButton == null)
				cb_getTwitterButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTwitterButton);
			return cb_getTwitterButton;
		}

		/// <summary>
		/// Callback for Java getTwitterButton; the managed value returns as a local reference.
		/// </summary>
		static IntPtr n_GetTwitterButton (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TwitterButton);
		}

		static Delegate cb_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_;

		static Delegate GetSetTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_Handler ()
		{
			if (cb_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_ == null)
				cb_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_);
			return cb_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_;
		}

		/// <summary>
		/// Wraps the argument as ITwitterBlock and assigns it through the managed TwitterButton
		/// setter.
		/// </summary>
		static void n_SetTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TwitterButton = p0;
		}

		/// <summary>
		/// IDs for getTwitterButton and setTwitterButton, cached after first use.
		/// </summary>
		static IntPtr id_getTwitterButton;
		static IntPtr id_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_;
		/// <summary>
		/// An ITwitterBlock held by the Java object; the name matches the Java accessors without
		/// their prefixes.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock TwitterButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getTwitterButton' and count(parameter)=0]"
			[Register ("getTwitterButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock;", "GetGetTwitterButtonHandler")]
			get {
				// Resolves getTwitterButton on the first read.
				if (id_getTwitterButton == IntPtr.Zero)
					id_getTwitterButton = JNIEnv.GetMethodID (class_ref, "getTwitterButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock;");
				try {

					// Same exact-type dispatch as the other getters, with the result wrapped as
					// ITwitterBlock.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock> (JNIEnv.CallObjectMethod (Handle, id_getTwitterButton), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTwitterButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setTwitterButton taking a TwitterBlock.
			[Register ("setTwitterButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock;)V", "GetSetTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_Handler")]
			set {
				if (id_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_ == IntPtr.Zero)
					id_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_ = JNIEnv.GetMethodID (class_ref, "setTwitterButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Dispatches setTwitterButton virtually or non-virtually, passing the single
					// stack-allocated argument.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTwitterButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getUnorderedList callback.
		/// </summary>
		static Delegate cb_getUnorderedList;

		static Delegate GetGetUnorderedListHandler ()
		{
			if (cb_getUnorderedList == null)
				cb_getUnorderedList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnorderedList);
			return cb_getUnorderedList;
		}

		/// <summary>
		/// Returns the managed UnorderedList value to Java as a local reference.
		/// </summary>
		static IntPtr n_GetUnorderedList (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnorderedList);
		}

		static Delegate cb_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_;

		static Delegate GetSetUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_Handler ()
		{
			if (cb_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_ == null)
				cb_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_);
			return cb_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_;
		}

		/// <summary>
		/// Converts the argument to IUnorderedListBlock and assigns it to the managed peer.
		/// </summary>
		static void n_SetUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnorderedList = p0;
		}

		/// <summary>
		/// Cached IDs for getUnorderedList and setUnorderedList.
		/// </summary>
		static IntPtr id_getUnorderedList;
		static IntPtr id_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_;
		/// <summary>
		/// An IUnorderedListBlock kept on the Java side.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock UnorderedList {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getUnorderedList' and count(parameter)=0]"
			[Register ("getUnorderedList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock;", "GetGetUnorderedListHandler")]
			get {
				// Looks up getUnorderedList once on class_ref.
				if (id_getUnorderedList == IntPtr.Zero)
					id_getUnorderedList = JNIEnv.GetMethodID (class_ref, "getUnorderedList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock;");
				try {

					// A plain instance takes the virtual call; a subclass takes the non-virtual
					// call on ThresholdClass, so a base call from an override does not recurse.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock> (JNIEnv.CallObjectMethod (Handle, id_getUnorderedList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnorderedList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Ties the setter to setUnorderedList with an UnorderedListBlock argument.
			[Register ("setUnorderedList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock;)V", "GetSetUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_Handler")]
			set {
				if (id_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_ == IntPtr.Zero)
					id_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_ = JNIEnv.GetMethodID (class_ref, "setUnorderedList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Calls setUnorderedList by the exact-type rule shared by every accessor here.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnorderedList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getVideo callback.
		/// </summary>
		static Delegate cb_getVideo;

		/// <summary>
		/// Wraps n_GetVideo on the first request and returns the cached delegate after that.
		/// </summary>
		static Delegate GetGetVideoHandler ()
		{
			if (cb_getVideo == null)
				cb_getVideo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideo);
			return cb_getVideo;
		}

		/// <summary>
		/// Callback for Java getVideo; returns the managed Video value as a new local reference.
		/// </summary>
		static IntPtr n_GetVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Video);
		}

		static Delegate cb_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_;

		static Delegate GetSetVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_Handler ()
		{
			if (cb_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_ == null)
				cb_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_);
			return cb_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_;
		}

		/// <summary>
		/// Types the incoming argument as IVideoBlock and forwards it to the managed Video setter.
		/// </summary>
		static void n_SetVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Video = p0;
		}

		/// <summary>
		/// IDs for getVideo and setVideo, resolved on first use of each accessor.
		/// </summary>
		static IntPtr id_getVideo;
		static IntPtr id_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_;
		/// <summary>
		/// An IVideoBlock read from or written to the Java object on each access.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock Video {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getVideo' and count(parameter)=0]"
			[Register ("getVideo", "()Lio/intercom/android/sdk/blocks/blockInterfaces/VideoBlock;", "GetGetVideoHandler")]
			get {
				// Resolves getVideo once, using its VideoBlock return signature.
				if (id_getVideo == IntPtr.Zero)
					id_getVideo = JNIEnv.GetMethodID (class_ref, "getVideo", "()Lio/intercom/android/sdk/blocks/blockInterfaces/VideoBlock;");
				try {

					// Wraps the returned reference as IVideoBlock after a virtual or non-virtual
					// call, as the exact-type test decides.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock> (JNIEnv.CallObjectMethod (Handle, id_getVideo), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideo", "()Lio/intercom/android/sdk/blocks/blockInterfaces/VideoBlock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setVideo, which takes a VideoBlock and returns void.
			[Register ("setVideo", "(Lio/intercom/android/sdk/blocks/blockInterfaces/VideoBlock;)V", "GetSetVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_Handler")]
			set {
				if (id_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_ == IntPtr.Zero)
					id_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_ = JNIEnv.GetMethodID (class_ref, "setVideo", "(Lio/intercom/android/sdk/blocks/blockInterfaces/VideoBlock;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Calls setVideo virtually for an exact BlocksViewHolder, or non-virtually on
					// ThresholdClass for a managed subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideo", "(Lio/intercom/android/sdk/blocks/blockInterfaces/VideoBlock;)V"), __args);
				} finally {
				}
			}
		}
	}
}
