using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Other holders of a CDSL account modification: the clicked grid row (the first
    /// one at first) is edited in the editors and written back into the grid's table, which the
    /// form posts.
    /// </summary>
    public partial class OCDSLOtherHolderAccountOpendingDetail : DevExpress.XtraEditors.XtraUserControl
    {
        readonly CDSLRowEditors rowEditors = new CDSLRowEditors() { WriteBack = true };

        public CDSLClientMasterMainDetail MainDetail { get; set; }

        public OCDSLOtherHolderAccountOpendingDetail()
        {
            InitializeComponent();
            PANVarification.Properties.DisplayMember = "Name";
            PANVarification.Properties.ValueMember = "Code";
            PANVarification.Properties.DataSource = G.GetCDSLStaticCode("00060");
            rowEditors.Add(NameText, "Name");
            rowEditors.Add(PANNoText, "PANNo");
            rowEditors.Add(PANVarification, "PANVerificationFlag");
            rowEditors.Add(DOBDate, "DateOfBirth");
            rowEditors.Add(MobileText, "MobileNo");
            rowEditors.Add(EmailText, "EmailID");
            OtherGridView.RowClick += OtherGridView_RowClick;
        }

        public void ShowDefault()
        {
            rowEditors.Show(CDSLRowEditors.FirstRow(OtherGridControl.DataSource as DataTable, null));
        }

        public void RefreshAction()
        {
            rowEditors.Show(null);
        }

        private void OtherGridView_RowClick(object sender, RowClickEventArgs e)
        {
            rowEditors.Show(OtherGridView.GetDataRow(e.RowHandle));
        }
    }
}
