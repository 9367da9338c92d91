/*
 * Base for the dialogs: every added control is stacked top to bottom in one auto-sizing panel, and
 * the window grows and shrinks to fit it. All buttons share a single horizontal panel placed in
 * that stack.
 */
using System;
using System.Windows.Forms;

namespace DraveVan.Views {
    internal class DialogForm : Form {
        private readonly FlowLayoutPanel content = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };

        protected DialogForm(string title) {
            Text = title;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(content);
        }

        protected T Add<T>(T control) where T : Control {
            content.Controls.Add(control);
            return control;
        }

        protected CheckBox AddCheckBox(string text, bool isChecked) {
            return Add(new CheckBox { Text = text, Checked = isChecked, AutoSize = true });
        }

        protected Button AddButton(string text, EventHandler click) {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            buttons.Controls.Add(button);
            // The shared buttons panel is handed to content on each call, but there is only one
            // panel, so every button lands in the same row.
            Add(buttons);
            return button;
        }
    }
}
