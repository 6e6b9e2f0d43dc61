using Dravonix.Desktop.Controls;
using System;
using System.Drawing;
using Dravonix.Models;
using FluentValidation;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using Dravonix.Desktop.Properties;
using Newtonsoft.Json;
using System.Collections.Generic;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Dravonix.Desktop.Masters
{
    public partial class CAOMCAODetailForm : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForMobileNo = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForFirmID = new DevExpress.XtraLayout.LayoutControlItem();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            MainDetailGroup = new DevExpress.XtraEditors.GroupControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            OpenDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            ClientCodeHelpButtonEdit = new Dravonix.Desktop.Controls.OTextEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ValidatePANButton = new DevExpress.XtraEditors.SimpleButton();
            AadharSeededLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ClientTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            StatusLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            DateOfBirthEdit = new Dravonix.Desktop.Controls.ODateEdit();
            SubBranchButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            RegionHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            PANNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            RMButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            ZoneHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ClientNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            ClientPrefixComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            AccountTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            ServiceProviderTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            FormNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            PODTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            UCCCodeTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            CAOMCAOComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            BranchButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            oModificationSubRequestsMaster1 = new Dravonix.Desktop.Controls.OModificationSubRequestsMaster();
            oPaymentDetailAndScheme1 = new Dravonix.Desktop.Controls.OPaymentDetailAndScheme();
            oClientCallingLog1 = new Dravonix.Desktop.Controls.OClientCallingLog();
            oClientBrokOfficeDetail1 = new Dravonix.Desktop.Controls.OClientBrokOfficeDetail();
            oClientBrokerageMappingDynamic1 = new Dravonix.Desktop.Controls.OClientBrokerageMapping();
            oNomineeAddress1 = new Dravonix.Desktop.Controls.ONomineeAddress();
            oContactDynamic1 = new Dravonix.Desktop.Controls.OContact();
            oDirectorDynamic1 = new Dravonix.Desktop.Controls.ODirector();
            oOtherHolderDetail1 = new Dravonix.Desktop.Controls.OOtherHolderDetail();
            oDirectorDocument1 = new Dravonix.Desktop.Controls.ODirectorDocument();
            oClientDocument1 = new Dravonix.Desktop.Controls.OClientDocument();
            oBankDetailDynamic1 = new Dravonix.Desktop.Controls.OBankDetail();
            oDepositoryDynamic1 = new Dravonix.Desktop.Controls.ODepository();
            oAddressDynamic1 = new Dravonix.Desktop.Controls.OAddress();
            okycMasterControl1 = new Dravonix.Desktop.Controls.OTMKYCMasterControl();
            oClientExchange1 = new Dravonix.Desktop.Controls.OClientExchange();
            MenuGroup = new Dravonix.Desktop.Controls.OGroupControl();
            accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            KYCRegistrationAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            KYCDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            AddressDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            BankDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            DepositoryDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            DirectoryDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ContactDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            NomineeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ExchangeAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            BrokerageDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ClientDocumentAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            LegalEntityDocumentsAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            OtherHolderAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            BackOfficeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            PaymentDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            CallLogAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            CustodianDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();

            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMobileNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForFirmID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(MainDetailGroup)).BeginInit();
            MainDetailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(OpenDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OpenDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ClientCodeHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(AadharSeededLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ClientTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StatusLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DateOfBirthEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DateOfBirthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SubBranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RegionHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PANNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RMButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ZoneHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ClientNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ClientPrefixComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AccountTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ServiceProviderTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FormNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PODTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(UCCCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CAOMCAOComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2)).BeginInit();
            splitContainerControl2.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl4)).BeginInit();
            splitContainerControl4.SuspendLayout();
            xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(MenuGroup)).BeginInit();
            MenuGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl3)).BeginInit();
            splitContainerControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(50, 25);
            // 
            // ItemForMobileNo
            // 
            this.ItemForMobileNo.Location = new System.Drawing.Point(0, 576);
            this.ItemForMobileNo.Name = "ItemForMobileNo";
            this.ItemForMobileNo.Size = new System.Drawing.Size(784, 24);
            this.ItemForMobileNo.TextSize = new System.Drawing.Size(107, 13);
            // 
            // ItemForFirmID
            // 
            this.ItemForFirmID.Location = new System.Drawing.Point(0, 0);
            this.ItemForFirmID.Name = "ItemForFirmID";
            this.ItemForFirmID.Size = new System.Drawing.Size(784, 24);
            this.ItemForFirmID.TextSize = new System.Drawing.Size(107, 13);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl3);
            this.splitContainerControl1.Panel1.MinSize = 50;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1115, 813);
            this.splitContainerControl1.SplitterPosition = 220;
            this.splitContainerControl1.TabIndex = 34;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Controls.Add(this.MainDetailGroup);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(1115, 220);
            this.xtraScrollableControl3.TabIndex = 9;
            // 
            // MainDetailGroup
            // 
            this.MainDetailGroup.Controls.Add(this.labelControl7);
            this.MainDetailGroup.Controls.Add(this.OpenDateEdit);
            this.MainDetailGroup.Controls.Add(this.ClientCodeHelpButtonEdit);
            this.MainDetailGroup.Controls.Add(this.groupControl1);
            this.MainDetailGroup.Controls.Add(this.AccountTypeLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.ServiceProviderTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl12);
            this.MainDetailGroup.Controls.Add(this.labelControl14);
            this.MainDetailGroup.Controls.Add(this.FormNoTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl15);
            this.MainDetailGroup.Controls.Add(this.labelControl6);
            this.MainDetailGroup.Controls.Add(this.PODTextEdit);
            this.MainDetailGroup.Controls.Add(this.UCCCodeTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl11);
            this.MainDetailGroup.Controls.Add(this.labelControl8);
            this.MainDetailGroup.Controls.Add(this.CAOMCAOComboBoxEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl1);
            this.MainDetailGroup.Controls.Add(this.labelControl28);
            this.MainDetailGroup.Controls.Add(this.BranchButtonEdit);
            this.MainDetailGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainDetailGroup.Location = new System.Drawing.Point(0, 0);
            this.MainDetailGroup.Name = "MainDetailGroup";
            this.MainDetailGroup.Size = new System.Drawing.Size(1115, 220);
            this.MainDetailGroup.TabIndex = 0;
            this.MainDetailGroup.Text = "Main Detail";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(534, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 13);
            this.labelControl7.TabIndex = 73;
            this.labelControl7.Text = "Open Date";
            // 
            // OpenDateEdit
            // 
            this.OpenDateEdit.EditValue = null;
            this.OpenDateEdit.Location = new System.Drawing.Point(594, 22);
            this.OpenDateEdit.Margin = new System.Windows.Forms.Padding(2);
            this.OpenDateEdit.Name = "OpenDateEdit";
            this.OpenDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OpenDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OpenDateEdit.Size = new System.Drawing.Size(131, 20);
            this.OpenDateEdit.TabIndex = 2;
            // 
            // ClientCodeHelpButtonEdit
            // 
            this.ClientCodeHelpButtonEdit.Location = new System.Drawing.Point(91, 49);
            this.ClientCodeHelpButtonEdit.Name = "ClientCodeHelpButtonEdit";
            this.ClientCodeHelpButtonEdit.Size = new System.Drawing.Size(119, 20);
            this.ClientCodeHelpButtonEdit.TabIndex = 3;
            this.ClientCodeHelpButtonEdit.UpperCaseAlways = true;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ValidatePANButton);
            this.groupControl1.Controls.Add(this.AadharSeededLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.ClientTypeLookUpEdit);
            this.groupControl1.Controls.Add(this.StatusLookUpEdit);
            this.groupControl1.Controls.Add(this.DateOfBirthEdit);
            this.groupControl1.Controls.Add(this.SubBranchButtonEdit);
            this.groupControl1.Controls.Add(this.RegionHelpButtonEdit);
            this.groupControl1.Controls.Add(this.labelControl29);
            this.groupControl1.Controls.Add(this.PANNoTextEdit);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.RMButtonEdit);
            this.groupControl1.Controls.Add(this.ZoneHelpButtonEdit);
            this.groupControl1.Controls.Add(this.labelControl30);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.ClientNameTextEdit);
            this.groupControl1.Controls.Add(this.ClientPrefixComboBoxEdit);
            this.groupControl1.Location = new System.Drawing.Point(5, 101);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(803, 103);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "KYC Detail/Other Detail";
            // 
            // ValidatePANButton
            // 
            this.ValidatePANButton.Location = new System.Drawing.Point(699, 74);
            this.ValidatePANButton.Name = "ValidatePANButton";
            this.ValidatePANButton.Size = new System.Drawing.Size(92, 23);
            this.ValidatePANButton.TabIndex = 9;
            this.ValidatePANButton.Text = "Validate PAN";
            // 
            // AadharSeededLookUpEdit
            // 
            this.AadharSeededLookUpEdit.Location = new System.Drawing.Point(105, 75);
            this.AadharSeededLookUpEdit.Name = "AadharSeededLookUpEdit";
            this.AadharSeededLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AadharSeededLookUpEdit.Properties.NullText = "";
            this.AadharSeededLookUpEdit.Properties.ReadOnly = true;
            this.AadharSeededLookUpEdit.Properties.UseCtrlScroll = true;
            this.AadharSeededLookUpEdit.Size = new System.Drawing.Size(273, 20);
            this.AadharSeededLookUpEdit.TabIndex = 11;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(10, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(74, 13);
            this.labelControl16.TabIndex = 73;
            this.labelControl16.Text = "Aadhar Seeded";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 69;
            this.labelControl3.Text = "Client Type";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(385, 78);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 13);
            this.labelControl5.TabIndex = 71;
            this.labelControl5.Text = "Acc. Status";
            this.labelControl5.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(629, 52);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(44, 13);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "DOB/DOI";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(399, 26);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(33, 13);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Region";
            // 
            // ClientTypeLookUpEdit
            // 
            this.ClientTypeLookUpEdit.Location = new System.Drawing.Point(86, 23);
            this.ClientTypeLookUpEdit.Name = "ClientTypeLookUpEdit";
            this.ClientTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ClientTypeLookUpEdit.Properties.NullText = "";
            this.ClientTypeLookUpEdit.Size = new System.Drawing.Size(174, 20);
            this.ClientTypeLookUpEdit.TabIndex = 0;
            // 
            // StatusLookUpEdit
            // 
            this.StatusLookUpEdit.Location = new System.Drawing.Point(462, 75);
            this.StatusLookUpEdit.Name = "StatusLookUpEdit";
            this.StatusLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusLookUpEdit.Properties.NullText = "";
            this.StatusLookUpEdit.Size = new System.Drawing.Size(119, 20);
            this.StatusLookUpEdit.TabIndex = 10;
            this.StatusLookUpEdit.Visible = false;
            // 
            // DateOfBirthEdit
            // 
            this.DateOfBirthEdit.EditValue = null;
            this.DateOfBirthEdit.Location = new System.Drawing.Point(699, 49);
            this.DateOfBirthEdit.Margin = new System.Windows.Forms.Padding(2);
            this.DateOfBirthEdit.Name = "DateOfBirthEdit";
            this.DateOfBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateOfBirthEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateOfBirthEdit.Size = new System.Drawing.Size(92, 20);
            this.DateOfBirthEdit.TabIndex = 8;
            // 
            // SubBranchButtonEdit
            // 
            this.SubBranchButtonEdit.ADVProductCodeControlName = "";
            this.SubBranchButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Cash;
            this.SubBranchButtonEdit.ControlName = "";
            this.SubBranchButtonEdit.Exchange = "";
            this.SubBranchButtonEdit.ExpenditureType = "";
            this.SubBranchButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.SubBranch;
            this.SubBranchButtonEdit.Location = new System.Drawing.Point(596, 23);
            this.SubBranchButtonEdit.MainBranchControlName = "";
            this.SubBranchButtonEdit.Name = "SubBranchButtonEdit";
            this.SubBranchButtonEdit.PatternTest = true;
            this.SubBranchButtonEdit.ProductCodeControlName = "";
            this.SubBranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SubBranchButtonEdit.Properties.MaxLength = 20;
            this.SubBranchButtonEdit.Segment = "";
            this.SubBranchButtonEdit.SettlementType = "";
            this.SubBranchButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.SubBranchButtonEdit.Size = new System.Drawing.Size(76, 20);
            this.SubBranchButtonEdit.TabIndex = 3;
            this.SubBranchButtonEdit.TradeDate = default;
            // 
            // RegionHelpButtonEdit
            // 
            this.RegionHelpButtonEdit.ADVProductCodeControlName = "";
            this.RegionHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Cash;
            this.RegionHelpButtonEdit.ControlName = "";
            this.RegionHelpButtonEdit.Exchange = "";
            this.RegionHelpButtonEdit.ExpenditureType = "";
            this.RegionHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.Region;
            this.RegionHelpButtonEdit.Location = new System.Drawing.Point(438, 23);
            this.RegionHelpButtonEdit.MainBranchControlName = "";
            this.RegionHelpButtonEdit.Name = "RegionHelpButtonEdit";
            this.RegionHelpButtonEdit.PatternTest = true;
            this.RegionHelpButtonEdit.ProductCodeControlName = "";
            this.RegionHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RegionHelpButtonEdit.Properties.MaxLength = 20;
            this.RegionHelpButtonEdit.Properties.ReadOnly = true;
            this.RegionHelpButtonEdit.Segment = "";
            this.RegionHelpButtonEdit.SettlementType = "";
            this.RegionHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.RegionHelpButtonEdit.Size = new System.Drawing.Size(92, 20);
            this.RegionHelpButtonEdit.TabIndex = 2;
            this.RegionHelpButtonEdit.TradeDate = default;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(536, 26);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 14;
            this.labelControl29.Text = "Sub Branch";
            // 
            // PANNoTextEdit
            // 
            this.PANNoTextEdit.EditValue = "";
            this.PANNoTextEdit.Location = new System.Drawing.Point(86, 49);
            this.PANNoTextEdit.Name = "PANNoTextEdit";
            this.PANNoTextEdit.Properties.MaxLength = 10;
            this.PANNoTextEdit.Size = new System.Drawing.Size(119, 20);
            this.PANNoTextEdit.TabIndex = 5;
            this.PANNoTextEdit.UpperCaseAlways = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "PAN No.";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(266, 26);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 13);
            this.labelControl9.TabIndex = 52;
            this.labelControl9.Text = "Zone";
            // 
            // RMButtonEdit
            // 
            this.RMButtonEdit.ADVProductCodeControlName = "";
            this.RMButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Cash;
            this.RMButtonEdit.ControlName = "RMNameTextEdit";
            this.RMButtonEdit.Exchange = "";
            this.RMButtonEdit.ExpenditureType = "";
            this.RMButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.RM;
            this.RMButtonEdit.Location = new System.Drawing.Point(699, 23);
            this.RMButtonEdit.MainBranchControlName = "";
            this.RMButtonEdit.Name = "RMButtonEdit";
            this.RMButtonEdit.PatternTest = true;
            this.RMButtonEdit.ProductCodeControlName = "";
            this.RMButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RMButtonEdit.Properties.MaxLength = 20;
            this.RMButtonEdit.Segment = "";
            this.RMButtonEdit.SettlementType = "";
            this.RMButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.RMButtonEdit.Size = new System.Drawing.Size(92, 20);
            this.RMButtonEdit.TabIndex = 4;
            this.RMButtonEdit.TradeDate = default;
            // 
            // ZoneHelpButtonEdit
            // 
            this.ZoneHelpButtonEdit.ADVProductCodeControlName = "";
            this.ZoneHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Cash;
            this.ZoneHelpButtonEdit.ControlName = "";
            this.ZoneHelpButtonEdit.Exchange = "";
            this.ZoneHelpButtonEdit.ExpenditureType = "";
            this.ZoneHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.Zone;
            this.ZoneHelpButtonEdit.Location = new System.Drawing.Point(296, 23);
            this.ZoneHelpButtonEdit.MainBranchControlName = "";
            this.ZoneHelpButtonEdit.Name = "ZoneHelpButtonEdit";
            this.ZoneHelpButtonEdit.PatternTest = true;
            this.ZoneHelpButtonEdit.ProductCodeControlName = "";
            this.ZoneHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ZoneHelpButtonEdit.Properties.MaxLength = 20;
            this.ZoneHelpButtonEdit.Properties.ReadOnly = true;
            this.ZoneHelpButtonEdit.Segment = "";
            this.ZoneHelpButtonEdit.SettlementType = "";
            this.ZoneHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.ZoneHelpButtonEdit.Size = new System.Drawing.Size(97, 20);
            this.ZoneHelpButtonEdit.TabIndex = 1;
            this.ZoneHelpButtonEdit.TradeDate = default;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(678, 26);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(15, 13);
            this.labelControl30.TabIndex = 16;
            this.labelControl30.Text = "RM";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(211, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Client Name";
            // 
            // ClientNameTextEdit
            // 
            this.ClientNameTextEdit.Location = new System.Drawing.Point(338, 49);
            this.ClientNameTextEdit.Name = "ClientNameTextEdit";
            this.ClientNameTextEdit.Properties.MaxLength = 255;
            this.ClientNameTextEdit.Size = new System.Drawing.Size(285, 20);
            this.ClientNameTextEdit.TabIndex = 7;
            this.ClientNameTextEdit.UpperCaseAlways = true;
            // 
            // ClientPrefixComboBoxEdit
            // 
            this.ClientPrefixComboBoxEdit.Location = new System.Drawing.Point(274, 49);
            this.ClientPrefixComboBoxEdit.Name = "ClientPrefixComboBoxEdit";
            this.ClientPrefixComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ClientPrefixComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Mr.",
            "Mrs.",
            "Miss",
            "M/s"});
            this.ClientPrefixComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ClientPrefixComboBoxEdit.Properties.UseCtrlScroll = true;
            this.ClientPrefixComboBoxEdit.Size = new System.Drawing.Size(64, 20);
            this.ClientPrefixComboBoxEdit.TabIndex = 6;
            // 
            // AccountTypeLookUpEdit
            // 
            this.AccountTypeLookUpEdit.Location = new System.Drawing.Point(271, 23);
            this.AccountTypeLookUpEdit.Name = "AccountTypeLookUpEdit";
            this.AccountTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AccountTypeLookUpEdit.Properties.NullText = "";
            this.AccountTypeLookUpEdit.Size = new System.Drawing.Size(257, 20);
            this.AccountTypeLookUpEdit.TabIndex = 1;
            // 
            // ServiceProviderTextEdit
            // 
            this.ServiceProviderTextEdit.Location = new System.Drawing.Point(91, 75);
            this.ServiceProviderTextEdit.Name = "ServiceProviderTextEdit";
            this.ServiceProviderTextEdit.Properties.MaxLength = 255;
            this.ServiceProviderTextEdit.Size = new System.Drawing.Size(389, 20);
            this.ServiceProviderTextEdit.TabIndex = 7;
            this.ServiceProviderTextEdit.UpperCaseAlways = true;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(213, 26);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 13);
            this.labelControl12.TabIndex = 62;
            this.labelControl12.Text = "Acc. Type";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(9, 78);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(78, 13);
            this.labelControl14.TabIndex = 65;
            this.labelControl14.Text = "Service Provider";
            // 
            // FormNoTextEdit
            // 
            this.FormNoTextEdit.EditValue = "";
            this.FormNoTextEdit.Location = new System.Drawing.Point(271, 49);
            this.FormNoTextEdit.Name = "FormNoTextEdit";
            this.FormNoTextEdit.Properties.MaxLength = 10;
            this.FormNoTextEdit.Size = new System.Drawing.Size(170, 20);
            this.FormNoTextEdit.TabIndex = 4;
            this.FormNoTextEdit.UpperCaseAlways = true;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(486, 78);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(21, 13);
            this.labelControl15.TabIndex = 67;
            this.labelControl15.Text = "POD";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(216, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 13);
            this.labelControl6.TabIndex = 60;
            this.labelControl6.Text = "Form No";
            // 
            // PODTextEdit
            // 
            this.PODTextEdit.EditValue = "";
            this.PODTextEdit.Location = new System.Drawing.Point(534, 75);
            this.PODTextEdit.Name = "PODTextEdit";
            this.PODTextEdit.Properties.MaxLength = 10;
            this.PODTextEdit.Size = new System.Drawing.Size(191, 20);
            this.PODTextEdit.TabIndex = 8;
            this.PODTextEdit.UpperCaseAlways = true;
            // 
            // UCCCodeTextEdit
            // 
            this.UCCCodeTextEdit.EditValue = "";
            this.UCCCodeTextEdit.Location = new System.Drawing.Point(486, 49);
            this.UCCCodeTextEdit.Name = "UCCCodeTextEdit";
            this.UCCCodeTextEdit.Properties.MaxLength = 10;
            this.UCCCodeTextEdit.Size = new System.Drawing.Size(97, 20);
            this.UCCCodeTextEdit.TabIndex = 5;
            this.UCCCodeTextEdit.UpperCaseAlways = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(447, 52);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(21, 13);
            this.labelControl11.TabIndex = 58;
            this.labelControl11.Text = "UCC";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 26);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 13);
            this.labelControl8.TabIndex = 50;
            this.labelControl8.Text = "CAO/MCAO";
            // 
            // CAOMCAOComboBoxEdit
            // 
            this.CAOMCAOComboBoxEdit.Location = new System.Drawing.Point(91, 23);
            this.CAOMCAOComboBoxEdit.Name = "CAOMCAOComboBoxEdit";
            this.CAOMCAOComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CAOMCAOComboBoxEdit.Properties.Items.AddRange(new object[] {
            "CAO",
            "MCAO"});
            this.CAOMCAOComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CAOMCAOComboBoxEdit.Size = new System.Drawing.Size(119, 20);
            this.CAOMCAOComboBoxEdit.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "CRN / Token No";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(589, 52);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(33, 13);
            this.labelControl28.TabIndex = 12;
            this.labelControl28.Text = "Branch";
            // 
            // BranchButtonEdit
            // 
            this.BranchButtonEdit.ADVProductCodeControlName = "";
            this.BranchButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Cash;
            this.BranchButtonEdit.ControlName = "";
            this.BranchButtonEdit.Exchange = "";
            this.BranchButtonEdit.ExpenditureType = "";
            this.BranchButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.Branch;
            this.BranchButtonEdit.Location = new System.Drawing.Point(628, 49);
            this.BranchButtonEdit.MainBranchControlName = "";
            this.BranchButtonEdit.Name = "BranchButtonEdit";
            this.BranchButtonEdit.PatternTest = true;
            this.BranchButtonEdit.ProductCodeControlName = "";
            this.BranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BranchButtonEdit.Properties.MaxLength = 20;
            this.BranchButtonEdit.Segment = "";
            this.BranchButtonEdit.SettlementType = "";
            this.BranchButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.BranchButtonEdit.Size = new System.Drawing.Size(97, 20);
            this.BranchButtonEdit.TabIndex = 6;
            this.BranchButtonEdit.TradeDate = default;
            this.BranchButtonEdit.EditValueChanged += new System.EventHandler(this.BranchButtonEdit_EditValueChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl2.Size = new System.Drawing.Size(1115, 588);
            this.splitContainerControl2.SplitterPosition = 184;
            this.splitContainerControl2.TabIndex = 1;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.splitContainerControl4);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1115, 588);
            this.xtraScrollableControl1.TabIndex = 2;
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.xtraScrollableControl2);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl4.Size = new System.Drawing.Size(1115, 588);
            this.splitContainerControl4.SplitterPosition = 137;
            this.splitContainerControl4.TabIndex = 3;
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.oModificationSubRequestsMaster1);
            this.xtraScrollableControl2.Controls.Add(this.oPaymentDetailAndScheme1);
            this.xtraScrollableControl2.Controls.Add(this.oClientCallingLog1);
            this.xtraScrollableControl2.Controls.Add(this.oClientBrokOfficeDetail1);
            this.xtraScrollableControl2.Controls.Add(this.oClientBrokerageMappingDynamic1);
            this.xtraScrollableControl2.Controls.Add(this.oNomineeAddress1);
            this.xtraScrollableControl2.Controls.Add(this.oContactDynamic1);
            this.xtraScrollableControl2.Controls.Add(this.oDirectorDynamic1);
            this.xtraScrollableControl2.Controls.Add(this.oOtherHolderDetail1);
            this.xtraScrollableControl2.Controls.Add(this.oDirectorDocument1);
            this.xtraScrollableControl2.Controls.Add(this.oClientDocument1);
            this.xtraScrollableControl2.Controls.Add(this.oBankDetailDynamic1);
            this.xtraScrollableControl2.Controls.Add(this.oDepositoryDynamic1);
            this.xtraScrollableControl2.Controls.Add(this.oAddressDynamic1);
            this.xtraScrollableControl2.Controls.Add(this.okycMasterControl1);
            this.xtraScrollableControl2.Controls.Add(this.oClientExchange1);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(1115, 588);
            this.xtraScrollableControl2.TabIndex = 2;
            // 
            // oModificationSubRequestsMaster1
            // 
            this.oModificationSubRequestsMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oModificationSubRequestsMaster1.Location = new System.Drawing.Point(0, 0);
            this.oModificationSubRequestsMaster1.MainDetail = null;
            this.oModificationSubRequestsMaster1.Name = "oModificationSubRequestsMaster1";
            this.oModificationSubRequestsMaster1.Size = new System.Drawing.Size(1115, 588);
            this.oModificationSubRequestsMaster1.TabIndex = 16;
            // 
            // oPaymentDetailAndScheme1
            // 
            this.oPaymentDetailAndScheme1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPaymentDetailAndScheme1.Location = new System.Drawing.Point(0, 0);
            this.oPaymentDetailAndScheme1.MainDetail = null;
            this.oPaymentDetailAndScheme1.Name = "oPaymentDetailAndScheme1";
            this.oPaymentDetailAndScheme1.Size = new System.Drawing.Size(1115, 588);
            this.oPaymentDetailAndScheme1.TabIndex = 0;
            this.oPaymentDetailAndScheme1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oClientCallingLog1
            // 
            this.oClientCallingLog1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientCallingLog1.Location = new System.Drawing.Point(0, 0);
            this.oClientCallingLog1.MainDetail = null;
            this.oClientCallingLog1.Name = "oClientCallingLog1";
            this.oClientCallingLog1.Size = new System.Drawing.Size(1115, 588);
            this.oClientCallingLog1.TabIndex = 15;
            this.oClientCallingLog1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oClientBrokOfficeDetail1
            // 
            this.oClientBrokOfficeDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientBrokOfficeDetail1.Location = new System.Drawing.Point(0, 0);
            this.oClientBrokOfficeDetail1.MainDetail = null;
            this.oClientBrokOfficeDetail1.Name = "oClientBrokOfficeDetail1";
            this.oClientBrokOfficeDetail1.Size = new System.Drawing.Size(1115, 588);
            this.oClientBrokOfficeDetail1.TabIndex = 14;
            // 
            // oClientBrokerageMappingDynamic1
            // 
            this.oClientBrokerageMappingDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientBrokerageMappingDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oClientBrokerageMappingDynamic1.MainDetail = null;
            this.oClientBrokerageMappingDynamic1.Name = "oClientBrokerageMappingDynamic1";
            this.oClientBrokerageMappingDynamic1.Size = new System.Drawing.Size(1115, 588);
            this.oClientBrokerageMappingDynamic1.TabIndex = 0;
            this.oClientBrokerageMappingDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oNomineeAddress1
            // 
            this.oNomineeAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oNomineeAddress1.Location = new System.Drawing.Point(0, 0);
            this.oNomineeAddress1.MainDetail = null;
            this.oNomineeAddress1.Name = "oNomineeAddress1";
            this.oNomineeAddress1.Size = new System.Drawing.Size(1115, 588);
            this.oNomineeAddress1.TabIndex = 7;
            this.oNomineeAddress1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oContactDynamic1
            // 
            this.oContactDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oContactDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oContactDynamic1.MainDetail = null;
            this.oContactDynamic1.Name = "oContactDynamic1";
            this.oContactDynamic1.Size = new System.Drawing.Size(1115, 588);
            this.oContactDynamic1.TabIndex = 6;
            this.oContactDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oDirectorDynamic1
            // 
            this.oDirectorDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oDirectorDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oDirectorDynamic1.MainDetail = null;
            this.oDirectorDynamic1.Name = "oDirectorDynamic1";
            this.oDirectorDynamic1.Size = new System.Drawing.Size(1115, 588);
            this.oDirectorDynamic1.TabIndex = 5;
            this.oDirectorDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oOtherHolderDetail1
            // 
            this.oOtherHolderDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oOtherHolderDetail1.Location = new System.Drawing.Point(0, 0);
            this.oOtherHolderDetail1.MainDetail = null;
            this.oOtherHolderDetail1.Name = "oOtherHolderDetail1";
            this.oOtherHolderDetail1.Size = new System.Drawing.Size(1115, 588);
            this.oOtherHolderDetail1.TabIndex = 13;
            this.oOtherHolderDetail1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oDirectorDocument1
            // 
            this.oDirectorDocument1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oDirectorDocument1.Location = new System.Drawing.Point(0, 0);
            this.oDirectorDocument1.MainDetail = null;
            this.oDirectorDocument1.Name = "oDirectorDocument1";
            this.oDirectorDocument1.Size = new System.Drawing.Size(1115, 588);
            this.oDirectorDocument1.TabIndex = 12;
            // 
            // oClientDocument1
            // 
            this.oClientDocument1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientDocument1.Location = new System.Drawing.Point(0, 0);
            this.oClientDocument1.MainDetail = null;
            this.oClientDocument1.Name = "oClientDocument1";
            this.oClientDocument1.Size = new System.Drawing.Size(1115, 588);
            this.oClientDocument1.TabIndex = 0;
            // 
            // oBankDetailDynamic1
            // 
            this.oBankDetailDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oBankDetailDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oBankDetailDynamic1.MainDetail = null;
            this.oBankDetailDynamic1.Name = "oBankDetailDynamic1";
            this.oBankDetailDynamic1.Size = new System.Drawing.Size(1115, 588);
            this.oBankDetailDynamic1.TabIndex = 3;
            this.oBankDetailDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oDepositoryDynamic1
            // 
            this.oDepositoryDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oDepositoryDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oDepositoryDynamic1.MainDetail = null;
            this.oDepositoryDynamic1.Name = "oDepositoryDynamic1";
            this.oDepositoryDynamic1.Size = new System.Drawing.Size(1115, 588);
            this.oDepositoryDynamic1.TabIndex = 9;
            this.oDepositoryDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oAddressDynamic1
            // 
            this.oAddressDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oAddressDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oAddressDynamic1.MainDetail = null;
            this.oAddressDynamic1.Name = "oAddressDynamic1";
            this.oAddressDynamic1.Size = new System.Drawing.Size(1115, 588);
            this.oAddressDynamic1.TabIndex = 2;
            this.oAddressDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // okycMasterControl1
            // 
            this.okycMasterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okycMasterControl1.Location = new System.Drawing.Point(0, 0);
            this.okycMasterControl1.MainDetail = null;
            this.okycMasterControl1.Name = "okycMasterControl1";
            this.okycMasterControl1.Size = new System.Drawing.Size(1115, 588);
            this.okycMasterControl1.TabIndex = 1;
            // 
            // oClientExchange1
            // 
            this.oClientExchange1.Category = "I";
            this.oClientExchange1.ClientSegment = null;
            this.oClientExchange1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientExchange1.LocalData = null;
            this.oClientExchange1.LocalData2 = null;
            this.oClientExchange1.Location = new System.Drawing.Point(0, 0);
            this.oClientExchange1.MainDetail = null;
            this.oClientExchange1.Name = "oClientExchange1";
            this.oClientExchange1.Size = new System.Drawing.Size(1115, 588);
            this.oClientExchange1.TabIndex = 0;
            this.oClientExchange1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // MenuGroup
            // 
            this.MenuGroup.Controls.Add(this.accordionControl1);
            this.MenuGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuGroup.Location = new System.Drawing.Point(0, 0);
            this.MenuGroup.Name = "MenuGroup";
            this.MenuGroup.ShowHideDirection = Dravonix.Desktop.Controls.OrionDirection.LeftWrite;
            this.MenuGroup.Size = new System.Drawing.Size(189, 813);
            this.MenuGroup.TabIndex = 0;
            this.MenuGroup.Text = "Menu";
            // 
            // accordionControl1
            // 
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.KYCRegistrationAccordionControlElement,
            this.KYCDetailAccordionControlElement,
            this.AddressDetailAccordionControlElement,
            this.BankDetailAccordionControlElement,
            this.DepositoryDetailAccordionControlElement,
            this.DirectoryDetailAccordionControlElement,
            this.ContactDetailAccordionControlElement,
            this.NomineeDetailAccordionControlElement,
            this.ExchangeAccordionControlElement,
            this.BrokerageDetailAccordionControlElement,
            this.ClientDocumentAccordionControlElement,
            this.LegalEntityDocumentsAccordionControlElement,
            this.OtherHolderAccordionControlElement,
            this.BackOfficeDetailAccordionControlElement,
            this.PaymentDetailAccordionControlElement,
            this.CallLogAccordionControlElement});
            this.accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.accordionControl1.Location = new System.Drawing.Point(2, 20);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.Size = new System.Drawing.Size(185, 791);
            this.accordionControl1.TabIndex = 0;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // KYCRegistrationAccordionControlElement
            // 
            this.KYCRegistrationAccordionControlElement.Name = "KYCRegistrationAccordionControlElement";
            this.KYCRegistrationAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.KYCRegistrationAccordionControlElement.Text = "KYC Registration";
            // 
            // KYCDetailAccordionControlElement
            // 
            this.KYCDetailAccordionControlElement.Name = "KYCDetailAccordionControlElement";
            this.KYCDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.KYCDetailAccordionControlElement.Text = "KYC Detail";
            // 
            // AddressDetailAccordionControlElement
            // 
            this.AddressDetailAccordionControlElement.Name = "AddressDetailAccordionControlElement";
            this.AddressDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.AddressDetailAccordionControlElement.Text = "Address Detail";
            // 
            // BankDetailAccordionControlElement
            // 
            this.BankDetailAccordionControlElement.Name = "BankDetailAccordionControlElement";
            this.BankDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.BankDetailAccordionControlElement.Text = "Bank Detail";
            // 
            // DepositoryDetailAccordionControlElement
            // 
            this.DepositoryDetailAccordionControlElement.Name = "DepositoryDetailAccordionControlElement";
            this.DepositoryDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DepositoryDetailAccordionControlElement.Text = "Depository Detail";
            // 
            // DirectoryDetailAccordionControlElement
            // 
            this.DirectoryDetailAccordionControlElement.Name = "DirectoryDetailAccordionControlElement";
            this.DirectoryDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DirectoryDetailAccordionControlElement.Text = "Director Detail";
            // 
            // ContactDetailAccordionControlElement
            // 
            this.ContactDetailAccordionControlElement.Name = "ContactDetailAccordionControlElement";
            this.ContactDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ContactDetailAccordionControlElement.Text = "Contact Detail";
            // 
            // NomineeDetailAccordionControlElement
            // 
            this.NomineeDetailAccordionControlElement.Name = "NomineeDetailAccordionControlElement";
            this.NomineeDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.NomineeDetailAccordionControlElement.Text = "Nominee Detail";
            // 
            // ExchangeAccordionControlElement
            // 
            this.ExchangeAccordionControlElement.Name = "ExchangeAccordionControlElement";
            this.ExchangeAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ExchangeAccordionControlElement.Text = "Exchange Detail";
            // 
            // BrokerageDetailAccordionControlElement
            // 
            this.BrokerageDetailAccordionControlElement.Name = "BrokerageDetailAccordionControlElement";
            this.BrokerageDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.BrokerageDetailAccordionControlElement.Text = "Brokerage Detail";
            // 
            // ClientDocumentAccordionControlElement
            // 
            this.ClientDocumentAccordionControlElement.Name = "ClientDocumentAccordionControlElement";
            this.ClientDocumentAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ClientDocumentAccordionControlElement.Text = "Client Document";
            // 
            // LegalEntityDocumentsAccordionControlElement
            // 
            this.LegalEntityDocumentsAccordionControlElement.Name = "LegalEntityDocumentsAccordionControlElement";
            this.LegalEntityDocumentsAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.LegalEntityDocumentsAccordionControlElement.Text = "Legal Entity Documents";
            // 
            // OtherHolderAccordionControlElement
            // 
            this.OtherHolderAccordionControlElement.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons)});
            this.OtherHolderAccordionControlElement.Name = "OtherHolderAccordionControlElement";
            this.OtherHolderAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.OtherHolderAccordionControlElement.Text = "Other Holder Detail";
            // 
            // BackOfficeDetailAccordionControlElement
            // 
            this.BackOfficeDetailAccordionControlElement.Name = "BackOfficeDetailAccordionControlElement";
            this.BackOfficeDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.BackOfficeDetailAccordionControlElement.Text = "Client Back Office Detail";
            // 
            // PaymentDetailAccordionControlElement
            // 
            this.PaymentDetailAccordionControlElement.Name = "PaymentDetailAccordionControlElement";
            this.PaymentDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PaymentDetailAccordionControlElement.Text = "Payment Detail";
            // 
            // CallLogAccordionControlElement
            // 
            this.CallLogAccordionControlElement.Name = "CallLogAccordionControlElement";
            this.CallLogAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.CallLogAccordionControlElement.Text = "Call Log Detail";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.MenuGroup);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(1309, 813);
            this.splitContainerControl3.SplitterPosition = 189;
            this.splitContainerControl3.TabIndex = 35;
            // 
            // CustodianDetailAccordionControlElement
            // 
            this.CustodianDetailAccordionControlElement.Name = "CustodianDetailAccordionControlElement";
            this.CustodianDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.CustodianDetailAccordionControlElement.Text = "Custodian Detail";
            // 
            // CAOMCAODetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1309, 813);
            this.Controls.Add(this.splitContainerControl3);
            this.Name = "CAOMCAODetailForm";
            this.Text = "Client Account Opning/Modification";

            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMobileNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForFirmID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            xtraScrollableControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(MainDetailGroup)).EndInit();
            MainDetailGroup.ResumeLayout(false);
            MainDetailGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(OpenDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OpenDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ClientCodeHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(AadharSeededLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ClientTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StatusLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DateOfBirthEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DateOfBirthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SubBranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RegionHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PANNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RMButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ZoneHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ClientNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ClientPrefixComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AccountTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ServiceProviderTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FormNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PODTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UCCCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CAOMCAOComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2)).EndInit();
            splitContainerControl2.ResumeLayout(false);
            xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl4)).EndInit();
            splitContainerControl4.ResumeLayout(false);
            xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(MenuGroup)).EndInit();
            MenuGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl3)).EndInit();
            splitContainerControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMobileNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFirmID;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private DevExpress.XtraEditors.GroupControl MainDetailGroup;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Dravonix.Desktop.Controls.ODateEdit OpenDateEdit;
        private Dravonix.Desktop.Controls.OTextEdit ClientCodeHelpButtonEdit;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton ValidatePANButton;
        private DevExpress.XtraEditors.LookUpEdit AadharSeededLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit ClientTypeLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit StatusLookUpEdit;
        private Dravonix.Desktop.Controls.ODateEdit DateOfBirthEdit;
        private Dravonix.Desktop.Controls.HelpButtonEdit SubBranchButtonEdit;
        private Dravonix.Desktop.Controls.HelpButtonEdit RegionHelpButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Dravonix.Desktop.Controls.OTextEdit PANNoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Dravonix.Desktop.Controls.HelpButtonEdit RMButtonEdit;
        private Dravonix.Desktop.Controls.HelpButtonEdit ZoneHelpButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Dravonix.Desktop.Controls.OTextEdit ClientNameTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit ClientPrefixComboBoxEdit;
        private DevExpress.XtraEditors.LookUpEdit AccountTypeLookUpEdit;
        private Dravonix.Desktop.Controls.OTextEdit ServiceProviderTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Dravonix.Desktop.Controls.OTextEdit FormNoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Dravonix.Desktop.Controls.OTextEdit PODTextEdit;
        private Dravonix.Desktop.Controls.OTextEdit UCCCodeTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit CAOMCAOComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private Dravonix.Desktop.Controls.HelpButtonEdit BranchButtonEdit;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private Dravonix.Desktop.Controls.OModificationSubRequestsMaster oModificationSubRequestsMaster1;
        private Dravonix.Desktop.Controls.OPaymentDetailAndScheme oPaymentDetailAndScheme1;
        private Dravonix.Desktop.Controls.OClientCallingLog oClientCallingLog1;
        private Dravonix.Desktop.Controls.OClientBrokOfficeDetail oClientBrokOfficeDetail1;
        private Dravonix.Desktop.Controls.OClientBrokerageMapping oClientBrokerageMappingDynamic1;
        private Dravonix.Desktop.Controls.ONomineeAddress oNomineeAddress1;
        private Dravonix.Desktop.Controls.OContact oContactDynamic1;
        private Dravonix.Desktop.Controls.ODirector oDirectorDynamic1;
        private Dravonix.Desktop.Controls.OOtherHolderDetail oOtherHolderDetail1;
        private Dravonix.Desktop.Controls.ODirectorDocument oDirectorDocument1;
        private Dravonix.Desktop.Controls.OClientDocument oClientDocument1;
        private Dravonix.Desktop.Controls.OBankDetail oBankDetailDynamic1;
        private Dravonix.Desktop.Controls.ODepository oDepositoryDynamic1;
        private Dravonix.Desktop.Controls.OAddress oAddressDynamic1;
        private Dravonix.Desktop.Controls.OTMKYCMasterControl okycMasterControl1;
        private Dravonix.Desktop.Controls.OClientExchange oClientExchange1;
        private Dravonix.Desktop.Controls.OGroupControl MenuGroup;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement KYCRegistrationAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement KYCDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement AddressDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement BankDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement DepositoryDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement DirectoryDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ContactDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement NomineeDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExchangeAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement BrokerageDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ClientDocumentAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement LegalEntityDocumentsAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement OtherHolderAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement BackOfficeDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement PaymentDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement CallLogAccordionControlElement;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement CustodianDetailAccordionControlElement;
    }
}
