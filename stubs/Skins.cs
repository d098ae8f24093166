// Stand-in for the DevExpress skins and look and feel (DevExpress is served by no package registry
// here). Skins are drawn by a renderer that is not rebuilt: each named skin is a back colour that
// the open forms take when it is made active.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;

namespace DevExpress.Skins {
    public class SkinContainer {
        internal SkinContainer(string skinName, Color backColor) {
            SkinName = skinName;
            BackColor = backColor;
        }

        public string SkinName { get; private set; }
        internal Color BackColor { get; private set; }
    }

    public class SkinManager {
        private static readonly SkinManager defaultManager = new SkinManager();
        private readonly List<SkinContainer> skins = new List<SkinContainer> {
            new SkinContainer("Classic", SystemColors.Control),
            new SkinContainer("Blue", Color.LightSteelBlue),
            new SkinContainer("Dark", Color.DimGray),
            new SkinContainer("Green", Color.DarkSeaGreen)
        };

        public static SkinManager Default { get { return defaultManager; } }
        public List<SkinContainer> Skins { get { return skins; } }
    }
}

namespace DevExpress.LookAndFeel {
    public class UserLookAndFeel {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        // An unknown name leaves the active skin as it is.
        public void SetSkinStyle(string skinName) {
            SkinContainer skin = SkinManager.Default.Skins.Find(s => s.SkinName == skinName);
            if (skin == null) return;
            foreach (Form form in Application.OpenForms) form.BackColor = skin.BackColor;
        }
    }
}

namespace DevExpress.XtraBars {
    // The preferences dialog imports this namespace and calls nothing in it.
    internal static class NamespaceMarker {
    }
}
