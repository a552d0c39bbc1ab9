/*
 * Exposes a Java file-chooser dialog fragment and its nested builder, callback and sorter types to
 * managed code through JNI. Each managed method looks up a Java method ID once, caches it in a
 * static or instance field, packs its arguments into JValue slots and calls into Java. Each paired
 * static n_ method and its cached delegate works the other way: when Java calls a method that a
 * managed subclass overrides, it turns the Java references into managed objects and runs the
 * managed virtual method. The builder's setters each return a Builder, so calls chain until Build
 * or Show yields the dialog. Results reach managed code through IFileCallback, and
 * IFileCallbackInvoker wraps Java-side implementations of it.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.IO;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;

namespace GarlaTix.MaterialDialogs.FolderSelector
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog']"
	[global::Android.Runtime.Register("com/garlatix/materialdialogs/folderselector/FileChooserDialog", DoNotGenerateAcw = true)]
	public class FileChooserDialog : global::AndroidX.Fragment.App.DialogFragment, MaterialDialog.IListCallback
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.Builder']"
		[global::Android.Runtime.Register ("com/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object, global::Java.IO.ISerializable
		{

			/// <summary>
			/// Caches the Java class handle for the builder. FindClass fills it through the ref
			/// argument on first use, so later reads of class_ref skip the lookup. The new modifier
			/// keeps this handle apart from any same-named member of a base type.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the class by its JNI name, in which slashes separate packages and $ marks
			/// the nested class. Every method ID lookup in Builder goes through this handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType together decide dispatch. When the runtime type
			/// equals ThresholdType, calls use normal virtual JNI dispatch. Otherwise a nonvirtual
			/// call on ThresholdClass runs the Java implementation directly, so a managed override
			/// that calls base does not route back into itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java instance as a managed Builder. The transfer value says
			/// whether the wrapper takes over the given reference or leaves it to the caller.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the one-argument Java constructor. It is looked up once and reused by
			/// every later construction of a plain Builder.
			/// </summary>
			static IntPtr id_ctor_Landroidx_appcompat_app_AppCompatActivity_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.Builder']/constructor[@name='FileChooserDialog.Builder' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity']]"
			[Register (".ctor", "(Landroidx/appcompat/app/AppCompatActivity;)V", "")]
			public unsafe Builder (global::AndroidX.AppCompat.App.AppCompatActivity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java peer is already attached to this object, so the
				// constructor returns without making a second Java instance.
				if (Handle != IntPtr.Zero)
					return;

				// Holds one JValue slot for the constructor's single parameter. The slot is
				// stack-allocated, so nothing has to be freed after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs its own Java peer class, so the instance is created
				// from GetType() with the same signature rather than from the bound class. The
				// early return keeps the bound-class path below from running as well.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroidx/appcompat/app/AppCompatActivity;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle has already stored the new reference, taking over the local ref,
					// before FinishCreateInstance completes construction with the same argument.
					JNIEnv.FinishCreateInstance (Handle, "(Landroidx/appcompat/app/AppCompatActivity;)V", __args);
					return;
				}

				// The constructor ID is looked up only on the first plain construction. After that
				// the cached value skips the GetMethodID call.
				if (id_ctor_Landroidx_appcompat_app_AppCompatActivity_ == IntPtr.Zero)
					id_ctor_Landroidx_appcompat_app_AppCompatActivity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroidx/appcompat/app/AppCompatActivity;)V");
				// Starts the instance from class_ref with the cached constructor ID and takes
				// ownership of the returned local reference, so the wrapper now manages its
				// lifetime.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroidx_appcompat_app_AppCompatActivity_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroidx_appcompat_app_AppCompatActivity_, __args);
			}

			/// <summary>
			/// Holds the delegate for the Java-to-managed path of build. It is created on the first
			/// request and kept here, so the same delegate is handed back every time.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Build names this handler, so the runtime uses it to
			/// connect the Java build method to n_Build when a managed subclass overrides Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Called from Java for a managed Builder. It resolves native__this without taking
			/// ownership of the Java reference and calls the possibly overridden Build. The
			/// resulting dialog goes back as a new local reference, which then belongs to the Java
			/// caller.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for build. Zero means it has not been looked up yet.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog;", "GetBuildHandler")]
			public virtual global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog Build ()
			{
				// The ID is looked up against class_ref once. After the call, the returned Java
				// dialog is wrapped, and TransferLocalRef lets the wrapper take and release the
				// local reference.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog;");
				// An exact Builder instance uses virtual dispatch. A subclass calls the Java
				// method nonvirtually on ThresholdClass, so an override that calls base.Build
				// reaches Java instead of recursing. That branch looks the method ID up again on
				// every call instead of using the cache.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for Java calls to cancelButton on a managed subclass. It is built lazily
			/// and then reused.
			/// </summary>
			static Delegate cb_cancelButton_I;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on CancelButton names this handler, so the delegate signature
			/// has to match n_CancelButton_I: environment, this, int, and an object result.
			/// </summary>
			static Delegate GetCancelButton_IHandler ()
			{
				if (cb_cancelButton_I == null)
					cb_cancelButton_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CancelButton_I);
				return cb_cancelButton_I;
			}

			/// <summary>
			/// Only native__this needs converting, because the int argument arrives from Java as a
			/// plain value and passes straight through to the managed override.
			/// </summary>
			static IntPtr n_CancelButton_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CancelButton (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for cancelButton(int).
			/// </summary>
			static IntPtr id_cancelButton_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.Builder']/method[@name='cancelButton' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("cancelButton", "(I)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;", "GetCancelButton_IHandler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder CancelButton (int p0)
			{
				// Uses the same lookup-once pattern as Build, keyed by the int-taking signature.
				if (id_cancelButton_I == IntPtr.Zero)
					id_cancelButton_I = JNIEnv.GetMethodID (class_ref, "cancelButton", "(I)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;");
				// The int goes directly into a JValue, so no Java reference is created and nothing
				// needs deleting afterwards, unlike the string and array setters below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Both branches wrap the Builder that Java returns and take its local reference.
				// This return value is what lets setter calls chain.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallObjectMethod (Handle, id_cancelButton_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelButton", "(I)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for Java calls to extensionsFilter on a managed subclass. It is created
			/// once and then cached.
			/// </summary>
			static Delegate cb_extensionsFilter_arrayLjava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on ExtensionsFilter names this handler. The delegate takes
			/// the Java array as an IntPtr.
			/// </summary>
			static Delegate GetExtensionsFilter_arrayLjava_lang_String_Handler ()
			{
				if (cb_extensionsFilter_arrayLjava_lang_String_ == null)
					cb_extensionsFilter_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtensionsFilter_arrayLjava_lang_String_);
				return cb_extensionsFilter_arrayLjava_lang_String_;
			}

			/// <summary>
			/// Converts the Java String array to a managed string[] and calls the managed
			/// ExtensionsFilter. Afterwards it copies the managed elements back into the Java
			/// array, so any changes the override made to elements are visible to the Java caller.
			/// </summary>
			static IntPtr n_ExtensionsFilter_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray with DoNotTransfer reads the elements but leaves the incoming array
				// reference owned by Java.
				string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExtensionsFilter (p0));
				// The copy-back is skipped when p0 is null, since there is then no managed array
				// to copy from.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the String-array overload of extensionsFilter.
			/// </summary>
			static IntPtr id_extensionsFilter_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.Builder']/method[@name='extensionsFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
			[Register ("extensionsFilter", "([Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;", "GetExtensionsFilter_arrayLjava_lang_String_Handler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder ExtensionsFilter (params string[] p0)
			{
				// The method is looked up once against class_ref. The Java side declares a String
				// varargs parameter, which appears here as a String array in the signature.
				if (id_extensionsFilter_arrayLjava_lang_String_ == IntPtr.Zero)
					id_extensionsFilter_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extensionsFilter", "([Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;");
				// Makes a Java String[] local reference from p0. Because p0 is a params parameter,
				// ExtensionsFilter(".txt", ".pdf") arrives as a two-element array, and
				// ExtensionsFilter() with no arguments arrives as an empty array.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// The try ensures the cleanup in finally runs even if the Java call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The dispatch choice works as in Build. The array handle is the only argument
					// slot.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallObjectMethod (Handle, id_extensionsFilter_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extensionsFilter", "([Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// When p0 is not null, changes Java made to the array elements are copied back
					// into p0, and then the temporary local reference is deleted. When p0 is null,
					// both steps are skipped.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Delegate for Java calls to goUpLabel on a managed subclass. It is cached after first
			/// creation.
			/// </summary>
			static Delegate cb_goUpLabel_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on GoUpLabel names this handler. The delegate takes the Java
			/// string as an IntPtr.
			/// </summary>
			static Delegate GetGoUpLabel_Ljava_lang_String_Handler ()
			{
				if (cb_goUpLabel_Ljava_lang_String_ == null)
					cb_goUpLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GoUpLabel_Ljava_lang_String_);
				return cb_goUpLabel_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming Java string to a managed string, calls the managed GoUpLabel,
			/// and returns its Builder as a new local reference.
			/// </summary>
			static IntPtr n_GoUpLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString with DoNotTransfer reads the string without freeing the reference the
				// Java caller still owns.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GoUpLabel (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for goUpLabel(String).
			/// </summary>
			static IntPtr id_goUpLabel_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.Builder']/method[@name='goUpLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("goUpLabel", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;", "GetGoUpLabel_Ljava_lang_String_Handler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder GoUpLabel (string p0)
			{
				// The ID is looked up once. Each call then creates one temporary Java string for
				// the argument.
				if (id_goUpLabel_Ljava_lang_String_ == IntPtr.Zero)
					id_goUpLabel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "goUpLabel", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;");
				// NewString creates a Java string local reference owned by this method, and the
				// finally block deletes it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Dispatch works as in Build, and the wrapped return value is the Builder used
					// for chaining.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallObjectMethod (Handle, id_goUpLabel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goUpLabel", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the reference in finally means repeated setter calls do not pile up
					// entries in the JNI local reference table, which has limited capacity.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for Java calls to initialPath on a managed subclass. It is created lazily
			/// and kept.
			/// </summary>
			static Delegate cb_initialPath_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Builder.InitialPath names this handler. This is separate
			/// from the dialog's InitialPath getter further down.
			/// </summary>
			static Delegate GetInitialPath_Ljava_lang_String_Handler ()
			{
				if (cb_initialPath_Ljava_lang_String_ == null)
					cb_initialPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitialPath_Ljava_lang_String_);
				return cb_initialPath_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java path string without taking ownership, hands it to the managed
			/// override, and returns the resulting Builder as a local reference.
			/// </summary>
			static IntPtr n_InitialPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InitialPath (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for initialPath(String) on the builder class.
			/// </summary>
			static IntPtr id_initialPath_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.Builder']/method[@name='initialPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("initialPath", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;", "GetInitialPath_Ljava_lang_String_Handler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder InitialPath (string p0)
			{
				// Follows the same pattern as GoUpLabel: the ID is cached, one temporary Java
				// string is made, and that string is freed in finally.
				if (id_initialPath_Ljava_lang_String_ == IntPtr.Zero)
					id_initialPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initialPath", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;");
				// The path is passed to Java unchanged. No checking or normalizing happens on the
				// managed side.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallObjectMethod (Handle, id_initialPath_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialPath", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary path string whether the call returned or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for Java calls to mimeType on a managed subclass. It is created once and
			/// then cached.
			/// </summary>
			static Delegate cb_mimeType_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on MimeType names this handler.
			/// </summary>
			static Delegate GetMimeType_Ljava_lang_String_Handler ()
			{
				if (cb_mimeType_Ljava_lang_String_ == null)
					cb_mimeType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MimeType_Ljava_lang_String_);
				return cb_mimeType_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming Java string and calls the managed MimeType. The Builder it
			/// returns goes back to Java as a local reference.
			/// </summary>
			static IntPtr n_MimeType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MimeType (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for mimeType(String).
			/// </summary>
			static IntPtr id_mimeType_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.Builder']/method[@name='mimeType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("mimeType", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;", "GetMimeType_Ljava_lang_String_Handler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder MimeType (string p0)
			{
				// Uses the same lookup-once and temporary-string pattern as the other string
				// setters.
				if (id_mimeType_Ljava_lang_String_ == IntPtr.Zero)
					id_mimeType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "mimeType", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;");
				// The MIME type text reaches Java exactly as given. Any interpretation of the
				// value happens on the Java side.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallObjectMethod (Handle, id_mimeType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mimeType", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// The local reference is released in finally, so an exception from Java does
					// not leak it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for Java calls to show on a managed Builder subclass. It is created lazily.
			/// </summary>
			static Delegate cb_show;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Builder.Show names this handler. Show takes no arguments,
			/// so the delegate carries only the environment and this.
			/// </summary>
			static Delegate GetShowHandler ()
			{
				if (cb_show == null)
					cb_show = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Show);
				return cb_show;
			}

			/// <summary>
			/// Resolves the managed Builder and calls its Show. The dialog it returns is handed
			/// back to Java as a new local reference.
			/// </summary>
			static IntPtr n_Show (IntPtr jnienv, IntPtr native__this)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Show ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the no-argument show on the builder.
			/// </summary>
			static IntPtr id_show;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.Builder']/method[@name='show' and count(parameter)=0]"
			[Register ("show", "()Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog;", "GetShowHandler")]
			public virtual global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog Show ()
			{
				// The JNI signature says show returns the dialog type, as build does. The returned
				// reference is wrapped with ownership transferred.
				if (id_show == IntPtr.Zero)
					id_show = JNIEnv.GetMethodID (class_ref, "show", "()Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog;");
				// Dispatch works as in Build: exact instances call virtually, and subclasses call
				// the Java method nonvirtually on ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog> (JNIEnv.CallObjectMethod (Handle, id_show), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for Java calls to tag on a managed subclass. It is cached after first use.
			/// </summary>
			static Delegate cb_tag_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Tag names this handler.
			/// </summary>
			static Delegate GetTag_Ljava_lang_String_Handler ()
			{
				if (cb_tag_Ljava_lang_String_ == null)
					cb_tag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Tag_Ljava_lang_String_);
				return cb_tag_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming Java string and calls the managed Tag. The returned Builder
			/// goes back to Java as a local reference.
			/// </summary>
			static IntPtr n_Tag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Tag (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for tag(String).
			/// </summary>
			static IntPtr id_tag_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.Builder']/method[@name='tag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("tag", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;", "GetTag_Ljava_lang_String_Handler")]
			public virtual unsafe global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder Tag (string p0)
			{
				// Uses the same pattern as the other string setters: one method ID lookup, then
				// one temporary Java string per call.
				if (id_tag_Ljava_lang_String_ == IntPtr.Zero)
					id_tag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "tag", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallObjectMethod (Handle, id_tag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tag", "(Ljava/lang/String;)Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// The temporary tag string is deleted in finally, whatever the outcome of the
					// call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// The connector strings on IFileCallback's methods name this type and the
		/// GarlaTix.MaterialDialogs.Commons assembly. Renaming or moving it breaks dispatch from
		/// Java to managed implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/garlatix/materialdialogs/folderselector/FileChooserDialog$FileCallback", DoNotGenerateAcw=true)]
		internal class IFileCallbackInvoker : global::Java.Lang.Object, IFileCallback {

			/// <summary>
			/// Global reference to the actual Java class of the wrapped object, held per instance.
			/// Method IDs below are resolved against this implementing class rather than against
			/// the interface, and Dispose releases the reference.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the per-instance class reference rather than a statically resolved one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFileCallbackInvoker); }
			}

			/// <summary>
			/// Gives the managed IFileCallback for a handle. The runtime either returns an existing
			/// wrapper or builds an invoker, since the interface's Register attribute names this
			/// invoker type.
			/// </summary>
			public static IFileCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFileCallback> (handle, transfer);
			}

			/// <summary>
			/// Rejects any handle whose object is not an instance of FileCallback. The
			/// InvalidCastException message names the object's real Java class, so no invoker ends
			/// up wrapping an unrelated type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.garlatix.materialdialogs.folderselector.FileChooserDialog.FileCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and then zeroes the field before base disposal.
			/// Because of the zero check, a second Dispose does not delete the reference again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the argument to the base constructor, so the type check happens
			/// before the handle is adopted.
			/// </summary>
			public IFileCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is valid only for the current JNI
				// frame. A global reference is therefore taken for the invoker's lifetime, and the
				// local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate that lets Java call onFileChooserDismissed on a managed IFileCallback
			/// implementation. It is created once.
			/// </summary>
			static Delegate cb_onFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_;
#pragma warning disable 0169
			/// <summary>
			/// The interface method's Register connector string names this handler.
			/// </summary>
			static Delegate GetOnFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Handler ()
			{
				if (cb_onFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_ == null)
					cb_onFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_);
				return cb_onFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_;
			}

			/// <summary>
			/// Looks up the managed callback and wraps the dialog argument, both without taking
			/// ownership of Java's references, then runs the managed OnFileChooserDismissed.
			/// </summary>
			static void n_OnFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.IFileCallback __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.IFileCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog p0 = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFileChooserDismissed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// This field is per instance rather than static, because each invoker may wrap a
			/// different Java class and a method ID belongs to the class it was looked up on.
			/// </summary>
			IntPtr id_onFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_;
			/// <summary>
			/// Forwards the managed call to the wrapped Java object through normal virtual
			/// dispatch, with the dialog in the single argument slot.
			/// </summary>
			public unsafe void OnFileChooserDismissed (global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog p0)
			{
				if (id_onFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_ == IntPtr.Zero)
					id_onFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_ = JNIEnv.GetMethodID (class_ref, "onFileChooserDismissed", "(Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_, __args);
			}

			/// <summary>
			/// Delegate that lets Java call onFileSelection on a managed IFileCallback
			/// implementation. It is cached after first creation.
			/// </summary>
			static Delegate cb_onFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_;
#pragma warning disable 0169
			/// <summary>
			/// The Register connector string on OnFileSelection names this handler. Its delegate
			/// carries two object arguments.
			/// </summary>
			static Delegate GetOnFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_Handler ()
			{
				if (cb_onFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_ == null)
					cb_onFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_);
				return cb_onFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_;
			}

			/// <summary>
			/// Wraps the callback, the dialog and the chosen Java File, none with ownership
			/// transfer, and then runs the managed OnFileSelection.
			/// </summary>
			static void n_OnFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.IFileCallback __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.IFileCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog p0 = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnFileSelection (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onFileSelection. It is looked up against this invoker's
			/// own class_ref.
			/// </summary>
			IntPtr id_onFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_;
			/// <summary>
			/// Packs the dialog and the File into two slots in signature order and calls the Java
			/// implementation virtually.
			/// </summary>
			public unsafe void OnFileSelection (global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog p0, global::Java.IO.File p1)
			{
				if (id_onFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_ == IntPtr.Zero)
					id_onFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "onFileSelection", "(Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog;Ljava/io/File;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_, __args);
			}

			/// <summary>
			/// Resolved once when the type initializes and used by Validate for every invoker. This
			/// handle names the interface, whereas each instance's class_ref names the implementing
			/// class.
			/// </summary>
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/garlatix/materialdialogs/folderselector/FileChooserDialog$FileCallback");
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/interface[@name='FileChooserDialog.FileCallback']"
		[global::Android.Runtime.Register ("com/garlatix/materialdialogs/folderselector/FileChooserDialog$FileCallback", "", "GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog/IFileCallbackInvoker")]
		public interface IFileCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/interface[@name='FileChooserDialog.FileCallback']/method[@name='onFileChooserDismissed' and count(parameter)=1 and parameter[1][@type='com.garlatix.materialdialogs.folderselector.FileChooserDialog']]"
			[global::Android.Runtime.Register ("onFileChooserDismissed", "(Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog;)V", "GetOnFileChooserDismissed_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Handler:GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog/IFileCallbackInvoker, GarlaTix.MaterialDialogs.Commons")]
			void OnFileChooserDismissed (global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/interface[@name='FileChooserDialog.FileCallback']/method[@name='onFileSelection' and count(parameter)=2 and parameter[1][@type='com.garlatix.materialdialogs.folderselector.FileChooserDialog'] and parameter[2][@type='java.io.File']]"
			[global::Android.Runtime.Register ("onFileSelection", "(Lcom/garlatix/materialdialogs/folderselector/FileChooserDialog;Ljava/io/File;)V", "GetOnFileSelection_Lcom_garlatix_materialdialogs_folderselector_FileChooserDialog_Ljava_io_File_Handler:GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog/IFileCallbackInvoker, GarlaTix.MaterialDialogs.Commons")]
			void OnFileSelection (global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog p0, global::Java.IO.File p1);
		}

		/// <summary>
		/// Binds a Java comparator over files. No public constructor appears in this class, so
		/// managed code obtains instances from Java through the wrapping constructor or by
		/// subclassing.
		/// </summary>
		[global::Android.Runtime.Register ("com/garlatix/materialdialogs/folderselector/FileChooserDialog$FileSorter", DoNotGenerateAcw=true)]
		public class FileSorter : global::Java.Lang.Object, global::Java.Util.IComparator
		{

			/// <summary>
			/// Cached class handle for the sorter. It is filled by FindClass on first use.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested sorter class by its JNI name and caches the result in
			/// java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/garlatix/materialdialogs/folderselector/FileChooserDialog$FileSorter", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used with ThresholdType to choose between virtual and nonvirtual calls in both
			/// Compare overloads.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FileSorter); }
			}

			/// <summary>
			/// Wraps an existing Java sorter. This is the only constructor this class declares.
			/// </summary>
			protected FileSorter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate for Java calls to the File-typed compare on a managed subclass. It is
			/// created lazily.
			/// </summary>
			static Delegate cb_compare_Ljava_io_File_Ljava_io_File_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Compare(File, File) names this handler. The delegate
			/// returns the int result directly.
			/// </summary>
			static Delegate GetCompare_Ljava_io_File_Ljava_io_File_Handler ()
			{
				if (cb_compare_Ljava_io_File_Ljava_io_File_ == null)
					cb_compare_Ljava_io_File_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Ljava_io_File_Ljava_io_File_);
				return cb_compare_Ljava_io_File_Ljava_io_File_;
			}

			/// <summary>
			/// Wraps both Java File references without ownership and returns the managed comparison
			/// result to Java unchanged.
			/// </summary>
			static int n_Compare_Ljava_io_File_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.FileSorter __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.FileSorter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
				return __this.Compare (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for compare(File, File).
			/// </summary>
			static IntPtr id_compare_Ljava_io_File_Ljava_io_File_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.FileSorter']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File']]"
			[Register ("compare", "(Ljava/io/File;Ljava/io/File;)I", "GetCompare_Ljava_io_File_Ljava_io_File_Handler")]
			public unsafe virtual int Compare (global::Java.IO.File p0, global::Java.IO.File p1)
			{
				// Returns the Java comparison result unchanged, following the Comparator contract:
				// a negative value puts p0 before p1, zero treats them as equal, and a positive
				// value puts p1 first.
				if (id_compare_Ljava_io_File_Ljava_io_File_ == IntPtr.Zero)
					id_compare_Ljava_io_File_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "compare", "(Ljava/io/File;Ljava/io/File;)I");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Exact FileSorter instances use CallIntMethod. Subclasses call the Java
				// implementation nonvirtually, so an override that calls base does not loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_compare_Ljava_io_File_Ljava_io_File_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Ljava/io/File;Ljava/io/File;)I"), __args);
			}

			/// <summary>
			/// Java's Comparator erases compare to an (Object, Object) signature, so this second
			/// registration is the entry point for Java code that calls through the Comparator
			/// interface.
			/// </summary>
			static Delegate cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on the Object overload names this handler, which is separate
			/// from the File-typed handler.
			/// </summary>
			static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_compare_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Ljava_lang_Object_Ljava_lang_Object_);
				return cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps both arguments as plain Java objects and runs the managed Object overload.
			/// That overload calls the Java method with the same erased signature.
			/// </summary>
			static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.FileSorter __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog.FileSorter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				return __this.Compare (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for compare(Object, Object).
			/// </summary>
			static IntPtr id_compare_Ljava_lang_Object_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog.FileSorter']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
			[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public unsafe virtual int Compare (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
			{
				// Looks up the erased compare once. The result follows the same sign convention as
				// the File overload.
				if (id_compare_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
					id_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Chooses between virtual and nonvirtual dispatch as in the File overload, then
				// returns the int that Java produced.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_compare_Ljava_lang_Object_Ljava_lang_Object_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I"), __args);
			}
		}
		/// <summary>
		/// Class handle for the dialog itself. It is cached like the nested types' handles but kept
		/// separate from them.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the dialog class by JNI name and caches it in java_class_handle on first
		/// access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/garlatix/materialdialogs/folderselector/FileChooserDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Drives the dialog's dispatch choice together with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileChooserDialog); }
		}

		/// <summary>
		/// Wraps an existing Java dialog, for example the one that Build or Show returns.
		/// </summary>
		protected FileChooserDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the dialog's no-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog']/constructor[@name='FileChooserDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FileChooserDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached, the constructor returns without creating
			// another instance.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its own Java peer through GetType(). The early return skips
			// the bound-class path.
			if (GetType () != typeof (FileChooserDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is resolved once, then start and finish create the
			// Java dialog with ownership of the new reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java reads of getInitialPath on a managed subclass. It is created once.
		/// </summary>
		static Delegate cb_getInitialPath;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the InitialPath getter names this handler.
		/// </summary>
		static Delegate GetGetInitialPathHandler ()
		{
			if (cb_getInitialPath == null)
				cb_getInitialPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInitialPath);
			return cb_getInitialPath;
		}

		/// <summary>
		/// Reads the managed InitialPath property and returns it to Java as a new string local
		/// reference.
		/// </summary>
		static IntPtr n_GetInitialPath (IntPtr jnienv, IntPtr native__this)
		{
			global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InitialPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getInitialPath. Only a getter is bound on the dialog.
		/// </summary>
		static IntPtr id_getInitialPath;
		public virtual unsafe string InitialPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog']/method[@name='getInitialPath' and count(parameter)=0]"
			[Register ("getInitialPath", "()Ljava/lang/String;", "GetGetInitialPathHandler")]
			get {
				// The ID is looked up once against class_ref.
				if (id_getInitialPath == IntPtr.Zero)
					id_getInitialPath = JNIEnv.GetMethodID (class_ref, "getInitialPath", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and frees its
				// local reference in one step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInitialPath), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInitialPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls to onSelection on a managed subclass. It is cached after first
		/// creation.
		/// </summary>
		static Delegate cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnSelection names this handler. This is the path Java takes
		/// for the list callback interface that the dialog implements.
		/// </summary>
		static Delegate GetOnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_Handler ()
		{
			if (cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ == null)
				cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_);
			return cb_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_;
		}

		/// <summary>
		/// Wraps p0 as a MaterialDialog, p1 as a View and p3 as an ICharSequence, all without
		/// ownership, then runs the managed OnSelection. The int p2 passes through as a plain
		/// value.
		/// </summary>
		static void n_OnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MaterialDialog p0 = global::Java.Lang.Object.GetObject<MaterialDialog> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnSelection (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onSelection with the four-argument signature.
		/// </summary>
		static IntPtr id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog']/method[@name='onSelection' and count(parameter)=4 and parameter[1][@type='com.garlatix.materialdialogs.MaterialDialog'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.CharSequence']]"
		[Register ("onSelection", "(Lcom/garlatix/materialdialogs/MaterialDialog;Landroid/view/View;ILjava/lang/CharSequence;)V", "GetOnSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_Handler")]
		public virtual unsafe void OnSelection (MaterialDialog p0, global::Android.Views.View p1, int p2, global::Java.Lang.ICharSequence p3)
		{
			if (id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ == IntPtr.Zero)
				id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onSelection", "(Lcom/garlatix/materialdialogs/MaterialDialog;Landroid/view/View;ILjava/lang/CharSequence;)V");
			// Creates a Java CharSequence local reference for p3. This method owns it and deletes
			// it in finally.
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			try {
				// Fills four slots in signature order, with p2 stored as a plain int.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				// Exact dialogs dispatch virtually. Subclasses call the Java onSelection
				// nonvirtually, so an override that calls base reaches Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSelection_Lcom_garlatix_materialdialogs_MaterialDialog_Landroid_view_View_ILjava_lang_CharSequence_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSelection", "(Lcom/garlatix/materialdialogs/MaterialDialog;Landroid/view/View;ILjava/lang/CharSequence;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Convenience overload for managed strings. It wraps p3 in a Java.Lang.String, calls the
		/// ICharSequence overload, and disposes the wrapper afterwards, while a null p3 is passed
		/// on as null.
		/// </summary>
		public void OnSelection (MaterialDialog p0, global::Android.Views.View p1, int p2, string p3)
		{
			global::Java.Lang.String jls_p3 = p3 == null ? null : new global::Java.Lang.String (p3);
			OnSelection (p0, p1, p2, jls_p3);
			// Disposing releases the wrapper's Java reference right away instead of waiting for
			// garbage collection.
			if (jls_p3 != null)
				jls_p3.Dispose ();
		}

		/// <summary>
		/// Delegate for Java calls to show(FragmentActivity) on a managed subclass. It is created
		/// lazily.
		/// </summary>
		static Delegate cb_show_Landroidx_fragment_app_FragmentActivity_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Show names this handler.
		/// </summary>
		static Delegate GetShow_Landroidx_fragment_app_FragmentActivity_Handler ()
		{
			if (cb_show_Landroidx_fragment_app_FragmentActivity_ == null)
				cb_show_Landroidx_fragment_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Landroidx_fragment_app_FragmentActivity_);
			return cb_show_Landroidx_fragment_app_FragmentActivity_;
		}

		/// <summary>
		/// Wraps the activity without taking ownership and then runs the managed Show.
		/// </summary>
		static void n_Show_Landroidx_fragment_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog __this = global::Java.Lang.Object.GetObject<global::GarlaTix.MaterialDialogs.FolderSelector.FileChooserDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Fragment.App.FragmentActivity p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for show(FragmentActivity).
		/// </summary>
		static IntPtr id_show_Landroidx_fragment_app_FragmentActivity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.garlatix.materialdialogs.folderselector']/class[@name='FileChooserDialog']/method[@name='show' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentActivity']]"
		[Register ("show", "(Landroidx/fragment/app/FragmentActivity;)V", "GetShow_Landroidx_fragment_app_FragmentActivity_Handler")]
		public virtual unsafe void Show (global::AndroidX.Fragment.App.FragmentActivity p0)
		{
			// The ID is looked up once. The activity then goes into the single JValue slot.
			if (id_show_Landroidx_fragment_app_FragmentActivity_ == IntPtr.Zero)
				id_show_Landroidx_fragment_app_FragmentActivity_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroidx/fragment/app/FragmentActivity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Show returns nothing, so both branches use void calls. Subclasses reach the Java
			// show nonvirtually through ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_show_Landroidx_fragment_app_FragmentActivity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Landroidx/fragment/app/FragmentActivity;)V"), __args);
		}

	}
}
