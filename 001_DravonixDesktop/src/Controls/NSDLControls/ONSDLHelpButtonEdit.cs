/*
 * A DevExpress ButtonEdit for entering an NSDL master code in upper case. When the box validates,
 * it looks the code up in the database, and it can also open a modal picker form. HelpType chooses
 * both the Validating lookup and the picker form that ShowHelp builds. Sibling controls, found by
 * name in the parent, can supply a branch code and receive the matched record's name. On a match,
 * G.SetNSDLHelpObject is called before GetHelpValue reads the instance HelpObject, and that order
 * must be kept. The picker reports back in FormClosing, which copies G.HelpObject and writes the
 * chosen key into EditValue; the lookup itself runs at the next validation.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Data;
using Dravonix.Utility;
using Dravonix.Models;
using Dravonix.Models.Masters;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Reports.Masters;
using Dravonix.Models.NSDL;
using Dravonix.Models.Interest;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Shown in the designer toolbox. All of its behaviour is wired in the constructor, so a form
    /// only sets HelpType and the sibling control names as properties.
    /// </summary>
    [ToolboxItem(true)]
    public class ONSDLHelpButtonEdit : ButtonEdit
    {
        /// <summary>
        /// Set to the number of rows returned by the latest Client, ClientAO or Branch lookup. A
        /// lookup of any other help type leaves the previous count in place.
        /// </summary>
        public int DataRowCountedElement = 0;
        /// <summary>
        /// Reset to null at the start of each validation and replaced by G.HelpObject when the
        /// picker form closes. GetHelpValue casts it to the record type of the current help type to
        /// read the display name.
        /// </summary>
        public object HelpObject = null;
        /// <summary>
        /// The last value that passed validation. It is reset to empty when validation cancels. It
        /// is left unchanged by the early returns for an empty value, a failed pattern check or a
        /// rejected client account type.
        /// </summary>
        private string _BuffredValue = string.Empty;
        /// <summary>
        /// The sibling TextEdit named by ControlName, recast from _Rename on every validation. The
        /// looked-up name is written here, and it is cleared on empty input or a failed lookup.
        /// With no such sibling, every write to it is skipped.
        /// </summary>
        private TextEdit TextEditData;
        /// <summary>
        /// Recast from _AccountRename on every validation.
        /// </summary>
        private ONSDLHelpButtonEdit HelpTextEditData;
        /// <summary>
        /// Cached sibling named by MainBranchControlName. Once found it is kept, so later changes
        /// to that property do not re-resolve it.
        /// </summary>
        private Control _ctrl;
        /// <summary>
        /// Cached sibling named by ControlName. The search only runs while this is null, so a
        /// missing sibling is searched for again on every validation.
        /// </summary>
        private Control _Rename;
        /// <summary>
        /// Cached sibling named by AccountControlName, or the control sharing this control's own
        /// Name when AccountControlName is empty.
        /// </summary>
        private Control _AccountRename;

        #region "Public Property"

        /// <summary>
        /// Account type filter for client lookups. It is passed to the picker form for Client and
        /// ClientAO. Validating uses it to reject client records whose AccountType column does not
        /// suit it; None applies no filter there.
        /// </summary>
        private AccountType _ClientHelpAccountType = AccountType.None;
        public AccountType ClientHelpAccountType
        {
            get { return _ClientHelpAccountType; }
            set { _ClientHelpAccountType = value; }
        }

        /// <summary>
        /// The default, NSDLDP, is in the list of types that skip the pattern check.
        /// </summary>
        private NSDLHelpTypeEnum _HelpType = NSDLHelpTypeEnum.NSDLDP;
        /// <summary>
        /// Either the name of a sibling TextEdit holding the main branch code or, when no such
        /// sibling TextEdit exists, a branch code used as is for the SubBranch lookup.
        /// </summary>
        private string _MainBranchControlName = string.Empty;
        private string _ControlName = string.Empty;
        /// <summary>
        /// When false, a code that finds no row is accepted: no message, no cancel, and the linked
        /// name box is not cleared.
        /// </summary>
        private bool _ShowErrorOnDatabaseValidation = true;
        private string _AccountControlName = string.Empty;
        /// <summary>
        /// Backs PatternTest. It only matters for help types outside the exempt list in Validating.
        /// </summary>
        private bool _PatternTesting = true;

        #endregion

        /// <summary>
        /// Wires all four handlers here, so every instance validates and opens help without extra
        /// setup by the form. Text is right aligned and CharacterCasing forces upper case; KeyPress
        /// upper-cases typed keys and replaces spaces as well.
        /// </summary>
        public ONSDLHelpButtonEdit()
            : base()
        {
            this.KeyPress += new KeyPressEventHandler(HelpButtonEdit_KeyPress);
            this.KeyDown += new KeyEventHandler(HelpButtonEdit_KeyDown);
            this.ButtonClick += new ButtonPressedEventHandler(HelpButtonEdit_ButtonClick);
            this.Validating += new CancelEventHandler(HelpButtonEdit_Validating);
            this.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Properties.CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// Runs in this order: resolve the siblings, clear and exit on empty input, run the pattern
        /// check, reset the help objects, work out the branch code, run the one lookup that matches
        /// _HelpType, then record the outcome in _BuffredValue. Setting e.Cancel keeps focus in the
        /// box until the value is fixed or emptied.
        /// </summary>
        private void HelpButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            // Only direct children of Parent are searched, so a target inside a nested panel or
            // group is never found. The loop does not stop at the first match, so with duplicate
            // names the last one wins.
            if (_Rename == null)
            {
                foreach (Control ctrl in this.Parent.Controls)
                {
                    if (ctrl.Name == this.ControlName)
                    {
                        _Rename = ctrl;
                    }
                }
            }

            if (_AccountRename == null)
            {
                // A separate control can be named for the account; otherwise the fallback below is
                // used.
                if (!Util.IsNullOrEmpty(this.AccountControlName))
                {
                    foreach (Control ctrl in this.Parent.Controls)
                    {
                        if (ctrl.Name == this.AccountControlName)
                        {
                            _AccountRename = ctrl;
                        }
                    }
                }
                else
                {
                    // With no AccountControlName, matching this control's own Name normally finds
                    // this control itself.
                    foreach (Control ctrl in this.Parent.Controls)
                    {
                        if (this.Name == ctrl.Name)
                        {
                            _AccountRename = ctrl;
                        }
                    }
                }
            }

            // A sibling that exists but is not a TextEdit leaves TextEditData null, so the name
            // box writes below are skipped.
            TextEditData = _Rename as TextEdit;
            HelpTextEditData = _AccountRename as ONSDLHelpButtonEdit;

            // An empty value is accepted at once. The linked name box is cleared, and
            // _BuffredValue and both help objects are left untouched.
            if (Util.IsNullOrEmpty(this.EditValue))
            {
                if (TextEditData != null)
                {
                    TextEditData.EditValue = string.Empty;
                }
                return;
            }

            #region "TypeWise Exceptionals"

            // Types in this list skip the character pattern check, so their codes can pass through
            // to the lookup unchanged. With PatternTest on, every other type must satisfy
            // G.PatternTesting before the database is queried. A failure cancels with a message
            // and leaves _BuffredValue untouched, because the return comes before the buffering
            // at the end.
            if (_HelpType != NSDLHelpTypeEnum.NSDLACA &&
                _HelpType != NSDLHelpTypeEnum.NSDLCA &&
                _HelpType != NSDLHelpTypeEnum.ExpenseSlab &&
                _HelpType != NSDLHelpTypeEnum.BrokerageSlab &&
                 _HelpType != NSDLHelpTypeEnum.NSDLCCCalander &&
                 _HelpType != NSDLHelpTypeEnum.NSDLDP &&
                 _HelpType != NSDLHelpTypeEnum.NSDLHolding &&
                 _HelpType != NSDLHelpTypeEnum.ISIN &&
                 _HelpType != NSDLHelpTypeEnum.NSDLTransaction &&
                _HelpType != NSDLHelpTypeEnum.BankIFSC &&

                 _PatternTesting && !G.PatternTesting(Util.ToOrionString(this.EditValue)))
            {
                OrionMessageBox.Show("Can't Have Special and Small Character's");
                e.Cancel = true;
                return;
            }


            #endregion

            // Both the shared and the per-control help objects are cleared before any lookup. A
            // record left over from an earlier value therefore cannot reach GetHelpValue.
            G.HelpObject = null;
            HelpObject = null;
            // By default the branch used for SubBranch is the MainBranchControlName string itself.
            // When it names a sibling TextEdit, that box's value replaces it (empty when the box
            // is empty).
            string branchCode = _MainBranchControlName;
            // The case of Code comes from CharacterCasing and the KeyPress handler; the lookups
            // get it unchanged.
            string Code = this.EditValue.ToString();

            try
            {
                // The branch sibling is searched only while _ctrl is null. If the name matches no
                // control, or matches one that is not a TextEdit, branchCode keeps the literal
                // MainBranchControlName.
                if (_ctrl == null && !Util.IsNullOrEmpty(_MainBranchControlName))
                {
                    foreach (Control ctrl in this.Parent.Controls)
                    {
                        if (ctrl.Name == _MainBranchControlName)
                        {
                            _ctrl = ctrl;
                        }
                    }
                }
                TextEdit mainBranchControl = _ctrl as TextEdit;
                if (mainBranchControl != null)
                {
                    // An empty branch box gives an empty branchCode, not the literal name.
                    branchCode = Util.ToOrionString(mainBranchControl.EditValue);
                }

                DataTable dt = new DataTable();
                var api = new API.ApiService();

                #region "TypeWise data Fetch"

                // Each branch follows one pattern. It runs the database help query with Code and
                // converts the result list to a DataTable. With no rows it rejects, subject to
                // _ShowErrorOnDatabaseValidation; with a match it passes the first row to
                // G.SetNSDLHelpObject, even when several rows match. The ACA, CA, CC calendar and
                // settlement branches stop there and do not fill the linked name box. NSDLHolding,
                // NSDLTransaction and BankIFSC have no branch, so they are accepted without any
                // lookup.
                if (_HelpType == NSDLHelpTypeEnum.NSDLACA)
                {
                    dt = Util.ToDataTable<NSDLACAMaster>(DB.GetNSDLACAHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid NSDL ACA ID.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // No GetHelpValue call for ACA, so any linked name box keeps its old text
                        // after a successful lookup.
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.NSDLACA, dt.Rows[0]);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.NSDLCA)
                {
                    dt = Util.ToDataTable<NSDLCAMaster>(DB.GetNSDLCAHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid NSDL CS ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.NSDLCA, dt.Rows[0]);
                    }
                }

                else if (_HelpType == NSDLHelpTypeEnum.NSDLCCCalander)
                {
                    dt = Util.ToDataTable<NSDLCCCalendar>(DB.GetNSDLCCCalanderHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid NSDL CC Calander ID.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.NSDLCCCalander, dt.Rows[0]);
                    }
                }

                else if (_HelpType == NSDLHelpTypeEnum.NSDLDP)
                {

                    dt = Util.ToDataTable<NSDLDPMasterHelp>(DB.GetNSDLDPHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid NSDL DP ID.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.NSDLDP, dt.Rows[0]);
                        // GetHelpValue reads this.HelpObject, which was set to null above, so it
                        // depends on G.SetNSDLHelpObject having filled it. If it is still null,
                        // GetHelpValue shows a message and cancels even though a row was found.
                        GetHelpValue(NSDLHelpTypeEnum.NSDLDP, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.ISIN)
                {
                    // ISIN codes skip the pattern check above, so they reach this query exactly as
                    // typed and upper-cased.
                    dt = Util.ToDataTable<NSDLISINMasterHelp>(DB.GetNSDLISINHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid NSDL ISIN No.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.ISIN, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.ISIN, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.NSDLSettlement)
                {
                    // Settlement, unlike DP and ISIN, still passes through the pattern check when
                    // PatternTest is on.
                    dt = Util.ToDataTable<NSDLSettlementMaster>(DB.GetNSDLSettlementHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid NSDL settlement ID.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.NSDLSettlement, dt.Rows[0]);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.Zone)
                {
                    // The Zone lookup feeds GetHelpValue, whose Zone branch tests the _HelpType
                    // field.
                    dt = Util.ToDataTable<ZoneMaster>(DB.GetNSDLZoneMasterHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Zone Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.Zone, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.Zone, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.Client)
                {
                    // The query is made with AccountType.None, so the database call applies no
                    // account filter. The ClientHelpAccountType rule is applied below, to the
                    // first row only.
                    dt = Util.ToDataTable<NSDLClientMasterHelp>(DB.GetNSDLClientHelp(string.Empty, Code, AccountType.None));
                    // The count is taken before the empty check, so a lookup with no rows records
                    // 0.
                    DataRowCountedElement = Convert.ToInt32(dt.Rows.Count);
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Client Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // The AccountType column decides whether the client fits the configured
                        // filter, compared case-sensitively. For example, a row with AccountType
                        // GENERAL_LEDGER is rejected when ClientHelpAccountType is Sales but
                        // passes when it is Expenditure.
                        string accountType = dt.Rows[0]["AccountType"].ToString();

                        // A rejection here clears both this box and the linked name and cancels
                        // without any message. It ignores _ShowErrorOnDatabaseValidation and
                        // returns before _BuffredValue is updated, so the value from the last
                        // success stays buffered.
                        if (ClientHelpAccountType == AccountType.POA || ClientHelpAccountType == AccountType.Sales || ClientHelpAccountType == AccountType.Purchase)
                        {
                            if (!(accountType.Equals("CLIENT") || accountType.Equals("TM") || accountType.Equals("CM")))
                            {
                                if (TextEditData != null)
                                {
                                    TextEditData.EditValue = string.Empty;
                                }
                                this.EditValue = null;
                                e.Cancel = true;
                                return;
                            }
                        }

                        // Expenditure accepts only GENERAL_LEDGER. ClientHelpAccountType values
                        // other than POA, Sales, Purchase and Expenditure skip both checks.
                        if (ClientHelpAccountType == AccountType.Expenditure)
                        {
                            if (!(accountType.Equals("GENERAL_LEDGER")))
                            {
                                if (TextEditData != null)
                                {
                                    TextEditData.EditValue = string.Empty;
                                }
                                this.EditValue = null;
                                e.Cancel = true;
                                return;
                            }
                        }

                        // Reached only when the first row passed the account type rule configured
                        // for this box.
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.Client, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.Client, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.ClientAO)
                {
                    // ClientAO uses its own query and record type, but keeps the same row count
                    // and the same account type rules as Client.
                    dt = Util.ToDataTable<NSDLClientAOMasterHelp>(DB.GetNSDLClientAOHelp(string.Empty, Code, AccountType.None));
                    DataRowCountedElement = Convert.ToInt32(dt.Rows.Count);
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Client Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        string accountType = dt.Rows[0]["AccountType"].ToString();

                        if (ClientHelpAccountType == AccountType.POA || ClientHelpAccountType == AccountType.Sales || ClientHelpAccountType == AccountType.Purchase)
                        {
                            if (!(accountType.Equals("CLIENT") || accountType.Equals("TM") || accountType.Equals("CM")))
                            {
                                if (TextEditData != null)
                                {
                                    TextEditData.EditValue = string.Empty;
                                }
                                this.EditValue = null;
                                e.Cancel = true;
                                return;
                            }
                        }

                        if (ClientHelpAccountType == AccountType.Expenditure)
                        {
                            if (!(accountType.Equals("GENERAL_LEDGER")))
                            {
                                if (TextEditData != null)
                                {
                                    TextEditData.EditValue = string.Empty;
                                }
                                this.EditValue = null;
                                e.Cancel = true;
                                return;
                            }
                        }

                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.ClientAO, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.ClientAO, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.Branch)
                {
                    // Branch ignores branchCode. Only the SubBranch lookup uses it.
                    dt = Util.ToDataTable<NSDLBranchMaster>(DB.GetNSDLBranchHelp(string.Empty, Code));
                    DataRowCountedElement = Convert.ToInt32(dt.Rows.Count);
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Branch Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.Branch, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.Branch, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.SubBranch)
                {
                    // SubBranch is the only lookup that passes branchCode, taken from the sibling
                    // box or from the literal MainBranchControlName. The third argument is always
                    // an empty string.
                    dt = Util.ToDataTable<NSDLBranchMaster>(DB.GetNSDLSubBranchHelp(branchCode, Code, Convert.ToString(string.Empty)));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Sub Branch Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.SubBranch, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.SubBranch, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.RM)
                {
                    dt = Util.ToDataTable<NSDLRMMasterHelp>(DB.GetNSDLRMMasterHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid NSDL RM Master Detail");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.RM, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.RM, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.Region)
                {
                    dt = Util.ToDataTable<NSDLRegionMaster>(DB.GetNSDLRegionMasterHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid NSDL Region Master Detail");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.Region, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.Region, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.ExpenseCode)
                {
                    // ExpenseCode is not exempt from the pattern check, whereas ExpenseSlab below
                    // is.
                    dt = Util.ToDataTable<NSDLExpenseMasterHelp>(DB.GetNSDLExpenseMasterHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Expenditure Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.ExpenseCode, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.ExpenseCode, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.ExpenseSlab)
                {
                    dt = Util.ToDataTable<NSDLExpenditureSlabMaster>(DB.GetNSDLExpenditureSlabMasterHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Expenditure ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.ExpenseSlab, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.ExpenseSlab, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.FamilyGroup)
                {
                    dt = Util.ToDataTable<NSDLFamilyGroupMaster>(DB.GetNSDLFamilygroupHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Family Group Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.FamilyGroup, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.FamilyGroup, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.BankMaster)
                {
                    dt = Util.ToDataTable<NSDLBankMaster>(DB.GetNSDLBankMasterHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Bank Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.BankMaster, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.BankMaster, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.BillCycle)
                {
                    // BillCycle and IntroBillCycle both map their results into
                    // NSDLBillingCycleHelp, but from different queries.
                    dt = Util.ToDataTable<NSDLBillingCycleHelp>(DB.GetNSDLBillCycleHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Bank Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.BillCycle, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.BillCycle, e);
                    }
                }

                else if (_HelpType == NSDLHelpTypeEnum.IntroBillCycle)
                {
                    dt = Util.ToDataTable<NSDLBillingCycleHelp>(DB.GetNSDLIntroCycleHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Cycle Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.IntroBillCycle, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.IntroBillCycle, e);
                    }
                }
                else if (_HelpType == NSDLHelpTypeEnum.InterestCycle)
                {
                    // The Interest cycle record found here is what GetHelpValue's InterestCycle
                    // branch reads CycleNo from.
                    dt = Util.ToDataTable<NSDLInterestCycle>(DB.GetNSDLInterestCycleHelp(string.Empty, Code));
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (_ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Cycle Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.InterestCycle, dt.Rows[0]);
                        GetHelpValue(NSDLHelpTypeEnum.InterestCycle, e);
                    }
                }


                #endregion
            }

            catch (Exception ex)
            {
                // A lookup that throws is logged and the error is shown, but e.Cancel is not set.
                // Unless a branch already cancelled, the value is accepted and buffered below.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }

            // Reached by every path except the early returns, including after the catch. The
            // buffer holds only values that got through the lookup without a cancel.
            if (e.Cancel)
            {
                _BuffredValue = string.Empty;
            }
            else
            {
                _BuffredValue = Util.ToOrionString(this.EditValue);
            }
        }

        /// <summary>
        /// The button and the F1 key both go through ShowHelp, so both obey the ReadOnly guard
        /// there.
        /// </summary>
        private void HelpButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ShowHelp();
        }

        private void HelpButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp();
            }
        }

        /// <summary>
        /// Builds the picker form for _HelpType and shows it modally; nothing happens while the box
        /// is ReadOnly. The result is applied only by frm_FormClosing, which is attached before
        /// ShowDialog so that it runs as the dialog closes. Exceptions from building or showing the
        /// form are logged and shown.
        /// </summary>
        private void ShowHelp()
        {
            try
            {
                if (ReadOnly)
                {
                    return;
                }

                NSDLHelpForm frm = null;
                #region "TypeWise Form open"

                if (_HelpType == NSDLHelpTypeEnum.NSDLACA)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.NSDLACA);
                }
                else if (_HelpType == NSDLHelpTypeEnum.NSDLCA)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.NSDLCA);
                }
                else if (_HelpType == NSDLHelpTypeEnum.NSDLCCCalander)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.NSDLCCCalander);
                }
                else if (_HelpType == NSDLHelpTypeEnum.NSDLDP)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.NSDLDP);
                }
                else if (_HelpType == NSDLHelpTypeEnum.NSDLHolding)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.NSDLHolding);
                }
                else if (_HelpType == NSDLHelpTypeEnum.ISIN)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.ISIN);
                }
                else if (_HelpType == NSDLHelpTypeEnum.NSDLTransaction)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.NSDLTransaction);
                }
                else if (_HelpType == NSDLHelpTypeEnum.NSDLSettlement)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.NSDLSettlement);
                }
                else if (_HelpType == NSDLHelpTypeEnum.Client)
                {
                    // Client uses the constructor that takes only the account type. ClientAO
                    // passes the account type and its help type, so both pickers receive the same
                    // ClientHelpAccountType that Validating checks.
                    frm = new NSDLHelpForm(ClientHelpAccountType);
                }
                else if (_HelpType == NSDLHelpTypeEnum.ClientAO)
                {
                    frm = new NSDLHelpForm(ClientHelpAccountType, NSDLHelpTypeEnum.ClientAO);
                }
                else if (_HelpType == NSDLHelpTypeEnum.Branch)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.Branch);
                }
                else if (_HelpType == NSDLHelpTypeEnum.SubBranch)
                {
                    // The SubBranch picker receives MainBranchControlName itself, not the value of
                    // the sibling box that Validating reads for branchCode.
                    frm = new NSDLHelpForm(_MainBranchControlName, _HelpType);
                }
                else if (_HelpType == NSDLHelpTypeEnum.RM)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.RM);
                }
                else if (_HelpType == NSDLHelpTypeEnum.Region)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.Region);
                }
                else if (_HelpType == NSDLHelpTypeEnum.ExpenseCode)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.ExpenseCode);
                }
                else if (_HelpType == NSDLHelpTypeEnum.ExpenseSlab)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.ExpenseSlab);
                }
                else if (_HelpType == NSDLHelpTypeEnum.FamilyGroup)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.FamilyGroup);
                }
                else if (_HelpType == NSDLHelpTypeEnum.Zone)
                {
                    frm = new NSDLHelpForm(NSDLHelpTypeEnum.Zone);
                }
                else
                {
                    // Every type without its own branch above, such as BankMaster, BillCycle,
                    // IntroBillCycle, InterestCycle and BankIFSC, gets the constructor that takes
                    // only the help type.
                    frm = new NSDLHelpForm(_HelpType);
                }

                #endregion

                frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
                // Blocks until the picker closes, so the FormClosing handler has run by the time
                // ShowHelp returns.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs as the picker closes, whichever way it is closed. The picked record arrives through
        /// the shared G.HelpObject and the key through SearchKey. An empty SearchKey leaves the
        /// text unchanged, though HelpObject is still overwritten. Setting EditValue does not run
        /// the Validating lookup; that happens when focus next leaves the box.
        /// </summary>
        void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            HelpObject = G.HelpObject;
            string UserEditValue = (sender as NSDLHelpForm).SearchKey;
            if (!string.IsNullOrEmpty(UserEditValue))
            {
                this.EditValue = UserEditValue;
            }
        }

        /// <summary>
        /// A typed space is replaced by the null character rather than inserted. Every other key is
        /// upper-cased, matching CharacterCasing.Upper and the upper-case codes that the lookups
        /// receive.
        /// </summary>
        private void HelpButtonEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
            }
            else
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
        }

        #region "public Propart"

        /// <summary>
        /// Chooses both the Validating lookup and the picker form. Set it before the control
        /// validates or opens help.
        /// </summary>
        public NSDLHelpTypeEnum HelpType
        {
            get { return _HelpType; }
            set { _HelpType = value; }
        }

        /// <summary>
        /// Name of the sibling TextEdit that shows the looked-up name. It is read only while
        /// _Rename is still null, so a change after a sibling has been found has no effect.
        /// </summary>
        public string ControlName
        {
            get { return _ControlName; }
            set { _ControlName = value; }
        }

        /// <summary>
        /// Used to find the branch sibling only while _ctrl is unresolved. It is still read
        /// directly on every use, as the literal branch code fallback and as the value passed to
        /// the SubBranch picker.
        /// </summary>
        public string MainBranchControlName
        {
            get { return _MainBranchControlName; }
            set { _MainBranchControlName = value; }
        }

        /// <summary>
        /// Read only while _AccountRename is null. When empty, the sibling search matches this
        /// control's own Name instead.
        /// </summary>
        public string AccountControlName
        {
            get { return _AccountControlName; }
            set { _AccountControlName = value; }
        }

        /// <summary>
        /// Applies only to the no-rows case of each lookup. The client account type rejection and
        /// the failed casts in GetHelpValue ignore it.
        /// </summary>
        public bool ShowErrorOnDatabaseValidation
        {
            get
            {
                return _ShowErrorOnDatabaseValidation;
            }
            set
            {
                _ShowErrorOnDatabaseValidation = value;
            }
        }

        /// <summary>
        /// When false, G.PatternTesting is never called, whatever the help type.
        /// </summary>
        public bool PatternTest
        {
            get { return _PatternTesting; }
            set { _PatternTesting = value; }
        }

        #endregion

        /// <summary>
        /// Copies the display name from the record in HelpObject into the linked TextEdit; with no
        /// linked TextEdit, nothing is written or checked. If HelpObject is not of the record type
        /// expected for the branch, it shows a message and cancels e. The first seven checks are
        /// separate ifs and the rest form an else-if chain starting at RM. The last three branches
        /// test the _HelpType field rather than help, so they follow the control's configured type
        /// whatever help is passed.
        /// </summary>
        public void GetHelpValue(NSDLHelpTypeEnum help, CancelEventArgs e)
        {
            if (help == NSDLHelpTypeEnum.Client && TextEditData != null)
            {
                // The as cast yields null both when nothing was stored and when a record of
                // another type was stored, so both cases cancel.
                var obj = HelpObject as NSDLClientMasterHelp;
                if (obj == null)
                {
                    OrionMessageBox.Show("Invalid Client Code");
                    e.Cancel = true;
                    return;
                }
                TextEditData.EditValue = obj.ClientName;
            }

            if (help == NSDLHelpTypeEnum.ClientAO && TextEditData != null)
            {
                var obj = HelpObject as NSDLClientAOMasterHelp;
                if (obj == null)
                {
                    OrionMessageBox.Show("Invalid Client Code");
                    e.Cancel = true;
                    return;
                }
                TextEditData.EditValue = obj.ClientName;
            }
            if (help == NSDLHelpTypeEnum.BankMaster && TextEditData != null)
            {
                var obj = HelpObject as NSDLBankMaster;
                if (obj == null)
                {
                    OrionMessageBox.Show("Invalid Client Code");
                    e.Cancel = true;
                    return;
                }
                TextEditData.EditValue = obj.BankName;
            }
            if (help == NSDLHelpTypeEnum.FamilyGroup && TextEditData != null)
            {
                var obj = HelpObject as NSDLFamilyGroupMaster;
                if (obj == null)
                {
                    OrionMessageBox.Show("Invalid Client Code");
                    e.Cancel = true;
                    return;
                }
                TextEditData.EditValue = obj.FamilyGroupName;
            }
            if (help == NSDLHelpTypeEnum.ExpenseSlab && TextEditData != null)
            {
                var obj = HelpObject as NSDLExpenditureSlabMaster;
                if (obj == null)
                {
                    OrionMessageBox.Show("Invalid Client Code");
                    e.Cancel = true;
                    return;
                }
                TextEditData.EditValue = obj.Description;
            }
            if (help == NSDLHelpTypeEnum.ExpenseCode && TextEditData != null)
            {
                var obj = HelpObject as NSDLExpenseMasterHelp;
                if (obj == null)
                {
                    OrionMessageBox.Show("Invalid Client Code");
                    e.Cancel = true;
                    return;
                }
                TextEditData.EditValue = obj.ExpenseName;
            }
            if (help == NSDLHelpTypeEnum.Region && TextEditData != null)
            {
                var obj = HelpObject as NSDLRegionMaster;
                if (obj == null)
                {
                    OrionMessageBox.Show("Invalid Client Code");
                    e.Cancel = true;
                    return;
                }
                TextEditData.EditValue = obj.RegionName;
            }
            // Start of the else-if chain; a help value matching one of the separate ifs above
            // still falls through these tests.
            if (help == NSDLHelpTypeEnum.RM)
            {
                if (TextEditData != null)
                {
                    var obj = HelpObject as NSDLRMMasterHelp;
                    if (obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = obj.RMName;
                }
            }
            else if (help == NSDLHelpTypeEnum.Branch)
            {
                if (TextEditData != null)
                {
                    var obj = HelpObject as NSDLBranchMaster;
                    if (obj == null)
                    {
                        OrionMessageBox.Show("Invalid Branch Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = obj.BranchName;
                }
            }

            else if (help == NSDLHelpTypeEnum.SubBranch)
            {
                if (TextEditData != null)
                {
                    var obj = HelpObject as NSDLBranchMaster;
                    if (obj == null)
                    {
                        OrionMessageBox.Show("Invalid Sub Branch Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = obj.BranchName;
                }
            }
            else if (help == NSDLHelpTypeEnum.NSDLDP)
            {
                if (TextEditData != null)
                {
                    var obj = HelpObject as NSDLDPMasterHelp;
                    if (obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = obj.Name;
                }
            }

            else if (help == NSDLHelpTypeEnum.ISIN)
            {
                if (TextEditData != null)
                {
                    var obj = HelpObject as NSDLISINMasterHelp;
                    if (obj == null)
                    {
                        OrionMessageBox.Show("Invalid ISIN Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = obj.CompanyName;
                }
            }

            else if (help == NSDLHelpTypeEnum.BillCycle)
            {
                // BillCycle only checks the record type and writes nothing to the linked box.
                if (TextEditData != null)
                {
                    var obj = HelpObject as NSDLBillingCycleHelp;
                    if (obj == null)
                    {
                        OrionMessageBox.Show("Invalid Billing Cycle Code");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            else if (_HelpType == NSDLHelpTypeEnum.IntroBillCycle)
            {
                // From here on, the branches compare _HelpType instead of the help argument.
                if (TextEditData != null)
                {
                    // Writes CycleNo, the cycle identifier, rather than a name.
                    var obj = HelpObject as NSDLBillingCycle;
                    if (obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = obj.CycleNo;
                }
            }

            else if (_HelpType == NSDLHelpTypeEnum.InterestCycle)
            {
                if (TextEditData != null)
                {
                    var obj = HelpObject as NSDLInterestCycle;
                    if (obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = obj.CycleNo;
                }
            }

            else if (_HelpType == NSDLHelpTypeEnum.Zone && TextEditData != null)
            {
                // Unlike the two branches above, this one folds the TextEditData check into its
                // condition, with the same effect.
                var obj = HelpObject as ZoneMaster;
                if (obj == null)
                {
                    OrionMessageBox.Show("Invalid Zone Code");
                    e.Cancel = true;
                    return;
                }
                TextEditData.EditValue = obj.ZoneName;
            }
        }

        /// <summary>
        /// Releases the components container when disposing and when it exists, then lets
        /// ButtonEdit release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stays null unless InitializeComponent runs; Dispose checks for null before releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the empty container that Dispose releases; no components are added to it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

        }
    }
}
