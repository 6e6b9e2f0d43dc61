using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Nominees of a CDSL account modification: the clicked grid row (the first
    /// one at first) is edited in the editors and written back into the grid's table, which the
    /// form posts.
    /// </summary>
    public partial class OCDSLNomineeAccountOpendingDetail : DevExpress.XtraEditors.XtraUserControl
    {
        readonly CDSLRowEditors rowEditors = new CDSLRowEditors() { WriteBack = true };

        public CDSLClientMasterMainDetail MainDetail { get; set; }

        public OCDSLNomineeAccountOpendingDetail()
        {
            InitializeComponent();
            rowEditors.Add(NomineeName, "NomName");
            rowEditors.Add(AddressLine1, "NomAddressLine1");
            rowEditors.Add(AddressLine2, "NomAddressLine2");
            rowEditors.Add(AddressLine3, "NomAddressLine3");
            rowEditors.Add(City, "NomCity");
            rowEditors.Add(Pincode, "NomPINCode");
            rowEditors.Add(District, "NomDistrict");
            rowEditors.Add(State, "NomState");
            rowEditors.Add(Country, "NomCountry");
            NomGridView.RowClick += NomGridView_RowClick;
        }

        public void ShowDefault()
        {
            rowEditors.Show(CDSLRowEditors.FirstRow(NomGridControl.DataSource as DataTable, null));
        }

        public void RefreshAction()
        {
            rowEditors.Show(null);
        }

        private void NomGridView_RowClick(object sender, RowClickEventArgs e)
        {
            rowEditors.Show(NomGridView.GetDataRow(e.RowHandle));
        }
    }
}
