/*
 * Holds two grids and no editors: the reference rows docked at the top and the authorised
 * signatory rows filling the space below. RefreshAction unbinds both after the base call.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Client master view: the reference descriptions and the corporate authorised signatories
    /// of the account.
    /// </summary>
    public class ONSDLCorpSignDetail : ONSDLSectionControl
    {
        public GridControl ReferenceGrid;
        public GridView ReferenceGridView;
        public GridControl AuthSignatoryGrid;
        public GridView AuthSignatoryGridView;

        public ONSDLCorpSignDetail()
        {
            // Added first, so this grid becomes the base's main view; its focus changes call
            // ShowRow, which has no bound editors to fill here.
            ReferenceGrid = Grid("ReferenceGrid", DockStyle.Top, out ReferenceGridView);
            AuthSignatoryGrid = Grid("AuthSignatoryGrid", out AuthSignatoryGridView);
            Name = "ONSDLCorpSignDetail";
        }

        public override void RefreshAction()
        {
            base.RefreshAction();
            ReferenceGrid.DataSource = null;
            AuthSignatoryGrid.DataSource = null;
        }
    }
}
