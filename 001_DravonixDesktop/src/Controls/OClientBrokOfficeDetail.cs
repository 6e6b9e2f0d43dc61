/*
 * Collects a large set of client detail editors (text, date, number, check and lookup boxes laid
 * out on group, scroll and tab controls) into one DevExpress user control. The constructor builds
 * the controls and then calls Init, which loads the lookup lists from the static code tables, the
 * country master and the CTCL rule master. The public properties hand out the editor objects
 * themselves, not their values, so the owning form reads and writes each box's EditValue directly.
 * RefresAction puts every value back to a blank or default for a new entry, and MainDetail carries
 * a ClientMasterMainDetail model that callers assign and read.
 */
using Dravonix.Utility;
using Dravonix.Models.Masters;
using System.Windows.Forms;
namespace Dravonix.Desktop.Controls
{
    public partial class OClientBrokOfficeDetail : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing field for MainDetail. RefresAction never touches it, so clearing the editors
        /// leaves this reference as it was.
        /// </summary>
        private Dravonix.Models.Masters.ClientMasterMainDetail _MainDetail;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.GroupControl groupControl1;

        /// <summary>
        /// Init binds this lookup to a static code list with Name shown and Code stored, so its
        /// EditValue holds a Code. RefresAction blanks it with an empty string rather than null.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit RiskCategoryLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Exposed as CKYCRefNo but typed only as BaseEdit, so callers see the base editor API
        /// unless they cast back to OTextEdit.
        /// </summary>
        private OTextEdit CKYCRefNoTextEdit;

        /// <summary>
        /// The check boxes in this panel carry string flags: RefresAction sets them to "N", not
        /// false. After a reset their EditValue is therefore a string, and code that reads it as a
        /// bool would fail.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ProtectedCheckEdit;

        /// <summary>
        /// Exposed under the name SettlementDay. RefresAction sets it to the Code "90", which is
        /// compared against the Code column of the list Init binds.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit SettTypeLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// Exposed as TradingSoftware. It is one of the eight lookups that Init gives the Name/Code
        /// members.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit TradingSoftwareTypeLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl5;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Exposed as UIDEnrolled, not under its own field name.
        /// </summary>
        private OTextEdit UIDEnrollNoTextEdit;

        private OTextEdit ModifyRemarkTextEdit;

        /// <summary>
        /// Exposed as CTCLExport. It is a separate control from CTCLCategoryLookUpEdit, which lists
        /// the CTCL rule master.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit CTCLCheckEdit;

        private DevExpress.XtraEditors.CheckEdit RGESSFlagCheckEdit;

        /// <summary>
        /// Exposed as BuyBackPosting. RefresAction resets it to an empty string, so no Code is
        /// selected.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit BuyBackPostingLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl7;

        private DevExpress.XtraEditors.LabelControl labelControl8;

        private DevExpress.XtraEditors.LabelControl labelControl6;

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;

        private DevExpress.XtraEditors.SimpleButton RefreshSimpleButton;

        private DevExpress.XtraEditors.LookUpEdit KYCModeLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl9;

        /// <summary>
        /// Exposed as SettlementDate and typed as ODateEdit rather than BaseEdit, so callers get
        /// the derived editor's members without a cast.
        /// </summary>
        private ODateEdit SettlementDateEdit;

        /// <summary>
        /// Exposed as KYCExportDate. It is cleared to null on reset, like the other date boxes
        /// here.
        /// </summary>
        private ODateEdit KYCExportDateDateEdit;

        private OTextEdit KYCExportByTextEdit;

        /// <summary>
        /// Exposed as CKYCBatchNo; the word order differs from the field name.
        /// </summary>
        private OTextEdit CKYCNoBatchTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl12;

        private DevExpress.XtraEditors.LabelControl labelControl10;

        private DevExpress.XtraEditors.LabelControl labelControl13;

        private DevExpress.XtraEditors.LabelControl labelControl11;

        private DevExpress.XtraEditors.LabelControl labelControl15;

        /// <summary>
        /// Exposed as KRAType. RefresAction gives it the Code "CVL", which is checked against the
        /// Code column set up in Init.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit KRATypeLookUpEdit;

        private OTextEdit KYCBatchNoTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl16;

        private ODateEdit CKYCExportDateEdit;

