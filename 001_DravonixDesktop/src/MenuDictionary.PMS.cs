/*
 * Builds the PMS module's menu tree by appending eight top-level MenuItem nodes, in a fixed order,
 * to the list stored under the "PMS" key of the menu collection kept in another part of this
 * partial class. Each parent node has only MenuText and a SubMenu list. Each leaf pairs a caption
 * with the form Type held in FormTemplate, most often with a RoleID string and sometimes with
 * BeforeLine or ReportFileName. Every child list is filled, then attached to its parent, and only
 * then is the parent added one level up. Nothing here clears the PMS list or checks what is
 * already in it, so each call appends all eight nodes again.
 */
using Dravonix.Desktop.Import;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Process;
using Dravonix.Desktop.Process.PMS;
using Dravonix.Desktop.Reports;
using Dravonix.Desktop.Reports.Financial;
using Dravonix.Desktop.Reports.PMS;
using Dravonix.Desktop.Reports.TradeReport;
using Dravonix.Desktop.Secutity;
using Dravonix.Desktop.Securities;
using Dravonix.Desktop.Utilities;
using System.Collections.Generic;
using MenuItem = Dravonix.Models.Masters.MenuItem;
using System.Windows.Forms;
using System;
using Dravonix.Desktop.Financial;
using Dravonix.Desktop.GST;

