/*
 * Shows the POA link rows at the top with five editors bound to the focused link, and the
 * authorised signatory rows below with no editors.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Account modification: the account's POA links (grid and the focused link's fields) and
    /// its authorised signatories.
    /// </summary>
    public class ONSDLPOAAuthAccountOpeningDetail : ONSDLSectionControl
    {
        public GridControl POAGridC;
        public GridView POAGridV;
        public GridControl AuthGridC;
        public GridView AuthGridV;

        public ONSDLPOAAuthAccountOpeningDetail()
        {
            Editor<TextEdit>("Holder", "HolderIndicator");
            Editor<TextEdit>("POA Type", "POAType");
            Editor<TextEdit>("POA ID", "POAID");
            Editor<DateEdit>("Active Date", "ActiveDate");
            Editor<DateEdit>("Inactive Date", "InActiveDate");
            // Added first, so this grid, not the signatory grid, drives the editors.
            POAGridC = Grid("POAGridC", DockStyle.Top, out POAGridV);
            AuthGridC = Grid("AuthGridC", out AuthGridV);
            Name = "ONSDLPOAAuthAccountOpeningDetail";
        }

        /// <summary>
        /// Focuses the first POA row and shows it in the editors.
        /// </summary>
        public void ShowPOADefault()
        {
            ShowDefault();
        }
    }
}