        private OTextEdit CKYCExportByTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl4;

        private DevExpress.XtraEditors.LabelControl labelControl14;

        /// <summary>
        /// Exposed as PayOut. It is not in Init's Name/Code loop, so the default "P" that
        /// RefresAction sets must match whatever value member this lookup already has.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit SecurityPayoutModeLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl17;

        private DevExpress.XtraEditors.SimpleButton KYCView;

        private DevExpress.XtraEditors.SimpleButton CKYCView;

        /// <summary>
        /// Exposed as KYCEReferenceNo. On reset it becomes null, while the neighbouring KYC text
        /// boxes become empty strings.
        /// </summary>
        private OTextEdit KYCReferenceNoTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl18;

        private DevExpress.XtraEditors.LabelControl labelControl19;

        private DevExpress.XtraEditors.LabelControl labelControl20;

        /// <summary>
        /// Init fills it from the CTCL rule master rather than a static code list. Its display and
        /// value members are not set in Init.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit CTCLCategoryLookUpEdit;

        private OTextEdit UPIIDTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl22;

        /// <summary>
        /// Exposed as AadharVirtualID and cleared to null on reset.
        /// </summary>
        private OTextEdit AadharVirtualIDTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl21;

        private OTextEdit GSTRegistrationNoTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl23;

        /// <summary>
        /// Exposed as PaymentType. RefresAction sets it to "ONREQUEST"; it sits outside Init's
        /// Name/Code loop, like the payout lookup.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit PaymentTypeLookUpEdit;

        private ODateEdit GSTRegistrationDateEdit;

        private DevExpress.XtraEditors.LabelControl labelControl24;

        private DevExpress.XtraEditors.CheckEdit MinorAccountCheckEdit;

        /// <summary>
        /// Exposed as MTFStatus, with MTFDateEdit exposed as MTFStatusDate. All the MTF boxes are
        /// reset together: the flag to "N" and the date, remarks and funding to null.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit MTFCheckEdit;

        private DevExpress.XtraEditors.LabelControl labelControl25;

        private OTextEdit MTFRemarksTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl27;

        private ODateEdit MTFDateEdit;

        private DevExpress.XtraEditors.LabelControl labelControl26;

        /// <summary>
        /// Exposed as ModifiedDate. Like ModifiedBy, it is cleared to null on reset and receives no
        /// value elsewhere in this class.
        /// </summary>
        private ODateEdit ModifiedDateEdit;

        private OTextEdit ModifiedByTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl28;

        private DevExpress.XtraEditors.LabelControl labelControl30;

        private OTextEdit DormateRemarkTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl32;

        private ODateEdit DormateDateEdit;

        private OTextEdit DormateModifiedByTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl29;

        private DevExpress.XtraEditors.LabelControl labelControl31;

        /// <summary>
        /// Exposed as ClientShare. RefresAction clears it through that property rather than the
        /// field, which reaches the same object.
        /// </summary>
        private ONumberEdit ClientShareNumberEdit;

        private DevExpress.XtraEditors.LabelControl labelControl33;

        private DevExpress.XtraEditors.CheckEdit CSCCheckEdit;

        private DevExpress.XtraEditors.LabelControl labelControl34;

        /// <summary>
        /// Exposed as APPANNo with its concrete HelpButtonEdit type, so callers can reach its
        /// button behaviour.
        /// </summary>
        private HelpButtonEdit APPanNoHelpButtonEdit;

        /// <summary>
        /// Exposed as CKYCCategory. It is bound to a Name/Code list in Init but reset to null
        /// rather than to a default Code.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit CKYCCategoryLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl35;

        /// <summary>
        /// Exposed as DocumentType. RefresAction selects the Code "01" from the Name/Code list Init
        /// binds.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit DocTypeLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl36;

        private DevExpress.XtraEditors.CheckEdit UnTracedFlagCheckEdit;

        private ODateEdit LastTradeDateEdit;

        private DevExpress.XtraEditors.LabelControl labelControl38;

        private OTextEdit CVLKRAStatusTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl37;

        private OGroupControl oGroupControl1;

        private OTextEdit FatcaTinNoTextEdit;

        private ODateEdit FatcaDateEdit;

        private DevExpress.XtraEditors.LabelControl labelControl41;

