/*
 * Shows POA mapping rows in a grid with two unbound signatory look-ups above it, whose lists and
 * values are handled outside this class.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Client master view: the POA mappings of the account with its corporate and authorised
    /// signatories.
    /// </summary>
    public class ONSDLPOACorpSignMapping : ONSDLSectionControl
    {
        public GridControl gridControl;
        public GridView gridView;
        public LookUpEdit CorpSignatoruyID;
        public LookUpEdit AuthSignatoruyID;

        public ONSDLPOACorpSignMapping()
        {
            CorpSignatoruyID = Editor<LookUpEdit>("Corp. Signatory", null);
            // Both look-ups show and store SignID, so their data sources need a SignID column;
            // with no field passed, picking one never changes a grid row.
            CorpSignatoruyID.Properties.ValueMember = "SignID";
            CorpSignatoruyID.Properties.DisplayMember = "SignID";
            AuthSignatoruyID = Editor<LookUpEdit>("Auth. Signatory", null);
            AuthSignatoruyID.Properties.ValueMember = "SignID";
            AuthSignatoruyID.Properties.DisplayMember = "SignID";
            gridControl = Grid("gridControl", out gridView);
            Name = "ONSDLPOACorpSignMapping";
        }
    }
}
