/*
 * Binds fourteen nominee editors to columns of the grid's rows; focusing a nominee fills them, and
 * editing them writes back into that row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Account modification: the nominees of the account (grid and the focused nominee's fields).
    /// </summary>
    public class ONSDLNomineeAccountOpeningDetail : ONSDLSectionControl
    {
        public GridControl NomGridControl;
        public GridView NomGridView;

        public ONSDLNomineeAccountOpeningDetail()
        {
            // The returned editors are not kept: they are reached only through the row they show,
            // and a column missing from the table leaves its editor empty.
            Editor<TextEdit>("Purpose Code", "PurposeCode");
            Editor<TextEdit>("Name", "Name");
            Editor<TextEdit>("Relation", "Relation");
            Editor<DateEdit>("Date Of Birth", "DOB");
            Editor<TextEdit>("PAN No", "PANNO");
            Editor<TextEdit>("Address Line 1", "Address1");
            Editor<TextEdit>("Address Line 2", "Address2");
            Editor<TextEdit>("Address Line 3", "Address3");
            Editor<TextEdit>("City", "City");
            Editor<TextEdit>("Pincode", "Pincode");
            Editor<TextEdit>("District", "District");
            Editor<TextEdit>("State", "State");
            Editor<TextEdit>("Country", "Country");
            Editor<TextEdit>("Share %", "SharePercentage");
            // As the only grid it drives the editors; added last, it fills the space under the
            // editor panel.
            NomGridControl = Grid("NomGridControl", out NomGridView);
            Name = "ONSDLNomineeAccountOpeningDetail";
        }
    }
}
