/*
 * Stand-in for the Android.* framework classes of Mono.Android that the Intercom binding names:
 * Context and Application, the view and widget base classes (only their JNI constructor is used), and
 * the framework interfaces that binding classes implement. Simplified chains: Activity and Application
 * derive straight from Context, LinkMovementMethod straight from Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Android.Content
{
	/// <summary>
	/// Gives the binding only the shape of these Android framework types: each class has just the
	/// constructor that wraps an existing handle, and the interfaces only declare members, so
	/// nothing here draws, lays out or calls into Android, unlike the Mono.Android classes with
	/// their full members.
	/// </summary>
	public abstract class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class Handler : Java.Lang.Object
	{
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App
{
	public class Activity : Android.Content.Context
	{
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>
	/// Its public constructor always starts an android/app/Application instance, even for a
	/// subclass, unlike Mono.Android, whose constructor starts an instance of the subclass's own
	/// registered Java type.
	/// </summary>
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		/// <summary>The app's Application object (on a device the system makes it; a host makes it here).</summary>
		public Application ()
			: base (JNIEnv.StartCreateInstance ("android/app/Application", "()V"), JniHandleOwnership.TransferLocalRef)
		{
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated (Activity activity, Android.OS.Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Android.OS.Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}

	public class TaskStackBuilder : Java.Lang.Object
	{
		protected TaskStackBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Graphics
{
	public class Canvas : Java.Lang.Object
	{
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class Paint : Java.Lang.Object
	{
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class Point : Java.Lang.Object
	{
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject { }
}

namespace Android.Animation
{
	public abstract class Animator : Java.Lang.Object
	{
		protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public interface IAnimatorListener : IJavaObject { }
	}
}

namespace Android.Text
{
	public interface INoCopySpan : IJavaObject { }
	public interface ISpanned : Java.Lang.ICharSequence { }
	public interface IEditable : Java.Lang.ICharSequence { }

	public interface ITextWatcher : INoCopySpan
	{
		void AfterTextChanged (IEditable s);
		void BeforeTextChanged (Java.Lang.ICharSequence s, int start, int count, int after);
		void OnTextChanged (Java.Lang.ICharSequence s, int start, int before, int count);
	}

	public abstract class Layout : Java.Lang.Object
	{
		protected Layout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Text.Style
{
	public interface IParagraphStyle : IJavaObject { }

	public interface ILeadingMarginSpan : IParagraphStyle
	{
		void DrawLeadingMargin (Android.Graphics.Canvas c, Android.Graphics.Paint p, int x, int dir, int top, int baseline, int bottom, Java.Lang.ICharSequence text, int start, int end, bool first, Android.Text.Layout layout);
		int GetLeadingMargin (bool first);
	}
}

namespace Android.Text.Method
{
	public class LinkMovementMethod : Java.Lang.Object
	{
		protected LinkMovementMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}
	}

	public abstract class ViewGroup : View
	{
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Widget
{
	public class LinearLayout : Android.Views.ViewGroup
	{
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class FrameLayout : Android.Views.ViewGroup
	{
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class ScrollView : FrameLayout
	{
		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class ImageView : Android.Views.View
	{
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class TextView : Android.Views.View
	{
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
