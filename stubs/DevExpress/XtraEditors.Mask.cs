// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraEditors.Mask: input mask settings),
// written plainly on System.Windows.Forms from what the desktop's callers use; not the maker's library.
// The mask kind is kept; text editors use EditMask as the display format when UseMaskAsDisplayFormat is set.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple }

    public class MaskProperties
    {
        readonly RepositoryItem owner;
        public MaskProperties(RepositoryItem owner) { this.owner = owner; }
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    /// <summary>Newer form of the mask settings; shares its values with MaskProperties.</summary>
    public class MaskSettings
    {
        readonly MaskProperties mask;
        public MaskSettings(MaskProperties mask) { this.mask = mask; }
        public MaskType MaskType { get { return mask.MaskType; } set { mask.MaskType = value; } }
        public string EditMask { get { return mask.EditMask; } set { mask.EditMask = value; } }
        public bool UseMaskAsDisplayFormat { get { return mask.UseMaskAsDisplayFormat; } set { mask.UseMaskAsDisplayFormat = value; } }
    }
}
