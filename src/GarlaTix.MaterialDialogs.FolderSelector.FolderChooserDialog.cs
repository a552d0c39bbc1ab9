/*
 * Exposes the Java folder chooser DialogFragment and its Builder to C#, forwarding each call over
 * JNI. A caller creates a Builder from an AppCompatActivity and chains setters that each return a
 * Builder. The chain ends with Build, which returns the dialog, or with Builder.Show, which also
 * returns one. The dialog answers MaterialDialog list selections through OnSelection and can be
 * shown on a FragmentActivity. Each type caches its Java class handle and method IDs in static
 * fields on first use. Calls from Java into managed overrides arrive through static n_ handlers
 * that the Register attributes name.
 */
using System;
using Android.Runtime;

namespace GarlaTix.MaterialDialogs.FolderSelector {
	[global::Android.Runtime.Register ("com/garlatix/materialdialogs/folderselector/FolderChooserDialog", DoNotGenerateAcw=true)]
	public partial class FolderChooserDialog : global::AndroidX.Fragment.App.DialogFragment, global::GarlaTix.MaterialDialogs.MaterialDialog.IListCallback {


		/// <summary>
		/// Cache slot for the dialog's Java class handle, filled by FindClass on the first read of
		/// class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/garlatix/materialdialogs/folderselector/FolderChooserDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the exact bound type. A runtime type different
		/// from ThresholdType sends calls down the non-virtual path to the Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FolderChooserDialog); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java dialog. transfer tells the wrapper
		/// whether it now owns the JNI reference.
		/// </summary>
		protected FolderChooserDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when constructing an exact
		/// FolderChooserDialog.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public FolderChooserDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the object is already bound to a Java instance, as when
			// Java itself created it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;


			// A managed subclass needs an instance of its own Java type, so that type is taken
			// from GetType() and its constructor is found by signature. The cached id_ctor belongs
			// to the base Java class and is not used here.
			if (GetType () != typeof (FolderChooserDialog)) {
				// Allocation and construction happen in two steps. SetHandle binds the new object
				// to this instance before FinishCreateInstance runs the Java constructor, and
				// TransferLocalRef hands the new local reference to the wrapper.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The exact type creates the Java object from class_ref with the cached constructor
			// ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for the list-selection callback, built on the first request for its handler and
		/// kept in a static field.
		/// </summary>
		static Delegate cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetOnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_Handler ()
		{
			if (cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ == null)
				cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_);
			return cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_;
		}

		/// <summary>
		/// Java's onSelection enters here. The int p2 passes through unchanged, the other handles
		/// are wrapped without taking ownership, and the virtual OnSelection lets a managed
		/// override handle the selection.
		/// </summary>
		static void n_OnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::GarlaTix.MaterialDialogs.MaterialDialog p0 = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.MaterialDialog> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnSelection (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_;
		[global::Android.Runtime.Register ("onSelection", "(Lcom/garlatix/materialdialogs/MaterialDialog;Landroid/view/View;ILjava/lang/CharSequence;)V", "GetOnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_Handler")]
		public virtual unsafe void OnSelection (global::GarlaTix.MaterialDialogs.MaterialDialog p0, global::Android.Views.View p1, int p2, global::Java.Lang.ICharSequence p3)
		{
			if (id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ == IntPtr.Zero)
				id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onSelection", "(Lcom/garlatix/materialdialogs/MaterialDialog;Landroid/view/View;ILjava/lang/CharSequence;)V");
			// The char sequence becomes a new local JNI reference. The finally block deletes it
			// even if the Java call throws.
			IntPtr native_p3 = global::Android.Runtime.CharSequence.ToLocalJniHandle (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				// An exact dialog calls Java virtually. A managed subclass calls the Java
				// implementation on ThresholdClass non-virtually, so the call does not come
				// straight back into its override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSelection", "(Lcom/garlatix/materialdialogs/MaterialDialog;Landroid/view/View;ILjava/lang/CharSequence;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Convenience overload: a .NET string is wrapped in a Java.Lang.String and passed to the
		/// ICharSequence overload. A null string stays null, and the wrapper is disposed after the
		/// call returns.
		/// </summary>
		public void OnSelection (global::GarlaTix.MaterialDialogs.MaterialDialog p0, global::Android.Views.View p1, int p2, string p3)
		{
			global::Java.Lang.String jls_p3 = p3 == null ? null : new global::Java.Lang.String (p3);
			OnSelection (p0, p1, p2, jls_p3);
			if (jls_p3 != null)
				jls_p3.Dispose ();
		}

		/// <summary>
		/// Handler delegate for show, created lazily and held so Java can call it.
		/// </summary>
		static Delegate cb_show_Landroidx_fragment_app_FragmentActivity_;
#pragma warning disable 0169
		static Delegate GetShow_Landroidx_fragment_app_FragmentActivity_Handler ()
		{
			if (cb_show_Landroidx_fragment_app_FragmentActivity_ == null)
				cb_show_Landroidx_fragment_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Landroidx_fragment_app_FragmentActivity_);
			return cb_show_Landroidx_fragment_app_FragmentActivity_;
		}

		/// <summary>
		/// Entry for Java's show. The activity handle is wrapped without ownership and passed to
		/// the virtual Show.
		/// </summary>
		static void n_Show_Landroidx_fragment_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Fragment.App.FragmentActivity p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0);
		}
#pragma warning restore 0169