        /// <summary>
        /// Lists the country master. Init makes a separate ToDataTable call for this box and for
        /// FatcaCountryOfBirthLookUpEdit, so each lookup is given its own call's result.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit FatcaCountryLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl40;

        private DevExpress.XtraEditors.LabelControl labelControl39;

        private DevExpress.XtraEditors.LabelControl labelControl42;

        /// <summary>
        /// Exposed as UPIOptFlag. It is reset to null, unlike the FATCA flag lookup, which gets a
        /// fixed default.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit UpiOptFlagLookUpEdit;

        private DevExpress.XtraEditors.CheckEdit POAExpCheckEdit;

        private DevExpress.XtraEditors.LabelControl labelControl43;

        /// <summary>
        /// Exposed as HoldPayoutAmount. It is cleared to null, not zero, on reset, so an unset
        /// amount and a zero amount can be told apart.
        /// </summary>
        private ONumberEdit HoldPayoutAmountNumberEdit;

        private DevExpress.XtraEditors.CheckEdit OnlineTradingCheckEdit;

        private DevExpress.XtraEditors.CheckEdit KRAModificationBatchCheckEdit;

        /// <summary>
        /// Exposed as FATCATINExemptFlag. It resets to "N", and its companion reason lookup resets
        /// to null.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit FatcaTinExemptFlagCheckEdit;

        private DevExpress.XtraEditors.LookUpEdit FatcaTINExemptReasonLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl46;

        private DevExpress.XtraEditors.LookUpEdit FatcaCountryOfBirthLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl45;

        private OTextEdit FatcaPlaceOfBirthTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl44;

        /// <summary>
        /// Exposed as AnnualIncomeAmount but typed as BaseEdit, so callers lose the ONumberEdit
        /// type unless they cast.
        /// </summary>
        private ONumberEdit AnnualIncomeNumberEdit;

        private DevExpress.XtraEditors.LabelControl labelControl47;

        private DevExpress.XtraEditors.LabelControl labelControl48;

        /// <summary>
        /// Exposed as FATCAFlag. RefresAction sets it to "Y", the only lookup default that is a
        /// yes-style flag; the check boxes all default to "N".
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit FatcaFlagLookUpEdit;

        /// <summary>
        /// Exposed as MTFFundingLimit, not under its field name.
        /// </summary>
        private ONumberEdit MTFFundingNumberEdit;

        private DevExpress.XtraEditors.LabelControl labelControl49;

        private DevExpress.XtraEditors.CheckEdit SEZFlagCheckEdit;

        private OTextEdit LUTNoTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl50;

        private OTextEdit DarpanIDTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl51;

        /// <summary>
        /// Exposed under the name NPOFlag, although the field is named NGOFlagCheckEdit.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit NGOFlagCheckEdit;

        private DevExpress.XtraEditors.LabelControl labelControl52;

        /// <summary>
        /// Exposed as DarpanDT. It is cleared together with DarpanIDTextEdit on reset.
        /// </summary>
        private ODateEdit DarpanDateEdit;

        /// <summary>
        /// Tab control whose three pages, with the group and scroll controls, only arrange the
        /// editors; no values pass through them.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;

        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;

        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;

        /// <summary>
        /// A plain combo box rather than a lookup, so Init gives it no DataSource; its choices come
        /// from its own item list. RefresAction sets it to an empty string.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ClientCategoryComboBoxEdit;

        private DevExpress.XtraEditors.LabelControl labelControl54;

        private DevExpress.XtraEditors.LabelControl labelControl53;

        private OTextEdit FormNoTextEdit;

        private DevExpress.XtraEditors.LabelControl labelControl55;

        private OTextEdit ReferredByTextEdit;

        /// <summary>
        /// Exposed as CompanyType. Init loads its static code list, but it is not in the Name/Code
        /// loop, and it is reset to null.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit CompanyTypeLookUpEdit;

        private DevExpress.XtraEditors.LabelControl labelControl56;

        /// <summary>
        /// These read-only properties return the editor controls, not their values, so whatever a
        /// caller writes to EditValue appears on screen at once. Property names do not always match
        /// field names (PayOut, SettlementDay, NPOFlag, CTCLExport and others point to differently
        /// named editors). The declared types also vary: some give the concrete editor class,
        /// others only BaseEdit.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit KRAModificationBatch
        {
            get
            {
                return this.KRAModificationBatchCheckEdit;
            }
        }

