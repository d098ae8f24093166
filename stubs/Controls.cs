// Stand-in for DevExpress.XtraEditors.Controls (DevExpress is served by no package registry here):
// editor buttons, their events and the items of a checked list.
using System;

namespace DevExpress.XtraEditors.Controls {
    public enum ButtonPredefines { Combo }
    public enum TextEditStyles { DisableTextEditor }

    public class EditorButton {
        public EditorButton() {
        }

        // A combo box draws its own drop-down button, so the kind changes nothing.
        public EditorButton(ButtonPredefines kind) {
        }

        // The position of the button in its editor's Buttons.
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection {
        private readonly Action<EditorButton> added;
        private int count;

        internal EditorButtonCollection(Action<EditorButton> added) {
            this.added = added;
        }

        public void AddRange(EditorButton[] buttons) {
            foreach (EditorButton button in buttons) {
                button.Index = count++;
                if (added != null) added(button);
            }
        }
    }

    public class ButtonPressedEventArgs : EventArgs {
        public ButtonPressedEventArgs(EditorButton button) {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CheckedListBoxItem {
        private readonly string description;

        public CheckedListBoxItem(object value, string description = null) {
            Value = value;
            this.description = description;
        }

        public object Value { get; private set; }

        // The text that the checked list shows for the item.
        public override string ToString() {
            return description ?? Convert.ToString(Value);
        }
    }
}
