/*
 * Shows nominee rows in a grid with bound editors for the row on show, chosen either by focusing a
 * grid row or by picking a nominee in ShowData. The count and share editors sit outside the rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Client master view: the nominees of the account; ShowData picks the nominee shown.
    /// </summary>
    public class ONSDLNomineeAddressView : ONSDLSectionControl
    {
        public GridControl NomineeGridControl;
        public GridView NomineeGridView;
        public LookUpEdit ShowData;
        public TextEdit NoOfNominee;
        public TextEdit ShareOfEachNom;

        public ONSDLNomineeAddressView()
        {
            // The picker holds an SLNO and shows a Name; picking one shows the first undeleted row
            // whose SLNO matches as text. Its list is not set in this class.
            ShowData = ShowDataEditor("Nominee", "SLNO", "Name");
            // No column is passed, so these two are neither filled by ShowRow nor written back to
            // a row.
            NoOfNominee = Editor<TextEdit>("No Of Nominee", null);
            ShareOfEachNom = Editor<TextEdit>("Share Of Each", null);
            Editor<TextEdit>("Name", "Name");
            Editor<TextEdit>("Relation", "Relation");
            Editor<DateEdit>("Date Of Birth", "DOB");
            Editor<TextEdit>("PAN No", "PANNO");
            Editor<TextEdit>("UID", "UID");
            Editor<TextEdit>("Address Line 1", "Address1");
            Editor<TextEdit>("Address Line 2", "Address2");
            Editor<TextEdit>("City", "City");
            Editor<TextEdit>("Pincode", "Pincode");
            Editor<TextEdit>("State", "State");
            Editor<TextEdit>("Country", "Country");
            Editor<TextEdit>("Mobile", "Mobile");
            Editor<TextEdit>("Email ID", "EmailID");
            Editor<TextEdit>("Share %", "SharePercentage");
            // Focus changes in this grid also replace the shown row, so the picker and the grid
            // can each switch it.
            NomineeGridControl = Grid("NomineeGridControl", out NomineeGridView);
            Name = "ONSDLNomineeAddressView";
        }
    }
}
