using System.Data;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Bank accounts of a CDSL account modification: the grid row shown with ShowRow (the primary
    /// account at first) is edited in the editors and written back into the grid's table.
    /// </summary>
    public partial class OCDSLBankAccountOpeningDetail : DevExpress.XtraEditors.XtraUserControl
    {
        readonly CDSLRowEditors rowEditors = new CDSLRowEditors() { WriteBack = true };

        public CDSLClientMasterMainDetail MainDetail { get; set; }

        public OCDSLBankAccountOpeningDetail()
        {
            InitializeComponent();
            rowEditors.Add(AccountIDText, "BankAccountNumber");
            rowEditors.Add(AccountTypeText, "BankAccountType");
            rowEditors.Add(IFSCText, "BankIFSC");
            rowEditors.Add(MICRCodeText, "BankMICR");
            rowEditors.Add(BankNameText, "BankName");
            rowEditors.Add(AddressLine1Text, "BankAddress1");
            rowEditors.Add(AddressLine2Text, "BankAddress2");
            rowEditors.Add(AddressLine3Text, "BankAddress3");
            rowEditors.Add(CityText, "BankCity");
            rowEditors.Add(PincodeText, "BankPincode");
            rowEditors.Add(StateText, "BankState");
            rowEditors.Add(OtherStateText, "BankSateOther");
            rowEditors.Add(CountryText, "BankCountry");
            rowEditors.Add(Currency, "BankCurrency");
        }

        /// <summary>
        /// Shows the primary account of the grid (the first one when none is primary).
        /// </summary>
        public void ShowDefault()
        {
            ShowRow(CDSLRowEditors.FirstRow(BankGridControl.DataSource as DataTable, "PrimaryFlag"));
        }

        public void ShowRow(DataRow row)
        {
            rowEditors.Show(row);
        }

        public void RefreshAction()
        {
            rowEditors.Show(null);
            rowEditors.ResetColors();
        }
    }
}
