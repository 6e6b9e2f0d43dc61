using Dravonix.Models.Masters;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// BO-UCC links of a CDSL account modification, edited in the grid; a new row gets the account of MainDetail.
    /// </summary>
    public partial class OCDSLBOUCCLinkingAccountOpeningDetail : DevExpress.XtraEditors.XtraUserControl
    {
        public CDSLClientMasterMainDetail MainDetail { get; set; }

        public OCDSLBOUCCLinkingAccountOpeningDetail()
        {
            InitializeComponent();
            LinkingGridView.InitNewRow += LinkingGridView_InitNewRow;
        }

        /// <summary>
        /// Focuses the first row of the loaded grid.
        /// </summary>
        public void ShowDefault()
        {
            if (LinkingGridView.RowCount > 0)
            {
                LinkingGridView.FocusedRowHandle = 0;
            }
        }

        public void RefreshAction()
        {
            LinkingGridControl.DataSource = null;
        }

        private void LinkingGridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            if (MainDetail != null)
            {
                LinkingGridView.SetRowCellValue(e.RowHandle, "AccountID", MainDetail.ClientCode);
            }
        }
    }
}
