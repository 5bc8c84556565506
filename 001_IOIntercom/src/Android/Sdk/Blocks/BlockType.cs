/*
 * Binds a Java enum of block kinds to managed code. Each static property reads one of the enum's
 * sixteen constants through JNI, resolving and caching its field ID on first access and wrapping
 * the returned local reference. The Java class itself is found lazily and cached in
 * java_class_handle. GenerateView is abstract: Java reaches managed subclasses through the n_
 * callback and its handler. BlockTypeInvoker implements GenerateView for plain Java constants by
 * calling the Java method through JNI. Values calls the enum's static values() method and converts
 * the resulting Java array to a managed array.
 */
using System;
using IO.Intercom.Android.Sdk.Blocks;
using Android.Runtime;
using Android.Views;
using IO.Intercom.Android.Sdk.Blocks.Models;



namespace IO.Intercom.Android.Sdk.Blocks {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']"
	[Register ("io/intercom/android/sdk/blocks/BlockType", DoNotGenerateAcw=true)]
	public abstract partial class BlockType : global::Java.Lang.Enum {

		/// <summary>
		/// One cached static field ID per enum constant, each zero until its property is first
		/// read.
		/// </summary>
		static IntPtr ATTACHMENTLIST_jfieldId;
		static IntPtr BUTTON_jfieldId;
		static IntPtr CODE_jfieldId;
		static IntPtr FACEBOOKLIKEBUTTON_jfieldId;
		static IntPtr HEADING_jfieldId;
		static IntPtr IMAGE_jfieldId;
		static IntPtr LOCALIMAGE_jfieldId;
		static IntPtr LOCAL_ATTACHMENT_jfieldId;
		static IntPtr LWR_jfieldId;
		static IntPtr ORDEREDLIST_jfieldId;
		static IntPtr PARAGRAPH_jfieldId;
		static IntPtr SUBHEADING_jfieldId;
		static IntPtr TWITTERFOLLOWBUTTON_jfieldId;
		static IntPtr UNKNOWN_jfieldId;
		static IntPtr UNORDEREDLIST_jfieldId;
		static IntPtr VIDEO_jfieldId;

