using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Desktop.Repository;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// CDSL search dialog of the CDSL help editors: lists what the help type's DB help method
    /// returns for the typed text. Enter or a double-click picks the focused row: G.HelpObject
    /// gets it and SearchKey its code, then the dialog closes with OK. Escape closes with nothing
    /// chosen.
    /// </summary>
    public partial class CDSLHelpForm : XtraForm
    {
        CDSLHelpTypeEnum _HelpType;
        AccountType _AccountType = AccountType.All;
        // The main branch of the sub-branch list.
        string _Code = string.Empty;

        /// <summary>
        /// The code of the chosen row; empty when the dialog closed without a choice.
        /// </summary>
        public string SearchKey { get; set; }

        public CDSLHelpForm(CDSLHelpTypeEnum HelpType)
        {
            InitializeComponent();
            _HelpType = HelpType;
            Text = "Help : " + HelpType.ToString();
            // A cancelled dialog leaves nothing behind from an earlier lookup.
            G.HelpObject = null;
        }

        /// <summary>
        /// The client list of the given account kind.
        /// </summary>
        public CDSLHelpForm(AccountType ClientHelpAccountType) : this(ClientHelpAccountType, CDSLHelpTypeEnum.Client)
        {
        }

        public CDSLHelpForm(AccountType ClientHelpAccountType, CDSLHelpTypeEnum HelpType) : this(HelpType)
        {
            _AccountType = ClientHelpAccountType;
        }

        public CDSLHelpForm(string Code, CDSLHelpTypeEnum HelpType) : this(HelpType)
        {
            _Code = Code ?? string.Empty;
        }

        void HelpForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        void SearchTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Lists the rows of the help type that match the search text.
        /// </summary>
        void LoadData()
        {
            try
            {
                HelpGridControl.DataSource = GetData(SearchTextEdit.EditValue.ToOrionString());
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The rows of the help type for the search text, and the column that holds each row's
        /// code (the value the editor looks up).
        /// </summary>
        DataTable GetData(string Text)
        {
            switch (_HelpType)
            {
                case CDSLHelpTypeEnum.Client: KeyField = "ClientCode"; return DB.GetCDSLClientHelp(Text, string.Empty, _AccountType).ToDataTable();
                case CDSLHelpTypeEnum.ClientAO: KeyField = "ClientCode"; return DB.GetCDSLClientAOHelp(Text, string.Empty, _AccountType).ToDataTable();
                case CDSLHelpTypeEnum.Branch: KeyField = "BranchID"; return DB.GetCDSLBranchHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.SubBranch: KeyField = "BranchID"; return DB.GetCDSLSubBranchHelp(_Code, Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.RM: KeyField = "RMCode"; return DB.GetCDSLRMMasterHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.Region: KeyField = "RegionID"; return DB.GetCDSLRegionMasterHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.Zone: KeyField = "ZoneID"; return DB.GetCDSLZoneMasterHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.FamilyGroup: KeyField = "FamilyID"; return DB.GetCDSLFamilygroupHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.ISIN: KeyField = "UniqueCode"; return DB.GetCDSLISINHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.CDSLISIN: KeyField = "UniqueCode"; return DB.GetCDSLISINHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.BankMaster: KeyField = "RowID"; return DB.GetCDSLBank(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.CDSLBank: KeyField = "RowID"; return DB.GetCDSLBank(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.BankIFSC: KeyField = "IFSC"; return DB.GetCDSLBankIFSC(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.ExpenseCode: KeyField = "ExpenseCode"; return DB.GetCDSLExpenseMasterHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.ExpenseSlab: KeyField = "SlabID"; return DB.GetCDSLExpenditureSlabMasterHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.FinancialGroup: KeyField = "GroupCode"; return DB.GetFinancialGroupHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.State: KeyField = "Code"; return HelpForm.Filter(G.StateMaster.ToDataTable(), Text);
                case CDSLHelpTypeEnum.Country: KeyField = "Code"; return HelpForm.Filter(G.CountryMaster.ToDataTable(), Text);
                case CDSLHelpTypeEnum.CDSLDP: KeyField = "DPID"; return DB.GetCDSLDPHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.CDSLRTA: KeyField = "RTAID"; return DB.GetCDSLRTAHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.CDSLExchange: KeyField = "ExchangeID"; return DB.GetCDSLExchangeHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.Settlement: KeyField = "CHID"; return DB.GetCDSLSettlementHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.CDSLSettlement: KeyField = "CHID"; return DB.GetCDSLSettlementHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.BillCycle: KeyField = "CycleNo"; return DB.GetCDSLBillCycleHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.IntroBillCycle: KeyField = "CycleNo"; return DB.GetCDSLIntroCycleHelp(Text, string.Empty).ToDataTable();
                case CDSLHelpTypeEnum.InterestCycle: KeyField = "CycleNo"; return DB.GetCDSLInterestCycleHelp(Text, string.Empty).ToDataTable();
            }
            return new DataTable();
        }

        string KeyField = string.Empty;

        /// <summary>
        /// Takes the focused row: G.HelpObject gets it as its model, SearchKey its code.
        /// </summary>
        void ChooseRow()
        {
            DataRow row = HelpGridView.GetFocusedDataRow();
            if (row == null)
                return;
            G.SetCDSLHelpObject(this, _HelpType, row);
            SearchKey = row.Table.Columns.Contains(KeyField) ? row[KeyField].ToOrionString() : string.Empty;
            DialogResult = DialogResult.OK;
            Close();
        }

        void HelpGridView_DoubleClick(object sender, EventArgs e)
        {
            ChooseRow();
        }

        /// <summary>
        /// Enter picks the focused row, Escape closes with nothing chosen, and Down in the search
        /// box moves to the list.
        /// </summary>
        void HelpForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                ChooseRow();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                SearchKey = string.Empty;
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Down && SearchTextEdit.ContainsFocus)
            {
                e.Handled = true;
                HelpGridControl.Focus();
            }
        }
    }
}
