/*
 * Stand-in for Android.Runtime of Mono.Android (the .NET side of the Android runtime), as far as the
 * Intercom binding (001_IOIntercom, 002_IO) calls it. There is no Java VM here: JNIEnv keeps a table
 * of handles (classes, method and field ids, strings, maps, lists and objects), and each Java call it
 * receives is written to the console as one line,
 *     [java] io/intercom/android/sdk/Intercom.displayMessageComposer("text")
 * and kept in JNIEnv.Calls (class, method, arguments as text). A call is answered with a default value
 * (false, 0, null for a String) or, for an object result, with a new object handle of the returned
 * class, named after the call that made it (e.g. `Registration.create().withEmail("a@b.c")`).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Android.Runtime
{
	/// <summary>
	/// Simulates the JNI layer with one handle table guarded by a single lock. Handles are numbered
	/// upward from 0x1001, and class, method and field ids are interned by name, so repeated
	/// lookups give the same handle, while each non-null string, collection and object call result
	/// gets a fresh handle. Calls are parsed from their JNI signature, turned into text arguments,
	/// recorded and answered, and an object result becomes a new handle whose text chains the call
	/// that made it. JavaDictionary and JavaList keep a copy of the managed collection inside the
	/// handle and read it back. The peer table ties handles to managed objects, so DeleteLocalRef
	/// leaves a peer's handle in place.
	/// </summary>
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName) { JavaName = javaName; }
		public string JavaName { get; }
	}

	/// <summary>One JNI argument; the method's signature tells how to read it.</summary>
	public struct JValue
	{
		internal readonly long Raw;
		public JValue (bool value) { Raw = value ? 1 : 0; }
		public JValue (int value) { Raw = value; }
		public JValue (long value) { Raw = value; }
		public JValue (IntPtr value) { Raw = value.ToInt64 (); }
		public JValue (IJavaObject value) { Raw = value == null ? 0 : value.Handle.ToInt64 (); }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Hands the delegate back unchanged, unlike Mono.Android, whose wrapper catches managed
		/// exceptions before they reach Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : value.Handle;
	}

	/// <summary>A Java call that the stand-in received.</summary>
	public sealed class JavaCall
	{
		internal JavaCall (string className, string method, string signature, string target, string [] args)
		{
			Class = className; Method = method; Signature = signature; Target = target; Args = args;
		}
		/// <summary>JNI name of the method's class, e.g. <c>io/intercom/android/sdk/Intercom</c>.</summary>
		public string Class { get; }
		/// <summary>Java method name; <c>&lt;init&gt;</c> for a constructor.</summary>
		public string Method { get; }
		/// <summary>JNI signature, e.g. <c>(Ljava/lang/String;)V</c>.</summary>
		public string Signature { get; }
		/// <summary>The receiver's text, or null for a static method or a constructor.</summary>
		public string Target { get; }
		/// <summary>Arguments as text: strings quoted, <c>null</c>, numbers, maps as <c>{key="value"}</c>, objects by name.</summary>
		public IReadOnlyList<string> Args { get; }
		public override string ToString () => Class + "." + Method + "(" + string.Join (", ", Args) + ")";
	}

	public static unsafe class JNIEnv
	{
		enum Kind { Class, Method, Field, String, Map, List, Array, Object }

		sealed class Entry
		{
			public Kind Kind;
			public string Class;     // class name (Class, Method, Field, Object, Array), or a collection's Java class
			public string Name;      // member name (Method, Field)
			public string Signature; // member signature (Method, Field)
			public string Text;      // string value, or the text of a collection or an object
			public object Value;     // the managed collection or array
		}

		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, Entry> handles = new Dictionary<IntPtr, Entry> ();
		static readonly Dictionary<string, IntPtr> lookups = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly List<JavaCall> calls = new List<JavaCall> ();
		static long next = 0x1000;

		/// <summary>Every Java call received so far, oldest first (a copy).</summary>
		public static IReadOnlyList<JavaCall> Calls {
			get { lock (sync) return calls.ToArray (); }
		}

		static IntPtr Add (Entry e)
		{
			lock (sync) {
				var h = new IntPtr (++next);
				handles [h] = e;
				return h;
			}
		}

		static Entry Get (IntPtr handle)
		{
			lock (sync)
				return handle != IntPtr.Zero && handles.TryGetValue (handle, out var e) ? e : null;
		}

		static IntPtr Lookup (string key, Func<Entry> create)
		{
			lock (sync) {
				if (!lookups.TryGetValue (key, out var h))
					lookups [key] = h = Add (create ());
				return h;
			}
		}

		static string ClassOf (IntPtr jclass)
		{
			var e = Get (jclass);
			if (e == null || e.Kind != Kind.Class)
				throw new ArgumentException ("not a class handle: 0x" + jclass.ToString ("x"));
			return e.Class;
		}

		static Entry MemberOf (IntPtr id, Kind kind)
		{
			var e = Get (id);
			if (e == null || e.Kind != kind)
				throw new ArgumentException ("not a " + kind.ToString ().ToLowerInvariant () + " id: 0x" + id.ToString ("x"));
			return e;
		}

		static string SimpleName (string className) => className.Substring (className.LastIndexOf ('/') + 1);

		// --- classes, members and fields

		public static IntPtr FindClass (string classname)
		{
			// Any name is accepted and gets a class handle, so an unknown class never fails here,
			// unlike JNI FindClass, which raises an error for a class that cannot be loaded.
			var name = classname.Replace ('.', '/');
			return Lookup ("C:" + name, () => new Entry { Kind = Kind.Class, Class = name });
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		static IntPtr Member (Kind kind, IntPtr jclass, string name, string sig)
		{
			var cls = ClassOf (jclass);
			return Lookup (kind + ":" + cls + "." + name + sig, () => new Entry { Kind = kind, Class = cls, Name = name, Signature = sig });
		}

		/// <summary>
		/// A method id is made for any name and signature without checking that the class has such
		/// a method, where JNI raises NoSuchMethodError. Static and instance lookups share one
		/// table, so both give the same id for the same class, name and signature.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Member (Kind.Method, kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => Member (Kind.Method, jclass, name, sig);
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => Member (Kind.Field, jclass, name, sig);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => Member (Kind.Field, jclass, name, sig);

		/// <summary>A field holds one object for good: the first read makes it, named Class.FIELD.</summary>
		static IntPtr FieldValue (IntPtr owner, IntPtr jfieldID)
		{
			var f = MemberOf (jfieldID, Kind.Field);
			lock (sync) {
				var key = "F:" + owner.ToInt64 () + ":" + jfieldID.ToInt64 ();
				if (lookups.TryGetValue (key, out var h))
					return h;
				var owned = Get (owner);
				var text = owned != null && owned.Kind == Kind.Object ? owned.Text + "." + f.Name : SimpleName (f.Class) + "." + f.Name;
				h = f.Signature [0] == 'L' || f.Signature [0] == '[' ? Result (f.Signature, text) : IntPtr.Zero;
				lookups [key] = h;
				return h;
			}
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => FieldValue (jobject, jfieldID);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => FieldValue (jclass, jfieldID);

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
			MemberOf (jfieldID, Kind.Field);
			lock (sync)
				lookups ["F:" + jobject.ToInt64 () + ":" + jfieldID.ToInt64 ()] = val;
		}

		// --- the calls

		static List<string> ParameterTypes (string sig, out string ret)
		{
			var types = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				i++;
				types.Add (sig.Substring (start, i - start));
			}
			ret = sig.Substring (i + 1);
			return types;
		}

		static string Arg (string type, long raw)
		{
			switch (type [0]) {
			case 'Z': return raw != 0 ? "true" : "false";
			case 'C': return "'" + (char) raw + "'";
			case 'B': case 'S': case 'I': return ((int) raw).ToString (CultureInfo.InvariantCulture);
			case 'J': return raw.ToString (CultureInfo.InvariantCulture);
			case 'F': case 'D': return raw.ToString (CultureInfo.InvariantCulture);
			default: return Describe (new IntPtr (raw));
			}
		}

		static string Quote (string s) => "\"" + s.Replace ("\\", "\\\\").Replace ("\"", "\\\"") + "\"";

		/// <summary>The text of a handle as the call record shows it.</summary>
		static string Describe (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return "null";
			var e = Get (handle);
			if (e == null)
				return "0x" + handle.ToString ("x");
			switch (e.Kind) {
			case Kind.String: return Quote (e.Text);
			case Kind.Class: return e.Class + ".class";
			default: return e.Text;
			}
		}

		/// <summary>The text of a managed value put into a Java collection.</summary>
		static string Format (object value)
		{
			switch (value) {
			case null: return "null";
			case string s: return Quote (s);
			case bool b: return b ? "true" : "false";
			case IJavaObject o: return Describe (o.Handle);
			case IFormattable f: return f.ToString (null, CultureInfo.InvariantCulture);
			case IDictionary d: return "{" + string.Join (", ", d.Keys.Cast<object> ().Select (k => k + "=" + Format (d [k]))) + "}";
			case IEnumerable items: return "[" + string.Join (", ", items.Cast<object> ().Select (Format)) + "]";
			default: return value.ToString ();
			}
		}

		/// <summary>A new object (or array) handle for a result of the given JNI type.</summary>
		static IntPtr Result (string type, string text)
		{
			if (type [0] == '[')
				return Add (new Entry { Kind = Kind.Array, Class = type, Text = text });
			return Add (new Entry { Kind = Kind.Object, Class = type.Substring (1, type.Length - 2), Text = text });
		}

		/// <summary>Records a call to method <paramref name="jmethod"/> and answers it.</summary>
		static long Call (IntPtr jobject, IntPtr jmethod, JValue* parms, int count)
		{
			var m = MemberOf (jmethod, Kind.Method);
			var types = ParameterTypes (m.Signature, out var ret);
			var args = new string [types.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = parms != null && i < count ? Arg (types [i], parms [i].Raw) : "?";
			bool ctor = m.Name == "<init>";
			string target = ctor || jobject == IntPtr.Zero ? null : Describe (jobject);
			var call = new JavaCall (m.Class, m.Name, m.Signature, target, args);
			lock (sync)
				calls.Add (call);
			Console.WriteLine ("[java] " + call);

			string text = (ctor ? "new " : "") + (target ?? SimpleName (m.Class)) + (ctor ? "" : "." + m.Name) + "(" + string.Join (", ", args) + ")";
			if (ctor)
				return Result ("L" + m.Class + ";", text).ToInt64 ();
			if ((ret [0] == 'L' && ret != "Ljava/lang/String;") || ret [0] == '[')
				return Result (ret, text).ToInt64 ();
			return 0;
		}

		static long Call (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			parms = parms ?? Array.Empty<JValue> ();
			fixed (JValue* p = parms)
				return Call (jobject, jmethod, parms.Length == 0 ? null : p, parms.Length);
		}

		static long Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var m = MemberOf (jmethod, Kind.Method);
			return Call (jobject, jmethod, parms, ParameterTypes (m.Signature, out _).Count);
		}

		// A constructor: the object is made by StartCreateInstance, FinishCreateInstance has nothing left to do.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			return StartCreateInstance (reg != null ? reg.Name : type.FullName.Replace ('.', '/'), jniCtorSignature, constructorParameters);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
			=> new IntPtr (Call (IntPtr.Zero, constructorId, constructorParameters));

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
			=> StartCreateInstance (FindClass (jniClassName), GetMethodID (FindClass (jniClassName), "<init>", jniCtorSignature), constructorParameters);

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms) => new IntPtr (Call (IntPtr.Zero, jmethod, parms));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null, 0);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => new IntPtr (Call (jobject, jmethod, null, 0));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => new IntPtr (Call (jobject, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => new IntPtr (Call (jobject, jmethod, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null, 0) != 0;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms) != 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod, null, 0);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (int) Call (jobject, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null, 0);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jmethod, null, 0);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => new IntPtr (Call (jobject, jmethod, null, 0));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => new IntPtr (Call (jobject, jmethod, parms));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jmethod, null, 0) != 0;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms) != 0;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int) Call (jobject, jmethod, null, 0);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jmethod, null, 0);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => Call (IntPtr.Zero, jmethod, null, 0);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (IntPtr.Zero, jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => new IntPtr (Call (IntPtr.Zero, jmethod, null, 0));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => new IntPtr (Call (IntPtr.Zero, jmethod, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => new IntPtr (Call (IntPtr.Zero, jmethod, parms));

		// --- strings, collections and references

		public static IntPtr NewString (string text)
			=> text == null ? IntPtr.Zero : Add (new Entry { Kind = Kind.String, Class = "java/lang/String", Text = text });

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var e = Get (value);
			string s = e != null && e.Kind == Kind.String ? e.Text : null;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		internal static IntPtr NewCollection (string javaClass, object value)
			=> value == null ? IntPtr.Zero : Add (new Entry { Kind = javaClass == "java/util/HashMap" ? Kind.Map : Kind.List, Class = javaClass, Text = Format (value), Value = value });

		internal static object CollectionOf (IntPtr handle)
		{
			var e = Get (handle);
			return e != null && (e.Kind == Kind.Map || e.Kind == Kind.List) ? e.Value : null;
		}

		/// <summary>Strings and collections are values made for one call; deleting their reference frees them.</summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
			lock (sync) {
				var e = Get (jobject);
				if (e != null && (e.Kind == Kind.String || e.Kind == Kind.Map || e.Kind == Kind.List) && !peers.ContainsKey (jobject))
					handles.Remove (jobject);
			}
		}

		public static void DeleteGlobalRef (IntPtr jobject) => DeleteLocalRef (jobject);

		/// <summary>
		/// Returns the same handle instead of a new reference as JNI does, so a later
		/// DeleteGlobalRef on a string or collection also frees the local handle it came from.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var e = Get (obj);
			if (e == null)
				return false;
			var cls = ClassOf (clazz);
			// Only the object's own class is compared; superclasses and Java interfaces are not
			// known, unlike JNI IsInstanceOf. An object recorded as java/lang/Object, as
			// RegisterPeer records a handle it had not seen, counts as an instance of any class.
			if (e.Class == cls || e.Class == "java/lang/Object")
				return true;
			// A managed peer is an instance of every Java type that its managed type registers.
			var peer = PeekPeer (obj);
			for (var t = peer?.GetType (); t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false)?.Name == cls
						|| t.GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == cls))
					return true;
			return false;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var e = Get (jobject);
			return e == null ? IntPtr.Zero : FindClass (e.Class);
		}

		public static string GetClassNameFromInstance (IntPtr jobject) => Get (jobject)?.Class.Replace ('/', '.');

		/// <summary>An array handle holds no elements here, so it reads as an empty array.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			return Get (array_ptr)?.Value as Array ?? Array.CreateInstance (element_type, 0);
		}

		// --- managed peers of Java objects (used by Java.Lang.Object)

		internal static void RegisterPeer (IntPtr handle, IJavaObject peer)
		{
			lock (sync) {
				peers [handle] = peer;
				if (!handles.ContainsKey (handle))
					handles [handle] = new Entry { Kind = Kind.Object, Class = "java/lang/Object", Text = "0x" + handle.ToString ("x") };
			}
		}

		internal static IJavaObject PeekPeer (IntPtr handle)
		{
			lock (sync)
				return peers.TryGetValue (handle, out var p) ? p : null;
		}

		internal static void ForgetPeer (IntPtr handle, IJavaObject peer)
		{
			lock (sync)
				if (peers.TryGetValue (handle, out var p) && p == peer)
					peers.Remove (handle);
		}
	}

	// Real types also implement IDictionary<K,V>/IList<T>; only the static converters are used.
	// A Java map or list handle holds the managed collection it was made from.
	public class JavaDictionary<K, V> : Java.Lang.Object
	{
		protected JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Gives back the managed dictionary stored in the handle (the copy that ToLocalJniHandle
		/// made), not a wrapper over a live Java map as in Mono.Android. A list handle, or a handle
		/// that holds no collection, gives null.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JNIEnv.CollectionOf (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JNIEnv.DeleteLocalRef (handle);
			switch (value) {
			case IDictionary<K, V> d: return d;
			case IDictionary d: return d.Keys.Cast<object> ().ToDictionary (k => (K) k, k => (V) d [k]);
			default: return null;
			}
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
			=> JNIEnv.NewCollection ("java/util/HashMap", dictionary == null ? null : new Dictionary<K, V> (dictionary));
	}

	public class JavaList<T> : Java.Lang.Object
	{
		protected JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JNIEnv.CollectionOf (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JNIEnv.DeleteLocalRef (handle);
			return value as IList<T>;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
			=> JNIEnv.NewCollection ("java/util/ArrayList", items == null ? null : new List<T> (items));
	}
}
