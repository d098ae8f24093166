// Stand-in for DevExpress.XtraTab (DevExpress is served by no package registry here): the WinForms
// tab control and its pages.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab {
    public class XtraTabControl : TabControl, ISupportInitialize {
        public XtraTabPage SelectedTabPage {
            get { return (XtraTabPage) SelectedTab; }
            set { SelectedTab = value; }
        }

        public void BeginInit() {
        }

        public void EndInit() {
        }
    }

    public class XtraTabPage : TabPage {
    }
}
