using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using AndroidX.AppCompat.App;
using GarlaTix.MaterialDialogs;
using GarlaTix.MaterialDialogs.FolderSelector;

namespace Example {

	/// <summary>
	/// The example: an activity that opens a folder or file chooser with the options it is given and
	/// reports what its callbacks receive. Its Java peer is java/com/garlatix/example/ExampleActivity.java;
	/// the static methods are what the host (ExampleHost.java) calls.
	/// </summary>
	[Register ("com/garlatix/example/ExampleActivity")]
	public class ExampleActivity : AppCompatActivity, FolderChooserDialog.IFolderCallback, FileChooserDialog.IFileCallback {

		static readonly StringBuilder report = new StringBuilder ();

		FolderChooserDialog folderChooser;
		FileChooserDialog fileChooser;

		protected ExampleActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// options [0] is "folder" or "file"; the others are name=value: initialPath, goUpLabel, tag,
		/// chooseButton and cancelButton (string resource ids), allowNewFolder=true, mimeType,
		/// extensions (comma-separated), build=true (Build, then Show on this activity).
		/// </summary>
		public void Open (string[] options)
		{
			var values = new Dictionary<string, string> ();
			for (int i = 1; i < options.Length; i++) {
				string[] pair = options [i].Split (new[] { '=' }, 2);
				values [pair [0]] = pair.Length > 1 ? pair [1] : "true";
			}
			if (options [0] == "folder") {
				var builder = new FolderChooserDialog.Builder (this);
				if (values.ContainsKey ("initialPath")) builder = builder.InitialPath (values ["initialPath"]);
				if (values.ContainsKey ("goUpLabel")) builder = builder.GoUpLabel (values ["goUpLabel"]);
				if (values.ContainsKey ("tag")) builder = builder.Tag (values ["tag"]);
				if (values.ContainsKey ("chooseButton")) builder = builder.ChooseButton (int.Parse (values ["chooseButton"]));
				if (values.ContainsKey ("cancelButton")) builder = builder.CancelButton (int.Parse (values ["cancelButton"]));
				if (values.ContainsKey ("allowNewFolder")) builder = builder.AllowNewFolder (values ["allowNewFolder"] == "true", 0);
				if (values.ContainsKey ("build")) {
					folderChooser = builder.Build ();
					folderChooser.Show (this);
				} else {
					folderChooser = builder.Show ();
				}
				fileChooser = null;
			} else {
				var builder = new FileChooserDialog.Builder (this);
				if (values.ContainsKey ("initialPath")) builder = builder.InitialPath (values ["initialPath"]);
				if (values.ContainsKey ("goUpLabel")) builder = builder.GoUpLabel (values ["goUpLabel"]);
				if (values.ContainsKey ("tag")) builder = builder.Tag (values ["tag"]);
				if (values.ContainsKey ("cancelButton")) builder = builder.CancelButton (int.Parse (values ["cancelButton"]));
				if (values.ContainsKey ("mimeType")) builder = builder.MimeType (values ["mimeType"]);
				if (values.ContainsKey ("extensions")) builder = builder.ExtensionsFilter (values ["extensions"].Split (','));
				if (values.ContainsKey ("build")) {
					fileChooser = builder.Build ();
					fileChooser.Show (this);
				} else {
					fileChooser = builder.Show ();
				}
				folderChooser = null;
				report.AppendLine ("file chooser at " + fileChooser.InitialPath);
			}
		}

		public void OnFolderSelection (FolderChooserDialog dialog, Java.IO.File folder)
		{
			report.AppendLine ("folder chosen: " + folder.AbsolutePath);
		}

		public void OnFolderChooserDismissed (FolderChooserDialog dialog)
		{
			report.AppendLine ("folder chooser dismissed");
		}

		public void OnFileSelection (FileChooserDialog dialog, Java.IO.File file)
		{
			report.AppendLine ("file chosen: " + file.AbsolutePath);
		}

		public void OnFileChooserDismissed (FileChooserDialog dialog)
		{
			report.AppendLine ("file chooser dismissed");
		}

		/// <summary>
		/// objects: the Java activity and a String[] of options for Open.
		/// </summary>
		public static string Start (IntPtr jnienv, IntPtr[] objects)
		{
			var activity = Java.Lang.Object.GetObject<ExampleActivity> (objects [0], JniHandleOwnership.DoNotTransfer);
			activity.Open ((string[]) JNIEnv.GetArray (objects [1], JniHandleOwnership.DoNotTransfer, typeof (string)));
			return TakeReport (jnienv, objects);
		}

		/// <summary>
		/// objects: the Java activity, the chooser's MaterialDialog and a String[] { index, text, "string"
		/// or "chars" }: calls the open chooser's OnSelection overload for a string or for an ICharSequence.
		/// </summary>
		public static string Select (IntPtr jnienv, IntPtr[] objects)
		{
			var activity = Java.Lang.Object.GetObject<ExampleActivity> (objects [0], JniHandleOwnership.DoNotTransfer);
			var dialog = Java.Lang.Object.GetObject<MaterialDialog> (objects [1], JniHandleOwnership.DoNotTransfer);
			var item = (string[]) JNIEnv.GetArray (objects [2], JniHandleOwnership.DoNotTransfer, typeof (string));
			int index = int.Parse (item [0]);
			if (item [2] == "string") {
				if (activity.folderChooser != null)
					activity.folderChooser.OnSelection (dialog, null, index, item [1]);
				else
					activity.fileChooser.OnSelection (dialog, null, index, item [1]);
			} else {
				using (var text = new Java.Lang.String (item [1])) {
					if (activity.folderChooser != null)
						activity.folderChooser.OnSelection (dialog, null, index, text);
					else
						activity.fileChooser.OnSelection (dialog, null, index, text);
				}
			}
			return TakeReport (jnienv, objects);
		}

		/// <summary>
		/// What the callbacks reported since the last call, one line each.
		/// </summary>
		public static string TakeReport (IntPtr jnienv, IntPtr[] objects)
		{
			string lines = report.ToString ();
			report.Clear ();
			return lines;
		}
	}
}