		static IntPtr id_show_Landroidx_fragment_app_FragmentActivity_;
		/// <summary>
		/// Forwards the FragmentActivity reference to the Java show method and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("show", "(Landroidx/fragment/app/FragmentActivity;)V", "GetShow_Landroidx_fragment_app_FragmentActivity_Handler")]
		public virtual unsafe void Show (global::AndroidX.Fragment.App.FragmentActivity p0)
		{
			if (id_show_Landroidx_fragment_app_FragmentActivity_ == IntPtr.Zero)
				id_show_Landroidx_fragment_app_FragmentActivity_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroidx/fragment/app/FragmentActivity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same exact-type versus subclass dispatch as OnSelection.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_show_Landroidx_fragment_app_FragmentActivity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Landroidx/fragment/app/FragmentActivity;)V"), __args);
		}

		[global::Android.Runtime.Register ("com/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object, global::Java.IO.ISerializable {


			/// <summary>
			/// The Builder keeps its own class handle cache, separate from the dialog's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Builder's thresholds work like the dialog's: a subclass of Builder takes the
			/// non-virtual path in every method.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder for the runtime.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor taking an AppCompatActivity, used only for an
			/// exact Builder.
			/// </summary>
			static IntPtr id_ctor_Landroidx_appcompat_app_AppCompatActivity_;
			[global::Android.Runtime.Register (".ctor", "(Landroidx/appcompat/app/AppCompatActivity;)V", "")]
			public unsafe Builder (global::AndroidX.AppCompat.App.AppCompatActivity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java Builder already backs this object, so
				// construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				// The activity argument is packed before the branch because both construction
				// paths pass the same argument array.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the constructor is located by signature string on the
				// subclass's Java type, because its method ID differs from
				// id_ctor_Landroidx_appcompat_app_AppCompatActivity_.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroidx/appcompat/app/AppCompatActivity;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroidx/appcompat/app/AppCompatActivity;)V", __args);
					return;
				}

				// The exact type uses class_ref and the cached constructor ID, in the same two
				// steps as the dialog constructor.
				if (id_ctor_Landroidx_appcompat_app_AppCompatActivity_ == IntPtr.Zero)
					id_ctor_Landroidx_appcompat_app_AppCompatActivity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroidx/appcompat/app/AppCompatActivity;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroidx_appcompat_app_AppCompatActivity_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroidx_appcompat_app_AppCompatActivity_, __args);
			}

