/*
 * Builds, once per process, a static lookup from a software-type key to a tree of menu entries.
 * Each entry holds a label, an optional form Type to open, an optional role identifier and
 * optional child entries. The static constructor first creates empty lists under CDSL, NSDL and
 * PMS, then runs SetCDSL, SetNSDL and SetPMS in that order, so each fill step finds its key
 * already present. SetCDSL appends ten top-level groups to the CDSL list, and List keeps them in
 * the order of the Add calls. In the shown tree, group entries set only MenuText and SubMenu,
 * while leaf entries set a FormTemplate.
 */
namespace Dravonix.Desktop
{
    #region NameSpace

    using System.Collections.Generic;
    using Dravonix.Desktop.CDSL;
    using Dravonix.Desktop.DIS;
    using Dravonix.Desktop.DISPunching;
    using Dravonix.Desktop.Financial;
    using Dravonix.Desktop.GST;
    using Dravonix.Desktop.Import;
    using Dravonix.Desktop.Masters;
    using Dravonix.Desktop.Process;
    using Dravonix.Desktop.Reports;
    using Dravonix.Desktop.Reports.CDSL;
    using Dravonix.Desktop.Reports.Financial;
    using Dravonix.Desktop.Secutity;
    using Dravonix.Desktop.Utilities;
    using Dravonix.Models.Masters;

    #endregion


    /// <summary>
    /// class Menu dictionary.
    /// </summary>
    public static partial class MenuDictionary
    {
        /// <summary>
        /// The menu trees by software type (CDSL, NSDL, PMS), filled once by the static constructor.
        /// </summary>
        public static Dictionary<string, List<MenuItem>> menu = new Dictionary<string, List<MenuItem>>();

        /// <summary>
        /// The class declares an explicit static constructor, so the runtime runs it exactly once,
        /// before the first access to menu or any other static member. The field initializer has
        /// already created the empty dictionary by the time this body starts. If any statement here
        /// throws, for example a repeated Add or a failed indexer lookup, the runtime wraps it in
        /// TypeInitializationException. Every later use of MenuDictionary in that application
        /// domain then fails the same way, so one bad entry anywhere in the tree makes every menu
        /// unavailable, not only its own.
        /// </summary>
        static MenuDictionary()
        {
            // The keys must exist before the fill methods run, because SetCDSL reaches its list
            // through the indexer menu["CDSL"]. That indexer throws KeyNotFoundException for an
            // absent key; it never creates one. Dictionary.Add throws ArgumentException on a
            // repeated key, so each key can be added only once. The dictionary uses the default
            // comparer for string, which is ordinal and case-sensitive, so a lookup with "cdsl" or
            // "Cdsl" finds nothing.
            menu.Add("CDSL", new List<MenuItem>());
            // The NSDL key starts with an empty list, just like CDSL. A reader who fetches it
            // before the constructor finishes cannot observe that, because the runtime holds other
            // threads back until static construction completes. Its final content is whatever
            // SetNSDL appends, in append order.
            menu.Add("NSDL", new List<MenuItem>());
            // This is the third and last key created here. A caller that uses the indexer with any
            // key other than CDSL, NSDL or PMS gets KeyNotFoundException. TryGetValue returns
            // false for such a key instead of throwing.
            menu.Add("PMS", new List<MenuItem>());
            // All three fill calls come after all three keys exist, and that ordering is the only
            // one the shown code depends on. SetCDSL writes only through menu["CDSL"], so its
            // result does not change if NSDL or PMS is filled first.
            SetCDSL();
            // This runs after SetCDSL, so the CDSL tree is already complete at this point.
            SetNSDL();
            // This is the last step of construction. When it returns, the static constructor has
            // finished, and the first caller's access to menu proceeds.
            SetPMS();
        }

