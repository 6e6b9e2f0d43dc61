/*
 * Builds the contact section of the account modification screen on ONSDLSectionControl. The
 * constructor creates one captioned editor per contact field, each with its field name, and then
 * the contact grid.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Account modification: the account's phone numbers and e-mail addresses.
    /// </summary>
    public class ONSDLContactAccountOpening : ONSDLSectionControl
    {
        public GridControl ContactGridControl;
        public GridView ContactGridView;
        public TextEdit ContactTypeText;
        public TextEdit ISDText;
        public TextEdit STDText;
        public TextEdit ContactNumberText;
        public TextEdit EmailIDText;
        public DataTable GlobalDataTable;

        public ONSDLContactAccountOpening()
        {
            ContactTypeText = Editor<TextEdit>("Contact Type", "ContactType");
            // The Primary check box is created with the field name PrimaryFlag but is not kept in
            // a field.
            Editor<CheckEdit>("Primary", "PrimaryFlag");
            ISDText = Editor<TextEdit>("ISD", "ISD");
            STDText = Editor<TextEdit>("STD", "STD");
            ContactNumberText = Editor<TextEdit>("Contact No", "ContactNo");
            EmailIDText = Editor<TextEdit>("Email ID", "ContactEmail");
            // Grid returns the control and fills ContactGridView through the out parameter, after
            // all contact editors exist.
            ContactGridControl = Grid("ContactGridControl", out ContactGridView);
            Name = "ONSDLContactAccountOpening";
        }
    }
}
