/*
 * Declares Java-bound interfaces whose Register attributes tie each type and member to a Java name
 * and a JNI signature, so .NET classes can implement them as callbacks or wrap Java objects that
 * do. Each content block takes its content, alignment flags and a ViewGroup, and returns a View.
 * Image loading works through several pieces: keys that feed a MessageDigest, a factory that
 * builds a disk cache, and a writer. The cache's Put takes a key and that writer, whose Write
 * fills a File, and Get returns a File for a key. Lifecycle events reach a listener only after
 * AddListener registers it. HTTP calls run either blocking through Execute or deferred through
 * Enqueue with an ICallback.
 */
using System;
using System.Text;

using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	/// <summary>
	/// <para>Block responsible for adding subheadings.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlockInvoker")]
	public interface ISubheadingBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Adds a subheading to a given view group.</para>
		/// </summary>
		/// <java-name>
		/// addSubheading
		/// </java-name>
		[global::Android.Runtime.Register ("addSubheading", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/" +
			"view/ViewGroup;)Landroid/view/View;", "GetAddSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddSubheading (global::Android.Text.ISpanned p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4);
	}


	/// <summary>
	/// <para>Block responsible for adding twitter buttons.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlockInvoker")]
	public interface ITwitterBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Adds a twitter button to a given view group.</para>
		/// </summary>
		/// <java-name>
		/// addTwitterButton
		/// </java-name>
		[global::Android.Runtime.Register ("addTwitterButton", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/" +
			"view/ViewGroup;)Landroid/view/View;", "GetAddTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddTwitterButton (string p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4);
	}


	/// <summary>
	/// <para>Block responsible for adding unordered lists.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlockInvoker")]
	public interface IUnorderedListBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Adds an unordered list to a given view group.</para>
		/// </summary>
		/// <java-name>
		/// addUnorderedList
		/// </java-name>
		[global::Android.Runtime.Register ("addUnorderedList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddUnorderedList (global::System.Collections.Generic.IList<string> p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);
	}


	/// <summary>
	/// <para>Block responsible for adding videos</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/VideoBlock
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/VideoBlock", "", "IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlockInvoker")]
	public interface IVideoBlock : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Adds a video to a given <code>ViewGroup</code>.</para>
		/// </summary>
		/// <java-name>
		/// addVideo
		/// </java-name>
		[global::Android.Runtime.Register ("addVideo", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/VideoProvider;Ljava/lang/Stri" +
			"ng;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddVideo_Ljava_lang_String_Lio_intercom_android_sdk_blocks_VideoProvider_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlockInvoker, IntercomForXamarinAndroidBase")]
		global::Android.Views.View AddVideo (string p0, global::IO.Intercom.Android.Sdk.Blocks.VideoProvider p1, string p2, bool p3, bool p4, global::Android.Views.ViewGroup p5);
	}

}

namespace IO.Intercom.Android.Sdk.Commons.Utilities {
	/// <summary>
	/// <para>Provides the current time.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/commons/utilities/TimeProvider
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/commons/utilities/TimeProvider", "", "IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProviderInvoker")]
	public interface ITimeProvider : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// <para>Returns the current time in milliseconds.</para>
		/// </summary>
		/// <java-name>
		/// currentTimeMillis
		/// </java-name>
		[global::Android.Runtime.Register ("currentTimeMillis", "()J", "GetCurrentTimeMillisHandler:IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProviderInvoker, IntercomForXamarinAndroidBase")]
		long CurrentTimeMillis ();

	}
}

namespace IO.Intercom.Android.Sdk.Lightbox {
	/// <summary>
	/// <para>Must be implemented by classes that are handling closing a lightbox.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/lightbox/LightBoxListener
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/lightbox/LightBoxListener", "", "IO.Intercom.Android.Sdk.Lightbox.ILightBoxListenerInvoker")]
	public interface ILightBoxListener : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// <para>Method called when a close action is required on a lightbox.</para>
		/// </summary>
		/// <java-name>
		/// closeLightBox
		/// </java-name>
		[global::Android.Runtime.Register ("closeLightBox", "()V", "GetCloseLightBoxHandler:IO.Intercom.Android.Sdk.Lightbox.ILightBoxListenerInvoker, IntercomForXamarinAndroidBase")]
		void CloseLightBox ();

	}
}