namespace Dravonix.Desktop
{
    public static partial class MenuDictionary
    {
        /// <summary>
        /// Takes no input and returns nothing; its whole effect is the Add calls on menu["PMS"].
        /// The lookup must yield an existing list, because Add is called on the result with no null
        /// check. Being private and static, it is called from elsewhere in the MenuDictionary
        /// partial class.
        /// </summary>
        private static void SetPMS()
        {
            // This and the later locals menuF1, menuF2, menuFIA, menuFS, menuFSe, menuFU and
            // menuF3 all index the same "PMS" key, and each is used for a single Add. The order of
            // those Adds therefore sets the order of the top-level nodes: Masters, Daily Process,
            // Financial, Advisory Fee, Report, Securities, Utilities, System.
            List<MenuItem> menuFO = menu["PMS"];

            // Masters is a caption-only parent with no FormTemplate. Its SubMenu holds eight
            // direct form leaves first, then the four nested groups Firm, Business, Transaction
            // and Template, in that order.
            MenuItem masterPMS = new MenuItem();
            masterPMS.MenuText = "Masters";

            List<MenuItem> subMenuPMS = new List<MenuItem>();

            // None of the eight direct Masters leaves sets a RoleID; each gets only a caption and
            // a form type. The items in the nested groups below do set RoleID.
            subMenuPMS.Add(new MenuItem { FormTemplate = typeof(PMClientMasterDetailForm), MenuText = "Client Master" });
            subMenuPMS.Add(new MenuItem { FormTemplate = typeof(GeneralLedgerForm), MenuText = "General Ledger" });
            subMenuPMS.Add(new MenuItem { FormTemplate = typeof(ScripMasterForm), MenuText = "Scrip Master" });
            subMenuPMS.Add(new MenuItem { FormTemplate = typeof(PMProductMasterForm), MenuText = "Product Master" });
            subMenuPMS.Add(new MenuItem { FormTemplate = typeof(PMProductDetailForm), MenuText = "Product Detail" });
            subMenuPMS.Add(new MenuItem { FormTemplate = typeof(PMSProductDetailTrfForm), MenuText = "Product Transfer" });
            subMenuPMS.Add(new MenuItem { FormTemplate = typeof(PMProductMappingForm), MenuText = "Client Product Mapping" });
            subMenuPMS.Add(new MenuItem { FormTemplate = typeof(PMProductMappingDeletionForm), MenuText = "Client Product Deletion" });

            // Firm is a nested group inside Masters, holding sixteen leaves.
            MenuItem masterFirm = new MenuItem();
            masterFirm.MenuText = "Firm";

            List<MenuItem> subMenuFirm = new List<MenuItem>();

            // Each RoleID is a literal string key kept exactly as written. Editing one changes the
            // key the item carries, not just its wording, so a rename must match wherever that key
            // is stored or checked.
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(FirmMasterForm), MenuText = "Firm Master", RoleID = "FirmMasterView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(SystemParametersForm), MenuText = "System Parameters", RoleID = "SystemParametersView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(FinancialGroupViewForm), MenuText = "Financial Group View", RoleID = "FinancialGroupView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(TDSMasterForm), MenuText = "TDS Master", RoleID = "TDSMasterView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(ComplienceOfficerForm), MenuText = "Compliance Officer Master", RoleID = "ComplianceOfficerMasterView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(GSTStateMasterForm), MenuText = "GST State Master", RoleID = "GSTStateMasterView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(BankMasterForm), MenuText = "Bank Master", RoleID = "BankMasterView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(HolidayMasterForm), MenuText = "Holiday Master", RoleID = "HolidayMasterView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(FOSettlementMasterForm), MenuText = "FO Settlement Master", RoleID = "FOSettlementMasterView" });
            // This RoleID ends in ProcessDelete, while its neighbours end in View, so captions and
            // keys do not follow one pattern. Copy the key as written rather than deriving it from
            // the caption.
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(FOSettlementGenerateForm), MenuText = "FO Settlement Generate", RoleID = "FOSettlementGenerateProcessDelete" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(SMTPMasterForm), MenuText = "Email Setting", RoleID = "EmailSettingView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(FirmParametersForm), MenuText = "Firm Parameters", RoleID = "FirmParametersView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(BankDataForm), MenuText = "IFSC/MICR Master", RoleID = "IFSCMICRMasterView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(SMSAPIMasterForm), MenuText = "SMS API Setting", RoleID = "SMSAPISettingView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(ReportExcludeClientForm), MenuText = "Report Exclude Client", RoleID = "ReportExcludeClientView" });
            subMenuFirm.Add(new MenuItem { FormTemplate = typeof(GSTRateMasterForm), MenuText = "GST Rate Master", RoleID = "GSTRateMasterView" });

            // The group's SubMenu is set only after all sixteen leaves are in subMenuFirm.
            masterFirm.SubMenu = subMenuFirm;

            // Firm goes into subMenuPMS after the eight direct Masters leaves, so it is the ninth
            // entry. Business, Transaction and Template follow it.
            subMenuPMS.Add(masterFirm);

            // Business is the second nested group under Masters, with seven leaves.
            MenuItem masterBranch = new MenuItem();
            masterBranch.MenuText = "Business";

            List<MenuItem> subMenuBranch = new List<MenuItem>();

            subMenuBranch.Add(new MenuItem { FormTemplate = typeof(BranchMasterForm), MenuText = "Branch Master", RoleID = "BranchMasterEditView" });
            subMenuBranch.Add(new MenuItem { FormTemplate = typeof(TLMasterForm), MenuText = "Team Leader Master", RoleID = "TeamLeaderMasterView" });
            subMenuBranch.Add(new MenuItem { FormTemplate = typeof(RmMasterForm), MenuText = "RM Master", RoleID = "RMMasterView" });
            subMenuBranch.Add(new MenuItem { FormTemplate = typeof(RegionMasterDetailForm), MenuText = "Region Master", RoleID = "RegionMasterView" });
            subMenuBranch.Add(new MenuItem { FormTemplate = typeof(DealerMasterForm), MenuText = "Dealer Master", RoleID = "DealerMasterView" });
            subMenuBranch.Add(new MenuItem { FormTemplate = typeof(FamilyGroupMasterDetailForm), MenuText = "Family Group", RoleID = "FamilyGroupView" });
            // This key has no View suffix, unlike the six Business keys before it.
            subMenuBranch.Add(new MenuItem { FormTemplate = typeof(RegionBranchMappingForm), MenuText = "Region Branch Mapping", RoleID = "RegionBranchMapping" });

            masterBranch.SubMenu = subMenuBranch;

            subMenuPMS.Add(masterBranch);

            // Transaction is the third nested group under Masters, with seven leaves.
            MenuItem masterTrans = new MenuItem();
            masterTrans.MenuText = "Transaction";

            List<MenuItem> subMenuTrans = new List<MenuItem>();

            subMenuTrans.Add(new MenuItem { FormTemplate = typeof(SettlementMasterForm), MenuText = "Settlement Master", RoleID = "SettlementMasterView" });
            subMenuTrans.Add(new MenuItem { FormTemplate = typeof(SettlementTypeMasterForm), MenuText = "Settlement Type Master", RoleID = "SettlementTypeMasterView" });
            // The form type here is MarketTypeView, which has no Form suffix. Its RoleID appends
            // View to the caption, giving MarketTypeViewView.
            subMenuTrans.Add(new MenuItem { FormTemplate = typeof(MarketTypeView), MenuText = "Market Type View", RoleID = "MarketTypeViewView" });
            subMenuTrans.Add(new MenuItem { FormTemplate = typeof(TradeUserMappingForm), MenuText = "Trade User Mapping", RoleID = "TradeUserMappingView" });
            subMenuTrans.Add(new MenuItem { FormTemplate = typeof(ContractMasterForm), MenuText = "Contract Master", RoleID = "ContractMasterView" });
            subMenuTrans.Add(new MenuItem { FormTemplate = typeof(DerivativeAdjustmentDetail), MenuText = "Derivative Adjustment", RoleID = "DerivativeAdjustmentView" });
            subMenuTrans.Add(new MenuItem { FormTemplate = typeof(DerivativeSymbolMappingForm), MenuText = "Derivative Symbol Mapping", RoleID = "DerivativeSymbolMappingView" });

            // The group is attached and added to Masters right after its list is filled, so it
            // follows Business.
            masterTrans.SubMenu = subMenuTrans;
            subMenuPMS.Add(masterTrans);

            // Template is the last nested group under Masters, with four leaves.
            MenuItem masterTemplate = new MenuItem();
            masterTemplate.MenuText = "Template";

            List<MenuItem> subMenuTemplate = new List<MenuItem>();

            subMenuTemplate.Add(new MenuItem { FormTemplate = typeof(EmailTemplateForm), MenuText = "Email Template Setting", RoleID = "EmailTemplateSettingView" });
            subMenuTemplate.Add(new MenuItem { FormTemplate = typeof(SMSTemplateForm), MenuText = "SMS Template", RoleID = "SMSTemplateView" });
            // Like RegionBranchMapping, this key has no View suffix, unlike the other three
            // Template keys.
            subMenuTemplate.Add(new MenuItem { FormTemplate = typeof(CustomChargesTemplateForm), MenuText = "Custom Charges Template", RoleID = "CustomChargesTemplate" });
            subMenuTemplate.Add(new MenuItem { FormTemplate = typeof(CTCLTemplateForm), MenuText = "CTCL Export Template", RoleID = "CTCLExportTemplateView" });

            masterTemplate.SubMenu = subMenuTemplate;
            subMenuPMS.Add(masterTemplate);

            // The SubMenu is attached only once all twelve Masters children, eight leaves and four
            // groups, are in subMenuPMS.
            masterPMS.SubMenu = subMenuPMS;

            // Masters becomes the first node this method adds to the PMS list.
            menuFO.Add(masterPMS);

            // A fresh lookup of the same "PMS" key; Daily Process is added to it right after
            // Masters.
            List<MenuItem> menuF1 = menu["PMS"];

            MenuItem process = new MenuItem();
            process.MenuText = "Daily Process";

            List<MenuItem> subMenuF1 = new List<MenuItem>();

            // Daily Import, the first Daily Process entry, has no RoleID.
            subMenuF1.Add(new MenuItem { FormTemplate = typeof(DailyImportForm), MenuText = "Daily Import" });

            #region "Order"

            // Advice Order is the second Daily Process entry. It is a nested group of seven order
            // leaves, built inside the Order region.
            MenuItem AdviceOrder = new MenuItem();
            AdviceOrder.MenuText = "Advice Order";

            List<MenuItem> SubmenuOrder = new List<MenuItem>();

            // The order leaves use RoleIDs that end in Entry for the four generation screens and
            // View for the three history, reconciliation and log screens.
            SubmenuOrder.Add(new MenuItem { FormTemplate = typeof(PMSOrderFileDetailForm), MenuText = "Order File Generation", RoleID = "OrderFileGenerationEntry" });
            SubmenuOrder.Add(new MenuItem { FormTemplate = typeof(PMSBulkOrderForm), MenuText = "Bulk Order Generation", RoleID = "BulkOrderGenerationEntry" });
            SubmenuOrder.Add(new MenuItem { FormTemplate = typeof(PMSWithdrawalOrderForm), MenuText = "Withdrawal Order Generation", RoleID = "WithdrawalOrderEntry" });
            SubmenuOrder.Add(new MenuItem { FormTemplate = typeof(PMSReplaceProductOrderForm), MenuText = "Create Replace Order", RoleID = "CreateReplaceOrderEntry" });
            // The caption Order History does not match the form type PMSAdviceOrderForm; search by
            // the type when tracing which screen opens.
            SubmenuOrder.Add(new MenuItem { FormTemplate = typeof(PMSAdviceOrderForm), MenuText = "Order History", RoleID = "OrderHistoryView" });
            SubmenuOrder.Add(new MenuItem { FormTemplate = typeof(AdviceOrderReco), MenuText = "Order Reconciliation", RoleID = "OrderReconciliationView" });
            SubmenuOrder.Add(new MenuItem { FormTemplate = typeof(PMSAdviceOrderLog), MenuText = "Advice Logs", RoleID = "AdviceLogsView" });

            AdviceOrder.SubMenu = SubmenuOrder;

            // Advice Order is added to Daily Process before the five single leaves that follow, so
            // it stays second.
            subMenuF1.Add(AdviceOrder);

            #endregion "Order"
            // Trade Import, Capital Trade Entry/Edit and Live Rate Import use RoleIDs that start
            // with Adv. PMS NIFTY 500 and Risk Profile Renewal do not.
            subMenuF1.Add(new MenuItem { FormTemplate = typeof(PMSTradeImportForm), MenuText = "Trade Import", RoleID = "AdvTradeImport" });
            subMenuF1.Add(new MenuItem { FormTemplate = typeof(PMSNIFTY500ImportForm), MenuText = "PMS NIFTY 500", RoleID = "PMSNIFTY500" });
            subMenuF1.Add(new MenuItem { FormTemplate = typeof(PMSEquityTradeEntryForm), MenuText = "Capital Trade Entry/Edit", RoleID = "AdvCapitalTradeEntryEdit" });
            subMenuF1.Add(new MenuItem { FormTemplate = typeof(PMSLiveRateImport), MenuText = "Live Rate Import", RoleID = "AdvLiveRateImport" });
            subMenuF1.Add(new MenuItem { FormTemplate = typeof(RiskProfileRenewForm), MenuText = "Risk Profile Renewal", RoleID = "RiskProfileRenewal" });

            // Other Imports is the last Daily Process entry and a parent of four import leaves.
            MenuItem ImportOthers = new MenuItem();
            ImportOthers.MenuText = "Other Imports";
            // This is the only parent node in the method with BeforeLine set; every other
            // BeforeLine flag here sits on a leaf.
            ImportOthers.BeforeLine = true;

            List<MenuItem> subMenuOtherImport = new List<MenuItem>();

            // The first two import leaves set no RoleID. The last two use keys ending in
            // ProcessDelete.
            subMenuOtherImport.Add(new MenuItem { FormTemplate = typeof(ScripImportForm), MenuText = "Scrip Import" });
            subMenuOtherImport.Add(new MenuItem { FormTemplate = typeof(CorporateActionImportForm), MenuText = "Corporate Action Import" });
            subMenuOtherImport.Add(new MenuItem { FormTemplate = typeof(BankMICRIFSCImportForm), MenuText = "Bank IFSC/MICR Import", RoleID = "BankIfscMicrMasterProcessDelete" });
            subMenuOtherImport.Add(new MenuItem { FormTemplate = typeof(DepositoryMasterImportForm), MenuText = "Depository Master", RoleID = "DepositoryMasterProcessDelete" });

            ImportOthers.SubMenu = subMenuOtherImport;
            subMenuF1.Add(ImportOthers);

            // Daily Process gets its child list only after Other Imports is appended, so it has
            // seven entries: Daily Import, Advice Order, five leaves, then Other Imports.
            process.SubMenu = subMenuF1;

            // Daily Process becomes the second top-level PMS node.
            menuF1.Add(process);

            // The third lookup of the same key; Financial becomes the third top-level node.
            List<MenuItem> menuF2 = menu["PMS"];

            // Financial holds, in order: two ledger leaves, Vouchers, Bank Operations, four
            // statement leaves, then Taxation.
            MenuItem Financial = new MenuItem();
            Financial.MenuText = "Financial";

            List<MenuItem> subMenuF2 = new List<MenuItem>();

            // Neither ledger leaf sets a RoleID.
            subMenuF2.Add(new MenuItem { FormTemplate = typeof(PMSFinancialLedgerQueryForm), MenuText = "Financial Ledger Query" });
            subMenuF2.Add(new MenuItem { FormTemplate = typeof(PMSFinancialLedgerPrintForm), MenuText = "Financial Ledger" });

            #region Voucher

            // Vouchers is a nested group of seventeen leaves. BeforeLine is set on Prefix Master,
            // Voucher Import, Sell/Purchase Voucher Entry and Debit/Credit Note Entry. That splits
            // the list into runs of three, two, four, four and four items.
            MenuItem VoucherLocal = new MenuItem();
            VoucherLocal.MenuText = "Vouchers";

            List<MenuItem> SubmenuVL = new List<MenuItem>();

            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(PMSVoucherEntryForm), MenuText = "Voucher Entry", RoleID = "VoucherEntryView" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(VoucherReleaseForm), MenuText = "Voucher Release", RoleID = "VoucherReleaseProcess" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(VoucherReverseForm), MenuText = "Voucher Reverse", RoleID = "VoucherReverseProcess" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(PrefixMasterForm), MenuText = "Prefix Master", BeforeLine = true, RoleID = "PrefixMasterView" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(NarrationMasterForm), MenuText = "Narration Master", RoleID = "NarrationMasterView" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(VoucherImportForm), MenuText = "Voucher Import", BeforeLine = true, RoleID = "VoucherImport" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(ContraVoucherImportForm), MenuText = "Contra Voucher Import", RoleID = "ContraVoucherImport" });
            // ReportFileName here packs five .rpt names into one comma-separated string, with
            // uneven spaces around the commas. Keep this format in step with whatever reads
            // ReportFileName.
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(VoucherQueryForm), MenuText = "Voucher Query", RoleID = "VoucherQueryView", ReportFileName = "BankVoucher.rpt , CashVoucher.rpt , JurnalVoucher.rpt ,SPVoucher.rpt ,DCNote.rpt" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(ChequePrintingForm), MenuText = "Cheque Printing", RoleID = "ChequePrinting" });

            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(SellPurchaseVoucherEntryForm), MenuText = "Sell/Purchase Voucher Entry", BeforeLine = true, RoleID = "SellPurchaseVoucherEntryView" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(SellPurchaseVoucherReleaseForm), MenuText = "Sell/Purchase Voucher Release", RoleID = "SellPurchaseVoucherReleaseProcess" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(SPVoucherImportForm), MenuText = "Sell/Purchase Voucher Import", RoleID = "SellPurchaseVoucherImport" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(SellPurchaseVoucherEmailForm), MenuText = "Sell Voucher Email", RoleID = "SellVoucherEmail" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(DCNoteEntryForm), MenuText = "Debit/Credit Note Entry", BeforeLine = true, RoleID = "DebitCreditNoteEntryView" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(DCNoteReleaseForm), MenuText = "Debit/Credit Note Release", RoleID = "DebitCreditNoteReleaseProcess" });
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(DCNoteImportForm), MenuText = "Debit/Credit Note Import", RoleID = "DebitCreditNoteImport" });
            // This leaf's single report file, BankReceipt.rpt, is named differently from its
            // caption and form type.
            SubmenuVL.Add(new MenuItem { FormTemplate = typeof(CHQDepositSlipForm), MenuText = "Cheque Deposit Slip", RoleID = "ChequeDepositSlip", ReportFileName = "BankReceipt.rpt" });

            VoucherLocal.SubMenu = SubmenuVL;

            // Vouchers is the third child of Financial, after the two ledger leaves.
            subMenuF2.Add(VoucherLocal);

            #endregion Voucher

            #region Bank Operation

            // Bank Operations is a nested group of twelve leaves. BeforeLine marks its first item,
            // Bank Ledger Import, and ACH Registration, splitting it into eight banking items and
            // four ACH items.
            MenuItem BankOperation = new MenuItem();
            BankOperation.MenuText = "Bank Operations";

            List<MenuItem> SubmenuBank = new List<MenuItem>();

            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(BankLedgerImportForm), MenuText = "Bank Ledger Import", BeforeLine = true, RoleID = "BankLedgerImport" });
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(BankReconciliationForm), MenuText = "Bank Reconciliation", RoleID = "BankReconciliationProcess" });
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(BankLedgerForm), MenuText = "Bank Ledger", RoleID = "BankLedgerReport" });
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(BankReconsiliationStatement), MenuText = "Bank Reconciliation Statement", RoleID = "BankReconciliationStatementView" });
            // The summary reuses the statement's key BankReconciliationStatementView, so any
            // lookup by that RoleID matches both leaves.
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(BankReconciliationSummaryForm), MenuText = "Bank Reconciliation Summary", RoleID = "BankReconciliationStatementView" });
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(BankReceiptAutoReleaseForm), MenuText = "Bank Receipt Auto Release", RoleID = "BankReceiptAutoRelease" });
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(BankBookForm), MenuText = "Bank Book", RoleID = "BankBookView" });
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(CashBookForm), MenuText = "Cash Book", RoleID = "CashBookView" });
            // The caption says ACH while the form type is ECSRegistrationForm; the other three ACH
            // leaves use ACH in their type names.
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(ECSRegistrationForm), MenuText = "ACH Registration", BeforeLine = true, RoleID = "ACHRegistration" });
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(ACHRequestForm), MenuText = "ACH Request", RoleID = "ACHRequest" });
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(ACHTransactionForm), MenuText = "ACH Debit Upload", RoleID = "ACHUpload" });
            SubmenuBank.Add(new MenuItem { FormTemplate = typeof(ACHStatusReportForm), MenuText = "ACH Status", RoleID = "ACHStatus" });

            BankOperation.SubMenu = SubmenuBank;

            // Bank Operations follows Vouchers in the Financial list.
            subMenuF2.Add(BankOperation);

            #endregion Bank Operation

            // These four statement leaves sit between Bank Operations and Taxation. Three give a
            // single report file name; Trial Balance gives none.
            subMenuF2.Add(new MenuItem { FormTemplate = typeof(DebtorsCreditorsListForm), MenuText = "Debtors Creditors List", RoleID = "DebtorsCreditorsListView", ReportFileName = "DrCrList.rpt" });
            subMenuF2.Add(new MenuItem { FormTemplate = typeof(TrialBalanceForm), MenuText = "Trial Balance", RoleID = "TrailBalanceView" });
            subMenuF2.Add(new MenuItem { FormTemplate = typeof(PLStatementForm), MenuText = "Profit & Loss Statement", RoleID = "ProfitLossStatementView", ReportFileName = "ProfitLossStatement.rpt" });
            subMenuF2.Add(new MenuItem { FormTemplate = typeof(BalanceSheetForm), MenuText = "Balance Sheet", RoleID = "BalanceSheetView", ReportFileName = "BalanceSheet.rpt" });

            #region Taxation

            // Taxation is the last child of Financial, a nested group of seven GST, TDS and
            // e-invoice leaves.
            MenuItem Taxation = new MenuItem();

            Taxation.MenuText = "Taxation";

            List<MenuItem> SubTaxation = new List<MenuItem>();

            SubTaxation.Add(new MenuItem { FormTemplate = typeof(GSTReportForm), MenuText = "GST Report", RoleID = "GSTReportView" });
            SubTaxation.Add(new MenuItem { FormTemplate = typeof(GSTRegisterReportForm), MenuText = "GST Register", RoleID = "GSTRegisterView" });
            SubTaxation.Add(new MenuItem { FormTemplate = typeof(GSTFilingForm), MenuText = "GST Filling", RoleID = "GSTFiling" });
            SubTaxation.Add(new MenuItem { FormTemplate = typeof(TDSTaxationReportForm), MenuText = "TDS Report", RoleID = "TDSReport" });
            SubTaxation.Add(new MenuItem { FormTemplate = typeof(GSTInputImportForm), MenuText = "GST Input Import", RoleID = "GSTInputImport" });
            SubTaxation.Add(new MenuItem { FormTemplate = typeof(GSTReconsilationForm), MenuText = "GST Reconciliation", RoleID = "GSTReconciliation" });
            SubTaxation.Add(new MenuItem { FormTemplate = typeof(EInvoiceDetailForm), MenuText = "E-Invoice View/Export", RoleID = "EInvoiceViewExport" });

            Taxation.SubMenu = SubTaxation;

            // Taxation is added after the four statement leaves, closing the Financial list at
            // nine entries.
            subMenuF2.Add(Taxation);

            #endregion Taxation

            Financial.SubMenu = subMenuF2;

            // Financial becomes the third top-level PMS node, after Daily Process.
            menuF2.Add(Financial);

            // The fourth lookup of the same key; Advisory Fee is added here as the fourth
            // top-level node.
            List<MenuItem> menuFIA = menu["PMS"];

            // Advisory Fee has seven direct leaves and no nested groups. Every leaf sets a RoleID
            // starting with AdvFee.
            MenuItem INA = new MenuItem();
            INA.MenuText = "Advisory Fee";

            List<MenuItem> subMenuINA = new List<MenuItem>();

            subMenuINA.Add(new MenuItem { FormTemplate = typeof(PMSExpenseSlabMasterForm), MenuText = "Adv Fee Expense Slab Master", RoleID = "AdvFeeExpenseSlabMaster" });
            // From here on, several form types are named for interest while their captions say Adv
            // Fee. Trace them by type name, not caption.
            subMenuINA.Add(new MenuItem { FormTemplate = typeof(PMSInterestChargesDetailForm), MenuText = "Adv Fee Entry/Edit", RoleID = "AdvFeeEntryEdit" });
            subMenuINA.Add(new MenuItem { FormTemplate = typeof(PMSInterestMappingForm), MenuText = "Adv Fee Mapping", RoleID = "AdvFeeMapping" });
            subMenuINA.Add(new MenuItem { FormTemplate = typeof(PMSInterestCycleForm), MenuText = "Adv Fee Cycle Creation", RoleID = "AdvFeeCycleCreation" });
            subMenuINA.Add(new MenuItem { FormTemplate = typeof(PMSInterestCalculationForm), MenuText = "Adv Fee Calculation", RoleID = "AdvFeeCalculation" });
            subMenuINA.Add(new MenuItem { FormTemplate = typeof(PMSInvoiceDetailRepoprtForm), MenuText = "Adv Fee Invoice Report", RoleID = "AdvFeeInvoiceReport" });
            subMenuINA.Add(new MenuItem { FormTemplate = typeof(PMSAdviceFeeReportForm), MenuText = "Adv Fee Audit Report", RoleID = "AdvFeeAuditReport" });

            INA.SubMenu = subMenuINA;
            menuFIA.Add(INA);

            // The fifth lookup of the same key; Report becomes the fifth top-level node.
            List<MenuItem> menuFS = menu["PMS"];

            MenuItem Reports = new MenuItem();
            Reports.MenuText = "Report";

            List<MenuItem> subReports = new List<MenuItem>();

            // Report holds five direct leaves. Product Note is the only one without a RoleID.
            subReports.Add(new MenuItem { FormTemplate = typeof(PMSLongShortForm), MenuText = "Long,Short Report", RoleID = "AdvLongShortReportView" });
            subReports.Add(new MenuItem { FormTemplate = typeof(PMSTradeExportForm), MenuText = "Trade Export", RoleID = "AdvTradeExport" });
            subReports.Add(new MenuItem { FormTemplate = typeof(PMSPortfolioSummaryForm), MenuText = "Portfolio Summary", RoleID = "AdvPortfolioSummaryView" });
            subReports.Add(new MenuItem { FormTemplate = typeof(PMProductNoteForm), MenuText = "Product Note" });
            subReports.Add(new MenuItem { FormTemplate = typeof(PMSClientHoldingRepoprtForm), MenuText = "PMS Client Holding Report", RoleID = "PMSClientHoldingReportView" });

            Reports.SubMenu = subReports;

            menuFS.Add(Reports);

            // The sixth lookup of the same key, for the Securities node.
            List<MenuItem> menuFSe = menu["PMS"];

            // Securities has no direct leaves; its only child is the Corporate Action group.
            MenuItem Securities = new MenuItem();
            Securities.MenuText = "Securities";

            List<MenuItem> subSecurities = new List<MenuItem>();

            MenuItem Corporate = new MenuItem();
            Corporate.MenuText = "Corporate Action";

            List<MenuItem> subCorporate = new List<MenuItem>();
            // Corporate Action holds three leaves: the master, its entry/edit screen and Dividend.
            subCorporate.Add(new MenuItem { FormTemplate = typeof(CorporateActionForm), MenuText = "Corporate Action Master", RoleID = "CorporateActionMasterView" });
            subCorporate.Add(new MenuItem { FormTemplate = typeof(CorporateActionEntryEditForm), MenuText = "Corporate Action Master Entry/Edit", RoleID = "CorporateActionMasterEntryEdit" });
            subCorporate.Add(new MenuItem { FormTemplate = typeof(DividendForm), MenuText = "Dividend", RoleID = "DividendProcess" });

            Corporate.SubMenu = subCorporate;
            subSecurities.Add(Corporate);

            Securities.SubMenu = subSecurities;
            // Securities becomes the sixth top-level PMS node.
            menuFSe.Add(Securities);

            // The seventh lookup of the same key, for Utilities.
            List<MenuItem> menuFU = menu["PMS"];

            // Utilities mixes leaves and groups in this order: FIFO Client, Email And File
            // Services, Custom Email Request, Exports, UCC Operations, Bulk Miscellaneous
            // Modification, GST Invoice Generate, LOG, Opening Balance Entry/Edit.
            MenuItem UTILITIES = new MenuItem();
            UTILITIES.MenuText = "Utilities";

            List<MenuItem> submenuU1 = new List<MenuItem>();

            // FIFO Client, the first Utilities entry, has no RoleID.
            submenuU1.Add(new MenuItem { FormTemplate = typeof(PMSFIFOClientForm), MenuText = "FIFO Client" });

            MenuItem FIleandEmail = new MenuItem();

            FIleandEmail.MenuText = "Email And File Services";

            List<MenuItem> SubFile = new List<MenuItem>();

            // Email And File Services holds two leaves, a file request and an email viewer.
            SubFile.Add(new MenuItem { FormTemplate = typeof(FileRequestForm), MenuText = "File Request", RoleID = "EmailFileRequestProcess" });
            SubFile.Add(new MenuItem { FormTemplate = typeof(EmailViewForm), MenuText = "Email Viewer", RoleID = "EmailViewerView" });

            FIleandEmail.SubMenu = SubFile;

            submenuU1.Add(FIleandEmail);

            submenuU1.Add(new MenuItem { FormTemplate = typeof(CustomEmailRequestForm), MenuText = "Custom Email Request", RoleID = "CustomEmailProcess" });

            MenuItem ExportMenu = new MenuItem();

            ExportMenu.MenuText = "Exports";

            List<MenuItem> SubExport = new List<MenuItem>();

            // Exports holds three leaves. BeforeLine on SMS Export sets CTCL Export apart from the
            // SMS and master exports.
            SubExport.Add(new MenuItem { FormTemplate = typeof(CTCLExportForm), MenuText = "CTCL Export", RoleID = "CTCLExportProcess" });
            SubExport.Add(new MenuItem { FormTemplate = typeof(SMSExportForm), MenuText = "SMS Export", BeforeLine = true, RoleID = "SMSExportProcess" });
            SubExport.Add(new MenuItem { FormTemplate = typeof(MasterExportForm), MenuText = "Master Export", RoleID = "MasterExportProcess" });

            ExportMenu.SubMenu = SubExport;

            submenuU1.Add(ExportMenu);

            MenuItem UccOP = new MenuItem();

            UccOP.MenuText = "UCC Operations";

            List<MenuItem> SubUccOP = new List<MenuItem>();

            // UCC Operations has a single leaf, the online EKYC dashboard.
            SubUccOP.Add(new MenuItem { FormTemplate = typeof(OLEEKYCDashBoardForm), MenuText = "Online EKYC Dash Board", RoleID = "OnlineEKYCDashBoard" });

            UccOP.SubMenu = SubUccOP;

            submenuU1.Add(UccOP);

            // These two leaves are added after UCC Operations and before LOG, which fixes their
            // place among the nine Utilities entries.
            submenuU1.Add(new MenuItem { FormTemplate = typeof(BulkChangeForm), MenuText = "Bulk Miscellaneous Modification", RoleID = "BulkMiscellaneousModification" });
            submenuU1.Add(new MenuItem { FormTemplate = typeof(GSTInvoiceGenerateForm), MenuText = "GST Invoice Generate", RoleID = "GSTInvoiceGenerateProcess" });

            MenuItem Log = new MenuItem();

            // The caption is the upper-case text LOG, kept as written.
            Log.MenuText = "LOG";

            List<MenuItem> SubLog = new List<MenuItem>();

            // LOG holds three viewers: audit log, SMS log and product changes log.
            SubLog.Add(new MenuItem { FormTemplate = typeof(GetAuditLogForm), MenuText = "Audit Log", RoleID = "AuditLogView" });
            SubLog.Add(new MenuItem { FormTemplate = typeof(SMSRequestLogForm), MenuText = "SMS Log", RoleID = "SMSLogView" });
            SubLog.Add(new MenuItem { FormTemplate = typeof(PMSProductChangesLogForm), MenuText = "Product Changes Log", RoleID = "ProductChangesLogView" });

            Log.SubMenu = SubLog;

            submenuU1.Add(Log);

            // Opening Balance Entry/Edit is added last, so it ends the Utilities list.
            submenuU1.Add(new MenuItem { FormTemplate = typeof(OpeningBalanceEntryEditForm), MenuText = "Opening Balance Entry/Edit", RoleID = "OpeningBalanceEnrtyEdit" });

            UTILITIES.SubMenu = submenuU1;

            // Utilities becomes the seventh top-level PMS node.
            menuFU.Add(UTILITIES);

            // The eighth and last lookup of the same key, for the System node.
            List<MenuItem> menuF3 = menu["PMS"];

            // A local's scope in C# is its whole enclosing block, so within SetPMS the bare name
            // System always means this MenuItem, not the System namespace. Code added to this
            // method that needs the namespace must write global::System. The locals Reports,
            // Securities and Financial likewise hide the namespaces of the same names here.
            MenuItem System = new MenuItem();
            System.MenuText = "System";

            List<MenuItem> subMenuF3 = new List<MenuItem>();

            // System holds six leaves. Change password and MAC Registration are the only two
            // without a RoleID.
            subMenuF3.Add(new MenuItem { FormTemplate = typeof(USERListForm), MenuText = "User List", RoleID = "UserListProcess" });
            subMenuF3.Add(new MenuItem { FormTemplate = typeof(RoleGroupForm), MenuText = "Role Group", RoleID = "RoleGroupProcess" });
            subMenuF3.Add(new MenuItem { FormTemplate = typeof(CreateUserForm), MenuText = "Create/Edit User", RoleID = "CreateUserProcess" });
            subMenuF3.Add(new MenuItem { FormTemplate = typeof(ChangePasswordForm), MenuText = "Change password" });
            subMenuF3.Add(new MenuItem { FormTemplate = typeof(SystemUpdateForm), MenuText = "System Update", RoleID = "SystemUpdateProcess" });
            subMenuF3.Add(new MenuItem { FormTemplate = typeof(MACRegistration), MenuText = "MAC Registration" });

            System.SubMenu = subMenuF3;

            // System is the last top-level PMS node, so the PMS list ends with the eight nodes in
            // the order of these Adds.
            menuF3.Add(System);
        }
    }
}