			/// <summary>
			/// Handler delegate for allowNewFolder, kept in a static field after first creation.
			/// </summary>
			static Delegate cb_allowNewFolder_ZI;
#pragma warning disable 0169
			static Delegate GetAllowNewFolder_ZIHandler ()
			{
				if (cb_allowNewFolder_ZI == null)
					cb_allowNewFolder_ZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int, IntPtr>) n_AllowNewFolder_ZI);
				return cb_allowNewFolder_ZI;
			}

			/// <summary>
			/// Java calls back here. The managed result goes back to the Java caller as a new local
			/// reference made by ToLocalJniHandle.
			/// </summary>
			static IntPtr n_AllowNewFolder_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AllowNewFolder (p0, p1));
			}
#pragma warning restore 0169

			static IntPtr id_allowNewFolder_ZI;
			/// <summary>
			/// Sends the bool and the int unchanged to Java allowNewFolder and returns the Builder
			/// that Java gives back, so calls can be chained.
			/// </summary>
			[global::Android.Runtime.Register ("allowNewFolder", "(ZI)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;", "GetAllowNewFolder_ZIHandler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder AllowNewFolder (bool p0, int p1)
			{
				if (id_allowNewFolder_ZI == IntPtr.Zero)
					id_allowNewFolder_ZI = JNIEnv.GetMethodID (class_ref, "allowNewFolder", "(ZI)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The returned local reference is wrapped with TransferLocalRef, so the wrapper
				// owns it. Dispatch follows the usual exact-type versus subclass rule.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_allowNewFolder_ZI, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowNewFolder", "(ZI)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler delegate for build, created on first request.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Turns a managed Build result into a local reference for the Java caller.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			/// <summary>
			/// Ends the chain by returning the FolderChooserDialog that Java build produces,
			/// wrapped with TransferLocalRef. Showing it is a separate call.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog;", "GetBuildHandler")]
			public virtual global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler delegate for cancelButton.
			/// </summary>
			static Delegate cb_cancelButton_I;
#pragma warning disable 0169
			static Delegate GetCancelButton_IHandler ()
			{
				if (cb_cancelButton_I == null)
					cb_cancelButton_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CancelButton_I);
				return cb_cancelButton_I;
			}

			/// <summary>
			/// Java enters here with a plain int, so no wrapping is needed apart from the Builder
			/// itself.
			/// </summary>
			static IntPtr n_CancelButton_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CancelButton (p0));
			}
#pragma warning restore 0169

			static IntPtr id_cancelButton_I;
			/// <summary>
			/// Passes the int to Java cancelButton unchanged and returns the Builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("cancelButton", "(I)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;", "GetCancelButton_IHandler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder CancelButton (int p0)
			{
				if (id_cancelButton_I == IntPtr.Zero)
					id_cancelButton_I = JNIEnv.GetMethodID (class_ref, "cancelButton", "(I)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_cancelButton_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelButton", "(I)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler delegate for chooseButton.
			/// </summary>
			static Delegate cb_chooseButton_I;
#pragma warning disable 0169
			static Delegate GetChooseButton_IHandler ()
			{
				if (cb_chooseButton_I == null)
					cb_chooseButton_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ChooseButton_I);
				return cb_chooseButton_I;
			}

			static IntPtr n_ChooseButton_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ChooseButton (p0));
			}
