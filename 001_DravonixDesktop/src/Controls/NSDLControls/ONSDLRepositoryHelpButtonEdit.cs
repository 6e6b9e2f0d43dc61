/*
 * Turns a DevExpress button-edit repository item into a lookup field for NSDL master codes. Typing
 * is upper-cased with spaces removed, and F1 or the editor button opens a modal NSDLHelpForm whose
 * chosen key is written back into the editor. The Validating handler checks the entered code
 * against the source picked by HelpType, either a DB help method or the cached G.StateMaster and
 * G.CountryMaster lists. It hands the first matching row to G.SetNSDLHelpObject and then copies
 * the shared G.HelpObject into HelpObject. The last accepted key is buffered so an unchanged value
 * is not looked up twice.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Dravonix.Models.Masters;
using Dravonix.Models.NSDL;
using Dravonix.Models.Reports.Masters;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Repository;
using Dravonix.Utility;
using NSDLISINMasterHelp = Dravonix.Models.Masters.NSDLISINMasterHelp;
using NSDLBranchMaster = Dravonix.Models.Masters.NSDLBranchMaster;
using NSDLDPMasterHelp = Dravonix.Models.NSDL.NSDLDPMasterHelp;
using NSDLClientMasterHelp = Dravonix.Models.Reports.Masters.NSDLClientMasterHelp;
using NSDLRegionMaster = Dravonix.Models.Masters.NSDLRegionMaster;
using NSDLRMMasterHelp = Dravonix.Models.Masters.NSDLRMMasterHelp;
using NSDLExpenditureSlabMaster = Dravonix.Models.Masters.NSDLExpenditureSlabMaster;
using NSDLExpenseMasterHelp = Dravonix.Models.Masters.NSDLExpenseMasterHelp;
using StateMaster = Dravonix.Models.Masters.StateMaster;
using CountryMaster = Dravonix.Models.Masters.CountryMaster;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// One repository item can back many editors, such as every cell of a grid column, so the
    /// fields below are shared by all of them. Each event handler first stores its sender in
    /// editor, so the help form writes back into the editor that raised the event.
    /// </summary>
    public class ONSDLRepositoryHelpButtonEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// The editor that most recently raised an event; frm_FormClosing writes the chosen key
        /// into it. It stays null until the first event.
        /// </summary>
        ButtonEdit editor;

        /// <summary>
        /// The last key that passed validation, in its ToOrionString form. Validating compares
        /// against it to skip a repeat lookup: after "ABC" validates, leaving the field again with
        /// "ABC" returns at once and keeps the earlier HelpObject. A cancelled validation resets it
        /// to empty.
        /// </summary>
        string _BuffredValue = string.Empty;
        /// <summary>
        /// Chooses which lookup Validating runs and which help form ShowHelp opens. A type with no
        /// matching branch below runs no lookup, and the key is accepted with a null HelpObject.
        /// </summary>
        NSDLHelpTypeEnum _HelpType;
        /// <summary>
        /// When false, an unknown code is accepted instead of cancelled: no message is shown, the
        /// key is still buffered and HelpObject stays null.
        /// </summary>
        bool _ShowErrorOnDatabaseValidation = true;
        /// <summary>
        /// Sub-branch validation runs only when this is non-empty. When it is set, ShowHelp opens
        /// the branch-scoped help form for every HelpType.
        /// </summary>
        string _MainBranch = string.Empty;//MainBranch
        string _ExpenditureType = string.Empty;
        string _Segment = string.Empty;
        string _Exchange = string.Empty;
        DateTime? _TradeDate;
        string _SettlementType = string.Empty;
        /// <summary>
        /// Restricts which client rows Validating accepts and which help form ShowHelp opens for
        /// Client help. The default All accepts any account type.
        /// </summary>
        AccountType _ClientHelpAccountType = AccountType.All;

        /// <summary>
        /// Result of the last validation, copied from G.HelpObject. It is null after a cancel or an
        /// unmatched lookup, and it is left unchanged when the value is null, matches the buffered
        /// key, or fails the pattern check.
        /// </summary>
        public object HelpObject;
        /// <summary>
        /// Wires the four handlers and sets the typing rules that every editor from this item gets:
        /// at most 20 characters, left-aligned and upper-cased, alongside the per-key upper-casing
        /// in HelpButtonEdit_KeyPress.
        /// </summary>
        public ONSDLRepositoryHelpButtonEdit()
        {
            KeyPress += HelpButtonEdit_KeyPress;
            MaxLength = 20;
            KeyDown += HelpButtonEdit_KeyDown;
            ButtonPressed += RepositoryHelpButtonEdit_ButtonPressed;
            Validating += RepositoryHelpButtonEdit_Validating;
            Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            CharacterCasing = CharacterCasing.Upper;
        }
        [Category("Orion")]
        public NSDLHelpTypeEnum HelpType
        {
            get { return _HelpType; }
            set { _HelpType = value; }
        }
        [Category("Orion")]
        public bool ShowErrorOnDatabaseValidation
        {
            get { return _ShowErrorOnDatabaseValidation; }
            set { _ShowErrorOnDatabaseValidation = value; }
        }
        [Category("Orion")]
        public string MainBranch //MainBranch
        {
            get { return _MainBranch; }
            set { _MainBranch = value; }
        }
        [Category("Orion")]
        public string ExpenditureType
        {
            get { return _ExpenditureType; }
            set { _ExpenditureType = value; }
        }
        [Category("Orion")]
        public string Segment
        {
            get { return _Segment; }
            set { _Segment = value; }
        }
        [Category("Orion")]
        public string Exchange
        {
            get { return _Exchange; }
            set { _Exchange = value; }
        }
        [Category("Orion")]
        public DateTime? TradeDate
        {
            get { return _TradeDate; }
            set { _TradeDate = value; }
        }

        [Category("Orion")]
        public string SettlementType
        {
            get { return _SettlementType; }
            set { _SettlementType = value; }
        }
        [Category("Orion")]
        public AccountType ClientHelpAccountType
        {
            get { return _ClientHelpAccountType; }
            set { _ClientHelpAccountType = value; }
        }
        /// <summary>
        /// Looks up the typed code for the current HelpType and cancels the focus change when it is
        /// rejected. Both the buffer and HelpObject are updated only in the common tail at the end,
        /// unless an early return skips it.
        /// </summary>
        void RepositoryHelpButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            editor = (ButtonEdit)sender;
            // A null value returns before anything is cleared, so an emptied field keeps its
            // earlier HelpObject and buffer.
            if (editor.EditValue == null) return;
            if (_BuffredValue == editor.EditValue.ToOrionString()) return;
            // Slab and expense codes skip the character check. For every other type, a key that
            // G.PatternTesting rejects cancels with a message and returns before HelpObject or the
            // buffer are touched.
            if (HelpType != NSDLHelpTypeEnum.ExpenseSlab && HelpType != NSDLHelpTypeEnum.BrokerageSlab && HelpType != NSDLHelpTypeEnum.ExpenseCode)
            {
                if (!G.PatternTesting(editor.EditValue.ToOrionString()))
                {
                    OrionMessageBox.Show("Can't Have Special and Small Character's");
                    e.Cancel = true;
                    return;
                }
            }
            // Both help objects are cleared before the lookup, so a failed or skipped branch
            // cannot leave an earlier match in place.
            G.HelpObject = null;
            HelpObject = null;
            // The raw string is used for the lookup, while the tail stores its ToOrionString form,
            // which is the same form compared at the top.
            string SearchKey = editor.EditValue.ToString();
            try
            {
                DataTable dt = new DataTable();
                ApiService api = new ApiService();

                // Each branch follows one pattern. It fetches matching rows, then cancels with a
                // message when none match and ShowErrorOnDatabaseValidation is set; otherwise it
                // passes the first row to G.SetNSDLHelpObject. If several rows match, only the
                // first is used.
                if (_HelpType == NSDLHelpTypeEnum.ISIN)
                {

                    dt = dt = DB.GetNSDLISINHelp(string.Empty, SearchKey).ToDataTable<Dravonix.Models.Masters.NSDLISINMasterHelp>();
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
                        G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.ISIN, dt.Rows[0]);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.Branch)
                {

                    dt = DB.GetNSDLBranchHelp(string.Empty, SearchKey).ToDataTable<Dravonix.Models.Masters.NSDLBranchMaster>();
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
                        G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.Branch, dt.Rows[0]);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.NSDLDP)
                {
                    dt = DB.GetNSDLDPHelp(string.Empty, SearchKey).ToDataTable<NSDLDPMasterHelp>();
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid DP ID.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.NSDLDP, dt.Rows[0]);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.SubBranch && !string.IsNullOrEmpty(MainBranch))
                {
                    dt = DB.GetNSDLSubBranchHelp(MainBranch, SearchKey,string.Empty).ToDataTable<Dravonix.Models.Masters.NSDLBranchMaster>();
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
                        G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.SubBranch, dt.Rows[0]);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.Client)
                {
                   // The lookup asks for all account types; the ClientHelpAccountType filter is
                   // applied afterwards, to the first returned row only.
                   dt = DB.GetNSDLClientHelp(string.Empty,SearchKey, AccountType.All).ToDataTable<NSDLClientMasterHelp>();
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
                        // A mismatch below cancels silently, with no message and regardless of
                        // ShowErrorOnDatabaseValidation. Example: with ClientHelpAccountType set
                        // to GeneralLedger and the row's AccountType "CLIENT", the first check is
                        // skipped, the second cancels, and no help object is set. With All,
                        // neither check applies and the row is accepted.
                        string _AccountType = dt.Rows[0]["AccountType"].ToString();
                        bool accountTypeMatches = true;
                        if (ClientHelpAccountType == AccountType.Client || ClientHelpAccountType == AccountType.BankMaster ||
                             ClientHelpAccountType == AccountType.HoAccount)
                        {
                            // Client, BankMaster and HoAccount all accept the same three account
                            // strings.
                            if (!_AccountType.Equals("CLIENT") && !_AccountType.Equals("TM") && !_AccountType.Equals("CM"))
                            {
                                e.Cancel = true;
                                accountTypeMatches = false;
                            }
                        }
                        if (accountTypeMatches)
                        {
                            if (ClientHelpAccountType == AccountType.GeneralLedger && !_AccountType.Equals("GENERAL_LEDGER"))
                            {
                                e.Cancel = true;
                            }
                            else
                            {
                                G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.Client, dt.Rows[0]);
                            }
                        }
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.Region)
                {
                    dt = DB.GetNSDLRegionMasterHelp(string.Empty, SearchKey).ToDataTable<NSDLRegionMaster>();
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
                        G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.Region, dt.Rows[0]);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.RM)
                {
                    dt = DB.GetNSDLRMMasterHelp(string.Empty, SearchKey).ToDataTable<NSDLRMMasterHelp>();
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
                        G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.RM, dt.Rows[0]);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.ExpenseSlab)
                {
                    dt = DB.GetNSDLExpenditureSlabMasterHelp(string.Empty, SearchKey).ToDataTable<NSDLExpenditureSlabMaster>();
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
                        G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.ExpenseSlab, dt.Rows[0]);
                    }

                }
                else if (_HelpType == NSDLHelpTypeEnum.ExpenseCode)
                {
                    dt = DB.GetNSDLExpenseMasterHelp(string.Empty, SearchKey).ToDataTable<NSDLExpenseMasterHelp>();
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
                        G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.ExpenseCode, dt.Rows[0]);
                    }

                }
                else if (_HelpType == NSDLHelpTypeEnum.State)
                {
                    // State and country codes are matched by exact, case-sensitive equality
                    // against the in-memory G lists, not the database. Because input is
                    // upper-cased, a stored code with lower-case letters cannot match.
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
                        G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.State, dt.Rows[0]);
                    }

                }
                else if (_HelpType == NSDLHelpTypeEnum.Country)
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
                        G.SetNSDLHelpObject(this, Dravonix.Desktop.NSDLHelpTypeEnum.Country, dt.Rows[0]);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.NSDLCDSL)
                {
                    // NSDLCDSL returns before the common tail. The buffer is not updated, and
                    // HelpObject remains null from the clearing above.
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any exception in a lookup, including one raised inside G.SetNSDLHelpObject, is
                // logged, shown and treated as a rejected value.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
                e.Cancel = true;
            }

            // A cancelled validation clears the buffer and both help objects, so a later attempt
            // with the same text is looked up again rather than skipped.
            if (e.Cancel)
            {
                _BuffredValue = string.Empty;
                G.HelpObject = null;
                HelpObject = G.HelpObject;
                return;
            }
            // On success, including an unmatched key when errors are turned off, the key is
            // buffered and HelpObject takes whatever G.SetNSDLHelpObject left in G.HelpObject.
            _BuffredValue = SearchKey.ToOrionString();
            HelpObject = G.HelpObject;
        }
        /// <summary>
        /// Any button of the editor opens the help form. The sender is stored first because
        /// frm_FormClosing writes the chosen key into editor.
        /// </summary>
        void RepositoryHelpButtonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            
            try
            {
                editor = (ButtonEdit)sender;
                ShowHelp();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// F1 is the keyboard route to the same help form; other keys pass through unchanged.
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
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens the modal help form unless the item is read-only. The form is chosen in two steps:
        /// Client help gets the account-type form and other types get the help-type form. A
        /// non-empty MainBranch then replaces either one, so Client help with MainBranch set opens
        /// NSDLHelpForm(MainBranch, Client) without ClientHelpAccountType.
        /// </summary>
        void ShowHelp()
        {
            if (this.ReadOnly) return;
            NSDLHelpForm frm = null;
            if (_HelpType == Dravonix.Desktop.NSDLHelpTypeEnum.Client)
            {
                frm = new NSDLHelpForm(ClientHelpAccountType);
            }
            else
            {
                frm = new NSDLHelpForm(_HelpType);
            }
            if (!string.IsNullOrEmpty(MainBranch))
            {
                frm = new NSDLHelpForm(MainBranch, _HelpType);
            }
            // The handler is attached before ShowDialog, which blocks until the form closes, so
            // the editor value is already set when ShowHelp returns.
            frm.FormClosing += frm_FormClosing;
            frm.ShowDialog();

        }
        /// <summary>
        /// Runs on every close, whatever the reason, and copies the form's SearchKey into the last
        /// editor. HelpObject is updated only when that editor next raises Validating.
        /// </summary>
        void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (editor == null) return;
            editor.EditValue = ((NSDLHelpForm)sender).SearchKey;

        }
        /// <summary>
        /// Swallows the space key by replacing it with the null character, and upper-cases every
        /// other typed character.
        /// </summary>
        void HelpButtonEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            editor = (ButtonEdit)sender;
            if (e.KeyChar == (char)Keys.Space)
            {
                e.KeyChar = (char)0;
                return;
            }
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

       
    }
}