		/// <summary>
		/// Cache filled by the FindClass overload below; zero until the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// The ref overload looks the class up once and stores the handle in
				// java_class_handle, so later reads reuse it instead of searching again.
				return JNIEnv.FindClass ("io/intercom/android/sdk/blocks/BlockType", ref java_class_handle);
			}
		}

		/// <summary>
		/// The enum class itself, since every constant is an instance of it or of a subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BlockType); }
		}

		/// <summary>
		/// Used when wrapping an existing Java constant; transfer decides whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected BlockType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='ATTACHMENTLIST']"
		[Register ("ATTACHMENTLIST")]
		public static BlockType Attachmentlist {
			get {
				// The type signature must name the enum class exactly, since JNI matches static
				// fields by name and type.
				if (ATTACHMENTLIST_jfieldId == IntPtr.Zero)
					ATTACHMENTLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ATTACHMENTLIST", "Lio/intercom/android/sdk/blocks/BlockType;");
				// Each read fetches the constant afresh as a new local reference; only the field
				// ID is cached, not the object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ATTACHMENTLIST_jfieldId);
				// TransferLocalRef hands that local reference to the returned wrapper, so the
				// getter does not delete it.
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='BUTTON']"
		[Register ("BUTTON")]
		public static BlockType Button {
			get {
				// Same lazy pattern, keyed by the Java constant name BUTTON.
				if (BUTTON_jfieldId == IntPtr.Zero)
					BUTTON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUTTON", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BUTTON_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='CODE']"
		[Register ("CODE")]
		public static BlockType Code {
			get {
				// Field ID for CODE, resolved on the first read and reused afterwards.
				if (CODE_jfieldId == IntPtr.Zero)
					CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODE_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='FACEBOOKLIKEBUTTON']"
		[Register ("FACEBOOKLIKEBUTTON")]
		public static BlockType Facebooklikebutton {
			get {
				// The Java constant name is kept exactly as spelled, while the property uses
				// managed casing.
				if (FACEBOOKLIKEBUTTON_jfieldId == IntPtr.Zero)
					FACEBOOKLIKEBUTTON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FACEBOOKLIKEBUTTON", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FACEBOOKLIKEBUTTON_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='HEADING']"
		[Register ("HEADING")]
		public static BlockType Heading {
			get {
				// Lazy field lookup for HEADING; a second read skips GetStaticFieldID.
				if (HEADING_jfieldId == IntPtr.Zero)
					HEADING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEADING", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HEADING_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='IMAGE']"
		[Register ("IMAGE")]
		public static BlockType Image {
			get {
				// Lazy field lookup for IMAGE.
				if (IMAGE_jfieldId == IntPtr.Zero)
					IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='LOCALIMAGE']"
		[Register ("LOCALIMAGE")]
		public static BlockType Localimage {
			get {
				// LOCALIMAGE is a separate constant from IMAGE, with its own cached field ID.
				if (LOCALIMAGE_jfieldId == IntPtr.Zero)
					LOCALIMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCALIMAGE", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCALIMAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='LOCAL_ATTACHMENT']"
		[Register ("LOCAL_ATTACHMENT")]
		public static BlockType LocalAttachment {
			get {
				// The Java name keeps its underscore, while the managed property LocalAttachment
				// drops it.
				if (LOCAL_ATTACHMENT_jfieldId == IntPtr.Zero)
					LOCAL_ATTACHMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCAL_ATTACHMENT", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCAL_ATTACHMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='LWR']"
		[Register ("LWR")]
		public static BlockType Lwr {
			get {
				// Lazy field lookup for LWR, named as in Java.
				if (LWR_jfieldId == IntPtr.Zero)
					LWR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LWR", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LWR_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='ORDEREDLIST']"
		[Register ("ORDEREDLIST")]
		public static BlockType Orderedlist {
			get {
				// Lazy field lookup for ORDEREDLIST.
				if (ORDEREDLIST_jfieldId == IntPtr.Zero)
					ORDEREDLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ORDEREDLIST", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ORDEREDLIST_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='PARAGRAPH']"
		[Register ("PARAGRAPH")]
		public static BlockType Paragraph {
			get {
				// Lazy field lookup for PARAGRAPH.
				if (PARAGRAPH_jfieldId == IntPtr.Zero)
					PARAGRAPH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARAGRAPH", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARAGRAPH_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='SUBHEADING']"
		[Register ("SUBHEADING")]
		public static BlockType Subheading {
			get {
				// Lazy field lookup for SUBHEADING, distinct from HEADING.
				if (SUBHEADING_jfieldId == IntPtr.Zero)
					SUBHEADING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUBHEADING", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUBHEADING_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='TWITTERFOLLOWBUTTON']"
		[Register ("TWITTERFOLLOWBUTTON")]
		public static BlockType Twitterfollowbutton {
			get {
				// Lazy field lookup for the follow-button constant, named as in Java.
				if (TWITTERFOLLOWBUTTON_jfieldId == IntPtr.Zero)
					TWITTERFOLLOWBUTTON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TWITTERFOLLOWBUTTON", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TWITTERFOLLOWBUTTON_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static BlockType Unknown {
			get {
				// Lazy field lookup for UNKNOWN, read the same way as every other constant.
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='UNORDEREDLIST']"
		[Register ("UNORDEREDLIST")]
		public static BlockType Unorderedlist {
			get {
				// Lazy field lookup for UNORDEREDLIST.
				if (UNORDEREDLIST_jfieldId == IntPtr.Zero)
					UNORDEREDLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNORDEREDLIST", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNORDEREDLIST_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/field[@name='VIDEO']"
		[Register ("VIDEO")]
		public static BlockType Video {
			get {
				// Lazy field lookup for VIDEO, the last of the sixteen constants.
				if (VIDEO_jfieldId == IntPtr.Zero)
					VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO", "Lio/intercom/android/sdk/blocks/BlockType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_jfieldId);
				return global::Java.Lang.Object.GetObject<BlockType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Shared delegate for the GenerateView callback, created on first request.
		/// </summary>
		static Delegate cb_generateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZ;
#pragma warning disable 0169
		static Delegate GetGenerateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZHandler ()
		{
			// The Func parameters are JNI env, this, view holder, block, ViewGroup and two
			// booleans, returning the View handle.
			if (cb_generateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZ == null)
				cb_generateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_GenerateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZ);
			return cb_generateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZ;
		}

		static IntPtr n_GenerateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, bool p4)
		{
			// Finds or creates the managed peer for the Java constant, so the abstract call below
			// reaches that peer's override.
			BlockType __this = global::Java.Lang.Object.GetObject<BlockType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// All three object arguments are wrapped with DoNotTransfer because Java keeps
			// ownership of them.
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.Models.Block p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.Block> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p2 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch on the managed peer: a managed subclass runs its own code, while a
			// BlockTypeInvoker calls back into Java.
			global::Android.Views.View __ret = __this.GenerateView (p0, p1, p2, p3, p4);
			// The managed result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The attribute ties the Java name and signature to the handler above, which is how Java
		/// finds a managed override of this method.
		/// </summary>
		[Register ("generateView", "(Lio/intercom/android/sdk/blocks/BlocksViewHolder;Lio/intercom/android/sdk/blocks/models/Block;Landroid/view/ViewGroup;ZZ)Landroid/view/View;", "GetGenerateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZHandler")]
		public abstract global::Android.Views.View GenerateView (global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder p0, global::IO.Intercom.Android.Sdk.Blocks.Models.Block p1, global::Android.Views.ViewGroup p2, bool p3, bool p4);

		static IntPtr id_getUrl_Lio_intercom_android_sdk_blocks_models_Block_;
		static IntPtr id_typeValueOf_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// Static method ID for values(), resolved on the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlockType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/intercom/android/sdk/blocks/BlockType;", "")]
		public static unsafe BlockType[] Values ()
		{
			// Looked up against the enum class, since values() is static.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/intercom/android/sdk/blocks/BlockType;");
			try {
				// The Java call returns a new array as a local reference; GetArray takes it over
				// and converts each element to a BlockType wrapper.
				return (BlockType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (BlockType));
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/BlockType", DoNotGenerateAcw=true)]
	internal partial class BlockTypeInvoker : BlockType {
		/// <summary>
		/// Static because it is resolved against BlockType.class_ref, not against a per-instance
		/// class.
		/// </summary>
		static IntPtr id_generateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZ;

		/// <summary>
		/// Wraps a Java constant whose managed type has no override of GenerateView.
		/// </summary>
		public BlockTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker type so base-class lookups see this as the wrapping type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BlockTypeInvoker); }
		}

		[Register ("generateView", "(Lio/intercom/android/sdk/blocks/BlocksViewHolder;Lio/intercom/android/sdk/blocks/models/Block;Landroid/view/ViewGroup;ZZ)Landroid/view/View;", "GetGenerateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZHandler")]
		public override unsafe global::Android.Views.View GenerateView (global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder p0, global::IO.Intercom.Android.Sdk.Blocks.Models.Block p1, global::Android.Views.ViewGroup p2, bool p3, bool p4)
		{
			// Resolved on the enum class; CallObjectMethod still dispatches virtually, so a
			// constant whose Java body overrides generateView runs its own version.
			if (id_generateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZ == IntPtr.Zero)
				id_generateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZ = JNIEnv.GetMethodID (BlockType.class_ref, "generateView", "(Lio/intercom/android/sdk/blocks/BlocksViewHolder;Lio/intercom/android/sdk/blocks/models/Block;Landroid/view/ViewGroup;ZZ)Landroid/view/View;");
			try {
				// Five slots in the signature's order: view holder, block, ViewGroup, boolean,
				// boolean.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The View's local reference is handed to the returned wrapper via
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_generateView_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Lio_intercom_android_sdk_blocks_models_Block_Landroid_view_ViewGroup_ZZ, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	};
}
