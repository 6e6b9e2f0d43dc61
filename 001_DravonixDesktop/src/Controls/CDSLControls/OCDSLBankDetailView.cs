/*
 * Shows one bank account of a client at a time in a set of editors. The constructor makes the
 * ShowData lookup display BankAccountNumber and use BankID as its value, pairs each editor with a
 * column name in rowEditors, and then subscribes to selection changes. Each selection change hands
 * the selected DataRow, or null, to rowEditors.Show. RefreshAction clears the selection and the
 * data source and passes null the same way.
 */
using System;
using System.Data;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Bank accounts of a CDSL client: the account chosen in ShowData (by BankID) is shown in the
    /// editors; the mandate and ACH editors stay editable on the view form and are saved from there.
    /// </summary>
    public partial class OCDSLBankDetailView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Pairs each editor with a column name; filled once in the constructor and read by both
        /// ShowData_EditValueChanged and RefreshAction.
        /// </summary>
        readonly CDSLRowEditors rowEditors = new CDSLRowEditors();

        public ClientMasterMainDetail MainDetail { get; set; }

        public OCDSLBankDetailView()
        {
            InitializeComponent();
            ShowData.Properties.DisplayMember = "BankAccountNumber";
            ShowData.Properties.ValueMember = "BankID";
            rowEditors.Add(BankIDText, "BankID");
            rowEditors.Add(ActiveCheckBoxText, "PrimaryFlag");
            rowEditors.Add(AccountTypeText, "BankAccountType");
            rowEditors.Add(CustomerID, "CustomerID");
            rowEditors.Add(BankNameText, "BankName");
            rowEditors.Add(ChequePrintNameText, "ChequePrintName");
            rowEditors.Add(IFSCText, "BankIFSC");
            rowEditors.Add(MICRCodeText, "BankMICR");
            rowEditors.Add(AddressLine1Text, "BankAddress1");
            rowEditors.Add(AddressLine2Text, "BankAddress2");
            rowEditors.Add(AddressLine3Text, "BankAddress3");
            rowEditors.Add(PincodeText, "BankPincode");
            rowEditors.Add(StateText, "BankState");
            rowEditors.Add(OtherStateText, "BankSateOther");
            rowEditors.Add(CountryText, "BankCountry");
            rowEditors.Add(AutoDebit, "AutoDebit");
            rowEditors.Add(UMRN, "UMRN");
            rowEditors.Add(StartDate, "ECSFromDate");
            rowEditors.Add(Limit, "ECSLimit");
            rowEditors.Add(UntilCancel, "ECSUntilCancel");
            rowEditors.Add(Frequency, "ECSFrequency");
            rowEditors.Add(Status, "ECSStatus");
            rowEditors.Add(ACHCustomerIDText, "ACHCustomerID");
            rowEditors.Add(ACHBankAccountNoText, "ACHBankAcNo");
            rowEditors.Add(ACHBankNameText, "ACHBankName");
            rowEditors.Add(ACHBankIFSCText, "ACHBankIFSC");
            rowEditors.Add(RejectionReasonText, "RejectionReason");
            // Subscribed after every pair is added, so no selection change reaches rowEditors
            // before the list is complete.
            ShowData.EditValueChanged += ShowData_EditValueChanged;
        }

        public void RefreshAction()
        {
            ShowData.EditValue = null;
            ShowData.Properties.DataSource = null;
            // Passes null just as the selection handler does when nothing is selected.
            rowEditors.Show(null);
        }

        private void ShowData_EditValueChanged(object sender, EventArgs e)
        {
            // The as-cast gives null both when nothing is selected and when the selected item is
            // not a DataRowView, so either case reaches Show as null.
            DataRowView row = ShowData.GetSelectedDataRow() as DataRowView;
            rowEditors.Show(row == null ? null : row.Row);
        }
    }
}
