/*
 * Declares the managed view of the Java FolderCallback interface, through which a folder chooser
 * dialog reports a selected folder or its own dismissal. It also declares the invoker class that
 * wraps a Java object implementing that interface. Calls from C# on an invoker go over JNI to
 * methods resolved on that object's own runtime class. Calls from Java into a managed
 * implementation arrive through the static n_ handlers, which the interface's Register attributes
 * name together with the invoker type and assembly. Each invoker owns a global reference to its
 * object's class and releases it on Dispose.
 */
using System;
using Android.Runtime;

namespace GarlaTix.MaterialDialogs.FolderSelector {
	public partial class FolderChooserDialog {

		[global::Android.Runtime.Register ("com/garlatix/materialdialogs/folderselector/FolderChooserDialog$FolderCallback", "", "GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog/IFolderCallbackInvoker")]
		public partial interface IFolderCallback : IJavaObject {

			/// <summary>
			/// The third Register argument names the handler getter and the invoker type and
			/// assembly that hold it. That lets the runtime find the JNI entry point when a managed
			/// class implements this interface.
			/// </summary>
			[global::Android.Runtime.Register ("onFolderChooserDismissed", "(Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog;)V", "GetOnFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Handler:GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog/IFolderCallbackInvoker, GarlaTix.MaterialDialogs.Commons")]
			void OnFolderChooserDismissed (global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog p0);

			/// <summary>
			/// Carries the dialog and the chosen java.io.File to the implementer, using the same
			/// handler lookup as the dismissal method.
			/// </summary>
			[global::Android.Runtime.Register ("onFolderSelection", "(Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog;Ljava/io/File;)V", "GetOnFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_Handler:GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog/IFolderCallbackInvoker, GarlaTix.MaterialDialogs.Commons")]
			void OnFolderSelection (global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog p0, global::Java.IO.File p1);

		}

		[global::Android.Runtime.Register ("com/garlatix/materialdialogs/folderselector/FolderChooserDialog$FolderCallback", DoNotGenerateAcw=true)]
		internal partial class IFolderCallbackInvoker : global::Java.Lang.Object, IFolderCallback {
			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor.
			/// Method IDs and ThresholdClass resolve against it, and Dispose deletes it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed object for handle typed as IFolderCallback. transfer decides who
			/// releases the JNI reference.
			/// </summary>
			public static IFolderCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFolderCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, before the handle is taken. A Java object
			/// that does not implement FolderCallback is rejected with an InvalidCastException
			/// naming its actual class, instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.garlatix.materialdialogs.folderselector.FolderChooserDialog.FolderCallback"));
				return handle;
			}

			/// <summary>
			/// The reference is zeroed after deletion, so a second Dispose sees IntPtr.Zero and
			/// does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFolderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only during the current native
				// call. It is promoted to a global reference for the invoker's lifetime, and the
				// local one is released at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static handler delegate, built on first request and kept alive so Java can keep
			/// calling it.
			/// </summary>
			static Delegate cb_onFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_;
#pragma warning disable 0169
			static Delegate GetOnFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Handler ()
			{
				if (cb_onFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_ == null)
					cb_onFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_);
				return cb_onFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_;
			}

			/// <summary>
			/// Java calls land here. native__this resolves to the managed object implementing
			/// IFolderCallback, and the dialog handle is wrapped without taking ownership.
			/// </summary>
			static void n_OnFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.IFolderCallback __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.IFolderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog p0 = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFolderChooserDismissed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// This is an instance field, not static, because the ID is resolved on this object's
			/// own class_ref, which can differ from one wrapped object to another.
			/// </summary>
			IntPtr id_onFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_;
			public unsafe void OnFolderChooserDismissed (global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog p0)
			{
				if (id_onFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_ == IntPtr.Zero)
					id_onFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_ = JNIEnv.GetMethodID (class_ref, "onFolderChooserDismissed", "(Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The call is always virtual: the invoker only forwards to whatever Java class
				// implements the interface.
				JNIEnv.CallVoidMethod (Handle, id_onFolderChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_, __args);
			}

			/// <summary>
			/// Handler delegate for onFolderSelection, cached like the dismissal one.
			/// </summary>
			static Delegate cb_onFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_;
#pragma warning disable 0169
			static Delegate GetOnFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_Handler ()
			{
				if (cb_onFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_ == null)
					cb_onFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_);
				return cb_onFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_;
			}

			/// <summary>
			/// Wraps both the dialog and the File without taking their references, then calls the
			/// managed implementation.
			/// </summary>
			static void n_OnFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.IFolderCallback __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.IFolderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog p0 = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnFolderSelection (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, resolved lazily on this object's class_ref like the
			/// dismissal ID.
			/// </summary>
			IntPtr id_onFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_;
			public unsafe void OnFolderSelection (global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog p0, global::Java.IO.File p1)
			{
				if (id_onFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_ == IntPtr.Zero)
					id_onFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "onFolderSelection", "(Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog;Ljava/io/File;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The dialog and the File are passed in that order, matching the Java signature's
				// parameter order.
				JNIEnv.CallVoidMethod (Handle, id_onFolderSelection_Lcom_garlatix_materialdialogs_folderselector_FolderChooserDialog_Ljava_io_File_, __args);
			}

			/// <summary>
			/// Set when the type is first used, before Validate can read it, so the instance check
			/// always has the interface class available.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/garlatix/materialdialogs/folderselector/FolderChooserDialog$FolderCallback");

			/// <summary>
			/// The threshold is the wrapped object's own class, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFolderCallbackInvoker); }
			}

		}
	}
}
