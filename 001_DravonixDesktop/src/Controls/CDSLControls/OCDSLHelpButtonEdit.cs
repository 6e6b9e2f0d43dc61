/*
 * A DevExpress ButtonEdit for entering a CDSL master code, such as a DP, client, bank, ISIN,
 * branch or cycle, chosen by HelpType, which checks the code against the database when focus
 * leaves. On Validating it finds sibling controls by name on the same parent and looks the code up
 * through DB. It then passes the first row to G.SetCDSLHelpObject and, through GetHelpValue,
 * copies a name or description from HelpObject into the sibling TextEdit named by ControlName. The
 * edit button or F1 opens a modal CDSLHelpForm, and its closing handler copies G.HelpObject and
 * the chosen SearchKey back into this control. Sibling references are cached after the first
 * successful lookup, so the name properties must be set before the first validation. A failed
 * check sets e.Cancel, which keeps focus in the editor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.ComponentModel;
using Dravonix.Models.CDSL.Masters;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using Dravonix.Desktop.Repository;
using CDSLFamilyGroupMaster = Dravonix.Models.Masters.CDSLFamilyGroupMaster;
using CDSLBankMaster = Dravonix.Models.CDSL.Masters.CDSLBankMaster;
using CDSLDPMasterHelp = Dravonix.Models.CDSL.Masters.CDSLDPMasterHelp;
using CDSLExchangeMaster = Dravonix.Models.CDSL.Masters.CDSLExchangeMaster;
using CDSLExpenditureSlabMaster = Dravonix.Models.Masters.CDSLExpenditureSlabMaster;
using CDSLExpenseMasterHelp = Dravonix.Models.Masters.CDSLExpenseMasterHelp;
using CDSLRTAMaster = Dravonix.Models.CDSL.Masters.CDSLRTAMaster;
using CDSLSettlementMaster = Dravonix.Models.CDSL.Masters.CDSLSettlementMaster;
using CDSLClientMasterHelp = Dravonix.Models.Reports.Masters.CDSLClientMasterHelp;
using CDSLClientAOMasterHelp = Dravonix.Models.Reports.Masters.CDSLClientAOMasterHelp;
using CDSLISINMasterHelp = Dravonix.Models.CDSL.Masters.CDSLISINMasterHelp;
using CDSLInterestCycle = Dravonix.Models.Interest.CDSLInterestCycle;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// ToolboxItem(true) lets the Windows Forms designer offer this control in its toolbox, so a
    /// form can drop it in and set HelpType and the sibling control names as properties.
    /// </summary>
    [ToolboxItem(true)]
    public class OCDSLHelpButtonEdit : DevExpress.XtraEditors.ButtonEdit
    {
        /// <summary>
        /// OCDSLHelpButtonEdit control constructor
        /// </summary>
        public OCDSLHelpButtonEdit()
            : base()
        {
            // All four handlers are wired in the constructor, so every instance validates on leave
            // and opens help from the button or F1 without extra setup by the hosting form.
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(HelpButtonEdit_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(HelpButtonEdit_KeyDown);
            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(HelpButtonEdit_ButtonClick);
            this.Validating += new System.ComponentModel.CancelEventHandler(HelpButtonEdit_Validating);
            // Text is left-aligned, and CharacterCasing.Upper upper-cases the text; KeyPress below
            // also upper-cases each typed character.
            this.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.Properties.CharacterCasing = CharacterCasing.Upper;

        }

        /// <summary>
        /// Number of rows returned by the last Client, ClientAO or Branch lookup. Other help types
        /// leave it unchanged, so it can still hold a count from an earlier validation of another
        /// type.
        /// </summary>
        public int DataRowCountedElement = 0;
        /// <summary>
        /// Record for the current code. It is cleared at the start of every validation that gets
        /// past the blank and pattern checks, and it is replaced from G.HelpObject whenever the
        /// help form closes. GetHelpValue reads it to fill the description box.
        /// </summary>
        public object HelpObject = null;
        /// <summary>
        /// Last text that passed Validating, or empty after a cancelled validation. Blank input and
        /// a failed pattern check return before the update at the end of Validating, so in those
        /// cases it keeps its previous value.
        /// </summary>
        private string _BuffredValue = string.Empty;

        /// <summary>
        /// Defaults to ALL. Under ALL, the Client and ClientAO checks accept any AccountType found
        /// in the returned row, because neither filter condition in Validating matches.
        /// </summary>
        private AccountType _ClientHelpAccountType = AccountType.ALL;
        /// <summary>
        /// Selects which lookup Validating runs, which form ShowHelp opens and which field
        /// GetHelpValue copies. It defaults to CDSLDP.
        /// </summary>
        private CDSLHelpTypeEnum _HelpType = CDSLHelpTypeEnum.CDSLDP;

        /// <summary>
        /// Holds the name of a sibling control, not a branch code. Validating reads that sibling's
        /// text to filter SubBranch lookups.
        /// </summary>
        private string _MainBranchControlName = string.Empty;
        /// <summary>
        /// Name of the sibling TextEdit that receives the looked-up name or description.
        /// </summary>
        private string _ControlName = string.Empty;
        /// <summary>
        /// Name of a sibling OCDSLHelpButtonEdit that receives the client code. When it is empty,
        /// the lookup falls back to this control's own name.
        /// </summary>
        private string _AccountControlName = string.Empty;

        /// <summary>
        /// When false, a code with no matching row is accepted silently: no message is shown,
        /// nothing is cancelled and the description box is left as it is. The account type
        /// rejections for Client and ClientAO cancel whatever this says.
        /// </summary>
        private bool _ShowErrorOnDatabaseValidation = true;
        /// <summary>
        /// Backs PatternTest. When false, Validating skips G.PatternTesting for every help type.
        /// </summary>
        private bool _PatternTesting = true;

        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set to the TextEdit cast of _Rename on each validation. It is null when ControlName
        /// matches no sibling TextEdit; then no description is written, and GetHelpValue neither
        /// checks the record nor cancels.
        /// </summary>
        DevExpress.XtraEditors.TextEdit TextEditData;
        /// <summary>
        /// OCDSLHelpButtonEdit cast of _AccountRename. By default this is this control itself,
        /// because the fallback search matches this control's own name.
        /// </summary>
        OCDSLHelpButtonEdit HelpTextEditData;

        /// <summary>
        /// _ctrl, _Rename and _AccountRename cache sibling controls found by name. Once set they
        /// are not searched again, so renaming or replacing a sibling later has no effect on this
        /// instance.
        /// </summary>
        Control _ctrl;
        Control _Rename;
        Control _AccountRename;

        /// <summary>
        /// Account type filter for Client and ClientAO. Validating uses it to decide whether short
        /// client codes are padded and which row account types are rejected, and ShowHelp passes it
        /// to CDSLHelpForm.
        /// </summary>
        public AccountType ClientHelpAccountType
        {
            get
            {
                return _ClientHelpAccountType;
            }
            set
            {
                _ClientHelpAccountType = value;
            }
        }

        #region Validation
        /// <summary>
        /// HelpButtonEdit validation
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">CancelEventArgs e</param>
        /// <returns>未返回值</returns>  
        private void HelpButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region Business
            // Starts as the stored control name and is replaced by that sibling's text when the
            // sibling is a TextEdit.
            string MainBranchControlName;
            string strCode;
            #endregion

            #region Get Reference Control
            // Only direct children of Parent are searched, and the loop does not stop at the first
            // match, so if two siblings share a name the last one wins. This needs a Parent and
            // runs outside the try block below. If no match is found, the search is repeated on
            // the next validation.
            if (_Rename == null)
            {
                foreach (Control obj in base.Parent.Controls)
                {
                    if (obj.Name == this.ControlName)
                    {
                        _Rename = obj;
                    }
                }
            }
            // Without AccountControlName the search matches this control's own name. GetHelpValue
            // then writes the client code back into this editor.
            if (_AccountRename == null)
            {
                if (!Util.IsNullOrEmpty(this.AccountControlName))
                {
                    foreach (Control obj in base.Parent.Controls)
                    {
                        if (obj.Name == this.AccountControlName)
                        {
                            _AccountRename = obj;
                        }
                    }
                }
                else
                {
                    foreach (Control obj in base.Parent.Controls)
                    {
                        if (this.Name == obj.Name)
                        {
                            _AccountRename = obj;
                        }
                    }
                }
            }

            // The as casts give null when the found sibling is of another type, which turns off
            // the matching writes without any error.
            TextEditData = _Rename as TextEdit;
            HelpTextEditData = _AccountRename as OCDSLHelpButtonEdit;
            #endregion

            #region Check Blank Value
            // Blank input is accepted at once: the description box is cleared, HelpObject keeps
            // its old value and no lookup runs.
            if (Util.IsNullOrEmpty(this.EditValue))
            {
                if (TextEditData != null)
                    TextEditData.EditValue = string.Empty;
                return;
            }
            #endregion

            // The pattern check applies to every help type except these six; for those six the
            // text goes straight to the database lookup.
            if ((_HelpType != CDSLHelpTypeEnum.CDSLBank)
                && (_HelpType != CDSLHelpTypeEnum.CDSLDP)
                && (_HelpType != CDSLHelpTypeEnum.BankIFSC)
                && (_HelpType != CDSLHelpTypeEnum.ISIN)
                && (_HelpType != CDSLHelpTypeEnum.CDSLRTA)
                && (_HelpType != CDSLHelpTypeEnum.ExpenseSlab))
            {
                // A failed pattern check shows a message and cancels, without touching the
                // description box or _BuffredValue.
                if (_PatternTesting && !G.PatternTesting(Util.ToOrionString(this.EditValue)))
                {
                    OrionMessageBox.Show("Can't Have Special and Small Character's");
                    e.Cancel = true;
                    return;
                }
            }
            // Both the shared G.HelpObject and this control's HelpObject are cleared before the
            // lookup, so a code that fails leaves no record from an earlier value behind.
            G.HelpObject = null;
            this.HelpObject = null;
            MainBranchControlName = _MainBranchControlName;
            // EditValue was checked as non-empty above, so ToString has a value to convert.
            strCode = this.EditValue.ToString();

            try
            {
                #region CDSL Help

                #region Find Control
                // The branch sibling is searched only when a name is set and nothing is cached
                // yet.
                if (_ctrl == null && !Util.IsNullOrEmpty(_MainBranchControlName))
                {
                    foreach (Control obj in base.Parent.Controls)
                    {
                        if (obj.Name == _MainBranchControlName)
                        {
                            _ctrl = obj;
                        }
                    }
                }
                // If the sibling is not a TextEdit, or none was found, MainBranchControlName keeps
                // the control name itself, and that string is what the SubBranch lookup receives.
                DevExpress.XtraEditors.TextEdit txt = _ctrl as DevExpress.XtraEditors.TextEdit;
                if (txt != null)
                {
                    MainBranchControlName = Util.ToOrionString(txt.EditValue);

                }
                #endregion

                // Starts as an empty table. For a CLIENT filter, a code longer than eight
                // characters is not queried by either length branch, so it leaves zero rows and is
                // reported as invalid.
                DataTable objDT = new DataTable();
                var apiService = new Dravonix.Desktop.API.ApiService();
                // Each branch below queries DB with the typed code as the second argument and
                // converts the result with Util.ToDataTable. An empty result is rejected;
                // otherwise the first row goes to G.SetCDSLHelpObject, and for most types
                // GetHelpValue then fills the description box. When several rows match, only the
                // first is used.
                if (_HelpType == CDSLHelpTypeEnum.CDSLDP)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLDPHelp(string.Empty, strCode));
                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid CDSL DP ID.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // This control is passed along with the row, and GetHelpValue then reads
                        // this.HelpObject. If that is not the record type GetHelpValue expects for
                        // the help type, it shows a message and cancels.
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.CDSLDP, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.CDSLDP, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.Client)
                {
                    // Short codes are padded only when ClientHelpAccountType is CLIENT. Example:
                    // typing 123 first queries 123; if no row comes back, the code becomes
                    // 00000123 and is queried again. An eight-character code is queried once, as
                    // typed.
                    if (ClientHelpAccountType == AccountType.CLIENT)
                    {
                        if (strCode.Length.Equals(8))
                        {
                            // The lookups always pass AccountType.ALL; the account type filter is
                            // applied afterwards by comparing the row's AccountType column.
                            objDT = Util.ToDataTable(DB.GetCDSLClientHelp(string.Empty, strCode, AccountType.ALL));
                        }
                        if (strCode.Length < 8)
                        {
                            objDT = Util.ToDataTable(DB.GetCDSLClientHelp(string.Empty, strCode, AccountType.ALL));
                            if (objDT.Rows.Count.Equals(0) || objDT == null)
                            {
                                strCode = strCode.PadLeft(8, '0');
                                objDT = Util.ToDataTable(DB.GetCDSLClientHelp(string.Empty, strCode, AccountType.ALL));
                            }
                        }

                    }
                    else
                    {
                        // Every filter other than CLIENT queries the code exactly as typed, with
                        // no padding.
                        objDT = Util.ToDataTable(DB.GetCDSLClientHelp(string.Empty, strCode, AccountType.ALL));
                    }

                    // Recorded before the empty check, so it is zero for a code with no match.
                    DataRowCountedElement = Convert.ToInt32(objDT.Rows.Count);

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Client Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // The AccountType column is compared as text with the enum member names.
                        // For example, a row holding CM passes when ClientHelpAccountType is
                        // CLIENT, TM or CM.
                        string str = objDT.Rows[0]["AccountType"].ToString();
                        // A CLIENT, TM or CM filter accepts a row of any of those three types and
                        // rejects anything else, such as a GENERAL_LEDGER row.
                        if ((ClientHelpAccountType == AccountType.CLIENT
                              || ClientHelpAccountType == AccountType.TM
                              || ClientHelpAccountType == AccountType.CM)
                            && (
                                (!str.Equals(AccountType.CLIENT.ToString())) &&
                                (!str.Equals(AccountType.TM.ToString())) &&
                                (!str.Equals(AccountType.CM.ToString()))))
                        {
                            // Rejection clears the description box and the typed code and cancels
                            // without any message, whatever ShowErrorOnDatabaseValidation says.
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            this.EditValue = null;
                            e.Cancel = true;
                        }
                        else if ((ClientHelpAccountType == AccountType.GENERAL_LEDGER) && (!str.Equals(AccountType.GENERAL_LEDGER.ToString())))
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            this.EditValue = null;
                            e.Cancel = true;
                        }
                        else
                        {
                            // On acceptance, GetHelpValue also writes the record's ClientCode into
                            // the account control. When that control is this editor, the stored
                            // code replaces what was typed, such as the padded form of a short
                            // code.
                            G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.Client, objDT.Rows[0]);
                            GetHelpValue(CDSLHelpTypeEnum.Client, e);
                        }
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.ClientAO)
                {
                    // ClientAO never pads the code; it applies the same account type filtering as
                    // Client to the row from GetCDSLClientAOHelp.
                    objDT = Util.ToDataTable(DB.GetCDSLClientAOHelp(string.Empty, strCode, AccountType.ALL));

                    DataRowCountedElement = Convert.ToInt32(objDT.Rows.Count);

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Client Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        string str = objDT.Rows[0]["AccountType"].ToString();
                        if ((ClientHelpAccountType == AccountType.CLIENT
                              || ClientHelpAccountType == AccountType.TM
                              || ClientHelpAccountType == AccountType.CM)
                            && (
                                (!str.Equals(AccountType.CLIENT.ToString())) &&
                                (!str.Equals(AccountType.TM.ToString())) &&
                                (!str.Equals(AccountType.CM.ToString()))))
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            this.EditValue = null;
                            e.Cancel = true;
                        }
                        else if ((ClientHelpAccountType == AccountType.GENERAL_LEDGER) && (!str.Equals(AccountType.GENERAL_LEDGER.ToString())))
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            this.EditValue = null;
                            e.Cancel = true;
                        }
                        else
                        {
                            G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.ClientAO, objDT.Rows[0]);
                            GetHelpValue(CDSLHelpTypeEnum.ClientAO, e);
                        }
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.CDSLBank)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLBank(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid CDSL Bank Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // Bank, RTA, Settlement and Exchange only store the row. No GetHelpValue
                        // call follows, so the description box is not filled for these types.
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.CDSLBank, objDT.Rows[0]);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.ISIN)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLISINHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid CDSL Unique Code.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {

                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.ISIN, objDT.Rows[0]);
                        // For ISIN the description box receives the record's FullName.
                        GetHelpValue(CDSLHelpTypeEnum.ISIN, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.CDSLRTA)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLRTAHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid CDSL RTA ID.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // RTA stores the row without calling GetHelpValue.
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.CDSLRTA, objDT.Rows[0]);
                    }

                }
                else if (_HelpType == CDSLHelpTypeEnum.Zone)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLZoneMasterHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Zone Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.Zone, objDT.Rows[0]);
                        // Zone goes through GetHelpValue, which expects a ZoneMaster record.
                        GetHelpValue(CDSLHelpTypeEnum.Zone, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.CDSLSettlement)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLSettlementHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid CDSL Settlement ID.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.CDSLSettlement, objDT.Rows[0]);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.CDSLExchange)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLExchangeHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid CDSL Exchange ID.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.CDSLExchange, objDT.Rows[0]);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.Branch)
                {
                    // Branch records the row count before the empty check, as Client and ClientAO
                    // do.
                    objDT = Util.ToDataTable(DB.GetCDSLBranchHelp(string.Empty, strCode)); DataRowCountedElement = objDT.Rows.Count;

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;
                            OrionMessageBox.Show("Invalid Branch Code");
                            e.Cancel = true;
                        }

                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.Branch, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.Branch, e);
                    }

                }
                else if (_HelpType == CDSLHelpTypeEnum.SubBranch)
                {
                    // SubBranch is the only lookup filtered by the main branch value resolved
                    // above. An empty branch value is passed on as is.
                    objDT = Util.ToDataTable(DB.GetCDSLSubBranchHelp(MainBranchControlName, strCode, string.Empty));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Sub Branch Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.SubBranch, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.SubBranch, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.RM)
                {
                    // RM, Region, ExpenseCode, ExpenseSlab and FamilyGroup below follow the common
                    // pattern, each with its own message and record type.
                    objDT = Util.ToDataTable(DB.GetCDSLRMMasterHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid RM Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.RM, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.RM, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.Region)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLRegionMasterHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Region Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.Region, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.Region, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.ExpenseCode)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLExpenseMasterHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Expenditure Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.ExpenseCode, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.ExpenseCode, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.ExpenseSlab)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLExpenditureSlabMasterHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Expenditure ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.ExpenseSlab, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.ExpenseSlab, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.FamilyGroup)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLFamilygroupHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Family Group Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.FamilyGroup, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.FamilyGroup, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.BillCycle)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLBillCycleHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Cycle Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.BillCycle, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.BillCycle, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.IntroBillCycle)
                {
                    objDT = Util.ToDataTable(DB.GetCDSLIntroCycleHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Cycle Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.IntroBillCycle, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.IntroBillCycle, e);
                    }
                }
                else if (_HelpType == CDSLHelpTypeEnum.InterestCycle)
                {
                    // Interest cycles are validated the same way; GetHelpValue writes the cycle
                    // number, not a name, into the description box.
                    objDT = Util.ToDataTable(DB.GetCDSLInterestCycleHelp(string.Empty, strCode));

                    if ((objDT == null) || (objDT.Rows.Count <= 0))
                    {
                        if (this.ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                                TextEditData.EditValue = string.Empty;

                            OrionMessageBox.Show("Invalid Cycle Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetCDSLHelpObject(this, CDSLHelpTypeEnum.InterestCycle, objDT.Rows[0]);
                        GetHelpValue(CDSLHelpTypeEnum.InterestCycle, e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure from a lookup or from GetHelpValue is logged and shown, but e.Cancel
                // is not set here. The value is therefore accepted unless a branch cancelled
                // before the exception.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }

            #region Confirm Vaidation
            // Runs after both the success and failure paths of the try block, so _BuffredValue
            // reflects the outcome of any lookup that got this far.
            if (e.Cancel == true)
            {
                _BuffredValue = string.Empty;
            }
            else
            {
                _BuffredValue = Util.ToOrionString(this.EditValue);
            }
            #endregion
        }
        #endregion

        #region Business Help
        /// <summary>
        /// The edit button and F1 both open the same help dialog.
        /// </summary>
        void HelpButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowHelp();
        }

        void HelpButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 is handled in KeyDown because it produces no character for KeyPress.
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp();
            }
        }
        #endregion

        void ShowHelp()
        {
            try
            {
                #region Check ReadOnly
                // A read-only editor never opens the dialog, so its code cannot be changed through
                // help.
                if (this.ReadOnly)
                {
                    return;
                }
                #endregion

                CDSLHelpForm Frm = null;

                #region CDSL Help
                // Client passes the account type so the list can be filtered, ClientAO passes it
                // with its help type, and SubBranch passes the main branch control name with
                // HelpType. The other types pass only the type, which is also what the final else
                // does for any type not listed.
                if (_HelpType == CDSLHelpTypeEnum.CDSLDP)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.CDSLDP);
                }
                else if (_HelpType == CDSLHelpTypeEnum.ISIN)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.ISIN);
                }
                else if (_HelpType == CDSLHelpTypeEnum.CDSLBank)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.CDSLBank);
                }
                else if (_HelpType == CDSLHelpTypeEnum.CDSLRTA)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.CDSLRTA);
                }
                else if (_HelpType == CDSLHelpTypeEnum.CDSLExchange)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.CDSLExchange);
                }
                else if (_HelpType == CDSLHelpTypeEnum.CDSLSettlement)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.CDSLSettlement);
                }
                else if (_HelpType == CDSLHelpTypeEnum.Client)
                {
                    Frm = new CDSLHelpForm(this.ClientHelpAccountType);
                }
                else if (_HelpType == CDSLHelpTypeEnum.ClientAO)
                {
                    Frm = new CDSLHelpForm(this.ClientHelpAccountType, CDSLHelpTypeEnum.ClientAO);
                }
                else if (_HelpType == CDSLHelpTypeEnum.Branch)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.Branch);
                }
                else if (_HelpType == CDSLHelpTypeEnum.SubBranch)
                {
                    // The name of the branch control is passed here, not its current value as
                    // Validating uses.
                    Frm = new CDSLHelpForm(this._MainBranchControlName, this.HelpType);
                }
                else if (_HelpType == CDSLHelpTypeEnum.RM)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.RM);
                }
                else if (_HelpType == CDSLHelpTypeEnum.Region)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.Region);
                }
                else if (_HelpType == CDSLHelpTypeEnum.ExpenseCode)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.ExpenseCode);
                }
                else if (_HelpType == CDSLHelpTypeEnum.ExpenseSlab)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.ExpenseSlab);
                }
                else if (_HelpType == CDSLHelpTypeEnum.FamilyGroup)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.FamilyGroup);
                }
                else if (_HelpType == CDSLHelpTypeEnum.Zone)
                {
                    Frm = new CDSLHelpForm(CDSLHelpTypeEnum.Zone);
                }
                else
                {
                    Frm = new CDSLHelpForm(_HelpType);
                }
                #endregion

                // The closing handler is attached before the modal ShowDialog call, so the chosen
                // key is copied back before ShowDialog returns.
                Frm.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frm_FormClosing);
                Frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // HelpObject is taken from G.HelpObject even when no key was picked, so closing the
            // dialog without a choice still replaces the record with whatever G holds.
            this.HelpObject = G.HelpObject;

            // The sender is cast to CDSLHelpForm, which is the only form type ShowHelp attaches
            // this handler to.
            string str = (sender as CDSLHelpForm).SearchKey;
            // An empty SearchKey leaves the typed text untouched. A non-empty one replaces it, and
            // Validating checks the new value on the next focus change.
            if (!string.IsNullOrEmpty(str))
            {
                this.EditValue = str;
            }
        }

        void HelpButtonEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // A typed space is replaced with the null character so that no space is entered. Every
            // other character is upper-cased, matching CharacterCasing.Upper from the constructor.
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
            }
            else
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }
        /// <summary>
        /// A new HelpType takes effect on the next validation and the next dialog; the cached
        /// sibling controls are kept.
        /// </summary>
        public CDSLHelpTypeEnum HelpType
        {
            get
            {
                return _HelpType;
            }
            set
            {
                _HelpType = value;
            }
        }

        /// <summary>
        /// Read only until a validation finds a match, because the result is then cached in
        /// _Rename.
        /// </summary>
        public string ControlName
        {
            get
            {
                return _ControlName;
            }
            set
            {
                _ControlName = value;
            }
        }

        /// <summary>
        /// Read only until a validation finds a match, because the result is then cached in
        /// _AccountRename.
        /// </summary>
        public string AccountControlName
        {
            get
            {
                return _AccountControlName;
            }
            set
            {
                _AccountControlName = value;
            }
        }

        /// <summary>
        /// Holds a control name, not a branch code. Validating reads that control's text, while
        /// ShowHelp passes the name itself.
        /// </summary>
        public string MainBranchControlName
        {
            get
            {
                return _MainBranchControlName;
            }
            set
            {
                _MainBranchControlName = value;
            }
        }

        /// <summary>
        /// When false, database misses pass silently; see the field.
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
        /// Public name for _PatternTesting. Set it to false to let text that fails G.PatternTesting
        /// reach the lookup.
        /// </summary>
        public bool PatternTest
        {
            get
            {
                return _PatternTesting;
            }
            set
            {
                _PatternTesting = value;
            }
        }

        /// <summary>
        /// Copies a display field from HelpObject into the description TextEdit for the given help
        /// type. Each branch acts only when a description box was found; without one, nothing is
        /// checked and nothing is cancelled. If HelpObject is not the record type expected for the
        /// type, a message is shown and e.Cancel is set. The IntroBillCycle, InterestCycle and Zone
        /// branches test the control's own HelpType rather than the help argument. Help types with
        /// no branch return with no effect.
        /// </summary>
        public void GetHelpValue(CDSLHelpTypeEnum help, CancelEventArgs e)
        {
            // For Client, the record's ClientCode goes to the account control and ClientName goes
            // to the description box. HelpTextEditData is this editor unless AccountControlName
            // names another one.
            if (help == CDSLHelpTypeEnum.Client)
            {
                if (TextEditData != null)
                {

                    CDSLClientMasterHelp Obj = HelpObject as CDSLClientMasterHelp;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }

                    if (Obj != null)
                        HelpTextEditData.EditValue = Obj.ClientCode;

                    TextEditData.EditValue = Obj.ClientName;
                }
            }
            else if (help == CDSLHelpTypeEnum.ISIN)
            {
                if (TextEditData != null)
                {
                    CDSLISINMasterHelp Obj = HelpObject as CDSLISINMasterHelp;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }

                    TextEditData.EditValue = Obj.FullName;
                }
            }
            else if (help == CDSLHelpTypeEnum.ClientAO)
            {
                if (TextEditData != null)
                {

                    CDSLClientAOMasterHelp Obj = HelpObject as CDSLClientAOMasterHelp;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }

                    TextEditData.EditValue = Obj.ClientName;
                }
            }
            else if (help == CDSLHelpTypeEnum.CDSLDP)
            {
                // For a DP the description box receives the record's FirstName.
                if (TextEditData != null)
                {
                    CDSLDPMasterHelp Obj = HelpObject as CDSLDPMasterHelp;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }

                    TextEditData.EditValue = Obj.FirstName;
                }
            }
            else if (help == CDSLHelpTypeEnum.FamilyGroup)
            {
                // For FamilyGroup the description box receives FamilyGroupName.
                if (TextEditData != null)
                {
                    CDSLFamilyGroupMaster Obj = HelpObject as CDSLFamilyGroupMaster;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }

                    TextEditData.EditValue = Obj.FamilyGroupName;
                }
            }

            else if (help == CDSLHelpTypeEnum.ExpenseSlab)
            {

                // For ExpenseSlab the description box receives the slab's Description.
                if (TextEditData != null)
                {

                    CDSLExpenditureSlabMaster Obj = HelpObject as CDSLExpenditureSlabMaster;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }

                    TextEditData.EditValue = Obj.Description;
                }
            }
            else if (help == CDSLHelpTypeEnum.ExpenseCode)
            {
                // For ExpenseCode the description box receives ExpenseName.
                if (TextEditData != null)
                {

                    CDSLExpenseMasterHelp Obj = HelpObject as CDSLExpenseMasterHelp;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }

                    TextEditData.EditValue = Obj.ExpenseName;
                }
            }
            else if (help == CDSLHelpTypeEnum.Region)
            {
                // For Region the description box receives RegionName.
                if (TextEditData != null)
                {
                    CDSLRegionMaster Obj = HelpObject as CDSLRegionMaster;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = Obj.RegionName;
                }
            }
            else if (help == CDSLHelpTypeEnum.RM)
            {
                // For RM the description box receives RMName.
                if (TextEditData != null)
                {
                    CDSLRMMasterHelp Obj = HelpObject as CDSLRMMasterHelp;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = Obj.RMName;
                }
            }
            else if (help == CDSLHelpTypeEnum.Branch)
            {
                if (TextEditData != null)
                {

                    // Branch records are read as CDSLBranchMaster and supply BranchName.
                    CDSLBranchMaster Obj = HelpObject as CDSLBranchMaster;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Branch Code");
                        e.Cancel = true;
                        return;
                    }

                    TextEditData.EditValue = Obj.BranchName;
                }
            }
            else if (help == CDSLHelpTypeEnum.SubBranch)
            {
                if (TextEditData != null)
                {

                    // SubBranch records are also read as CDSLBranchMaster, so a sub branch shows
                    // its BranchName.
                    CDSLBranchMaster Obj = HelpObject as CDSLBranchMaster;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Sub Branch Code");
                        e.Cancel = true;
                        return;
                    }

                    TextEditData.EditValue = Obj.BranchName;
                }
            }
            else if (this._HelpType == CDSLHelpTypeEnum.IntroBillCycle)
            {
                if (TextEditData != null)
                {
                    // IntroBillCycle expects a CDSLBillingCycle and writes its CycleNo, not a
                    // name, into the description box.
                    CDSLBillingCycle Obj = HelpObject as CDSLBillingCycle;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = Obj.CycleNo;
                }
            }
            else if (this._HelpType == CDSLHelpTypeEnum.InterestCycle)
            {
                if (TextEditData != null)
                {
                    // InterestCycle expects a CDSLInterestCycle and writes its CycleNo into the
                    // description box.
                    CDSLInterestCycle Obj = HelpObject as CDSLInterestCycle;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = Obj.CycleNo;
                }
            }
            else if (this._HelpType == CDSLHelpTypeEnum.Zone)
            {
                if (TextEditData != null)
                {
                    // Zone expects a ZoneMaster and writes ZoneName into the description box.
                    ZoneMaster Obj = HelpObject as ZoneMaster;
                    if (Obj == null)
                    {
                        OrionMessageBox.Show("Invalid Zone Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = Obj.ZoneName;
                }
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Releases the unmanaged resources used by the control and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, because managed
            // objects must not be touched from a finalizer. The base class then releases the
            // editor itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OCDSLHelpButtonEdit
            // 
            this.Name = "OCDSLHelpButtonEdit";
            this.Size = new System.Drawing.Size(1074, 509);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
