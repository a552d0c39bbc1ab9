// Stand-in for .NET for Android (Mono.Android.dll and the AndroidX bindings), for running the binding
// here: the bindings of the Java types that src/ and the example name, with only the members they call.
using System;
using Android.Runtime;

namespace Java.IO {

	[global::Android.Runtime.Register ("java/io/Serializable", DoNotGenerateAcw=true)]
	public interface ISerializable : global::Android.Runtime.IJavaObject {
	}

	[global::Android.Runtime.Register ("java/io/File", DoNotGenerateAcw=true)]
	public class File : global::Java.Lang.Object, global::Java.IO.ISerializable {

		static IntPtr java_class_handle;
		static IntPtr id_getAbsolutePath;

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string AbsolutePath {
			[global::Android.Runtime.Register ("getAbsolutePath", "()Ljava/lang/String;", "")]
			get {
				if (id_getAbsolutePath == IntPtr.Zero)
					id_getAbsolutePath = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/io/File", ref java_class_handle), "getAbsolutePath", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAbsolutePath), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Java.Util {

	[global::Android.Runtime.Register ("java/util/Comparator", DoNotGenerateAcw=true)]
	public interface IComparator : global::Android.Runtime.IJavaObject {
	}
}

namespace Android.Views {

	[global::Android.Runtime.Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : global::Java.Lang.Object {

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App {

	[global::Android.Runtime.Register ("android/app/Dialog", DoNotGenerateAcw=true)]
	public class Dialog : global::Java.Lang.Object {

		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace AndroidX.Fragment.App {

	[global::Android.Runtime.Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw=true)]
	public class DialogFragment : global::Java.Lang.Object {

		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Derives straight from Java.Lang.Object, unlike AndroidX, where FragmentActivity derives from
	/// ComponentActivity and so from Android.App.Activity; the members of Activity and Context are
	/// absent here.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw=true)]
	public class FragmentActivity : global::Java.Lang.Object {

		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace AndroidX.AppCompat.App {

	[global::Android.Runtime.Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw=true)]
	public class AppCompatActivity : global::AndroidX.Fragment.App.FragmentActivity {

		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
