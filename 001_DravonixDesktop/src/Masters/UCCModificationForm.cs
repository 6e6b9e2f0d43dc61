/*
 * Lets a user pick a client account by code, load its saved details, and edit them across a set of
 * section panels in a WinForms form built on DevExpress controls. The constructors run Init, which
 * binds the lookups, shows only the KYC panel, disables the other accordion sections and attaches
 * shared change, validation and row-style handlers. ValidateData checks the entered code and
 * confirms through a help lookup that the account is a client. It then fills the shared detail
 * object, runs ViewAction and hands that same object to every section control.
 * ShowSavedClientDetail loads the pending modification record if one exists, otherwise the main
 * client record. It refuses two client statuses and then fills each section in turn.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using System;
using System.Windows.Forms;
using Dravonix.Models.Masters;
using Dravonix.Desktop.Controls;
using Dravonix.Utility;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Reports.Masters;
using DevExpress.XtraBars.Navigation.Helpers;
using FluentValidation.Validators;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using FluentValidation.Results;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using static System.Net.Mime.MediaTypeNames;
using DevExpress.XtraExport;
using static DevExpress.Utils.Svg.CommonSvgImages;
using Dravonix.Models;
using Dravonix.Models.UCCModification;

namespace Dravonix.Desktop.Masters
{
    public partial class UCCModificationForm : XtraForm
    {
        public ClientKYCMaster KycMaster = new ClientKYCMaster();
        public AccordionControlElement ActiveElement;
        public AddressMaster AddMaster = new AddressMaster();
        public BankDetail bankdetail = new BankDetail();
        public DepositoryDetail DPDetail = new DepositoryDetail();
        public ContactDetail ConDetail = new ContactDetail();
        /// <summary>
        /// Holds the record from GetClientMasterDetailModif. ShowSavedClientDetail sets it to null
        /// when that record has no KYC rows, so a null here means the main record in
        /// clientMasterDetail was used instead.
        /// </summary>
        public ClientMasterDetail clientMasterModifDetail;
        public ClientMasterDetail clientMasterDetail;
        /// <summary>
        /// Holds a second result of GetClientMasterDetail, fetched in ShowSavedClientDetail
        /// whichever source the other two fields came from.
        /// </summary>
        public ClientMasterDetail clientMasterTagDetail;
        private ClientKYCMaster clientKYCMaster;
        private List<AddressMaster> addressMasters;
        private List<BankDetail> bankDetails;
        private List<DepositoryDetail> depositoryDetails;
        private List<ContactDetail> contactDetails;
        private List<RelatedPersonDetail> relatedPersonDetails;
        private List<ClientExchangeDetail> clientExchangeDetails;
        private List<ClientSegmentMaster> clientSegmentMasters;
        private List<Nominee> nominees;
        private List<ClientDocument> clientDocuments;
        private ClientBackOfficeDetail clientBackOfficeDetails;
        private List<DirectorDocument> directorDocuments;
        private bool BankDataModif = false;
        private BankDetail mainbanklist;
        private BankDetail modifbanklist;
        private bool AddressDataModifC = false;
        private bool AddressDataModifP = false;
        private List<AddressMaster> mainaddresslist;
        private List<AddressMaster> modifaddresslist;
        private bool DPDataModifNSDL = false;
        private bool DPDataModifCDSL = false;
        private List<DepositoryDetail> maindplist;
        private List<DepositoryDetail> modifdplist;
        private bool ContactDataModifEmail = false;
        private bool ContactDataModifPhone = false;
        private bool ContactDataModifMobile = false;
        private bool ContactDataModifFax = false;
        private List<ContactDetail> maincontactlist;
        private List<ContactDetail> modifcontactlist;

        /// <summary>
        /// Both arrays have a fixed length of 20, so valid indexes run from 0 to 19.
        /// </summary>
        private int[] UpdateCount = new int[20];
        private int[] UpdateModifCount = new int[20];

        private IContainer components;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem ItemForMobileNo;
        private LayoutControlItem ItemForFirmID;
        private BindingSource clientMasterBindingSource;
        private SplitContainerControl splitContainerControl1;
        private GroupControl MainDetailGroup;
        private LabelControl labelControl30;
        private LabelControl labelControl29;
        private LabelControl labelControl28;
        private HelpButtonEdit RMButtonEdit;
        private HelpButtonEdit SubBranchButtonEdit;
        private HelpButtonEdit BranchButtonEdit;
        private HelpButtonEdit ClientCodeHelpButtonEdit;
        private DateEdit DateOfBirthEdit;
        private LabelControl labelControl13;
        private LabelControl labelControl4;
        private OTextEdit PANNoTextEdit;
        private LookUpEdit ClientTypeLookUpEdit;
        private LabelControl labelControl3;
        private OTextEdit ClientNameTextEdit;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SplitContainerControl splitContainerControl2;
        private AccordionControl accordionControl1;
        private AccordionControlElement KYCDetailAccordionControlElement;
        private AccordionControlElement AddressDetailAccordionControlElement;
        private AccordionControlElement BankDetailAccordionControlElement;
        private AccordionControlElement DepositoryDetailAccordionControlElement;
        private AccordionControlElement ContactDetailAccordionControlElement;
        private OGroupControl MenuGroup;
        private OTMKYCMasterControl okycMasterControl1;
        private XtraScrollableControl xtraScrollableControl1;
        private SplitContainerControl splitContainerControl3;
        private SplitContainerControl splitContainerControl4;
        private XtraScrollableControl xtraScrollableControl2;
        private OAddress oAddressDynamic1;
        private OBankDetail oBankDetailDynamic1;
        private OContact oContactDynamic1;
        private XtraScrollableControl xtraScrollableControl3;
        private ODepository oDepositoryDynamic1;
        private LookUpEdit StatusLookUpEdit;
        private LabelControl labelControl5;
        private ODirector oDirector1;
        private AccordionControlElement DirectoryDetailAccordionControlElement;
        private CheckEdit ModificationStatusCheckEdit;
        private AccordionControlElement ExchangeDetailAccordionControlElement;
        private OClientExchange oClientExchange1;
        private ONomineeAddressModify oNomineeAddressModify1;
        private AccordionControlElement NomineeAccordionControlElement;
        private OClientDocumentClientMaster OClientDocumentControl;
        private AccordionControlElement DocumentDetailAccordionControlElement;
        private OClientBrokOfficeDetail OClientBackOfficeControl;
        private AccordionControlElement BackOffDetailAccordionControlElement;
        private ODirectorDocument ODirectorDocumentControl;
        private AccordionControlElement DirectorDocAccordionControlElement;


        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        public string FormActiveControl = string.Empty;
        /// <summary>
        /// InitializeComponent must run before Init, because Init reads and wires the
        /// designer-created controls. Any exception from Init is shown in a message box rather than
        /// thrown, so the form is still constructed, possibly only partly set up.
        /// </summary>
        public UCCModificationForm()
        {
            InitializeComponent();

            try
            {
                Init();
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message);
            }

        }

        /// <summary>
        /// The client code is assigned only after Init has attached the Validating handler to the
        /// code editor. Focusing that editor means that leaving it later raises that handler.
        /// </summary>
        public UCCModificationForm(string ClientCode)
        {
            InitializeComponent();

            try
            {
                Init();
                ClientCodeHelpButtonEdit.EditValue = ClientCode;

                ClientCodeHelpButtonEdit.Focus();

            }
            catch (Exception ex)
            {
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message);
            }
        }

        /// <summary>
        /// Called once from each constructor. It sets defaults, chooses the panel layout for the
        /// default client type and subscribes every event handler, so calling it again would attach
        /// each handler a second time.
        /// </summary>
        void Init()
        {


            ClientTypeLookUpEdit.Properties.DisplayMember = "Name";
            ClientTypeLookUpEdit.Properties.ValueMember = "Code";
            // The lookup shows the Name column and stores the Code column. The default "I" selects
            // the individual layout further down.
            ClientTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00005");
            ClientTypeLookUpEdit.EditValue = "I";

            // No DisplayMember or ValueMember is set for this lookup here. Its default value is
            // "01".
            StatusLookUpEdit.Properties.DataSource = G.GetStaticCode("00068");

            StatusLookUpEdit.EditValue = "01";

            ClientCodeHelpButtonEdit.Validating += new CancelEventHandler(ClientCodeHelpButtonEdit_Validating);

            accordionControl1.ElementClick += AccordionControl1_ElementClick;

            ClientTypeLookUpEdit.EditValueChanged += ClientTypeLookUpEdit_EditValueChanged;

            // Order matters here. HideControl hides every panel and clears every section icon, and
            // only then are the KYC icon and panel turned back on; swapping these steps would hide
            // the KYC panel again.
            HideControl();
            KYCDetailAccordionControlElement.Image = Dravonix.Desktop.Properties.Resources.IconSetSigns3_16x16;
            okycMasterControl1.Visible = true;
            // The same client type string that is passed to the KYC control also picks the layout
            // branch below.
            okycMasterControl1.SetClientType(ClientTypeLookUpEdit.EditValue.ToOrionString());

            // For example, the default "I" calls ApplyIndividualSetting and "NI" calls
            // ApplyNonIndividualSetting. Any other value, including an empty one, falls through to
            // ApplyInstitutionSetting.
            if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
            {
                ApplyIndividualSetting();
            }
            else if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "NI")
            {
                ApplyNonIndividualSetting();
            }
            else
            {
                ApplyInstitutionSetting();
            }

            // Eight sections are disabled here and two more below. Of the sections listed, only
            // the KYC section is left enabled at this point.
            AddressDetailAccordionControlElement.Enabled = false;
            BankDetailAccordionControlElement.Enabled = false;
            DepositoryDetailAccordionControlElement.Enabled = false;
            ContactDetailAccordionControlElement.Enabled = false;
            DocumentDetailAccordionControlElement.Enabled = false;
            BackOffDetailAccordionControlElement.Enabled = false;
            DirectoryDetailAccordionControlElement.Enabled = false;
            DirectorDocAccordionControlElement.Enabled = false;

            // Matches the KYC panel made visible above, so the tracked active section and the
            // shown panel agree from the start.
            ActiveElement = KYCDetailAccordionControlElement;

            ModificationStatusCheckEdit.Checked = false;

            ExchangeDetailAccordionControlElement.Enabled = false;
            NomineeAccordionControlElement.Enabled = false;

            // All of these editors share one Event_EditValueChanged handler. A new KYC, nominee or
            // back-office field whose edits should be noticed must also be subscribed here.
            ClientNameTextEdit.EditValueChanged += Event_EditValueChanged;
            StatusLookUpEdit.EditValueChanged += Event_EditValueChanged;
            DateOfBirthEdit.EditValueChanged += Event_EditValueChanged;
            oNomineeAddressModify1.NomOptFlagLookUp.EditValueChanged += Event_EditValueChanged;

            okycMasterControl1.FatherSpouse.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.FatherPrefix.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.FatherName.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.MotherPrefix.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.MotherName.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.MaidenPrefix.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.MaidenName.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.Gender.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.MaritalStatus.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.ResidentialStatus.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.Citizenship.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.Occupation.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.OccupationOther.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.IDProof.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.IDProofRef.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.IDProofExpDate.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.AadharNo.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.IPVCode.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.IPVDate.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.PEP.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.DOC.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.IncorporationPlace.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.CINNo.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.RegNo.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.RegnDate.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.RegnPlace.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.RegnAuthority.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.AnnualIncome.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.AnnualIncomeDate.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.Networth.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.NetworthDate.EditValueChanged += Event_EditValueChanged;
            OClientBackOfficeControl.UPIOptFlag.EditValueChanged += Event_EditValueChanged;

            okycMasterControl1.IDProof2.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.IDProofRef2.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.IDProofExpDate2.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.IPVCode2.EditValueChanged += Event_EditValueChanged;
            okycMasterControl1.IPVDate2.EditValueChanged += Event_EditValueChanged;


            // The nominee name and the director name have separate Validating handlers, even
            // though both editors are named NameText on their own controls.
            oNomineeAddressModify1.NameText.Validating += new CancelEventHandler(NameText_Validating);
            oDirector1.NameText.Validating += new CancelEventHandler(NameText_Validating1);
            ClientCodeHelpButtonEdit.GotFocus += ClientCodeHelpButtonEdit_GotFocus;

            // Each of the four detail grids gets its own RowStyle handler, so rows in each grid
            // can be styled independently.
            oBankDetailDynamic1.BankGridView.RowStyle += BankGridView_RowStyle;
            oAddressDynamic1.AddressGridView.RowStyle += AddressGridView_RowStyle;
            oDepositoryDynamic1.DepositoryGridView.RowStyle += DepositoryGridView_RowStyle;
            oContactDynamic1.ContactGridView.RowStyle += ContactGridView_RowStyle;
        }

        /// <summary>
        /// Resets the screen to a blank state by hiding all eleven section panels and clearing the
        /// icons of all eleven accordion sections. A caller then shows one panel and marks its
        /// section, as Init does for KYC.
        /// </summary>
        public void HideControl()
        {
            okycMasterControl1.Visible = false;
            oAddressDynamic1.Visible = false;
            oDepositoryDynamic1.Visible = false;
            oContactDynamic1.Visible = false;
            oBankDetailDynamic1.Visible = false;
            oDirector1.Visible = false;
            oClientExchange1.Visible = false;
            oNomineeAddressModify1.Visible = false;
            OClientDocumentControl.Visible = false;
            OClientBackOfficeControl.Visible = false;
            ODirectorDocumentControl.Visible = false;

            KYCDetailAccordionControlElement.Image = null;
            AddressDetailAccordionControlElement.Image = null;
            BankDetailAccordionControlElement.Image = null;
            DepositoryDetailAccordionControlElement.Image = null;
            ContactDetailAccordionControlElement.Image = null;
            DocumentDetailAccordionControlElement.Image = null;
            BackOffDetailAccordionControlElement.Image = null;
            DirectoryDetailAccordionControlElement.Image = null;
            ExchangeDetailAccordionControlElement.Image = null;
            NomineeAccordionControlElement.Image = null;
            DirectorDocAccordionControlElement.Image = null;
        }


        /// <summary>
        /// Uses the code currently in the client code editor. The modification store is searched
        /// first and the main store second, and each section display method runs only after a
        /// permitted record has been found.
        /// </summary>
        public void ShowSavedClientDetail()
        {

            // The code is passed together with the fixed second argument "A", which the later
            // fetches also use.
            clientMasterModifDetail = Repository.DB.GetClientMasterDetailModif(ClientCodeHelpButtonEdit.EditValue.ToOrionString(), "A");

            // A modification record counts as present only if it has at least one KYC row, and the
            // status is read from the first of those rows.
            if (clientMasterModifDetail.kycDetail.Count > 0)
            {
                // For example, a status of "05" shows the message and returns at once, so no
                // section is filled. clientMasterModifDetail still holds the fetched record after
                // that return.
                if (clientMasterModifDetail.kycDetail.FirstOrDefault().ClientStatus.Equals("05") || clientMasterModifDetail.kycDetail.FirstOrDefault().ClientStatus.Equals("07"))
                {
                    OrionMessageBox.Show("Registered and Closed Client Account Are Not allowed.");
                    return;
                }
            }

            else
            {
                // Cleared so that the null check below and any later reader know there was no
                // usable modification record.
                clientMasterModifDetail = null;
                clientMasterDetail = Repository.DB.GetClientMasterDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString(), "A");

                // The same two statuses are refused for the main record, with the same message and
                // an early return.
                if (clientMasterDetail.kycDetail.FirstOrDefault().ClientStatus.Equals("05") || clientMasterDetail.kycDetail.FirstOrDefault().ClientStatus.Equals("07"))
                {
                    OrionMessageBox.Show("Registered and Closed Client Account Are Not allowed.");
                    return;
                }
            }

            // Returns without loading anything if neither record is available.
            if (clientMasterModifDetail == null && clientMasterDetail == null)
            {
                return;
            }

            // Fetched again on both paths, so this field always holds the main record even when
            // the modification record is the one being shown.
            clientMasterTagDetail = Repository.DB.GetClientMasterDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString(), "A");

            // The sections are filled in a fixed order, with the client master first and the
            // director documents last.
            ShowClientMaster(ClientCodeHelpButtonEdit.EditValue.ToOrionString());

            ShowAddressDetail();

            ShowBankDetail();

            ShowDPDetail();

            ShowContactDetail();

            ShowDirectorDetail();

            ShowClientExchange();

            ShowNomineeDetail();

            ShowClientDocument();

            ShowClientBackOffice();

            ShowDirectorDocument();

        }


        /// <summary>
        /// Builds the parameter object from only the firm ID and the entered account code. Nothing
        /// else on the form is copied into it.
        /// </summary>
        public Dravonix.Models.UCCModification.UCCModifPara ModifDetailControlToObject()
        {
            return new UCCModifPara
            {
                FirmID = G.FirmID,
                AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString(),
            };
        }

        /// <summary>
        /// One instance is shared by reference with every section control through their MainDetail
        /// properties, so all of them see the same values.
        /// </summary>
        public ClientMasterMainDetail detail = new ClientMasterMainDetail();

        /// <summary>
        /// Updates the existing object in place rather than replacing it, so controls that already
        /// hold this reference see the new values. A new object is made only when the field is
        /// null.
        /// </summary>
        public void ClientMasterMainDetail()
        {
            if (detail == null)
            {
                detail = new ClientMasterMainDetail();
            }

            detail.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
            detail.PanNo = PANNoTextEdit.EditValue.ToOrionString();
            detail.ClientType = ClientTypeLookUpEdit.EditValue.ToOrionString();
            detail.ClientName = ClientNameTextEdit.EditValue.ToOrionString();
            // The date editor value is converted with ToOrionDate, while every other field goes
            // through ToOrionString.
            detail.DOB = DateOfBirthEdit.EditValue.ToOrionDate();
            detail.Branch = BranchButtonEdit.EditValue.ToOrionString();
            detail.SubBranch = SubBranchButtonEdit.EditValue.ToOrionString();
            detail.RMCode = RMButtonEdit.EditValue.ToOrionString();
            // Always marks the request as "MOD", whatever was loaded.
            detail.RequestFrom = "MOD";
        }
        /// <summary>
        /// Checks the entered client code and stops early on several outcomes. Only the path that
        /// reaches ViewAction without returning goes on to share the detail object with the section
        /// controls.
        /// </summary>
        public void ValidateData()
        {
            try
            {
                // An empty code clears the form through RefreshAction and returns before any
                // lookup is made.
                if (string.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue.ToOrionString()))
                {
                    RefreshAction();
                    return;
                }

                // The as cast gives null both when no help object is attached and when it is of
                // another type, and both cases are reported as an unavailable account ID.
                var clientHelp = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;
                if (clientHelp == null)
                {
                    // The box offers only an OK button. Clicking it clears the code, refreshes the
                    // form and puts focus back in the code editor.
                    DialogResult getinput = XtraMessageBox.Show("Account ID not Available", "Disclaimer!!!", MessageBoxButtons.OK);
                    if (getinput == DialogResult.OK)
                    {
                        ClientCodeHelpButtonEdit.EditValue = string.Empty;
                        RefreshAction();
                        ClientCodeHelpButtonEdit.Focus();
                        return;
                    }
                    else if (getinput == DialogResult.OK)
                    {
                        if (detail == null)
                        {
                            detail = new ClientMasterMainDetail();
                        }
                        ClientMasterMainDetail();
                        if (!(ClientCodeHelpButtonEdit.HelpObject is ClientMasterHelp))
                        {
                            RefreshAction();
                            ClientCodeHelpButtonEdit.EditValue = detail.ClientCode.ToOrionString();
                            return;
                        }
                        ViewAction();
                    }
                    else if (getinput == DialogResult.No)
                    {
                        ClientCodeHelpButtonEdit.EditValue = string.Empty;
                        RefreshAction();
                        ClientCodeHelpButtonEdit.Focus();
                        return;
                    }

                }

                else
                {
                    // Looks up the entered code in the client help list and keeps the first match.
                    // A null result skips the account type check.
                    var data = Repository.DB.GetClientHelp(string.Empty, ClientCodeHelpButtonEdit.EditValue.ToOrionString(), AccountType.Client).FirstOrDefault();
                    // For example, a match whose AccountType is not "CLIENT" is rejected: the code
                    // is cleared, the form refreshed and focus returned.
                    if (data != null && !data.AccountType.Equals("CLIENT"))
                    {
                        OrionMessageBox.Show("This Not a Client, Please Select Client Not " + clientHelp.AccountType, "Disclaimer!!!", MessageBoxButtons.OK);
                        ClientCodeHelpButtonEdit.EditValue = string.Empty;
                        RefreshAction();
                        ClientCodeHelpButtonEdit.Focus();
                        return;
                    }
                    if (detail == null)
                    {
                        detail = new ClientMasterMainDetail();
                    }
                    // Copies the current editor values into the shared detail object before
                    // ViewAction runs.
                    ClientMasterMainDetail();
                    // If the help object is no longer a ClientMasterHelp, the form is refreshed
                    // and the code editor is set back to the code just captured in detail.
                    if (!(ClientCodeHelpButtonEdit.HelpObject is ClientMasterHelp))
                    {
                        RefreshAction();
                        ClientCodeHelpButtonEdit.EditValue = detail.ClientCode.ToOrionString();
                        return;
                    }
                    ViewAction();
                }


                // The same detail reference goes to all eleven section controls, so a change made
                // through any one of them is seen by the others.
                okycMasterControl1.MainDetail = detail;
                oAddressDynamic1.MainDetail = detail;
                oBankDetailDynamic1.MainDetail = detail;
                oDepositoryDynamic1.MainDetail = detail;
                oContactDynamic1.MainDetail = detail;
                oDirector1.MainDetail = detail;
                oClientExchange1.MainDetail = detail;
                oNomineeAddressModify1.MainDetail = detail;
                OClientDocumentControl.MainDetail = detail;
                OClientBackOfficeControl.MainDetail = detail;
                ODirectorDocumentControl.MainDetail = detail;


            }
            catch (Exception ex)
            {
                // Any exception in validation or loading is logged and then shown to the user, and
                // the method returns normally.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
