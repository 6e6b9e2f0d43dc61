/*
 * Loads one inter-depository slip into this form and checks it. The slip is found by prefix and
 * number, and the form can then be used in Entry/Edit (E), Verification (V) or View (VI) mode.
 * ShowData reads the slip's detail rows and fills the header from the first row. In E and VI modes
 * the rows are bound to the grid. In V mode they are kept in VerifDataTable and the grid starts
 * empty. In every mode CaluEvaluation totals the rows against the threshold read in Init, and
 * CheckStatus builds the maker/checker status text and blocks editing or verifying a slip that
 * already has a checker. Init must run before ShowData, because it fills the mode lookup, the
 * static-code lookups and the threshold.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using log4net;
using log4net.Config;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Controls.CDSLControls;
using Dravonix.Desktop.Controls.NSDLControls;
using Dravonix.Desktop.Repository;
using Dravonix.Models.DISPunching;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.DISPunching
{
    public partial class NSDLInterDPForm : DevExpress.XtraEditors.XtraForm
    {
        private string Client = string.Empty;
        private string ClientName = string.Empty;
        private string DPID = string.Empty;
        private string DPName = string.Empty;
        private string FromDPID = string.Empty;
        private string Token = string.Empty;
        /// <summary>
        /// Limit for the slip's total value. Init reads it once, and CaluEvaluation compares both
        /// row totals against it.
        /// </summary>
        private double? HighTrxnValue = 0;
        private DataRow LastValidatedRow;
        /// <summary>
        /// In V mode, holds the loaded detail rows while the grid shows an empty table.
        /// CaluEvaluation and CheckStatus then work on these stored rows instead of the grid.
        /// </summary>
        private DataTable VerifDataTable;

        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private OTextEdit PrefixTextEdit;
        private OTextEdit NameTextEdit;
        private LabelControl labelControl2;
        private ONSDLHelpButtonEdit AccountIDHelpButtonEdit;
        private LabelControl labelControl1;
        private OTextEdit DISNoTextEdit;
        private SplitContainerControl splitContainerControl2;
        private OTextEdit TrxnValueTextEdit;
        private LabelControl labelControl6;
        private LabelControl labelControl3;
        private ODateEdit ExecutionDateEdit;
        private LabelControl labelControl9;
        private ODateEdit HoldingDateEdit;
        private LabelControl labelControl8;
        private ODateEdit TradingDateEdit;
        private OTextEdit FinancialBalanceTextEdit;
        private LabelControl labelControl11;
        private CheckEdit HighValueCheckEdit;
        private CheckEdit DormantCheckEdit;
        private ONSDLPictureEdit onsdlPictureEdit1;
        private LabelControl labelControl4;
        private LookUpEdit ModeLookUpEdit;
        private LabelControl labelControl7;
        private OTextEdit StatusTextEdit;
        private OTextEdit NoOfInstructionTextEdit;
        private LabelControl labelControl10;
        private OTextEdit NSDLSettlementNoTextEdit;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LookUpEdit MarketTypeLookUpEdit;
        private OTextEdit CCNameTextEdit;
        private OTextEdit CCIDTextEdit;
        private LabelControl labelControl13;
        private OTextEdit CMBPIDTextEdit;
        private LabelControl labelControl5;
        private LabelControl labelControl17;
        private ODateEdit ToDateEdit;
        private LabelControl labelControl16;
        private ODateEdit FromDateEdit;
        private OTextEdit CMBPNameTextEdit;
        private LabelControl labelControl18;
        private OTextEdit CDSLSettlementNoDetailTextEdit;
        private LabelControl labelControl19;
        private TreeListLookUpEdit FamilyTreeListLookUpEdit;
        private TreeList treeListLookUpEdit1TreeList;
        private LabelControl labelControl20;
        private LookUpEdit TradeReasonLookUpEdit;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private ONSDLRepositoryHelpButtonEdit ClientIDRepository;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private ONSDLRepositoryHelpButtonEdit DPIDRepository;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private ONSDLRepositoryHelpButtonEdit ISINRepository;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private RepositoryItemTextEdit EvaluatedValueRepository;
        private GridColumn gridColumn12;
        private RepositoryItemCheckEdit WCFCheckEdit;
        private GridColumn gridColumn13;
        private RepositoryItemLookUpEdit PaymentModeLookUpEdit;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private RepositoryItemLookUpEdit StampDutyLookUpEdit;
        private GridColumn gridColumn20;
        private LabelControl labelControl12;
        private ODateEdit LastTradingDateEdit;
        private LookUpEdit BlockIndLookUpEdit;
        private LabelControl labelControl21;
        private OUCCLinkingDetail UCCLinkingDetail;
        private OTextEdit BuyerPanNoTextEdit;
        private LabelControl labelControl22;

        /// <summary>
        /// Opens an empty form: Init only, with no slip loaded.
        /// </summary>
        public NSDLInterDPForm()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Opens the form on an existing slip. The mode must be set before ShowData, because
        /// ShowData stops with a message when the mode or the slip number is empty.
        /// </summary>
        public NSDLInterDPForm(string EntryMode, string Prefix, string DISNo)
        {
            InitializeComponent();
            Init();
            ModeLookUpEdit.EditValue = EntryMode;
            PrefixTextEdit.EditValue = Prefix;
            DISNoTextEdit.EditValue = DISNo;
            ShowData();
        }

        public void Init()
        {
            G.AddExportMenuToGrid(gridView1);
            // Caps what can be typed in the grid: client ID cells take 8 characters and ISIN cells
            // take 12, the standard ISIN length.
            ClientIDRepository.MaxLength = 8;
            ISINRepository.MaxLength = 12;
            // Defaults to today. ShowData replaces this with the loaded slip's execution date.
            ExecutionDateEdit.EditValue = DateTime.Now.Date;

            ClientIDRepository.Validating += ClientIDRepository_Validating;
            ISINRepository.Validating += ISINRepository_Validating;
            DPIDRepository.Validating += DPIDRepository_Validating;
            gridView1.InitNewRow += GridView1_InitNewRow;
            gridView1.ValidateRow += GridView1_ValidateRow;

            // Each lookup gets its rows from G.GetNSDLStaticCode, and each uses a different code.
            StampDutyLookUpEdit.DataSource = G.GetNSDLStaticCode("00049");
            PaymentModeLookUpEdit.DataSource = G.GetNSDLStaticCode("00048");
            TradeReasonLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00058");
            FamilyTreeListLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00056");
            DISNoTextEdit.Validating += DISNoTextEdit_Validating1;
            ModeLookUpEdit.EditValueChanged += ModeLookUpEdit_EditValueChanged;
            gridView1.ValidatingEditor += GridView1_ValidatingEditor;
            NSDLSettlementNoTextEdit.Validating += SettlementNoTextEdit_Validating;
            CDSLSettlementNoDetailTextEdit.Validating += CDSLSettlementNoDetailTextEdit_Validating;
            TradeReasonLookUpEdit.Validating += TradeReasonLookUpEdit_Validating;
            MarketTypeLookUpEdit.EditValueChanged += MarketTypeLookUpEdit_EditValueChanged;
            TradeReasonLookUpEdit.EditValueChanged += TradeReasonLookUpEdit_EditValueChanged;
            // Builds the three mode choices. ShowData and CheckStatus compare
            // ModeLookUpEdit.EditValue with the Code column ("E", "V", "VI"), so ValueMember must
            // stay "Code".
            var tbl = new DataTable();
            tbl.Clear();
            tbl.Columns.Add("Code", typeof(string));
            tbl.Columns.Add("Name", typeof(string));
            var row = tbl.NewRow();
            tbl.Rows.Add("E", "Entry/Edit Mode");
            tbl.Rows.Add("V", "Verification Mode");
            tbl.Rows.Add("VI", "View Mode");
            ModeLookUpEdit.Properties.DataSource = tbl;
            ModeLookUpEdit.Properties.DisplayMember = "Name";
            ModeLookUpEdit.Properties.ValueMember = "Code";
            BlockIndLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00081");
            BlockIndLookUpEdit.Properties.DisplayMember = "Name";
            BlockIndLookUpEdit.Properties.ValueMember = "Code";
            // Block indicator defaults to "1". ShowData uses the same "1" when a loaded row has no
            // indicator.
            BlockIndLookUpEdit.EditValue = "1";

            DataTable dt = new DataTable();
            dt.Clear();
            HighTrxnValue = G.GetHighTrxValue();
            // Both flags start as "N" until a slip is loaded or totalled.
            DormantCheckEdit.EditValue = "N";
            HighValueCheckEdit.EditValue = "N";

            // Fills the trading and holding date fields from the import log as soon as the form is
            // set up.
            ShowDate();
        }

        /// <summary>
        /// Fills only DisNo and AccountID from the screen. Every other property of the register is
        /// left at its default.
        /// </summary>
        public NSDLDISRegister ControlToObject()
        {
            var dr = new NSDLDISRegister
            {
                DisNo = Util.ToOrionString(DISNoTextEdit.EditValue),
                AccountID = Util.ToOrionString(AccountIDHelpButtonEdit.EditValue)
            };
            return dr;
        }

        /// <summary>
        /// When the detail carries no last trading date, the last trading date field is left
        /// empty.
        /// </summary>
        public void ObjectToCOntrol(NSDLDISDetail dr)
        {
            // Copies the header fields from one detail row. FromDPID and Token go into fields and
            // are not shown on screen.
            AccountIDHelpButtonEdit.EditValue = Util.ToOrionString(dr.AccountID);
            NameTextEdit.EditValue = Util.ToOrionString(dr.AccountName);
            FromDPID = Util.ToOrionString(dr.FromDPID);
            Token = Util.ToOrionString(dr.TokenNo);
            HighValueCheckEdit.EditValue = Util.ToOrionString(dr.HighValueFlag);
            LastTradingDateEdit.EditValue = Util.ToOrionString(dr.LastTradingDate?.Date);
            // The dormant flag is whatever G.DormateChecking returns for the row's last trading
            // date.
            DormantCheckEdit.EditValue = G.DormateChecking(Util.ToOrionDate(dr.LastTradingDate));
            // The balance is looked up for the account with the "NSDL" depository code.
            FinancialBalanceTextEdit.EditValue = G.FinancialBalance(dr.AccountID, "NSDL");
        }

        /// <summary>
        /// Walks the import log. A "RATE" entry sets the trading date and a "HOLDING" entry sets
        /// the holding date. Any other file type is skipped. If a type appears more than once, the
        /// last entry wins. The match is case-sensitive, so "rate" would not count. Errors are
        /// logged and shown, not thrown.
        /// </summary>
        public void ShowDate()
        {
            try
            {
                var LogDetatl = DB.GetNSDLImportLog();
                foreach (var t in LogDetatl)
                {
                    if (t.FileType.Equals("RATE"))
                    {
                        TradingDateEdit.EditValue = Util.ToOrionDate(t.FileDate);
                    }
                    else if (t.FileType.Equals("HOLDING"))
                    {
                        HoldingDateEdit.EditValue = Util.ToOrionDate(t.FileDate);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void ShowData()
        {
            try
            {
                if (string.IsNullOrEmpty(Util.ToOrionString(ModeLookUpEdit.EditValue)))
                {
                    OrionMessageBox.Show("Mode Can't Be Empty");
                    return;
                }
                if (string.IsNullOrEmpty(Util.ToOrionString(DISNoTextEdit.EditValue)))
                {
                    OrionMessageBox.Show("DIS No Is Empty");
                    return;
                }
                // Fetches the detail rows with an empty first argument, type "INTDP", and the
                // prefix and slip number from the screen.
                var list = DB.GetDISDetail(string.Empty, "INTDP", Util.ToOrionString(PrefixTextEdit.EditValue), Util.ToOrionString(DISNoTextEdit.EditValue));
                if (list == null || list.Count == 0)
                {
                    OrionMessageBox.Show("No Detail Found For Given DIS No.");
                    return;
                }
                // Only the first row's status is checked. "OLE" in any letter case means the slip
                // is already punched, and the prefix and number are cleared so the user must enter
                // another slip.
                var Status = list.FirstOrDefault().DISStatus;
                if (Status.Equals("OLE", StringComparison.InvariantCultureIgnoreCase))
                {
                    OrionMessageBox.Show("This Slip is already Punched, So Punching Can't Be Performed.");
                    DISNoTextEdit.EditValue = string.Empty;
                    PrefixTextEdit.EditValue = string.Empty;
                    return;
                }
                // Header controls, signature and UCC linking all come from the first row's
                // account.
                ObjectToCOntrol(list.FirstOrDefault());
                onsdlPictureEdit1.GetSignature(Util.ToOrionString(AccountIDHelpButtonEdit.EditValue));
                UCCLinkingDetail.ShowData(Util.ToOrionString(AccountIDHelpButtonEdit.EditValue), "NSDL");
                if (list != null && list.Count > 0)
                {
                    var First = list.FirstOrDefault();
                    ExecutionDateEdit.EditValue = Util.ToOrionDate(First.ExecutionDate);
                    NoOfInstructionTextEdit.EditValue = Util.ToOrionString(First.NoOfInstruction);
                    CMBPIDTextEdit.EditValue = Util.ToOrionString(First.CMBPID);
                    CCIDTextEdit.EditValue = Util.ToOrionString(First.CCID);
                    // Only E and VI modes fill market type, reason, family, settlement numbers,
                    // UCC value, block indicator and buyer PAN from the row. V mode leaves these
                    // fields as they were.
                    if (ModeLookUpEdit.EditValue.Equals("E") || ModeLookUpEdit.EditValue.Equals("VI"))
                    {

                        MarketTypeLookUpEdit.EditValue = First.FromMarketType;
                        TradeReasonLookUpEdit.EditValue = First.TransferReason;
                        FamilyTreeListLookUpEdit.EditValue = First.FamilyID;
                        NSDLSettlementNoTextEdit.EditValue = First.FromSettlementNo;
                        CDSLSettlementNoDetailTextEdit.EditValue = First.CDSLSettlementNo;
                        UCCLinkingDetail.UCCLinkingDetail.EditValue = First.CombineValue;

                        BlockIndLookUpEdit.EditValue = Util.IsNullOrEmpty(First.BlockIndicator) ? "1" : First.BlockIndicator;

                        BuyerPanNoTextEdit.EditValue = Util.ToOrionString(First.BuyerPanNo);
                    }
                }
                if (ModeLookUpEdit.EditValue.Equals("E") || ModeLookUpEdit.EditValue.Equals("VI"))
                {
                    // The rows are bound straight to the grid. AcceptChanges marks every loaded
                    // row Unchanged, so later edits show up as Modified or Added.
                    var Tbl = Util.ToDataTable(list);
                    Tbl.AcceptChanges();
                    gridControl1.DataSource = Tbl;
                    CaluEvaluation(Tbl);
                    DisableControls();
                    CheckStatus(Tbl, true);
                    if (!string.IsNullOrEmpty(Util.ToOrionString(AccountIDHelpButtonEdit.EditValue)))
                    {
                        ShowCMBPIDDetail();
                    }

                    // Settlement details are loaded only when both the CCID and the market type
                    // are known. After that, DateChecking runs on the date then in ToDateEdit.
                    if (!string.IsNullOrEmpty(Util.ToOrionString(CCIDTextEdit.EditValue)) && !string.IsNullOrEmpty(Util.ToOrionString(MarketTypeLookUpEdit.EditValue)))
                    {
                        ShowSettlementDetail();
                        DateChecking(Util.ToOrionDate(ToDateEdit.EditValue));
                    }
                }
                else if (ModeLookUpEdit.EditValue.Equals("V"))
                {
                    // The loaded rows are stored, and an empty table with the same NSDLDISDetail
                    // columns is bound to the grid. Totals and status come from the stored rows.
                    VerifDataTable = Util.ToDataTable(list);

                    var Tbl = Util.ToDataTable(new List<NSDLDISDetail>());
                    foreach (DataRow item in Tbl.Rows)
                    {
                        Tbl.Rows.Remove(item);
                    }
                    Tbl.AcceptChanges();
                    gridControl1.DataSource = Tbl;
                    CaluEvaluation(VerifDataTable);
                    CheckStatus(VerifDataTable, true);
                    if (!string.IsNullOrEmpty(Util.ToOrionString(AccountIDHelpButtonEdit.EditValue)))
                    {
                        ShowCMBPIDDetail();
                    }

                    if (!string.IsNullOrEmpty(Util.ToOrionString(CCIDTextEdit.EditValue)) && !string.IsNullOrEmpty(Util.ToOrionString(MarketTypeLookUpEdit.EditValue)))
                    {
                        ShowSettlementDetail();
                        DateChecking(Util.ToOrionDate(ToDateEdit.EditValue));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the holding and rate data for the focused grid row's ISIN, the holding date and
        /// the account. It returns null when no row is focused, when the ISIN is empty, or when the
        /// call fails (after logging and showing the error).
        /// </summary>
        public DataSet ShowHoldingRate()
        {
            DataSet ds = null;
            try
            {
                var row = gridView1.GetFocusedDataRow();
                if (row != null)
                {
                    if (string.IsNullOrEmpty(Util.ToOrionString(row["ISIN"])))
                    {
                        return ds;
                    }
                    ds = DB.GetNDHoldingRate(Util.ToOrionDate(HoldingDateEdit.EditValue), Util.ToOrionString(AccountIDHelpButtonEdit.EditValue), Util.ToOrionString(row["ISIN"]));
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
            return ds;
        }

        /// <summary>
        /// Adds up EvaluateValue and Consideration over all rows, with empty cells counted as 0. An
        /// empty or null table returns at once and changes neither the flag nor the value field.
        /// </summary>
        public void CaluEvaluation(DataTable tbl)
        {
            if (tbl == null || tbl.Rows.Count <= 0)
            {
                return;
            }
            double? Evaluation = 0;
            double? Consideration = 0;
            foreach (DataRow dr in tbl.Rows)
            {
                Evaluation = Evaluation + (Util.ToNumberDouble(dr["EvaluateValue"]) ?? 0);
                Consideration = Consideration + (Util.ToNumberDouble(dr["Consideration"]) ?? 0);
            }

            // The test is strictly greater. With a threshold of 500000 and rows evaluating 300000
            // and 250000, the total is 550000, which is above the limit, so the flag becomes "Y".
            // A total of exactly 500000 gives "N". If HighTrxnValue is null, both lifted
            // comparisons are false and the flag is "N".
            if (Evaluation > HighTrxnValue || Consideration > HighTrxnValue)
            {
                OrionMessageBox.Show("Total Evaluation or ConsidrationTotal is Greater Than " + HighTrxnValue);
                HighValueCheckEdit.EditValue = "Y";
            }
            else
            {
                HighValueCheckEdit.EditValue = "N";
            }
            // Only the evaluation total is shown. The consideration total is used just for the
            // threshold test.
            TrxnValueTextEdit.EditValue = Evaluation;
        }

        /// <summary>
        /// Builds one sentence that shows the new and old values of the named column.
        /// </summary>
        public void ShowMessageBox(string NewValue, string OldValue, string Column)
        {
            OrionMessageBox.Show("New " + Column + " is " + Util.ToOrionString(NewValue) + " And Old Was " + Column + " is " + Util.ToOrionString(OldValue));
        }

        /// <summary>
        /// Returns false when the slip cannot be used in the current mode, after showing why. With
        /// no rows, V and "DV" fail because entry is not done, VI fails because there is nothing to
        /// view, and any other mode (such as E for a new slip) passes.
        /// </summary>
        public bool CheckStatus(DataTable tbl, bool ShowText)
        {
            if (tbl == null || tbl.Rows.Count <= 0)
            {
                if (ModeLookUpEdit.EditValue.Equals("V") || ModeLookUpEdit.EditValue.Equals("DV"))
                {
                    OrionMessageBox.Show("Can't Perform Verification Becasue Entry is Not Done");
                    return false;
                }
                else if (ModeLookUpEdit.EditValue.Equals("VI"))
                {
                    OrionMessageBox.Show("Can't Perfrom View Becasue No Data Is Avilable");
                    return false;
                }
                return true;
            }

            // Only the first row's maker, checker, dual-check and batch values are looked at.
            var model = Util.ToListof<NSDLDISDetail>(tbl).FirstOrDefault();
            if (ShowText)
            {
                // Every part after the maker starts with a comma. For example, maker "M1", no
                // checker and batch "7" give "Recived By : M1, Batch No. : 7".
                string Status = string.Empty;
                if (!string.IsNullOrEmpty(model.Maker))
                {
                    Status = Status + "Recived By : " + Util.ToOrionString(model.Maker);
                }
                if (!string.IsNullOrEmpty(model.Checker))
                {
                    Status = Status + ", Checked By : " + Util.ToOrionString(model.Checker);
                }
                if (!string.IsNullOrEmpty(model.DualCheckBy))
                {
                    Status = Status + ", Dual Check By : " + Util.ToOrionString(model.DualCheckBy);
                }
                if (!string.IsNullOrEmpty(model.BatchNo))
                {
                    Status = Status + ", Batch No. : " + Util.ToOrionString(model.BatchNo);
                }
                StatusTextEdit.EditValue = Status;
            }
            // A slip that has a checker or a dual checker can no longer be edited (E) or verified
            // again (V). VI mode always passes once rows exist.
            if (ModeLookUpEdit.EditValue.Equals("E"))
            {
                if (!string.IsNullOrEmpty(Util.ToOrionString(model.Checker)) || !string.IsNullOrEmpty(Util.ToOrionString(model.DualCheckBy)))
                {
                    OrionMessageBox.Show("Can't Perform Editing Becasue It is Already Verified");
                    return false;
                }
            }
            if (ModeLookUpEdit.EditValue.Equals("V"))
            {
                if (!string.IsNullOrEmpty(Util.ToOrionString(model.Checker)) || !string.IsNullOrEmpty(Util.ToOrionString(model.DualCheckBy)))
                {
                    OrionMessageBox.Show("Can't Perform Verfication Becasue It is Already Verified");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Looks up the CMBPID records for the account and uses the first one. With an empty
        /// account or no record, it returns and leaves CMBPIDTextEdit and the CCID details as they
        /// were. Otherwise it shows the CMBPID and then loads the CCID details.
        /// </summary>
        public void ShowCMBPIDDetail()
        {
            if (string.IsNullOrEmpty(Util.ToOrionString(AccountIDHelpButtonEdit.EditValue)))
            {
                return;
            }

            var CMBPIDDetail = DB.GetCMBPIDDetail(Util.ToOrionString(AccountIDHelpButtonEdit.EditValue)).FirstOrDefault();
            if (CMBPIDDetail == null)
            {
                return;
            }

            CMBPIDTextEdit.EditValue = Util.ToOrionString(CMBPIDDetail.CMBPID);
            ShowCCIDDetail();
        }
    }
}
