/*
 * Declares the Java block interfaces that BlocksViewHolder holds and whose invokers live beside:
 * each block takes its content, alignment flags and a ViewGroup, and returns the View it added.
 */
using System;

using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {

	/// <summary>
	/// <para>Block responsible for adding attachment lists.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlockInvoker")]
	public interface IAttachmentListBlock : global::Android.Runtime.IJavaObject, IDisposable {
	}

	/// <summary>
	/// <para>Block responsible for adding buttons.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlockInvoker")]
	public interface IButtonBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <java-name>
		/// addButton
		/// </java-name>
		[global::Android.Runtime.Register ("addButton", "(Ljava/lang/String;Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddButton (string p0, string p1, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p2, bool p3, bool p4, global::Android.Views.ViewGroup p5);
	}

	/// <summary>
	/// <para>Block responsible for adding code.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/CodeBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/CodeBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlockInvoker")]
	public interface ICodeBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <java-name>
		/// addCode
		/// </java-name>
		[global::Android.Runtime.Register ("addCode", "(Landroid/text/Spanned;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddCode (global::Android.Text.ISpanned p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}

	/// <summary>
	/// <para>Block responsible for adding facebook buttons.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlockInvoker")]
	public interface IFacebookBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <java-name>
		/// addFacebookButton
		/// </java-name>
		[global::Android.Runtime.Register ("addFacebookButton", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddFacebookButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddFacebookButton (string p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4);
	}

	/// <summary>
	/// <para>Block responsible for adding headings.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlockInvoker")]
	public interface IHeadingBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <java-name>
		/// addHeading
		/// </java-name>
		[global::Android.Runtime.Register ("addHeading", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddHeading (global::Android.Text.ISpanned p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4);
	}

	/// <summary>
	/// <para>Block responsible for adding images.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/ImageBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/ImageBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlockInvoker")]
	public interface IImageBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <java-name>
		/// addImage
		/// </java-name>
		[global::Android.Runtime.Register ("addImage", "(Ljava/lang/String;Ljava/lang/String;IILio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddImage_Ljava_lang_String_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddImage (string p0, string p1, int p2, int p3, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p4, bool p5, bool p6, global::Android.Views.ViewGroup p7);
	}

	/// <summary>
	/// <para>Block responsible for adding lightweight replies.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlockInvoker")]
	public interface ILightWeightReplyBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <java-name>
		/// addLWR
		/// </java-name>
		[global::Android.Runtime.Register ("addLWR", "(Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddLWR (string p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}

	/// <summary>
	/// <para>Block responsible for adding local attachments.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlockInvoker")]
	public interface ILocalAttachmentBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <java-name>
		/// addAttachment
		/// </java-name>
		[global::Android.Runtime.Register ("addAttachment", "(Lio/intercom/android/sdk/blocks/models/BlockAttachment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddAttachment (global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}

	/// <summary>
	/// <para>Block responsible for adding local images.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlockInvoker")]
	public interface ILocalImageBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <java-name>
		/// addImage
		/// </java-name>
		[global::Android.Runtime.Register ("addImage", "(Ljava/lang/String;IILio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddImage (string p0, int p1, int p2, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p3, bool p4, bool p5, global::Android.Views.ViewGroup p6);
	}

	/// <summary>
	/// <para>Block responsible for adding ordered lists.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlockInvoker")]
	public interface IOrderedListBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <java-name>
		/// addOrderedList
		/// </java-name>
		[global::Android.Runtime.Register ("addOrderedList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddOrderedList (global::System.Collections.Generic.IList<string> p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}

	/// <summary>
	/// <para>Block responsible for adding paragraphs.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlockInvoker")]
	public interface IParagraphBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <java-name>
		/// addParagraph
		/// </java-name>
		[global::Android.Runtime.Register ("addParagraph", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddParagraph (global::Android.Text.ISpanned p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4);
	}
}