#pragma warning restore 0169

			static IntPtr id_chooseButton_I;
			/// <summary>
			/// Same pattern as CancelButton: the int goes to Java chooseButton unchanged, and the
			/// returned Builder is wrapped.
			/// </summary>
			[global::Android.Runtime.Register ("chooseButton", "(I)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;", "GetChooseButton_IHandler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder ChooseButton (int p0)
			{
				if (id_chooseButton_I == IntPtr.Zero)
					id_chooseButton_I = JNIEnv.GetMethodID (class_ref, "chooseButton", "(I)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_chooseButton_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "chooseButton", "(I)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler delegate for goUpLabel.
			/// </summary>
			static Delegate cb_goUpLabel_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetGoUpLabel_Ljava_lang_String_Handler ()
			{
				if (cb_goUpLabel_Ljava_lang_String_ == null)
					cb_goUpLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GoUpLabel_Ljava_lang_String_);
				return cb_goUpLabel_Ljava_lang_String_;
			}

			/// <summary>
			/// GetString copies the Java string into a .NET string. DoNotTransfer leaves the
			/// reference with the Java caller.
			/// </summary>
			static IntPtr n_GoUpLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GoUpLabel (p0));
			}
#pragma warning restore 0169

			static IntPtr id_goUpLabel_Ljava_lang_String_;
			/// <summary>
			/// The label is sent to Java as a new string local reference.
			/// </summary>
			[global::Android.Runtime.Register ("goUpLabel", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;", "GetGoUpLabel_Ljava_lang_String_Handler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder GoUpLabel (string p0)
			{
				if (id_goUpLabel_Ljava_lang_String_ == IntPtr.Zero)
					id_goUpLabel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "goUpLabel", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;");
				// NewString creates a local reference that only this method owns. The finally
				// block releases it whether the call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_goUpLabel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goUpLabel", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Handler delegate for initialPath.
			/// </summary>
			static Delegate cb_initialPath_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetInitialPath_Ljava_lang_String_Handler ()
			{
				if (cb_initialPath_Ljava_lang_String_ == null)
					cb_initialPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitialPath_Ljava_lang_String_);
				return cb_initialPath_Ljava_lang_String_;
			}

			/// <summary>
			/// Same string bridge as goUpLabel: the path is copied into a .NET string before the
			/// managed InitialPath runs.
			/// </summary>
			static IntPtr n_InitialPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InitialPath (p0));
			}
#pragma warning restore 0169

			static IntPtr id_initialPath_Ljava_lang_String_;
			/// <summary>
			/// Sends the path string to Java initialPath and returns the Builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("initialPath", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;", "GetInitialPath_Ljava_lang_String_Handler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder InitialPath (string p0)
			{
				if (id_initialPath_Ljava_lang_String_ == IntPtr.Zero)
					id_initialPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initialPath", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;");
				// Local string reference for the path, deleted in the finally block after the
				// call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_initialPath_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialPath", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Handler delegate for the no-argument show on Builder.
			/// </summary>
			static Delegate cb_show;
#pragma warning disable 0169
			static Delegate GetShowHandler ()
			{
				if (cb_show == null)
					cb_show = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Show);
				return cb_show;
			}

			/// <summary>
			/// Hands the dialog from a managed Show override back to Java as a local reference.
			/// </summary>
			static IntPtr n_Show (IntPtr jnienv, IntPtr native__this)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Show ());
			}
#pragma warning restore 0169

			static IntPtr id_show;
			/// <summary>
			/// Calls Java show on the Builder and returns the FolderChooserDialog it reports,
			/// wrapped with TransferLocalRef.
			/// </summary>
			[global::Android.Runtime.Register ("show", "()Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog;", "GetShowHandler")]
			public virtual global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog Show ()
			{
				if (id_show == IntPtr.Zero)
					id_show = JNIEnv.GetMethodID (class_ref, "show", "()Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog> (JNIEnv.CallObjectMethod  (Handle, id_show), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler delegate for tag.
			/// </summary>
			static Delegate cb_tag_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetTag_Ljava_lang_String_Handler ()
			{
				if (cb_tag_Ljava_lang_String_ == null)
					cb_tag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Tag_Ljava_lang_String_);
				return cb_tag_Ljava_lang_String_;
			}

			/// <summary>
			/// The tag arrives as a Java string handle and is copied with GetString, without taking
			/// ownership.
			/// </summary>
			static IntPtr n_Tag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Tag (p0));
			}
#pragma warning restore 0169

			static IntPtr id_tag_Ljava_lang_String_;
			/// <summary>
			/// Sends the tag to Java as a new string and returns the Builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("tag", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;", "GetTag_Ljava_lang_String_Handler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder Tag (string p0)
			{
				if (id_tag_Ljava_lang_String_ == IntPtr.Zero)
					id_tag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "tag", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_tag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FolderChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tag", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FolderChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the tag's local string reference after the call, even if the call
					// threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
