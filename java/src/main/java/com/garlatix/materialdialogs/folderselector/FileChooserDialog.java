package com.garlatix.materialdialogs.folderselector;

import android.app.Dialog;
import android.content.Context;
import android.content.DialogInterface;
import android.os.Bundle;
import android.os.Environment;
import android.view.View;
import android.webkit.MimeTypeMap;

import androidx.appcompat.app.AppCompatActivity;
import androidx.fragment.app.DialogFragment;
import androidx.fragment.app.FragmentActivity;

import com.garlatix.materialdialogs.MaterialDialog;
import com.garlatix.materialdialogs.R;

import java.io.File;
import java.io.Serializable;
import java.util.Arrays;
import java.util.Comparator;
import java.util.Locale;

/** Lets the user walk the folders from an initial path and choose a file that passes the filters. */
public class FileChooserDialog extends DialogFragment implements MaterialDialog.ListCallback {

    private File parentFolder;
    private File[] parentContents;
    private boolean canGoUp;
    private FileCallback callback;

    public FileChooserDialog() {
    }

    private Builder getBuilder() {
        return (Builder) requireArguments().getSerializable(FolderChooserDialog.BUILDER);
    }

    public String getInitialPath() {
        return getBuilder().initialPath;
    }

    @Override
    public void onAttach(Context context) {
        super.onAttach(context);
        callback = (FileCallback) context;
    }

    @Override
    public Dialog onCreateDialog(Bundle savedInstanceState) {
        Builder builder = getBuilder();
        parentFolder = new File(builder.initialPath).getAbsoluteFile();
        MaterialDialog dialog = new MaterialDialog(requireContext(), this);
        dialog.addButton(android.R.id.button2, getString(builder.cancelButton), v -> dismiss());
        showFolder(dialog);
        return dialog;
    }

    private void showFolder(MaterialDialog dialog) {
        Builder builder = getBuilder();
        File[] entries = parentFolder.listFiles(file -> accept(file, builder.mimeType, builder.extensions));
        parentContents = entries == null ? new File[0] : entries;
        Arrays.sort(parentContents, new FileSorter());
        canGoUp = parentFolder.getParentFile() != null;
        dialog.setTitle(parentFolder.getAbsolutePath());
        dialog.setItems(FolderChooserDialog.listItems(canGoUp, builder.goUpLabel, parentContents));
    }

    /**
     * Folders always pass. A file passes when its extension's MIME type matches mimeType ("image/*"
     * matches every image type) and its name ends with one of the extensions; a null or all-types
     * mimeType and a null or empty extensions array filter nothing.
     */
    static boolean accept(File file, String mimeType, String[] extensions) {
        if (file.isDirectory()) {
            return true;
        }
        String name = file.getName().toLowerCase(Locale.ROOT);
        if (mimeType != null && !mimeType.equals("*/*")) {
            String type = MimeTypeMap.getSingleton()
                    .getMimeTypeFromExtension(name.substring(name.lastIndexOf('.') + 1));
            boolean wildcard = mimeType.endsWith("/*");
            if (type == null || !(wildcard
                    ? type.startsWith(mimeType.substring(0, mimeType.length() - 1))
                    : type.equals(mimeType))) {
                return false;
            }
        }
        if (extensions == null || extensions.length == 0) {
            return true;
        }
        for (String extension : extensions) {
            if (name.endsWith(extension.toLowerCase(Locale.ROOT))) {
                return true;
            }
        }
        return false;
    }

    @Override
    public void onSelection(MaterialDialog dialog, View itemView, int position, CharSequence text) {
        File selected = canGoUp && position == 0
                ? parentFolder.getParentFile()
                : parentContents[canGoUp ? position - 1 : position];
        if (selected.isDirectory()) {
            parentFolder = selected;
            showFolder((MaterialDialog) getDialog());
        } else {
            callback.onFileSelection(this, selected);
            dismiss();
        }
    }

    @Override
    public void onDismiss(DialogInterface dialog) {
        super.onDismiss(dialog);
        callback.onFileChooserDismissed(this);
    }

    /** Shows the dialog in the activity under the builder's tag, in place of a chooser shown under it. */
    public void show(FragmentActivity activity) {
        FolderChooserDialog.show(activity, this, getBuilder().tag);
    }

    public interface FileCallback {
        void onFileSelection(FileChooserDialog dialog, File file);

        void onFileChooserDismissed(FileChooserDialog dialog);
    }

    /** Orders folders before files, each by name, ignoring case. */
    public static class FileSorter implements Comparator<File> {
        @Override
        public int compare(File lhs, File rhs) {
            if (lhs.isDirectory() != rhs.isDirectory()) {
                return lhs.isDirectory() ? -1 : 1;
            }
            return lhs.getName().compareToIgnoreCase(rhs.getName());
        }
    }

    /** The options of a chooser; the dialog carries it in its arguments. */
    public static class Builder implements Serializable {
        final transient AppCompatActivity context;
        int cancelButton = R.string.md_cancel_label;
        String initialPath = Environment.getExternalStorageDirectory().getAbsolutePath();
        String mimeType;
        String[] extensions;
        String tag = "[MD_FILE_SELECTOR]";
        String goUpLabel = "..";

        /** The activity implements FileCallback and receives the results. */
        public Builder(AppCompatActivity context) {
            this.context = context;
        }

        public Builder cancelButton(int text) {
            cancelButton = text;
            return this;
        }

        public Builder initialPath(String path) {
            initialPath = path;
            return this;
        }

        public Builder mimeType(String type) {
            mimeType = type;
            return this;
        }

        public Builder extensionsFilter(String... extensions) {
            this.extensions = extensions;
            return this;
        }

        public Builder tag(String tag) {
            this.tag = tag;
            return this;
        }

        public Builder goUpLabel(String text) {
            goUpLabel = text;
            return this;
        }

        public FileChooserDialog build() {
            FileChooserDialog dialog = new FileChooserDialog();
            Bundle args = new Bundle();
            args.putSerializable(FolderChooserDialog.BUILDER, this);
            dialog.setArguments(args);
            return dialog;
        }

        public FileChooserDialog show() {
            FileChooserDialog dialog = build();
            dialog.show(context);
            return dialog;
        }
    }
}
