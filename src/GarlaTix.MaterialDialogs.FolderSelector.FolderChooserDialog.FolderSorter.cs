/*
 * Makes the Java comparator nested in the folder chooser dialog usable from C#. Each managed
 * Compare call goes over JNI to the Java compare method. Calls from Java into a managed override
 * arrive through a static n_ handler, which wraps the raw handles and calls the virtual Compare.
 * The class handle and method IDs are looked up on first use and cached in static fields.
 */
using System;
using Android.Runtime;

namespace GarlaTix.MaterialDialogs.FolderSelector {
	public partial class FolderChooserDialog {
		[global::Android.Runtime.Register ("com/garlatix/materialdialogs/folderselector/FolderChooserDialog$FolderSorter", DoNotGenerateAcw=true)]
		public partial class FolderSorter : global::Java.Lang.Object, global::Java.Util.IComparator {


			/// <summary>
			/// Cache slot for the Java class handle. FindClass fills it on the first read of
			/// class_ref, so later reads skip the lookup.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/garlatix/materialdialogs/folderselector/FolderChooserDialog$FolderSorter", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
			/// binds exactly. A runtime type other than ThresholdType means the object is a managed
			/// subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FolderSorter); }
			}

			/// <summary>
			/// The runtime uses this to wrap a Java object that already exists. transfer says
			/// whether the wrapper takes over the JNI reference.
			/// </summary>
			protected FolderSorter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The handler getter named in the Register attribute builds this delegate lazily.
			/// Holding it in a static field keeps one delegate alive for as long as Java may call
			/// it.
			/// </summary>
			static Delegate cb_compare_Ljava_io_File_Ljava_io_File_;
#pragma warning disable 0169
			static Delegate GetCompare_Ljava_io_File_Ljava_io_File_Handler ()
			{
				if (cb_compare_Ljava_io_File_Ljava_io_File_ == null)
					cb_compare_Ljava_io_File_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Ljava_io_File_Ljava_io_File_);
				return cb_compare_Ljava_io_File_Ljava_io_File_;
			}

			/// <summary>
			/// Java calls land here. Handles are wrapped with DoNotTransfer because the JNI
			/// references still belong to the Java caller. Calling the virtual Compare lets a
			/// managed override answer.
			/// </summary>
			static int n_Compare_Ljava_io_File_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.FolderSorter __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.FolderSorter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
				return __this.Compare (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_compare_Ljava_io_File_Ljava_io_File_;
			[global::Android.Runtime.Register ("compare", "(Ljava/io/File;Ljava/io/File;)I", "GetCompare_Ljava_io_File_Ljava_io_File_Handler")]
			public virtual unsafe int Compare (global::Java.IO.File p0, global::Java.IO.File p1)
			{
				// IntPtr.Zero marks the method ID as not yet resolved, so it is looked up on
				// class_ref only once.
				if (id_compare_Ljava_io_File_Ljava_io_File_ == IntPtr.Zero)
					id_compare_Ljava_io_File_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "compare", "(Ljava/io/File;Ljava/io/File;)I");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// An exact FolderSorter calls Java virtually with the cached ID. For a managed
				// subclass, a virtual call would reach its override again, so the Java
				// implementation on ThresholdClass is called non-virtually; that path looks up its
				// method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_compare_Ljava_io_File_Ljava_io_File_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Ljava/io/File;Ljava/io/File;)I"), __args);
			}

			/// <summary>
			/// Handler delegate for the java.lang.Object form of compare that IComparator declares,
			/// cached the same way as the File one.
			/// </summary>
			static Delegate cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_compare_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Ljava_lang_Object_Ljava_lang_Object_);
				return cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
			}

			/// <summary>
			/// Same bridge as the File handler, but the arguments are wrapped as plain
			/// Java.Lang.Object.
			/// </summary>
			static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.FolderSorter __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.FolderSorter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				return __this.Compare (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_compare_Ljava_lang_Object_Ljava_lang_Object_;
			/// <summary>
			/// Overload required by IComparator. Under the Comparator contract, the sign of the
			/// returned int orders p0 against p1.
			/// </summary>
			[global::Android.Runtime.Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual unsafe int Compare (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
			{
				if (id_compare_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
					id_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Same exact-type versus subclass dispatch as the File overload.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_compare_Ljava_lang_Object_Ljava_lang_Object_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I"), __args);
			}

		}
	}
}