        public DevExpress.XtraEditors.LookUpEdit CompanyType
        {
            get
            {
                return this.CompanyTypeLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.LookUpEdit DocumentType
        {
            get
            {
                return this.DocTypeLookUpEdit;
            }
        }

        /// <summary>
        /// A plain stored reference with no validation or change handling. Assigning it fills no
        /// editor, and RefresAction does not clear it.
        /// </summary>
        public Dravonix.Models.Masters.ClientMasterMainDetail MainDetail
        {
            get
            {
                return this._MainDetail;
            }
            set
            {
                this._MainDetail = value;
            }
        }

        public DevExpress.XtraEditors.BaseEdit CKYCRefNo
        {
            get
            {
                return this.CKYCRefNoTextEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit CTCLCategory
        {
            get
            {
                return this.CTCLCategoryLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit LastTradeDate
        {
            get
            {
                return this.LastTradeDateEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit KRAType
        {
            get
            {
                return this.KRATypeLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit RiskCategory
        {
            get
            {
                return this.RiskCategoryLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit UIDEnrolled
        {
            get
            {
                return this.UIDEnrollNoTextEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit PayOut
        {
            get
            {
                return this.SecurityPayoutModeLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit Protected
        {
            get
            {
                return this.ProtectedCheckEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit RGESSFlag
        {
            get
            {
                return this.RGESSFlagCheckEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit CTCLExport
        {
            get
            {
                return this.CTCLCheckEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit UnTracedFlag
        {
            get
            {
                return this.UnTracedFlagCheckEdit;
            }
        }

        public DevExpress.XtraEditors.LookUpEdit CKYCCategory
        {
            get
            {
                return this.CKYCCategoryLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit BuyBackPosting
        {
            get
            {
                return this.BuyBackPostingLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit TradingSoftware
        {
            get
            {
                return this.TradingSoftwareTypeLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit SettlementDay
        {
            get
            {
                return this.SettTypeLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit KYCMode
        {
            get
            {
                return this.KYCModeLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit ModifyRemark
        {
            get
            {
                return this.ModifyRemarkTextEdit;
            }
        }

        public ODateEdit CKYCExportDate
        {
            get
            {
                return this.CKYCExportDateEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit CKYCExportBy
        {
            get
            {
                return this.CKYCExportByTextEdit;
            }
        }

        public ODateEdit SettlementDate
        {
            get
            {
                return this.SettlementDateEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit CKYCBatchNo
        {
            get
            {
                return this.CKYCNoBatchTextEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit KYCBatchNo
        {
            get
            {
                return this.KYCBatchNoTextEdit;
            }
        }

        public ODateEdit KYCExportDate
        {
            get
            {
                return this.KYCExportDateDateEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit KYCExportBy
        {
            get
            {
                return this.KYCExportByTextEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit KYCEReferenceNo
        {
            get
            {
                return this.KYCReferenceNoTextEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit PaymentType
        {
            get
            {
                return this.PaymentTypeLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit AadharVirtualID
        {
            get
            {
                return this.AadharVirtualIDTextEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit UPIID
        {
            get
            {
                return this.UPIIDTextEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit GSTRegistrationNo
        {
            get
            {
                return this.GSTRegistrationNoTextEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit GSTRegistrationDate
        {
            get
            {
                return this.GSTRegistrationDateEdit;
            }
        }

        public DevExpress.XtraEditors.LookUpEdit FATCAFlag
        {
            get
            {
                return this.FatcaFlagLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit POAExpCheckFlag
        {
            get
            {
                return this.POAExpCheckEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit MinorFlag
        {
            get
            {
                return this.MinorAccountCheckEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit MTFStatus
        {
            get
            {
                return this.MTFCheckEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit MTFStatusDate
        {
            get
            {
                return this.MTFDateEdit;
            }
        }

        public OTextEdit CVLKRAStatus
        {
            get
            {
                return this.CVLKRAStatusTextEdit;
            }
        }

        public DevExpress.XtraEditors.LookUpEdit UPIOptFlag
        {
            get
            {
                return this.UpiOptFlagLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit MTFRemarks
        {
            get
            {
                return this.MTFRemarksTextEdit;
            }
        }

        public ODateEdit ModifiedDate
        {
            get
            {
                return this.ModifiedDateEdit;
            }
        }

        public OTextEdit ModifiedBy
        {
            get
            {
                return this.ModifiedByTextEdit;
            }
        }

        public ODateEdit DormateDate
        {
            get
            {
                return this.DormateDateEdit;
            }
        }

        public OTextEdit DormateModifiedBy
        {
            get
            {
                return this.DormateModifiedByTextEdit;
            }
        }

        public OTextEdit DormateRemark
        {
            get
            {
                return this.DormateRemarkTextEdit;
            }
        }

        public ONumberEdit ClientShare
        {
            get
            {
                return this.ClientShareNumberEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit CSC
        {
            get
            {
                return this.CSCCheckEdit;
            }
        }

        public HelpButtonEdit APPANNo
        {
            get
            {
                return this.APPanNoHelpButtonEdit;
            }
        }

        public DevExpress.XtraEditors.LookUpEdit FATCACountry
        {
            get
            {
                return this.FatcaCountryLookUpEdit;
            }
        }

        public ODateEdit FATCADate
        {
            get
            {
                return this.FatcaDateEdit;
            }
        }

        public OTextEdit FATCATINNo
        {
            get
            {
                return this.FatcaTinNoTextEdit;
            }
        }

        public ONumberEdit HoldPayoutAmount
        {
            get
            {
                return this.HoldPayoutAmountNumberEdit;
            }
        }

        public ONumberEdit MTFFundingLimit
        {
            get
            {
                return this.MTFFundingNumberEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit OnlineTrading
        {
            get
            {
                return this.OnlineTradingCheckEdit;
            }
        }

        public OTextEdit FATCAPlaceOfBirth
        {
            get
            {
                return this.FatcaPlaceOfBirthTextEdit;
            }
        }

        public DevExpress.XtraEditors.LookUpEdit FATCACountryOfBirth
        {
            get
            {
                return this.FatcaCountryOfBirthLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit FATCATINExemptFlag
        {
            get
            {
                return this.FatcaTinExemptFlagCheckEdit;
            }
        }

        public DevExpress.XtraEditors.LookUpEdit FATCATINExemptReason
        {
            get
            {
                return this.FatcaTINExemptReasonLookUpEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit AnnualIncomeAmount
        {
            get
            {
                return this.AnnualIncomeNumberEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit LUTNo
        {
            get
            {
                return this.LUTNoTextEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit SEZFlag
        {
            get
            {
                return this.SEZFlagCheckEdit;
            }
        }

        public DevExpress.XtraEditors.CheckEdit NPOFlag
        {
            get
            {
                return this.NGOFlagCheckEdit;
            }
        }

        public OTextEdit DarpanID
        {
            get
            {
                return this.DarpanIDTextEdit;
            }
        }

        public ODateEdit DarpanDT
        {
            get
            {
                return this.DarpanDateEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit FormNo
        {
            get
            {
                return this.FormNoTextEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit ClientCategory
        {
            get
            {
                return this.ClientCategoryComboBoxEdit;
            }
        }

        public DevExpress.XtraEditors.BaseEdit ReferredBy
        {
            get
            {
                return this.ReferredByTextEdit;
            }
        }

        /// <summary>
        /// Init sets Properties on the editor fields, so it must run after InitializeComponent has
        /// created them. Swapping the two calls would dereference null fields.
        /// </summary>
        public OClientBrokOfficeDetail()
        {
            this.InitializeComponent();
            this.Init();
        }

        /// <summary>
        /// Fills the panel's lookup lists: the static codes of each kind (Code/Name), the
        /// countries for the FATCA boxes and the CTCL rules.
        /// </summary>
        private void Init()
        {
            // The lists are loaded once per control instance, from the constructor. Nothing in
            // this class reloads them, RefresAction included, so each DataSource keeps what was
            // returned here. Each call passes a fixed code-group key to G.GetStaticCode, and the
            // result is used as returned.
            this.BuyBackPostingLookUpEdit.Properties.DataSource = G.GetStaticCode("00150");
            this.KRATypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00151");
            this.TradingSoftwareTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00152");
            this.RiskCategoryLookUpEdit.Properties.DataSource = G.GetStaticCode("00048");
            this.SettTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00153");
            this.SecurityPayoutModeLookUpEdit.Properties.DataSource = G.GetStaticCode("00154");
            this.PaymentTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00155");
            this.FatcaFlagLookUpEdit.Properties.DataSource = G.GetStaticCode("00156");
            this.FatcaTINExemptReasonLookUpEdit.Properties.DataSource = G.GetStaticCode("00157");
            this.CompanyTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00158");
            this.KYCModeLookUpEdit.Properties.DataSource = G.GetStaticCode("00159");
            this.UpiOptFlagLookUpEdit.Properties.DataSource = G.GetStaticCode("00160");
            this.DocTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00161");
            this.CKYCCategoryLookUpEdit.Properties.DataSource = G.GetStaticCode("00162");
            // The country master is converted once per lookup: this box and the country-of-birth
            // box each get the result of their own ToDataTable call.
            this.FatcaCountryLookUpEdit.Properties.DataSource = G.CountryMaster.ToDataTable();
            this.FatcaCountryOfBirthLookUpEdit.Properties.DataSource = G.CountryMaster.ToDataTable();
            // Reads the CTCL rule master with two empty-string arguments and turns the result into
            // a DataTable for the category lookup.
            this.CTCLCategoryLookUpEdit.Properties.DataSource = Dravonix.Desktop.Repository.DB.GetCTCLRuleMaster(string.Empty, string.Empty).ToDataTable();
            // The static code lists show Name and keep Code.
            foreach (DevExpress.XtraEditors.LookUpEdit lookUp in new DevExpress.XtraEditors.LookUpEdit[] { this.BuyBackPostingLookUpEdit, this.KRATypeLookUpEdit, this.TradingSoftwareTypeLookUpEdit, this.RiskCategoryLookUpEdit, this.SettTypeLookUpEdit, this.KYCModeLookUpEdit, this.DocTypeLookUpEdit, this.CKYCCategoryLookUpEdit })
            {
                // Only the eight lookups in the array above get these members. The payout, payment
                // type, FATCA flag, TIN exempt reason, company type, UPI, country and CTCL lookups
                // are left with whatever DisplayMember and ValueMember they already had.
                lookUp.Properties.DisplayMember = "Name";
                lookUp.Properties.ValueMember = "Code";
            }
        }
        /// <summary>
        /// Returns the panel to its new-entry state by writing EditValue only. Text boxes become an
        /// empty string or null, date and number boxes become null, check boxes become "N", and
        /// some lookups get a fixed default Code. Lookup lists and MainDetail are not changed.
        /// </summary>
        public void RefresAction()
        {
            // Text boxes are reset in two ways. Some get string.Empty and others null, so a caller
            // testing EditValue == null will treat the two groups differently: this box is ""
            // after a reset, while the KYC reference box is null.
            this.CKYCRefNoTextEdit.EditValue = string.Empty;
            this.CVLKRAStatusTextEdit.EditValue = string.Empty;
            // The lookup defaults are Code values, not display text. KRA type "CVL" and settlement
            // type "90" are matched against the Code column bound in Init, while payout "P"
            // depends on that lookup's own value member.
            this.KRATypeLookUpEdit.EditValue = "CVL";
            this.RiskCategoryLookUpEdit.EditValue = string.Empty;
            this.UIDEnrollNoTextEdit.EditValue = string.Empty;
            this.SecurityPayoutModeLookUpEdit.EditValue = "P";
            // Flag check boxes are reset with the string "N", so a caller comparing EditValue to
            // "Y" sees them as unset.
            this.ProtectedCheckEdit.EditValue = "N";
            this.RGESSFlagCheckEdit.EditValue = "N";
            this.CTCLCheckEdit.EditValue = "N";
            this.BuyBackPostingLookUpEdit.EditValue = string.Empty;
            this.TradingSoftwareTypeLookUpEdit.EditValue = string.Empty;
            this.SettTypeLookUpEdit.EditValue = "90";
            this.KYCModeLookUpEdit.EditValue = string.Empty;
            this.ModifyRemarkTextEdit.EditValue = string.Empty;
            // Date boxes are cleared to null rather than a minimum date, so an empty date reads
            // back as null.
            this.KYCExportDateDateEdit.EditValue = null;
            this.KYCExportByTextEdit.EditValue = string.Empty;
            this.CKYCExportDateEdit.EditValue = null;
            this.CKYCExportByTextEdit.EditValue = string.Empty;
            this.SettlementDateEdit.EditValue = null;
            this.CKYCNoBatchTextEdit.EditValue = string.Empty;
            this.KYCBatchNoTextEdit.EditValue = string.Empty;
            // Unlike the other KYC text boxes just above, this one is cleared to null rather than
            // to an empty string.
            this.KYCReferenceNoTextEdit.EditValue = null;
            // PaymentType and FatcaFlag are outside Init's Name/Code loop, so "ONREQUEST" and "Y"
            // must match whatever value member those lookups use.
            this.PaymentTypeLookUpEdit.EditValue = "ONREQUEST";
            this.CTCLCategoryLookUpEdit.EditValue = null;
            this.AadharVirtualIDTextEdit.EditValue = null;
            this.UPIIDTextEdit.EditValue = null;
            this.GSTRegistrationNoTextEdit.EditValue = null;
            this.GSTRegistrationDateEdit.EditValue = null;
            this.FatcaFlagLookUpEdit.EditValue = "Y";
            this.POAExpCheckEdit.EditValue = "N";
            this.MinorAccountCheckEdit.EditValue = "N";
            this.MTFCheckEdit.EditValue = "N";
            this.MTFDateEdit.EditValue = null;
            this.MTFRemarksTextEdit.EditValue = null;
            this.ModifiedByTextEdit.EditValue = null;
            this.ModifiedDateEdit.EditValue = null;
            this.DormateDateEdit.EditValue = null;
            this.DormateModifiedByTextEdit.EditValue = null;
            this.DormateRemarkTextEdit.EditValue = null;
            // Goes through the ClientShare property, which returns ClientShareNumberEdit, so the
            // effect is the same as writing the field.
            this.ClientShare.EditValue = null;
            this.CSCCheckEdit.EditValue = "N";
            this.APPanNoHelpButtonEdit.EditValue = null;
            this.CKYCCategoryLookUpEdit.EditValue = null;
            // "01" is a Code in the document type list Init binds, selected as the default on
            // every reset.
            this.DocTypeLookUpEdit.EditValue = "01";
            this.UnTracedFlagCheckEdit.EditValue = "N";
            this.LastTradeDateEdit.EditValue = null;
            this.UpiOptFlagLookUpEdit.EditValue = null;
            // Hold payout and MTF funding amounts are cleared to null, not zero, so an unfilled
            // amount stays distinct from a zero entry.
            this.HoldPayoutAmountNumberEdit.EditValue = null;
            this.MTFFundingNumberEdit.EditValue = null;
            this.OnlineTradingCheckEdit.EditValue = "N";
            this.KRAModificationBatchCheckEdit.EditValue = "N";
            this.FatcaTinNoTextEdit.EditValue = null;
            this.FatcaDateEdit.EditValue = null;
            this.FatcaCountryLookUpEdit.EditValue = null;
            this.AnnualIncomeNumberEdit.EditValue = null;
            this.FatcaPlaceOfBirthTextEdit.EditValue = null;
            this.FatcaCountryOfBirthLookUpEdit.EditValue = null;
            this.FatcaTinExemptFlagCheckEdit.EditValue = "N";
            this.FatcaTINExemptReasonLookUpEdit.EditValue = null;
            this.LUTNoTextEdit.EditValue = null;
            this.SEZFlagCheckEdit.EditValue = "N";
            this.NGOFlagCheckEdit.EditValue = "N";
            this.DarpanIDTextEdit.EditValue = null;
            this.DarpanDateEdit.EditValue = null;
            // FormNo and ClientCategory are reset to an empty string, while ReferredBy and
            // CompanyType just after get null. A caller checking for "no value" must handle both
            // forms.
            this.FormNoTextEdit.EditValue = string.Empty;
            this.ClientCategoryComboBoxEdit.EditValue = string.Empty;
            this.ReferredByTextEdit.EditValue = null;
            this.CompanyTypeLookUpEdit.EditValue = null;
        }
    }
}
