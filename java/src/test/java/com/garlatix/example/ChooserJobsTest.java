package com.garlatix.example;

import static org.junit.Assert.assertFalse;
import static org.junit.Assert.assertNull;
import static org.junit.Assert.assertTrue;

import org.junit.Before;
import org.junit.Rule;
import org.junit.Test;
import org.junit.rules.TemporaryFolder;
import org.junit.runner.RunWith;
import org.robolectric.RobolectricTestRunner;

import java.io.File;
import java.io.IOException;

/** The seven jobs, each as a user runs it: the C# example activity, the binding, the stand-in and the Java library. */
@RunWith(RobolectricTestRunner.class)
public class ChooserJobsTest {
    @Rule
    public TemporaryFolder temp = new TemporaryFolder();

    private String root;
    private ExampleHost host;

    @Before
    public void setUp() throws IOException {
        temp.newFolder("photos", "2024");
        temp.newFolder("music");
        temp.newFile("photos/cat.png");
        temp.newFile("photos/dog.jpg");
        temp.newFile("photos/notes.txt");
        temp.newFile("photos/readme.md");
        root = temp.getRoot().getAbsolutePath();
        host = new ExampleHost();
    }

    @Test
    public void choosesAFolderAfterOpeningOneAndGoingUp() {
        host.open("folder", "initialPath=" + root, "goUpLabel=up");
        assertTrue(host.tap("photos").contains("title: " + root + "/photos\nitems: [up] [2024]\n"));
        assertTrue(host.tap("up").contains("items: [up] [music] [photos]\nbuttons: [Cancel] [Choose]\n"));
        String chosen = host.tap("Choose");
        assertTrue(chosen.contains("no dialog shown\nC#: folder chosen: " + root + "\nC#: folder chooser dismissed\n"));
    }

    @Test
    public void makesAFolderAndRefusesANameThatCannotBeMade() {
        host.open("folder", "initialPath=" + root, "allowNewFolder=true");
        host.tap("New folder");
        host.type("fresh");
        assertTrue(host.tap("OK").contains("items: [..] [fresh] [music] [photos]\n"));
        assertTrue(new File(root, "fresh").isDirectory());

        host.tap("New folder");
        host.type("missing/child");
        String refused = host.tap("OK");
        assertTrue(refused.contains("message: Unable to create folder\n"));
        assertTrue(refused.contains("items: [..] [fresh] [music] [photos]\n"));
        assertFalse(new File(root, "missing").exists());

        host.tap("New folder");
        host.type("photos/inside");
        assertTrue(host.tap("OK").contains("message: Unable to create folder\n"));
        assertFalse(new File(root, "photos/inside").exists());
    }

    @Test
    public void choosesAFileAndReadsItsInitialPathBack() {
        assertTrue(host.open("file", "initialPath=" + root).contains("C#: file chooser at " + root + "\n"));
        assertTrue(host.tap("photos").contains("items: [..] [2024] [cat.png] [dog.jpg] [notes.txt] [readme.md]\n"));
        String chosen = host.tap("notes.txt");
        assertTrue(chosen.contains("C#: file chosen: " + root + "/photos/notes.txt\nC#: file chooser dismissed\n"));
    }

    @Test
    public void filtersTheFilesByMimeTypeAndExtension() {
        String photos = "initialPath=" + root + "/photos";
        assertTrue(host.open("file", photos, "mimeType=image/*").contains("items: [..] [2024] [cat.png] [dog.jpg]\n"));
        assertTrue(host.open("file", photos, "mimeType=text/plain").contains("items: [..] [2024] [notes.txt]\n"));
        assertTrue(host.open("file", photos, "mimeType=*/*").contains("[cat.png] [dog.jpg] [notes.txt] [readme.md]\n"));
        assertTrue(host.open("file", photos, "extensions=.md,.png").contains("items: [..] [2024] [cat.png] [readme.md]\n"));
    }

    @Test
    public void cancelingAChooserReportsItsDismissal() {
        host.open("folder", "initialPath=" + root);
        assertTrue(host.tap("Cancel").contains("no dialog shown\nC#: folder chooser dismissed\n"));
        host.open("file", "initialPath=" + root);
        assertTrue(host.tap("Cancel").contains("no dialog shown\nC#: file chooser dismissed\n"));
    }

    @Test
    public void aBuiltChooserShownUnderATagReplacesTheOneShownThere() {
        host.open("folder", "initialPath=" + root, "tag=pick", "build=true");
        String second = host.open("folder", "initialPath=" + root + "/photos", "tag=pick", "build=true");
        assertTrue(second.contains("title: " + root + "/photos\n"));
        assertTrue(second.contains("C#: folder chooser dismissed\n"));
        host.tap("Cancel");
        assertNull(ExampleHost.top());
    }

    @Test
    public void onSelectionFromCSharpActsAsATap() {
        host.open("folder", "initialPath=" + root);
        assertTrue(host.select(2, "photos", true).contains("title: " + root + "/photos\n"));
        assertTrue(host.select(0, "..", false).contains("title: " + root + "\n"));
    }
}
