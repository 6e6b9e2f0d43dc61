/*
 * Drives a form that shows an NSDL client account and its pending modification. Both constructors
 * run Init, which binds the code lists, wires the handlers and leaves only the KYC section
 * showing. Passing a code to the constructor, or leaving the code box, runs ViewAction.
 * ShowSavedClientDetail chooses which record to show, keeps the approved one in
 * clientMasterTagDetail and fills every section, while KycMaster holds the KYC row on screen.
 * ClientMasterObjectToControl and ClientMasterControlToObject move that row between the model and
 * the header and KYC editors, and RefreshTag and RefreshBooleanVarialble clear per-client state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Masters
{
    public partial class NSDLClientMasterDetailModForm : XtraForm
    {
        /// <summary>
        /// The element whose section is showing; AccordionControl1_ElementClick sets it only when
        /// the element maps to a section.
        /// </summary>
        public AccordionControlElement ActiveElement;
        /// <summary>
        /// Starts as an empty object; ShowSavedClientDetail sets it to the first KYC row of the
        /// record it shows, or to null when the code is not found.
        /// </summary>
        public NSDLClientKYCMasterAO KycMaster = new NSDLClientKYCMasterAO();
        /// <summary>
        /// The approved record, loaded only when the account has no pending modification.
        /// </summary>
        public NSDLClientMasterDetailAO clientMasterDetail;
        /// <summary>
        /// The pending modification of the account, or null when there is none.
        /// </summary>
        public NSDLClientMasterDetailAO clientMasterDetailModif;
        /// <summary>
        /// The approved record, always loaded: the values the screen compares the modification with.
        /// </summary>
        public NSDLClientMasterDetailAO clientMasterTagDetail;
        /// <summary>
        /// Filled from the header editors by ClientMasterMainDetail, which recreates it if it has
        /// been set to null.
        /// </summary>
        public NSDLClientMasterMainDetail detail = new NSDLClientMasterMainDetail();
        /// <summary>
        /// Per-section change flags, all reset to false together by RefreshBooleanVarialble.
        /// </summary>
        bool BankDataModif = false;
        bool AddressDataModifC = false;
        bool AddressDataModifP = false;
        bool ContactDataModifEmail = false;
        bool ContactDataModifPhone = false;
        bool ContactDataModifMobile = false;
        bool ContactDataModifFax = false;
        NSDLBankDetailAO mainbanklist;
        NSDLBankDetailAO modifbanklist;
        List<NSDLAddressMasterAO> mainaddresslist;
        List<NSDLAddressMasterAO> modifaddresslist;
        List<NSDLContactDetailAO> maincontactlist;
        List<NSDLContactDetailAO> modifcontactlist;
        /// <summary>
        /// Rows saved per section: 0 KYC, 1 address, 2 bank, 3 other holder, 4 contact, 5 nominee,
        /// 6 authorised signatory, 7 POA, 8 karta and coparceners.
        /// </summary>
        int[] UpdateCount = new int[9];
        /// <summary>
        /// The Validating handler of the code box clears this to empty after ViewAction has run.
        /// </summary>
        public string FormActiveControl = string.Empty;

        /// <summary>
        /// Opens the form and, when a client code is given, loads that client through ViewAction.
        /// </summary>
        public NSDLClientMasterDetailModForm(string ClinetCode)
        {
            InitializeComponent();
            try
            {
                // Init must follow InitializeComponent, since it binds lists on the designer's
                // editors; the code is set in the box before ViewAction so the load can read it
                // from there.
                Init();
                if (!string.IsNullOrEmpty(ClinetCode))
                {
                    ClientCodeHelpButtonEdit.EditValue = ClinetCode;
                    ViewAction();
                }
                // Focus lands on the code box even after a load, so leaving it again raises
                // Validating, which calls ViewAction once more.
                ClientCodeHelpButtonEdit.Focus();
            }
            catch (Exception ex)
            {
                // Any failure in Init or in the load is only reported; the form is still created
                // and can be shown.
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message);
            }
        }

        public NSDLClientMasterDetailModForm()
        {
            InitializeComponent();
            try
            {
                // Without a code only Init runs; the client is loaded later, when the code box is
                // validated.
                Init();
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message);
            }
        }

        /// <summary>
        /// Binds the code lists, sets the defaults, wires the handlers and leaves only the KYC
        /// section reachable. Runs once, after InitializeComponent.
        /// </summary>
        void Init()
        {
            BindCodeList(ClientTypeLookUpEdit, G.GetStaticCode("00005"));
            BindCodeList(StatusLookUpEdit, G.GetNSDLStaticCode("00008"));
            BindCodeList(CategoryLookUpEdit, G.GetNSDLStaticCode("00007"));
            BindCodeList(TypeLookUpEdit, G.GetNSDLStaticCode("00009"));
            // The type gets its default before the sub type list is bound, so that list is built
            // for type 01; the EditValueChanged handler is attached only further down, so this
            // assignment does not fire it.
            TypeLookUpEdit.EditValue = "01";
            BindCodeList(SubTypeLookUpEdit, G.GetNSDLStaticCode("00009", Util.ToOrionString(TypeLookUpEdit.EditValue)));
            BindCodeList(PANVerficationLookUpEdit, G.GetNSDLStaticCode("00067"));
            // Gender codes are fixed here rather than read through G; the table needs the Code and
            // Name columns that BindCodeList uses.
            DataTable gender = new DataTable();
            gender.Columns.Add("Code", typeof(string));
            gender.Columns.Add("Name", typeof(string));
            gender.Rows.Add("M", "Male");
            gender.Rows.Add("F", "Female");
            gender.Rows.Add("T", "Transgender");
            BindCodeList(GenderLookUpEdit, gender);
            // These KYC lookups get only a data source; their display and value members are not
            // set in this file.
            okycMasterControl1.Occupation.Properties.DataSource = G.GetNSDLStaticCode("00013");
            okycMasterControl1.AnnualIncomeLookUp.Properties.DataSource = G.GetNSDLStaticCode("00063");
            okycMasterControl1.BSDAFlagLookUp.Properties.DataSource = G.GetNSDLStaticCode("00083");
            okycMasterControl1.NominationFlag.Properties.DataSource = G.GetNSDLStaticCode("00078");
            okycMasterControl1.ModeOfOperation.Properties.DataSource = G.GetNSDLStaticCode("00069");
            okycMasterControl1.CommToBeSent.Properties.DataSource = G.GetNSDLStaticCode("00070");

            // Handlers are attached only after all defaults are set, so none of the assignments
            // above raise them.
            ClientCodeHelpButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(ClientCodeHelpButtonEdit_Validating);
            ClientCodeHelpButtonEdit.GotFocus += new EventHandler(ClientCodeHelpButtonEdit_GotFocus);
            TypeLookUpEdit.EditValueChanged += new EventHandler(TypeLookUpEdit_EditValueChanged);
            accordionControl1.ElementClick += new ElementClickEventHandler(AccordionControl1_ElementClick);

            // RefreshControl runs before HideControl, so the sections are first cleared and then
            // hidden; after that, only the KYC section is shown and marked.
            RefreshControl();
            HideControl();
            KYCDetailAccordionControlElement.Image = Desktop.Properties.Resources.IconSetSigns3_16x16;
            okycMasterControl1.Visible = true;
        }

        /// <summary>
        /// Shows the Name column and stores the Code column, so the bound table must have both; the
        /// data source is set after the members it relies on.
        /// </summary>
        static void BindCodeList(LookUpEdit edit, DataTable codes)
        {
            edit.Properties.DisplayMember = "Name";
            edit.Properties.ValueMember = "Code";
            edit.Properties.DataSource = codes;
        }

        /// <summary>
        /// Rebuilds the sub type list for the chosen type; the sub type's value is kept.
        /// </summary>
        private void TypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // An empty type leaves the previous sub type list in place.
            if (string.IsNullOrEmpty(Util.ToOrionString(TypeLookUpEdit.EditValue)))
                return;
            SubTypeLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00009", Util.ToOrionString(TypeLookUpEdit.EditValue));
        }

        /// <summary>
        /// Leaving the code box loads the client; the save guard set on entering it is lifted.
        /// </summary>
        private void ClientCodeHelpButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ViewAction runs on every exit from the box, whether or not the code changed, and
            // e.Cancel is never set, so focus always moves on.
            ViewAction();
            FormActiveControl = string.Empty;
        }

        /// <summary>
        /// Shows the section of the clicked accordion element (only one section shows at a time).
        /// </summary>
        private void AccordionControl1_ElementClick(object sender, ElementClickEventArgs e)
        {
            // Clicks on disabled elements are ignored, so a section stays unreachable until its
            // element is enabled.
            if (!e.Element.Enabled)
                return;
            System.Windows.Forms.Control section = SectionOf(e.Element);
            // An element without a section returns before HideControl, so the section showing and
            // ActiveElement stay as they were.
            if (section == null)
                return;
            // HideControl clears every mark first, so the mark set just after is the only one.
            HideControl();
            ActiveElement = e.Element;
            e.Element.Image = Desktop.Properties.Resources.IconSetSigns3_16x16;
            section.Visible = true;
        }

        /// <summary>
        /// Maps each accordion element to the control it shows by reference; any element not listed
        /// here maps to null.
        /// </summary>
        System.Windows.Forms.Control SectionOf(AccordionControlElement element)
        {
            if (element == KYCDetailAccordionControlElement) return okycMasterControl1;
            if (element == AddressDetailAccordionControlElement) return oAddressDynamic1;
            if (element == BankDetailAccordionControlElement) return oBankDetailDynamic1;
            if (element == OtherHolderDetailAccordionControlElement) return oDirectorDynamic1;
            if (element == ContactDetailAccordionControlElement) return oContactDynamic1;
            if (element == NomineeDetailAccordionControlElement) return oNomineeAddress1;
            if (element == POAAuthAccordionControlElement) return oDepositoryDynamic1;
            if (element == ClientDocumentAccordionControlElement) return oClientDocument1;
            if (element == KartaDetailAccordionControlElement) return onsdlKartaAccountOpeningDetail1;
            return null;
        }

        /// <summary>
        /// Hides every section and clears the accordion marks.
        /// </summary>
        public void HideControl()
        {
            okycMasterControl1.Visible = false;
            oAddressDynamic1.Visible = false;
            oBankDetailDynamic1.Visible = false;
            oDirectorDynamic1.Visible = false;
            oContactDynamic1.Visible = false;
            oNomineeAddress1.Visible = false;
            oDepositoryDynamic1.Visible = false;
            oClientDocument1.Visible = false;
            onsdlKartaAccountOpeningDetail1.Visible = false;
            // Only the element images are cleared; ActiveElement keeps pointing at the last
            // section shown.
            foreach (AccordionControlElement element in accordionControl1.Elements)
                element.Image = null;
        }

        /// <summary>
        /// Loads the account: its pending modification when there is one, otherwise the approved
        /// record, plus the approved record as the comparison copy; then fills every section.
        /// </summary>
        public void ShowSavedClientDetail()
        {
            try
            {
                string code = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
                // The pending modification is read first, and it counts only when it has at least
                // one KYC row.
                clientMasterDetailModif = DB.GetNSDLAccountOpeningMod(code, "A");
                if (clientMasterDetailModif != null && clientMasterDetailModif.kycDetail != null && clientMasterDetailModif.kycDetail.Count > 0)
                {
                    clientMasterDetail = null;
                }
                else
                {
                    // A modification without KYC rows is dropped and the approved record is read
                    // instead, under the same rule: no KYC rows means not found.
                    clientMasterDetailModif = null;
                    clientMasterDetail = DB.GetNSDLAccountOpeningMain(code, "A");
                    if (clientMasterDetail != null && (clientMasterDetail.kycDetail == null || clientMasterDetail.kycDetail.Count == 0))
                        clientMasterDetail = null;
                }
                // With neither record, KycMaster becomes null and the sections keep whatever they
                // last showed.
                if (clientMasterDetailModif == null && clientMasterDetail == null)
                {
                    KycMaster = null;
                    OrionMessageBox.Show("Given Code is not Present");
                    return;
                }
                // The approved record is read again here, apart from clientMasterDetail, so it is
                // loaded even when the modification is shown. Example: a modification with one KYC
                // row leaves clientMasterDetail null, sets clientMasterTagDetail to the approved
                // record and sets KycMaster to the modification's row.
                clientMasterTagDetail = DB.GetNSDLAccountOpeningMain(code, "A");
                // Whichever record passed the checks above supplies KycMaster; both paths ensure
                // kycDetail is non-empty, so FirstOrDefault finds a row.
                KycMaster = (clientMasterDetailModif ?? clientMasterDetail).kycDetail.FirstOrDefault();

                // Sections are filled in this order with the same code; the karta section takes no
                // code.
                ShowClientMaster(code);
                ShowAddressDetail(code);
                ShowBankDetail(code);
                ShowOtherHolderDetail(code);
                ShowContactDetail(code);
                ShowNomineeDetail(code);
                ShowAUthPOA(code);
                ShowClientDocument(code);
                ShowKartaDetail();
                onsdlPictureEdit1.GetSignature(code);
                // The signature panel is shown only when an image was found; otherwise its
                // visibility is left as it was.
                if (onsdlPictureEdit1.Signature.Image != null)
                    splitContainerControl4.PanelVisibility = SplitPanelVisibility.Both;
            }
            catch (Exception ex)
            {
                // An exception is logged and shown; fields set before it, such as KycMaster, keep
                // their new values.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the header editors into detail, creating it only when null.
        /// </summary>
        public void ClientMasterMainDetail()
        {
            // An existing detail is reused, so any of its fields not assigned below keep what they
            // held.
            if (detail == null)
                detail = new NSDLClientMasterMainDetail();
            detail.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            detail.PanNo = Util.ToOrionString(PANNoTextEdit.EditValue);
            detail.ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            detail.ClientName = Util.ToOrionString(ClientNameTextEdit.EditValue);
            detail.DOB = Util.ToOrionDate(DateOfBirthEdit.EditValue);
            detail.Branch = Util.ToOrionString(BranchButtonEdit.EditValue);
            detail.SubBranch = Util.ToOrionString(SubBranchButtonEdit.EditValue);
            detail.RMCode = Util.ToOrionString(RMButtonEdit.EditValue);
            detail.FamilyID = Util.ToOrionString(FamilyGroupHelpButtonEdit.EditValue);
            // ModuleType is always MOD for this form.
            detail.ModuleType = "MOD";
        }

        /// <summary>
        /// Writes a KYC row into the header and KYC editors; kyc must not be null, since every line
        /// reads from it.
        /// </summary>
        public void ClientMasterObjectToControl(NSDLClientKYCMasterAO kyc)
        {
            ClientCodeHelpButtonEdit.EditValue = kyc.ClientCode;
            PANNoTextEdit.EditValue = kyc.PanNo;
            ClientTypeLookUpEdit.EditValue = kyc.ClientType;
            StatusLookUpEdit.EditValue = kyc.ClientStatus;
            ClientNameTextEdit.EditValue = kyc.ClientName;
            // The short name falls back to kyc.ShortName when ClientShortName is empty;
            // ClientMasterControlToObject later writes this one box back to both fields.
            ShortNameTextEdit.EditValue = kyc.ClientShortName.IsNullOrEmpty() ? kyc.ShortName : kyc.ClientShortName;
            DateOfBirthEdit.EditValue = kyc.Dob;
            BranchButtonEdit.EditValue = kyc.BranchID;
            SubBranchButtonEdit.EditValue = kyc.SubBranchID;
            RMButtonEdit.EditValue = kyc.RMCode;
            FamilyGroupHelpButtonEdit.EditValue = kyc.FamilyID;
            OpenDateEdit.EditValue = kyc.OpenDate;
            CloseDateEdit.EditValue = kyc.CloseDate;
            CategoryLookUpEdit.EditValue = kyc.Category;
            // Type is set before SubType because the type change rebuilds the sub type list
            // through TypeLookUpEdit_EditValueChanged, and the sub type value is then picked from
            // that list.
            TypeLookUpEdit.EditValue = kyc.Type;
            PANVerficationLookUpEdit.EditValue = kyc.PANVarification;
            SubTypeLookUpEdit.EditValue = kyc.SubType;
            GenderLookUpEdit.EditValue = kyc.Gender;
            NameChaReasonLookUpEdit.EditValue = kyc.NameChangeReaCode;
            ClientModifReasonLookUpEdit.EditValue = kyc.ClientModifReason;
            UserRemarkTextEdit.EditValue = kyc.UserRemark;
            okycMasterControl1.FatherPrefix.EditValue = kyc.FatherPrefix;
            okycMasterControl1.FatherName.EditValue = kyc.FatherName;
            okycMasterControl1.Occupation.EditValue = kyc.Occupation;
            okycMasterControl1.NomineeGuardian.EditValue = kyc.NomineeGuardian;
            okycMasterControl1.SEBIRegNo.EditValue = kyc.SEBIRegistrationNo;
            okycMasterControl1.Saral.EditValue = kyc.SaralFlag;
            okycMasterControl1.AddressProofNotSubmitted.EditValue = kyc.NoAddressProof;
            okycMasterControl1.PositiveConformation.EditValue = kyc.PositiveConformation;
            okycMasterControl1.EStatement.EditValue = kyc.ReceiveEStatement;
            okycMasterControl1.BenfAddressLocal.EditValue = kyc.BeneficiaryAddressLocal;
            okycMasterControl1.CreditIndicator.EditValue = kyc.StandingInstIndicator;
            okycMasterControl1.AutoPledgeIndicator.EditValue = kyc.AutoPledgeIndicator;
            okycMasterControl1.AadharNo.EditValue = kyc.UIDNo;
            okycMasterControl1.AadharAuthUIDAI.EditValue = kyc.AadharaAuthUIDAI;
            okycMasterControl1.VID.EditValue = kyc.VID;
            okycMasterControl1.ReasonNonAadharUpdate.EditValue = kyc.ReasonNonUpdationReason;
            okycMasterControl1.BSDAFlagLookUp.EditValue = kyc.BSDAFlag;
            okycMasterControl1.RGESSFlag.EditValue = kyc.RGESSFlag;
            okycMasterControl1.CustodialFlag.EditValue = kyc.CustodialFlag;
            okycMasterControl1.NetWorthNumber.EditValue = kyc.NetWorth;
            okycMasterControl1.NetWorthDate.EditValue = kyc.NetWorthDate;
            okycMasterControl1.AnnualIncomeLookUp.EditValue = kyc.AnnualIncome;
            okycMasterControl1.AnnualIncomeDate.EditValue = kyc.AnnualIncomeDate;
            okycMasterControl1.LEIText.EditValue = kyc.LEINo;
            okycMasterControl1.NominationFlag.EditValue = kyc.NoNomineeFlag;
            okycMasterControl1.ModeOfOperation.EditValue = kyc.ModeOfOperation;
            okycMasterControl1.CommToBeSent.EditValue = kyc.CommunicationSentTo;
            okycMasterControl1.NomineeStatementFlag.EditValue = kyc.NomineeStatement;
            // detail is refreshed last so it matches the header values just written.
            ClientMasterMainDetail();
        }

        /// <summary>
        /// Builds a new KYC object from the editors; KycMaster itself is not changed.
        /// </summary>
        public NSDLClientKYCMasterAO ClientMasterControlToObject()
        {
            NSDLClientKYCMasterAO kyc = new NSDLClientKYCMasterAO();
            kyc.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            kyc.PanNo = Util.ToOrionString(PANNoTextEdit.EditValue);
            // The fourth PAN character is taken at index 3: for ABCDE1234F it is D, and a PAN
            // shorter than four characters gives an empty string.
            kyc.PANFourthChar = kyc.PanNo.Length >= 4 ? kyc.PanNo.Substring(3, 1) : string.Empty;
            kyc.ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            kyc.ClientStatus = Util.ToOrionString(StatusLookUpEdit.EditValue);
            kyc.ClientName = Util.ToOrionString(ClientNameTextEdit.EditValue);
            kyc.ClientShortName = Util.ToOrionString(ShortNameTextEdit.EditValue);
            kyc.ShortName = kyc.ClientShortName;
            kyc.Dob = Util.ToOrionDate(DateOfBirthEdit.EditValue);
            kyc.BranchID = Util.ToOrionString(BranchButtonEdit.EditValue);
            kyc.SubBranchID = Util.ToOrionString(SubBranchButtonEdit.EditValue);
            kyc.RMCode = Util.ToOrionString(RMButtonEdit.EditValue);
            kyc.FamilyID = Util.ToOrionString(FamilyGroupHelpButtonEdit.EditValue);
            kyc.OpenDate = Util.ToOrionDate(OpenDateEdit.EditValue);
            kyc.CloseDate = Util.ToOrionDate(CloseDateEdit.EditValue);
            kyc.Category = Util.ToOrionString(CategoryLookUpEdit.EditValue);
            kyc.Type = Util.ToOrionString(TypeLookUpEdit.EditValue);
            kyc.PANVarification = Util.ToOrionString(PANVerficationLookUpEdit.EditValue);
            kyc.SubType = Util.ToOrionString(SubTypeLookUpEdit.EditValue);
            kyc.Gender = Util.ToOrionString(GenderLookUpEdit.EditValue);
            kyc.NameChangeReaCode = Util.ToOrionString(NameChaReasonLookUpEdit.EditValue);
            kyc.ClientModifReason = Util.ToOrionString(ClientModifReasonLookUpEdit.EditValue);
            kyc.UserRemark = Util.ToOrionString(UserRemarkTextEdit.EditValue);
            kyc.FatherPrefix = Util.ToOrionString(okycMasterControl1.FatherPrefix.EditValue);
            kyc.FatherName = Util.ToOrionString(okycMasterControl1.FatherName.EditValue);
            kyc.Occupation = Util.ToOrionString(okycMasterControl1.Occupation.EditValue);
            kyc.NomineeGuardian = Util.ToOrionString(okycMasterControl1.NomineeGuardian.EditValue);
            kyc.SEBIRegistrationNo = Util.ToOrionString(okycMasterControl1.SEBIRegNo.EditValue);
            kyc.SaralFlag = Util.ToOrionString(okycMasterControl1.Saral.EditValue);
            kyc.NoAddressProof = Util.ToOrionString(okycMasterControl1.AddressProofNotSubmitted.EditValue);
            kyc.PositiveConformation = Util.ToOrionString(okycMasterControl1.PositiveConformation.EditValue);
            kyc.ReceiveEStatement = Util.ToOrionString(okycMasterControl1.EStatement.EditValue);
            kyc.BeneficiaryAddressLocal = Util.ToOrionString(okycMasterControl1.BenfAddressLocal.EditValue);
            kyc.StandingInstIndicator = Util.ToOrionString(okycMasterControl1.CreditIndicator.EditValue);
            kyc.AutoPledgeIndicator = Util.ToOrionString(okycMasterControl1.AutoPledgeIndicator.EditValue);
            kyc.UIDNo = Util.ToOrionString(okycMasterControl1.AadharNo.EditValue);
            kyc.AadharaAuthUIDAI = Util.ToOrionString(okycMasterControl1.AadharAuthUIDAI.EditValue);
            kyc.VID = Util.ToOrionString(okycMasterControl1.VID.EditValue);
            kyc.ReasonNonUpdationReason = Util.ToOrionString(okycMasterControl1.ReasonNonAadharUpdate.EditValue);
            kyc.BSDAFlag = Util.ToOrionString(okycMasterControl1.BSDAFlagLookUp.EditValue);
            kyc.RGESSFlag = Util.ToOrionString(okycMasterControl1.RGESSFlag.EditValue);
            kyc.CustodialFlag = Util.ToOrionString(okycMasterControl1.CustodialFlag.EditValue);
            // An empty net worth box gives null rather than zero; any other value is converted to
            // double.
            kyc.NetWorth = Util.IsNullOrEmpty(okycMasterControl1.NetWorthNumber.EditValue) ? (double?)null : Util.ToNumberDouble(okycMasterControl1.NetWorthNumber.EditValue);
            kyc.NetWorthDate = Util.ToOrionDate(okycMasterControl1.NetWorthDate.EditValue);
            kyc.AnnualIncome = Util.ToOrionString(okycMasterControl1.AnnualIncomeLookUp.EditValue);
            kyc.AnnualIncomeDate = Util.ToOrionDate(okycMasterControl1.AnnualIncomeDate.EditValue);
            kyc.LEINo = Util.ToOrionString(okycMasterControl1.LEIText.EditValue);
            kyc.NoNomineeFlag = Util.ToOrionString(okycMasterControl1.NominationFlag.EditValue);
            kyc.ModeOfOperation = Util.ToOrionString(okycMasterControl1.ModeOfOperation.EditValue);
            kyc.CommunicationSentTo = Util.ToOrionString(okycMasterControl1.CommToBeSent.EditValue);
            kyc.NomineeStatement = Util.ToOrionString(okycMasterControl1.NomineeStatementFlag.EditValue);
            return kyc;
        }

        /// <summary>
        /// Carries only the firm and the account code.
        /// </summary>
        public Dravonix.Models.Masters.ModifParameter ModifDetailControlToObject()
        {
            return new Dravonix.Models.Masters.ModifParameter()
            {
                FirmID = G.FirmID,
                AccountID = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue),
            };
        }

        /// <summary>
        /// Clears Tag on the header editors and the listed KYC editors; the address, bank, contact
        /// and other section controls are not touched.
        /// </summary>
        public void RefreshTag()
        {
            foreach (BaseEdit edit in new BaseEdit[] { ClientCodeHelpButtonEdit, PANNoTextEdit, ClientTypeLookUpEdit, StatusLookUpEdit,
                ClientNameTextEdit, DateOfBirthEdit, BranchButtonEdit, SubBranchButtonEdit, RMButtonEdit, FamilyGroupHelpButtonEdit,
                ShortNameTextEdit, OpenDateEdit, CloseDateEdit, CategoryLookUpEdit, TypeLookUpEdit, PANVerficationLookUpEdit,
                SubTypeLookUpEdit, GenderLookUpEdit, okycMasterControl1.FatherPrefix, okycMasterControl1.FatherName,
                okycMasterControl1.Occupation, okycMasterControl1.NomineeGuardian, okycMasterControl1.SEBIRegNo, okycMasterControl1.Saral,
                okycMasterControl1.AddressProofNotSubmitted, okycMasterControl1.PositiveConformation, okycMasterControl1.EStatement,
                okycMasterControl1.BenfAddressLocal, okycMasterControl1.CreditIndicator, okycMasterControl1.AutoPledgeIndicator,
                okycMasterControl1.AadharNo, okycMasterControl1.AadharAuthUIDAI, okycMasterControl1.VID, okycMasterControl1.ReasonNonAadharUpdate,
                okycMasterControl1.BSDAFlagLookUp, okycMasterControl1.RGESSFlag, okycMasterControl1.CustodialFlag, okycMasterControl1.NetWorthNumber,
                okycMasterControl1.NetWorthDate, okycMasterControl1.AnnualIncomeLookUp, okycMasterControl1.AnnualIncomeDate, okycMasterControl1.LEIText,
                okycMasterControl1.NominationFlag, okycMasterControl1.ModeOfOperation, okycMasterControl1.CommToBeSent, okycMasterControl1.NomineeStatementFlag })
            {
                edit.Tag = null;
            }
        }

        /// <summary>
        /// Clears all seven change flags together.
        /// </summary>
        public void RefreshBooleanVarialble()
        {
            BankDataModif = false;
            AddressDataModifC = false;
            AddressDataModifP = false;
            ContactDataModifEmail = false;
            ContactDataModifPhone = false;
            ContactDataModifMobile = false;
            ContactDataModifFax = false;
        }
    }
}
