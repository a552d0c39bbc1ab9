package com.garlatix.materialdialogs.folderselector;

import static org.junit.Assert.assertArrayEquals;
import static org.junit.Assert.assertEquals;
import static org.junit.Assert.assertFalse;
import static org.junit.Assert.assertTrue;

import android.widget.ListAdapter;
import android.widget.ListView;

import androidx.appcompat.app.AppCompatActivity;

import org.junit.Rule;
import org.junit.Test;
import org.junit.rules.TemporaryFolder;
import org.junit.runner.RunWith;
import org.robolectric.Robolectric;
import org.robolectric.RobolectricTestRunner;
import org.robolectric.android.controller.ActivityController;

import java.io.File;
import java.util.Arrays;

/** The rules that the choosers rest on: the sorters' order, the filters, the list of a folder without parent. */
@RunWith(RobolectricTestRunner.class)
public class ChooserRulesTest {
    @Rule
    public TemporaryFolder temp = new TemporaryFolder();

    public static class Host extends AppCompatActivity implements FolderChooserDialog.FolderCallback {
        @Override
        public void onFolderSelection(FolderChooserDialog dialog, File folder) {
        }

        @Override
        public void onFolderChooserDismissed(FolderChooserDialog dialog) {
        }
    }

    @Test
    public void sortersOrderByNameIgnoringCaseAndFilesAfterFolders() throws Exception {
        File zeta = temp.newFolder("Zeta");
        File alpha = temp.newFolder("alpha");
        File beta = temp.newFile("Beta.txt");
        File[] folders = {zeta, alpha};
        Arrays.sort(folders, new FolderChooserDialog.FolderSorter());
        assertArrayEquals(new File[] {alpha, zeta}, folders);
        File[] entries = {beta, zeta, alpha};
        Arrays.sort(entries, new FileChooserDialog.FileSorter());
        assertArrayEquals(new File[] {alpha, zeta, beta}, entries);
    }

    @Test
    public void filtersKeepFoldersAndMatchingFiles() throws Exception {
        File png = temp.newFile("a.PNG");
        File text = temp.newFile("b.txt");
        File folder = temp.newFolder("c");
        assertTrue(FileChooserDialog.accept(png, "image/*", null));
        assertFalse(FileChooserDialog.accept(text, "image/*", null));
        assertTrue(FileChooserDialog.accept(text, "text/plain", null));
        assertFalse(FileChooserDialog.accept(png, "image/jpeg", null));
        assertTrue(FileChooserDialog.accept(folder, "image/*", new String[] {".md"}));
        assertTrue(FileChooserDialog.accept(text, null, new String[] {".md", ".TXT"}));
        assertFalse(FileChooserDialog.accept(png, null, new String[] {".txt"}));
        assertTrue(FileChooserDialog.accept(png, null, new String[0]));
        assertFalse(FileChooserDialog.accept(png, "text/plain", new String[0]));
    }

    @Test
    public void aFolderWithoutParentListsNoGoUpItem() {
        ActivityController<Host> controller = Robolectric.buildActivity(Host.class);
        controller.get().setTheme(androidx.appcompat.R.style.Theme_AppCompat_Light);
        Host activity = controller.setup().get();
        FolderChooserDialog dialog = new FolderChooserDialog.Builder(activity).initialPath("/").goUpLabel("up").show();
        ListAdapter items = ((ListView) dialog.requireDialog().findViewById(android.R.id.list)).getAdapter();
        File[] folders = new File("/").listFiles(File::isDirectory);
        Arrays.sort(folders, new FolderChooserDialog.FolderSorter());
        assertEquals(folders.length, items.getCount());
        for (int i = 0; i < folders.length; i++) {
            assertEquals(folders[i].getName(), items.getItem(i).toString());
        }
    }
}