namespace IO.Intercom.Android.Sdk.Nexus {
	/// <summary>
	/// <para>The NexusListener interface, that requires its implementors to implement the <code>notifyEvent</code>,
	///  <code>onConnect</code> and <code>onConnectFailed</code> methods.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/nexus/NexusListener
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/nexus/NexusListener", "", "IO.Intercom.Android.Sdk.Nexus.INexusListenerInvoker")]
	public interface INexusListener : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Notify a <code>NexusListener</code> that a <code>NexusEvent</code> has occurred</para>
		/// </summary>
		/// <java-name>
		/// notifyEvent
		/// </java-name>
		[global::Android.Runtime.Register ("notifyEvent", "(Lio/intercom/android/sdk/nexus/NexusEvent;)V", "GetNotifyEvent_Lio_intercom_android_sdk_nexus_NexusEvent_Handler:IO.Intercom.Android.Sdk.Nexus.INexusListenerInvoker, IntercomForXamarinAndroidBase")]
		void NotifyEvent (global::IO.Intercom.Android.Sdk.Nexus.NexusEvent p0);

		/// <summary>
		/// <para>Notify a <code>NexusListener</code> that the connection attempt has been successful</para>
		/// </summary>
		/// <java-name>
		/// onConnect
		/// </java-name>
		[global::Android.Runtime.Register ("onConnect", "()V", "GetOnConnectHandler:IO.Intercom.Android.Sdk.Nexus.INexusListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnConnect ();

		/// <summary>
		/// <para>Notify a <code>NexusListener</code> that the connection attempt has failed</para>
		/// </summary>
		/// <java-name>
		/// onConnectFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onConnectFailed", "()V", "GetOnConnectFailedHandler:IO.Intercom.Android.Sdk.Nexus.INexusListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnConnectFailed ();
	}
}

namespace IO.Intercom.Android.Sdk.Utilities {
	/// <summary>
	/// <para>Interface to be implemented by objects that provide a new Rebound Spring System</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/utilities/SpringProvider
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/SpringProvider", "", "IO.Intercom.Android.Sdk.Utilities.ISpringProviderInvoker")]
	public interface ISpringProvider : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Provides a new Rebound Spring System</para>
		/// </summary>
		/// <java-name>
		/// newSpringSystem
		/// </java-name>
		[global::Android.Runtime.Register ("newSpringSystem", "()Lio/intercom/com/facebook/rebound/BaseSpringSystem;", "GetNewSpringSystemHandler:IO.Intercom.Android.Sdk.Utilities.ISpringProviderInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Com.Facebook.Rebound.BaseSpringSystem NewSpringSystem ();
	}
}

namespace IO.Intercom.Android.Sdk.Views {
	/// <summary>
	/// <para>Listener interface for endless lists to provide more items and styling.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/views/EndlessScrollListener
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/EndlessScrollListener", "", "IO.Intercom.Android.Sdk.Views.IEndlessScrollListenerInvoker")]
	public interface IEndlessScrollListener : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Called when more items should be loaded.</para>
		/// </summary>
		/// <java-name>
		/// onLoadMore
		/// </java-name>
		[global::Android.Runtime.Register ("onLoadMore", "()V", "GetOnLoadMoreHandler:IO.Intercom.Android.Sdk.Views.IEndlessScrollListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnLoadMore ();

		/// <summary>
		/// <para>Sets the over-scroll colour.</para>
		/// </summary>
		/// <java-name>
		/// setOverScrollColour
		/// </java-name>
		[global::Android.Runtime.Register ("setOverScrollColour", "()V", "GetSetOverScrollColourHandler:IO.Intercom.Android.Sdk.Views.IEndlessScrollListenerInvoker, IntercomForXamarinAndroidBase")]
		void SetOverScrollColour ();
	}
}

namespace IO.Intercom.Com.Bumptech.Glide.Load {
	/// <summary>
	/// <para>An interface for writing data to some persistent data store (i.e. a local File cache).</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/bumptech/glide/load/Encoder
	/// </java-name>
	[global::Android.Runtime.Register("io/intercom/com/bumptech/glide/load/Encoder", "", "IO.Intercom.Com.Bumptech.Glide.Load.IEncoderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IEncoder : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// <para>Identifier used to construct the disk cache key for an encoded entity.</para>
		/// </summary>
		/// <java-name>
		/// getId
		/// </java-name>
		string Id {
			// Java exposes this value through the no-argument method getId, so the binding
			// surfaces it as the read-only property Id and puts the Register attribute on the get
			// accessor rather than on the property. The signature ()Ljava/lang/String; declares no
			// parameters and a java.lang.String result, which reaches .NET as string. The third
			// argument names GetGetIdHandler on IEncoderInvoker in the
			// IntercomForXamarinAndroidBase assembly; the doubled Get comes from prefixing the
			// Java name getId. If the name, signature or handler text stops matching, the runtime
			// cannot link a .NET implementation to the Java method when Id is read.
			[global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:IO.Intercom.Com.Bumptech.Glide.Load.IEncoderInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <summary>
		/// <para>Returns true if the given model was successfully written to the given stream and false otherwise.</para>
		/// </summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[global::Android.Runtime.Register("encode", "(Ljava/lang/Object;Ljava/io/OutputStream;)Z", "GetEncode_Ljava_lang_Object_Ljava_io_OutputStream_Handler:IO.Intercom.Com.Bumptech.Glide.Load.IEncoderInvoker, IntercomForXamarinAndroidBase")]
		bool Encode (global::Java.Lang.Object p0, global::System.IO.Stream p1);

	}
}

namespace IO.Intercom.Com.Bumptech.Glide.Load {
	/// <summary>
	/// <para>A class that can uniquely identify an object for the purposes of caching. Implementations should override <code>equals</code> and <code>hashCode</code>.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/bumptech/glide/load/Key
	/// </java-name>
	[global::Android.Runtime.Register("io/intercom/com/bumptech/glide/load/Key", "", "IO.Intercom.Com.Bumptech.Glide.Load.IKeyInvoker")]
	public interface IKey : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// <para>Must be implemented to work correctly in caches.</para>
		/// </summary>
		/// <java-name>
		/// equals
		/// </java-name>
		[global::Android.Runtime.Register("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:IO.Intercom.Com.Bumptech.Glide.Load.IKeyInvoker, IntercomForXamarinAndroidBase")]
		bool Equals (global::Java.Lang.Object p0);

		/// <summary>
		/// <para>Must be implemented to work correctly in caches.</para>
		/// </summary>
		/// <java-name>
		/// hashCode
		/// </java-name>
		[global::Android.Runtime.Register("hashCode", "()I", "GetGetHashCodeHandler:IO.Intercom.Com.Bumptech.Glide.Load.IKeyInvoker, IntercomForXamarinAndroidBase")]
		int GetHashCode ();

		/// <summary>
		/// <para>Update the given disk cache key to uniquely represent the bytes that may affect the current data.</para>
		/// </summary>
		/// <java-name>
		/// updateDiskCacheKey
		/// </java-name>
		[global::Android.Runtime.Register("updateDiskCacheKey", "(Ljava/security/MessageDigest;)V", "GetUpdateDiskCacheKey_Ljava_security_MessageDigest_Handler:IO.Intercom.Com.Bumptech.Glide.Load.IKeyInvoker, IntercomForXamarinAndroidBase")]
		void UpdateDiskCacheKey (global::Java.Security.MessageDigest p0);

	}
}

namespace IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache {
	/// <summary>
	/// <para>An interface for a simple disk cache.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/bumptech/glide/load/engine/cache/DiskCache
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/engine/cache/DiskCache", "", "IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCacheInvoker")]
	public interface IDiskCache : global::Android.Runtime.IJavaObject, IDisposable {

		/// <java-name>
		/// clear
		/// </java-name>
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCacheInvoker, IntercomForXamarinAndroidBase")]
		void Clear ();

		/// <java-name>
		/// delete
		/// </java-name>
		[global::Android.Runtime.Register ("delete", "(Lio/intercom/com/bumptech/glide/load/Key;)V", "GetDelete_Lio_intercom_com_bumptech_glide_load_Key_Handler:IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCacheInvoker, IntercomForXamarinAndroidBase")]
		void Delete (global::IO.Intercom.Com.Bumptech.Glide.Load.IKey p0);

		/// <java-name>
		/// get
		/// </java-name>
		[global::Android.Runtime.Register ("get", "(Lio/intercom/com/bumptech/glide/load/Key;)Ljava/io/File;", "GetGet_Lio_intercom_com_bumptech_glide_load_Key_Handler:IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCacheInvoker, IntercomForXamarinAndroidBase")]
		global::Java.IO.File Get (global::IO.Intercom.Com.Bumptech.Glide.Load.IKey p0);

		/// <java-name>
		/// put
		/// </java-name>
		[global::Android.Runtime.Register ("put", "(Lio/intercom/com/bumptech/glide/load/Key;Lio/intercom/com/bumptech/glide/load/engine" +
			"/cache/DiskCache$Writer;)V", "GetPut_Lio_intercom_com_bumptech_glide_load_Key_Lio_intercom_com_bumptech_glide_load_engine_cache_DiskCache_Writer_Handler:IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCacheInvoker, IntercomForXamarinAndroidBase")]
		void Put (global::IO.Intercom.Com.Bumptech.Glide.Load.IKey p0, global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCacheWriter p1);

	}

	/// <java-name>
	/// io/intercom/com/bumptech/glide/load/engine/cache/DiskCache$Factory
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/engine/cache/DiskCache$Factory", "", "IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCacheFactoryInvoker")]
	public interface IDiskCacheFactory : global::Android.Runtime.IJavaObject, IDisposable {

		/// <java-name>
		/// build
		/// </java-name>
		[global::Android.Runtime.Register ("build", "()Lio/intercom/com/bumptech/glide/load/engine/cache/DiskCache;", "GetBuildHandler:IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCacheFactoryInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCache Build ();

	}

	/// <java-name>
	/// io/intercom/com/bumptech/glide/load/engine/cache/DiskCache$Writer
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/engine/cache/DiskCache$Writer", "", "IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCacheWriterInvoker")]
	public interface IDiskCacheWriter : global::Android.Runtime.IJavaObject, IDisposable {

		/// <java-name>
		/// write
		/// </java-name>
		[global::Android.Runtime.Register ("write", "(Ljava/io/File;)Z", "GetWrite_Ljava_io_File_Handler:IO.Intercom.Com.Bumptech.Glide.Load.Engine.Cache.IDiskCacheWriterInvoker, IntercomForXamarinAndroidBase")]
		bool Write (global::Java.IO.File p0);

	}
}

namespace IO.Intercom.Com.Bumptech.Glide.Load.Engine.Executor {
	/// <java-name>
	/// io/intercom/com/bumptech/glide/load/engine/executor/Prioritized
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/engine/executor/Prioritized", "", "IO.Intercom.Com.Bumptech.Glide.Load.Engine.Executor.IPrioritizedInvoker")]
	public interface IPrioritized : global::Android.Runtime.IJavaObject, IDisposable {

		/// <java-name>
		/// getPriority
		/// </java-name>
		int Priority {
			[global::Android.Runtime.Register ("getPriority", "()I", "GetGetPriorityHandler:IO.Intercom.Com.Bumptech.Glide.Load.Engine.Executor.IPrioritizedInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

	}
}

namespace IO.Intercom.Com.Bumptech.Glide.Manager {
	/// <summary>
	/// <para>An interface that listens for connectivity changes and attempts to determine whether or not the current connection is active.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/bumptech/glide/manager/ConnectivityMonitor$ConnectivityListener
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/manager/ConnectivityMonitor$ConnectivityListener", "", "IO.Intercom.Com.Bumptech.Glide.Manager.IConnectivityMonitorConnectivityListenerInvoker")]
	public interface IConnectivityMonitorConnectivityListener : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Called when the connectivity changes; the flag tells whether the connection is active.</para>
		/// </summary>
		/// <java-name>
		/// onConnectivityChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onConnectivityChanged", "(Z)V", "GetOnConnectivityChanged_ZHandler:IO.Intercom.Com.Bumptech.Glide.Manager.IConnectivityMonitorConnectivityListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnConnectivityChanged (bool p0);
	}

	/// <summary>
	/// <para>Common interface to implement for an object with an Android lifecycle.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/bumptech/glide/manager/Lifecycle
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/manager/Lifecycle", "", "IO.Intercom.Com.Bumptech.Glide.Manager.ILifecycleInvoker")]
	public interface ILifecycle : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Adds the given LifecycleListener to this object such that it will start receiving lifecycle events.</para>
		/// </summary>
		/// <java-name>
		/// addListener
		/// </java-name>
		[global::Android.Runtime.Register ("addListener", "(Lio/intercom/com/bumptech/glide/manager/LifecycleListener;)V", "GetAddListener_Lio_intercom_com_bumptech_glide_manager_LifecycleListener_Handler:IO.Intercom.Com.Bumptech.Glide.Manager.ILifecycleInvoker, IntercomForXamarinAndroidBase")]
		void AddListener (global::IO.Intercom.Com.Bumptech.Glide.Manager.ILifecycleListener p0);
	}

	/// <summary>
	/// <para>An interface for listening to Android lifecycle events.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/bumptech/glide/manager/LifecycleListener
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/manager/LifecycleListener", "", "IO.Intercom.Com.Bumptech.Glide.Manager.ILifecycleListenerInvoker")]
	public interface ILifecycleListener : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Callback for when <code>Fragment.onDestroy()</code> or <code> Activity.onDestroy()</code> is called.</para>
		/// </summary>
		/// <java-name>
		/// onDestroy
		/// </java-name>
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler:IO.Intercom.Com.Bumptech.Glide.Manager.ILifecycleListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnDestroy ();

		/// <summary>
		/// <para>Callback for when <code>Fragment.onStart()</code> or <code>Activity.onStart()</code> is called.</para>
		/// </summary>
		/// <java-name>
		/// onStart
		/// </java-name>
		[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler:IO.Intercom.Com.Bumptech.Glide.Manager.ILifecycleListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnStart ();

		/// <summary>
		/// <para>Callback for when <code>Fragment.onStop()</code> or <code>Activity.onStop()</code> is called.</para>
		/// </summary>
		/// <java-name>
		/// onStop
		/// </java-name>
		[global::Android.Runtime.Register ("onStop", "()V", "GetOnStopHandler:IO.Intercom.Com.Bumptech.Glide.Manager.ILifecycleListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnStop ();
	}
}

namespace IO.Intercom.Com.Bumptech.Glide.Request {
	/// <summary>
	/// <para>A request that can be started, paused, cleared and recycled.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/bumptech/glide/request/Request
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/request/Request", "", "IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker")]
	public interface IRequest : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// <para>Starts an asynchronous load.</para>
		/// </summary>
		/// <java-name>
		/// begin
		/// </java-name>
		[global::Android.Runtime.Register ("begin", "()V", "GetBeginHandler:IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker, IntercomForXamarinAndroidBase")]
		void Begin ();

		/// <summary>
		/// <para>Clears this request.</para>
		/// </summary>
		/// <java-name>
		/// clear
		/// </java-name>
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker, IntercomForXamarinAndroidBase")]
		void Clear ();

		/// <summary>
		/// <para>Returns true if this request has been cancelled.</para>
		/// </summary>
		/// <java-name>
		/// isCancelled
		/// </java-name>
		bool IsCancelled {
			// The Java name isCancelled is spelled with a double l here, while the HTTP call
			// interface below binds isCanceled with one. Each string must match its own Java
			// method exactly, so copying one attribute onto the other would leave the property
			// unbound. The signature ()Z means no parameters and a Java boolean result, which is
			// marshaled to bool. Because the Java name already starts with is, the .NET property
			// keeps it unchanged instead of dropping a get prefix, and the handler becomes
			// GetIsCancelledHandler.
			[global::Android.Runtime.Register ("isCancelled", "()Z", "GetIsCancelledHandler:IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <summary>
		/// <para>Returns true if the request has been completed.</para>
		/// </summary>
		/// <java-name>
		/// isComplete
		/// </java-name>
		bool IsComplete {
			// Binds isComplete, again with ()Z. This and the other state flags on the interface
			// are independent getters, and nothing here forces them to be mutually exclusive. A
			// caller that wants one overall status must therefore read each flag and decide how to
			// combine them, for example treating IsComplete true with IsFailed false as success.
			// Each read is a separate call into Java or into the .NET implementation. Nothing in
			// the interface groups two reads, so a request may change state between them.
			[global::Android.Runtime.Register ("isComplete", "()Z", "GetIsCompleteHandler:IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <summary>
		/// <para>Returns true if the request has failed.</para>
		/// </summary>
		/// <java-name>
		/// isFailed
		/// </java-name>
		bool IsFailed {
			// Binds isFailed with ()Z. The interface changes a request only through Begin, Pause,
			// Clear and Recycle. The state getters take no parameters and only return a bool, so
			// none of them offers a way to start, stop or reset a load. A failed request is
			// reported here rather than thrown, so callers must read this flag explicitly to learn
			// about the failure.
			[global::Android.Runtime.Register ("isFailed", "()Z", "GetIsFailedHandler:IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <summary>
		/// <para>Returns true if the request is paused.</para>
		/// </summary>
		/// <java-name>
		/// isPaused
		/// </java-name>
		bool IsPaused {
			// Pairs with Pause, which the comment below describes as halting in-process loads;
			// reading IsPaused afterwards shows whether the request is in that state. The
			// interface declares no resume method, and the only member that starts a load is
			// Begin. A caller that paused a request and wants it running again has to call Begin.
			// The Java name isPaused and the signature ()Z must stay exactly as written for the
			// binding to resolve.
			[global::Android.Runtime.Register ("isPaused", "()Z", "GetIsPausedHandler:IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <summary>
		/// <para>Returns true if the request has loaded a resource.</para>
		/// </summary>
		/// <java-name>
		/// isResourceSet
		/// </java-name>
		bool IsResourceSet {
			// Binds isResourceSet with ()Z. It reports whether the request has loaded a resource.
			// The interface offers no member that returns that resource, so this flag is the only
			// sign here that a result exists. Callers can check it before handing the request's
			// output to code that expects a loaded resource, instead of inferring that from
			// IsComplete.
			[global::Android.Runtime.Register ("isResourceSet", "()Z", "GetIsResourceSetHandler:IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <summary>
		/// <para>Returns true if this request is currently running.</para>
		/// </summary>
		/// <java-name>
		/// isRunning
		/// </java-name>
		bool IsRunning {
			// Binds isRunning with ()Z. Begin is described as starting an asynchronous load, so
			// Begin returns before the load ends, and IsRunning shows whether that work is still
			// under way. The interface declares no listener or callback, so polling this flag is
			// its only progress signal. For example, a caller might call Begin, see IsRunning
			// true, and later read IsComplete or IsFailed once IsRunning turns false.
			[global::Android.Runtime.Register ("isRunning", "()Z", "GetIsRunningHandler:IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <summary>
		/// <para>Halts in-process loads.</para>
		/// </summary>
		/// <java-name>
		/// pause
		/// </java-name>
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler:IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker, IntercomForXamarinAndroidBase")]
		void Pause ();

		/// <summary>
		/// <para>Recycles this request.</para>
		/// </summary>
		/// <java-name>
		/// recycle
		/// </java-name>
		[global::Android.Runtime.Register ("recycle", "()V", "GetRecycleHandler:IO.Intercom.Com.Bumptech.Glide.Request.IRequestInvoker, IntercomForXamarinAndroidBase")]
		void Recycle ();
	}
}

namespace IO.Intercom.Com.Facebook.Rebound {
	/// <summary>
	/// <para>Listens for events on a Spring object.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/facebook/rebound/SpringListener
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/facebook/rebound/SpringListener", "", "IO.Intercom.Com.Facebook.Rebound.ISpringListenerInvoker")]
	public interface ISpringListener : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// <para>Indicates that a spring has started moving toward its goal.</para>
		/// </summary>
		/// <java-name>
		/// onSpringActivate
		/// </java-name>
		[global::Android.Runtime.Register ("onSpringActivate", "(Lio/intercom/com/facebook/rebound/Spring;)V", "GetOnSpringActivate_Lio_intercom_com_facebook_rebound_Spring_Handler:IO.Intercom.Com.Facebook.Rebound.ISpringListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnSpringActivate (global::IO.Intercom.Com.Facebook.Rebound.Spring p0);

		/// <summary>
		/// <para>Indicates that a Spring has come to rest at its endpoint and is no longer  in motion.</para>
		/// </summary>
		/// <java-name>
		/// onSpringAtRest
		/// </java-name>
		[global::Android.Runtime.Register ("onSpringAtRest", "(Lio/intercom/com/facebook/rebound/Spring;)V", "GetOnSpringAtRest_Lio_intercom_com_facebook_rebound_Spring_Handler:IO.Intercom.Com.Facebook.Rebound.ISpringListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnSpringAtRest (global::IO.Intercom.Com.Facebook.Rebound.Spring p0);

		/// <summary>
		/// <para>Indicates that the spring's resting end state has changed.</para>
		/// </summary>
		/// <java-name>
		/// onSpringEndStateChange
		/// </java-name>
		[global::Android.Runtime.Register ("onSpringEndStateChange", "(Lio/intercom/com/facebook/rebound/Spring;)V", "GetOnSpringEndStateChange_Lio_intercom_com_facebook_rebound_Spring_Handler:IO.Intercom.Com.Facebook.Rebound.ISpringListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnSpringEndStateChange (global::IO.Intercom.Com.Facebook.Rebound.Spring p0);

		/// <summary>
		/// <para>Notifies a listener of the latest state of a Spring.</para>
		/// </summary>
		/// <java-name>
		/// onSpringUpdate
		/// </java-name>
		[global::Android.Runtime.Register ("onSpringUpdate", "(Lio/intercom/com/facebook/rebound/Spring;)V", "GetOnSpringUpdate_Lio_intercom_com_facebook_rebound_Spring_Handler:IO.Intercom.Com.Facebook.Rebound.ISpringListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnSpringUpdate (global::IO.Intercom.Com.Facebook.Rebound.Spring p0);
	}

	/// <summary>
	/// <para>Listens for the integration steps of a spring system.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/facebook/rebound/SpringSystemListener
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/facebook/rebound/SpringSystemListener", "", "IO.Intercom.Com.Facebook.Rebound.ISpringSystemListenerInvoker")]
	public interface ISpringSystemListener : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// <para>Invoked immediately after each frame has been processed.</para>
		/// </summary>
		/// <java-name>
		/// onAfterIntegrate
		/// </java-name>
		[global::Android.Runtime.Register ("onAfterIntegrate", "(Lio/intercom/com/facebook/rebound/BaseSpringSystem;)V", "GetOnAfterIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_Handler:IO.Intercom.Com.Facebook.Rebound.ISpringSystemListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnAfterIntegrate (global::IO.Intercom.Com.Facebook.Rebound.BaseSpringSystem p0);

		/// <summary>
		/// <para>Invoked at the very beginning of one frame of the SpringSystem being  stepped through time.</para>
		/// </summary>
		/// <java-name>
		/// onBeforeIntegrate
		/// </java-name>
		[global::Android.Runtime.Register ("onBeforeIntegrate", "(Lio/intercom/com/facebook/rebound/BaseSpringSystem;)V", "GetOnBeforeIntegrate_Lio_intercom_com_facebook_rebound_BaseSpringSystem_Handler:IO.Intercom.Com.Facebook.Rebound.ISpringSystemListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnBeforeIntegrate (global::IO.Intercom.Com.Facebook.Rebound.BaseSpringSystem p0);
	}
}

namespace IO.Intercom.Com.Google.Gson.Annotations {
	/// <summary>
	/// <para>An annotation that indicates this member should be exposed for JSON serialization or deserialization.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/annotations/Expose
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/annotations/Expose", "", "IO.Intercom.Com.Google.Gson.Annotations.IExposeInvoker")]
	public interface IExpose : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>If true, the field marked with this annotation is written out in the JSON while serializing.</para>
		/// </summary>
		/// <java-name>
		/// serialize
		/// </java-name>
		[global::Android.Runtime.Register ("serialize", "()Z", "GetSerializeHandler:IO.Intercom.Com.Google.Gson.Annotations.IExposeInvoker, IntercomForXamarinAndroidBase")]
		bool Serialize ();
		/// <summary>
		/// <para>If true, the field marked with this annotation is deserialized from the JSON payload.</para>
		/// </summary>
		/// <java-name>
		/// deserialize
		/// </java-name>
		[global::Android.Runtime.Register ("deserialize", "()Z", "GetDeserializeHandler:IO.Intercom.Com.Google.Gson.Annotations.IExposeInvoker, IntercomForXamarinAndroidBase")]
		bool Deserialize ();
	}

	/// <summary>
	/// <para>Indicates the adapter class to use for a field or type.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/annotations/JsonAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/annotations/JsonAdapter", "", "IO.Intercom.Com.Google.Gson.Annotations.IJsonAdapterInvoker")]
	public interface IJsonAdapter : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, IDisposable {

		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/Class;", "GetValueHandler:IO.Intercom.Com.Google.Gson.Annotations.IJsonAdapterInvoker, IntercomForXamarinAndroidBase")]
		global::Java.Lang.Class Value ();
	}

	/// <summary>
	/// <para>Associates a JSON name, and alternate names, with a member for serialization.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/annotations/SerializedName
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/annotations/SerializedName", "", "IO.Intercom.Com.Google.Gson.Annotations.ISerializedNameInvoker")]
	public interface ISerializedName : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, IDisposable {

		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Com.Google.Gson.Annotations.ISerializedNameInvoker, IntercomForXamarinAndroidBase")]
		string Value ();

		/// <java-name>
		/// alternate
		/// </java-name>
		[global::Android.Runtime.Register ("alternate", "()[Ljava/lang/String;", "GetAlternateHandler:IO.Intercom.Com.Google.Gson.Annotations.ISerializedNameInvoker, IntercomForXamarinAndroidBase")]
		string [] Alternate ();
	}

	/// <summary>
	/// <para>An annotation that indicates the version number since a member or a type has been present.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/annotations/Since
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/annotations/Since", "", "IO.Intercom.Com.Google.Gson.Annotations.ISinceInvoker")]
	public interface ISince : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>the version since this member or type is present on.</para>
		/// </summary>
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register ("value", "()D", "GetValueHandler:IO.Intercom.Com.Google.Gson.Annotations.ISinceInvoker, IntercomForXamarinAndroidBase")]
		double Value ();
	}

	/// <summary>
	/// <para>An annotation that indicates the version number until a member or a type should be present.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/annotations/Until
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/annotations/Until", "", "IO.Intercom.Com.Google.Gson.Annotations.IUntilInvoker")]
	public interface IUntil : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>the version until this member or type should be present.</para>
		/// </summary>
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register ("value", "()D", "GetValueHandler:IO.Intercom.Com.Google.Gson.Annotations.IUntilInvoker, IntercomForXamarinAndroidBase")]
		double Value ();
	}
}

namespace IO.Intercom.Okhttp3 {
	/// <summary>
	/// <para>Authenticates requests in response to an Unauthorized response status code, or to preemptively authenticate requests.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Authenticator
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Authenticator", "", "IO.Intercom.Okhttp3.IAuthenticatorInvoker")]
	public interface IAuthenticator : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Returns a request that includes a credential to satisfy an authentication challenge in the response, or null if the challenge cannot be satisfied.</para>
		/// </summary>
		/// <java-name>
		/// authenticate
		/// </java-name>
		[global::Android.Runtime.Register ("authenticate", "(Lio/intercom/okhttp3/Route;Lio/intercom/okhttp3/Response;)Lio/intercom/okhttp" +
			"3/Request;", "GetAuthenticate_Lio_intercom_okhttp3_Route_Lio_intercom_okhttp3_Response_Handler:IO.Intercom.Okhttp3.IAuthenticatorInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.Request Authenticate (global::IO.Intercom.Okhttp3.Route p0, global::IO.Intercom.Okhttp3.Response p1);
	}
}
namespace IO.Intercom.Okhttp3 {
	/// <java-name>
	/// io/intercom/okhttp3/Call
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Call", "", "IO.Intercom.Okhttp3.ICallInvoker")]
	public interface ICall : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// <para>Cancels the request, if possible. Requests that are already complete cannot be canceled.</para>
		/// </summary>
		/// <java-name>
		/// cancel
		/// </java-name>
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomForXamarinAndroidBase")]
		void Cancel ();

		/// <summary>
		/// <para>Schedules the request to be executed at some point in the future.</para>
		/// </summary>
		/// <java-name>
		/// enqueue
		/// </java-name>
		[global::Android.Runtime.Register ("enqueue", "(Lio/intercom/okhttp3/Callback;)V", "GetEnqueue_Lio_intercom_okhttp3_Callback_Handler:IO.Intercom.Okhttp3.ICallInvoker, IntercomForXamarinAndroidBase")]
		void Enqueue (global::IO.Intercom.Okhttp3.ICallback p0);

		/// <summary>
		/// <para>Invokes the request immediately, and blocks until the response can be processed or is in error.</para>
		/// </summary>
		/// <java-name>
		/// execute
		/// </java-name>
		[global::Android.Runtime.Register ("execute", "()Lio/intercom/okhttp3/Response;", "GetExecuteHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.Response Execute ();

		/// <summary>
		/// <para>Returns true if this call has been canceled.</para>
		/// </summary>
		/// <java-name>
		/// isCanceled
		/// </java-name>
		bool IsCanceled {
			// Binds isCanceled, spelled with a single l, unlike the isCancelled getter on the
			// image request interface; each string must match its own Java method. The signature
			// ()Z returns a Java boolean marshaled to bool. Cancel is described as acting only if
			// possible, and a call that is already complete cannot be canceled. IsCanceled may
			// therefore stay false after Cancel on a call that has already finished, so callers
			// should read it rather than assume that Cancel took effect.
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <summary>
		/// <para>Returns true if this call has been either executed or enqueued.</para>
		/// </summary>
		/// <java-name>
		/// isExecuted
		/// </java-name>
		bool IsExecuted {
			// Binds isExecuted with ()Z. Per its summary, it turns true once either Execute or
			// Enqueue has been called. It does not tell which path ran or whether a response
			// arrived. Execute blocks the caller until a response or an error. Enqueue takes an
			// ICallback and schedules the work for later, so it returns without a response. Code
			// that must not start the same call twice can check this flag before calling either
			// method.
			[global::Android.Runtime.Register ("isExecuted", "()Z", "GetIsExecutedHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomForXamarinAndroidBase")]
			get;
		}

		/// <summary>
		/// <para>Returns the original request that initiated this call.</para>
		/// </summary>
		/// <java-name>
		/// request
		/// </java-name>
		[global::Android.Runtime.Register ("request", "()Lio/intercom/okhttp3/Request;", "GetRequestHandler:IO.Intercom.Okhttp3.ICallInvoker, IntercomForXamarinAndroidBase")]
		global::IO.Intercom.Okhttp3.Request Request ();
	}
}
