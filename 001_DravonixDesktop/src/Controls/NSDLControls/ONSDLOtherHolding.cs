/*
 * Shows other-holder rows with editors bound to the row on show, which a grid focus change or a
 * pick in ShowData selects. The CKYC editor is kept in a field, and edits in it go back into the
 * row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Client master view: the other holders of the account; ShowData picks the holder shown,
    /// whose CKYC reference number can be changed.
    /// </summary>
    public class ONSDLOtherHolding : ONSDLSectionControl
    {
        public GridControl OtherHoldingGridControl;
        public GridView OtherHoldingGridView;
        public LookUpEdit ShowData;
        public TextEdit CKYCRefNo;

        public ONSDLOtherHolding()
        {
            // Matches rows by the SlNo column, compared as text, and displays the holder's Name.
            ShowData = ShowDataEditor("Holder", "SlNo", "Name");
            Editor<TextEdit>("Name", "Name");
            Editor<TextEdit>("PAN No", "PANNO");
            Editor<DateEdit>("Date Of Birth", "DOB");
            Editor<TextEdit>("Mobile", "Mobile");
            Editor<TextEdit>("Email", "Email");
            Editor<TextEdit>("Address", "Address1");
            Editor<TextEdit>("City", "City");
            Editor<TextEdit>("Pincode", "Pincode");
            CKYCRefNo = Editor<TextEdit>("CKYC Ref No", "CKYCRefNo");
            // As the first grid it is the main view that the picker searches and whose focus is
            // followed.
            OtherHoldingGridControl = Grid("OtherHoldingGridControl", out OtherHoldingGridView);
            Name = "ONSDLOtherHolding";
        }
    }
}
