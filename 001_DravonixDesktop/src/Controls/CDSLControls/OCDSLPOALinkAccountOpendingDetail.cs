using Dravonix.Models.Masters;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// POA links of a CDSL account modification, edited in the grid; a new row gets the account of MainDetail.
    /// </summary>
    public partial class OCDSLPOALinkAccountOpendingDetail : DevExpress.XtraEditors.XtraUserControl
    {
        public CDSLClientMasterMainDetail MainDetail { get; set; }

        public OCDSLPOALinkAccountOpendingDetail()
        {
            InitializeComponent();
            POAGridView.InitNewRow += POAGridView_InitNewRow;
        }

        /// <summary>
        /// Focuses the first row of the loaded grid.
        /// </summary>
        public void ShowDefault()
        {
            if (POAGridView.RowCount > 0)
            {
                POAGridView.FocusedRowHandle = 0;
            }
        }

        public void RefreshAction()
        {
            POAGridControl.DataSource = null;
        }

        private void POAGridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            if (MainDetail != null)
            {
                POAGridView.SetRowCellValue(e.RowHandle, "AccountID", MainDetail.ClientCode);
            }
        }
    }
}
