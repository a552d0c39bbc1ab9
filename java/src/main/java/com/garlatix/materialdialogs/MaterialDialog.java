package com.garlatix.materialdialogs;

import android.app.Dialog;
import android.content.Context;
import android.view.Gravity;
import android.view.View;
import android.view.Window;
import android.widget.ArrayAdapter;
import android.widget.Button;
import android.widget.EditText;
import android.widget.LinearLayout;
import android.widget.ListView;
import android.widget.TextView;

import java.util.ArrayList;
import java.util.List;

/**
 * The dialog that the choosers show: a title, a list of items, a text field where a name is asked
 * for, and buttons. Its views carry the ids android.R.id.title, list, edit, button1 (positive),
 * button2 (negative) and button3 (neutral).
 */
public class MaterialDialog extends Dialog {

    /** Called when an item of the dialog's list is tapped. */
    public interface ListCallback {
        void onSelection(MaterialDialog dialog, View itemView, int position, CharSequence text);
    }

    private final TextView title;
    private final EditText input;
    private final LinearLayout buttons;
    private final ArrayAdapter<CharSequence> items;

    public MaterialDialog(Context context, ListCallback callback) {
        super(context);
        requestWindowFeature(Window.FEATURE_NO_TITLE);
        int padding = Math.round(16 * context.getResources().getDisplayMetrics().density);
        LinearLayout root = new LinearLayout(context);
        root.setOrientation(LinearLayout.VERTICAL);
        root.setPadding(padding, padding, padding, padding);

        title = new TextView(context);
        title.setId(android.R.id.title);
        title.setTextSize(20);
        root.addView(title);

        ListView list = new ListView(context);
        list.setId(android.R.id.list);
        items = new ArrayAdapter<>(context, android.R.layout.simple_list_item_1, new ArrayList<>());
        list.setAdapter(items);
        if (callback != null) {
            list.setOnItemClickListener((parent, view, position, id) ->
                    callback.onSelection(this, view, position, items.getItem(position)));
        }
        root.addView(list);

        input = new EditText(context);
        input.setId(android.R.id.edit);
        input.setSingleLine();
        input.setVisibility(View.GONE);
        root.addView(input);

        buttons = new LinearLayout(context);
        buttons.setGravity(Gravity.END);
        root.addView(buttons);
        setContentView(root);
    }

    @Override
    public void setTitle(CharSequence text) {
        title.setText(text);
    }

    /** Replaces the items of the list, also while the dialog is shown. */
    public void setItems(List<? extends CharSequence> texts) {
        items.clear();
        items.addAll(texts);
    }

    /** Shows the text field with the hint and returns it. */
    public EditText showInput(CharSequence hint) {
        input.setHint(hint);
        input.setVisibility(View.VISIBLE);
        return input;
    }

    /** Adds a button, with android.R.id.button1, button2 or button3 as id, in the order of the calls. */
    public Button addButton(int id, CharSequence label, View.OnClickListener listener) {
        Button button = new Button(getContext());
        button.setId(id);
        button.setText(label);
        button.setOnClickListener(listener);
        buttons.addView(button);
        return button;
    }
}
