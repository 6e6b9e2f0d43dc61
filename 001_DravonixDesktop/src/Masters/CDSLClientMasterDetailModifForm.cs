/*
 * Sets up a DevExpress form that shows a client's main details in editors at the top and a set of
 * accordion sections, each backed by a child control, of which only the KYC section starts enabled
 * and visible. Both constructors run InitializeComponent and then Init. The constructor that takes
 * a client code also puts that code in the client-code editor and calls ViewAction, and it reports
 * any exception from Init or ViewAction in a message box instead of throwing it. Init fills the
 * lookup editors with their lists and default codes, then subscribes the grid, validation, focus
 * and value-change handlers. Many header and KYC editors share Event_EditValueChanged, which tints
 * an editor whenever its current value differs from the value kept in its Tag.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Controls.CDSLControls;
using Dravonix.Models;
using Dravonix.Models.Masters;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dravonix.Utility;

namespace Dravonix.Desktop.Masters
{
    public partial class CDSLClientMasterDetailModifForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the accordion element treated as the current section. Init points it at the KYC
        /// element, because that is the only section left enabled at start-up.
        /// </summary>
        public DevExpress.XtraBars.Navigation.AccordionControlElement ActiveElement;
        /// <summary>
        /// Unlike clientMasterDetail, clientMasterDetailModif and clientMasterTagDetail below, this
        /// field has an initializer. It is non-null from construction, while those three stay null
        /// until something assigns them.
        /// </summary>
        public Dravonix.Models.Masters.CDSLClientKYCMasterAO KycMaster = new Dravonix.Models.Masters.CDSLClientKYCMasterAO();
        public Dravonix.Models.Masters.CDSLClientMasterDetailAO clientMasterDetail;
        public Dravonix.Models.Masters.CDSLClientMasterDetailAO clientMasterDetailModif;
        public Dravonix.Models.Masters.CDSLClientMasterDetailAO clientMasterTagDetail;
        public Dravonix.Models.Masters.CDSLAddressMasterAO AddMaster = new Dravonix.Models.Masters.CDSLAddressMasterAO();
        /// <summary>
        /// BankDataModif and the other modification flags below start false by default. They are
        /// separate from the SkyBlue tinting in Event_EditValueChanged, which works only from each
        /// editor's Tag.
        /// </summary>
        bool BankDataModif = false;
        /// <summary>
        /// The main and modified bank detail fields have no initializers, so they are null until
        /// assigned. Code that reads them must not assume a value exists.
        /// </summary>
        Dravonix.Models.Masters.CDSLBankDetailAO mainbanklist;
        Dravonix.Models.Masters.CDSLBankDetailAO modifbanklist;
        public Dravonix.Models.Masters.CDSLBankDetailAO bankdetail = new Dravonix.Models.Masters.CDSLBankDetailAO();
        bool AddressDataModifC = false;
        bool AddressDataModifP = false;
        /// <summary>
        /// The main/modif list pairs for addresses here, and for contacts below, are declared
        /// without initializers. They stay null, not empty, until assigned, so a count or loop over
        /// them needs a null check first.
        /// </summary>
        List<Dravonix.Models.Masters.CDSLAddressMasterAO> mainaddresslist;
        List<Dravonix.Models.Masters.CDSLAddressMasterAO> modifaddresslist;

        public Dravonix.Models.Masters.CDSLRelatedPersonMasterAO RPDetail = new Dravonix.Models.Masters.CDSLRelatedPersonMasterAO();

        bool ContactDataModifEmail = false;
        bool ContactDataModifPhone = false;
        bool ContactDataModifMobile = false;
        bool ContactDataModifFax = false;
        public Dravonix.Models.Masters.CDSLContactMasterAO ConDetail = new Dravonix.Models.Masters.CDSLContactMasterAO();
        List<Dravonix.Models.Masters.CDSLContactMasterAO> maincontactlist;
        List<Dravonix.Models.Masters.CDSLContactMasterAO> modifcontactlist;
        public Dravonix.Models.Masters.CDSLNomineeMasterAO NomDetail = new Dravonix.Models.Masters.CDSLNomineeMasterAO();
        public Dravonix.Models.Masters.CDSLClientMasterMainDetail detail = new Dravonix.Models.Masters.CDSLClientMasterMainDetail();
        /// <summary>
        /// Both count arrays have a fixed length of ten, so valid indexes are 0 through 9. Any
        /// index of 10 or more throws IndexOutOfRangeException.
        /// </summary>
        int[] UpdateCount = new int[10];
        int[] UpdateModifCount = new int[10];
        /// <summary>
        /// Starts as an empty string rather than null, so a string comparison on it works before
        /// anything is assigned.
        /// </summary>
        public string FormActiveControl = string.Empty;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMobileNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFirmID;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl MainDetailGroup;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement KYCDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement AddressDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement BankDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement OtherHolderDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ContactDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement NomineeDetailAccordionControlElement;
        private Dravonix.Desktop.Controls.OGroupControl MenuGroup;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLBOProductMasterControlModif okycMasterControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLAddressAccountOpeningDetail oAddressDynamic1;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLBankAccountOpeningDetail oBankDetailDynamic1;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLOtherHolderAccountOpendingDetail oDirectorDynamic1;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLContactAccountOpening oContactDynamic1;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLNomineeAccountOpendingDetail oNomineeAddress1;
        private Dravonix.Desktop.Controls.OClientBrokerageMapping oClientBrokerageMappingDynamic1;
        private Dravonix.Desktop.Controls.OClientExchange oClientExchange1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLPOALinkAccountOpendingDetail oDepositoryDynamic1;
        private DevExpress.XtraEditors.LookUpEdit SubTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit TypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit CategoryLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit StatusLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Dravonix.Desktop.Controls.OTextEdit PANNoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit ClientCodeHelpButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private Dravonix.Desktop.Controls.OTextEdit ClientNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit RMButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit FamilyGroupHelpButtonEdit;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit BranchButtonEdit;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit SubBranchButtonEdit;
        private DevExpress.XtraEditors.DateEdit DateOfBirthEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Dravonix.Desktop.Controls.OTextEdit FatherNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit UIDVarificationFlagCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private Dravonix.Desktop.Controls.OTextEdit UIDNoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit PANVarificationLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit NameChangeReasonLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLPictureEdit ocdslPictureEdit1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement POADetailAccordionControlElement;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLBOUCCLinkingAccountOpeningDetail ocdslbouccLinkingAccountOpeningDetail1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement UCCBOLinkingAccordionControlElement;

        /// <summary>
        /// The parameter name is spelled ClinetCode. An empty or null code gives the same start-up
        /// as the parameterless constructor, except for the explicit Focus call on the client-code
        /// editor.
        /// </summary>
        public CDSLClientMasterDetailModifForm(string ClinetCode)
        {
            // InitializeComponent runs outside the try block. An exception while the designer
            // creates the controls therefore propagates to the caller instead of showing the
            // message box.
            InitializeComponent();
            try
            {
                // Init must run before the client code is set. It binds lookup data sources and
                // subscribes handlers such as ClientCodeHelpButtonEdit_Validating, which
                // ViewAction and the editors may depend on.
                Init();
                if (!string.IsNullOrEmpty(ClinetCode))
                {
                    // The code is put into the help editor first, so ViewAction can read the
                    // client to show from that editor.
                    ClientCodeHelpButtonEdit.EditValue = ClinetCode;
                    ViewAction();
                }
                // Focus is set even when no code was supplied, so the user can start typing a
                // client code straight away.
                ClientCodeHelpButtonEdit.Focus();
            }
            catch (Exception ex)
            {
                // Catches failures from Init, ViewAction and Focus. The form still opens, partly
                // set up, with the exception message shown to the user.
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message);
            }
        }

        public CDSLClientMasterDetailModifForm()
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
        /// Init follows a fixed order. RefreshControl runs first, then the lookups get their data
        /// sources and default codes, then HideControl and the accordion state are set. Handlers
        /// are subscribed last, so the defaults assigned here do not reach Event_EditValueChanged
        /// or TypeLookUpEdit_EditValueChanged.
        /// </summary>
        private void Init()
        {
            RefreshControl();
            // Shows only the first panel of the picture editor's splitter, hiding the second panel
            // from the start.
            ocdslPictureEdit1.Spliter.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            // The check editor's value is the string "N", not a bool. Event_EditValueChanged
            // compares check editors through Util.ToOrionString, so a Tag holding "N" counts as
            // unchanged.
            UIDVarificationFlagCheckEdit.EditValue = "N";
            // Each lookup below shows its Name column and stores its Code column, so EditValue and
            // the defaults assigned afterwards are codes, not display text.
            PANVarificationLookUpEdit.Properties.DisplayMember = "Name";
            PANVarificationLookUpEdit.Properties.ValueMember = "Code";
            PANVarificationLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00060");


            CategoryLookUpEdit.Properties.DisplayMember = "Name";
            CategoryLookUpEdit.Properties.ValueMember = "Code";
            CategoryLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00035");
            CategoryLookUpEdit.EditValue = "1";


            TypeLookUpEdit.Properties.DisplayMember = "Name";
            TypeLookUpEdit.Properties.ValueMember = "Code";
            TypeLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00036");
            // The type default must be set before the sub-type data source is built. The next
            // lookup passes the current type value as a second argument to G.GetCDSLStaticCode, so
            // reordering these lines would give that call a null type.
            TypeLookUpEdit.EditValue = "21";


            SubTypeLookUpEdit.Properties.DisplayMember = "Name";
            SubTypeLookUpEdit.Properties.ValueMember = "Code";
            SubTypeLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00036", Util.ToOrionString(TypeLookUpEdit.EditValue));
            // The sub-type default "3-1" has to match a Code in the list built from type "21".
            // When no row matches, the lookup has nothing to display for it.
            SubTypeLookUpEdit.EditValue = "3-1";

            // The data source is assigned before DisplayMember and ValueMember here, unlike the
            // other lookups. All three are set before the default value "01" is applied.
            StatusLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00008");
            StatusLookUpEdit.Properties.DisplayMember = "Name";
            StatusLookUpEdit.Properties.ValueMember = "Code";
            StatusLookUpEdit.EditValue = "01";

            NameChangeReasonLookUpEdit.Properties.DisplayMember = "Name";
            NameChangeReasonLookUpEdit.Properties.ValueMember = "Code";
            NameChangeReasonLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00067");

            // Handlers for validating the client code and for accordion clicks. These do not run
            // during the constructors' own set-up, except the validating handler if focus changes
            // trigger validation.
            ClientCodeHelpButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(ClientCodeHelpButtonEdit_Validating);
            accordionControl1.ElementClick += new DevExpress.XtraBars.Navigation.ElementClickEventHandler(AccordionControl1_ElementClick);

            // TypeLookUpEdit gets this handler before Event_EditValueChanged is added further
            // down. Multicast delegates run in subscription order, so on each change the
            // type-specific handler runs before the tinting.
            TypeLookUpEdit.EditValueChanged += new EventHandler(TypeLookUpEdit_EditValueChanged);
            // HideControl runs before the KYC control is made visible. Making the KYC control
            // visible afterwards leaves it as the visible section no matter what HideControl hid.
            HideControl();
            KYCDetailAccordionControlElement.Image = Dravonix.Desktop.Properties.Resources.IconSetSigns3_16x16;
            okycMasterControl1.Visible = true;
            // Every section except KYC starts disabled, so the accordion allows only the KYC
            // section until other code enables the rest.
            AddressDetailAccordionControlElement.Enabled = false;
            BankDetailAccordionControlElement.Enabled = false;
            OtherHolderDetailAccordionControlElement.Enabled = false;
            ContactDetailAccordionControlElement.Enabled = false;
            NomineeDetailAccordionControlElement.Enabled = false;
            POADetailAccordionControlElement.Enabled = false;
            UCCBOLinkingAccordionControlElement.Enabled = false;

            ActiveElement = KYCDetailAccordionControlElement;
            // Validated fires only after validation passes and focus is leaving the PAN editor,
            // not on every keystroke.
            PANNoTextEdit.Validated += new System.EventHandler(PANNoTextEdit_Validated);
            #region Nominee Events

            // Validation on the nominee name goes through NomineeName_Validating, whose
            // CancelEventArgs can keep focus in the field.
            oNomineeAddress1.NomineeName.Validating += new System.ComponentModel.CancelEventHandler(NomineeName_Validating);
            #endregion

            #region Address Events
            // The address grid sends both row clicks and row styling to this form. RowStyle fires
            // while rows are painted, so its handler runs often and can restyle each row
            // separately.
            oAddressDynamic1.AddressGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(AddressGridView_RowClick);
            oAddressDynamic1.AddressGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(AddressGridView_RowStyle);
            #endregion

            #region Contact Events

            oContactDynamic1.ContactGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(ContactGridView_RowStyle);
            oContactDynamic1.ContactGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(ContactGridView_RowClick);
            #endregion

            #region Bank Detail

            oBankDetailDynamic1.BankGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(BankGridView_RowStyle);
            oBankDetailDynamic1.BankGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(BankGridView_RowClick);
            #endregion


            #region Client Main Detail

            // From here on, header editors and the KYC control's inner editors all share
            // Event_EditValueChanged. Which branch of that handler runs depends on each sender's
            // runtime type, not on which control owns it.
            PANVarificationLookUpEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            PANNoTextEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            DateOfBirthEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            StatusLookUpEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            UIDNoTextEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            ClientNameTextEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            FatherNameTextEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            BranchButtonEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            SubBranchButtonEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            RMButtonEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            FamilyGroupHelpButtonEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            CategoryLookUpEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            TypeLookUpEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            SubTypeLookUpEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            UIDVarificationFlagCheckEdit.EditValueChanged += new EventHandler(Event_EditValueChanged);
            // These editors belong to the KYC control. They are tinted the same way as the header
            // editors, as long as their Tag values are set for comparison.
            okycMasterControl1.BSDAFlag.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.RGESSFlag.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.PSIFlag.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.ARFlag.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.ERDFlag.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.ESFlag.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.BSFlag.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.ECSFlag.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.CWFlag.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.CASMode.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.DPInternalRef.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.Gender.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.Occupation.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.GeographicalCode.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.EducationalCode.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.AnnualIncome.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.NationalityCode.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.LanguageCode.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.StaffRelative.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.StaffCode.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.TaxDeductSts.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.GroupCode.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.BOStaCycCode.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.FAFlag.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.ElectronicConformation.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.BOAccountOpeningSource.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.ModeOfOperation.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.NomineeOptOut.EditValueChanged += new EventHandler(Event_EditValueChanged);
            okycMasterControl1.CommPreference.EditValueChanged += new EventHandler(Event_EditValueChanged);
            // NomineeOptOut now has two subscribers. Event_EditValueChanged runs first, then
            // NomineeOptOut_EditValueChanged, because they were added in that order.
            okycMasterControl1.NomineeOptOut.EditValueChanged += new EventHandler(NomineeOptOut_EditValueChanged);

            // GotFocus on the client-code editor goes to its own handler. It is separate from the
            // Validating handler added earlier in Init.
            ClientCodeHelpButtonEdit.GotFocus += new EventHandler(ClientCodeHelpButtonEdit_GotFocus);

            #endregion

            // The PAN-verification editor inside the other-holder control starts disabled, so the
            // user cannot change it in that section when the form opens.
            oDirectorDynamic1.PANVarification.Enabled = false;
        }

       

        private void NomineeOptOut_EditValueChanged(object sender, EventArgs e)
        {
        }
        #region LookUpEdit Color
        /// <summary>
        /// Tints an editor when its value differs from its Tag. For a LookUpEdit with Tag "01" and
        /// value "02", the background becomes SkyBlue; choosing "01" again restores White. Each
        /// type block is checked separately, not as else-if. LookUpEdit, ComboBoxEdit and DateEdit
        /// all derive from DevExpress TextEdit, so they also enter the TextEdit block, and the
        /// block that runs last sets the final colour.
        /// </summary>
        private void Event_EditValueChanged(object sender, EventArgs e)
        {
            // The as-cast gives null for any other type, so the is-check that follows is just a
            // null test. Senders of other types skip this block.
            DevExpress.XtraEditors.LookUpEdit temp = sender as DevExpress.XtraEditors.LookUpEdit;
            if (temp is DevExpress.XtraEditors.LookUpEdit)
            {
                // Treats an empty string the same as no value, so a blank editor matches a Tag
                // that is null or converts to the same empty string.
                if (string.IsNullOrEmpty(Util.ToOrionString(temp.EditValue)))
                {
                    temp.EditValue = null;
                }

                // Both sides go through Util.ToOrionString, so the comparison is on string forms.
                // A Tag holding a number and an EditValue holding the same digits as text count as
                // equal when their string forms match.
                if (Util.ToOrionString(temp.EditValue) != Util.ToOrionString(temp.Tag))
                {
                    // A changed value gets a SkyBlue background with White as the second colour.
                    // An unchanged value gets White for both, which clears any earlier tint.
                    temp.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
                    temp.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
                else
                {
                    temp.Properties.Appearance.BackColor = System.Drawing.Color.White;
                    temp.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
            }

            // OTextEdit gets its own block before the DevExpress TextEdit block. If OTextEdit
            // derives from TextEdit, both blocks run with the same rules, and the second one
            // decides the final colour.
            OTextEdit temptxt = sender as OTextEdit;
            if (temptxt is OTextEdit)
            {
                if (string.IsNullOrEmpty(Util.ToOrionString(temptxt.EditValue)))
                {
                    temptxt.EditValue = null;
                }

                if (Util.ToOrionString(temptxt.EditValue) != Util.ToOrionString(temptxt.Tag))
                {
                    temptxt.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
                    temptxt.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
                else
                {
                    temptxt.Properties.Appearance.BackColor = System.Drawing.Color.White;
                    temptxt.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
            }

            // This block catches every TextEdit-derived sender, including the lookup, combo and
            // date editors handled in other blocks. For dates it compares string forms and may set
            // an empty value to null before the date block runs.
            DevExpress.XtraEditors.TextEdit temptxte = sender as DevExpress.XtraEditors.TextEdit;
            if (temptxte is DevExpress.XtraEditors.TextEdit)
            {
                if (string.IsNullOrEmpty(Util.ToOrionString(temptxte.EditValue)))
                {
                    temptxte.EditValue = null;
                }

                if (Util.ToOrionString(temptxte.EditValue) != Util.ToOrionString(temptxte.Tag))
                {
                    temptxte.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
                    temptxte.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
                else
                {
                    temptxte.Properties.Appearance.BackColor = System.Drawing.Color.White;
                    temptxte.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
            }

            // The date blocks compare through Util.ToOrionDate instead of strings and skip the
            // empty-to-null step. Their outcome depends on how that conversion treats null and
            // blank values.
            ODateEdit tempdate = sender as ODateEdit;
            if (tempdate is ODateEdit)
            {
                if (Util.ToOrionDate(tempdate.EditValue) != Util.ToOrionDate(tempdate.Tag))
                {
                    tempdate.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
                    tempdate.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
                else
                {
                    tempdate.Properties.Appearance.BackColor = System.Drawing.Color.White;
                    tempdate.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
            }

            // Same empty-to-null and string comparison as the lookup block. It runs after the
            // TextEdit block, so for a ComboBoxEdit this block's colour is the one that remains.
            DevExpress.XtraEditors.ComboBoxEdit tempcombo = sender as DevExpress.XtraEditors.ComboBoxEdit;
            if (tempcombo is DevExpress.XtraEditors.ComboBoxEdit)
            {
                if (string.IsNullOrEmpty(Util.ToOrionString(tempcombo.EditValue)))
                {
                    tempcombo.EditValue = null;
                }

                if (Util.ToOrionString(tempcombo.EditValue) != Util.ToOrionString(tempcombo.Tag))
                {
                    tempcombo.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
                    tempcombo.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
                else
                {
                    tempcombo.Properties.Appearance.BackColor = System.Drawing.Color.White;
                    tempcombo.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
            }

            // For a DevExpress DateEdit this is the last block that applies. Its date comparison
            // overrides the colour set by the string comparison in the TextEdit block.
            DevExpress.XtraEditors.DateEdit tempcdate = sender as DevExpress.XtraEditors.DateEdit;
            if (tempcdate is DevExpress.XtraEditors.DateEdit)
            {
                if (Util.ToOrionDate(tempcdate.EditValue) != Util.ToOrionDate(tempcdate.Tag))
                {
                    tempcdate.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
                    tempcdate.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
                else
                {
                    tempcdate.Properties.Appearance.BackColor = System.Drawing.Color.White;
                    tempcdate.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
                }
            }
            // CheckEdit is not a TextEdit, so only this block handles it. The marker here is the
            // foreground colour, SkyBlue when changed and Black otherwise, because the check
            // editor is tinted through its text colour rather than its background.
            DevExpress.XtraEditors.CheckEdit tempcheck = sender as DevExpress.XtraEditors.CheckEdit;
            if (tempcheck is DevExpress.XtraEditors.CheckEdit)
            {
                // The check value is compared as a string with no empty-to-null step. A Tag of "N"
                // matches the "N" default set in Init.
                if (Util.ToOrionString(tempcheck.EditValue) != Util.ToOrionString(tempcheck.Tag))
                {
                    tempcheck.Properties.Appearance.ForeColor = System.Drawing.Color.SkyBlue;
                }
                else
                {
                    tempcheck.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            
        }
        #endregion
    }
}
