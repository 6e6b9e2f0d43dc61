/*
 * Repository item for button editors that checks a typed code against the master data chosen by
 * HelpType, and opens a HelpForm picker on a button press or F1. Validating clears the shared
 * G.HelpObject, runs one lookup through Desktop.Repository.DB or an in-memory G list, lets
 * G.SetHelpObject record the first matching row, then copies G.HelpObject into HelpObject. Filter
 * properties such as Segment, Exchange, TradeDate and MainBranch are read when validation or help
 * runs, so set them beforehand. One repository item serves many editors, so each handler records
 * its sender in editor, and the picker's result goes back to that editor.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dravonix.Desktop.Controls
{
    public class RepositoryHelpButtonEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// The ButtonEdit that last raised one of this item's events. The help dialog writes its
        /// result into it on close.
        /// </summary>
        ButtonEdit editor;
        HelpTypeEnum _HelpType;
        /// <summary>
        /// Row found by the last validation, copied from G.HelpObject. It is null after a cancelled
        /// validation, and also after an accepted one where no lookup branch ran.
        /// </summary>
        public Object HelpObject;
        /// <summary>
        /// Text of the last accepted value. Validating the same text again returns at once, without
        /// a query. It is cleared on cancel, so rejected text is checked again next time.
        /// </summary>
        string _BuffredValue = string.Empty;
        /// <summary>
        /// When false, a code that matches nothing is accepted with no message. Other failures
        /// still cancel: the pattern test, the settlement length check, the client account-type
        /// check, and exceptions.
        /// </summary>
        bool _ShowErrorOnDatabaseValidation = true;
        /// <summary>
        /// Filters passed to the lookups and to HelpForm; all start empty, and TradeDate starts
        /// null.
        /// </summary>
        string _MainBranch = string.Empty;
        string _ExpenditureType = string.Empty;
        string _Segment = string.Empty;
        string _Exchange = string.Empty;
        DateTime? _TradeDate;
        string _ProductCode = string.Empty;
        string _BOScrip = string.Empty;
        string _SettlementType = string.Empty;
        /// <summary>
        /// ALL matches neither restricted case in the Client and BG checks, so any account type is
        /// accepted.
        /// </summary>
        AccountType _ClientHelpAccountType = AccountType.ALL;
        public RepositoryHelpButtonEdit()
        {
            this.KeyPress += HelpButtonEdit_KeyPress;
            this.MaxLength = 20;
            this.KeyDown += HelpButtonEdit_KeyDown;
            this.ButtonPressed += RepositoryHelpButtonEdit_ButtonPressed;
            this.Validating += RepositoryHelpButtonEdit_Validating;
            this.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            // Together with the KeyPress handler, this keeps typed codes in capitals before they
            // reach validation.
            this.CharacterCasing = CharacterCasing.Upper;
        }
        public HelpTypeEnum HelpType
        {
            get { return _HelpType; }
            set { _HelpType = value; }
        }
        public bool ShowErrorOnDatabaseValidation
        {
            get { return _ShowErrorOnDatabaseValidation; }
            set { _ShowErrorOnDatabaseValidation = value; }
        }
        public string MainBranch
        {
            get { return _MainBranch; }
            set { _MainBranch = value; }
        }
        public string ExpenditureType
        {
            get { return _ExpenditureType; }
            set { _ExpenditureType = value; }
        }
        public string Segment
        {
            get { return _Segment; }
            set { _Segment = value; }
        }
        public string Exchange
        {
            get { return _Exchange; }
            set { _Exchange = value; }
        }
        public DateTime? TradeDate
        {
            get { return _TradeDate; }
            set { _TradeDate = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public string BOScrip
        {
            get { return _BOScrip; }
            set { _BOScrip = value; }
        }
        public string SettlementType
        {
            get { return _SettlementType; }
            set { _SettlementType = value; }
        }
        public AccountType ClientHelpAccountType
        {
            get { return _ClientHelpAccountType; }
            set { _ClientHelpAccountType = value; }
        }
        /// <summary>
        /// Exactly one lookup branch runs for the current HelpType. In most branches an empty
        /// result counts as invalid, and otherwise the first row is handed to G.SetHelpObject.
        /// HelpType values with no branch here, such as Symbol or ProductScripCodeHelp, are
        /// accepted without a query, and HelpObject ends up null.
        /// </summary>
        void RepositoryHelpButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            editor = (ButtonEdit)sender;
            // A null value is accepted and leaves HelpObject and the buffered text unchanged.
            if (editor.EditValue == null)
            {
                return;
            }
            if (_BuffredValue == editor.EditValue.ToOrionString())
            {
                return;
            }
            // Six help types skip G.PatternTesting. For all other types, a failed test shows a
            // message and cancels before any query.
            if (_HelpType != HelpTypeEnum.ExpenseSlab && _HelpType != HelpTypeEnum.BrokerageSlab && _HelpType != HelpTypeEnum.ExpenseCode && _HelpType != HelpTypeEnum.ProductScripCodeHelp && _HelpType != HelpTypeEnum.ContractMaster && _HelpType != HelpTypeEnum.Symbol)
            {
                if (!G.PatternTesting(editor.EditValue.ToOrionString()))
                {
                    OrionMessageBox.Show("Can't Have Special and Small Character's");
                    e.Cancel = true;
                    return;
                }
            }
            // Both are cleared before the query, so a failure or a miss cannot leave the previous
            // row behind.
            G.HelpObject = null;
            HelpObject = null;
            string SearchKey = editor.EditValue.ToString();
            try
            {
                DataTable dt = new DataTable();
                API.ApiService apiSvc = new API.ApiService();
                if (_HelpType == HelpTypeEnum.SCRIP)
                {
                    dt = Desktop.Repository.DB.GetScripHelp(string.Empty, SearchKey).ToDataTable<ScripMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Scrip Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.SCRIP, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ISIN)
                {
                    // Both this branch and the scrip branch read ScripMaster rows, and a match is
                    // recorded as a SCRIP row.
                    dt = Desktop.Repository.DB.GetISINHelp(string.Empty, SearchKey).ToDataTable<ScripMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid ISIN Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.SCRIP, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Branch)
                {
                    dt = Desktop.Repository.DB.GetBranchHelp(string.Empty, SearchKey).ToDataTable<BranchMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Branch Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Branch, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.SubBranch && !string.IsNullOrEmpty(MainBranch))
                {
                    // This branch runs only when MainBranch is non-empty. With it empty, no branch
                    // runs and the text is accepted with HelpObject null.
                    dt = Desktop.Repository.DB.GetSubBranchHelp(MainBranch, SearchKey, string.Empty).ToDataTable<BranchMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Sub Branch Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.SubBranch, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Client)
                {
                    // The query always asks for every account type. ClientHelpAccountType is
                    // applied afterwards, to the AccountType column of the first row.
                    dt = Desktop.Repository.DB.GetClientHelp(string.Empty, SearchKey, AccountType.ALL).ToDataTable<ClientMasterHelp>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Client Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        string accountType = dt.Rows[0]["AccountType"].ToString();
                        // For example, with ClientHelpAccountType set to CLIENT, a row of type
                        // "TM" is accepted and a row of type "GENERAL_LEDGER" is cancelled. These
                        // cancels show no message and ignore ShowErrorOnDatabaseValidation.
                        if ((ClientHelpAccountType == AccountType.CLIENT || ClientHelpAccountType == AccountType.SUB_BROKER || ClientHelpAccountType == AccountType.SUB_BROKER_SHARE)
                            && !accountType.Equals("CLIENT") && !accountType.Equals("TM") && !accountType.Equals("CM"))
                        {
                            e.Cancel = true;
                        }
                        else if (ClientHelpAccountType == AccountType.GENERAL_LEDGER && !accountType.Equals("GENERAL_LEDGER"))
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            G.SetHelpObject(this, HelpTypeEnum.Client, dt.Rows[0]);
                        }
                    }
                }
                else if (_HelpType == HelpTypeEnum.BG)
                {
                    // Same account-type rules as the Client branch, but the rows come from
                    // GetClientHelpBG and are recorded as BG.
                    dt = Desktop.Repository.DB.GetClientHelpBG(string.Empty, SearchKey, AccountType.ALL).ToDataTable<ClientMasterHelp>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Client Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        string accountType = dt.Rows[0]["AccountType"].ToString();
                        if ((ClientHelpAccountType == AccountType.CLIENT || ClientHelpAccountType == AccountType.SUB_BROKER || ClientHelpAccountType == AccountType.SUB_BROKER_SHARE)
                            && !accountType.Equals("CLIENT") && !accountType.Equals("TM") && !accountType.Equals("CM"))
                        {
                            e.Cancel = true;
                        }
                        else if (ClientHelpAccountType == AccountType.GENERAL_LEDGER && !accountType.Equals("GENERAL_LEDGER"))
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            G.SetHelpObject(this, HelpTypeEnum.BG, dt.Rows[0]);
                        }
                    }
                }
                else if (_HelpType == HelpTypeEnum.Region)
                {
                    // Region, RM and Dealer follow the common pattern, filtering only by the
                    // search key.
                    dt = Desktop.Repository.DB.GetRegionMasterHelp(string.Empty, SearchKey).ToDataTable<RegionMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Region Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Region, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.RM)
                {
                    dt = Desktop.Repository.DB.GetRMMasterHelp(string.Empty, SearchKey).ToDataTable<RMMasterHelp>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid RM Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.RM, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Dealer)
                {
                    dt = Desktop.Repository.DB.GetDealerHelp(string.Empty, SearchKey).ToDataTable<DealerMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Dealer Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Dealer, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.BrokerageSlab)
                {
                    // Slab IDs are looked up within the current Segment.
                    dt = Desktop.Repository.DB.GetBrokerageSlabMasterHelp(string.Empty, SearchKey, _Segment).ToDataTable<BrokerageSlabMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Slab ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.BrokerageSlab, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ExpenseSlab)
                {
                    // Expense slabs are filtered by both ExpenditureType and Segment.
                    dt = Desktop.Repository.DB.GetExpenditureSlabMasterHelp(string.Empty, SearchKey, _ExpenditureType, _Segment).ToDataTable<ExpenditureSlabMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Slab ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ExpenseSlab, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ExpenseCode)
                {
                    // Here the search key is the fourth argument, after the Segment filter.
                    dt = Desktop.Repository.DB.GetExpenseMasterHelp(string.Empty, string.Empty, Segment, SearchKey).ToDataTable<ExpenseMasterHelp>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Expenditure Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ExpenseCode, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ContractMaster)
                {
                    // The symbol query runs only when the text is empty and Exchange, Segment and
                    // TradeDate are all set. For example, "" with all three set calls
                    // GetSymbolHelp and records the row as a Symbol.
                    if (string.IsNullOrEmpty(SearchKey) && !string.IsNullOrEmpty(Exchange) && !string.IsNullOrEmpty(Segment) && TradeDate != null)
                    {
                        dt = Desktop.Repository.DB.GetSymbolHelp(string.Empty, SearchKey, _Segment).ToDataTable<SymbolHelp>();
                        if (dt == null || dt.Rows.Count <= 0)
                        {
                            if (_ShowErrorOnDatabaseValidation)
                            {
                                OrionMessageBox.Show("Invalid Symbol");
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            G.SetHelpObject(this, HelpTypeEnum.Symbol, dt.Rows[0]);
                        }
                    }
                    else
                    {
                        // Any non-empty text, or a missing filter, goes to the contract query.
                        // Filters that are empty or null are passed as they are.
                        dt = Desktop.Repository.DB.GetContractMasterHelp(string.Empty, SearchKey, Exchange, Segment, TradeDate).ToDataTable<ContractMasterHelp>();
                        if (dt == null || dt.Rows.Count <= 0)
                        {
                            if (_ShowErrorOnDatabaseValidation)
                            {
                                OrionMessageBox.Show("Invalid Symbol");
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            G.SetHelpObject(this, HelpTypeEnum.ContractMaster, dt.Rows[0]);
                        }
                    }
                }
                else if (_HelpType == HelpTypeEnum.State)
                {
                    // State and Country are matched in memory against G lists by exact Code
                    // equality; the database is not queried.
                    dt = G.StateMaster.Where(xx => xx.Code == SearchKey).ToList().ToDataTable<StateMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid State Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.State, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Country)
                {
                    dt = G.CountryMaster.Where(xx => xx.Code == SearchKey).ToList().ToDataTable<CountryMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Country Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Country, dt.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Settlement)
                {
                    // A non-empty key that is not 7 characters long is always cancelled before the
                    // query, whatever ShowErrorOnDatabaseValidation says. For example, "12345" is
                    // rejected. An empty key still goes to the query.
                    if (!string.IsNullOrEmpty(SearchKey) && SearchKey.Length != 7)
                    {
                        OrionMessageBox.Show("Length Should Be 7", "Validate");
                        e.Cancel = true;
                        return;
                    }
                    dt = Desktop.Repository.DB.GetSettlementHelp(string.Empty, SearchKey, Exchange, SettlementType, TradeDate).ToDataTable<SettlementMaster>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Settlement No.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Settlement, dt.Rows[0]);
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception during the lookup is logged, shown and treated as a failed
                // validation.
                Logger.Log(err);
                OrionMessageBox.Show(err.Message);
                e.Cancel = true;
            }
            // On cancel, clear the buffer and both help objects, so the same text is queried again
            // next time.
            if (e.Cancel)
            {
                _BuffredValue = string.Empty;
                G.HelpObject = null;
                HelpObject = G.HelpObject;
                return;
            }
            // Also reached when nothing matched but ShowErrorOnDatabaseValidation is false. That
            // text is then buffered and will not be queried again until it changes.
            _BuffredValue = SearchKey.ToOrionString();
            HelpObject = G.HelpObject;
        }
        /// <summary>
        /// Opens help for whichever of the editor's buttons is pressed, after recording the editor
        /// that raised the event.
        /// </summary>
        void RepositoryHelpButtonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                editor = (ButtonEdit)sender;
                ShowHelp();
            }
            catch (Exception err)
            {
                Logger.Log(err);
                OrionMessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// F1 opens the same help as a button press.
        /// </summary>
        void HelpButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                editor = (ButtonEdit)sender;
                if (e.KeyCode == Keys.F1)
                {
                    ShowHelp();
                }
            }
            catch (Exception err)
            {
                Logger.Log(err);
                OrionMessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Chooses a HelpForm constructor by HelpType, passes the matching filters, and shows the
        /// form modally. It does nothing while the item is read-only.
        /// </summary>
        void ShowHelp()
        {
            if (this.ReadOnly)
            {
                return;
            }
            HelpForm frm = null;
            if (_HelpType == HelpTypeEnum.ExpenseSlab || _HelpType == HelpTypeEnum.BrokerageSlab)
            {
                frm = new HelpForm(_Segment, _ExpenditureType, _HelpType);
            }
            else if (_HelpType == HelpTypeEnum.Symbol)
            {
                frm = new HelpForm(_Segment, _HelpType);
            }
            else if (_HelpType == HelpTypeEnum.Client)
            {
                frm = new HelpForm(ClientHelpAccountType, HelpTypeEnum.Client);
            }
            else if (_HelpType == HelpTypeEnum.BG)
            {
                frm = new HelpForm(ClientHelpAccountType, HelpTypeEnum.BG);
            }
            else if (_HelpType == HelpTypeEnum.ContractMaster)
            {
                frm = new HelpForm(_Exchange, _Segment, _TradeDate, _HelpType);
            }
            else if (_HelpType == HelpTypeEnum.Settlement)
            {
                frm = new HelpForm(_Exchange, _SettlementType, _TradeDate, _HelpType);
            }
            else if (_HelpType == HelpTypeEnum.ProductScripCodeHelp)
            {
                frm = new HelpForm(BOScrip, ProductCode, HelpTypeEnum.ProductScripCodeHelp);
            }
            else
            {
                frm = new HelpForm(_HelpType);
            }
            // A non-empty MainBranch replaces the form chosen above, for every help type.
            if (!string.IsNullOrEmpty(MainBranch))
            {
                frm = new HelpForm(MainBranch, _HelpType);
            }
            // Subscribed before ShowDialog, so the result is written back when the modal form
            // closes.
            frm.FormClosing += frm_FormClosing;
            frm.ShowDialog();
        }
        /// <summary>
        /// Runs however the dialog is closed, and writes whatever SearchKey holds into the editor
        /// that opened it.
        /// </summary>
        void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (editor == null)
            {
                return;
            }
            editor.EditValue = ((HelpForm)sender).SearchKey;
        }
        /// <summary>
        /// A typed space is swallowed by replacing it with '\0'; other keys are upper-cased.
        /// </summary>
        void HelpButtonEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            editor = (ButtonEdit)sender;
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
                return;
            }
            e.KeyChar = char.ToUpper(e.KeyChar);
        }
    }
}
