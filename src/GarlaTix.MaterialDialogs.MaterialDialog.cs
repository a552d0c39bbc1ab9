/*
 * Binds the Java MaterialDialog class and its nested ListCallback interface for C#. MaterialDialog
 * is a peer over a Java object, and its Java class is looked up once and cached in
 * java_class_handle. IListCallbackInvoker carries calls both ways. OnSelection sends a C# call to
 * the Java onSelection of an object that implements ListCallback. The handler named in the
 * interface's Register connector turns a Java onSelection call into a call on the managed
 * implementation. Each invoker holds a global reference to its object's class, which Dispose
 * releases.
 */
using System;
using Android.Runtime;

namespace GarlaTix.MaterialDialogs {
	[global::Android.Runtime.Register ("com/garlatix/materialdialogs/MaterialDialog", DoNotGenerateAcw=true)]
	public partial class MaterialDialog : global::Android.App.Dialog {


		/// <summary>
		/// Cached JNI handle of the Java class, filled by class_ref on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The first get looks the class up and stores the reference in java_class_handle; later
		/// gets return that cached handle without another lookup; new hides the same-named members
		/// of Dialog.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/garlatix/materialdialogs/MaterialDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this binding stands for, so it can tell a plain wrapper from a managed subclass
		/// when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MaterialDialog); }
		}

		/// <summary>
		/// Wraps a dialog that Java created, such as the one a chooser shows and passes to
		/// onSelection. Ownership of javaReference follows transfer.
		/// </summary>
		protected MaterialDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/garlatix/materialdialogs/MaterialDialog$ListCallback", "", "GarlaTix.MaterialDialogs.MaterialDialog/IListCallbackInvoker")]
		public partial interface IListCallback : IJavaObject {

			/// <summary>
			/// Called when an item of the dialog's list is tapped: p1 is the item's view, p2 its
			/// position and p3 its text.
			/// </summary>
			[global::Android.Runtime.Register ("onSelection", "(Lcom/garlatix/materialdialogs/MaterialDialog;Landroid/view/View;ILjava/lang/CharSequence;)V", "GetOnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_Handler:GarlaTix.MaterialDialogs.MaterialDialog/IListCallbackInvoker, GarlaTix.MaterialDialogs.Commons")]
			void OnSelection (global::GarlaTix.MaterialDialogs.MaterialDialog p0, global::Android.Views.View p1, int p2, global::Java.Lang.ICharSequence p3);

		}

		[global::Android.Runtime.Register ("com/garlatix/materialdialogs/MaterialDialog$ListCallback", DoNotGenerateAcw=true)]
		internal partial class IListCallbackInvoker : global::Java.Lang.Object, IListCallback {
			/// <summary>
			/// Global ref to the actual Java class of the wrapped object; method IDs are resolved
			/// against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the peer already standing for the handle if there is one, else a new
			/// IListCallbackInvoker, the type named in the interface's Register attribute.
			/// </summary>
			public static IListCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListCallback> (handle, transfer);
			}

			/// <summary>
			/// Rejects an object that does not implement ListCallback before any wrapper owns its
			/// reference.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// java_class_ref is the interface's class, so an object of any class that
				// implements ListCallback passes; anything else throws before the base constructor
				// takes the handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.garlatix.materialdialogs.MaterialDialog.ListCallback"));
				return handle;
			}

			/// <summary>
			/// The class reference is released before the base releases the object handle; zeroing
			/// it makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the argument to base, so the type check happens before any peer
			/// exists; the body then reads the object's own runtime class, not the interface.
			/// </summary>
			public IListCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// The local reference from GetObjectClass is valid only in the current JNI frame,
				// so it is promoted to a global one for the invoker's lifetime and the local one
				// is freed at once.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_;
#pragma warning disable 0169
			static Delegate GetOnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_Handler ()
			{
				// The delegate is made once and kept in the static field so it stays reachable
				// while Java holds the function pointer made from it.
				if (cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ == null)
					cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_);
				return cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_;
			}

			/// <summary>
			/// Entry point when Java calls onSelection on a Java peer of a managed implementation:
			/// each handle is wrapped with DoNotTransfer because the local references belong to the
			/// caller's frame, a null handle gives null, and the call goes to the managed
			/// OnSelection.
			/// </summary>
			static void n_OnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
			{
				global::GarlaTix.MaterialDialogs.MaterialDialog.IListCallback __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.MaterialDialog.IListCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::GarlaTix.MaterialDialogs.MaterialDialog p0 = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.MaterialDialog> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnSelection (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			IntPtr id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_;
			public unsafe void OnSelection (global::GarlaTix.MaterialDialogs.MaterialDialog p0, global::Android.Views.View p1, int p2, global::Java.Lang.ICharSequence p3)
			{
				// The method ID is resolved once per invoker against class_ref, the object's
				// actual class, and reused on later calls.
				if (id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ == IntPtr.Zero)
					id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onSelection", "(Lcom/garlatix/materialdialogs/MaterialDialog;Landroid/view/View;ILjava/lang/CharSequence;)V");
				// p3 gets its own local reference (zero for null), which the finally block deletes
				// even when the Java call throws.
				IntPtr native_p3 = global::Android.Runtime.CharSequence.ToLocalJniHandle (p3);
				try {
					// Four jvalues in the order of the JNI signature: the dialog and view as their
					// handles (zero for null), the position as an int, then the text reference.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (native_p3);
					JNIEnv.CallVoidMethod (Handle, id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/garlatix/materialdialogs/MaterialDialog$ListCallback");

			/// <summary>
			/// Unlike the outer class, the threshold here is the per-instance class of the wrapped
			/// object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IListCallbackInvoker); }
			}

		}
	}
}
