// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraEditors.Mask: input mask settings),
// written plainly on System.Windows.Forms from what the desktop's callers use; not the maker's library.
// The mask kind is kept as set; the editors take the text as typed.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTimeAdvancingCaret }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
    }

    /// <summary>Named by a `using static` line of the desktop; no member of it is used.</summary>
    public static class MaskSettings
    {
    }
}