        #region  SetCDSL
        /// <summary>
        /// Appends the CDSL groups with ten separate Add calls, giving the order Masters, DIS
        /// Stock, DIS Punching, Billing, Charges Master, Daily Process, Financial, Report,
        /// Utilities, System. The method only appends and never clears, so a second call would add
        /// a duplicate set of ten groups rather than replace the first. The static constructor
        /// calls it once. A new top-level group lands wherever its Add call is placed in this
        /// sequence.
        /// </summary>
        private static void SetCDSL()
        {
            // The Masters group has 18 children. First come 12 direct form entries from Client
            // Account Opening to Exchange Master. Then come three subgroups: Firm with 12 entries,
            // Business with 8 and Template with 4. Three more form entries close the group. As a
            // group node it sets only MenuText and SubMenu, so its FormTemplate and RoleID keep
            // whatever default values MenuItem gives them.
            menu["CDSL"].Add(new MenuItem
            {
                MenuText = "Masters",
                SubMenu = new List<MenuItem>
                {
                    new MenuItem
                    {
                        // Each leaf pairs a form Type with a RoleID string. typeof only yields the
                        // Type object and constructs nothing, so no form code runs while the menu
                        // is built. Every type named here must resolve at compile time through the
                        // using directives at the top. Removing a form class, or one of those
                        // namespace imports, therefore stops this file from compiling rather than
                        // failing when the menu is shown.
                        FormTemplate = typeof( CDSLClientMasterDetailForm ), MenuText = "Client Account Opening", RoleID = "CDSLClientAccountOpening"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLClientMasterDetailViewForm ), MenuText = "Client Master", RoleID = "CDSLClientMaster"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLClientMasterDetailModifForm ), MenuText = "Client Account Modification", RoleID = "CDSLClientAccountModification"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLAccountClosureForm ), MenuText = "Client Account Closure", RoleID = "CDSLClientAccountClosure"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLFreezeUnFreezeForm ), MenuText = "Freeze UnFreeze Account", RoleID = "CDSLFreezeUnFreezeAccount"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLGeneralLedgerForm ), MenuText = "General Ledger", RoleID = "CDSLGeneralLedger"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLISINMasterForm ), MenuText = "ISIN Master", RoleID = "CDSLISINMaster"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLBankMasterForm ), MenuText = "Bank Master", RoleID = "CDSLBankMaster"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLDPMasterForm ), MenuText = "Depository Participant Master", RoleID = "CDSLDepositoryParticipantMaster"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLSettlementMasterForm ), MenuText = "Settlement Master", RoleID = "CDSLSettlementMaster"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLRTAMasterForm ), MenuText = "RTA Master", RoleID = "CDSLRTAMaster"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLExchangeMasterForm ), MenuText = "Exchange Master", RoleID = "CDSLExchangeMaster"
                    },
                     new MenuItem
                    {
                        MenuText = "Firm",
                        SubMenu = new List<MenuItem>
                    {
                         new MenuItem
                        {
                             // The Firm entries use types from several imported namespaces, not
                             // only the CDSL one, yet every RoleID here starts with CDSL. RoleID
                             // cannot always be read off the label: TDS Master carries
                             // CDSLTDSMasterView, and Remark Category Master carries
                             // CDSLRemarkCategoryMasterView. Copy the literal string rather than
                             // deriving it from MenuText when referring to one of these entries
                             // elsewhere.
                             FormTemplate = typeof( FirmMasterForm ), MenuText = "Firm Master", RoleID = "CDSLFirmMaster"
                        },
                         new MenuItem
                        {
                             FormTemplate = typeof( SystemParametersForm ), MenuText = "System Parameters", RoleID = "CDSLSystemParameters"
                        },
                         new MenuItem
                         {
                             FormTemplate = typeof( FinancialGroupViewForm ), MenuText = "Financial Group View", RoleID = "CDSLFinancialGroupView"
                         },
                         new MenuItem
                         {
                             FormTemplate = typeof( IPVMasterForm ), MenuText = "IPV Master", RoleID = "CDSLIPVMaster"
                         },
                         new MenuItem
                         {
                             FormTemplate = typeof( ComplienceOfficerForm ), MenuText = "Compliance Officer Master", RoleID = "CDSLComplianceOfficerMaster"
                         },
                         new MenuItem
                         {
                             FormTemplate = typeof( GSTStateMasterForm ), MenuText = "GST State Master", RoleID = "CDSLGSTStateMaster"
                         },
                         new MenuItem
                         {
                             FormTemplate = typeof( SMTPMasterForm ), MenuText = "Email Setting", RoleID = "CDSLEmailSetting"
                         },
                         new MenuItem
                         {
                             FormTemplate = typeof( SMSAPIMasterForm ), MenuText = "SMS API Setting", RoleID = "CDSLSMSAPISetting"
                         },
                         new MenuItem
                         {
                             FormTemplate = typeof( KYCParametersForm ), MenuText = "KYC Parameters", RoleID = "CDSLKYCParameters"
                         },
                         new MenuItem
                         {
                             FormTemplate = typeof( FirmParametersForm ), MenuText = "Firm Parameters", RoleID = "CDSLFirmParameters"
                         },
                         new MenuItem
                         {
                             FormTemplate = typeof( TDSMasterForm ), MenuText = "TDS Master", RoleID = "CDSLTDSMasterView"
                         },
                         new MenuItem
                         {
                             FormTemplate = typeof( RemarkMasterForm ), MenuText = "Remark Category Master", RoleID = "CDSLRemarkCategoryMasterView"
                         },

                     }
                     },
                     new MenuItem
                     {
                         MenuText = "Business",
                         SubMenu = new List<MenuItem>
                         {
                             new MenuItem
                             {
                                 // The Business subgroup has eight leaves, from Branch Master to
                                 // Region Branch Mapping. Two of its RoleIDs end in View while
                                 // their labels do not: Zone Master uses CDSLZoneMasterView and
                                 // Family Group uses CDSLFamilyGroupView. Region Branch Mapping is
                                 // the only entry here whose form type lacks the CDSL prefix.
                                 FormTemplate = typeof( CDSLBranchMasterForm ), MenuText = "Branch Master", RoleID = "CDSLBranchMaster"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( CDSLTLMasterForm ), MenuText = "Team Leader Master", RoleID = "CDSLTeamLeaderMaster"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( CDSLRmMasterForm ), MenuText = "RM Master", RoleID = "CDSLRMMaster"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( CDSLTLRMMappingForm ), MenuText = "TLRM Mapping", RoleID = "CDSLTLRMMapping"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( CDSLRegionMasterDetailForm ), MenuText = "Region Master", RoleID = "CDSLRegionMaster"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( CDSLZoneMasterDetailForm ), MenuText = "Zone Master", RoleID = "CDSLZoneMasterView"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( CDSLFamilyGroupMasterDetailsForm ), MenuText = "Family Group", RoleID = "CDSLFamilyGroupView"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( RegionBranchMappingForm ), MenuText = "Region Branch Mapping", RoleID = "CDSLRegionBranchMapping"
                             },
                         }
                     },
                     new MenuItem
                     {
                         MenuText = "Template",
                         SubMenu = new List<MenuItem>
                         {
                             new MenuItem
                             {
                                 // Template is the last of the three Masters subgroups and holds
                                 // four leaves. After it, three direct leaves finish Masters:
                                 // Clearing Member Detail, Closing Rate Detail and PMLA Rule
                                 // Detail. Closing Rate Detail opens CDSLClosingDateMasterForm, so
                                 // the form type name and the label differ here as well.
                                 FormTemplate = typeof( AgeingTemplateForm ), MenuText = "Ageing Template Setting", RoleID = "CDSLAgeingTemplateSettingView"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( EmailTemplateForm ), MenuText = "Email Template Setting", RoleID = "CDSLEmailTemplateSetting"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( UserDefEmailTemplateForm ), MenuText = "User Defined Email Template Setting", RoleID = "CDSLUserDefinedEmailTemplateSettingView"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( SMSTemplateForm ), MenuText = "SMS Template", RoleID = "CDSLSMSTemplate"
                             }
                         }
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLCMMasterForm ), MenuText = "Clearing Member Detail", RoleID = "CDSLClearingMemberDetail"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLClosingDateMasterForm ), MenuText = "Closing Rate Detail", RoleID = "CDSLClosingRateDetail"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLPMLARuleDetailForm ), MenuText = "PMLA Rule Detail", RoleID = "CDSLPMLARuleDetail"
                     },

                }
            });    // CDSL Menu Masters End

            // DIS Stock

            menu["CDSL"].Add(new MenuItem
            {
                MenuText = "DIS Stock",
                SubMenu = new List<MenuItem>
                {
                    new MenuItem
                    {
                         // DIS Stock is a flat group of nine leaves with no subgroups and no
                         // BeforeLine flags. Its order runs from stock entry, through book issue,
                         // verification, consumption, lost or stolen entry, export and request, to
                         // file import and deletion. Issued Book Verification uses
                         // DPBookIssueVerificationForm, one of the few form types in this group
                         // without the CDSL prefix.
                         FormTemplate = typeof( CDSLDISForm ), MenuText = "Stock Entry", RoleID = "CDSLStockEntry"
                    },
                    new MenuItem
                    {
                         FormTemplate = typeof( CDSLBookIssueForm ), MenuText = "Book Issue", RoleID = "CDSLBookIssue"
                    },
                    new MenuItem
                    {
                         FormTemplate = typeof( DPBookIssueVerificationForm ), MenuText = "Issued Book Verification", RoleID = "CDSLIssuedBookVerification"
                    },
                    new MenuItem
                    {
                         FormTemplate = typeof( CDSLBookIssueRegistrationForm ), MenuText = "Book Consumption Ledger", RoleID = "CDSLBookConsumptionLedger"
                    },
                    new MenuItem
                    {
                         FormTemplate = typeof( CDSLBookLostStolenForm ), MenuText = "Book Lost/Stolen Entry", RoleID = "CDSLBookLostStolenEntry"
                    },
                    new MenuItem
                    {
                         FormTemplate = typeof( CDSLBatchExportForm ), MenuText = "Batch Export", RoleID = "CDSLBatchExport"
                    },
                    new MenuItem
                    {
                         FormTemplate = typeof( CDSLBookRequestForm ), MenuText = "Book Request", RoleID = "CDSLBookRequest"
                    },
                    new MenuItem
                    {
                         FormTemplate = typeof( CDSLDISDetailImportForm ), MenuText = "DIS File Import", RoleID = "CDSLDISFileImport"
                    },
                    new MenuItem
                    {
                         FormTemplate = typeof( CDSLBookDeleteForm ), MenuText = "Book Deletion", RoleID = "CDSLBookDeletion"
                    }
                }
            });

            // DIS Punching

            menu["CDSL"].Add(new MenuItem
            {
                MenuText = "DIS Punching",
                SubMenu = new List<MenuItem>
                {
                    new MenuItem
                    {
                        // DIS Punching has ten children. Two leaves, Receive Register and Register
                        // Status, come first. Five subgroups follow: Instruction Entry (8),
                        // Instruction POA Entry (4), Pledge And Hypothecation (2), Margin Pledge
                        // And Hypothecation (2) and Demat (4). Three leaves end the group: Bulk /
                        // Dual Verification, DIS Scan Management and the Used/Unused DIS Book's
                        // Report.
                        FormTemplate = typeof( CDSLDISRegisterForm ), MenuText = "DIS Receive Register", RoleID = "CDSLDISReceiveRegister"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLDISRegisterStatusForm ), MenuText = "DIS Register Status", RoleID = "CDSLDISRegisterStatus"
                    },
                    new MenuItem
                    {
                        MenuText = "Instruction Entry",
                        SubMenu = new List<MenuItem>
                        {
                            new MenuItem
                            {
                                // The labels Payin, Early Payin, BO Obligation and Inter
                                // Depository appear both here and under Instruction POA Entry. The
                                // two copies differ in form type and RoleID; for example,
                                // CDSLPayinEntryEdit here against CDSLPOAPayinEntryEdit there.
                                // MenuText is therefore not unique across the tree, so an entry
                                // can only be told apart by its RoleID, its form type or its
                                // parent group, never by its label alone.
                                FormTemplate = typeof( CDSLOffMarketForm ), MenuText = "Off Market", RoleID = "CDSLOffMarketEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLPayInForm ), MenuText = "Payin", RoleID = "CDSLPayinEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLEarlyPayinForm ), MenuText = "Early Payin", RoleID = "CDSLEarlyPayinEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLBOObligationForm ), MenuText = "BO Obligation", RoleID = "CDSLBOObligationEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLPayOutForm ), MenuText = "Payout", RoleID = "CDSLPayoutEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLInterDPForm ), MenuText = "Inter Depository", RoleID = "CDSLInterDepositoryEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLInterSettTrfForm ), MenuText = "Inter Settlement", RoleID = "CDSLInterSettlementEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLOFFMKTBenificeryAddForm ), MenuText = "Off Market Benificery Entry/View", RoleID = "CDSLOffMarketBenificeryEntryView"
                            },
                        }
                    },
                    new MenuItem
                    {
                        MenuText = "Instruction POA Entry",
                        SubMenu = new List<MenuItem>
                        {
                            new MenuItem
                            {
                                // The POA subgroup has four entries, and each RoleID places POA
                                // right after the CDSL prefix. It has no counterparts for Off
                                // Market, Payout, Inter Settlement or Off Market Benificery, which
                                // exist only under Instruction Entry.
                                FormTemplate = typeof( CDSLPayInPOAForm ), MenuText = "Payin", RoleID = "CDSLPOAPayinEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLEarlyPayinPOAForm ), MenuText = "Early Payin", RoleID = "CDSLPOAEarlyPayinEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLBOObligationPOAForm ), MenuText = "BO Obligation", RoleID = "CDSLPOABOObligationEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLInterDPPOAForm ), MenuText = "Inter Depository", RoleID = "CDSLPOAInterDepositoryEntryEdit"
                            }
                        }
                    },
                    new MenuItem
                    {
                        MenuText = "Pledge And Hypothecation",
                        SubMenu = new List<MenuItem>
                        {
                            new MenuItem
                            {
                                // Closure Entry here and Closure Entry under the margin subgroup
                                // both use CDSLClosureEntryForm, so the form Type is not unique in
                                // the tree either. The two entries carry different RoleIDs,
                                // CDSLPledgeClosureEntryEdit here and CDSLMarginPledgeClosureEntry
                                // below. Only the pair of form type and RoleID separates them.
                                FormTemplate = typeof( CDSLPledgEntryForm ), MenuText = "Pledge Entry", RoleID = "CDSLPledgeEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLClosureEntryForm ), MenuText = "Closure Entry", RoleID = "CDSLPledgeClosureEntryEdit"
                            }
                        }
                    },
                    new MenuItem
                    {
                        MenuText = "Margin Pledge And Hypothecation",
                        SubMenu = new List<MenuItem>
                        {
                            new MenuItem
                            {
                                // Margin Pledge Entry has its own form type, while the Closure
                                // Entry after it reuses the form from the plain Pledge subgroup.
                                // Among the MenuItem values built here, only RoleID and the parent
                                // group differ between the two Closure Entry leaves.
                                FormTemplate = typeof( CDSLPledgMarginForm ), MenuText = "Margin Pledge Entry", RoleID = "CDSLMarginPledgeEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLClosureEntryForm ), MenuText = "Closure Entry", RoleID = "CDSLMarginPledgeClosureEntry"
                            }
                        }
                    },
                    new MenuItem
                    {
                        MenuText = "Demat",
                        SubMenu = new List<MenuItem>
                        {
                            new MenuItem
                            {
                                // The Demat subgroup has four leaves. Demat Request is the only
                                // entry in all of DIS Punching that sets BeforeLine = true. Remat
                                // Entry and Restat / Redemption Entry use different form types but
                                // the same RoleID, CDSLRematEntryEdit, so a change to that string
                                // must be made on both entries to keep them alike.
                                FormTemplate = typeof( CDSLDematForm ), MenuText = "Demat / Destatementization Entry", RoleID = "CDSLDematDestatementizationEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLDematRequestForm ), MenuText = "Demat Request",BeforeLine = true, RoleID = "CDSLDematRequestEntry"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLRematForm ), MenuText = "Remat Entry", RoleID = "CDSLRematEntryEdit"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLRedemptionForm ), MenuText = "Restat / Redemption Entry", RoleID = "CDSLRematEntryEdit"
                            }
                        }
                    },
                    new MenuItem
                    {
                            FormTemplate = typeof( CDSLDISVarification ), MenuText = "Bulk / Dual Verification", RoleID = "CDSLBulkDualVerification"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLDISRegisterImageForm ), MenuText = "DIS Scan Management", RoleID = "CDSLDISScanManagement"
                    },
                      new MenuItem
                    {
                        FormTemplate = typeof( CDSLUsedDISForm ), MenuText = "Used/Unused DIS Book's Report", RoleID = "CDSLUsedUnusedDISBooksReport"
                    },
                }
            });

            // DIS Punching End

            // Billing Process
            menu["CDSL"].Add(new MenuItem
            {
                MenuText = "Billing",
                SubMenu = new List<MenuItem>
                {
                     new MenuItem
                     {
                         // Billing has 11 children: ten leaves, then the Introducer Commission
                         // subgroup as its last child. Manual Billing is the only entry in this
                         // group with BeforeLine set. The label AMC Calcualtion and its RoleID
                         // CDSLAMCCalcualtion share the same spelling, and the RoleID literal must
                         // be copied exactly as written. Cash Chq Receive Report opens
                         // CashChqReceiveReportForm, a type without the CDSL prefix.
                         FormTemplate = typeof( CDSLBIllingCycleForm ), MenuText = "Billing Cycle Entry", RoleID = "CDSLBillingCycleEntry"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLAMCForm ), MenuText = "AMC Calcualtion", RoleID = "CDSLAMCCalcualtion"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLBillingForm ), MenuText = "Billing", RoleID = "CDSLBilling"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLManualBillingForm ), MenuText = "Manual Billing",BeforeLine= true, RoleID = "CDSLManualBilling"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLBillDetailForm ), MenuText = "Billing Report", RoleID = "CDSLBillingReport"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLCombinedStatementForm ), MenuText = "Combined Statement", RoleID = "CDSLCombinedStatement"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLCashChqReceiveRegisterForm ), MenuText = "Cash Chq Receive Register", RoleID = "CDSLCashChqReceiveRegister"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLBillSummaryForm ), MenuText = "Bill Summary", RoleID = "CDSLBillSummary"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CashChqReceiveReportForm ), MenuText = "Cash Chq Receive Report", RoleID = "CDSLCashChqReceiveReport"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLAMCReportForm ), MenuText = "AMC Bill Report", RoleID = "CDSLAMCBillReport"
                     },
                     new MenuItem
                     {
                         MenuText = "Introducer Commission",
                         SubMenu = new List<MenuItem>
                         {
                             new MenuItem
                             {
                                 // The four Introducer Commission leaves run in this order: cycle
                                 // entry, charges entry, slab mapping, then calculation. Because
                                 // the subgroup is appended last, Billing ends in a group rather
                                 // than in a leaf.
                                 FormTemplate = typeof( CDSLIntroCycleForm ), MenuText = "Introducer Commission Cycle Entry", RoleID = "CDSLIntroducerCommissionCycleEntry"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( CDSLIntroSlabDetailForm ), MenuText = "Introducer Charges Entry/Edit", RoleID = "CDSLIntroducerChargesEntryEdit"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( CDSLIntroCommisionMappingForm ), MenuText = "Introducer Charges Slab Mapping", RoleID = "CDSLIntroducerChargesSlabMapping"
                             },
                             new MenuItem
                             {
                                 FormTemplate = typeof( CDSLIntroCalcForm ), MenuText = "Introducer Commission Calculation", RoleID = "CDSLIntroducerCommissionCalculation"
                             },
                         }
                     },
                }
            });

            // Charges Master
            menu["CDSL"].Add(new MenuItem
            {
                MenuText = "Charges Master",
                SubMenu = new List<MenuItem>
                {
                    new MenuItem
                    {
                            // Charges Master is a flat group of five leaves. The Stamp Duty entry
                            // opens CDStampDutyDetailForm, and that type name must match the class
                            // exactly, since typeof is checked at compile time. Its RoleID,
                            // CDSLStampDutyChargesMaster, still follows the CDSL pattern.
                            FormTemplate = typeof( CDSLExpenseMasterForm ), MenuText = "Expense Master", RoleID = "CDSLExpenseMaster"
                    },
                    new MenuItem
                    {
                            FormTemplate = typeof( CDSLBrokerageExpenseSlabMasterForm ), MenuText = "Charges Slab Master", RoleID = "CDSLChargesSlabMaster"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLChargesSlabDetailForm ), MenuText = "Demat Charges Entry/Edit", RoleID = "CDSLDematChargesEntryEdit"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CDSLExpenseMappingForm ), MenuText = "Charges Mapping", RoleID = "CDSLChargesMapping"
                    },
                    new MenuItem
                    {
                                FormTemplate = typeof( CDStampDutyDetailForm ), MenuText = "Stamp Duty Charges Master", RoleID = "CDSLStampDutyChargesMaster"
                    },
                }
            });

            // Daily Process
            menu["CDSL"].Add(new MenuItem
            {
                MenuText = "Daily Process",
                SubMenu = new List<MenuItem>
                {
                     new MenuItem
                     {
                        // Daily Process has exactly five leaves. The uneven indentation of Virtual
                        // AMC and Miscellaneous Import / Process does not change the nesting: both
                        // are children of this SubMenu list, not separate top-level groups. The
                        // brace after the fifth entry closes the list, and the next brace closes
                        // the Daily Process item.
                        FormTemplate = typeof( CDSLDailyImportForm ), MenuText = "Daily Import", RoleID = "CDSLDailyImport"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLImportLogForm ), MenuText = "Daily Import Log", RoleID = "CDSLDailyImportLog"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof (CDSLSignatureImportForm), MenuText = "Signature Import", RoleID = "CDSLSignatureImport"
                     },
                     new MenuItem
                         {
                            FormTemplate = typeof( CDSLVirtualAMCBillingForm ), MenuText = "Virtual AMC", RoleID = "CDSLVirtualAMC"
                         },
                      new MenuItem
                         {
                            FormTemplate = typeof( DPMiscellaneousImportOrProcessForm ), MenuText = "Miscellaneous Import / Process",RoleID = "CDSLMiscellaneousImportProcess"
                         }
                     }
            });

            // Financial

            menu["CDSL"].Add(new MenuItem
            {
                MenuText = "Financial",
                SubMenu = new List<MenuItem>
                {
                            new MenuItem
                            {
                                // Financial has 11 children. Two ledger leaves come first, then
                                // the Vouchers subgroup with 25 leaves. Four statement leaves
                                // follow: Debitor Creditor List, Trial Balance, Profit & Loss and
                                // Balance Sheet. After them come the Taxation subgroup (6), two
                                // leaves (Ageing Report and Client Holding/Financial Summary) and
                                // finally the Interest subgroup (4). Vouchers is the largest
                                // single list in this file.
                                FormTemplate = typeof( CDSLFinancialLedgerQueryForm ), MenuText = "Financial Ledger Query",RoleID = "CDSLFinancialLedgerQuery"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLFinancialLedgerPrintForm ), MenuText = "Financial Ledger",RoleID = "CDSLFinancialLedger"
                            },
                            new MenuItem
                            {
                                MenuText = "Vouchers",
                                SubMenu = new List<MenuItem>
                                {
                                    new MenuItem
                                    {
                                         // Six of the 25 voucher entries set BeforeLine: Prefix
                                         // Master, Voucher Import, Bank Reconciliation,
                                         // Sell/Purchase Voucher Entry, Debit/Credit Note Entry
                                         // and ACH Registration. Counting from the first entry and
                                         // from each flagged entry, the list falls into runs of 3,
                                         // 2, 3, 4, 4, 6 and 3 entries, which add up to 25. The
                                         // Bank Ledger entry's RoleID is CDSLBankLedgeReport, and
                                         // it must be copied as written.
                                         FormTemplate = typeof(CDSLVoucherEntryForm), MenuText = "Voucher Entry",RoleID = "CDSLVoucherEntry"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLVoucherReleaseForm), MenuText = "Voucher Release",RoleID = "CDSLVoucherRelease"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLVoucherReverseForm), MenuText = "Voucher Reverse",RoleID = "CDSLVoucherReverse"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(PrefixMasterForm), MenuText = "Prefix Master",BeforeLine= true,RoleID = "CDSLPrefixMaster"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(NarrationMasterForm), MenuText = "Narration Master",RoleID = "CDSLNarrationMaster"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLVoucherImportForm), MenuText = "Voucher Import",BeforeLine = true,RoleID = "CDSLVoucherImport"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(BankLedgerImportForm), MenuText = "Bank Ledger Import",RoleID = "CDSLBankLedgerImport"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLBankLedgerForm), MenuText = "Bank Ledger",RoleID = "CDSLBankLedgeReport"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLBankReconciliationForm),BeforeLine = true, MenuText = "Bank Reconciliation",RoleID = "CDSLBankReconciliation"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLBankReconsiliationStatement), MenuText = "Bank Reconciliation Statement",RoleID = "CDSLBankReconciliationStatement"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLBankReconciliationSummaryForm), MenuText = "Bank Reconciliation Summary",RoleID = "CDSLBankReconciliationSummary"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLVoucherQueryForm), MenuText = "Voucher Query",RoleID = "CDSLVoucherQueryView"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLSellPurchaseVoucherEntryForm), MenuText = "Sell/Purchase Voucher Entry",BeforeLine = true,RoleID = "CDSLSellPurchaseVoucherEntry"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLSellPurchaseVoucherReleaseForm), MenuText = "Sell/Purchase Voucher Release",RoleID = "CDSLSellPurchaseVoucherRelease"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(SPVoucherImportForm), MenuText = "Sell/Purchase Voucher Import",RoleID = "CDSLSellPurchaseVoucherImport"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof( SellPurchaseVoucherEmailForm ), MenuText = "Sell Voucher Email", RoleID = "CDSLSellVoucherEmail"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLDCNoteEntryForm), MenuText = "Debit/Credit Note Entry",BeforeLine=true,RoleID = "CDSLDebitCreditNoteEntryView"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLDCNoteReleaseForm), MenuText = "Debit/Credit Note Release",RoleID = "CDSLDebitCreditNoteRelease"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(DCNoteImportForm), MenuText = "Debit/Credit Note Import",RoleID = "CDSLDebitCreditNoteImport"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(BankBookForm), MenuText = "Bank Book",RoleID = "CDSLBankBookView"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CashBookForm), MenuText = "Cash Book",RoleID = "CDSLCashBookView"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLCHQDepositSlipForm), MenuText = "Cheque Deposit Slip",RoleID = "CDSLChequeDepositSlip"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLECSRegistrationForm),BeforeLine=true, MenuText = "ACH Registration",RoleID = "CDSLACHRegistration"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLACHTransactionForm), MenuText = "ACH Debit Upload",RoleID = "CDSLACHUpload"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof(CDSLACHStatusReportForm), MenuText = "ACH Status",RoleID = "CDSLACHStatus"
                                    }
                                }
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLDebtorsCreditorsListForm ), MenuText = "Debitor Creditor List",RoleID = "CDSLDebitorCreditorList"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLTrialBalanceForm ), MenuText = "Trial Balance", RoleID = "CDSLTrialBalance"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLPLStatementForm ), MenuText = "Profit & Loss Statement",RoleID = "CDSLProfitLossStatement"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLBalanceSheetForm ), MenuText = "Balance Sheet",RoleID = "CDSLBalanceSheet"
                            },
                            new MenuItem
                            {
                                MenuText = "Taxation",
                                SubMenu = new List<MenuItem>
                                {
                                    new MenuItem
                                    {
                                        // Taxation holds six leaves: three GST report forms,
                                        // E-Invoice view or export, GST IRN import and the TDS
                                        // report. The label GST Filling and its RoleID
                                        // CDSLGSTFilling are spelled identically. The E-Invoice,
                                        // IRN and TDS entries use types without the CDSL prefix,
                                        // while all six RoleIDs keep it.
                                        FormTemplate = typeof( CDSLGSTReportForm ), MenuText = "GST Report", RoleID = "CDSLGSTReport"
                                    },
                                    new MenuItem
                                    {
                                        FormTemplate = typeof( CDSLGSTRegisterReportForm ), MenuText = "GST Register", RoleID = "CDSLGSTRegister"
                                    },
                                    new MenuItem
                                    {
                                        FormTemplate = typeof( CDSLGSTFilingForm ), MenuText = "GST Filling",RoleID = "CDSLGSTFilling"
                                    },
                                    new MenuItem
                                    {
                                        FormTemplate = typeof( EInvoiceDetailForm ), MenuText = "E-Invoice View/Export", RoleID = "CDSLEInvoiceViewExport"
                                    },
                                    new MenuItem
                                    {
                                        FormTemplate = typeof( GSTIRNImportForm ), MenuText = "GST IRN Import", RoleID = "CDSLGSTIRNImport"
                                    },
                                    new MenuItem
                                    {
                                        FormTemplate = typeof( DPTDSTaxationReportForm ), MenuText = "TDS Report", RoleID = "CDSLTDSReport"
                                    }
                                }
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLAgeingReportForm ), MenuText = "Ageing Report", RoleID = "CDSLAgeingReport"
                            },
                            new MenuItem
                            {
                                FormTemplate = typeof( CDSLClntHoldingFinSummaryForm ), MenuText = "Client Holding/Financial Summary",RoleID = "CDSLClientHoldingFinancialSummary"
                            },
                            new MenuItem
                            {
                                MenuText = "Interest",
                                SubMenu = new List<MenuItem>
                                {
                                    new MenuItem
                                    {
                                        // Interest has four leaves, and only Interest Charges
                                        // Entry/Edit sets BeforeLine. Being the last child of
                                        // Financial, this subgroup makes Financial end in a group.
                                        // Several RoleIDs here carry extra suffixes such as View
                                        // or Process that the labels lack, for example
                                        // CDSLInterestCalculationProcess for Interest Calculation.
                                        FormTemplate = typeof( CDSLInterestCycleForm ), MenuText = "Cycle Creation",  RoleID = "CDSLInterestCycleCreationEdit"
                                    },
                                    new MenuItem
                                    {
                                        FormTemplate = typeof( CDSLInterestSlabDetailForm ), MenuText = "Interest Charges Entry/Edit",BeforeLine = true,RoleID = "CDSLInterestChargesEntryEditView"
                                    },
                                    new MenuItem
                                    {
                                        FormTemplate = typeof( CDSLInterestMappingForm ), MenuText = "Interest Slab Mapping",RoleID = "CDSLInterestSlabMappingView"
                                    },
                                    new MenuItem
                                    {
                                         FormTemplate = typeof( CDSLInterestCalculationForm ), MenuText = "Interest Calculation",RoleID = "CDSLInterestCalculationProcess"
                                    }
                                }
                            }
                        }
            });

            // Reports
            menu["CDSL"].Add(new MenuItem
            {
                MenuText = "Report",
                SubMenu = new List<MenuItem>
                {
                     new MenuItem
                     {
                        // Report is a flat group of 15 leaves. Client Holding Statement and Client
                        // Holding use different form types but share the RoleID
                        // CDSLClientHoldingStatement. Holding,Trxn Cum Financial Statement sets no
                        // RoleID, so it keeps MenuItem's default value. The PMLA Alert entry
                        // carries CDSLPMSAlert, so RoleIDs here cannot be rebuilt from the labels.
                        FormTemplate = typeof( CDSLTransactionStatementForm ), MenuText = "Client Transaction Statement", RoleID = "CDSLClientTransactionStatement"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLHoldingStatementForm ), MenuText = "Client Holding Statement", RoleID = "CDSLClientHoldingStatement"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLPoolHoldingStatementForm ), MenuText = "Pool Holding Statement", RoleID = "CDSLPoolHoldingStatement"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLHoldingClientForm ), MenuText = "Client Holding", RoleID = "CDSLClientHoldingStatement"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLHoldingFinancialForm ), MenuText = "Holding Cum Financial Statement", RoleID = "CDSLHoldingCumFinancialStatement"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLHoldingStatementNewForm ), MenuText = "Client Holding BO Format", RoleID = "CDSLClientHoldingBOFormat"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLHoldTrxnFinancialStatementForm ), MenuText = "Holding,Trxn Cum Financial Statement"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLPMLAAlertForm ), MenuText = "PMLA Alert", RoleID = "CDSLPMSAlert"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( DPInternalAuditReportForm ), MenuText = "DP Internal Audit Report", RoleID = "CDSLDPInternalAuditReport"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLWeeklyHoldingImportViewForm ), MenuText = "Weekly Holding Reconciliation", RoleID = "CDSLWeeklyHoldingReconciliation"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLModificationLetterForm ), MenuText = "Account Modification Letter", RoleID = "CDSLModificationLetterView"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLMinorToMejorLetterForm ), MenuText = "Minor To Major Letter", RoleID = "CDSLMinorToMejorLetter"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLCustTrxnReportForm ), MenuText = "Customized Transaction Report", RoleID = "CDSLCustomizedTransactionReport"
                     },
                     new MenuItem
                     {
                        FormTemplate = typeof( CDSLAccountClosureLetterForm ), MenuText = "Account Closure Letter", RoleID = "CDSLAccountClosureLetter"
                     },
                     new MenuItem
                     {
                         FormTemplate = typeof( CDSLDPToCAPBalTrfReportForm ), MenuText = "DP To CAP Balance Trf. Report", RoleID = "CDSLDPToCAPBalanceTransferReport"
                     }
                }
            });

            // Utilities

            menu["CDSL"].Add(new MenuItem
            {
                MenuText = "Utilities",
                SubMenu = new List<MenuItem>
                {
                        new MenuItem
                        {
                            // Utilities has 22 children. Email And File Services (4 leaves) comes
                            // first, and File Import (3 leaves) sits after the UN List entry, with
                            // four more leaves following it. SMS Export is the only entry flagged
                            // with BeforeLine. API Upload Log sets no RoleID; the trailing comma
                            // after its MenuText is allowed in a C# object initializer.
                            MenuText="Email And File Services",
                            SubMenu = new List<MenuItem>
                            {
                                new MenuItem
                                {
                                    // These four leaves, File Request, Digital Signature, User
                                    // Defined Email Request and Email Viewer, carry no BeforeLine
                                    // flag. Each has its own CDSL-prefixed RoleID, and all of
                                    // their form types lack that prefix.
                                    FormTemplate = typeof( FileRequestForm ), MenuText = "File Request", RoleID = "CDSLFileRequest"
                                },
                                new MenuItem
                                {
                                    FormTemplate = typeof( DigitalSignatureApplyForm ), MenuText = "Digital Signature", RoleID = "CDSLDigitalSignature"
                                },
                                new MenuItem
                                {
                                    FormTemplate = typeof( UserDefinedEmailRequestForm ), MenuText = "User Defined Email Request", RoleID = "CDSLUserDefinedEmailRequest"
                                },
                                new MenuItem
                                {
                                    FormTemplate = typeof( EmailViewForm ), MenuText = "Email Viewer", RoleID = "CDSLEmailViewer"
                                }
                            }
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDSLVerificationForm ), MenuText = "Client Verification", RoleID = "CDSLClientVerification"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDSLClientBatchUpdateForm ), MenuText = "Client Batch Update", RoleID = "CDSLClientBatchUpdate"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDMasterExportForm ), MenuText = "Master Export", RoleID = "CDSLMasterExport"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDSLClientDetailBatchExportForm ), MenuText = "Client Master Export", RoleID = "CDSLClientMasterExport"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDSLBatchDataForm ), MenuText = "Batch Data Insert/Update", RoleID = "CDSLBatchDataInsertUpdate"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( DPDetailForm ), MenuText = "DP To Capital Balance Transfer", RoleID = "CDSLDPToCapitalBalanceTransfer"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDSLDISRegisterDetailDeleteionForm ), MenuText = "DIS Detail / DIS Register Deletion", RoleID = "CDSLDISDetailDISRegisterDeletion"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDSLGSTInvoiceGenerateForm ), MenuText = "GST Invoice Generate", RoleID = "CDSLGSTInvoiceGenerate"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDSLCustomEmailRequestForm ), MenuText = "Custom Email Request", RoleID = "CDSLCustomEmailRequest"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDSLWelcomeLetterForm ), MenuText = "Welcome Letter", RoleID = "CDSLWelcomeLetter"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( SMSExportForm ), MenuText = "SMS Export",BeforeLine = true, RoleID = "CDSLSMSExportProcess"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( SMSRequestLogForm ), MenuText = "SMS Log", RoleID = "CDSLSMSLog"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( GetAuditLogForm ), MenuText = "Audit Log", RoleID = "CDSLAuditLogView"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDSLClientDuplicateDetailForm ), MenuText = "Client Duplicate Detail", RoleID = "CDSLClientDuplicateDetail"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( DPPaymentEmailLinkForm ), MenuText = "Generate/View Payment Request Link", RoleID = "CDSLGenerateViewPaymentRequestLink"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( UNListMasterForm ), MenuText = "UN List Of Restricted Individual & Entities", RoleID = "CDSLUNListRestrictedIndividualEntities"
                        },

                        new MenuItem
                        {
                            MenuText="File Import",
                            SubMenu = new List<MenuItem>
                            {
                                new MenuItem
                                {
                                    // Custom File Creation/Updation and Cap Trades Open Import
                                    // both carry the RoleID CDSLCustomFileCreationUpdation, while
                                    // their form types differ. After this subgroup come Opening
                                    // Balance Entry/Edit, Bulk Miscellaneous Modification, API
                                    // Upload Log and Holding Reconciliation, which close the
                                    // Utilities list.
                                    FormTemplate = typeof( ClientModificationImportForm ), MenuText = "Client Modification Import", RoleID = "CDSLClientModificationImport"
                                },
                                new MenuItem
                                {
                                    FormTemplate = typeof( CustomFileCreationAndUpdationForm ), MenuText = "Custom File Creation/Updation", RoleID = "CDSLCustomFileCreationUpdation"
                                },
                                new MenuItem
                                {
                                    FormTemplate = typeof( CapTradesOpenImportForm ), MenuText = "Cap Trades Open Import", RoleID = "CDSLCustomFileCreationUpdation"
                                }
                            }
                        },
                        new MenuItem
                        {
                                FormTemplate = typeof( CDSLOpeningBalanceEntryEditForm ), MenuText = "Opening Balance Entry/Edit", RoleID = "CDSLOpeningBalanceEntryEdit"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDSLBulkChangeForm ), MenuText = "Bulk Miscellaneous Modification", RoleID = "CDSLBulkMiscellaneousModification"
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( CDNDApiUploadLogForm ), MenuText = "API Upload Log",
                        },
                        new MenuItem
                        {
                            FormTemplate = typeof( HoldingReconciliationForm ), MenuText = "Holding Reconciliation",RoleID = "CDSLHoldingReconciliation"
                        },

                }
            });

            // Systems
            menu["CDSL"].Add(new MenuItem
            {
                MenuText = "System",
                SubMenu = new List<MenuItem>
                {
                    new MenuItem
                    {
                        // System is the last Add in SetCDSL, so it ends up tenth and last in the
                        // CDSL list. It has six leaves. Change password sets no RoleID, unlike the
                        // other five, so it keeps MenuItem's default value for that property.
                        FormTemplate = typeof( USERListForm ), MenuText = "User List", RoleID = "CDSLUserList"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( RoleGroupForm ), MenuText = "Role Group", RoleID = "CDSLRoleGroup"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CreateUserForm ), MenuText = "Create User", RoleID = "CDSLCreateUser"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( ChangePasswordForm ), MenuText = "Change password"
                    },

                    new MenuItem
                    {
                        FormTemplate = typeof( BulkUserCreateForm ), MenuText = "Bulk User Creation", RoleID = "CDSLBulkUserCreation"
                    },
                    new MenuItem
                    {
                        FormTemplate = typeof( CustUserMappingForm ), MenuText = "Custom User Mapping", RoleID = "CDSLCustomUserMapping"
                    }
                }
            });
        }
        #endregion
    }
}
