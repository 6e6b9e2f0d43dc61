/*
 * A reusable DevExpress button-edit definition that checks a typed code against CDSL master data
 * and opens a lookup dialog on request. Focus leaving an editor raises Validating, which picks a
 * lookup by HelpType, runs it against the database or an in-memory master list, and cancels the
 * edit when nothing matches. A matched row goes to G.SetCDSLHelpObject, and the result is then
 * read back from G.HelpObject into HelpObject. F1 or the button opens CDSLHelpForm, and the key
 * chosen there is written into the editor, which then validates on the next focus change. The last
 * accepted key is stored so an unchanged value is not looked up twice.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Masters;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dravonix.Utility;
using Dravonix.Models.CDSL.Masters;
using Dravonix.Models.Reports.Masters;
using System.ComponentModel;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// As a repository item, one instance can serve several in-place editors, such as the cells of
    /// a grid column, so all its fields are shared between them.
    /// </summary>
    public class OCDSLRepositoryHelpButtonEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Every handler sets this field to its sender. The dialog's closing handler therefore
        /// writes into whichever editor raised the last key, button or validation event.
        /// </summary>
        private ButtonEdit editor;

        private CDSLHelpTypeEnum _HelpType;
        /// <summary>
        /// Holds the looked-up record after a successful validation and is null after a failed one.
        /// Callers read it once validation has passed.
        /// </summary>
        public object HelpObject;

        /// <summary>
        /// The search key last accepted by Validating. It is empty after a cancel, so a rejected
        /// value is always checked again.
        /// </summary>
        private string _BuffredValue = string.Empty;

        /// <summary>
        /// When false, an unmatched code is accepted quietly with no message or cancel, and
        /// HelpObject still ends up as whatever G.HelpObject holds.
        /// </summary>
        private bool _ShowErrorOnDatabaseValidation = true;

        /// <summary>
        /// Restricts SubBranch lookups and switches the dialog to its branch-scoped constructor.
        /// While it is empty, SubBranch validation does no lookup at all.
        /// </summary>
        private string _MainBranch = string.Empty;
        private string _ExpenditureType = string.Empty;
        private string _Segment = string.Empty;
        private string _Exchange = string.Empty;
        private DateTime? _TradeDate = null;
        private string _SettlementType = string.Empty;

        /// <summary>
        /// Used only to filter Client results and the Client dialog. The database query itself
        /// always asks for AccountType.ALL.
        /// </summary>
        private AccountType _ClientHelpAccountType = AccountType.ALL;

        private string _Padding = "N";

        /// <summary>
        /// Wires all four handlers once per repository item, so they fire for every editor created
        /// from it.
        /// </summary>
        public OCDSLRepositoryHelpButtonEdit()
        {
            // KeyPress also uppercases, which overlaps CharacterCasing on purpose. Uppercase input
            // matters because State and Country codes are matched with a case-sensitive ==.
            this.KeyPress += new KeyPressEventHandler(this.HelpButtonEdit_KeyPress);
            this.MaxLength = 20;
            this.KeyDown += new KeyEventHandler(HelpButtonEdit_KeyDown);
            this.ButtonPressed += new ButtonPressedEventHandler(RepositoryHelpButtonEdit_ButtonPressed);
            this.Validating += new CancelEventHandler(RepositoryHelpButtonEdit_Validating);
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CharacterCasing = CharacterCasing.Upper;
        }

        public CDSLHelpTypeEnum HelpType { get { return _HelpType; } set { _HelpType = value; } }

        public bool ShowErrorOnDatabaseValidation { get { return _ShowErrorOnDatabaseValidation; } set { _ShowErrorOnDatabaseValidation = value; } }

        public string MainBranch { get { return _MainBranch; } set { _MainBranch = value; } }

        public string ExpenditureType { get { return _ExpenditureType; } set { _ExpenditureType = value; } }

        public string Segment { get { return _Segment; } set { _Segment = value; } }

        public string Exchange { get { return _Exchange; } set { _Exchange = value; } }

        public DateTime? TradeDate { get { return _TradeDate; } set { _TradeDate = value; } }

        public string SettlementType { get { return _SettlementType; } set { _SettlementType = value; } }

        public AccountType ClientHelpAccountType { get { return _ClientHelpAccountType; } set { _ClientHelpAccountType = value; } }

        public string Padding { get { return _Padding; } set { _Padding = value; } }

        /// <summary>
        /// Runs the lookup chosen by HelpType and records the outcome in _BuffredValue and
        /// HelpObject. Setting e.Cancel keeps focus in the editor.
        /// </summary>
        private void RepositoryHelpButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            this.editor = (ButtonEdit)sender;
            // An empty (null) editor is accepted with no lookup, and the previous HelpObject and
            // buffer are left unchanged.
            if (this.editor.EditValue == null)
            {
                return;
            }
            // Example: "ABC" passes and is buffered. Leaving the cell again with "ABC" returns
            // here, so the earlier HelpObject is kept and no query runs.
            if (_BuffredValue == this.editor.EditValue.ToOrionString())
            {
                return;
            }
            // Codes for the expense-slab, brokerage-slab and expense-code types skip
            // G.PatternTesting. Every other type must pass it before any lookup is attempted.
            if (_HelpType != CDSLHelpTypeEnum.ExpenseSlab && _HelpType != CDSLHelpTypeEnum.BrokerageSlab && _HelpType != CDSLHelpTypeEnum.ExpenseCode)
            {
                if (!G.PatternTesting(this.editor.EditValue.ToOrionString()))
                {
                    OrionMessageBox.Show("Can't Have Special and Small Character's");
                    e.Cancel = true;
                    return;
                }
            }

            // Both holders are cleared before the lookup. A type with no matching branch below
            // therefore ends with a null HelpObject.
            HelpObject = (object)null;
            G.HelpObject = (object)null;

            // The raw EditValue text is the search key, and it is also what gets buffered on
            // success.
            String SearchKey = this.editor.EditValue.ToString();

            try
            {
                DataTable _Data = new DataTable();
                var apiService = new API.ApiService();

                if (_HelpType == CDSLHelpTypeEnum.ISIN)
                {
                    // Each database branch below follows one pattern: fetch the rows for the key,
                    // report and cancel when there are none, and otherwise pass the first row to
                    // G.SetCDSLHelpObject.
                    _Data = DB.GetCDSLISINHelp(string.Empty, SearchKey).ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid ISIN Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.ISIN, _Data.Rows[0]);
                    }

                }

                else if (_HelpType == CDSLHelpTypeEnum.Branch)
                {
                    _Data = DB.GetCDSLBranchHelp(string.Empty, SearchKey).ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Branch Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.Branch, _Data.Rows[0]);
                    }
                }

                else if (_HelpType == CDSLHelpTypeEnum.CDSLDP)
                {
                    _Data = DB.GetCDSLDPHelp(string.Empty, SearchKey).ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid CDSL DP ID.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.CDSLDP, _Data.Rows[0]);
                    }
                }


                else if (_HelpType == CDSLHelpTypeEnum.SubBranch && !string.IsNullOrEmpty(MainBranch))
                {
                    // Reached only when MainBranch is set. SubBranch with an empty MainBranch
                    // falls through every branch and is accepted unchecked, and so is
                    // BrokerageSlab, which has no branch.
                    _Data = DB.GetCDSLSubBranchHelp(MainBranch, SearchKey, string.Empty).ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Sub Branch Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.SubBranch, _Data.Rows[0]);
                    }
                }

                else if (_HelpType == CDSLHelpTypeEnum.Client)
                {
                    // Clients are fetched without filtering, and the configured account type is
                    // enforced against the returned row just below.
                    _Data = DB.GetCDSLClientHelp(string.Empty, SearchKey, AccountType.ALL).ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Client Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // Only the first row's AccountType column is checked, even if the key
                        // matches more than one row.
                        string accountType = _Data.Rows[0]["AccountType"].ToString();

                        // With a CLIENT, custodian-participant or TM-pro filter, the row's type
                        // must be "CLIENT", "TM" or "CM". For example, a "GENERAL_LEDGER" row is
                        // rejected here.
                        if ((ClientHelpAccountType == AccountType.CLIENT || ClientHelpAccountType == AccountType.CUSTODIAN_PARTICIPANT || ClientHelpAccountType == AccountType.TRADING_MEMBER_PRO)
                            && !accountType.Equals("CLIENT") && !accountType.Equals("TM") && !accountType.Equals("CM"))
                        {
                            // This rejection cancels without a message and ignores
                            // ShowErrorOnDatabaseValidation.
                            e.Cancel = true;
                        }
                        else if (ClientHelpAccountType == AccountType.GENERAL_LEDGER && !accountType.Equals("GENERAL_LEDGER"))
                        {
                            // A GENERAL_LEDGER filter accepts only "GENERAL_LEDGER" rows. Any
                            // other filter, including ALL, accepts every row.
                            e.Cancel = true;
                        }
                        else
                        {
                            G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.Client, _Data.Rows[0]);

                            // HelpObject was nulled above, so this cast gives a value only if the
                            // call above set this instance's HelpObject.
                            CDSLClientMasterHelp clientObj = HelpObject as CDSLClientMasterHelp;
                            if (clientObj != null)
                                this.editor.EditValue = clientObj.ClientCode;
                        }
                    }

                }

                else if (_HelpType == CDSLHelpTypeEnum.Region)
                {
                    _Data = DB.GetCDSLRegionMasterHelp(string.Empty, SearchKey).ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Region Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.Region, _Data.Rows[0]);
                    }
                }

                else if (_HelpType == CDSLHelpTypeEnum.RM)
                {
                    _Data = DB.GetCDSLRMMasterHelp(string.Empty, SearchKey).ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid RM Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.RM, _Data.Rows[0]);
                    }
                }

                else if (_HelpType == CDSLHelpTypeEnum.ExpenseSlab)
                {
                    _Data = DB.GetCDSLExpenditureSlabMasterHelp(string.Empty, SearchKey).ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Slab ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.ExpenseSlab, _Data.Rows[0]);
                    }
                }

                else if (_HelpType == CDSLHelpTypeEnum.ExpenseCode)
                {
                    // The typed code is passed as the search key, as for the other lookups.
                    _Data = DB.GetCDSLExpenseMasterHelp(string.Empty, SearchKey).ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Expenditure Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.ExpenseCode, _Data.Rows[0]);
                    }
                }

                else if (_HelpType == CDSLHelpTypeEnum.State)
                {
                    // State and Country are matched in the in-memory G.StateMaster and
                    // G.CountryMaster lists rather than queried from the database.
                    _Data = G.StateMaster.Where(xx => xx.Code == SearchKey).ToList().ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid State Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.State, _Data.Rows[0]);
                    }
                }

                else if (_HelpType == CDSLHelpTypeEnum.Country)
                {
                    _Data = G.CountryMaster.Where(xx => xx.Code == SearchKey).ToList().ToDataTable();

                    if (_Data == null || _Data.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Country Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.Country, _Data.Rows[0]);
                    }
                }

            }

            catch (Exception ex)
            {
                // Any lookup failure is logged, shown and treated as a rejection, which clears the
                // buffer and HelpObject below.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
                e.Cancel = true;
            }

            // Both outcomes copy G.HelpObject into HelpObject, so the global and the instance
            // agree after every validation that reaches this point.
            if (e.Cancel)
            {
                _BuffredValue = string.Empty;
                G.HelpObject = null;
                HelpObject = G.HelpObject;
            }
            else
            {
                // Only an accepted key is buffered, which lets the unchanged-value shortcut above
                // skip it next time.
                _BuffredValue = SearchKey.ToOrionString();
                HelpObject = G.HelpObject;
            }
        }

        /// <summary>
        /// The editor is captured before the dialog opens so that frm_FormClosing knows where to
        /// write the chosen key.
        /// </summary>
        private void RepositoryHelpButtonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                this.editor = (ButtonEdit)sender;
                ShowHelp();
            }

            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only F1 opens the dialog. Other keys just update this.editor.
        /// </summary>
        private void HelpButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                this.editor = (ButtonEdit)sender;

                if (e.KeyCode == Keys.F1)
                {
                    ShowHelp();
                }
            }

            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds CDSLHelpForm for the current settings, shows it modally, and lets the closing
        /// handler copy its result into the editor.
        /// </summary>
        private void ShowHelp()
        {
            // A read-only repository item never opens the dialog.
            if (this.ReadOnly)
            {
                return;
            }

            CDSLHelpForm frm = null;
            // Client dialogs are built from the account-type filter and all others from the help
            // type.
            if (this._HelpType == CDSLHelpTypeEnum.Client)
            {
                frm = new CDSLHelpForm(ClientHelpAccountType);
            }
            else
            {
                frm = new CDSLHelpForm(this._HelpType);
            }
            // A non-empty MainBranch replaces the form built above with a branch-scoped one for
            // every help type. A Client dialog then loses its account-type argument.
            if (!String.IsNullOrEmpty(MainBranch))
            {
                frm = new CDSLHelpForm(MainBranch, this._HelpType);
            }
            // The handler is attached before ShowDialog, so it runs while the modal dialog is
            // closing.
            frm.FormClosing += new FormClosingEventHandler(this.frm_FormClosing);
            frm.ShowDialog();
        }

        /// <summary>
        /// Copies the dialog's SearchKey into the editor. Validation of that value runs later, when
        /// focus leaves the editor.
        /// </summary>
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.editor == null)
            {
                return;
            }
            // This runs on every close, so however the dialog is dismissed, the editor receives
            // whatever SearchKey the form holds.
            this.editor.EditValue = ((CDSLHelpForm)sender).SearchKey;
        }

        /// <summary>
        /// Filters keystrokes before they reach the text.
        /// </summary>
        private void HelpButtonEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.editor = (ButtonEdit)sender;
            // A space becomes '\0', which stops it reaching the text, so codes can never contain
            // typed spaces. For example, typing "a b" yields "AB".
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
            }
            else
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
        }
    }

}
