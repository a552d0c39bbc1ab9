package com.garlatix.materialdialogs.folderselector;

import android.app.Dialog;
import android.content.Context;
import android.content.DialogInterface;
import android.os.Bundle;
import android.os.Environment;
import android.view.View;
import android.widget.EditText;
import android.widget.Toast;

import androidx.appcompat.app.AppCompatActivity;
import androidx.fragment.app.DialogFragment;
import androidx.fragment.app.Fragment;
import androidx.fragment.app.FragmentActivity;
import androidx.fragment.app.FragmentManager;

import com.garlatix.materialdialogs.MaterialDialog;
import com.garlatix.materialdialogs.R;

import java.io.File;
import java.io.Serializable;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.Comparator;
import java.util.List;

/** Lets the user walk the folders from an initial path and choose one, or make a new one. */
public class FolderChooserDialog extends DialogFragment implements MaterialDialog.ListCallback {

    static final String BUILDER = "builder";

    private File parentFolder;
    private File[] parentContents;
    private boolean canGoUp;
    private FolderCallback callback;

    public FolderChooserDialog() {
    }

    private Builder getBuilder() {
        return (Builder) requireArguments().getSerializable(BUILDER);
    }

    @Override
    public void onAttach(Context context) {
        super.onAttach(context);
        callback = (FolderCallback) context;
    }

    @Override
    public Dialog onCreateDialog(Bundle savedInstanceState) {
        Builder builder = getBuilder();
        parentFolder = new File(builder.initialPath).getAbsoluteFile();
        MaterialDialog dialog = new MaterialDialog(requireContext(), this);
        dialog.addButton(android.R.id.button2, getString(builder.cancelButton), v -> dismiss());
        if (builder.allowNewFolder) {
            dialog.addButton(android.R.id.button3, getString(builder.newFolderButton), v -> askNewFolder());
        }
        dialog.addButton(android.R.id.button1, getString(builder.chooseButton), v -> {
            callback.onFolderSelection(this, parentFolder);
            dismiss();
        });
        showFolder(dialog);
        return dialog;
    }

    private void showFolder(MaterialDialog dialog) {
        File[] folders = parentFolder.listFiles(File::isDirectory);
        parentContents = folders == null ? new File[0] : folders;
        Arrays.sort(parentContents, new FolderSorter());
        canGoUp = parentFolder.getParentFile() != null;
        dialog.setTitle(parentFolder.getAbsolutePath());
        dialog.setItems(listItems(canGoUp, getBuilder().goUpLabel, parentContents));
    }

    /** The list of a folder: the go-up label when the folder has a parent, then the entries' names. */
    static List<String> listItems(boolean canGoUp, String goUpLabel, File[] entries) {
        List<String> items = new ArrayList<>();
        if (canGoUp) {
            items.add(goUpLabel);
        }
        for (File entry : entries) {
            items.add(entry.getName());
        }
        return items;
    }

    @Override
    public void onSelection(MaterialDialog dialog, View itemView, int position, CharSequence text) {
        if (canGoUp && position == 0) {
            parentFolder = parentFolder.getParentFile();
        } else {
            parentFolder = parentContents[canGoUp ? position - 1 : position];
        }
        showFolder((MaterialDialog) getDialog());
    }

    private void askNewFolder() {
        MaterialDialog prompt = new MaterialDialog(requireContext(), null);
        prompt.setTitle(getString(getBuilder().newFolderButton));
        EditText name = prompt.showInput(getString(R.string.md_new_folder_hint));
        prompt.addButton(android.R.id.button2, getString(R.string.md_cancel_label), v -> prompt.dismiss());
        prompt.addButton(android.R.id.button1, getString(R.string.md_ok_label), v -> {
            prompt.dismiss();
            File folder = new File(parentFolder, name.getText().toString());
            if (parentFolder.equals(folder.getParentFile()) && folder.mkdir()) {
                showFolder((MaterialDialog) getDialog());
            } else {
                Toast.makeText(requireContext(), R.string.md_new_folder_failed, Toast.LENGTH_SHORT).show();
            }
        });
        prompt.show();
    }

    @Override
    public void onDismiss(DialogInterface dialog) {
        super.onDismiss(dialog);
        callback.onFolderChooserDismissed(this);
    }

    /** Shows the dialog in the activity under the builder's tag, in place of a chooser shown under it. */
    public void show(FragmentActivity activity) {
        show(activity, this, getBuilder().tag);
    }

    static void show(FragmentActivity activity, DialogFragment dialog, String tag) {
        FragmentManager fragments = activity.getSupportFragmentManager();
        Fragment shown = fragments.findFragmentByTag(tag);
        if (shown != null) {
            fragments.beginTransaction().remove(shown).commitNow();
        }
        dialog.showNow(fragments, tag);
    }

    public interface FolderCallback {
        void onFolderSelection(FolderChooserDialog dialog, File folder);

        void onFolderChooserDismissed(FolderChooserDialog dialog);
    }

    /** Orders folders by name, ignoring case. */
    public static class FolderSorter implements Comparator<File> {
        @Override
        public int compare(File lhs, File rhs) {
            return lhs.getName().compareToIgnoreCase(rhs.getName());
        }
    }

    /** The options of a chooser; the dialog carries it in its arguments. */
    public static class Builder implements Serializable {
        final transient AppCompatActivity context;
        int chooseButton = R.string.md_choose_label;
        int cancelButton = R.string.md_cancel_label;
        String initialPath = Environment.getExternalStorageDirectory().getAbsolutePath();
        String tag = "[MD_FOLDER_SELECTOR]";
        boolean allowNewFolder;
        int newFolderButton = R.string.md_new_folder;
        String goUpLabel = "..";

        /** The activity implements FolderCallback and receives the results. */
        public Builder(AppCompatActivity context) {
            this.context = context;
        }

        public Builder chooseButton(int text) {
            chooseButton = text;
            return this;
        }

        public Builder cancelButton(int text) {
            cancelButton = text;
            return this;
        }

        public Builder initialPath(String path) {
            initialPath = path;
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

        /** With a label of 0 the new-folder button keeps its default label. */
        public Builder allowNewFolder(boolean allow, int buttonLabel) {
            allowNewFolder = allow;
            if (buttonLabel != 0) {
                newFolderButton = buttonLabel;
            }
            return this;
        }

        public FolderChooserDialog build() {
            FolderChooserDialog dialog = new FolderChooserDialog();
            Bundle args = new Bundle();
            args.putSerializable(BUILDER, this);
            dialog.setArguments(args);
            return dialog;
        }

        public FolderChooserDialog show() {
            FolderChooserDialog dialog = build();
            dialog.show(context);
            return dialog;
        }
    }
}
