// Stand-in for DevExpress.XtraEditors (DevExpress is served by no package registry here): each
// editor is the WinForms control that holds and shows the same value, with the members that the
// program calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors {
    public enum LabelAutoSizeMode { Default, Vertical }

    public static class XtraMessageBox {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class EditorProperties : ISupportInitialize {
        public void BeginInit() {
        }

        public void EndInit() {
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize {
        public void BeginInit() {
        }

        public void EndInit() {
        }
    }

    public class LabelControl : Label {
        private LabelAutoSizeMode autoSizeMode;

        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; FitHeight(); } }

        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            FitHeight();
        }

        // Vertical auto-size keeps the label's width and makes its height fit all of its text, wrapped.
        private void FitHeight() {
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
                Height = GetPreferredSize(new Size(Width, 0)).Height;
        }
    }

    public class SimpleButton : Button {
        private readonly EditorToolTip tip = new EditorToolTip();

        public string ToolTip { get { return tip.Text; } set { tip.Text = value; tip.Apply(this); } }
        public string ToolTipTitle { get { return tip.Title; } set { tip.Title = value; tip.Apply(this); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get { return tip.Controller; } set { tip.Controller = value; tip.Apply(this); } }
    }

    public class ProgressBarProperties : EditorProperties {
        public bool ShowTitle { get; set; }
    }

    public class ProgressBarControl : ProgressBar {
        private readonly EditorToolTip tip = new EditorToolTip();
        private readonly ProgressBarProperties properties = new ProgressBarProperties();

        public ProgressBarProperties Properties { get { return properties; } }

        // Any value, int.MinValue from a cast NaN included, is kept within the bar's range.
        public int Position {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public string ToolTip { get { return tip.Text; } set { tip.Text = value; tip.Apply(this); } }
        public string ToolTipTitle { get { return tip.Title; } set { tip.Title = value; tip.Apply(this); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get { return tip.Controller; } set { tip.Controller = value; tip.Apply(this); } }
    }

    public class CheckEditProperties : EditorProperties {
        private readonly CheckEdit owner;

        internal CheckEditProperties(CheckEdit owner) {
            this.owner = owner;
        }

        public string Caption { get { return owner.Text; } set { owner.Text = value; } }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class CheckEdit : CheckBox {
        private readonly EditorToolTip tip = new EditorToolTip();

        public CheckEdit() {
            Properties = new CheckEditProperties(this);
        }

        public CheckEditProperties Properties { get; private set; }
        public string ToolTip { get { return tip.Text; } set { tip.Text = value; tip.Apply(this); } }
        public string ToolTipTitle { get { return tip.Title; } set { tip.Title = value; tip.Apply(this); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get { return tip.Controller; } set { tip.Controller = value; tip.Apply(this); } }
    }

    public class TextEditProperties : EditorProperties {
        private readonly TextBox owner;

        internal TextEditProperties(TextBox owner, Action<EditorButton> buttonAdded) {
            this.owner = owner;
            Buttons = new EditorButtonCollection(buttonAdded);
        }

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle {
            set { owner.ReadOnly = value == TextEditStyles.DisableTextEditor; }
        }
    }

    public class TextEdit : TextBox {
        public TextEdit() {
            Properties = new TextEditProperties(this, AddButton);
        }

        public TextEditProperties Properties { get; private set; }

        internal virtual void AddButton(EditorButton button) {
        }
    }

    public class MemoEdit : TextEdit {
        public MemoEdit() {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class ButtonEdit : TextEdit {
        private readonly EditorToolTip tip = new EditorToolTip();

        public event ButtonPressedEventHandler ButtonClick;

        public string ToolTip { get { return tip.Text; } set { tip.Text = value; tip.Apply(this); } }
        public string ToolTipTitle { get { return tip.Title; } set { tip.Title = value; tip.Apply(this); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get { return tip.Controller; } set { tip.Controller = value; tip.Apply(this); } }

        // Each editor button is a small button at the right end of the text box.
        internal override void AddButton(EditorButton button) {
            Button control = new Button();
            control.Text = "...";
            control.Width = 20;
            control.Dock = DockStyle.Right;
            control.Cursor = Cursors.Default;
            // Mono leaves the text no room in a text box's height, so the button draws it over its whole face.
            control.Paint += delegate(object sender, PaintEventArgs e) { TextRenderer.DrawText(e.Graphics, control.Text, control.Font, control.ClientRectangle, control.Enabled ? control.ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter); };
            control.Click += delegate { if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs(button)); };
            Controls.Add(control);
        }
    }

    public class ComboBoxProperties : EditorProperties {
        private readonly ComboBox owner;

        internal ComboBoxProperties(ComboBoxEdit owner) {
            this.owner = owner;
            Buttons = new EditorButtonCollection(null);
        }

        public EditorButtonCollection Buttons { get; private set; }
        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        public int DropDownRows { get { return owner.MaxDropDownItems; } set { owner.MaxDropDownItems = value; } }

        public TextEditStyles TextEditStyle {
            set { owner.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
    }

    public class ComboBoxEdit : ComboBox {
        private readonly EditorToolTip tip = new EditorToolTip();

        public ComboBoxEdit() {
            Properties = new ComboBoxProperties(this);
        }

        public ComboBoxProperties Properties { get; private set; }
        public string ToolTip { get { return tip.Text; } set { tip.Text = value; tip.Apply(this); } }
        public string ToolTipTitle { get { return tip.Title; } set { tip.Title = value; tip.Apply(this); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get { return tip.Controller; } set { tip.Controller = value; tip.Apply(this); } }
    }

    public class MaskProperties {
        public string EditMask { get; set; }
    }

    public class SpinEditProperties : EditorProperties {
        private readonly SpinEdit owner;

        internal SpinEditProperties(SpinEdit owner) {
            this.owner = owner;
            Buttons = new EditorButtonCollection(null);
            Mask = new MaskProperties();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public bool IsFloatValue { get; set; }
        public MaskProperties Mask { get; private set; }
        public decimal MaxValue { get { return owner.Maximum; } set { owner.Maximum = value; } }
        public decimal MinValue { get { return owner.Minimum; } set { owner.Minimum = value; } }
    }

    public class SpinEdit : NumericUpDown {
        private readonly EditorToolTip tip = new EditorToolTip();

        public SpinEdit() {
            Properties = new SpinEditProperties(this);
        }

        public SpinEditProperties Properties { get; private set; }
        public object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }

        // A value outside MinValue..MaxValue is kept at the nearer end instead of throwing.
        public new decimal Value {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public string ToolTip { get { return tip.Text; } set { tip.Text = value; tip.Apply(this); } }
        public string ToolTipTitle { get { return tip.Title; } set { tip.Title = value; tip.Apply(this); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get { return tip.Controller; } set { tip.Controller = value; tip.Apply(this); } }
    }

    public class BaseCheckedListBoxControl : CheckedListBox {
        public new CheckedItemCollection CheckedItems { get { return new CheckedItemCollection(this); } }

        // The checked items of the list as they stand when it is read.
        public new class CheckedItemCollection : IEnumerable {
            private readonly CheckedListBox owner;

            internal CheckedItemCollection(CheckedListBox owner) {
                this.owner = owner;
            }

            public int Count { get { return owner.CheckedItems.Count; } }

            public IEnumerator GetEnumerator() {
                return owner.CheckedItems.GetEnumerator();
            }
        }
    }

    public class CheckedListBoxControl : BaseCheckedListBoxControl {
    }
}
