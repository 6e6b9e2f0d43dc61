using System;
using System.Data;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Addresses of a CDSL account modification: the address of the chosen type (or the grid row
    /// shown with ShowRow) is edited in the editors and written back into the grid's table, which
    /// the form posts.
    /// </summary>
    public partial class OCDSLAddressAccountOpeningDetail : DevExpress.XtraEditors.XtraUserControl
    {
        readonly CDSLRowEditors rowEditors = new CDSLRowEditors() { WriteBack = true };

        public CDSLClientMasterMainDetail MainDetail { get; set; }

        public OCDSLAddressAccountOpeningDetail()
        {
            InitializeComponent();
            AddressTypeDetail.Properties.DisplayMember = "Name";
            AddressTypeDetail.Properties.ValueMember = "Code";
            AddressTypeDetail.Properties.DataSource = CDSLRowEditors.CodeTable("C", "Correspondence", "P", "Permanent");
            rowEditors.Add(AddressLine1Text, "AddressLine1");
            rowEditors.Add(AddressLine2Text, "AddressLine2");
            rowEditors.Add(AddressLine3Text, "AddressLine3");
            rowEditors.Add(CityText, "AddressCity");
            rowEditors.Add(PincodeText, "AddressPinCode");
            rowEditors.Add(DistrictText, "District");
            rowEditors.Add(StateText, "AddressState");
            rowEditors.Add(OtherStateText, "AddressStateOther");
            rowEditors.Add(CountryText, "AddressCountry");
            AddressTypeDetail.EditValueChanged += AddressTypeDetail_EditValueChanged;
        }

        /// <summary>
        /// Shows the first address of the grid, the primary one when there is one.
        /// </summary>
        public void ShowDefault()
        {
            ShowRow(CDSLRowEditors.FirstRow(AddressGridControl.DataSource as DataTable, "AddressPrimary"));
        }

        /// <summary>
        /// Shows that grid row in the editors; later edits go into it.
        /// </summary>
        public void ShowRow(DataRow row)
        {
            AddressTypeDetail.EditValue = row == null ? null : Util.ToOrionString(row["AddressType"]);
            rowEditors.Show(row);
        }

        public void RefreshAction()
        {
            AddressTypeDetail.EditValue = null;
            rowEditors.Show(null);
            rowEditors.ResetColors();
        }

        private void AddressTypeDetail_EditValueChanged(object sender, EventArgs e)
        {
            rowEditors.Show(CDSLRowEditors.FindRow(AddressGridControl.DataSource as DataTable, "AddressType", Util.ToOrionString(AddressTypeDetail.EditValue), "AddressPrimary"));
        }
    }
}
