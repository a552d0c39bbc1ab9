package com.garlatix.example;

import static org.robolectric.Shadows.shadowOf;

import android.app.Dialog;
import android.os.Looper;
import android.view.View;
import android.widget.Button;
import android.widget.EditText;
import android.widget.ListAdapter;
import android.widget.ListView;
import android.widget.TextView;
import android.widget.Toast;

import com.garlatix.host.Mono;
import com.garlatix.materialdialogs.MaterialDialog;

import org.robolectric.Robolectric;
import org.robolectric.android.controller.ActivityController;
import org.robolectric.shadows.ShadowDialog;
import org.robolectric.shadows.ShadowToast;

import java.util.List;

/**
 * Runs the C# example under Robolectric: creates its activity, starts it through the host library,
 * performs taps, and describes after each step the dialog shown, a message and the C# callbacks' report.
 */
public final class ExampleHost {
    private static final String ASSEMBLY = "Example.dll";
    private static final int[] BUTTONS = {android.R.id.button2, android.R.id.button3, android.R.id.button1};

    private final ExampleActivity activity;
    private Toast lastToast = ShadowToast.getLatestToast();

    public ExampleHost() {
        ActivityController<ExampleActivity> controller = Robolectric.buildActivity(ExampleActivity.class);
        controller.get().setTheme(androidx.appcompat.R.style.Theme_AppCompat_Light);
        activity = controller.setup().get();
    }

    /** Opens a chooser through the C# activity: "folder" or "file", then name=value options. */
    public String open(String... options) {
        return step("open " + String.join(" ", options),
                Mono.call(ASSEMBLY, "Example.ExampleActivity:Start", activity, options));
    }

    /** Taps the list item or the button with this text in the dialog on top. */
    public String tap(String text) {
        MaterialDialog dialog = top();
        ListView list = dialog.findViewById(android.R.id.list);
        ListAdapter items = list.getAdapter();
        for (int i = 0; i < items.getCount(); i++) {
            if (text.equals(items.getItem(i).toString())) {
                list.performItemClick(items.getView(i, null, list), i, i);
                return step("tap " + text, "");
            }
        }
        for (int id : BUTTONS) {
            Button button = dialog.findViewById(id);
            if (button != null && text.contentEquals(button.getText())) {
                button.performClick();
                return step("tap " + text, "");
            }
        }
        throw new IllegalArgumentException("no item or button '" + text + "' in the dialog");
    }

    /** Types the text into the text field of the dialog on top. */
    public String type(String text) {
        EditText field = top().findViewById(android.R.id.edit);
        field.setText(text);
        return step("type " + text, "");
    }

    /** Calls the C# chooser's OnSelection with the dialog on top: its string or ICharSequence overload. */
    public String select(int index, String text, boolean asString) {
        String[] item = {String.valueOf(index), text, asString ? "string" : "chars"};
        return step("select " + index + " " + text + (asString ? " (string)" : " (ICharSequence)"),
                Mono.call(ASSEMBLY, "Example.ExampleActivity:Select", activity, top(), item));
    }

    /** Runs a step given as text: "open OPTIONS", "tap TEXT", "type TEXT" or "select INDEX TEXT [chars]". */
    public String run(String step) {
        String[] words = step.trim().split(" ", 2);
        String rest = words.length > 1 ? words[1] : "";
        switch (words[0]) {
            case "open":
                return open(rest.split(" "));
            case "tap":
                return tap(rest);
            case "type":
                return type(rest);
            case "select":
                String[] args = rest.split(" ");
                return select(Integer.parseInt(args[0]), args[1], args.length < 3 || !args[2].equals("chars"));
            default:
                throw new IllegalArgumentException("unknown step '" + step + "'");
        }
    }

    /** The MaterialDialog shown last that is still showing. */
    public static MaterialDialog top() {
        List<Dialog> shown = ShadowDialog.getShownDialogs();
        for (int i = shown.size() - 1; i >= 0; i--) {
            if (shown.get(i) instanceof MaterialDialog && shown.get(i).isShowing()) {
                return (MaterialDialog) shown.get(i);
            }
        }
        return null;
    }

    private String step(String what, String reported) {
        shadowOf(Looper.getMainLooper()).idle();
        StringBuilder out = new StringBuilder("> ").append(what).append('\n');
        MaterialDialog dialog = top();
        if (dialog == null) {
            out.append("no dialog shown\n");
        } else {
            out.append("title: ").append(((TextView) dialog.findViewById(android.R.id.title)).getText()).append('\n');
            ListAdapter items = ((ListView) dialog.findViewById(android.R.id.list)).getAdapter();
            out.append("items:");
            for (int i = 0; i < items.getCount(); i++) {
                out.append(" [").append(items.getItem(i)).append(']');
            }
            out.append("\nbuttons:");
            for (int id : BUTTONS) {
                Button button = dialog.findViewById(id);
                if (button != null) {
                    out.append(" [").append(button.getText()).append(']');
                }
            }
            EditText field = dialog.findViewById(android.R.id.edit);
            if (field.getVisibility() == View.VISIBLE) {
                out.append("\nfield: ").append(field.getText()).append(" (").append(field.getHint()).append(')');
            }
            out.append('\n');
        }
        if (ShadowToast.getLatestToast() != lastToast) {
            lastToast = ShadowToast.getLatestToast();
            out.append("message: ").append(ShadowToast.getTextOfLatestToast()).append('\n');
        }
        String callbacks = reported + Mono.call(ASSEMBLY, "Example.ExampleActivity:TakeReport");
        for (String line : callbacks.split("\n")) {
            if (!line.isEmpty()) {
                out.append("C#: ").append(line).append('\n');
            }
        }
        return out.toString();
    }
}
