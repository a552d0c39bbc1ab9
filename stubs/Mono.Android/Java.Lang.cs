// Stand-in for .NET for Android (Mono.Android.dll), for running the binding here: Java.Lang.Object keeps
// the peers, the managed objects that stand for Java objects, and registers the native methods of a C#
// class's Java peer class from the [Register] connectors of the Java interfaces it implements.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	[global::Android.Runtime.Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : global::Android.Runtime.IJavaObject {

		static readonly List<Object> peers = new List<Object> ();
		static readonly HashSet<Type> registered = new HashSet<Type> ();

		IntPtr handle;

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual global::System.Type ThresholdType {
			get { return typeof (Object); }
		}

		protected Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		/// <summary>
		/// Keeps a global reference to the Java object and makes this the peer that stands for it.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			peers.Add (this);
			var register = (RegisterAttribute) Attribute.GetCustomAttribute (GetType (), typeof (RegisterAttribute), false);
			if ((register == null || !register.DoNotGenerateAcw) && registered.Add (GetType ()))
				RegisterNativeMembers ();
		}

		/// <summary>
		/// Each method of a Java interface that this class implements names, in its connector, the
		/// handler whose delegate Java calls: "Handler:Type/Nested, Assembly".
		/// </summary>
		void RegisterNativeMembers ()
		{
			var names = new List<string> ();
			var signatures = new List<string> ();
			var handlers = new List<Delegate> ();
			foreach (Type iface in GetType ().GetInterfaces ()) {
				foreach (MethodInfo method in iface.GetMethods ()) {
					var register = (RegisterAttribute) Attribute.GetCustomAttribute (method, typeof (RegisterAttribute), false);
					if (register == null || register.Connector == null || register.Connector.IndexOf (':') < 0)
						continue;
					string[] connector = register.Connector.Split (new[] { ':' }, 2);
					Type declarer = Type.GetType (connector [1].Replace ('/', '+'), true);
					MethodInfo getHandler = declarer.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					names.Add (register.Name);
					signatures.Add (register.Signature);
					handlers.Add ((Delegate) getHandler.Invoke (null, null));
				}
			}
			if (names.Count == 0)
				return;
			IntPtr jclass = JNIEnv.GetObjectClass (handle);
			try {
				JNIEnv.RegisterNatives (jclass, names, signatures, handlers);
			} finally {
				JNIEnv.DeleteLocalRef (jclass);
			}
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			JNIEnv.SetEnvironment (jnienv);
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The peer already standing for the Java object, else a new wrapper made with the type's
		/// (IntPtr, JniHandleOwnership) constructor; for an interface, with the invoker type that its
		/// Register attribute names.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			foreach (Object peer in peers) {
				if (peer is T && JNIEnv.IsSameObject (peer.Handle, handle)) {
					if (transfer == JniHandleOwnership.TransferLocalRef)
						JNIEnv.DeleteLocalRef (handle);
					return (T) (object) peer;
				}
			}
			Type type = typeof (T);
			if (type.IsInterface) {
				var register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
				type = type.Assembly.GetType (register.Connector.Replace ('/', '+'), true);
			}
			ConstructorInfo ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new[] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			return (T) ctor.Invoke (new object[] { handle, transfer });
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			peers.Remove (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[global::Android.Runtime.Register ("java/lang/CharSequence", DoNotGenerateAcw=true)]
	public interface ICharSequence : global::Android.Runtime.IJavaObject {
	}

	[global::Android.Runtime.Register ("java/lang/String", DoNotGenerateAcw=true)]
	public sealed class String : global::Java.Lang.Object, global::Java.Lang.ICharSequence {

		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef)
		{
		}
	}
}
