/*
 * Extends the DevExpress ButtonEdit into a code-entry box that checks a typed code against a
 * lookup chosen by HelpType and shows the matching description in a sibling text box. There are
 * two paths in. Validating runs the lookup for whatever was typed. The button or F1 opens a modal
 * HelpForm, and its closing handler writes the chosen code back and tabs away, which normally
 * sends the value through Validating again. Sibling controls are found by exact name among the
 * parent's direct children and cached in fields. Context properties such as Segment, Exchange,
 * TradeDate and ClientHelpAccountType must be set before validation or help so that the lookups
 * and the dialog can filter by them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Financial;
using Dravonix.Models.Interest;
using Dravonix.Models.KYC;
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
    /// <summary>
    /// Help Button
    /// </summary> 

    [ToolboxItem(true)]
    public class HelpButtonEdit : DevExpress.XtraEditors.ButtonEdit
    {
        /// <summary>
        /// Holds the last value that passed validation. The end of HelpButtonEdit_Validating sets
        /// it to the edit value when the event was not cancelled and empties it when it was. An
        /// empty entry returns before that step, so clearing the box leaves the earlier accepted
        /// value here.
        /// </summary>
        string _BuffredValue = string.Empty;
        /// <summary>
        /// Default account type for the client checks. With this value neither of the row-type
        /// rules in the Client and BG branches of Validating applies, so any row the lookup finds
        /// is accepted. The same value is handed to HelpForm when Client or BG help is opened.
        /// </summary>
        AccountType _ClientHelpAccountType = AccountType.FO_PARTY_CLIENT__MARGIN__CLIENT__INTRADAY_FUND_TRANSFER;
        /// <summary>
        /// Expenditure type used to narrow the ExpenseSlab lookup and passed to the help form for
        /// the ExpenseSlab, BrokerageSlab and BrokerageTypeSlab types. It stays empty unless the
        /// ExpenditureType property is set.
        /// </summary>
        string _ExpenditureType = string.Empty;
        /// <summary>
        /// Segment filter shared by the BrokerageSlab, BrokerageTypeSlab, ExpenseSlab, ExpenseCode,
        /// Symbol and ContractMaster lookups and by the matching help-form constructors. A change
        /// made after a code was accepted only takes effect on the next validation.
        /// </summary>
        string _Segment = string.Empty;
        /// <summary>
        /// Exchange filter, read only by the ContractMaster and Settlement lookups and by their
        /// help forms.
        /// </summary>
        string _Exchange = string.Empty;
        /// <summary>
        /// Settlement type, passed together with Exchange and TradeDate in both the Settlement
        /// lookup and the Settlement help form.
        /// </summary>
        string _SettlementType = string.Empty;
        /// <summary>
        /// Nullable trade date, passed unchanged to the ContractMaster and Settlement lookups and
        /// help forms, so a null reaches them when no date was set.
        /// </summary>
        DateTime? _TradeDate;
        /// <summary>
        /// Names of sibling controls, compared by exact Name against the parent's direct children.
        /// The main-branch box scopes SubBranch lookups, the product box scopes
        /// ProductScripCodeHelp and the advance product box scopes ADVInterestCycle.
        /// </summary>
        string _MainBranchControlName = string.Empty;
        string _ProductCodeControlName = string.Empty;
        string _ADVProductCodeControlName = string.Empty;
        /// <summary>
        /// The selected help type decides the lookup in Validating, the HelpForm constructor in
        /// ShowHelp and the display field in GetHelpValue. In this class it is written only through
        /// the HelpType setter, which also adjusts MaxLength.
        /// </summary>
        private HelpTypeEnum _HelpType;
        /// <summary>
        /// Read in both Validating and ShowHelp. When it holds a TextEdit, its text replaces the
        /// main-branch scope in Validating, and ShowHelp rebuilds the help form around that text.
        /// </summary>
        private Control _ctrl;
        /// <summary>
        /// Cached sibling that shows the description. It is resolved on the first validation that
        /// finds it and is then kept, so a later rename or replacement of that sibling is not
        /// picked up.
        /// </summary>
        Control _Rename;
        /// <summary>
        /// Cached sibling boxes for the main branch, product code and advance product code.
        /// Validating fills them in the same scan as _Rename. ShowHelp scans the parent again each
        /// time for the one its help type needs.
        /// </summary>
        Control _MainBranchName;
        Control _ProductCodeName;
        Control _ADVProductCodeName;
        /// <summary>
        /// Row count of the last Branch, Client, ClientUCCModification, BuyBackMaster or BG lookup:
        /// 0 means not found and 1 or more means found. The other types leave whatever count was
        /// stored before.
        /// </summary>
        public int DataRowCountedElement;
        /// <summary>
        /// Result object read by GetHelpValue and refreshed from G.HelpObject when the help dialog
        /// closes. Validating clears it before each lookup.
        /// </summary>
        public object HelpObject;
        /// <summary>
        /// The _Rename sibling viewed as a TextEdit. It is recomputed at the start of every
        /// validation, and GetHelpValue writes descriptions only through it, so while it is null
        /// every GetHelpValue branch does nothing at all, including its type check.
        /// </summary>
        DevExpress.XtraEditors.TextEdit TextEditData;
        /// <summary>
        /// Typed views of the cached siblings, assigned just before their EditValue is cast to
        /// string. A sibling holding a non-string value makes that cast throw, and the surrounding
        /// catch logs the exception and shows it.
        /// </summary>
        HelpButtonEdit MainBranchData;
        HelpButtonEdit ProductCodeData;
        LookUpEdit ADVProductCodeData;
        string _ControlName = string.Empty;
        /// <summary>
        /// When true, a lookup that finds no row clears the description box, shows a message and
        /// cancels. When false, such an entry is kept with no message. It does not affect the
        /// pattern check, the settlement length check or the client account-type rules.
        /// </summary>
        bool _ShowErrorOnDatabaseValidation = true;
        /// <summary>
        /// Starts true, so the pattern check runs for every type outside the exempt list until
        /// PatternTest is set to false.
        /// </summary>
        bool _PatternTesting = true;
        /// <summary>
        /// Wires the four handlers in the constructor, so every instance validates when it loses
        /// focus and opens help from F1 or the button. The editor upper-cases text and KeyPress
        /// also upper-cases each key, so typed codes reach the lookups in upper case.
        /// </summary>
        public HelpButtonEdit()
        {
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(HelpButtonEdit_KeyPress);
            this.KeyDown += new KeyEventHandler(HelpButtonEdit_KeyDown);
            ButtonClick += new ButtonPressedEventHandler(HelpButtonEdit_ButtonClick);
            Validating += new CancelEventHandler(HelpButtonEdit_Validating);
            this.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;            
        }                       
        /// <summary>
        /// Used in two places: the row-type rules applied after a Client or BG lookup in
        /// Validating, and the account type handed to HelpForm for those two types. The Validating
        /// queries pass a fixed account type, so this value filters only after a row comes back.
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
        public string ExpenditureType
        {
            get
            {
                return _ExpenditureType;
            }
            set
            {
                _ExpenditureType = value;
            }
        }
        public string Segment
        {
            get
            {
                return _Segment;
            }
            set
            {
                _Segment = value;
            }
        }
        public string Exchange
        {
            get
            {
                return _Exchange;
            }
            set
            {
                _Exchange = value;
            }
        }
        public DateTime? TradeDate
        {
            get
            {
                return _TradeDate;
            }
            set
            {
                _TradeDate = value;
            }
        }
        public string SettlementType
        {
            get
            {
                return _SettlementType;
            }
            set
            {
                _SettlementType = value;
            }
        }        
        /// <summary>
        /// Checks the typed code in a fixed order: locate the sibling boxes, accept an empty value,
        /// apply the pattern check, gather branch or product scopes from siblings, then run the
        /// single lookup branch that matches _HelpType. A found row goes to G.SetHelpObject
        /// together with this control and, for most types, on to GetHelpValue, which fills the
        /// description. A missing row cancels the event so focus stays here. Exceptions are logged
        /// and shown but do not cancel on their own.
        /// </summary>
        private void HelpButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The sibling scan runs only while _Rename is still null. If ControlName matches
            // nothing, _Rename stays null and the scan repeats on every validation, refreshing the
            // branch and product caches each time.
            if (_Rename == null)
            {                
                // Only direct children of the parent are searched, so a sibling placed inside a
                // nested panel or group box is never matched by name.
                foreach (Control ctrl in this.Parent.Controls)
                {
                    if (ctrl.Name == ControlName)
                    {
                        // If several children share the name, the last one in the collection wins
                        // because the loop keeps overwriting the field.
                        _Rename = ctrl;
                    }
                    // The main-branch and product boxes are located only in this same pass. They
                    // are therefore not refreshed here once _Rename has been found.
                    if (ctrl.Name == MainBranchControlName)
                    {
                        _MainBranchName = ctrl;
                    }
                    if (ctrl.Name == ProductCodeControlName)
                    {
                        _ProductCodeName = ctrl;
                    }
                    if (ctrl.Name == ADVProductCodeControlName)
                    {
                        _ADVProductCodeName = ctrl;
                    }
                }
            }
            // Recomputed on every pass. A sibling that is not a TextEdit, or no sibling at all,
            // leaves this null and turns off every description update below.
            TextEditData = _Rename as DevExpress.XtraEditors.TextEdit;
            // An empty entry counts as valid. The description box is cleared and the method
            // returns without cancelling and before _BuffredValue is touched.
            if (Util.IsNullOrEmpty(EditValue))
            {
                if (TextEditData != null)
                {
                    TextEditData.EditValue = string.Empty;
                }
                return;
            }            
            // The types listed here skip the character-pattern check and go straight to their
            // lookup. With PatternTest on, every other type is rejected with a message and stays
            // focused when the pattern test fails.
            if (_HelpType != HelpTypeEnum.ExpenseSlab && _HelpType != HelpTypeEnum.BrokerageSlab && _HelpType != HelpTypeEnum.BrokerageTypeSlab && _HelpType != HelpTypeEnum.ExpenseCode && _HelpType != HelpTypeEnum.ContractMaster && _HelpType != HelpTypeEnum.FamilyGroup && _HelpType != HelpTypeEnum.FinancialGroup && _HelpType != HelpTypeEnum.BankIFSC && _HelpType != HelpTypeEnum.BuyBackMaster && _HelpType != HelpTypeEnum.MSMSlab && _HelpType != HelpTypeEnum.ScSLABDetail && _HelpType != HelpTypeEnum.ScSLABMaster && _HelpType != HelpTypeEnum.RefSlabMaster && _HelpType != HelpTypeEnum.RefSlabDetail && _HelpType != HelpTypeEnum.CustomCharges && _HelpType != HelpTypeEnum.ProductID && _HelpType != HelpTypeEnum.ALShortSlab && _HelpType != HelpTypeEnum.AdvanceBrokSlab)
            {
                if (_PatternTesting && !G.PatternTesting(this.EditValue.ToOrionString()))
                {
                    OrionMessageBox.Show("Can't Have Special and Small Character's");
                    e.Cancel = true;
                    return;
                }
            }            
            // A FinancialGroup value is the level path composed in frm_FormClosing, not a code, so
            // validation stops after the empty check and runs no lookup.
            if (_HelpType == HelpTypeEnum.FinancialGroup)
            {
                return;
            }
            // Both the shared object and this control's HelpObject are cleared before any lookup,
            // so a result from an earlier entry is not left over for GetHelpValue to read for this
            // one.
            G.HelpObject = null;
            HelpObject = null;
            // The scope values start as the configured sibling names and are replaced further down
            // by the siblings' current values when their help type applies. SearchKey is the edit
            // value as text.
            string MainBranch = _MainBranchControlName;
            string ProductCode = _ProductCodeControlName;
            string ADVProductCode = _ADVProductCodeControlName;            
            string SearchKey = this.EditValue.ToString();
            try
            {
                // A TextEdit in _ctrl overrides the main-branch scope with its text. Calling
                // ToString on its EditValue needs that value to be non-null, and any exception
                // here lands in the catch below.
                DevExpress.XtraEditors.TextEdit textEdit = _ctrl as DevExpress.XtraEditors.TextEdit;
                if (textEdit != null)
                {
                    MainBranch = textEdit.EditValue.ToString();
                }
                // For SubBranch, the main-branch sibling's value scopes the query. An empty entry
                // has already returned above, so the check on this control's own value always
                // passes here and only the sibling's presence matters.
                if (_HelpType == HelpTypeEnum.SubBranch)
                {
                    if (!Util.IsNullOrEmpty(_MainBranchName))
                    {
                        // The 'as' cast gives null when the sibling is not a HelpButtonEdit. The
                        // next check then skips the override, and MainBranch keeps its starting
                        // string.
                        MainBranchData = _MainBranchName as Dravonix.Desktop.Controls.HelpButtonEdit;
                        if (!Util.IsNullOrEmpty(this.EditValue) && !Util.IsNullOrEmpty(MainBranchData))
                        {
                            MainBranch = (string)MainBranchData.EditValue;
                        }
                    }
                }
                if (_HelpType == HelpTypeEnum.ProductScripCodeHelp)
                {
                    if (!Util.IsNullOrEmpty(_ProductCodeName))
                    {
                        // This is the same pattern for product scrip codes. ProductCode becomes
                        // the product sibling's value, which later scopes GetProductScripHelp.
                        ProductCodeData = _ProductCodeName as Dravonix.Desktop.Controls.HelpButtonEdit;
                        if (!Util.IsNullOrEmpty(this.EditValue) && !Util.IsNullOrEmpty(ProductCodeData))
                        {
                            ProductCode = (string)ProductCodeData.EditValue;
                        }
                    }
                }
                if (_HelpType == HelpTypeEnum.ADVInterestCycle)
                {
                    if (!Util.IsNullOrEmpty(_ADVProductCodeName))
                    {
                        // For ADVInterestCycle the product code comes from a LookUpEdit, and its
                        // EditValue is cast straight to string. The lookup's value member
                        // therefore has to be a string for this path to reach the query.
                        ADVProductCodeData = _ADVProductCodeName as DevExpress.XtraEditors.LookUpEdit;
                        if (!Util.IsNullOrEmpty(this.EditValue) && !Util.IsNullOrEmpty(ADVProductCodeData))
                        {
                            ADVProductCode = (string)ADVProductCodeData.EditValue;
                        }
                    }
                }
                // Each branch below replaces this table with its own result converted through
                // ToDataTable. A null table or one with no rows counts as not found.
                DataTable dataTable = new DataTable();
                ApiService apiService = new ApiService();
                if (_HelpType == HelpTypeEnum.SCRIP)
                {
                    // Pattern shared by most branches. SearchKey is looked up; when no row comes
                    // back, the description is cleared, a message is shown and the event is
                    // cancelled if ShowErrorOnDatabaseValidation is true, or the entry is accepted
                    // silently if it is false. Example: with default settings, a code that returns
                    // no row empties the description box, shows "Invalid Scrip Code" and keeps
                    // focus. When a row does come back, Rows[0] is published and GetHelpValue
                    // writes the scrip name.
                    dataTable = DB.GetScripHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Scrip Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // Only the first row is used. When the lookup returns several matches the
                        // rest are ignored, so the description comes from whichever row the query
                        // orders first.
                        G.SetHelpObject(this, HelpTypeEnum.SCRIP, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.SCRIP, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.BankMaster)
                {                    
                    // Unscoped lookups like this one pass an empty first argument and the search
                    // key second. The Scrip, Depository, ISIN, Branch and most master branches use
                    // the same call shape.
                    dataTable = DB.GetBankMasterHelp(String.Empty, SearchKey).ToDataTable();                    
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        G.SetHelpObject(this, HelpTypeEnum.BankMaster, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.BankMaster, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.FinancialGroup)
                {                    
                    
                }
                else if (_HelpType == HelpTypeEnum.Depository)
                {
                    // Depository codes follow the shared pattern. GetHelpValue then expects a
                    // DepositoryMaster and shows its Name.
                    dataTable = DB.GetDepositoryHelp(String.Empty, SearchKey).ToDataTable();                    
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid DP Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Depository, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.Depository, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ISIN)
                {
                    // ISIN lookups are described through a ScripMaster cast in GetHelpValue, so
                    // the description box shows the scrip name for an ISIN.
                    dataTable = DB.GetISINHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid ISIN Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ISIN, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.ISIN, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Branch)
                {
                    dataTable = DB.GetBranchHelp(String.Empty, SearchKey).ToDataTable();
                    // The count is stored before the empty check, so a caller can read 0 after a
                    // miss even when ShowErrorOnDatabaseValidation is false and nothing else
                    // signals the miss.
                    DataRowCountedElement = dataTable.Rows.Count;
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        G.SetHelpObject(this, HelpTypeEnum.Branch, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.Branch, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.SubBranch)
                {
                    // The sub-branch query is scoped by MainBranch as resolved above, so the same
                    // sub-branch code can be found under one main branch and rejected under
                    // another.
                    dataTable = DB.GetSubBranchHelp(MainBranch, String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        G.SetHelpObject(this, HelpTypeEnum.SubBranch, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.SubBranch, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Client)
                {
                    // The query always asks with the fixed client account type, not
                    // ClientHelpAccountType. Filtering by the configured type happens on the
                    // returned row below.
                    dataTable = DB.GetClientHelp(String.Empty, SearchKey, AccountType.FO_PARTY_CLIENT__MARGIN__CLIENT__INTRADAY_FUND_TRANSFER).ToDataTable();
                    // Row count recorded before the empty check, as in the Branch branch.
                    DataRowCountedElement = Convert.ToInt32(dataTable.Rows.Count);
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        // The row's AccountType column decides acceptance. Reading it by name
                        // requires the converted table to carry a column called AccountType.
                        string accountType = dataTable.Rows[0]["AccountType"].ToString();

                        // Rule for the three brokerage and margin account types. The found row
                        // must be of type CLIENT, TM or CM. Example: with ClientHelpAccountType
                        // set to one of these three, a row typed GENERAL_LEDGER is rejected here.
                        if (ClientHelpAccountType == AccountType.FO__SHARE_BROKERAGE__FUTURE_OPTION__BROKERAGE || ClientHelpAccountType == AccountType.BROKER_AB__MARGIN_AC_INTRADAY__BROKER_MARGIN || ClientHelpAccountType == AccountType.AP__TRADING_BROKERAGE_AC__CASH__BROKER_INTRADAY)
                        {
                            if (!accountType.Equals("CLIENT") && !accountType.Equals("TM") && !accountType.Equals("CM"))
                            {
                                if (TextEditData != null)
                                {
                                    TextEditData.EditValue = string.Empty;
                                }
                                // EditValue is nulled together with the description and no message
                                // is shown, so the user sees the box emptied while focus stays.
                                // The early return skips the _BuffredValue update at the end.
                                EditValue = null;
                                e.Cancel = true;
                                return;
                            }
                        }
                        //added for Expense
                        if (ClientHelpAccountType == AccountType.EXPENSES_AC && accountType != "GENERAL_LEDGER")
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            // Rule for EXPENSES_AC: only a GENERAL_LEDGER row passes. Example: a
                            // row typed CLIENT is emptied and cancelled here. This branch does not
                            // return, so the end of the method then empties _BuffredValue because
                            // e.Cancel is set.
                            EditValue = null;
                            e.Cancel = true;
                        }
                        else
                        {
                            // Only a row that passed both account-type rules is published and
                            // described.
                            G.SetHelpObject(this, HelpTypeEnum.Client, dataTable.Rows[0]);
                            GetHelpValue(HelpTypeEnum.Client, e);
                        }
                    }
                }
                else if (_HelpType == HelpTypeEnum.TokenNo)
                {
                    // Token numbers are published on success without calling GetHelpValue, so the
                    // description box is left as it was.
                    dataTable = DB.GetOLEEKYCClientHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Token No");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.TokenNo, dataTable.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Region)
                {
                    // Region, Zone, RM, Dealer and Introducer all follow the shared pattern.
                    // GetHelpValue shows each one's name field.
                    dataTable = DB.GetRegionMasterHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Region Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Region, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.Region, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Zone)
                {
                    dataTable = DB.GetZoneMasterHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        G.SetHelpObject(this, HelpTypeEnum.Zone, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.Zone, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.RM)
                {
                    dataTable = DB.GetRMMasterHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid RM Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.RM, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.RM, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Dealer)
                {
                    dataTable = DB.GetDealerHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Dealer Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Dealer, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.Dealer, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Introducer)
                {
                    dataTable = DB.GetIntroducerHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Introducer Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Introducer, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.Introducer, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.FamilyGroup)
                {
                    // Family groups skip the pattern check because they are in the exempt list,
                    // then follow the shared lookup pattern.
                    dataTable = DB.GetFamilygroupHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        G.SetHelpObject(this, HelpTypeEnum.FamilyGroup, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.FamilyGroup, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.BrokerageSlab)
                {
                    // Slab lookups pass _Segment, so changing Segment after a code was accepted is
                    // not reflected until the box is validated again.
                    dataTable = DB.GetBrokerageSlabMasterHelp(String.Empty, SearchKey, _Segment).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Brokerage Slab ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.BrokerageSlab, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.BrokerageSlab, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.AdvanceBrokSlab)
                {
                    // The advance brokerage slab lookup takes no segment. GetHelpValue has no case
                    // for this type, so the description box keeps whatever it held.
                    dataTable = DB.GetAdvanceBrokerageHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Advance Brokerage Slab ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.AdvanceBrokSlab, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.AdvanceBrokSlab, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.BrokerageTypeSlab)
                {
                    // Uses the same segment scope as BrokerageSlab but a separate query. On
                    // success GetHelpValue shows BrokType rather than Description.
                    dataTable = DB.GetBrokerageTypeSlabMasterHelp(String.Empty, SearchKey, _Segment).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Brokerage Slab ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.BrokerageTypeSlab, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.BrokerageTypeSlab, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ExpenseSlab)
                {
                    // Expenditure slabs are narrowed by both _ExpenditureType and _Segment, so
                    // both must be set before entry for the expected slab to be found.
                    dataTable = DB.GetExpenditureSlabMasterHelp(String.Empty, SearchKey, _ExpenditureType, _Segment).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        G.SetHelpObject(this, HelpTypeEnum.ExpenseSlab, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.ExpenseSlab, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ExpenseCode)
                {
                    // This call shape differs from the others: two empty arguments, then Segment,
                    // then the search key in fourth position.
                    dataTable = DB.GetExpenseMasterHelp(String.Empty, String.Empty, Segment, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        G.SetHelpObject(this, HelpTypeEnum.ExpenseCode, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.ExpenseCode, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Symbol)
                {
                    // Symbols are scoped by Segment. On success GetHelpValue clears the
                    // description box instead of filling it.
                    dataTable = DB.GetSymbolHelp(String.Empty, SearchKey, Segment).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Symbol");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Symbol, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.Symbol, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ALShortSlab)
                {
                    // This lookup publishes its row without GetHelpValue, and its failure message
                    // does not name the type.
                    dataTable = DB.GetALShortSlabHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ALShortSlab, dataTable.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ContractMaster)
                {
                    // Contracts are scoped by Exchange, Segment and TradeDate together, and a null
                    // TradeDate is passed through as is. On success GetHelpValue clears the
                    // description box.
                    dataTable = DB.GetContractMasterHelp(String.Empty, SearchKey, Exchange, Segment, TradeDate).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Contract ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ContractMaster, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.ContractMaster, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.State)
                {
                    // States are matched in memory by exact, case-sensitive Code comparison
                    // against the typed text, which arrives upper-cased. No query is made.
                    dataTable = G.StateMaster.Where(xx => xx.Code == SearchKey).ToList().ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            // Unlike the query-based branches, a miss here does not clear the
                            // description box. It only shows the message and cancels.
                            OrionMessageBox.Show("Invalid State Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.State, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.State, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Country)
                {
                    // Countries use the same in-memory exact match as states but are published
                    // without GetHelpValue.
                    dataTable = G.CountryMaster.Where(xx => xx.Code == SearchKey).ToList().ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            OrionMessageBox.Show("Invalid Country Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Country, dataTable.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Settlement)
                {
                    // Settlement numbers must be exactly 7 characters. The HelpType setter caps
                    // MaxLength at 7, so this catches shorter entries. Example: "12345" has length
                    // 5 and is rejected. This message and cancel apply even when
                    // ShowErrorOnDatabaseValidation is false.
                    if (!string.IsNullOrEmpty(SearchKey) && SearchKey.ToString().Length != 7)
                    {
                        OrionMessageBox.Show("Length Should Be 7", "Validate");
                        e.Cancel = true;
                        return;
                    }
                    // The lookup is scoped by Exchange, SettlementType and TradeDate, and a found
                    // row is published without a description update.
                    dataTable = DB.GetSettlementHelp(String.Empty, SearchKey, Exchange, SettlementType, TradeDate).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Settlement No.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Settlement, dataTable.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Kyc)
                {
                    // KYC registration numbers are described through KYCRegistrationData's Name in
                    // GetHelpValue.
                    dataTable = DB.GetKYCHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid KYC Registration No.");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Kyc, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.Kyc, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.InterestCycle)
                {
                    // A found cycle is shown in the description box as its from and to dates.
                    dataTable = DB.GetInterestCycleHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Interst Cycle Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.InterestCycle, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.InterestCycle, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.MTInterestCycle)
                {
                    // GetHelpValue has no MTInterestCycle case, so a found cycle is published but
                    // the description box keeps whatever it held.
                    dataTable = DB.GetMTInterestCycleHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Interst Cycle Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.MTInterestCycle, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.MTInterestCycle, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ADVInterestCycle)
                {
                    // The query is scoped by the advance product code read from the LookUpEdit
                    // sibling. GetHelpValue for this type only checks the result object's type and
                    // writes nothing.
                    dataTable = DB.GetADVInterestCycleHelp(String.Empty, SearchKey, ADVProductCode).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Interst Cycle Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ADVInterestCycle, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.ADVInterestCycle, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ClientUCCModification)
                {
                    // The row is published and described under the Client type, so GetHelpValue
                    // uses its Client case, which expects a ClientMasterHelp.
                    dataTable = DB.GetClientUCCModificationHelp(String.Empty, SearchKey, AccountType.FO_PARTY_CLIENT__MARGIN__CLIENT__INTRADAY_FUND_TRANSFER).ToDataTable();
                    DataRowCountedElement = Convert.ToInt32(dataTable.Rows.Count);
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        G.SetHelpObject(this, HelpTypeEnum.Client, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.Client, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.BuyBackMaster)
                {
                    dataTable = DB.GetBuyBackMasterHelp(String.Empty, SearchKey).ToDataTable();
                    // Row count recorded before the empty check, and the row is published without
                    // a description update.
                    DataRowCountedElement = Convert.ToInt32(dataTable.Rows.Count);
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        G.SetHelpObject(this, HelpTypeEnum.BuyBackMaster, dataTable.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.MSMSlab)
                {
                    // Month scheme slabs skip the pattern check and are described by SlabName.
                    dataTable = DB.MSMSlabHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Month Scheme Master Help");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.MSMSlab, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.MSMSlab, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.IPO)
                {
                    // An IPO lookup is keyed by ISIN, and on success GetHelpValue shows the ISIN
                    // name.
                    dataTable = DB.IPOHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("ISIN Not Present in IPO Master");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.IPO, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.IPO, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ScSLABDetail)
                {
                    // Scheme slab detail and master lookups publish the row only and leave the
                    // description box unchanged.
                    dataTable = DB.SchemeSlabDetailHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Scheme Slab Detail Help");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ScSLABDetail, dataTable.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ScSLABMaster)
                {
                    dataTable = DB.SchemeSlabMasterHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Scheme Slab Master Help");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ScSLABMaster, dataTable.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.RefSlabMaster)
                {
                    // Referral slab masters are described by SlabDesc. Referral slab details,
                    // below, publish the row only.
                    dataTable = DB.ReferralSlabidMasterHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Scheme Slab Master Help");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.RefSlabMaster, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.RefSlabMaster, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.RefSlabDetail)
                {
                    dataTable = DB.ReferralSlabidDetailsHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Scheme Slab Master Help");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.RefSlabDetail, dataTable.Rows[0]);
                    }
                }
                else if (_HelpType == HelpTypeEnum.APMaster)
                {
                    // AP master codes follow the shared pattern, and GetHelpValue shows the Name
                    // field.
                    dataTable = DB.APMasterHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Scheme AP Master Help");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.APMaster, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.APMaster, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.BG)
                {
                    // BG uses its own client query but the same fixed account type and the same
                    // two account-type rules as the Client branch.
                    dataTable = DB.GetClientHelpBG(String.Empty, SearchKey, AccountType.FO_PARTY_CLIENT__MARGIN__CLIENT__INTRADAY_FUND_TRANSFER).ToDataTable();
                    DataRowCountedElement = Convert.ToInt32(dataTable.Rows.Count);
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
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
                        string accountType = dataTable.Rows[0]["AccountType"].ToString();
                        if (ClientHelpAccountType == AccountType.FO__SHARE_BROKERAGE__FUTURE_OPTION__BROKERAGE || ClientHelpAccountType == AccountType.BROKER_AB__MARGIN_AC_INTRADAY__BROKER_MARGIN || ClientHelpAccountType == AccountType.AP__TRADING_BROKERAGE_AC__CASH__BROKER_INTRADAY)
                        {
                            if (!accountType.Equals("CLIENT") && !accountType.Equals("TM") && !accountType.Equals("CM"))
                            {
                                if (TextEditData != null)
                                {
                                    TextEditData.EditValue = string.Empty;
                                }
                                EditValue = null;
                                e.Cancel = true;
                                return;
                            }
                        }
                        //added for Expense
                        if (ClientHelpAccountType == AccountType.EXPENSES_AC && accountType != "GENERAL_LEDGER")
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            EditValue = null;
                            e.Cancel = true;
                        }
                        else
                        {
                            // A BG row is published under the Client type but described through
                            // GetHelpValue's BG case, which also expects a ClientMasterHelp and
                            // shows ClientName.
                            G.SetHelpObject(this, HelpTypeEnum.Client, dataTable.Rows[0]);
                            GetHelpValue(HelpTypeEnum.BG, e);
                        }
                    }
                }
                else if (_HelpType == HelpTypeEnum.CustomCharges)
                {
                    // Custom charge codes skip the pattern check. GetHelpValue then writes the
                    // mapping code itself into the description box.
                    dataTable = DB.GetCustomMapping(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Custom Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.CustomCharges, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.CustomCharges, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ProductID)
                {
                    // Product IDs skip the pattern check, and GetHelpValue writes the ProductID
                    // back into the description box.
                    dataTable = DB.GetProductID(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Product ID");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ProductID, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.ProductID, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ProductScripCodeHelp)
                {
                    // Scrip codes here are scoped by the product code read from the product
                    // sibling. The description shows the matched scrip code.
                    dataTable = DB.GetProductScripHelp(ProductCode, String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Scrip Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ProductScripCodeHelp, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.ProductScripCodeHelp, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.ALInterestCycle)
                {
                    // AL and TM cycles, like InterestCycle, are shown as a from-to date range in
                    // the description box.
                    dataTable = DB.GetALInterestCycleHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Interst Cycle Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.ALInterestCycle, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.ALInterestCycle, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.TMChargeCycle)
                {
                    dataTable = DB.GetTMChargeCycleHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("Invalid Charge Cycle Code");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.TMChargeCycle, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.TMChargeCycle, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.Rights)
                {
                    // Rights lookups are described by the corporate action's ScripName.
                    dataTable = DB.RightsHelp(String.Empty, SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("ISIN Not Present in Corporate Action Master");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.Rights, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.Rights, e);
                    }
                }
                else if (_HelpType == HelpTypeEnum.TMInterestSlab)
                {
                    // This lookup takes only the search key, with no leading empty argument.
                    dataTable = DB.GetTMInterestSlab(SearchKey).ToDataTable();
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        if (ShowErrorOnDatabaseValidation)
                        {
                            if (TextEditData != null)
                            {
                                TextEditData.EditValue = string.Empty;
                            }
                            OrionMessageBox.Show("SlabID Not Present in TM Interest Slab");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        G.SetHelpObject(this, HelpTypeEnum.TMInterestSlab, dataTable.Rows[0]);
                        GetHelpValue(HelpTypeEnum.TMInterestSlab, e);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception during lookup or description is logged and shown. e.Cancel keeps
                // whatever value it had already reached, so focus can still leave.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
            // The accepted value is recorded only when nothing cancelled. A cancelled pass empties
            // the buffer instead.
            if (e.Cancel)
            {
                _BuffredValue = string.Empty;
            }
            else
            {
                _BuffredValue = EditValue.ToOrionString();
            }
        }
        /// <summary>
        /// Fires for any button of the editor, because the handler does not check which button was
        /// pressed.
        /// </summary>
        private void HelpButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowHelp();
        }
        /// <summary>
        /// F1 opens the same help dialog as the button.
        /// </summary>
        private void HelpButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp();
            }
        }
        /// <summary>
        /// Opens the modal help dialog. A read-only box does nothing. Otherwise ShowHelp refreshes
        /// any sibling scope its type needs, picks a HelpForm constructor that passes that type's
        /// context values, attaches the closing handler and shows the form. Errors are logged and
        /// shown, and the box is left as it was.
        /// </summary>
        private void ShowHelp()
        {
            try
            {
                if (this.ReadOnly)
                {
                    return;
                }
                string MainBranch = _MainBranchControlName;
                string ProductCode = _ProductCodeControlName;
                string ADVProductCode = _ADVProductCodeControlName;
                // Unlike Validating, help re-scans the parent every time for the main-branch
                // sibling, so a sibling added or renamed after the first validation is still found
                // here.
                if (_HelpType == HelpTypeEnum.SubBranch)
                {
                    foreach (Control ctrl in this.Parent.Controls)
                    {
                        if (ctrl.Name == MainBranchControlName)
                        {
                            _MainBranchName = ctrl;
                        }
                    }
                    if (!Util.IsNullOrEmpty(_MainBranchName))
                    {
                        MainBranchData = _MainBranchName as Dravonix.Desktop.Controls.HelpButtonEdit;
                        // The main branch scopes the dialog only when this box already holds a
                        // value. An empty box opens sub-branch help with MainBranch still equal to
                        // the configured control name.
                        if (!Util.IsNullOrEmpty(this.EditValue) && !Util.IsNullOrEmpty(MainBranchData))
                        {
                            MainBranch = (string)MainBranchData.EditValue;
                        }
                    }
                }
                // The product scope is refreshed the same way, but ProductCode is not passed to
                // the ProductScripCodeHelp form chosen below.
                if (_HelpType == HelpTypeEnum.ProductScripCodeHelp)
                {
                    foreach (Control ctrl in this.Parent.Controls)
                    {
                        if (ctrl.Name == ProductCodeControlName)
                        {
                            _ProductCodeName = ctrl;
                        }
                    }
                    if (!Util.IsNullOrEmpty(_ProductCodeName))
                    {
                        ProductCodeData = _ProductCodeName as Dravonix.Desktop.Controls.HelpButtonEdit;
                        if (!Util.IsNullOrEmpty(this.EditValue) && !Util.IsNullOrEmpty(ProductCodeData))
                        {
                            ProductCode = (string)ProductCodeData.EditValue;
                        }
                    }
                }
                if (_HelpType == HelpTypeEnum.ADVInterestCycle)
                {
                    foreach (Control ctrl in this.Parent.Controls)
                    {
                        if (ctrl.Name == ADVProductCodeControlName)
                        {
                            _ADVProductCodeName = ctrl;
                        }
                    }
                    if (!Util.IsNullOrEmpty(_ADVProductCodeName))
                    {
                        ADVProductCodeData = _ADVProductCodeName as LookUpEdit;
                        // This path is not gated on this box holding a value, unlike the branch
                        // and product paths. The product code is read through ToOrionString
                        // rather than a string cast.
                        if (!Util.IsNullOrEmpty(ADVProductCodeData))
                        {
                            ADVProductCode = ADVProductCodeData.EditValue.ToOrionString();
                        }
                    }
                }
                HelpForm frm = null;
                // The three slab types share a constructor that takes both segment and expenditure
                // type. ExpenseCode, further down, uses it with an empty expenditure type.
                if (_HelpType == HelpTypeEnum.ExpenseSlab || _HelpType == HelpTypeEnum.BrokerageSlab || _HelpType == HelpTypeEnum.BrokerageTypeSlab)
                {
                    frm = new HelpForm(_Segment, _ExpenditureType, _HelpType);
                }
                else if (HelpType == HelpTypeEnum.SubBranch)
                {
                    // A sub-branch dialog is scoped by the main-branch value resolved above.
                    frm = new HelpForm(MainBranch, _HelpType);
                }
                else if (HelpType == HelpTypeEnum.AdvanceBrokSlab)
                {
                    frm = new HelpForm(_HelpType);
                }
                else if (_HelpType == HelpTypeEnum.Symbol)
                {
                    frm = new HelpForm(_Segment, _HelpType);
                }
                else if (_HelpType == HelpTypeEnum.ADVInterestCycle)
                {
                    // The advance interest cycle dialog is scoped by the product code read through
                    // ToOrionString above.
                    frm = new HelpForm(ADVProductCode, _HelpType);
                }
                else if (_HelpType == HelpTypeEnum.ContractMaster)
                {
                    // Contract and settlement dialogs receive the same exchange, type and date
                    // context that their Validating lookups use.
                    frm = new HelpForm(_Exchange, _Segment, _TradeDate, _HelpType);
                }
                else if (_HelpType == HelpTypeEnum.Settlement)
                {
                    frm = new HelpForm(_Exchange, _SettlementType, _TradeDate, _HelpType);
                }
                else if (_HelpType == HelpTypeEnum.Kyc)
                {
                    frm = new HelpForm(HelpTypeEnum.Kyc);
                }
                else if (_HelpType == HelpTypeEnum.Client)
                {
                    // Client and BG dialogs take ClientHelpAccountType, so the dialog can narrow
                    // by account type before selection, whereas Validating filters only after its
                    // lookup.
                    frm = new HelpForm(ClientHelpAccountType, HelpTypeEnum.Client);
                }
                else if (_HelpType == HelpTypeEnum.BG)
                {
                    frm = new HelpForm(ClientHelpAccountType, HelpTypeEnum.BG);
                }
                else if (_HelpType == HelpTypeEnum.InterestCycle)
                {
                    frm = new HelpForm(HelpTypeEnum.InterestCycle);
                }
                else if (_HelpType == HelpTypeEnum.MTInterestCycle)
                {
                    frm = new HelpForm(HelpTypeEnum.MTInterestCycle);
                }
                else if (_HelpType == HelpTypeEnum.ExpenseCode)
                {
                    frm = new HelpForm(_Segment, String.Empty, HelpType);
                }
                else if (_HelpType == HelpTypeEnum.ClientUCCModification)
                {
                    frm = new HelpForm(HelpTypeEnum.ClientUCCModification);
                }
                else if (_HelpType == HelpTypeEnum.MSMSlab)
                {
                    frm = new HelpForm(HelpTypeEnum.MSMSlab);
                }
                else if (_HelpType == HelpTypeEnum.IPO)
                {
                    frm = new HelpForm(HelpTypeEnum.IPO);
                }
                else if (_HelpType == HelpTypeEnum.ScSLABDetail)
                {
                    frm = new HelpForm(HelpTypeEnum.ScSLABDetail);
                }
                else if (_HelpType == HelpTypeEnum.ScSLABMaster)
                {
                    frm = new HelpForm(HelpTypeEnum.ScSLABMaster);
                }
                else if (_HelpType == HelpTypeEnum.ProductID)
                {
                    frm = new HelpForm(HelpTypeEnum.ProductID);
                }
                else if (_HelpType == HelpTypeEnum.ProductScripCodeHelp)
                {
                    frm = new HelpForm(HelpTypeEnum.ProductScripCodeHelp);
                }
                else if (_HelpType == HelpTypeEnum.ALInterestCycle)
                {
                    frm = new HelpForm(HelpTypeEnum.ALInterestCycle);
                }
                else if (_HelpType == HelpTypeEnum.TMChargeCycle)
                {
                    frm = new HelpForm(HelpTypeEnum.TMChargeCycle);
                }
                else if (_HelpType == HelpTypeEnum.Rights)
                {
                    frm = new HelpForm(HelpTypeEnum.Rights);
                }
                else if (_HelpType == HelpTypeEnum.TMInterestSlab)
                {
                    frm = new HelpForm(HelpTypeEnum.TMInterestSlab);
                }
                else
                {
                    // Any type without its own case, Branch and SCRIP among them, gets the
                    // constructor that takes only the help type.
                    frm = new HelpForm(_HelpType);
                }

                // A TextEdit in _ctrl replaces whatever form was chosen above with one built from
                // its text and the help type, so any other context chosen for this type is
                // dropped.
                if (_ctrl != null)
                {
                    DevExpress.XtraEditors.TextEdit textEdit = _ctrl as DevExpress.XtraEditors.TextEdit;
                    if (textEdit != null)
                    {
                        frm = new HelpForm(textEdit.EditValue.ToString(), _HelpType);
                    }
                }                
                // The handler is attached before the modal ShowDialog call so that it runs as the
                // dialog closes, while ShowHelp is still blocked on that call.
                frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }        
        /// <summary>
        /// Copies the dialog's selection into this box. A FinancialGroup selection becomes a level
        /// path. Any other type takes the dialog's SearchKey when it is non-empty and otherwise
        /// keeps the current value. A non-empty result then tabs focus onward.
        /// </summary>
        void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            { 
                // The shared help object is copied here, so HelpObject reflects the dialog's
                // selection even for types whose Validating branch never calls GetHelpValue.
                HelpObject = G.HelpObject;                
                if (HelpType == HelpTypeEnum.FinancialGroup)
                {
                    FinancialGroupHelp objFG = HelpObject as FinancialGroupHelp;
                    if (objFG == null)
                    {
                        this.EditValue = null;
                        return;
                    }
                    // Builds "level1 >> level2", adding " >> level3" only when the third level is
                    // non-empty. Example: levels A, B and an empty third level give "A >> B"; with
                    // C as the third level the result is "A >> B >> C".
                    this.EditValue = objFG.GroupLevel1 + " >> " + objFG.GroupLevel2 + (string.IsNullOrEmpty(objFG.GroupLevel3) ? string.Empty : " >> " + objFG.GroupLevel3);
                }
                else
                {
                    // Closing the dialog without a selection leaves SearchKey empty, and the box
                    // then keeps what it had.
                    string sk = ((HelpForm)sender).SearchKey;
                    if (!string.IsNullOrEmpty(sk))
                    {
                        this.EditValue = sk;
                    }
                }
                if (!Util.IsNullOrEmpty(this.EditValue))
                {
                    // The queued TAB moves focus off the box, which normally raises Validating, so
                    // a code picked in the dialog is checked by the same lookup as a typed one.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Typed spaces are dropped and every other character is upper-cased, so codes are entered
        /// without blanks. This covers keystrokes only, not values set in code.
        /// </summary>
        void HelpButtonEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
                return;//Not allow to enter blank space
            }
            else
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }
        /// <summary>
        /// Setting the type also sets the text limit: 7 characters for Settlement and 20 for most
        /// types. FinancialGroup hides the text editor and leaves MaxLength unchanged, so switching
        /// from Settlement to FinancialGroup keeps the limit at 7.
        /// </summary>
        public HelpTypeEnum HelpType
        {
            get
            {
                return _HelpType;
            }
            set
            {
                _HelpType = value;
                if (_HelpType == HelpTypeEnum.Settlement)
                {
                    this.Properties.MaxLength = 7;
                }
                else if (_HelpType == HelpTypeEnum.FinancialGroup)
                {
                    // With the editor hidden, the user cannot type a group and picks it through
                    // the dialog, whose closing handler writes the composed level path.
                    this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                }
                else
                {
                    this.Properties.MaxLength = 20;
                }                
            }
        }
        /// <summary>
        /// Name of the sibling TextEdit that receives descriptions. It is read only while _Rename
        /// is unresolved, so changing it after the first successful match has no effect.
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
        /// Name of the main-branch sibling. Validating resolves it once in the first scan, while
        /// ShowHelp resolves it again each time SubBranch help opens.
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
        public string ProductCodeControlName
        {
            get
            {
                return _ProductCodeControlName;
            }
            set
            {
                _ProductCodeControlName = value;
            }
        }
        public string ADVProductCodeControlName
        {
            get
            {
                return _ADVProductCodeControlName;
            }
            set
            {
                _ADVProductCodeControlName = value;
            }
        }
        /// <summary>
        /// Controls whether a failed lookup warns and cancels or is accepted silently. The
        /// account-type rules for Client and BG still cancel either way.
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
        /// When false, validation skips the character-pattern check.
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
        /// Fills the description box from HelpObject for the given type. Each case casts HelpObject
        /// to the model type it expects. When the cast gives null, it shows a message and cancels
        /// through the shared event args. Otherwise it writes one display field. When TextEditData
        /// is null nothing is checked or written, and a type with no case does nothing.
        /// </summary>
        public void GetHelpValue(HelpTypeEnum help, System.ComponentModel.CancelEventArgs e)
        {            
            // SCRIP is tested with its own if, so after it the chain below is still evaluated, but
            // none of the later cases match SCRIP.
            if (help == HelpTypeEnum.SCRIP)
            {
                if (TextEditData != null)
                {
                    ScripMaster objScripMaster = HelpObject as ScripMaster;
                    if (objScripMaster == null)
                    {
                        OrionMessageBox.Show("Invalid Scrip Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objScripMaster.Name;
                }
            }
            if (help == HelpTypeEnum.APMaster)
            {
                if (TextEditData != null)
                {
                    APMasterHelp objAPM = HelpObject as APMasterHelp;
                    if (objAPM == null)
                    {
                        OrionMessageBox.Show("Invalid Pan No");
                        e.Cancel = true;
                        return;
                    }
                    // AP masters are described by Name. A failed cast reports an invalid PAN
                    // number.
                    TextEditData.EditValue = objAPM.Name;
                }
            }
            else if (help == HelpTypeEnum.RefSlabMaster)
            {
                if (TextEditData != null)
                {
                    ReferralSlabidMasterHelp rm = HelpObject as ReferralSlabidMasterHelp;
                    if (rm == null)
                    {
                        OrionMessageBox.Show("Invalid Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = rm.SlabDesc;
                }
            }
            else if (help == HelpTypeEnum.BankMaster)
            {
                if (TextEditData != null)
                {
                    BankMaster objBankMaster = HelpObject as BankMaster;
                    if (objBankMaster == null)
                    {
                        OrionMessageBox.Show("Invalid Bank Code");
                        e.Cancel = true;
                        return;
                    }
                    // Bank codes are described by BankName.
                    TextEditData.EditValue = objBankMaster.BankName;
                }
            }
            else if (help == HelpTypeEnum.Depository)
            {
                if (TextEditData != null)
                {
                    DepositoryMaster objDepository = HelpObject as DepositoryMaster;
                    if (objDepository == null)
                    {
                        OrionMessageBox.Show("Invalid Depository Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objDepository.Name;
                }
            }
            else if (help == HelpTypeEnum.FinancialGroup)
            {
                if (TextEditData != null)
                {
                    FinancialGroupHelp objFG = HelpObject as FinancialGroupHelp;
                    if (objFG == null)
                    {
                        OrionMessageBox.Show("Invalid Financial Group Code");
                        e.Cancel = true;
                        return;
                    }
                    // This builds the same level path as the dialog's closing handler, but
                    // Validating returns before any lookup for FinancialGroup, so this case is
                    // reached only through a direct call.
                    TextEditData.EditValue = objFG.GroupLevel1 + " >> " + objFG.GroupLevel2 + (string.IsNullOrEmpty(objFG.GroupLevel3) ? string.Empty : " >> " + objFG.GroupLevel3);
                }
            }
            else if (help == HelpTypeEnum.ISIN)
            {
                if (TextEditData != null)
                {
                    ScripMaster objISINMaster = HelpObject as ScripMaster;
                    if (objISINMaster == null)
                    {
                        OrionMessageBox.Show("Invalid ISIN Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objISINMaster.Name;
                }
            }
            else if (help == HelpTypeEnum.Branch)
            {
                if (TextEditData != null)
                {
                    BranchMaster objBranch = HelpObject as BranchMaster;
                    if (objBranch == null)
                    {
                        OrionMessageBox.Show("Invalid Branch Code");
                        e.Cancel = true;
                        return;
                    }
                    // Branch and SubBranch both expect a BranchMaster and show BranchName.
                    TextEditData.EditValue = objBranch.BranchName;
                }
            }
            else if (help == HelpTypeEnum.MSMSlab)
            {
                if (TextEditData != null)
                {
                    MonthSchemeMaster objMSM = HelpObject as MonthSchemeMaster;
                    if (objMSM == null)
                    {
                        OrionMessageBox.Show("Invalid Slab Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objMSM.SlabName;
                }
            }
            else if (help == HelpTypeEnum.SubBranch)
            {
                if (TextEditData != null)
                {
                    BranchMaster objSubBranch = HelpObject as BranchMaster;
                    if (objSubBranch == null)
                    {
                        OrionMessageBox.Show("Invalid Sub Branch Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objSubBranch.BranchName;
                }
            }
            else if (help == HelpTypeEnum.Client)
            {
                if (TextEditData != null)
                {
                    ClientMasterHelp objClientMaster = HelpObject as ClientMasterHelp;
                    if (objClientMaster == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    // Client and BG both expect a ClientMasterHelp and show ClientName.
                    TextEditData.EditValue = objClientMaster.ClientName;
                }
            }
            else if (help == HelpTypeEnum.BG)
            {
                if (TextEditData != null)
                {
                    ClientMasterHelp objClientMaster = HelpObject as ClientMasterHelp;
                    if (objClientMaster == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objClientMaster.ClientName;
                }
            }
            else if (help == HelpTypeEnum.Region)
            {
                if (TextEditData != null)
                {
                    RegionMaster objRegion = HelpObject as RegionMaster;
                    if (objRegion == null)
                    {
                        OrionMessageBox.Show("Invalid Region Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objRegion.RegionName;
                }
            }
            else if (help == HelpTypeEnum.Zone)
            {
                if (TextEditData != null)
                {
                    ZoneMaster objZone = HelpObject as ZoneMaster;
                    if (objZone == null)
                    {
                        OrionMessageBox.Show("Invalid Zone Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objZone.ZoneName;
                }
            }
            else if (help == HelpTypeEnum.RM)
            {
                if (TextEditData != null)
                {
                    RMMasterHelp objRM = HelpObject as RMMasterHelp;
                    if (objRM == null)
                    {
                        OrionMessageBox.Show("Invalid RM Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objRM.RMName;
                }
            }
            else if (help == HelpTypeEnum.Dealer)
            {
                if (TextEditData != null)
                {
                    DealerMaster objDealer = HelpObject as DealerMaster;
                    if (objDealer == null)
                    {
                        OrionMessageBox.Show("Invalid Dealer Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objDealer.DealerName;
                }
            }
            else if (help == HelpTypeEnum.FamilyGroup)
            {
                if (TextEditData != null)
                {
                    FamilyGroupMaster objFamily = HelpObject as FamilyGroupMaster;
                    if (objFamily == null)
                    {
                        OrionMessageBox.Show("Invalid Family Group Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objFamily.FamilyGroupName;
                }
            }
            else if (help == HelpTypeEnum.BrokerageSlab)
            {
                if (TextEditData != null)
                {
                    BrokerageSlabMaster objBrokerage = HelpObject as BrokerageSlabMaster;
                    if (objBrokerage == null)
                    {
                        OrionMessageBox.Show("Invalid Brokerage Slab ID");
                        e.Cancel = true;
                        return;
                    }
                    // BrokerageSlab and BrokerageTypeSlab share the BrokerageSlabMaster type but
                    // show different fields: Description here and BrokType below.
                    TextEditData.EditValue = objBrokerage.Description;
                }
            }
            else if (help == HelpTypeEnum.BrokerageTypeSlab)
            {
                if (TextEditData != null)
                {
                    BrokerageSlabMaster objBrokerage = HelpObject as BrokerageSlabMaster;
                    if (objBrokerage == null)
                    {
                        OrionMessageBox.Show("Invalid Brokerage Slab ID");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objBrokerage.BrokType;
                }
            }
            else if (help == HelpTypeEnum.ExpenseSlab)
            {
                if (TextEditData != null)
                {
                    ExpenseSlabMaster objExpenditureType = HelpObject as ExpenseSlabMaster;
                    if (objExpenditureType == null)
                    {
                        OrionMessageBox.Show("Invalid Expenditure ID");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objExpenditureType.Description;
                }
            }
            else if (help == HelpTypeEnum.ExpenseCode)
            {
                if (TextEditData != null)
                {
                    ExpenseMasterHelp objExpenseType = HelpObject as ExpenseMasterHelp;
                    if (objExpenseType == null)
                    {
                        OrionMessageBox.Show("Invalid Expense ID");
                        e.Cancel = true;
                        return;
                    }
                    // Expense codes are described by ExpenseName.
                    TextEditData.EditValue = objExpenseType.ExpenseName;
                }
            }
            else if (help == HelpTypeEnum.Symbol)
            {
                if (TextEditData != null)
                {
                    SymbolHelp objSymbol = HelpObject as SymbolHelp;
                    if (objSymbol == null)
                    {
                        OrionMessageBox.Show("Invalid Symbol ID");
                        e.Cancel = true;
                        return;
                    }
                    // For symbols, and for contracts below, a valid result clears the description
                    // box instead of filling it.
                    TextEditData.EditValue = string.Empty;
                }
            }
            else if (help == HelpTypeEnum.ContractMaster)
            {
                if (TextEditData != null)
                {
                    ContractMasterHelp objContractMaster = HelpObject as ContractMasterHelp;
                    if (objContractMaster == null)
                    {
                        OrionMessageBox.Show("Invalid Contract ID");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = string.Empty;
                }
            }
            else if (help == HelpTypeEnum.Kyc)
            {
                if (TextEditData != null)
                {
                    KYCRegistrationData objKyc = HelpObject as KYCRegistrationData;
                    if (objKyc == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objKyc.Name;
                }
            }
            else if (help == HelpTypeEnum.InterestCycle)
            {
                if (TextEditData != null)
                {
                    InterestCycle objInterestCycle = HelpObject as InterestCycle;
                    if (objInterestCycle == null)
                    {
                        OrionMessageBox.Show("Invalid Interest Cycle Code");
                        e.Cancel = true;
                        return;
                    }
                    // Dates use the day-month-year pattern with two-digit day and month and a
                    // four-digit year, for example "From dd-MM-yyyy To dd-MM-yyyy" with the
                    // cycle's two dates filled in.
                    TextEditData.EditValue = string.Format("From {0:dd-MM-yyyy} To {1:dd-MM-yyyy}", objInterestCycle.FromDate, objInterestCycle.ToDate);
                }
            }
            else if (help == HelpTypeEnum.ClientUCCModification)
            {
                if (TextEditData != null)
                {
                    // This case expects a full ClientMaster. Validating hands
                    // ClientUCCModification rows to the Client case instead, so this one runs only
                    // when it is called with this type directly.
                    ClientMaster objClientMaster = HelpObject as ClientMaster;
                    if (objClientMaster == null)
                    {
                        OrionMessageBox.Show("Invalid Client Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objClientMaster.ClientName;
                }
            }
            else if (help == HelpTypeEnum.IPO)
            {
                if (TextEditData != null)
                {
                    IPOMaster objIPOMaster = HelpObject as IPOMaster;
                    if (objIPOMaster == null)
                    {
                        OrionMessageBox.Show("Invalid Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objIPOMaster.ISINName;
                }

            }
            else if (help == HelpTypeEnum.CustomCharges)
            {
                if (TextEditData != null)
                {
                    CustomMapping objCustomMapping = HelpObject as CustomMapping;
                    if (objCustomMapping == null)
                    {
                        OrionMessageBox.Show("Invalid Code");
                        e.Cancel = true;
                        return;
                    }
                    // The description box receives the mapping code itself rather than a name.
                    TextEditData.EditValue = objCustomMapping.CustomMappingCode;
                }

            }
            else if (help == HelpTypeEnum.ProductID)
            {
                if (TextEditData != null)
                {
                    PMProductMaster objPMProductMaster = HelpObject as PMProductMaster;
                    if (objPMProductMaster == null)
                    {
                        OrionMessageBox.Show("Invalid Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objPMProductMaster.ProductID;
                }

            }
            else if (help == HelpTypeEnum.ProductScripCodeHelp)
            {
                if (TextEditData != null)
                {
                    PMProductScrip objPMProductScrip = HelpObject as PMProductScrip;
                    if (objPMProductScrip == null)
                    {
                        OrionMessageBox.Show("Invalid Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objPMProductScrip.ScripCode;
                }
            }
            else if (help == HelpTypeEnum.ADVInterestCycle)
            {
                if (TextEditData != null)
                {
                    ADVInterestCycle objAdvInterestCycle = HelpObject as ADVInterestCycle;
                    // Only the result type is checked. A valid advance interest cycle leaves the
                    // description box unchanged.
                    if (objAdvInterestCycle == null)
                    {
                        OrionMessageBox.Show("Invalid Code");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            else if (help == HelpTypeEnum.Introducer)
            {
                if (TextEditData != null)
                {
                    IntroducerMasterHelp objIntroducer = HelpObject as IntroducerMasterHelp;
                    if (objIntroducer == null)
                    {
                        OrionMessageBox.Show("Invalid Introducer Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objIntroducer.IntroducerName;
                }
            }
            else if (help == HelpTypeEnum.ALInterestCycle)
            {
                if (TextEditData != null)
                {
                    ALInterestCycle objInterestCycle = HelpObject as ALInterestCycle;
                    if (objInterestCycle == null)
                    {
                        OrionMessageBox.Show("Invalid Interest Cycle Code");
                        e.Cancel = true;
                        return;
                    }
                    // Same range format as InterestCycle, applied to the AL cycle's from and to
                    // dates.
                    TextEditData.EditValue = string.Format("From {0:dd-MM-yyyy} To {1:dd-MM-yyyy}", objInterestCycle.FromDate, objInterestCycle.ToDate);
                }
            }
            else if (help == HelpTypeEnum.TMChargeCycle)
            {
                if (TextEditData != null)
                {
                    TMChargeCycle objChargeCycle = HelpObject as TMChargeCycle;
                    if (objChargeCycle == null)
                    {
                        OrionMessageBox.Show("Invalid Charge Cycle Code");
                        e.Cancel = true;
                        return;
                    }
                    // Charge cycles use the same from-to date format.
                    TextEditData.EditValue = string.Format("From {0:dd-MM-yyyy} To {1:dd-MM-yyyy}", objChargeCycle.FromDate, objChargeCycle.ToDate);
                }
            }
            else if (help == HelpTypeEnum.Rights)
            {
                if (TextEditData != null)
                {
                    CorporateAction objRightMaster = HelpObject as CorporateAction;
                    if (objRightMaster == null)
                    {
                        OrionMessageBox.Show("Invalid  Code");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objRightMaster.ScripName;
                }
            }
            else if (help == HelpTypeEnum.TMInterestSlab)
            {
                if (TextEditData != null)
                {
                    // The type is written out in full here, which selects the TM model's
                    // TMInterestSlab. Its Description is shown on success.
                    Dravonix.Models.TM.TMInterestSlab objTMInterestSlab = HelpObject as Dravonix.Models.TM.TMInterestSlab;
                    if (objTMInterestSlab == null)
                    {
                        OrionMessageBox.Show("Invalid  Slab ID");
                        e.Cancel = true;
                        return;
                    }
                    TextEditData.EditValue = objTMInterestSlab.Description;
                }
            }            
        }
    }
}
