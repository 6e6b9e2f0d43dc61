/*
 * A DevExpress Windows Forms form that loads a slip of type "INTDPPOA", looked up by prefix and
 * DIS number, and shows its header and detail rows for entry, verification or viewing. Both
 * constructors call InitializeComponent and then Init. Init wires the validation and change
 * handlers, fills the lookup lists, reads the high-value threshold and import dates, and builds
 * the popup grid for UCC mapping. ShowData loads the slip and fills the header through
 * ObjectToCOntrol. In "E" and "VI" modes it binds the rows to the grid; in "V" mode it keeps them
 * in VerifDataTable behind an empty grid. CaluEvaluation totals the rows against HighTrxnValue and
 * sets the high-value flag and transaction value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using Dravonix.Utility;
using Dravonix.Models.DISPunching;
using Dravonix.Models.Masters;
using Dravonix.Desktop.Controls.NSDLControls;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;

#pragma warning disable CS0168

namespace Dravonix.Desktop.DISPunching
{
    public partial class NSDLPOAInterDPForm : XtraForm
    {
        /// <summary>
        /// A second grid and view built in code rather than the designer. Init places them inside
        /// the popup of UCCLinkingPopupContainerEdit to list UCC mapping rows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc = new GridControl();
        private DevExpress.XtraGrid.Views.Grid.GridView gv = new GridView();
        private string Client = string.Empty;
        private string ClientName = string.Empty;
        private string DPID = string.Empty;
        private string DPName = string.Empty;
        /// <summary>
        /// FromDPID and Token are copied from the loaded detail row by ObjectToCOntrol and kept as
        /// state; no control shows them.
        /// </summary>
        private string FromDPID = string.Empty;
        private string Token = string.Empty;
        object resp;
        DataRow LastValidatedRow;
        /// <summary>
        /// Holds the loaded slip rows in "V" mode while the grid shows an empty table, so
        /// CaluEvaluation and CheckStatus run on these rows instead of the grid's.
        /// </summary>
        DataTable VerifDataTable;
        /// <summary>
        /// Threshold for the high-value flag. It is 0 until Init replaces it with
        /// G.GetHighTrxValue(). Because it is nullable, CaluEvaluation flags only when both it and
        /// the total have values.
        /// </summary>
        private double? HighTrxnValue = 0;

        /// <summary>
        /// Designer-created components and controls. InitializeComponent must create them before
        /// Init touches any of them.
        /// </summary>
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
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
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
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private ONSDLRepositoryHelpButtonEdit SourceIDRepositoryItemButtonEdit;
        private SimpleButton SelectFileSimpleButton;
        private LabelControl labelControl21;
        private OTextEdit FilePathTextEdit;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private RepositoryItemPopupContainerEdit UCCLinkingPopupContainerEdit;
        private GridColumn gridColumn29;
        private RepositoryItemLookUpEdit BlockIndicatorRepositoryItemLookUpEdit;

        /// <summary>
        /// Opens an empty form with no mode set; nothing loads until ShowData is called.
        /// </summary>
        public NSDLPOAInterDPForm()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Sets the mode, prefix and DIS number, then loads the slip. Init runs first so its lookup
        /// sources and handlers are in place before these values are set. ShowData reads all three
        /// controls, so they must be filled before it is called.
        /// </summary>
        public NSDLPOAInterDPForm(string EntryMode, string Prefix, string DISNo)
        {
            InitializeComponent();
            Init();
            ModeLookUpEdit.EditValue = EntryMode;
            PrefixTextEdit.EditValue = Prefix;
            DISNoTextEdit.EditValue = DISNo;
            ShowData();
        }

        /// <summary>
        /// Configures lookups, handlers and the UCC popup. The constructors call it once after
        /// InitializeComponent; calling it again would attach every handler a second time.
        /// </summary>
        public void Init()
        {
            G.AddExportMenuToGrid(gridView1);
            // Limits typing in the grid cells to 8 characters for a client ID and 12 for an ISIN.
            ClientIDRepository.MaxLength = 8;
            ISINRepository.MaxLength = 12;
            ExecutionDateEdit.EditValue = DateTime.Now.Date;
            ClientIDRepository.Validating += ClientIDRepository_Validating;
            ISINRepository.Validating += ISINRepository_Validating;
            DPIDRepository.Validating += DPIDRepository_Validating;
            gridView1.InitNewRow += GridView1_InitNewRow;
            gridView1.ValidateRow += GridView1_ValidateRow;
            // Each lookup is filled from G.GetNSDLStaticCode, with a code string picking the list.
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
            (this.TradeReasonLookUpEdit).EditValueChanged += TradeReasonLookUpEdit_EditValueChanged;
            SourceIDRepositoryItemButtonEdit.Validating += SourceIDRepositoryItemButtonEdit_Validating;
            SelectFileSimpleButton.Click += SelectFileSimpleButton_Click;
            // Builds the three mode choices. Because ValueMember is "Code",
            // ModeLookUpEdit.EditValue holds "E", "V" or "VI", the exact strings ShowData compares
            // against.
            DataTable dt = new DataTable();
            dt.Clear();
            dt.Columns.Add("Code", typeof(string)); dt.Columns.Add("Name", typeof(string));
            dt.NewRow();
            dt.Rows.Add("E", "Entry/Edit Mode");
            dt.Rows.Add("V", "Verification Mode");
            dt.Rows.Add("VI", "View Mode");
            ModeLookUpEdit.Properties.DataSource = dt;
            ModeLookUpEdit.Properties.DisplayMember = "Name";
            ModeLookUpEdit.Properties.ValueMember = "Code";
            // The block indicator lookup in the grid shows "Name" and stores "Code".
            BlockIndicatorRepositoryItemLookUpEdit.DataSource = G.GetNSDLStaticCode("00081");
            BlockIndicatorRepositoryItemLookUpEdit.DisplayMember = "Name";
            BlockIndicatorRepositoryItemLookUpEdit.ValueMember = "Code";
            DataTable dtRettenation = new DataTable();
            dtRettenation.Clear();
            // The threshold is read only here, so a changed setting takes effect the next time the
            // form is opened.
            HighTrxnValue = G.GetHighTrxValue();
            // The check edits take "Y"/"N" strings as values, matching what CaluEvaluation writes
            // to HighValueCheckEdit.
            DormantCheckEdit.EditValue = "N";
            HighValueCheckEdit.EditValue = "N";
            // Fills the trading and holding dates from the import log. ShowHoldingRate later uses
            // the holding date.
            ShowDate();
            // ---------------------------------------------------Code to display UCC Mapping
            this.gc.BeginInit();
            this.gv.BeginInit();
            // Seven mapping columns are added; CombineValue and CombineDisplay are hidden and the
            // other five are shown.
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
new DevExpress.XtraGrid.Columns.GridColumn(){ Name = "gvUCC", FieldName = "UCC", Caption = "UCC", Width = 50, Visible = true },
new DevExpress.XtraGrid.Columns.GridColumn(){ Name="gvExchangeID",FieldName="ExchangeID",Caption="Exchange ID",Width=50,Visible=true},
new DevExpress.XtraGrid.Columns.GridColumn(){ Name="gvSegmentID",FieldName="SegmentID",Caption="Segment ID",Width=50,Visible=true},
new DevExpress.XtraGrid.Columns.GridColumn(){ Name="gvPANNo",FieldName="PANNo",Caption="PAN No",Width=50,Visible=true},
new DevExpress.XtraGrid.Columns.GridColumn(){ Name="gvTMCode",FieldName="TMCode",Caption="TM Code",Width=50,Visible=true},
new DevExpress.XtraGrid.Columns.GridColumn(){ Name="gvCombineValue",FieldName="CombineValue",Caption="CombineValue",Width=50,Visible=false},
new DevExpress.XtraGrid.Columns.GridColumn(){ Name="gvCombineDisplay",FieldName="CombineDisplay",Caption="CombineDisplay",Width=50,Visible=false}
            });


            this.gv.OptionsView.BestFitMaxRowCount = 100;
            this.gv.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gv.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.EndInit();
            // Every column is read-only and the view is set non-editable below, so the popup only
            // displays rows. Picking a row goes through the RowClick handler wired at the end of
            // Init.
            foreach (GridColumn column in this.gv.Columns )
            {
                column.OptionsColumn.ReadOnly = true;
            }
            
            this.gc.MainView = this.gv;
            this.gc.ViewCollection.AddRange(new BaseView[] { this.gv });

            // The grid fills a popup container, which becomes the dropdown of the repository item
            // used by a main grid column.
            PopupContainerControl popupForm = new PopupContainerControl();
            gc.Dock = DockStyle.Fill;
            popupForm.Controls.Add(this.gc);
            this.UCCLinkingPopupContainerEdit.PopupControl = popupForm;
            popupForm.VerticalScroll.Visible = false;
            this.gv.OptionsBehavior.Editable = false;          
            this.gc.EndInit();
            // Entering the UCC cell and clicking a popup row are handled by these two handlers.
            this.UCCLinkingPopupContainerEdit.Enter += UCCLinkingPopupContainerEdit_Enter;
            this.gv.RowClick += Gv_RowClick;
        }
        /// <summary>
        /// Maps only the DIS number and account ID into an NSDLDISRegister; every other property
        /// keeps its default.
        /// </summary>
        public NSDLDISRegister ControlToObject()
        {
            return new NSDLDISRegister
            {
                DisNo = Util.ToOrionString(DISNoTextEdit.EditValue),
                AccountID = Util.ToOrionString(AccountIDHelpButtonEdit.EditValue),
                
            };
        }

        /// <summary>
        /// Copies header values from one detail row into the controls and the FromDPID and Token
        /// fields.
        /// </summary>
        public void ObjectToCOntrol(NSDLDISDetail dr)
        {
            AccountIDHelpButtonEdit.EditValue = Util.ToOrionString(dr.AccountID);
            NameTextEdit.EditValue = Util.ToOrionString(dr.AccountName);
            FromDPID = Util.ToOrionString(dr.FromDPID);
            Token = Util.ToOrionString(dr.TokenNo);
            HighValueCheckEdit.EditValue = Util.ToOrionString(dr.HighValueFlag);
            // Left empty when LastTradingDate is null.
            LastTradingDateEdit.EditValue = Util.ToOrionString(dr.LastTradingDate?.Date);
            // The dormant flag comes from G.DormateChecking on the last trading date. The balance
            // is fetched for the account with "NSDL" as the second argument.
            DormantCheckEdit.EditValue = G.DormateChecking(Util.ToOrionDate(dr.LastTradingDate));
            FinancialBalanceTextEdit.EditValue = G.FinancialBalance(dr.AccountID,"NSDL");
        }

        /// <summary>
        /// Reads the import log and sets the trading date from "RATE" entries and the holding date
        /// from "HOLDING" entries. Other types are ignored, and when one type appears more than
        /// once the last entry in the list wins.
        /// </summary>
        public void ShowDate()
        {
            try
            {
                List<NSDLImportLog> list = Repository.DB.GetNSDLImportLog();
                foreach (var dr in list)
                {
                    if (dr.FileType.Equals("RATE"))
                    {
                        TradingDateEdit.EditValue = dr.FileDate.ToOrionDate();
                    }
                    else
                    {
                        if (dr.FileType.Equals("HOLDING"))
                        {
                            HoldingDateEdit.EditValue = dr.FileDate.ToOrionDate();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and shown but not rethrown, so Init still finishes.
                Logger.Log(e);
                OrionMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Loads the slip named by the mode, prefix and DIS number controls and fills the form for
        /// that mode. Each failed check shows a message and returns with the grid unchanged.
        /// </summary>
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
                // The first argument is an empty string; the type "INTDPPOA", the prefix and the
                // DIS number pick the rows.
                List<NSDLDISDetail> list = DB.GetDISDetail(string.Empty, "INTDPPOA", PrefixTextEdit.EditValue.ToOrionString(), DISNoTextEdit.EditValue.ToOrionString());
                if (list == null || list.Count == 0)
                {
                    OrionMessageBox.Show("No Detail Found For Given DIS No.");
                    return;
                }
                // Only the first row's status is checked. An "OLE" status in any letter case stops
                // the load and clears the prefix and DIS number, so the slip must be entered
                // again.
                if (list.FirstOrDefault().DISStatus.Equals("OLE", StringComparison.InvariantCultureIgnoreCase))
                {
                    OrionMessageBox.Show("This Slip is already Punched, So Punching Can't Be Performed.");
                    DISNoTextEdit.EditValue = string.Empty;
                    PrefixTextEdit.EditValue = string.Empty;
                    return;
                }
               

                // Header controls come from the first row only.
                ObjectToCOntrol(list.FirstOrDefault());

                // Loads the signature image for the account just placed in
                // AccountIDHelpButtonEdit, so this must follow ObjectToCOntrol.
                this.onsdlPictureEdit1.GetSignature(AccountIDHelpButtonEdit.EditValue.ToOrionString());


                if (list != null && list.Count > 0)
                {
                    var obj = list.FirstOrDefault();
                    ExecutionDateEdit.EditValue = obj.ExecutionDate.ToOrionDate();
                    NoOfInstructionTextEdit.EditValue = obj.NoOfInstruction.ToOrionString();
                    CMBPIDTextEdit.EditValue = obj.CMBPID.ToOrionString();
                    CCIDTextEdit.EditValue = obj.CCID.ToOrionString();
                    // Market type, transfer reason, family and settlement numbers are copied from
                    // the slip only in "E" and "VI" modes; in "V" mode these controls keep
                    // whatever they held.
                    if (ModeLookUpEdit.EditValue.Equals("E") || ModeLookUpEdit.EditValue.Equals("VI"))
                    {
                        MarketTypeLookUpEdit.EditValue = obj.FromMarketType.ToOrionString();
                        TradeReasonLookUpEdit.EditValue = obj.TransferReason.ToOrionString();
                        FamilyTreeListLookUpEdit.EditValue = obj.FamilyID;
                        NSDLSettlementNoTextEdit.EditValue = obj.FromSettlementNo.ToOrionString();
                        CDSLSettlementNoDetailTextEdit.EditValue = obj.CDSLSettlementNo.ToOrionString();
                    }
                }
                if (ModeLookUpEdit.EditValue.Equals("E") || ModeLookUpEdit.EditValue.Equals("VI"))
                 {
                    // AcceptChanges marks every loaded row as Unchanged, so later edits show up in
                    // the row states.
                    DataTable dt = list.ToDataTable<NSDLDISDetail>();
                    dt.AcceptChanges();
                    gridControl1.DataSource = dt;
                    CaluEvaluation(dt);
                    DisableControls();
                    CheckStatus(dt, true);
                    
                    if (!String.IsNullOrEmpty(AccountIDHelpButtonEdit.EditValue.ToOrionString()))
                    {
                        ShowCMBPIDDetail();
                    }
                    // The settlement lookup needs both the CC ID and the market type. DateChecking
                    // runs after ShowSettlementDetail, so it reads ToDateEdit as that call leaves
                    // it.
                    if(!String.IsNullOrEmpty(CCIDTextEdit.EditValue.ToOrionString()) && !String.IsNullOrEmpty(MarketTypeLookUpEdit.EditValue.ToOrionString()))
                    {
                        ShowSettlementDetail();
                        DateChecking(ToDateEdit.EditValue.ToOrionDate());
                    }                    
                }
                else if (ModeLookUpEdit.EditValue.Equals("V"))
                {
                    // In "V" mode the loaded rows go to VerifDataTable and are not shown in the
                    // grid.
                    VerifDataTable = list.ToDataTable<NSDLDISDetail>();

                    // An empty table with the NSDLDISDetail columns, so the grid keeps its column
                    // bindings but starts with no rows.
                    DataTable dt = new List<NSDLDISDetail>().ToDataTable<NSDLDISDetail>();
                    foreach(DataRow dr in dt.Rows)
                    {
                        dt.Rows.Remove(dr);
                    }
                    dt.AcceptChanges();
                    gridControl1.DataSource = dt;
                    // The total and the status check use the stored rows, not the empty grid.
                    CaluEvaluation(VerifDataTable);
                    CheckStatus(VerifDataTable, true);
                    
                    if (!String.IsNullOrEmpty(AccountIDHelpButtonEdit.EditValue.ToOrionString()))
                    {
                        ShowCMBPIDDetail();
                    }
                    if (!String.IsNullOrEmpty(CCIDTextEdit.EditValue.ToOrionString()) && !String.IsNullOrEmpty(MarketTypeLookUpEdit.EditValue.ToOrionString()))
                    {
                        ShowSettlementDetail();
                        DateChecking(ToDateEdit.EditValue.ToOrionDate());
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while loading is logged and shown, and the form stays open with
                // whatever was filled before the error.
                Logger.Log(e);
                OrionMessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Returns holding and rate data for the focused grid row's ISIN, using the holding date
        /// and account ID. It returns null when no row is focused, when the ISIN is blank, or when
        /// the query throws.
        /// </summary>
        public DataSet ShowHoldingRate()
        {
            DataSet ds = null;
            try
            {
                DataRow DataRow = this.gridView1.GetFocusedDataRow();
                if (DataRow != null)
                {
                    if (String.IsNullOrEmpty(DataRow["ISIN"].ToOrionString()))
                    {
                        return ds;
                    }
                    ds = DB.GetNDHoldingRate(HoldingDateEdit.EditValue.ToOrionDate(), AccountIDHelpButtonEdit.EditValue.ToOrionString(), DataRow["ISIN"].ToOrionString());
                }
            }
            catch (Exception e)
            {
                Logger.Log(e);
                OrionMessageBox.Show(e.Message);
            }
            return ds;
        }

        /// <summary>
        /// Sums EvaluateValue over all rows, sets the high-value flag and shows the total. A null
        /// or empty table returns at once and leaves the previous flag and total in place.
        /// </summary>
        public void CaluEvaluation(DataTable tbl)
        {
            if (tbl == null || tbl.Rows.Count <= 0)
            {
                return;
            }
            double? TotEvaluation = 0;
            foreach (DataRow dr in tbl.Rows)
            {
                // A row without an EvaluateValue counts as 0, so 1000 + (blank) + 500 gives 1500.
                TotEvaluation = TotEvaluation + (Util.ToNumberDouble(dr["EvaluateValue"]) ?? 0);
            }
            // The comparison is strict. With a threshold of 1000000, a total of 1500000 shows the
            // message and sets "Y", while a total of exactly 1000000 sets "N". A null threshold
            // makes the comparison false, so the flag becomes "N".
            if (TotEvaluation > HighTrxnValue && TotEvaluation.HasValue && HighTrxnValue.HasValue)
            {
                OrionMessageBox.Show("Total Evaluation is Greater Than " + HighTrxnValue.ToString());
                HighValueCheckEdit.EditValue = "Y";
            }
            else
            {
                HighValueCheckEdit.EditValue = "N";
            }
            // The total is written whether or not it crossed the threshold.
            TrxnValueTextEdit.EditValue = TotEvaluation;
        }
        /// <summary>
        /// Builds one message naming the column with its new and old values, for example "New ISIN
        /// is X And Old Was ISIN is Y".
        /// </summary>
        public void ShowMessageBox(string NewValue, string OldValue, string Column)
        {
            OrionMessageBox.Show("New " + Column + " is " + NewValue.ToOrionString() + " And Old Was " + Column + " is " + OldValue.ToOrionString());
        }

    }


}
