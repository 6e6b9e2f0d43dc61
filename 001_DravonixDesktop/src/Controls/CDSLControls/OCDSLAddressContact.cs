/*
 * Shows the addresses held in the grid's DataTable through a set of editors, picking the row by
 * the address type chosen in a lookup. The constructor pairs each editor with a column in
 * rowEditors and hooks the lookup's change event, so every change of type, from the user or from
 * ShowDefault, reloads the editors through ShowAddress. RefreshAction blanks the type, the address
 * editors and the contact and flag fields.
 */
using System;
using System.Data;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Address and contact section of the CDSL client view: the address grid, the address of the
    /// chosen type in the editors, and the contact numbers and verification flags.
    /// </summary>
    public partial class OCDSLAddressContact : DevExpress.XtraEditors.XtraUserControl
    {
        readonly CDSLRowEditors rowEditors = new CDSLRowEditors();

        public ClientMasterMainDetail MainDetail { get; set; }

        public OCDSLAddressContact()
        {
            InitializeComponent();
            AddressTypeDetail.Properties.DisplayMember = "Name";
            AddressTypeDetail.Properties.ValueMember = "Code";
            // The lookup stores the one-letter code and displays the name, so EditValue holds "C"
            // or "P" and is matched against the AddressType column.
            AddressTypeDetail.Properties.DataSource = CDSLRowEditors.CodeTable("C", "Correspondence", "P", "Permanent");
            rowEditors.Add(AddressLine1Text, "AddressLine1");
            rowEditors.Add(AddressLine2Text, "AddressLine2");
            rowEditors.Add(AddressLine3Text, "AddressLine3");
            rowEditors.Add(CityText, "AddressCity");
            rowEditors.Add(PincodeText, "AddressPincode");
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
            DataRow row = CDSLRowEditors.FirstRow(AddressGridControl.DataSource as DataTable, "AddressPrimary");
            // When FirstRow finds no row, the type is set to null.
            AddressTypeDetail.EditValue = row == null ? null : Util.ToOrionString(row["AddressType"]);
            // Called directly as well, so the editors reload even when the assigned type equals
            // the current one.
            ShowAddress();
        }

        public void RefreshAction()
        {
            AddressTypeDetail.EditValue = null;
            rowEditors.Show(null);
            PhoneText.EditValue = null;
            MobileText.EditValue = null;
            EmailID.EditValue = null;
            FaxText.EditValue = null;
            AddressVerifyFlag.EditValue = null;
            MobileVerfiy.EditValue = null;
            EmailVerify.EditValue = null;
            SmartReg.EditValue = null;
        }

        private void ShowAddress()
        {
            // The as cast hands FindRow null when the grid's source is not a DataTable.
            rowEditors.Show(CDSLRowEditors.FindRow(AddressGridControl.DataSource as DataTable, "AddressType", Util.ToOrionString(AddressTypeDetail.EditValue), "AddressPrimary"));
        }

        private void AddressTypeDetail_EditValueChanged(object sender, EventArgs e)
        {
            ShowAddress();
        }
    }
}
