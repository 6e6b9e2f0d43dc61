using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Dravonix.Desktop.Controls
{
    public partial class OClientBrokOfficeDetail : DevExpress.XtraEditors.XtraUserControl
    {

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OClientBrokOfficeDetail));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ClientCategoryComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.FormNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.KYCReferenceNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.KRAModificationBatchCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.CVLKRAStatusTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.BuyBackPostingLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.CSCCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.KRATypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MinorAccountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.AadharVirtualIDTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.TradingSoftwareTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.RiskCategoryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.UIDEnrollNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.ModifyRemarkTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.CKYCRefNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.DarpanDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.DarpanIDTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.SettTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.ProtectedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NGOFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CTCLCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.LUTNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.SecurityPayoutModeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.SettlementDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.SEZFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PaymentTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MTFFundingNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.UnTracedFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.OnlineTradingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.LastTradeDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.HoldPayoutAmountNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.RGESSFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.oGroupControl1 = new Dravonix.Desktop.Controls.OGroupControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.FatcaFlagLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.FatcaTinExemptFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FatcaTINExemptReasonLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.FatcaCountryOfBirthLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.FatcaPlaceOfBirthTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.FatcaTinNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.FatcaDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.FatcaCountryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.POAExpCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.CompanyTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.ReferredByTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.CTCLCategoryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CKYCNoBatchTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.KYCBatchNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.KYCExportByTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.AnnualIncomeNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.CKYCExportByTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.RefreshSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.KYCModeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.KYCExportDateDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.CKYCExportDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.CKYCView = new DevExpress.XtraEditors.SimpleButton();
            this.KYCView = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.UpiOptFlagLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.UPIIDTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.GSTRegistrationNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.GSTRegistrationDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.MTFCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DocTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.MTFDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.CKYCCategoryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.MTFRemarksTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.APPanNoHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.ModifiedByTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.ClientShareNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.ModifiedDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.DormateRemarkTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.DormateModifiedByTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.DormateDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCategoryComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCReferenceNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KRAModificationBatchCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CVLKRAStatusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuyBackPostingLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSCCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KRATypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinorAccountCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AadharVirtualIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TradingSoftwareTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiskCategoryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIDEnrollNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyRemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCRefNoTextEdit.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DarpanDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DarpanDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DarpanIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtectedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NGOFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTCLCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUTNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecurityPayoutModeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SEZFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTFFundingNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnTracedFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineTradingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTradeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTradeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoldPayoutAmountNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RGESSFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oGroupControl1)).BeginInit();
            this.oGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaFlagLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaTinExemptFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaTINExemptReasonLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaCountryOfBirthLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaPlaceOfBirthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaTinNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaCountryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POAExpCheckEdit.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferredByTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTCLCategoryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCNoBatchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCBatchNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCExportByTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnualIncomeNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCExportByTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCModeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCExportDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCExportDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCExportDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCExportDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiOptFlagLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPIIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRegistrationNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRegistrationDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRegistrationDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTFCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTFDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTFDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCCategoryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTFRemarksTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.APPanNoHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifiedByTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientShareNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifiedDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifiedDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormateRemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormateModifiedByTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormateDateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xtraScrollableControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(851, 480);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Client Back Office Detail";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.xtraTabControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 20);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(847, 458);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(847, 458);
            this.xtraTabControl1.TabIndex = 105;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ClientCategoryComboBoxEdit);
            this.xtraTabPage1.Controls.Add(this.labelControl54);
            this.xtraTabPage1.Controls.Add(this.labelControl53);
            this.xtraTabPage1.Controls.Add(this.FormNoTextEdit);
            this.xtraTabPage1.Controls.Add(this.KYCReferenceNoTextEdit);
            this.xtraTabPage1.Controls.Add(this.KRAModificationBatchCheckEdit);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.CVLKRAStatusTextEdit);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.labelControl37);
            this.xtraTabPage1.Controls.Add(this.BuyBackPostingLookUpEdit);
            this.xtraTabPage1.Controls.Add(this.CSCCheckEdit);
            this.xtraTabPage1.Controls.Add(this.KRATypeLookUpEdit);
            this.xtraTabPage1.Controls.Add(this.MinorAccountCheckEdit);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.AadharVirtualIDTextEdit);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.labelControl21);
            this.xtraTabPage1.Controls.Add(this.TradingSoftwareTypeLookUpEdit);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl18);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.RiskCategoryLookUpEdit);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.UIDEnrollNoTextEdit);
            this.xtraTabPage1.Controls.Add(this.ModifyRemarkTextEdit);
            this.xtraTabPage1.Controls.Add(this.CKYCRefNoTextEdit);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(841, 430);
            this.xtraTabPage1.Text = "Detail 1";
            // 
            // ClientCategoryComboBoxEdit
            // 
            this.ClientCategoryComboBoxEdit.Location = new System.Drawing.Point(645, 142);
            this.ClientCategoryComboBoxEdit.Name = "ClientCategoryComboBoxEdit";
            this.ClientCategoryComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ClientCategoryComboBoxEdit.Properties.Items.AddRange(new object[] {
            "NORMAL",
            "DISCOUNT"});
            this.ClientCategoryComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ClientCategoryComboBoxEdit.Size = new System.Drawing.Size(115, 20);
            this.ClientCategoryComboBoxEdit.TabIndex = 92;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(549, 145);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(75, 13);
            this.labelControl54.TabIndex = 91;
            this.labelControl54.Text = "Client Category";
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(10, 145);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(44, 13);
            this.labelControl53.TabIndex = 89;
            this.labelControl53.Text = "Form No.";
            // 
            // FormNoTextEdit
            // 
            this.FormNoTextEdit.Location = new System.Drawing.Point(154, 142);
            this.FormNoTextEdit.Name = "FormNoTextEdit";
            this.FormNoTextEdit.Properties.MaxLength = 50;
            this.FormNoTextEdit.Size = new System.Drawing.Size(376, 20);
            this.FormNoTextEdit.TabIndex = 88;
            this.FormNoTextEdit.UpperCaseAlways = true;
            // 
            // KYCReferenceNoTextEdit
            // 
            this.KYCReferenceNoTextEdit.EditValue = "";
            this.KYCReferenceNoTextEdit.Location = new System.Drawing.Point(645, 12);
            this.KYCReferenceNoTextEdit.Name = "KYCReferenceNoTextEdit";
            this.KYCReferenceNoTextEdit.Properties.MaxLength = 16;
            this.KYCReferenceNoTextEdit.Size = new System.Drawing.Size(115, 20);
            this.KYCReferenceNoTextEdit.TabIndex = 2;
            this.KYCReferenceNoTextEdit.UpperCaseAlways = true;
            // 
            // KRAModificationBatchCheckEdit
            // 
            this.KRAModificationBatchCheckEdit.Location = new System.Drawing.Point(550, 39);
            this.KRAModificationBatchCheckEdit.Name = "KRAModificationBatchCheckEdit";
            this.KRAModificationBatchCheckEdit.Properties.Caption = "KRA Modification Batch";
            this.KRAModificationBatchCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.KRAModificationBatchCheckEdit.Properties.ValueChecked = "Y";
            this.KRAModificationBatchCheckEdit.Properties.ValueUnchecked = "N";
            this.KRAModificationBatchCheckEdit.Size = new System.Drawing.Size(210, 19);
            this.KRAModificationBatchCheckEdit.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 119);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(71, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Modify Remark";
            // 
            // CVLKRAStatusTextEdit
            // 
            this.CVLKRAStatusTextEdit.EditValue = "";
            this.CVLKRAStatusTextEdit.Location = new System.Drawing.Point(154, 38);
            this.CVLKRAStatusTextEdit.Name = "CVLKRAStatusTextEdit";
            this.CVLKRAStatusTextEdit.Properties.MaxLength = 50;
            this.CVLKRAStatusTextEdit.Size = new System.Drawing.Size(392, 20);
            this.CVLKRAStatusTextEdit.TabIndex = 3;
            this.CVLKRAStatusTextEdit.UpperCaseAlways = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 67);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(79, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "UID Enrolled No.";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(10, 41);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(54, 13);
            this.labelControl37.TabIndex = 87;
            this.labelControl37.Text = "KRA Status";
            // 
            // BuyBackPostingLookUpEdit
            // 
            this.BuyBackPostingLookUpEdit.Location = new System.Drawing.Point(154, 90);
            this.BuyBackPostingLookUpEdit.Name = "BuyBackPostingLookUpEdit";
            this.BuyBackPostingLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BuyBackPostingLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.BuyBackPostingLookUpEdit.Properties.NullText = "";
            this.BuyBackPostingLookUpEdit.Properties.UseCtrlScroll = true;
            this.BuyBackPostingLookUpEdit.Size = new System.Drawing.Size(148, 20);
            this.BuyBackPostingLookUpEdit.TabIndex = 9;
            // 
            // CSCCheckEdit
            // 
            this.CSCCheckEdit.Location = new System.Drawing.Point(694, 64);
            this.CSCCheckEdit.Name = "CSCCheckEdit";
            this.CSCCheckEdit.Properties.Caption = "CSC";
            this.CSCCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CSCCheckEdit.Properties.ValueChecked = "Y";
            this.CSCCheckEdit.Properties.ValueUnchecked = "N";
            this.CSCCheckEdit.Size = new System.Drawing.Size(66, 19);
            this.CSCCheckEdit.TabIndex = 8;
            this.CSCCheckEdit.ToolTip = "Client Special Category";
            // 
            // KRATypeLookUpEdit
            // 
            this.KRATypeLookUpEdit.Location = new System.Drawing.Point(392, 12);
            this.KRATypeLookUpEdit.Name = "KRATypeLookUpEdit";
            this.KRATypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KRATypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.KRATypeLookUpEdit.Properties.NullText = "";
            this.KRATypeLookUpEdit.Properties.UseCtrlScroll = true;
            this.KRATypeLookUpEdit.Size = new System.Drawing.Size(152, 20);
            this.KRATypeLookUpEdit.TabIndex = 1;
            // 
            // MinorAccountCheckEdit
            // 
            this.MinorAccountCheckEdit.Location = new System.Drawing.Point(550, 64);
            this.MinorAccountCheckEdit.Name = "MinorAccountCheckEdit";
            this.MinorAccountCheckEdit.Properties.Caption = "Minor Account";
            this.MinorAccountCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MinorAccountCheckEdit.Properties.ValueChecked = "Y";
            this.MinorAccountCheckEdit.Properties.ValueUnchecked = "N";
            this.MinorAccountCheckEdit.Size = new System.Drawing.Size(114, 19);
            this.MinorAccountCheckEdit.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 93);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(81, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Buy Back Posting";
            // 
            // AadharVirtualIDTextEdit
            // 
            this.AadharVirtualIDTextEdit.Location = new System.Drawing.Point(394, 64);
            this.AadharVirtualIDTextEdit.Name = "AadharVirtualIDTextEdit";
            this.AadharVirtualIDTextEdit.Properties.MaxLength = 16;
            this.AadharVirtualIDTextEdit.Size = new System.Drawing.Size(152, 20);
            this.AadharVirtualIDTextEdit.TabIndex = 6;
            this.AadharVirtualIDTextEdit.UpperCaseAlways = true;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(310, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(47, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Text = "KRA Type";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(310, 67);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(82, 13);
            this.labelControl21.TabIndex = 8;
            this.labelControl21.Text = "Aadhar Virtual ID";
            // 
            // TradingSoftwareTypeLookUpEdit
            // 
            this.TradingSoftwareTypeLookUpEdit.Location = new System.Drawing.Point(427, 90);
            this.TradingSoftwareTypeLookUpEdit.Name = "TradingSoftwareTypeLookUpEdit";
            this.TradingSoftwareTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TradingSoftwareTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.TradingSoftwareTypeLookUpEdit.Properties.NullText = "";
            this.TradingSoftwareTypeLookUpEdit.Properties.UseCtrlScroll = true;
            this.TradingSoftwareTypeLookUpEdit.Size = new System.Drawing.Size(119, 20);
            this.TradingSoftwareTypeLookUpEdit.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(309, 92);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Trading Software Type";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(550, 15);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(92, 13);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "KYC Reference No.";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(550, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Risk Category";
            // 
            // RiskCategoryLookUpEdit
            // 
            this.RiskCategoryLookUpEdit.Location = new System.Drawing.Point(645, 90);
            this.RiskCategoryLookUpEdit.Name = "RiskCategoryLookUpEdit";
            this.RiskCategoryLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RiskCategoryLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.RiskCategoryLookUpEdit.Properties.NullText = "";
            this.RiskCategoryLookUpEdit.Properties.UseCtrlScroll = true;
            this.RiskCategoryLookUpEdit.Size = new System.Drawing.Size(115, 20);
            this.RiskCategoryLookUpEdit.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "CKYC Ref. No.";
            // 
            // UIDEnrollNoTextEdit
            // 
            this.UIDEnrollNoTextEdit.Location = new System.Drawing.Point(154, 64);
            this.UIDEnrollNoTextEdit.Name = "UIDEnrollNoTextEdit";
            this.UIDEnrollNoTextEdit.Properties.MaxLength = 16;
            this.UIDEnrollNoTextEdit.Size = new System.Drawing.Size(148, 20);
            this.UIDEnrollNoTextEdit.TabIndex = 5;
            this.UIDEnrollNoTextEdit.UpperCaseAlways = true;
            // 
            // ModifyRemarkTextEdit
            // 
            this.ModifyRemarkTextEdit.Location = new System.Drawing.Point(154, 116);
            this.ModifyRemarkTextEdit.Name = "ModifyRemarkTextEdit";
            this.ModifyRemarkTextEdit.Properties.MaxLength = 100;
            this.ModifyRemarkTextEdit.Size = new System.Drawing.Size(605, 20);
            this.ModifyRemarkTextEdit.TabIndex = 12;
            this.ModifyRemarkTextEdit.UpperCaseAlways = true;
            // 
            // CKYCRefNoTextEdit
            // 
            this.CKYCRefNoTextEdit.Location = new System.Drawing.Point(154, 12);
            this.CKYCRefNoTextEdit.Name = "CKYCRefNoTextEdit";
            this.CKYCRefNoTextEdit.Properties.MaxLength = 15;
            this.CKYCRefNoTextEdit.Size = new System.Drawing.Size(149, 20);
            this.CKYCRefNoTextEdit.TabIndex = 0;
            this.CKYCRefNoTextEdit.UpperCaseAlways = true;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl13);
            this.xtraTabPage2.Controls.Add(this.labelControl52);
            this.xtraTabPage2.Controls.Add(this.labelControl17);
            this.xtraTabPage2.Controls.Add(this.DarpanDateEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl3);
            this.xtraTabPage2.Controls.Add(this.DarpanIDTextEdit);
            this.xtraTabPage2.Controls.Add(this.SettTypeLookUpEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl51);
            this.xtraTabPage2.Controls.Add(this.ProtectedCheckEdit);
            this.xtraTabPage2.Controls.Add(this.NGOFlagCheckEdit);
            this.xtraTabPage2.Controls.Add(this.CTCLCheckEdit);
            this.xtraTabPage2.Controls.Add(this.LUTNoTextEdit);
            this.xtraTabPage2.Controls.Add(this.SecurityPayoutModeLookUpEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl50);
            this.xtraTabPage2.Controls.Add(this.SettlementDateEdit);
            this.xtraTabPage2.Controls.Add(this.SEZFlagCheckEdit);
            this.xtraTabPage2.Controls.Add(this.PaymentTypeLookUpEdit);
            this.xtraTabPage2.Controls.Add(this.MTFFundingNumberEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl19);
            this.xtraTabPage2.Controls.Add(this.labelControl49);
            this.xtraTabPage2.Controls.Add(this.UnTracedFlagCheckEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl38);
            this.xtraTabPage2.Controls.Add(this.OnlineTradingCheckEdit);
            this.xtraTabPage2.Controls.Add(this.LastTradeDateEdit);
            this.xtraTabPage2.Controls.Add(this.HoldPayoutAmountNumberEdit);
            this.xtraTabPage2.Controls.Add(this.RGESSFlagCheckEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl43);
            this.xtraTabPage2.Controls.Add(this.oGroupControl1);
            this.xtraTabPage2.Controls.Add(this.POAExpCheckEdit);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(841, 430);
            this.xtraTabPage2.Text = "Detail 2";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(309, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(101, 13);
            this.labelControl13.TabIndex = 20;
            this.labelControl13.Text = "Last Settlement Date";
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(561, 173);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(57, 13);
            this.labelControl52.TabIndex = 104;
            this.labelControl52.Text = "DARPAN DT";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(9, 39);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(105, 13);
            this.labelControl17.TabIndex = 23;
            this.labelControl17.Text = "Security Payout Mode";
            // 
            // DarpanDateEdit
            // 
            this.DarpanDateEdit.EditValue = null;
            this.DarpanDateEdit.Location = new System.Drawing.Point(635, 170);
            this.DarpanDateEdit.Name = "DarpanDateEdit";
            this.DarpanDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DarpanDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DarpanDateEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.DarpanDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DarpanDateEdit.Size = new System.Drawing.Size(122, 20);
            this.DarpanDateEdit.TabIndex = 103;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(96, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "A/C Settlment Mode";
            // 
            // DarpanIDTextEdit
            // 
            this.DarpanIDTextEdit.EditValue = "";
            this.DarpanIDTextEdit.Location = new System.Drawing.Point(634, 144);
            this.DarpanIDTextEdit.Name = "DarpanIDTextEdit";
            this.DarpanIDTextEdit.Properties.MaxLength = 20;
            this.DarpanIDTextEdit.Size = new System.Drawing.Size(123, 20);
            this.DarpanIDTextEdit.TabIndex = 101;
            this.DarpanIDTextEdit.UpperCaseAlways = true;
            // 
            // SettTypeLookUpEdit
            // 
            this.SettTypeLookUpEdit.Location = new System.Drawing.Point(153, 10);
            this.SettTypeLookUpEdit.Name = "SettTypeLookUpEdit";
            this.SettTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SettTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.SettTypeLookUpEdit.Properties.NullText = "";
            this.SettTypeLookUpEdit.Properties.UseCtrlScroll = true;
            this.SettTypeLookUpEdit.Size = new System.Drawing.Size(147, 20);
            this.SettTypeLookUpEdit.TabIndex = 13;
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(561, 147);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(55, 13);
            this.labelControl51.TabIndex = 102;
            this.labelControl51.Text = "DARPAN ID";
            // 
            // ProtectedCheckEdit
            // 
            this.ProtectedCheckEdit.Location = new System.Drawing.Point(9, 62);
            this.ProtectedCheckEdit.Name = "ProtectedCheckEdit";
            this.ProtectedCheckEdit.Properties.Caption = "Protected Account";
            this.ProtectedCheckEdit.Properties.ValueChecked = "Y";
            this.ProtectedCheckEdit.Properties.ValueUnchecked = "N";
            this.ProtectedCheckEdit.Size = new System.Drawing.Size(114, 19);
            this.ProtectedCheckEdit.TabIndex = 19;
            // 
            // NGOFlagCheckEdit
            // 
            this.NGOFlagCheckEdit.Location = new System.Drawing.Point(559, 194);
            this.NGOFlagCheckEdit.Name = "NGOFlagCheckEdit";
            this.NGOFlagCheckEdit.Properties.Caption = "NPO Flag";
            this.NGOFlagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NGOFlagCheckEdit.Properties.ValueChecked = "Y";
            this.NGOFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.NGOFlagCheckEdit.Size = new System.Drawing.Size(89, 19);
            this.NGOFlagCheckEdit.TabIndex = 100;
            // 
            // CTCLCheckEdit
            // 
            this.CTCLCheckEdit.Location = new System.Drawing.Point(216, 62);
            this.CTCLCheckEdit.Name = "CTCLCheckEdit";
            this.CTCLCheckEdit.Properties.Caption = "CTCL Export";
            this.CTCLCheckEdit.Properties.ValueChecked = "Y";
            this.CTCLCheckEdit.Properties.ValueUnchecked = "N";
            this.CTCLCheckEdit.Size = new System.Drawing.Size(86, 19);
            this.CTCLCheckEdit.TabIndex = 21;
            // 
            // LUTNoTextEdit
            // 
            this.LUTNoTextEdit.EditValue = "";
            this.LUTNoTextEdit.Location = new System.Drawing.Point(635, 118);
            this.LUTNoTextEdit.Name = "LUTNoTextEdit";
            this.LUTNoTextEdit.Properties.MaxLength = 16;
            this.LUTNoTextEdit.Size = new System.Drawing.Size(123, 20);
            this.LUTNoTextEdit.TabIndex = 98;
            this.LUTNoTextEdit.UpperCaseAlways = true;
            // 
            // SecurityPayoutModeLookUpEdit
            // 
            this.SecurityPayoutModeLookUpEdit.Location = new System.Drawing.Point(153, 36);
            this.SecurityPayoutModeLookUpEdit.Name = "SecurityPayoutModeLookUpEdit";
            this.SecurityPayoutModeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SecurityPayoutModeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.SecurityPayoutModeLookUpEdit.Properties.DisplayMember = "Name";
            this.SecurityPayoutModeLookUpEdit.Properties.NullText = "";
            this.SecurityPayoutModeLookUpEdit.Properties.UseCtrlScroll = true;
            this.SecurityPayoutModeLookUpEdit.Properties.ValueMember = "Code";
            this.SecurityPayoutModeLookUpEdit.Size = new System.Drawing.Size(147, 20);
            this.SecurityPayoutModeLookUpEdit.TabIndex = 16;
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(561, 121);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(38, 13);
            this.labelControl50.TabIndex = 99;
            this.labelControl50.Text = "LUT No.";
            // 
            // SettlementDateEdit
            // 
            this.SettlementDateEdit.EditValue = null;
            this.SettlementDateEdit.Enabled = false;
            this.SettlementDateEdit.Location = new System.Drawing.Point(424, 10);
            this.SettlementDateEdit.Name = "SettlementDateEdit";
            this.SettlementDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SettlementDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SettlementDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.SettlementDateEdit.Size = new System.Drawing.Size(119, 20);
            this.SettlementDateEdit.TabIndex = 14;
            // 
            // SEZFlagCheckEdit
            // 
            this.SEZFlagCheckEdit.Location = new System.Drawing.Point(561, 93);
            this.SEZFlagCheckEdit.Name = "SEZFlagCheckEdit";
            this.SEZFlagCheckEdit.Properties.Caption = "SEZ Flag";
            this.SEZFlagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEZFlagCheckEdit.Properties.ValueChecked = "Y";
            this.SEZFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.SEZFlagCheckEdit.Size = new System.Drawing.Size(87, 19);
            this.SEZFlagCheckEdit.TabIndex = 97;
            // 
            // PaymentTypeLookUpEdit
            // 
            this.PaymentTypeLookUpEdit.Location = new System.Drawing.Point(424, 37);
            this.PaymentTypeLookUpEdit.Name = "PaymentTypeLookUpEdit";
            this.PaymentTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PaymentTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.PaymentTypeLookUpEdit.Properties.DisplayMember = "Name";
            this.PaymentTypeLookUpEdit.Properties.NullText = "";
            this.PaymentTypeLookUpEdit.Properties.UseCtrlScroll = true;
            this.PaymentTypeLookUpEdit.Properties.ValueMember = "Code";
            this.PaymentTypeLookUpEdit.Size = new System.Drawing.Size(119, 20);
            this.PaymentTypeLookUpEdit.TabIndex = 17;
            // 
            // MTFFundingNumberEdit
            // 
            this.MTFFundingNumberEdit.Location = new System.Drawing.Point(643, 67);
            this.MTFFundingNumberEdit.Name = "MTFFundingNumberEdit";
            this.MTFFundingNumberEdit.NumberValue = null;
            this.MTFFundingNumberEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MTFFundingNumberEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MTFFundingNumberEdit.Size = new System.Drawing.Size(115, 20);
            this.MTFFundingNumberEdit.TabIndex = 95;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(308, 40);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(69, 13);
            this.labelControl19.TabIndex = 25;
            this.labelControl19.Text = "Payment Type";
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(547, 70);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(71, 13);
            this.labelControl49.TabIndex = 96;
            this.labelControl49.Text = "MTF Fund Limit";
            // 
            // UnTracedFlagCheckEdit
            // 
            this.UnTracedFlagCheckEdit.Location = new System.Drawing.Point(667, 93);
            this.UnTracedFlagCheckEdit.Name = "UnTracedFlagCheckEdit";
            this.UnTracedFlagCheckEdit.Properties.Caption = "UnTraced Flag";
            this.UnTracedFlagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.UnTracedFlagCheckEdit.Properties.ValueChecked = "Y";
            this.UnTracedFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.UnTracedFlagCheckEdit.Size = new System.Drawing.Size(90, 19);
            this.UnTracedFlagCheckEdit.TabIndex = 24;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(549, 13);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(77, 13);
            this.labelControl38.TabIndex = 85;
            this.labelControl38.Text = "Last Trade Date";
            // 
            // OnlineTradingCheckEdit
            // 
            this.OnlineTradingCheckEdit.Location = new System.Drawing.Point(424, 63);
            this.OnlineTradingCheckEdit.Name = "OnlineTradingCheckEdit";
            this.OnlineTradingCheckEdit.Properties.Caption = "Online Trading";
            this.OnlineTradingCheckEdit.Properties.ValueChecked = "Y";
            this.OnlineTradingCheckEdit.Properties.ValueUnchecked = "N";
            this.OnlineTradingCheckEdit.Size = new System.Drawing.Size(97, 19);
            this.OnlineTradingCheckEdit.TabIndex = 23;
            // 
            // LastTradeDateEdit
            // 
            this.LastTradeDateEdit.EditValue = null;
            this.LastTradeDateEdit.Enabled = false;
            this.LastTradeDateEdit.Location = new System.Drawing.Point(644, 10);
            this.LastTradeDateEdit.Name = "LastTradeDateEdit";
            this.LastTradeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LastTradeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LastTradeDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.LastTradeDateEdit.Size = new System.Drawing.Size(115, 20);
            this.LastTradeDateEdit.TabIndex = 15;
            // 
            // HoldPayoutAmountNumberEdit
            // 
            this.HoldPayoutAmountNumberEdit.Location = new System.Drawing.Point(644, 41);
            this.HoldPayoutAmountNumberEdit.Name = "HoldPayoutAmountNumberEdit";
            this.HoldPayoutAmountNumberEdit.NumberValue = null;
            this.HoldPayoutAmountNumberEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.HoldPayoutAmountNumberEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.HoldPayoutAmountNumberEdit.Size = new System.Drawing.Size(115, 20);
            this.HoldPayoutAmountNumberEdit.TabIndex = 18;
            // 
            // RGESSFlagCheckEdit
            // 
            this.RGESSFlagCheckEdit.Location = new System.Drawing.Point(129, 62);
            this.RGESSFlagCheckEdit.Name = "RGESSFlagCheckEdit";
            this.RGESSFlagCheckEdit.Properties.Caption = "RGESS Flag";
            this.RGESSFlagCheckEdit.Properties.ValueChecked = "Y";
            this.RGESSFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.RGESSFlagCheckEdit.Size = new System.Drawing.Size(81, 19);
            this.RGESSFlagCheckEdit.TabIndex = 20;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(549, 44);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(84, 13);
            this.labelControl43.TabIndex = 92;
            this.labelControl43.Text = "Hold Payout Amt.";
            // 
            // oGroupControl1
            // 
            this.oGroupControl1.Controls.Add(this.labelControl48);
            this.oGroupControl1.Controls.Add(this.FatcaFlagLookUpEdit);
            this.oGroupControl1.Controls.Add(this.FatcaTinExemptFlagCheckEdit);
            this.oGroupControl1.Controls.Add(this.FatcaTINExemptReasonLookUpEdit);
            this.oGroupControl1.Controls.Add(this.labelControl46);
            this.oGroupControl1.Controls.Add(this.FatcaCountryOfBirthLookUpEdit);
            this.oGroupControl1.Controls.Add(this.labelControl45);
            this.oGroupControl1.Controls.Add(this.FatcaPlaceOfBirthTextEdit);
            this.oGroupControl1.Controls.Add(this.labelControl44);
            this.oGroupControl1.Controls.Add(this.FatcaTinNoTextEdit);
            this.oGroupControl1.Controls.Add(this.FatcaDateEdit);
            this.oGroupControl1.Controls.Add(this.labelControl41);
            this.oGroupControl1.Controls.Add(this.FatcaCountryLookUpEdit);
            this.oGroupControl1.Controls.Add(this.labelControl40);
            this.oGroupControl1.Controls.Add(this.labelControl39);
            this.oGroupControl1.Location = new System.Drawing.Point(9, 87);
            this.oGroupControl1.Name = "oGroupControl1";
            this.oGroupControl1.ShowHideDirection = OrionDirection.UpDown;
            this.oGroupControl1.Size = new System.Drawing.Size(547, 129);
            this.oGroupControl1.TabIndex = 88;
            this.oGroupControl1.Text = "FATCA Detail";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(6, 26);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(56, 13);
            this.labelControl48.TabIndex = 98;
            this.labelControl48.Text = "FATCA Flag";
            // 
            // FatcaFlagLookUpEdit
            // 
            this.FatcaFlagLookUpEdit.Location = new System.Drawing.Point(97, 23);
            this.FatcaFlagLookUpEdit.Name = "FatcaFlagLookUpEdit";
            this.FatcaFlagLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FatcaFlagLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.FatcaFlagLookUpEdit.Properties.DisplayMember = "Name";
            this.FatcaFlagLookUpEdit.Properties.NullText = "";
            this.FatcaFlagLookUpEdit.Properties.UseCtrlScroll = true;
            this.FatcaFlagLookUpEdit.Properties.ValueMember = "Code";
            this.FatcaFlagLookUpEdit.Size = new System.Drawing.Size(147, 20);
            this.FatcaFlagLookUpEdit.TabIndex = 0;
            // 
            // FatcaTinExemptFlagCheckEdit
            // 
            this.FatcaTinExemptFlagCheckEdit.Location = new System.Drawing.Point(301, 102);
            this.FatcaTinExemptFlagCheckEdit.Name = "FatcaTinExemptFlagCheckEdit";
            this.FatcaTinExemptFlagCheckEdit.Properties.Caption = "TIN Exempt.";
            this.FatcaTinExemptFlagCheckEdit.Properties.ValueChecked = "Y";
            this.FatcaTinExemptFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.FatcaTinExemptFlagCheckEdit.Size = new System.Drawing.Size(86, 19);
            this.FatcaTinExemptFlagCheckEdit.TabIndex = 6;
            // 
            // FatcaTINExemptReasonLookUpEdit
            // 
            this.FatcaTINExemptReasonLookUpEdit.Location = new System.Drawing.Point(97, 101);
            this.FatcaTINExemptReasonLookUpEdit.Name = "FatcaTINExemptReasonLookUpEdit";
            this.FatcaTINExemptReasonLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FatcaTINExemptReasonLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.FatcaTINExemptReasonLookUpEdit.Properties.DisplayMember = "Name";
            this.FatcaTINExemptReasonLookUpEdit.Properties.NullText = "";
            this.FatcaTINExemptReasonLookUpEdit.Properties.UseCtrlScroll = true;
            this.FatcaTINExemptReasonLookUpEdit.Properties.ValueMember = "Code";
            this.FatcaTINExemptReasonLookUpEdit.Size = new System.Drawing.Size(194, 20);
            this.FatcaTINExemptReasonLookUpEdit.TabIndex = 7;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(6, 104);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(81, 13);
            this.labelControl46.TabIndex = 96;
            this.labelControl46.Text = "TIN Exe. Reason";
            // 
            // FatcaCountryOfBirthLookUpEdit
            // 
            this.FatcaCountryOfBirthLookUpEdit.Location = new System.Drawing.Point(382, 49);
            this.FatcaCountryOfBirthLookUpEdit.Name = "FatcaCountryOfBirthLookUpEdit";
            this.FatcaCountryOfBirthLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FatcaCountryOfBirthLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.FatcaCountryOfBirthLookUpEdit.Properties.DisplayMember = "Name";
            this.FatcaCountryOfBirthLookUpEdit.Properties.NullText = "";
            this.FatcaCountryOfBirthLookUpEdit.Properties.UseCtrlScroll = true;
            this.FatcaCountryOfBirthLookUpEdit.Properties.ValueMember = "Code";
            this.FatcaCountryOfBirthLookUpEdit.Size = new System.Drawing.Size(147, 20);
            this.FatcaCountryOfBirthLookUpEdit.TabIndex = 5;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(301, 52);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(79, 13);
            this.labelControl45.TabIndex = 94;
            this.labelControl45.Text = "Country Of Birth";
            // 
            // FatcaPlaceOfBirthTextEdit
            // 
            this.FatcaPlaceOfBirthTextEdit.Location = new System.Drawing.Point(97, 75);
            this.FatcaPlaceOfBirthTextEdit.Name = "FatcaPlaceOfBirthTextEdit";
            this.FatcaPlaceOfBirthTextEdit.Properties.MaxLength = 16;
            this.FatcaPlaceOfBirthTextEdit.Size = new System.Drawing.Size(196, 20);
            this.FatcaPlaceOfBirthTextEdit.TabIndex = 4;
            this.FatcaPlaceOfBirthTextEdit.UpperCaseAlways = true;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(6, 78);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(65, 13);
            this.labelControl44.TabIndex = 92;
            this.labelControl44.Text = "Place Of Birth";
            // 
            // FatcaTinNoTextEdit
            // 
            this.FatcaTinNoTextEdit.Location = new System.Drawing.Point(97, 49);
            this.FatcaTinNoTextEdit.Name = "FatcaTinNoTextEdit";
            this.FatcaTinNoTextEdit.Properties.MaxLength = 16;
            this.FatcaTinNoTextEdit.Size = new System.Drawing.Size(196, 20);
            this.FatcaTinNoTextEdit.TabIndex = 1;
            this.FatcaTinNoTextEdit.UpperCaseAlways = true;
            // 
            // FatcaDateEdit
            // 
            this.FatcaDateEdit.EditValue = null;
            this.FatcaDateEdit.Enabled = false;
            this.FatcaDateEdit.Location = new System.Drawing.Point(382, 75);
            this.FatcaDateEdit.Name = "FatcaDateEdit";
            this.FatcaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FatcaDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FatcaDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.FatcaDateEdit.Size = new System.Drawing.Size(113, 20);
            this.FatcaDateEdit.TabIndex = 3;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(6, 52);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(37, 13);
            this.labelControl41.TabIndex = 90;
            this.labelControl41.Text = "TIN No.";
            // 
            // FatcaCountryLookUpEdit
            // 
            this.FatcaCountryLookUpEdit.Location = new System.Drawing.Point(382, 23);
            this.FatcaCountryLookUpEdit.Name = "FatcaCountryLookUpEdit";
            this.FatcaCountryLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FatcaCountryLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.FatcaCountryLookUpEdit.Properties.DisplayMember = "Name";
            this.FatcaCountryLookUpEdit.Properties.NullText = "";
            this.FatcaCountryLookUpEdit.Properties.UseCtrlScroll = true;
            this.FatcaCountryLookUpEdit.Properties.ValueMember = "Code";
            this.FatcaCountryLookUpEdit.Size = new System.Drawing.Size(147, 20);
            this.FatcaCountryLookUpEdit.TabIndex = 2;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(302, 78);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(23, 13);
            this.labelControl40.TabIndex = 90;
            this.labelControl40.Text = "Date";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(301, 26);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(39, 13);
            this.labelControl39.TabIndex = 90;
            this.labelControl39.Text = "Country";
            // 
            // POAExpCheckEdit
            // 
            this.POAExpCheckEdit.Location = new System.Drawing.Point(308, 62);
            this.POAExpCheckEdit.Name = "POAExpCheckEdit";
            this.POAExpCheckEdit.Properties.Caption = "POA Exempt Flag";
            this.POAExpCheckEdit.Properties.ValueChecked = "Y";
            this.POAExpCheckEdit.Properties.ValueUnchecked = "N";
            this.POAExpCheckEdit.Size = new System.Drawing.Size(102, 19);
            this.POAExpCheckEdit.TabIndex = 22;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.CompanyTypeLookUpEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl56);
            this.xtraTabPage3.Controls.Add(this.labelControl55);
            this.xtraTabPage3.Controls.Add(this.ReferredByTextEdit);
            this.xtraTabPage3.Controls.Add(this.CTCLCategoryLookUpEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl9);
            this.xtraTabPage3.Controls.Add(this.labelControl11);
            this.xtraTabPage3.Controls.Add(this.labelControl10);
            this.xtraTabPage3.Controls.Add(this.labelControl14);
            this.xtraTabPage3.Controls.Add(this.labelControl16);
            this.xtraTabPage3.Controls.Add(this.labelControl12);
            this.xtraTabPage3.Controls.Add(this.labelControl4);
            this.xtraTabPage3.Controls.Add(this.CKYCNoBatchTextEdit);
            this.xtraTabPage3.Controls.Add(this.KYCBatchNoTextEdit);
            this.xtraTabPage3.Controls.Add(this.KYCExportByTextEdit);
            this.xtraTabPage3.Controls.Add(this.AnnualIncomeNumberEdit);
            this.xtraTabPage3.Controls.Add(this.CKYCExportByTextEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl47);
            this.xtraTabPage3.Controls.Add(this.RefreshSimpleButton);
            this.xtraTabPage3.Controls.Add(this.KYCModeLookUpEdit);
            this.xtraTabPage3.Controls.Add(this.KYCExportDateDateEdit);
            this.xtraTabPage3.Controls.Add(this.CKYCExportDateEdit);
            this.xtraTabPage3.Controls.Add(this.CKYCView);
            this.xtraTabPage3.Controls.Add(this.KYCView);
            this.xtraTabPage3.Controls.Add(this.labelControl42);
            this.xtraTabPage3.Controls.Add(this.labelControl20);
            this.xtraTabPage3.Controls.Add(this.UpiOptFlagLookUpEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl22);
            this.xtraTabPage3.Controls.Add(this.UPIIDTextEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl23);
            this.xtraTabPage3.Controls.Add(this.GSTRegistrationNoTextEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl24);
            this.xtraTabPage3.Controls.Add(this.GSTRegistrationDateEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl25);
            this.xtraTabPage3.Controls.Add(this.MTFCheckEdit);
            this.xtraTabPage3.Controls.Add(this.DocTypeLookUpEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl26);
            this.xtraTabPage3.Controls.Add(this.labelControl36);
            this.xtraTabPage3.Controls.Add(this.MTFDateEdit);
            this.xtraTabPage3.Controls.Add(this.CKYCCategoryLookUpEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl27);
            this.xtraTabPage3.Controls.Add(this.labelControl35);
            this.xtraTabPage3.Controls.Add(this.MTFRemarksTextEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl34);
            this.xtraTabPage3.Controls.Add(this.labelControl30);
            this.xtraTabPage3.Controls.Add(this.APPanNoHelpButtonEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl28);
            this.xtraTabPage3.Controls.Add(this.ModifiedByTextEdit);
            this.xtraTabPage3.Controls.Add(this.ClientShareNumberEdit);
            this.xtraTabPage3.Controls.Add(this.ModifiedDateEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl33);
            this.xtraTabPage3.Controls.Add(this.labelControl31);
            this.xtraTabPage3.Controls.Add(this.DormateRemarkTextEdit);
            this.xtraTabPage3.Controls.Add(this.labelControl29);
            this.xtraTabPage3.Controls.Add(this.labelControl32);
            this.xtraTabPage3.Controls.Add(this.DormateModifiedByTextEdit);
            this.xtraTabPage3.Controls.Add(this.DormateDateEdit);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(841, 430);
            this.xtraTabPage3.Text = "Detail 3";
            // 
            // CompanyTypeLookUpEdit
            // 
            this.CompanyTypeLookUpEdit.Location = new System.Drawing.Point(424, 275);
            this.CompanyTypeLookUpEdit.Name = "CompanyTypeLookUpEdit";
            this.CompanyTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CompanyTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CompanyTypeLookUpEdit.Properties.DisplayMember = "Name";
            this.CompanyTypeLookUpEdit.Properties.NullText = "";
            this.CompanyTypeLookUpEdit.Properties.UseCtrlScroll = true;
            this.CompanyTypeLookUpEdit.Properties.ValueMember = "Code";
            this.CompanyTypeLookUpEdit.Size = new System.Drawing.Size(335, 20);
            this.CompanyTypeLookUpEdit.TabIndex = 29;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(307, 278);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(72, 13);
            this.labelControl56.TabIndex = 98;
            this.labelControl56.Text = "Company Type";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(9, 277);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(58, 13);
            this.labelControl55.TabIndex = 96;
            this.labelControl55.Text = "Referred By";
            // 
            // ReferredByTextEdit
            // 
            this.ReferredByTextEdit.Location = new System.Drawing.Point(154, 275);
            this.ReferredByTextEdit.Name = "ReferredByTextEdit";
            this.ReferredByTextEdit.Properties.MaxLength = 50;
            this.ReferredByTextEdit.Size = new System.Drawing.Size(147, 20);
            this.ReferredByTextEdit.TabIndex = 28;
            this.ReferredByTextEdit.UpperCaseAlways = true;
            // 
            // CTCLCategoryLookUpEdit
            // 
            this.CTCLCategoryLookUpEdit.Location = new System.Drawing.Point(424, 15);
            this.CTCLCategoryLookUpEdit.Name = "CTCLCategoryLookUpEdit";
            this.CTCLCategoryLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CTCLCategoryLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RuleID", "Rule ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RuleName", "Rule Name", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CTCLCategoryLookUpEdit.Properties.DisplayMember = "RuleName";
            this.CTCLCategoryLookUpEdit.Properties.NullText = "";
            this.CTCLCategoryLookUpEdit.Properties.UseCtrlScroll = true;
            this.CTCLCategoryLookUpEdit.Properties.ValueMember = "RuleID";
            this.CTCLCategoryLookUpEdit.Size = new System.Drawing.Size(335, 20);
            this.CTCLCategoryLookUpEdit.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 18);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 13);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "KYC Mode";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(9, 44);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(76, 13);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "KYC Expo. Date";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(563, 70);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(76, 13);
            this.labelControl10.TabIndex = 44;
            this.labelControl10.Text = "CKYC Batch No.";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(9, 70);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(83, 13);
            this.labelControl14.TabIndex = 40;
            this.labelControl14.Text = "CKYC Expo. Date";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(563, 44);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(69, 13);
            this.labelControl16.TabIndex = 37;
            this.labelControl16.Text = "KYC Batch No.";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(306, 44);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(69, 13);
            this.labelControl12.TabIndex = 35;
            this.labelControl12.Text = "KYC Export By";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(306, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 13);
            this.labelControl4.TabIndex = 42;
            this.labelControl4.Text = "CKYC Export By";
            // 
            // CKYCNoBatchTextEdit
            // 
            this.CKYCNoBatchTextEdit.EditValue = "";
            this.CKYCNoBatchTextEdit.Location = new System.Drawing.Point(644, 67);
            this.CKYCNoBatchTextEdit.Name = "CKYCNoBatchTextEdit";
            this.CKYCNoBatchTextEdit.Properties.MaxLength = 16;
            this.CKYCNoBatchTextEdit.Size = new System.Drawing.Size(115, 20);
            this.CKYCNoBatchTextEdit.TabIndex = 8;
            this.CKYCNoBatchTextEdit.UpperCaseAlways = true;
            // 
            // KYCBatchNoTextEdit
            // 
            this.KYCBatchNoTextEdit.EditValue = "";
            this.KYCBatchNoTextEdit.Location = new System.Drawing.Point(644, 41);
            this.KYCBatchNoTextEdit.Name = "KYCBatchNoTextEdit";
            this.KYCBatchNoTextEdit.Properties.MaxLength = 16;
            this.KYCBatchNoTextEdit.Size = new System.Drawing.Size(115, 20);
            this.KYCBatchNoTextEdit.TabIndex = 4;
            this.KYCBatchNoTextEdit.UpperCaseAlways = true;
            // 
            // KYCExportByTextEdit
            // 
            this.KYCExportByTextEdit.EditValue = "";
            this.KYCExportByTextEdit.Enabled = false;
            this.KYCExportByTextEdit.Location = new System.Drawing.Point(424, 41);
            this.KYCExportByTextEdit.Name = "KYCExportByTextEdit";
            this.KYCExportByTextEdit.Properties.MaxLength = 16;
            this.KYCExportByTextEdit.Size = new System.Drawing.Size(133, 20);
            this.KYCExportByTextEdit.TabIndex = 3;
            this.KYCExportByTextEdit.UpperCaseAlways = true;
            // 
            // AnnualIncomeNumberEdit
            // 
            this.AnnualIncomeNumberEdit.Location = new System.Drawing.Point(644, 171);
            this.AnnualIncomeNumberEdit.Name = "AnnualIncomeNumberEdit";
            this.AnnualIncomeNumberEdit.NumberValue = null;
            this.AnnualIncomeNumberEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.AnnualIncomeNumberEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AnnualIncomeNumberEdit.Size = new System.Drawing.Size(115, 20);
            this.AnnualIncomeNumberEdit.TabIndex = 21;
            // 
            // CKYCExportByTextEdit
            // 
            this.CKYCExportByTextEdit.EditValue = "";
            this.CKYCExportByTextEdit.Enabled = false;
            this.CKYCExportByTextEdit.Location = new System.Drawing.Point(424, 67);
            this.CKYCExportByTextEdit.Name = "CKYCExportByTextEdit";
            this.CKYCExportByTextEdit.Properties.MaxLength = 16;
            this.CKYCExportByTextEdit.Size = new System.Drawing.Size(133, 20);
            this.CKYCExportByTextEdit.TabIndex = 7;
            this.CKYCExportByTextEdit.UpperCaseAlways = true;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(563, 174);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(71, 13);
            this.labelControl47.TabIndex = 94;
            this.labelControl47.Text = "Annual Income";
            // 
            // RefreshSimpleButton
            // 
            // The button images are not part of this code: blank 16x16 images stand in for them.
            this.RefreshSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(new System.Drawing.Bitmap(16, 16)));
            this.RefreshSimpleButton.Location = new System.Drawing.Point(765, 119);
            this.RefreshSimpleButton.Name = "RefreshSimpleButton";
            this.RefreshSimpleButton.Size = new System.Drawing.Size(25, 23);
            this.RefreshSimpleButton.TabIndex = 17;
            // 
            // KYCModeLookUpEdit
            // 
            this.KYCModeLookUpEdit.Location = new System.Drawing.Point(154, 15);
            this.KYCModeLookUpEdit.Name = "KYCModeLookUpEdit";
            this.KYCModeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KYCModeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.KYCModeLookUpEdit.Properties.NullText = "";
            this.KYCModeLookUpEdit.Properties.UseCtrlScroll = true;
            this.KYCModeLookUpEdit.Size = new System.Drawing.Size(146, 20);
            this.KYCModeLookUpEdit.TabIndex = 0;
            // 
            // KYCExportDateDateEdit
            // 
            this.KYCExportDateDateEdit.EditValue = null;
            this.KYCExportDateDateEdit.Enabled = false;
            this.KYCExportDateDateEdit.Location = new System.Drawing.Point(154, 41);
            this.KYCExportDateDateEdit.Name = "KYCExportDateDateEdit";
            this.KYCExportDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KYCExportDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KYCExportDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.KYCExportDateDateEdit.Size = new System.Drawing.Size(146, 20);
            this.KYCExportDateDateEdit.TabIndex = 2;
            // 
            // CKYCExportDateEdit
            // 
            this.CKYCExportDateEdit.EditValue = null;
            this.CKYCExportDateEdit.Enabled = false;
            this.CKYCExportDateEdit.Location = new System.Drawing.Point(154, 67);
            this.CKYCExportDateEdit.Name = "CKYCExportDateEdit";
            this.CKYCExportDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CKYCExportDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CKYCExportDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.CKYCExportDateEdit.Size = new System.Drawing.Size(146, 20);
            this.CKYCExportDateEdit.TabIndex = 6;
            // 
            // CKYCView
            // 
            this.CKYCView.ImageOptions.Image = ((System.Drawing.Image)(new System.Drawing.Bitmap(16, 16)));
            this.CKYCView.Location = new System.Drawing.Point(765, 65);
            this.CKYCView.Name = "CKYCView";
            this.CKYCView.Size = new System.Drawing.Size(23, 23);
            this.CKYCView.TabIndex = 9;
            // 
            // KYCView
            // 
            this.KYCView.ImageOptions.Image = ((System.Drawing.Image)(new System.Drawing.Bitmap(16, 16)));
            this.KYCView.Location = new System.Drawing.Point(765, 39);
            this.KYCView.Name = "KYCView";
            this.KYCView.Size = new System.Drawing.Size(23, 23);
            this.KYCView.TabIndex = 5;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(306, 96);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(61, 13);
            this.labelControl42.TabIndex = 90;
            this.labelControl42.Text = "UPI Opt Flag";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(306, 20);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(73, 13);
            this.labelControl20.TabIndex = 31;
            this.labelControl20.Text = "CTCL Category";
            // 
            // UpiOptFlagLookUpEdit
            // 
            this.UpiOptFlagLookUpEdit.Location = new System.Drawing.Point(424, 93);
            this.UpiOptFlagLookUpEdit.Name = "UpiOptFlagLookUpEdit";
            this.UpiOptFlagLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpiOptFlagLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.UpiOptFlagLookUpEdit.Properties.DisplayMember = "Name";
            this.UpiOptFlagLookUpEdit.Properties.NullText = "";
            this.UpiOptFlagLookUpEdit.Properties.ReadOnly = true;
            this.UpiOptFlagLookUpEdit.Properties.UseCtrlScroll = true;
            this.UpiOptFlagLookUpEdit.Properties.ValueMember = "Code";
            this.UpiOptFlagLookUpEdit.Size = new System.Drawing.Size(133, 20);
            this.UpiOptFlagLookUpEdit.TabIndex = 11;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(9, 96);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(31, 13);
            this.labelControl22.TabIndex = 47;
            this.labelControl22.Text = "UPI ID";
            // 
            // UPIIDTextEdit
            // 
            this.UPIIDTextEdit.Location = new System.Drawing.Point(154, 94);
            this.UPIIDTextEdit.Name = "UPIIDTextEdit";
            this.UPIIDTextEdit.Properties.MaxLength = 50;
            this.UPIIDTextEdit.Size = new System.Drawing.Size(147, 20);
            this.UPIIDTextEdit.TabIndex = 10;
            this.UPIIDTextEdit.UpperCaseAlways = true;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(306, 123);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(100, 13);
            this.labelControl23.TabIndex = 39;
            this.labelControl23.Text = "GST Registration No.";
            // 
            // GSTRegistrationNoTextEdit
            // 
            this.GSTRegistrationNoTextEdit.Location = new System.Drawing.Point(424, 119);
            this.GSTRegistrationNoTextEdit.Name = "GSTRegistrationNoTextEdit";
            this.GSTRegistrationNoTextEdit.Properties.MaxLength = 16;
            this.GSTRegistrationNoTextEdit.Size = new System.Drawing.Size(133, 20);
            this.GSTRegistrationNoTextEdit.TabIndex = 15;
            this.GSTRegistrationNoTextEdit.UpperCaseAlways = true;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(561, 123);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(77, 13);
            this.labelControl24.TabIndex = 41;
            this.labelControl24.Text = "GST Regn. Date";
            // 
            // GSTRegistrationDateEdit
            // 
            this.GSTRegistrationDateEdit.EditValue = null;
            this.GSTRegistrationDateEdit.Location = new System.Drawing.Point(644, 119);
            this.GSTRegistrationDateEdit.Name = "GSTRegistrationDateEdit";
            this.GSTRegistrationDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GSTRegistrationDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GSTRegistrationDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.GSTRegistrationDateEdit.Size = new System.Drawing.Size(115, 20);
            this.GSTRegistrationDateEdit.TabIndex = 16;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(9, 123);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(55, 13);
            this.labelControl25.TabIndex = 34;
            this.labelControl25.Text = "MTF Enable";
            // 
            // MTFCheckEdit
            // 
            this.MTFCheckEdit.Location = new System.Drawing.Point(75, 120);
            this.MTFCheckEdit.Name = "MTFCheckEdit";
            this.MTFCheckEdit.Properties.Caption = "";
            this.MTFCheckEdit.Properties.ValueChecked = "Y";
            this.MTFCheckEdit.Properties.ValueUnchecked = "N";
            this.MTFCheckEdit.Size = new System.Drawing.Size(17, 19);
            this.MTFCheckEdit.TabIndex = 13;
            // 
            // DocTypeLookUpEdit
            // 
            this.DocTypeLookUpEdit.Location = new System.Drawing.Point(644, 197);
            this.DocTypeLookUpEdit.Name = "DocTypeLookUpEdit";
            this.DocTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DocTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.DocTypeLookUpEdit.Properties.NullText = "";
            this.DocTypeLookUpEdit.Properties.UseCtrlScroll = true;
            this.DocTypeLookUpEdit.Size = new System.Drawing.Size(115, 20);
            this.DocTypeLookUpEdit.TabIndex = 24;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(154, 123);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(46, 13);
            this.labelControl26.TabIndex = 37;
            this.labelControl26.Text = "MTF Date";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(563, 200);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(49, 13);
            this.labelControl36.TabIndex = 51;
            this.labelControl36.Text = "Doc. Type";
            // 
            // MTFDateEdit
            // 
            this.MTFDateEdit.EditValue = null;
            this.MTFDateEdit.Location = new System.Drawing.Point(206, 120);
            this.MTFDateEdit.Name = "MTFDateEdit";
            this.MTFDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MTFDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MTFDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.MTFDateEdit.Size = new System.Drawing.Size(94, 20);
            this.MTFDateEdit.TabIndex = 14;
            // 
            // CKYCCategoryLookUpEdit
            // 
            this.CKYCCategoryLookUpEdit.Location = new System.Drawing.Point(424, 249);
            this.CKYCCategoryLookUpEdit.Name = "CKYCCategoryLookUpEdit";
            this.CKYCCategoryLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CKYCCategoryLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.CKYCCategoryLookUpEdit.Properties.NullText = "";
            this.CKYCCategoryLookUpEdit.Properties.UseCtrlScroll = true;
            this.CKYCCategoryLookUpEdit.Size = new System.Drawing.Size(335, 20);
            this.CKYCCategoryLookUpEdit.TabIndex = 27;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(9, 149);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(64, 13);
            this.labelControl27.TabIndex = 60;
            this.labelControl27.Text = "MTF Remarks";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(306, 252);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(74, 13);
            this.labelControl35.TabIndex = 55;
            this.labelControl35.Text = "CKYC Category";
            // 
            // MTFRemarksTextEdit
            // 
            this.MTFRemarksTextEdit.Location = new System.Drawing.Point(154, 145);
            this.MTFRemarksTextEdit.Name = "MTFRemarksTextEdit";
            this.MTFRemarksTextEdit.Properties.MaxLength = 50;
            this.MTFRemarksTextEdit.Size = new System.Drawing.Size(604, 20);
            this.MTFRemarksTextEdit.TabIndex = 18;
            this.MTFRemarksTextEdit.UpperCaseAlways = true;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(563, 96);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(56, 13);
            this.labelControl34.TabIndex = 76;
            this.labelControl34.Text = "AP PAN No.";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(9, 174);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(66, 13);
            this.labelControl30.TabIndex = 62;
            this.labelControl30.Text = "Modified Date";
            // 
            // APPanNoHelpButtonEdit
            // 
            this.APPanNoHelpButtonEdit.ADVProductCodeControlName = "";
            this.APPanNoHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.APBranch;
            this.APPanNoHelpButtonEdit.ControlName = "";
            this.APPanNoHelpButtonEdit.Exchange = "";
            this.APPanNoHelpButtonEdit.ExpenditureType = "";
            this.APPanNoHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.APMaster;
            this.APPanNoHelpButtonEdit.Location = new System.Drawing.Point(644, 93);
            this.APPanNoHelpButtonEdit.MainBranchControlName = "";
            this.APPanNoHelpButtonEdit.Name = "APPanNoHelpButtonEdit";
            this.APPanNoHelpButtonEdit.PatternTest = true;
            this.APPanNoHelpButtonEdit.ProductCodeControlName = "";
            this.APPanNoHelpButtonEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.APPanNoHelpButtonEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.APPanNoHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.APPanNoHelpButtonEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.APPanNoHelpButtonEdit.Properties.MaxLength = 20;
            this.APPanNoHelpButtonEdit.Segment = "";
            this.APPanNoHelpButtonEdit.SettlementType = "";
            this.APPanNoHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.APPanNoHelpButtonEdit.Size = new System.Drawing.Size(115, 20);
            this.APPanNoHelpButtonEdit.TabIndex = 12;
            this.APPanNoHelpButtonEdit.TradeDate = null;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(308, 174);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(55, 13);
            this.labelControl28.TabIndex = 64;
            this.labelControl28.Text = "Modified By";
            // 
            // ModifiedByTextEdit
            // 
            this.ModifiedByTextEdit.EditValue = "";
            this.ModifiedByTextEdit.Enabled = false;
            this.ModifiedByTextEdit.Location = new System.Drawing.Point(424, 171);
            this.ModifiedByTextEdit.Name = "ModifiedByTextEdit";
            this.ModifiedByTextEdit.Properties.MaxLength = 16;
            this.ModifiedByTextEdit.Size = new System.Drawing.Size(133, 20);
            this.ModifiedByTextEdit.TabIndex = 20;
            this.ModifiedByTextEdit.UpperCaseAlways = true;
            // 
            // ClientShareNumberEdit
            // 
            this.ClientShareNumberEdit.Location = new System.Drawing.Point(154, 249);
            this.ClientShareNumberEdit.Name = "ClientShareNumberEdit";
            this.ClientShareNumberEdit.NumberValue = null;
            this.ClientShareNumberEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ClientShareNumberEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ClientShareNumberEdit.Size = new System.Drawing.Size(146, 20);
            this.ClientShareNumberEdit.TabIndex = 26;
            // 
            // ModifiedDateEdit
            // 
            this.ModifiedDateEdit.EditValue = null;
            this.ModifiedDateEdit.Enabled = false;
            this.ModifiedDateEdit.Location = new System.Drawing.Point(154, 171);
            this.ModifiedDateEdit.Name = "ModifiedDateEdit";
            this.ModifiedDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ModifiedDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ModifiedDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.ModifiedDateEdit.Size = new System.Drawing.Size(147, 20);
            this.ModifiedDateEdit.TabIndex = 19;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(9, 252);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(58, 13);
            this.labelControl33.TabIndex = 72;
            this.labelControl33.Text = "Client Share";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(9, 200);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(121, 13);
            this.labelControl31.TabIndex = 66;
            this.labelControl31.Text = "Acc. Status Change Date";
            // 
            // DormateRemarkTextEdit
            // 
            this.DormateRemarkTextEdit.Location = new System.Drawing.Point(154, 223);
            this.DormateRemarkTextEdit.Name = "DormateRemarkTextEdit";
            this.DormateRemarkTextEdit.Properties.MaxLength = 50;
            this.DormateRemarkTextEdit.Properties.ReadOnly = true;
            this.DormateRemarkTextEdit.Size = new System.Drawing.Size(605, 20);
            this.DormateRemarkTextEdit.TabIndex = 25;
            this.DormateRemarkTextEdit.UpperCaseAlways = true;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(308, 200);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(110, 13);
            this.labelControl29.TabIndex = 49;
            this.labelControl29.Text = "Acc. Status Change By";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(9, 226);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(139, 13);
            this.labelControl32.TabIndex = 70;
            this.labelControl32.Text = "Acc. Status Change Remarks";
            // 
            // DormateModifiedByTextEdit
            // 
            this.DormateModifiedByTextEdit.EditValue = "";
            this.DormateModifiedByTextEdit.Enabled = false;
            this.DormateModifiedByTextEdit.Location = new System.Drawing.Point(424, 197);
            this.DormateModifiedByTextEdit.Name = "DormateModifiedByTextEdit";
            this.DormateModifiedByTextEdit.Properties.MaxLength = 16;
            this.DormateModifiedByTextEdit.Size = new System.Drawing.Size(133, 20);
            this.DormateModifiedByTextEdit.TabIndex = 23;
            this.DormateModifiedByTextEdit.UpperCaseAlways = true;
            // 
            // DormateDateEdit
            // 
            this.DormateDateEdit.EditValue = null;
            this.DormateDateEdit.Enabled = false;
            this.DormateDateEdit.Location = new System.Drawing.Point(154, 197);
            this.DormateDateEdit.Name = "DormateDateEdit";
            this.DormateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DormateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DormateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DormateDateEdit.Size = new System.Drawing.Size(147, 20);
            this.DormateDateEdit.TabIndex = 22;
            // 
            // OClientBrokOfficeDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "OClientBrokOfficeDetail";
            this.Size = new System.Drawing.Size(851, 480);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCategoryComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCReferenceNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KRAModificationBatchCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CVLKRAStatusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuyBackPostingLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSCCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KRATypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinorAccountCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AadharVirtualIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TradingSoftwareTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiskCategoryLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIDEnrollNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyRemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCRefNoTextEdit.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DarpanDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DarpanDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DarpanIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtectedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NGOFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTCLCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUTNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecurityPayoutModeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SEZFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTFFundingNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnTracedFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineTradingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTradeDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTradeDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoldPayoutAmountNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RGESSFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oGroupControl1)).EndInit();
            this.oGroupControl1.ResumeLayout(false);
            this.oGroupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaFlagLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaTinExemptFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaTINExemptReasonLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaCountryOfBirthLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaPlaceOfBirthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaTinNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatcaCountryLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POAExpCheckEdit.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferredByTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTCLCategoryLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCNoBatchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCBatchNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCExportByTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnualIncomeNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCExportByTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCModeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCExportDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCExportDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCExportDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCExportDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiOptFlagLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPIIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRegistrationNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRegistrationDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRegistrationDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTFCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTFDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTFDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCCategoryLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTFRemarksTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.APPanNoHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifiedByTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientShareNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifiedDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifiedDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormateRemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormateModifiedByTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormateDateEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
