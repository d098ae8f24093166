// Stand-in for DevExpress.Utils (DevExpress is served by no package registry here): the tooltip
// controller shows each editor's tooltip text on hover through a WinForms ToolTip.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils {
    public enum ToolTipIconType { Hand }
    public enum ToolTipIconSize { Small, Large }
    public enum HorzAlignment { Default }

    public class ToolTipController : Component {
        private readonly ToolTip toolTip = new ToolTip { ShowAlways = true };

        public ToolTipController(IContainer container) {
            container.Add(this);
        }

        public ToolTipIconSize IconSize { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }

        // A super tip is a rich tooltip; the designer only ever clears it with null.
        public void SetSuperTip(Control control, object superTip) {
        }

        internal void SetToolTip(Control control, string title, string text) {
            toolTip.SetToolTip(control, string.IsNullOrEmpty(title) ? text : title + "\r\n\r\n" + text);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    // The tooltip of one editor: shown by its controller once text and controller are both set.
    internal sealed class EditorToolTip {
        public string Text;
        public string Title;
        public ToolTipController Controller;

        public void Apply(Control control) {
            if (Controller != null && Text != null) Controller.SetToolTip(control, Title, Text);
        }
    }
}
