/*
 * Runs a lookup dialog. Opening the form and each change of the search text call GetData, which
 * picks a DB help query by _HelpType, or filters a list already held in G. GetData also records in
 * KeyField the column that holds each row's code. The constructor overloads differ only in which
 * filter fields they fill, and every overload first runs the base constructor, which clears
 * G.HelpObject. ChooseRow is the one way to close with a choice, and it relies on KeyField having
 * been set by the last GetData call.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Desktop.Repository;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Search dialog of the help editors: lists what the help type's DB help method returns for
    /// the typed text. Enter or a double-click picks the focused row: G.HelpObject gets it and
    /// SearchKey its code, then the dialog closes with OK. Escape closes with nothing chosen.
    /// </summary>
    public partial class HelpForm : XtraForm
    {
        /// <summary>
        /// Fixed by the constructor; it selects both the query and the key column in GetData.
        /// </summary>
        HelpTypeEnum _HelpType;
        /// <summary>
        /// Stays All unless the account-type overload sets it; only the Client, BG and
        /// ClientUCCModification queries read it.
        /// </summary>
        AccountType _AccountType = AccountType.All;
        // The filters the editors pass: main branch, segment or product code first, the
        // expenditure or settlement type or product code second, and the exchange and trade date.
        string _Code = string.Empty;
        /// <summary>
        /// _Code2 is set by the two-code overload and also by the exchange overload, which stores
        /// its Code argument here, not in _Code.
        /// </summary>
        string _Code2 = string.Empty;
        string _Exchange = string.Empty;
        /// <summary>
        /// Stays null unless the exchange overload sets it, and is then passed unchanged to the
        /// ContractMaster and Settlement queries.
        /// </summary>
        DateTime? _TradeDate;

        /// <summary>
        /// The code of the chosen row; empty when the dialog closed without a choice.
        /// </summary>
        public string SearchKey { get; set; }

        /// <summary>
        /// Every overload runs this first; the title shows the enum name, for example "Help :
        /// Client".
        /// </summary>
        public HelpForm(HelpTypeEnum HelpType)
        {
            InitializeComponent();
            _HelpType = HelpType;
            Text = "Help : " + HelpType.ToString();
            // A cancelled dialog leaves nothing behind from an earlier lookup.
            G.HelpObject = null;
        }

        public HelpForm(string Code, HelpTypeEnum HelpType) : this(HelpType)
        {
            // A null code is stored as an empty string, so the queries receive "" rather than
            // null.
            _Code = Code ?? string.Empty;
        }

        public HelpForm(string Code, string Code2, HelpTypeEnum HelpType) : this(HelpType)
        {
            _Code = Code ?? string.Empty;
            _Code2 = Code2 ?? string.Empty;
        }

        public HelpForm(AccountType ClientHelpAccountType, HelpTypeEnum HelpType) : this(HelpType)
        {
            // This overload leaves all three filter strings empty and changes only the account
            // type.
            _AccountType = ClientHelpAccountType;
        }

        public HelpForm(string Exchange, string Code, DateTime? TradeDate, HelpTypeEnum HelpType) : this(HelpType)
        {
            _Exchange = Exchange ?? string.Empty;
            _Code2 = Code ?? string.Empty;
            _TradeDate = TradeDate;
        }

        void HelpForm_Load(object sender, EventArgs e)
        {
            // Fills the grid for the initial search text as the form opens, before any typing.
            LoadData();
        }

        void SearchTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Each change of the text reruns the full query for the help type.
            LoadData();
        }

        /// <summary>
        /// Lists the rows of the help type that match the search text.
        /// </summary>
        void LoadData()
        {
            try
            {
                // DataSource is assigned only after GetData returns, so a failing query leaves the
                // grid showing its previous rows.
                HelpGridControl.DataSource = GetData(SearchTextEdit.EditValue.ToOrionString());
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and the dialog stays open.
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
            // Each case sets KeyField before it queries, so ChooseRow reads the column that
            // belongs to this help type. For example, Branch lists the rows from GetBranchHelp,
            // and a chosen row's BranchID becomes SearchKey.
            switch (_HelpType)
            {
                // The three client queries differ only in which method they call, and all three
                // filter by _AccountType.
                case HelpTypeEnum.Client: KeyField = "ClientCode"; return DB.GetClientHelp(Text, string.Empty, _AccountType).ToDataTable();
                case HelpTypeEnum.BG: KeyField = "ClientCode"; return DB.GetClientHelpBG(Text, string.Empty, _AccountType).ToDataTable();
                case HelpTypeEnum.ClientUCCModification: KeyField = "ClientCode"; return DB.GetClientUCCModificationHelp(Text, string.Empty, _AccountType).ToDataTable();
                case HelpTypeEnum.Branch: KeyField = "BranchID"; return DB.GetBranchHelp(Text, string.Empty).ToDataTable();
                // SubBranch, like ProductScripCodeHelp below, passes _Code ahead of the search
                // text instead of after it.
                case HelpTypeEnum.SubBranch: KeyField = "BranchID"; return DB.GetSubBranchHelp(_Code, Text, string.Empty).ToDataTable();
                case HelpTypeEnum.RM: KeyField = "RMCode"; return DB.GetRMMasterHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.Region: KeyField = "RegionID"; return DB.GetRegionMasterHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.Zone: KeyField = "ZoneID"; return DB.GetZoneMasterHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.Dealer: KeyField = "DealerID"; return DB.GetDealerHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.Introducer: KeyField = "IntroducerCode"; return DB.GetIntroducerHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.FamilyGroup: KeyField = "FamilyID"; return DB.GetFamilygroupHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.SCRIP: KeyField = "Code"; return DB.GetScripHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.ISIN: KeyField = "ISIN"; return DB.GetISINHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.BankMaster: KeyField = "BankID"; return DB.GetBankMasterHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.BankIFSC: KeyField = "IFSC"; return DB.GetBankIFSC(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.Depository: KeyField = "DPCode"; return DB.GetDepositoryHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.FinancialGroup: KeyField = "GroupCode"; return DB.GetFinancialGroupHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.BrokerageSlab: KeyField = "SlabID"; return DB.GetBrokerageSlabMasterHelp(Text, string.Empty, _Code).ToDataTable();
                case HelpTypeEnum.BrokerageTypeSlab: KeyField = "SlabID"; return DB.GetBrokerageTypeSlabMasterHelp(Text, string.Empty, _Code).ToDataTable();
                case HelpTypeEnum.AdvanceBrokSlab: KeyField = "SlabID"; return DB.GetAdvanceBrokerageHelp(Text, string.Empty).ToDataTable();
                // ExpenseSlab passes _Code2 before _Code, the reverse of the order in which they
                // are stored.
                case HelpTypeEnum.ExpenseSlab: KeyField = "SlabID"; return DB.GetExpenditureSlabMasterHelp(Text, string.Empty, _Code2, _Code).ToDataTable();
                // ExpenseCode passes _Code followed by a fixed empty fourth argument.
                case HelpTypeEnum.ExpenseCode: KeyField = "ExpenseCode"; return DB.GetExpenseMasterHelp(Text, string.Empty, _Code, string.Empty).ToDataTable();
                case HelpTypeEnum.Symbol: KeyField = "Symbol"; return DB.GetSymbolHelp(Text, string.Empty, _Code).ToDataTable();
                // ContractMaster and Settlement are the only queries that take the exchange
                // overload's fields: exchange, code and trade date.
                case HelpTypeEnum.ContractMaster: KeyField = "Symbol"; return DB.GetContractMasterHelp(Text, string.Empty, _Exchange, _Code2, _TradeDate).ToDataTable();
                case HelpTypeEnum.Settlement: KeyField = "SettlementNo"; return DB.GetSettlementHelp(Text, string.Empty, _Exchange, _Code2, _TradeDate).ToDataTable();
                // State and Country are not queried: the master lists already held in G are
                // converted to tables and filtered in memory by Filter.
                case HelpTypeEnum.State: KeyField = "Code"; return Filter(G.StateMaster.ToDataTable(), Text);
                case HelpTypeEnum.Country: KeyField = "Code"; return Filter(G.CountryMaster.ToDataTable(), Text);
                case HelpTypeEnum.Kyc: KeyField = "RegNo"; return DB.GetKYCHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.InterestCycle: KeyField = "CycleNo"; return DB.GetInterestCycleHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.MTInterestCycle: KeyField = "CycleNo"; return DB.GetMTInterestCycleHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.ADVInterestCycle: KeyField = "CycleNo"; return DB.GetADVInterestCycleHelp(Text, string.Empty, _Code).ToDataTable();
                case HelpTypeEnum.ALInterestCycle: KeyField = "CycleNo"; return DB.GetALInterestCycleHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.TMChargeCycle: KeyField = "CycleNo"; return DB.GetTMChargeCycleHelp(Text, string.Empty).ToDataTable();
                // TMInterestSlab fetches its slabs with an empty argument and filters in memory,
                // so the search text never reaches the query.
                case HelpTypeEnum.TMInterestSlab: KeyField = "SlabID"; return Filter(DB.GetTMInterestSlab(string.Empty).ToDataTable(), Text);
                // BuyBackMaster keys on RowDetail, so SearchKey takes that column's text.
                case HelpTypeEnum.BuyBackMaster: KeyField = "RowDetail"; return DB.GetBuyBackMasterHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.MSMSlab: KeyField = "SlabID"; return DB.MSMSlabHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.IPO: KeyField = "ISIN"; return DB.IPOHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.Rights: KeyField = "OldISIN"; return DB.RightsHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.ScSLABMaster: KeyField = "SlabID"; return DB.SchemeSlabMasterHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.ScSLABDetail: KeyField = "SlabID"; return DB.SchemeSlabDetailHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.RefSlabMaster: KeyField = "SlabID"; return DB.ReferralSlabidMasterHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.RefSlabDetail: KeyField = "SlabID"; return DB.ReferralSlabidDetailsHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.APMaster: KeyField = "PanNo"; return DB.APMasterHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.CustomCharges: KeyField = "CustomMappingCode"; return DB.GetCustomMapping(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.ProductID: KeyField = "ProductID"; return DB.GetProductID(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.ProductScripCodeHelp: KeyField = "ScripCode"; return DB.GetProductScripHelp(_Code, Text, string.Empty).ToDataTable();
                case HelpTypeEnum.ALShortSlab: KeyField = "ExpNo"; return DB.GetALShortSlabHelp(Text, string.Empty).ToDataTable();
                case HelpTypeEnum.TokenNo: KeyField = "TokenNo"; return DB.GetOLEEKYCClientHelp(Text, string.Empty).ToDataTable();
            }
            // A help type with no case gets an empty table and KeyField stays empty, so ChooseRow
            // finds no row to pick.
            return new DataTable();
        }

        /// <summary>
        /// Set by GetData on each load, and empty until the first load; while it is empty,
        /// Columns.Contains fails and ChooseRow gives an empty SearchKey.
        /// </summary>
        string KeyField = string.Empty;

        /// <summary>
        /// Keeps the rows of a list read whole where any column holds the text.
        /// </summary>
        internal static DataTable Filter(DataTable Table, string Text)
        {
            // A null table comes back as null, and empty text returns the original table itself,
            // unfiltered and not a copy.
            if (Table == null || string.IsNullOrEmpty(Text))
                return Table;
            // Clone copies the columns only, so the result starts empty and ImportRow adds the
            // matches. For example, the text "mah" keeps a row holding "Maharashtra" in any
            // column, because the match ignores case and can fall anywhere in a value.
            DataTable result = Table.Clone();
            // Matching runs on each cell's ToOrionString text, so non-text columns match on their
            // string form.
            foreach (DataRow row in Table.Rows.Cast<DataRow>().Where(xx => xx.ItemArray.Any(v => v.ToOrionString().IndexOf(Text, StringComparison.OrdinalIgnoreCase) >= 0)))
                result.ImportRow(row);
            return result;
        }

        /// <summary>
        /// Takes the focused row: G.HelpObject gets it as its model, SearchKey its code.
        /// </summary>
        void ChooseRow()
        {
            // With no focused data row, for example when the list is empty, nothing is chosen and
            // the dialog stays open.
            DataRow row = HelpGridView.GetFocusedDataRow();
            if (row == null)
                return;
            // The row goes to G before SearchKey is set and the form closes, so code handling the
            // OK result can read both.
            G.SetHelpObject(this, _HelpType, row);
            // If the list lacks the KeyField column, the dialog still closes with OK but SearchKey
            // is empty.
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
            // KeyPreview is on, so the form sees these keys before the search box or the grid
            // does.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter is consumed even when no row is focused; in that case it does nothing.
                ChooseRow();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // A cancel never carries a key, and G.HelpObject keeps the null the constructor
                // gave it.
                SearchKey = string.Empty;
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Down && SearchTextEdit.ContainsFocus)
            {
                // Down moves focus only while the search box has it; inside the grid, Down keeps
                // its normal row movement.
                e.Handled = true;
                HelpGridControl.Focus();
            }
        }
    }
}
