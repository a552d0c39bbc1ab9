// Stand-in for .NET for Android (Mono.Android.dll), for running the binding here: only the members that
// src/ and the example call. JNIEnv hands each call to the JVM's JNI function table through the JNIEnv*
// that the host library (stubs/host) passes in; it answers nothing by itself.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	/// <summary>
	/// Only two of the real enum's members; .NET for Android also defines TransferGlobalRef, which
	/// this stub lacks.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; private set; }
		public string Signature { get; private set; }
		/// <summary>
		/// "Handler" or "Handler:Namespace.Type/Nested, Assembly": the static method that returns the
		/// delegate Java calls for this member.
		/// </summary>
		public string Connector { get; private set; }
		/// <summary>
		/// True on bindings of Java classes: they have no Java peer of their own to register.
		/// </summary>
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// One jvalue of a JNI "…A" call: a reference, int or boolean in the first bytes of 8.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] byte z;

		public JValue (bool value) : this ()
		{
			z = value ? (byte) 1 : (byte) 0;
		}

		public JValue (int value) : this ()
		{
			i = value;
		}

		public JValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JValue (IJavaObject value) : this ()
		{
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	public static class JNINativeWrapper {

		/// <summary>
		/// The handler goes to RegisterNatives as it is.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Returns the handler unchanged, unlike .NET for Android, which wraps it so that a
			// managed exception thrown inside is caught at the JNI boundary and passed on as a
			// Java exception rather than unwinding through Java frames.
			return dlg;
		}
	}

	public static class CharSequence {

		public static IntPtr ToLocalJniHandle (global::Java.Lang.ICharSequence value)
		{
			return JNIEnv.ToLocalJniHandle (value);
		}
	}

	public static unsafe class JNIEnv {

		delegate IntPtr ExceptionOccurredFn (IntPtr env);
		delegate void ExceptionClearFn (IntPtr env);
		delegate IntPtr RefFn (IntPtr env, IntPtr a);
		delegate void VoidFn (IntPtr env, IntPtr a);
		delegate byte TestFn (IntPtr env, IntPtr a, IntPtr b);
		delegate IntPtr FindClassFn (IntPtr env, string name);
		delegate IntPtr GetMethodIDFn (IntPtr env, IntPtr klass, string name, string signature);
		delegate IntPtr CallObjectFn (IntPtr env, IntPtr obj, IntPtr method, JValue* args);
		delegate int CallIntFn (IntPtr env, IntPtr obj, IntPtr method, JValue* args);
		delegate void CallVoidFn (IntPtr env, IntPtr obj, IntPtr method, JValue* args);
		delegate IntPtr CallNonvirtualObjectFn (IntPtr env, IntPtr obj, IntPtr klass, IntPtr method, JValue* args);
		delegate int CallNonvirtualIntFn (IntPtr env, IntPtr obj, IntPtr klass, IntPtr method, JValue* args);
		delegate void CallNonvirtualVoidFn (IntPtr env, IntPtr obj, IntPtr klass, IntPtr method, JValue* args);
		delegate IntPtr NewStringFn (IntPtr env, [MarshalAs (UnmanagedType.LPWStr)] string chars, int length);
		delegate int LengthFn (IntPtr env, IntPtr a);
		delegate IntPtr GetStringCharsFn (IntPtr env, IntPtr str, IntPtr isCopy);
		delegate void ReleaseStringCharsFn (IntPtr env, IntPtr str, IntPtr chars);
		delegate IntPtr NewObjectArrayFn (IntPtr env, int length, IntPtr klass, IntPtr init);
		delegate IntPtr GetElementFn (IntPtr env, IntPtr array, int index);
		delegate void SetElementFn (IntPtr env, IntPtr array, int index, IntPtr value);
		delegate int RegisterNativesFn (IntPtr env, IntPtr klass, IntPtr methods, int count);

		/// <summary>
		/// The current JNIEnv*: set by the host's call and by every call that Java makes into C#.
		/// </summary>
		internal static IntPtr Handle;

		static readonly Dictionary<int, Delegate> functions = new Dictionary<int, Delegate> ();

		internal static void SetEnvironment (IntPtr jnienv)
		{
			Handle = jnienv;
		}

		/// <summary>
		/// Entry index of jni.h's JNINativeInterface_, read from the function table that the JNIEnv*
		/// points at.
		/// </summary>
		static T Fn<T> (int index) where T : class
		{
			Delegate d;
			if (!functions.TryGetValue (index, out d)) {
				IntPtr table = Marshal.ReadIntPtr (Handle);
				d = Marshal.GetDelegateForFunctionPointer (Marshal.ReadIntPtr (table, index * IntPtr.Size), typeof (T));
				functions [index] = d;
			}
			return (T) (object) d;
		}

		/// <summary>
		/// A Java exception raised by the last call becomes a managed one with the Java exception's
		/// class and message (Throwable.toString), and the Java side is cleared.
		/// </summary>
		static void Check ()
		{
			IntPtr e = Fn<ExceptionOccurredFn> (15) (Handle);
			if (e == IntPtr.Zero)
				return;
			Fn<ExceptionClearFn> (17) (Handle);
			IntPtr klass = Fn<RefFn> (31) (Handle, e);
			IntPtr toString = Fn<GetMethodIDFn> (33) (Handle, klass, "toString", "()Ljava/lang/String;");
			string message = GetString (Fn<CallObjectFn> (36) (Handle, e, toString, null), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (klass);
			DeleteLocalRef (e);
			// Throws a plain System.Exception carrying only the toString text; .NET for Android
			// instead throws a Java.Lang.Throwable peer for the Java exception, so catch clauses
			// typed on Java exception classes never match here.
			throw new Exception (message);
		}

		public static IntPtr FindClass (string classname)
		{
			IntPtr local = Fn<FindClassFn> (6) (Handle, classname);
			Check ();
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return Fn<RefFn> (21) (Handle, jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				Fn<VoidFn> (22) (Handle, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				Fn<VoidFn> (23) (Handle, jobject);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b)
		{
			return Fn<TestFn> (24) (Handle, a, b) != 0;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return Fn<RefFn> (31) (Handle, jobject);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return Fn<TestFn> (32) (Handle, obj, clazz) != 0;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			IntPtr id = Fn<GetMethodIDFn> (33) (Handle, kls, name, signature);
			Check ();
			return id;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr klass = GetObjectClass (jobject);
			IntPtr classClass = GetObjectClass (klass);
			try {
				return GetString (CallObjectMethod (klass, GetMethodID (classClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
				DeleteLocalRef (classClass);
				DeleteLocalRef (klass);
			}
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallObjectMethod (jobject, jmethod, null);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr r = Fn<CallObjectFn> (36) (Handle, jobject, jmethod, parms);
			Check ();
			return r;
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			int r = Fn<CallIntFn> (51) (Handle, jobject, jmethod, parms);
			Check ();
			return r;
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Fn<CallVoidFn> (63) (Handle, jobject, jmethod, parms);
			Check ();
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualObjectMethod (jobject, jclass, jmethod, null);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr r = Fn<CallNonvirtualObjectFn> (66) (Handle, jobject, jclass, jmethod, parms);
			Check ();
			return r;
		}

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			int r = Fn<CallNonvirtualIntFn> (81) (Handle, jobject, jclass, jmethod, parms);
			Check ();
			return r;
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			Fn<CallNonvirtualVoidFn> (93) (Handle, jobject, jclass, jmethod, parms);
			Check ();
		}

		/// <summary>
		/// Allocates an object of the class without running a constructor; FinishCreateInstance runs it.
		/// </summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId)
		{
			return StartCreateInstance (jclass, constructorId, null);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			IntPtr r = Fn<RefFn> (27) (Handle, jclass);
			Check ();
			return r;
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId)
		{
			FinishCreateInstance (instance, jclass, constructorId, null);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
		}

		/// <summary>
		/// The Java class of a managed type is the one its Register attribute names.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature)
		{
			return StartCreateInstance (type, jniCtorSignature, null);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			var register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			IntPtr jclass = FindClass (register.Name);
			try {
				return StartCreateInstance (jclass, IntPtr.Zero, null);
			} finally {
				DeleteGlobalRef (jclass);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature)
		{
			FinishCreateInstance (instance, jniCtorSignature, null);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr jclass = GetObjectClass (instance);
			try {
				FinishCreateInstance (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null || value.Handle == IntPtr.Zero)
				return IntPtr.Zero;
			return Fn<RefFn> (25) (Handle, value.Handle);
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			IntPtr r = Fn<NewStringFn> (163) (Handle, text, text.Length);
			Check ();
			return r;
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = Fn<LengthFn> (164) (Handle, value);
			IntPtr chars = Fn<GetStringCharsFn> (165) (Handle, value, IntPtr.Zero);
			string s = new string ((char*) chars, 0, length);
			Fn<ReleaseStringCharsFn> (166) (Handle, value, chars);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s;
		}

		public static IntPtr NewArray (string[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr stringClass = FindClass ("java/lang/String");
			IntPtr r = Fn<NewObjectArrayFn> (172) (Handle, array.Length, stringClass, IntPtr.Zero);
			DeleteGlobalRef (stringClass);
			Check ();
			CopyArray (array, r);
			return r;
		}

		public static void CopyArray (string[] src, IntPtr dest)
		{
			for (int i = 0; i < src.Length; i++) {
				IntPtr s = NewString (src [i]);
				Fn<SetElementFn> (174) (Handle, dest, i, s);
				DeleteLocalRef (s);
				Check ();
			}
		}

		public static void CopyArray (IntPtr src, string[] dest)
		{
			for (int i = 0; i < dest.Length; i++) {
				dest [i] = GetString (Fn<GetElementFn> (173) (Handle, src, i), JniHandleOwnership.TransferLocalRef);
				Check ();
			}
		}

		/// <summary>
		/// Arrays of strings, the only element type that the binding reads.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			// element_type is not read: the result is always a string[] filled from Java strings,
			// whereas .NET for Android builds an array of the element type asked for.
			var r = new string [Fn<LengthFn> (171) (Handle, array_ptr)];
			CopyArray (array_ptr, r);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return r;
		}

		/// <summary>
		/// Registers the native methods of a Java class: each entry is a name, a JNI signature and the
		/// handler delegate that Java's calls reach.
		/// </summary>
		internal static void RegisterNatives (IntPtr jclass, IList<string> names, IList<string> signatures, IList<Delegate> handlers)
		{
			int size = 3 * IntPtr.Size;
			IntPtr methods = Marshal.AllocHGlobal (size * names.Count);
			var strings = new List<IntPtr> ();
			try {
				for (int i = 0; i < names.Count; i++) {
					strings.Add (Marshal.StringToHGlobalAnsi (names [i]));
					strings.Add (Marshal.StringToHGlobalAnsi (signatures [i]));
					Marshal.WriteIntPtr (methods, i * size, strings [2 * i]);
					Marshal.WriteIntPtr (methods, i * size + IntPtr.Size, strings [2 * i + 1]);
					Marshal.WriteIntPtr (methods, i * size + 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate (handlers [i]));
				}
				Fn<RegisterNativesFn> (215) (Handle, jclass, methods, names.Count);
				Check ();
			} finally {
				foreach (IntPtr s in strings)
					Marshal.FreeHGlobal (s);
				Marshal.FreeHGlobal (methods);
			}
		}
	}
}
