/*
 * Shows other-holder rows in a grid and binds nine editors to the focused row, writing edits back
 * into it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Account modification: the other holders of the account.
    /// </summary>
    public class ONSDLOtherHolderAccountOpeningDetail : ONSDLSectionControl
    {
        public GridControl OtherGridControl;
        public GridView OtherGridView;

        public ONSDLOtherHolderAccountOpeningDetail()
        {
            // The Holder Type caption shows and edits the PurposeCode column of the row.
            Editor<TextEdit>("Holder Type", "PurposeCode");
            Editor<TextEdit>("Name", "Name");
            Editor<TextEdit>("PAN No", "PANNO");
            Editor<DateEdit>("Date Of Birth", "DOB");
            Editor<TextEdit>("Mobile", "Mobile");
            Editor<TextEdit>("Email", "Email");
            Editor<TextEdit>("Address", "Address1");
            Editor<TextEdit>("City", "City");
            Editor<TextEdit>("Pincode", "Pincode");
            // The only grid, so its focused row drives all nine editors.
            OtherGridControl = Grid("OtherGridControl", out OtherGridView);
            Name = "ONSDLOtherHolderAccountOpeningDetail";
        }
    }
}
