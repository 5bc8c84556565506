/*
 * Stand-in for the Java.* namespaces of Mono.Android (Java.Lang, Java.Interop, Java.IO, Java.Net,
 * Java.Security, Org.Json), as far as the Intercom binding uses them. Java.Lang.Object is the managed
 * peer of a handle in the JNIEnv table; GetObject<T> finds the peer of a handle or wraps the handle in
 * T, or, for an interface or abstract T, in its invoker (IFooInvoker, FooInvoker) beside it.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		/// <summary>Makes the Java peer: an instance of the Java class that the type registers.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JNIEnv.RegisterPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			if (handle != IntPtr.Zero) {
				JNIEnv.ForgetPeer (handle, this);
				JNIEnv.DeleteGlobalRef (handle);
				handle = IntPtr.Zero;
			}
		}

		protected virtual void Dispose (bool disposing) { }

		/// <summary>Java's Object.equals: the same Java object.</summary>
		public virtual bool Equals (Object obj) => obj != null && obj.Handle == Handle;

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// This stub builds T, or the invoker beside it, from the type name alone, whereas
		/// Mono.Android picks the managed type from the Java class of the object, so there it can
		/// return a subclass of T.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JNIEnv.PeekPeer (handle) is T peer)
				return peer;
			var type = typeof (T);
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker")
					?? throw new NotSupportedException ("no invoker beside " + typeof (T).FullName + " to wrap a Java object in");
			try {
				return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
						null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}
	}

	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed class Class : Object
	{
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed class String : Object, ICharSequence
	{
		public String (string s) : base (JNIEnv.NewString (s), JniHandleOwnership.TransferLocalRef) { }
		internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public override string ToString () => JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer);
	}

	public sealed class Integer : Object
	{
		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class Throwable : System.Exception, IJavaObject
	{
		/// <summary>
		/// The transfer argument is ignored and no peer is registered in this stub; the
		/// Mono.Android constructor takes the handle as the transfer says, and Message there comes
		/// from the Java getMessage.
		/// </summary>
		public Throwable (IntPtr javaReference, JniHandleOwnership transfer) { Handle = javaReference; }
		public IntPtr Handle { get; private set; }
		/// <summary>
		/// Only clears the handle here, while Mono.Android also deletes the Java reference.
		/// </summary>
		public void Dispose () { Handle = IntPtr.Zero; }
	}

	public class Exception : Throwable
	{
		public Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public interface ICharSequence : IJavaObject { }
	public interface ICloneable : IJavaObject { }
	public interface IRunnable : IJavaObject
	{
		void Run ();
	}
}

namespace Java.Lang.Annotation
{
	public interface IAnnotation : IJavaObject
	{
		Java.Lang.Class AnnotationType ();
		bool Equals (Java.Lang.Object obj);
		int GetHashCode ();
		string ToString ();
	}
}

namespace Java.Lang.Reflect
{
	public interface IType : IJavaObject { }
}

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	/// <summary>Java type name to managed type name mappings that libraries register.</summary>
	public static class TypeManager
	{
		static readonly System.Collections.Generic.List<(string [] packages, Converter<string, Type> [] lookups)> registered
			= new System.Collections.Generic.List<(string [], Converter<string, Type> [])> ();

		/// <summary>
		/// This stub only stores the lookups, while Mono.Android uses them to map Java class names
		/// to managed types.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("one lookup is needed for each package");
			lock (registered)
				registered.Add ((packages, lookups));
		}

		/// <summary>Each mapping reads "java/type:Managed.Type, Assembly".</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings)
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}

	/// <summary>
	/// A C# event over a Java listener: one implementor per source carries the handlers; it is
	/// given to Java with the first handler and taken back when the last one is removed.
	/// </summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				implementor = null;
				return;
			}
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class File : Java.Lang.Object
	{
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public abstract class InputStream : Java.Lang.Object
	{
		protected InputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class FilterInputStream : InputStream
	{
		protected FilterInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Net
{
	public class Socket : Java.Lang.Object
	{
		protected Socket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class InetAddress : Java.Lang.Object
	{
		protected InetAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security
{
	public abstract class MessageDigest : Java.Lang.Object
	{
		protected MessageDigest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Org.Json
{
	public class JSONObject : Java.Lang.Object
	{
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
