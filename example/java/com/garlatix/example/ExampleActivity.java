package com.garlatix.example;

import androidx.appcompat.app.AppCompatActivity;

import com.garlatix.materialdialogs.folderselector.FileChooserDialog;
import com.garlatix.materialdialogs.folderselector.FolderChooserDialog;

import java.io.File;

/**
 * The Java peer of the C# Example.ExampleActivity, as the app's build generates it: the callbacks are
 * native methods that the C# side registers from the interfaces' [Register] connectors.
 */
public class ExampleActivity extends AppCompatActivity
        implements FolderChooserDialog.FolderCallback, FileChooserDialog.FileCallback {

    @Override
    public native void onFolderSelection(FolderChooserDialog dialog, File folder);

    @Override
    public native void onFolderChooserDismissed(FolderChooserDialog dialog);

    @Override
    public native void onFileSelection(FileChooserDialog dialog, File file);

    @Override
    public native void onFileChooserDismissed(FileChooserDialog dialog);
}
