// Stand-in for the DevExpress WinForms controls (namespace DevExpress.LookAndFeel: the application's skin
// setting), written plainly from what the desktop's callers use; not the maker's library. It remembers the
// chosen skin name and raises StyleChanged; the controls keep the plain WinForms look.
using System;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        string skinName = "DevExpress Style";

        /// <summary>A look and feel for the given control (null for the application-wide one).</summary>
        public UserLookAndFeel(object ownerControl) { }

        /// <summary>The application-wide look and feel.</summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);


        public string SkinName { get { return skinName; } }

        public event EventHandler StyleChanged;

        /// <summary>Remembers the skin name and raises StyleChanged when it changes.</summary>
        public void SetSkinStyle(string skinName)
        {
            if (string.IsNullOrEmpty(skinName) || skinName == this.skinName) return;
            this.skinName = skinName;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
