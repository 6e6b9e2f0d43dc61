using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Desktop.Repository;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// NSDL search dialog of the NSDL help editors: lists what the help type's DB help method
    /// returns for the typed text. Enter or a double-click picks the focused row: G.HelpObject
    /// gets it and SearchKey its code, then the dialog closes with OK. Escape closes with nothing
    /// chosen.
    /// </summary>
    public partial class NSDLHelpForm : XtraForm
    {
        NSDLHelpTypeEnum _HelpType;
        AccountType _AccountType = AccountType.All;
        // The main branch of the sub-branch list.
        string _Code = string.Empty;

        /// <summary>
        /// The code of the chosen row; empty when the dialog closed without a choice.
        /// </summary>
        public string SearchKey { get; set; }

        public NSDLHelpForm(NSDLHelpTypeEnum HelpType)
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
        public NSDLHelpForm(AccountType ClientHelpAccountType) : this(ClientHelpAccountType, NSDLHelpTypeEnum.Client)
        {
        }

        public NSDLHelpForm(AccountType ClientHelpAccountType, NSDLHelpTypeEnum HelpType) : this(HelpType)
        {
            _AccountType = ClientHelpAccountType;
        }

        public NSDLHelpForm(string Code, NSDLHelpTypeEnum HelpType) : this(HelpType)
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
                case NSDLHelpTypeEnum.Client: KeyField = "ClientCode"; return DB.GetNSDLClientHelp(Text, string.Empty, _AccountType).ToDataTable();
                case NSDLHelpTypeEnum.ClientAO: KeyField = "ClientCode"; return DB.GetNSDLClientAOHelp(Text, string.Empty, _AccountType).ToDataTable();
                case NSDLHelpTypeEnum.Branch: KeyField = "BranchID"; return DB.GetNSDLBranchHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.SubBranch: KeyField = "BranchID"; return DB.GetNSDLSubBranchHelp(_Code, Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.RM: KeyField = "RMCode"; return DB.GetNSDLRMMasterHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.Region: KeyField = "RegionID"; return DB.GetNSDLRegionMasterHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.Zone: KeyField = "ZoneID"; return DB.GetNSDLZoneMasterHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.FamilyGroup: KeyField = "FamilyID"; return DB.GetNSDLFamilygroupHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.ISIN: KeyField = "ISIN"; return DB.GetNSDLISINHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.BankMaster: KeyField = "BankID"; return DB.GetNSDLBankMasterHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.BankIFSC: KeyField = "IFSC"; return DB.GetNSDLBankIFSC(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.ExpenseCode: KeyField = "ExpenseCode"; return DB.GetNSDLExpenseMasterHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.ExpenseSlab: KeyField = "SlabID"; return DB.GetNSDLExpenditureSlabMasterHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.FinancialGroup: KeyField = "GroupCode"; return DB.GetFinancialGroupHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.State: KeyField = "Code"; return HelpForm.Filter(G.StateMaster.ToDataTable(), Text);
                case NSDLHelpTypeEnum.Country: KeyField = "Code"; return HelpForm.Filter(G.CountryMaster.ToDataTable(), Text);
                case NSDLHelpTypeEnum.NSDLDP: KeyField = "DPID"; return DB.GetNSDLDPHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.NSDLACA: KeyField = "DMOrderNo"; return DB.GetNSDLACAHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.NSDLCA: KeyField = "DMOrderNo"; return DB.GetNSDLCAHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.NSDLCCCalander: KeyField = "CCID"; return DB.GetNSDLCCCalanderHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.Settlement: KeyField = "CCID"; return DB.GetNSDLSettlementHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.NSDLSettlement: KeyField = "CCID"; return DB.GetNSDLSettlementHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.BillCycle: KeyField = "CycleNo"; return DB.GetNSDLBillCycleHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.IntroBillCycle: KeyField = "CycleNo"; return DB.GetNSDLIntroCycleHelp(Text, string.Empty).ToDataTable();
                case NSDLHelpTypeEnum.InterestCycle: KeyField = "CycleNo"; return DB.GetNSDLInterestCycleHelp(Text, string.Empty).ToDataTable();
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
            G.SetNSDLHelpObject(this, _HelpType, row);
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
