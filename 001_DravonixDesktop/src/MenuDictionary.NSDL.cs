/*
 * Builds the NSDL sub-application's menu tree by adding ten top-level groups to the collection
 * stored under the "NSDL" key of the shared menu field, which the other parts of the partial
 * MenuDictionary class also use. Each group is a MenuItem that fills MenuText and a SubMenu list.
 * Each leaf pairs its display text with a form class captured by typeof and, in most cases, a
 * RoleID string. The tree is built only from object and collection initializers, so the written
 * order is the order of every SubMenu list, and no form is created here. SetNSDL can only succeed
 * once menu["NSDL"] already yields a non-null collection.
 */
using System.Collections.Generic;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop
{
    /// <summary>
    /// This class stores the menu structure for each sub-application such that
    /// any change in menu structure can be made using this class without affecting other
    /// code structure
    /// </summary>
    public static partial class MenuDictionary
    {
        /// <summary>
        /// Adds the NSDL groups through ten separate Add calls on menu["NSDL"] rather than
        /// replacing that entry, so whatever the entry already held stays in front of these groups.
        /// Nothing here clears the entry or checks for groups already present, so every call builds
        /// a fresh set of MenuItem objects and adds all ten again. Being private and static, it can
        /// only be reached from code inside MenuDictionary. That code must have placed a non-null
        /// collection under "NSDL" first, or the first Add throws a NullReferenceException before
        /// any group is added.
        /// </summary>
        private static void SetNSDL()
        {
            // Masters has sixteen direct children: eleven forms, then the Firm, Business and
            // Template groups, then Closing Rate Detail and PMLA Rule Detail. Every group in this
            // method, top-level or nested, fills only MenuText and SubMenu and leaves FormTemplate
            // and RoleID at MenuItem's defaults. A group is therefore told apart from a leaf only
            // by which properties it sets. To move an item, move its whole initializer; its RoleID
            // and form type travel with it.
            menu["NSDL"].Add(new MenuItem()
            {
                MenuText = "Masters",
                SubMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        // Leaf pattern used throughout: FormTemplate receives a System.Type from
                        // typeof, so the form class is only named here and never constructed.
                        // Deleting or renaming that class stops this method from compiling. RoleID
                        // is a separate literal, not derived from MenuText or the type name, so
                        // editing the visible text leaves the role key unchanged. Client Master
                        // and Account Modification point at distinct types (the View and Mod
                        // forms), each with its own RoleID. ACA Master is the one child here whose
                        // type lives in Dravonix.Desktop.NSDL rather than Masters.
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLClientMasterDetailForm),
                        MenuText = "Account Opening",
                        RoleID = "NSDLAccountOpening"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLClientMasterDetailViewForm),
                        MenuText = "Client Master",
                        RoleID = "NSDLClientMaster"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLClientMasterDetailModForm),
                        MenuText = "Account Modification",
                        RoleID = "NSDLAccountModification"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLAccountClosureForm),
                        MenuText = "Client Account Closure",
                        RoleID = "NSDLClientAccountClosure"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLGeneralLedgerForm),
                        MenuText = "General Ledger",
                        RoleID = "NSDLGeneralLedger"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLDPMasterForm),
                        MenuText = "DP Master",
                        RoleID = "NSDLDPMaster"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLISINMasterForm),
                        MenuText = "ISIN Master",
                        RoleID = "NSDLISINMaster"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLSettlementMasterForm),
                        MenuText = "Settlement Master",
                        RoleID = "NSDLSettlementMaster"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLMKTTypeMasterForm),
                        MenuText = "Market Type Master",
                        RoleID = "NSDLMarketTypeMaster"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.NSDL.NSDLACAMasterForm),
                        MenuText = "ACA Master",
                        RoleID = "NSDLACAMaster"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLCAMasterForm),
                        MenuText = "CA Master",
                        RoleID = "NSDLCAMaster"
                    },
                    new MenuItem()
                    {
                        MenuText = "Firm",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // Firm is the first nested group under Masters and holds twelve
                                // leaves. Their form classes carry no NSDL prefix, while every
                                // RoleID still starts with NSDL, so in this group only the RoleID
                                // string carries the sub-application prefix. Several labels differ
                                // from their types: Email Setting maps to SMTPMasterForm, and
                                // Compliance Officer Master maps to ComplienceOfficerForm.
                                // Searching by MenuText will not find these classes. TDS Master
                                // and Remark Category Master use RoleIDs ending in View although
                                // their text does not, so each key has to be copied exactly as
                                // written.
                                FormTemplate = typeof(Dravonix.Desktop.Masters.FirmMasterForm),
                                MenuText = "Firm Master",
                                RoleID = "NSDLFirmMaster"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.SystemParametersForm),
                                MenuText = "System Parameters",
                                RoleID = "NSDLSystemParameters"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.FinancialGroupViewForm),
                                MenuText = "Financial Group View",
                                RoleID = "NSDLFinancialGroupView"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.IPVMasterForm),
                                MenuText = "IPV Master",
                                RoleID = "NSDLIPVMaster"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.ComplienceOfficerForm),
                                MenuText = "Compliance Officer Master",
                                RoleID = "NSDLComplianceOfficerMaster"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.GSTStateMasterForm),
                                MenuText = "GST State Master",
                                RoleID = "NSDLGSTStateMaster"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.SMTPMasterForm),
                                MenuText = "Email Setting",
                                RoleID = "NSDLEmailSetting"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.SMSAPIMasterForm),
                                MenuText = "SMS API Setting",
                                RoleID = "NSDLSMSAPISetting"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.KYCParametersForm),
                                MenuText = "KYC Parameters",
                                RoleID = "NSDLKYCParameters"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.FirmParametersForm),
                                MenuText = "Firm Parameters",
                                RoleID = "NSDLFirmParameters"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.TDSMasterForm),
                                MenuText = "TDS Master",
                                RoleID = "NSDLTDSMasterView"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.RemarkMasterForm),
                                MenuText = "Remark Category Master",
                                RoleID = "NSDLRemarkCategoryMasterView"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        MenuText = "Business",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // Business holds six leaves. Zone Master and Family Group Master
                                // take RoleIDs ending in View (NSDLZoneMasterView,
                                // NSDLFamilyGroupView), while Branch, RM and Region Master do not.
                                // No fixed rule turns a label into its RoleID. Region Branch
                                // Mapping is the only form in this group whose class name lacks
                                // the NSDL prefix. All six types sit in Dravonix.Desktop.Masters,
                                // so the full names here stay valid only while those classes keep
                                // that namespace.
                                FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLBranchMasterForm),
                                MenuText = "Branch Master",
                                RoleID = "NSDLBranchMaster"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLRmMasterForm),
                                MenuText = "RM Master",
                                RoleID = "NSDLRMMaster"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLZoneMasterDetailForm),
                                MenuText = "Zone Master",
                                RoleID = "NSDLZoneMasterView"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLRegionMasterDetailForm),
                                MenuText = "Region Master",
                                RoleID = "NSDLRegionMaster"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.RegionBranchMappingForm),
                                MenuText = "Region Branch Mapping",
                                RoleID = "NSDLRegionBranchMapping"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLFamilyGroupMasterDetailForm),
                                MenuText = "Family Group Master",
                                RoleID = "NSDLFamilyGroupView"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        MenuText = "Template",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // Template is the last nested group under Masters and holds four
                                // leaves, all from Dravonix.Desktop.Masters and none NSDL-prefixed
                                // in the class name. Ageing Template Setting and User Defined
                                // Email Template Setting use RoleIDs ending in View; Email
                                // Template Setting and SMS Template do not. Closing Rate Detail
                                // and PMLA Rule Detail follow this group as direct leaves of
                                // Masters, so nested groups do not always come last in a list.
                                FormTemplate = typeof(Dravonix.Desktop.Masters.AgeingTemplateForm),
                                MenuText = "Ageing Template Setting",
                                RoleID = "NSDLAgeingTemplateSettingView"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.EmailTemplateForm),
                                MenuText = "Email Template Setting",
                                RoleID = "NSDLEmailTemplateSetting"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.UserDefEmailTemplateForm),
                                MenuText = "User Defined Email Template Setting",
                                RoleID = "NSDLUserDefinedEmailTemplateSettingView"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.SMSTemplateForm),
                                MenuText = "SMS Template",
                                RoleID = "NSDLSMSTemplate"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLClosingDateMasterForm),
                        MenuText = "Closing Rate Detail",
                        RoleID = "NSDLClosingRateDetail"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLPMLARuleDetailForm),
                        MenuText = "PMLA Rule Detail",
                        RoleID = "NSDLPMLARuleDetail"
                    }
                }
            });

            // DIS Stock, the second top-level group, is a flat list of nine leaves with no nested
            // group. Most of its forms come from Dravonix.Desktop.DIS, but Batch Export and Book
            // Request point into Dravonix.Desktop.Masters. Placement in this menu is independent
            // of the namespace a form lives in. Moving a form class to another namespace means
            // updating its fully qualified name here, not its position.
            menu["NSDL"].Add(new MenuItem()
            {
                MenuText = "DIS Stock",
                SubMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        // Several labels here differ from their form types. Stock Entry opens
                        // NSDLDISForm, Issued Book Verification opens DPBookIssueVerificationForm
                        // (a DP prefix rather than NSDL), and Book Consumption Ledger opens
                        // NSDLBookIssueRegistrationForm. Finding the screen behind a menu entry
                        // therefore means reading the typeof on that entry, not guessing from its
                        // text. Each leaf in this group still supplies its own NSDL-prefixed
                        // RoleID.
                        FormTemplate = typeof(Dravonix.Desktop.DIS.NSDLDISForm),
                        MenuText = "Stock Entry",
                        RoleID = "NSDLStockEntry"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.DIS.NSDLBookIssueForm),
                        MenuText = "Book Issue",
                        RoleID = "NSDLBookIssue"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.DIS.DPBookIssueVerificationForm),
                        MenuText = "Issued Book Verification",
                        RoleID = "NSDLIssuedBookVerification"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.DIS.NSDLBookIssueRegistrationForm),
                        MenuText = "Book Consumption Ledger",
                        RoleID = "NSDLBookConsumptionLedger"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.DIS.NSDLBookLostStolenForm),
                        MenuText = "Book Lost/Stolen Entry",
                        RoleID = "NSDLBookLostStolenEntry"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLBatchExportForm),
                        MenuText = "Batch Export",
                        RoleID = "NSDLBatchExport"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLBookRequestForm),
                        MenuText = "Book Request",
                        RoleID = "NSDLBookRequest"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.DIS.NSDLBookIssuePrintingForm),
                        MenuText = "Issued Book Printing",
                        RoleID = "NSDLIssuedBookPrinting"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.DIS.NSDLBookDeleteForm),
                        MenuText = "Book Deletion",
                        RoleID = "NSDLBookDeletion"
                    }
                }
            });

            // DIS Punching has eleven direct children: three leaves, then the Instruction Entry,
            // POA Instruction Entry, Pledge And Hypothecation, Margin Pledge And Re-Pledge and
            // Demat groups. Bulk / Dual Verification follows, then the DIS Scan Management group,
            // and finally the Used/Unused DIS Book's Report leaf. Every nested group in this
            // method holds only leaves, so the tree goes at most three levels deep: top-level
            // group, nested group, leaf.
            menu["NSDL"].Add(new MenuItem()
            {
                MenuText = "DIS Punching",
                SubMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        // The three register leaves open forms from Dravonix.Desktop.DISPunching.
                        // The receive register and the receive-cum-bill register are separate
                        // types with separate RoleIDs. The Bulk / Dual Verification leaf further
                        // down points into Masters at NSDLDISVarification, a type without a Form
                        // suffix. typeof accepts any type name, so that suffix is a naming habit,
                        // not something this code relies on.
                        FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLDISRegisterForm),
                        MenuText = "DIS Receive Register",
                        RoleID = "NSDLDISReceiveRegister"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLDISCumBillRegisterForm),
                        MenuText = "DIS Receive Cum Billl Register",
                        RoleID = "NSDLDISReceiveCumBilllRegister"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLDISRegisterStatusForm),
                        MenuText = "DIS Register Status",
                        RoleID = "NSDLDISRegisterStatus"
                    },
                    new MenuItem()
                    {
                        MenuText = "Instruction Entry",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // Instruction Entry holds seven leaves. Six use RoleIDs ending in
                                // EntryEdit, while the beneficiary entry ends in EntryView. The
                                // labels Payin and Inter Depository appear again in the POA group
                                // that follows. MenuText is therefore not unique within the NSDL
                                // tree; those entries differ only by their parent group, their
                                // form type and their RoleID.
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLOffMarketForm),
                                MenuText = "Off Market",
                                RoleID = "NSDLOffMarketEntryEdit"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLPayInForm),
                                MenuText = "Payin",
                                RoleID = "NSDLPayinEntryEdit"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLPayOutForm),
                                MenuText = "Payout",
                                RoleID = "NSDLPayoutEntryEdit"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLInterDPForm),
                                MenuText = "Inter Depository",
                                RoleID = "NSDLInterDepositoryEntryEdit"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLInterSettTrfForm),
                                MenuText = "Inter Settlement",
                                RoleID = "NSDLInterSettlementEntryEdit"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLCMPoolToPoolForm),
                                MenuText = "CM Pool To Pool",
                                RoleID = "NSDLCMPoolToPoolEntryEdit"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLOFFMKTBenificeryAddForm),
                                MenuText = "Off Market Benificery Entry/View",
                                RoleID = "NSDLOffMarketBenificeryEntryView"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        MenuText = "POA Instruction Entry",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // The POA group reuses the labels Payin and Inter Depository but
                                // points at different types and keys. For example, Payin here is
                                // NSDLPOAPayInForm with NSDLPOAPayinEntryEdit, against
                                // NSDLPayInForm with NSDLPayinEntryEdit in Instruction Entry.
                                // Copying an entry between the two groups needs both the type and
                                // the RoleID changed, or the duplicated label would open the other
                                // group's form under the other group's role key.
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLPOAPayInForm),
                                MenuText = "Payin",
                                RoleID = "NSDLPOAPayinEntryEdit"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLPOAInterDPForm),
                                MenuText = "Inter Depository",
                                RoleID = "NSDLPOAInterDepositoryEntryEdit"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        MenuText = "Pledge And Hypothecation",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // Pledge And Hypothecation holds two leaves. The RoleID
                                // NSDLPledgeEntryEdit and the type NSDLPledgEntryForm are spelled
                                // differently and must each stay exactly as written, because the
                                // string is matched as-is and the type must exist under that name.
                                // Closure Entry's RoleID, NSDLClosureEntry, has no Edit suffix,
                                // unlike most entry-type keys in the Instruction Entry group.
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLPledgEntryForm),
                                MenuText = "Pledge Entry",
                                RoleID = "NSDLPledgeEntryEdit"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLClosureEntryForm),
                                MenuText = "Closure Entry",
                                RoleID = "NSDLClosureEntry"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        MenuText = "Margin Pledge And Re-Pledge",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // This group holds a single leaf. The Margin Pledge Entry item
                                // therefore sits one level below DIS Punching, under its own
                                // heading, rather than being a direct child. Lifting it out would
                                // change its parent, not its form type or RoleID. New
                                // margin-pledge entries can be appended to this SubMenu list
                                // beside it.
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLMPledgEntryForm),
                                MenuText = "Margin Pledge Entry",
                                RoleID = "NSDLMarginPledgeEntryEdit"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        MenuText = "Demat",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // Demat holds three leaves. The middle one, Demat Request, comes
                                // from Dravonix.Desktop.Reports rather than DISPunching, and it is
                                // the only item in this group that sets BeforeLine to true. Demat
                                // Entry and Remat Entry leave BeforeLine at MenuItem's default.
                                // Inserting a new item between Demat Entry and Demat Request
                                // places it ahead of the flagged entry.
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLDematForm),
                                MenuText = "Demat Entry",
                                RoleID = "NSDLDematEntry"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLDematRequestForm),
                                MenuText = "Demat Request",
                                BeforeLine = true,
                                RoleID = "NSDLDematRequest"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLRematForm),
                                MenuText = "Remat Entry",
                                RoleID = "NSDLRematEntry"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLDISVarification),
                        MenuText = "Bulk / Dual Verification",
                        RoleID = "NSDLBulkDualVerification"
                    },
                    new MenuItem()
                    {
                        MenuText = "DIS Scan Management",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // DIS Scan Management holds four leaves, all from DISPunching,
                                // each with a RoleID starting NSDLDISImage. After this group,
                                // Used/Unused DIS Book's Report closes DIS Punching as a direct
                                // leaf. A new scan-related screen belongs in this SubMenu, while a
                                // new top-level DIS Punching item goes in the outer list.
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLDISRegisterImageForm),
                                MenuText = "DIS Image Scan",
                                RoleID = "NSDLDISImageScan"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLDISReScanImageForm),
                                MenuText = "DIS Image Re-Scan",
                                RoleID = "NSDLDISImageReScan"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLDISScanReportForm),
                                MenuText = "DIS Image Scan Report",
                                RoleID = "NSDLDISImageScanReport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLDISScanAuditForm),
                                MenuText = "DIS Image Scan Audit",
                                RoleID = "NSDLDISImageScanAudit"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLUsedDISForm),
                        MenuText = "Used/Unused DIS Book's Report",
                        RoleID = "NSDLUsedUnusedDISBooksReport"
                    }
                }
            });

            // Billing has eleven direct children: ten leaves followed by the Introducer Commission
            // group. Its forms come from several namespaces (Masters, Process, Financial, Reports
            // and Reports.NSDL), so each typeof carries the full namespace of its class. Manual
            // Billing is the only item in this group that sets BeforeLine to true.
            menu["NSDL"].Add(new MenuItem()
            {
                MenuText = "Billing",
                SubMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        // Billing Cycle Entry, AMC Calcualtion and Billing Calculation come first,
                        // with the cycle form in Masters and both calculation forms in Process.
                        // Cash Chq Receive Register opens the NSDL-prefixed
                        // NSDLCashChqReceiveRegisterForm. Cash Chq Receive Report opens
                        // CashChqReceiveReportForm, without the prefix, although both live in
                        // Masters. Bill Summary sits in Reports rather than Reports.NSDL, unlike
                        // Billing Report and Combined Statement.
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLBIllingCycleForm),
                        MenuText = "Billing Cycle Entry",
                        RoleID = "NSDLBillingCycleEntry"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Process.NSDLAMCForm),
                        MenuText = "AMC Calcualtion",
                        RoleID = "NSDLAMCCalcualtion"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Process.NSDLBillingForm),
                        MenuText = "Billing Calculation",
                        RoleID = "NSDLBillingCalculation"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLManualBillingForm),
                        MenuText = "Manual Billing",
                        BeforeLine = true,
                        RoleID = "NSDLManualBilling"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDL.NSDLBillDetailForm),
                        MenuText = "Billing Report",
                        RoleID = "NSDLBillingReport"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLCashChqReceiveRegisterForm),
                        MenuText = "Cash Chq Receive Register",
                        RoleID = "NSDLCashChqReceiveRegister"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDL.NSDLCombinedStatementForm),
                        MenuText = "Combined Statement",
                        RoleID = "NSDLCombinedStatement"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.CashChqReceiveReportForm),
                        MenuText = "Cash Chq Receive Report",
                        RoleID = "NSDLCashChqReceiveReport"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLBillSummaryForm),
                        MenuText = "Bill Summary",
                        RoleID = "NSDLBillSummary"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Process.NSDLAMCReportForm),
                        MenuText = "AMC Bill Report",
                        RoleID = "NSDLAMCBillReport"
                    },
                    new MenuItem()
                    {
                        MenuText = "Introducer Commission",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // Introducer Commission holds four leaves. The cycle, charges and
                                // slab-mapping forms are in Masters, and the calculation form is
                                // in Process. Each RoleID starts NSDLIntroducer, while the type
                                // names use the shorter Intro form (NSDLIntroCycleForm,
                                // NSDLIntroSlabDetailForm, NSDLIntroCommisionMappingForm,
                                // NSDLIntroCalcForm). Neither can be built from the other, so both
                                // must be copied as written.
                                FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLIntroCycleForm),
                                MenuText = "Introducer Commission Cycle Entry",
                                RoleID = "NSDLIntroducerCommissionCycleEntry"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLIntroSlabDetailForm),
                                MenuText = "Introducer Charges Entry/Edit",
                                RoleID = "NSDLIntroducerChargesEntryEdit"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLIntroCommisionMappingForm),
                                MenuText = "Introducer Charges Slab Mapping",
                                RoleID = "NSDLIntroducerChargesSlabMapping"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Process.NSDLIntroCalcForm),
                                MenuText = "Introducer Commission Calculation",
                                RoleID = "NSDLIntroducerCommissionCalculation"
                            }
                        }
                    }
                }
            });

            // Charges Master, the fifth top-level group, is a flat list of five leaves with no
            // nested group. All five forms come from Dravonix.Desktop.Masters. The label order
            // here is the order of this SubMenu list.
            menu["NSDL"].Add(new MenuItem()
            {
                MenuText = "Charges Master",
                SubMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        // Labels and types diverge in this group. Charges Slab Master opens
                        // NSDLChargesSlabMaster, which has no Form suffix. Charges Mapping opens
                        // NSDLExpenseMappingForm. Stamp Duty Charges Master opens
                        // NDStampDutyDetailForm, with an ND prefix as written. Each RoleID follows
                        // the label text instead, for example NSDLChargesMapping, so renaming a
                        // type never alters the key stored beside it.
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLExpenseMasterForm),
                        MenuText = "Expense Master",
                        RoleID = "NSDLExpenseMaster"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLChargesSlabMaster),
                        MenuText = "Charges Slab Master",
                        RoleID = "NSDLChargesSlabMaster"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLChargesSlabDetailForm),
                        MenuText = "Charges Entry/Edit",
                        RoleID = "NSDLChargesEntryEdit"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLExpenseMappingForm),
                        MenuText = "Charges Mapping",
                        RoleID = "NSDLChargesMapping"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NDStampDutyDetailForm),
                        MenuText = "Stamp Duty Charges Master",
                        RoleID = "NSDLStampDutyChargesMaster"
                    }
                }
            });

            // Daily Process is a flat list of seven leaves. Its forms are spread across Import
            // (Daily Import, Signature Import, UCC Linking Import and Bank IFSC/MICR Import),
            // Reports.NSDL (Daily Import Log) and Process (Virtual AMC and Miscellaneous Import /
            // Process). The namespace in each typeof has to match where its class actually lives.
            menu["NSDL"].Add(new MenuItem()
            {
                MenuText = "Daily Process",
                SubMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        // Most RoleIDs here mirror the label, but Bank IFSC/MICR Import uses
                        // NSDLBankIfscMicrMasterProcessDelete, a key unrelated to its text. Its
                        // type, BankMICRIFSCImportForm, also puts MICR before IFSC, reversing the
                        // label. Miscellaneous Import / Process opens
                        // DPMiscellaneousImportOrProcessForm, a DP-prefixed class in Process.
                        FormTemplate = typeof(Dravonix.Desktop.Import.NSDLDailyImportForm),
                        MenuText = "Daily Import",
                        RoleID = "NSDLDailyImport"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDL.NSDLImportLogForm),
                        MenuText = "Daily Import Log",
                        RoleID = "NSDLDailyImportLog"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Import.NSDLSignatureImportForm),
                        MenuText = "Signature Import",
                        RoleID = "NSDLSignatureImport"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Process.NSDLVirtualAMCBillingForm),
                        MenuText = "Virtual AMC",
                        RoleID = "NSDLVirtualAMC"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Import.NSDLUCCLinkingImportForm),
                        MenuText = "UCC Linking Import",
                        RoleID = "NSDLUCCLinkingImport"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Import.BankMICRIFSCImportForm),
                        MenuText = "Bank IFSC/MICR Import",
                        RoleID = "NSDLBankIfscMicrMasterProcessDelete"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Process.DPMiscellaneousImportOrProcessForm),
                        MenuText = "Miscellaneous Import / Process",
                        RoleID = "NSDLMiscellaneousImportProcess"
                    }
                }
            });

            // Financial has eleven direct children. The Vouchers group is third, the Taxation
            // group eighth and the Interest group last, with leaves between them. A new financial
            // report added as a direct leaf should go in the outer list, not inside one of the
            // three groups.
            menu["NSDL"].Add(new MenuItem()
            {
                MenuText = "Financial",
                SubMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        // Both ledger leaves open forms from Dravonix.Desktop.Reports.Financial, a
                        // deeper namespace than the other report forms here. Their fully qualified
                        // names must keep the Financial segment. Financial Ledger Query and
                        // Financial Ledger are separate types with separate RoleIDs.
                        FormTemplate = typeof(Dravonix.Desktop.Reports.Financial.NSDLFinancialLedgerQueryForm),
                        MenuText = "Financial Ledger Query",
                        RoleID = "NSDLFinancialLedgerQuery"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.Financial.NSDLFinancialLedgerPrintForm),
                        MenuText = "Financial Ledger",
                        RoleID = "NSDLFinancialLedger"
                    },
                    new MenuItem()
                    {
                        MenuText = "Vouchers",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // Vouchers holds twenty-five leaves, the largest SubMenu in this
                                // method. BeforeLine is set to true on six of them: Prefix Master,
                                // Voucher Import, Bank Reconciliation, Sell/Purchase Voucher
                                // Entry, Debit/Credit Note Entry and ACH Registration. A new item
                                // inserted directly before one of these lands ahead of the flagged
                                // entry. Some keys and types differ from their labels: Bank Ledger
                                // uses NSDLBankLedgerReport, ACH Debit Upload uses NSDLACHUpload,
                                // and ACH Registration opens NSDLECSRegistrationForm.
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLVoucherEntryForm),
                                MenuText = "Voucher Entry",
                                RoleID = "NSDLVoucherEntry"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLVoucherReleaseForm),
                                MenuText = "Voucher Release",
                                RoleID = "NSDLVoucherRelease"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLVoucherReverseForm),
                                MenuText = "Voucher Reverse",
                                RoleID = "NSDLVoucherReverse"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.PrefixMasterForm),
                                MenuText = "Prefix Master",
                                BeforeLine = true,
                                RoleID = "NSDLPrefixMaster"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NarrationMasterForm),
                                MenuText = "Narration Master",
                                RoleID = "NSDLNarrationMaster"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLVoucherImportForm),
                                MenuText = "Voucher Import",
                                BeforeLine = true,
                                RoleID = "NSDLVoucherImport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.BankLedgerImportForm),
                                MenuText = "Bank Ledger Import",
                                RoleID = "NSDLBankLedgerImport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLBankLedgerForm),
                                MenuText = "Bank Ledger",
                                RoleID = "NSDLBankLedgerReport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLBankReconciliationForm),
                                MenuText = "Bank Reconciliation",
                                BeforeLine = true,
                                RoleID = "NSDLBankReconciliation"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLBankReconsiliationStatement),
                                MenuText = "Bank Reconciliation Statement",
                                RoleID = "NSDLBankReconciliationStatement"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLBankReconciliationSummaryForm),
                                MenuText = "Bank Reconciliation Summary",
                                RoleID = "NSDLBankReconciliationSummary"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLVoucherQueryForm),
                                MenuText = "Voucher Query",
                                RoleID = "NSDLVoucherQuery"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLSellPurchaseVoucherEntryForm),
                                MenuText = "Sell/Purchase Voucher Entry",
                                BeforeLine = true,
                                RoleID = "NSDLSellPurchaseVoucherEntry"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLSellPurchaseVoucherReleaseForm),
                                MenuText = "Sell/Purchase Voucher Release",
                                RoleID = "NSDLSellPurchaseVoucherRelease"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.SPVoucherImportForm),
                                MenuText = "Sell/Purchase Voucher Import",
                                RoleID = "NSDLSellPurchaseVoucherImport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.SellPurchaseVoucherEmailForm),
                                MenuText = "Sell Voucher Email",
                                RoleID = "NSDLSellVoucherEmail"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLDCNoteEntryForm),
                                MenuText = "Debit/Credit Note Entry",
                                BeforeLine = true,
                                RoleID = "NSDLDebitCreditNoteEntryView"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLDCNoteReleaseForm),
                                MenuText = "Debit/Credit Note Release",
                                RoleID = "NSDLDebitCreditNoteRelease"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.DCNoteImportForm),
                                MenuText = "Debit/Credit Note Import",
                                RoleID = "NSDLDebitCreditNoteImport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Reports.BankBookForm),
                                MenuText = "Bank Book",
                                RoleID = "NSDLBankBookView"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Reports.CashBookForm),
                                MenuText = "Cash Book",
                                RoleID = "NSDLCashBookView"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLCHQDepositSlipForm),
                                MenuText = "Cheque Deposit Slip",
                                RoleID = "NSDLChequeDepositSlip"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLECSRegistrationForm),
                                MenuText = "ACH Registration",
                                BeforeLine = true,
                                RoleID = "NSDLACHRegistration"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLACHTransactionForm),
                                MenuText = "ACH Debit Upload",
                                RoleID = "NSDLACHUpload"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLACHStatusReportForm),
                                MenuText = "ACH Status",
                                RoleID = "NSDLACHStatus"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLDebtorsCreditorsListForm),
                        MenuText = "Debitor Creditor List",
                        RoleID = "NSDLDebitorCreditorList"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLTrialBalanceForm),
                        MenuText = "Trial Balance",
                        RoleID = "NSDLTrialBalance"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLPLStatementForm),
                        MenuText = "Profit & Loss Statement",
                        RoleID = "NSDLProfitLossStatement"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLBalanceSheetForm),
                        MenuText = "Balance Sheet",
                        RoleID = "NSDLBalanceSheet"
                    },
                    new MenuItem()
                    {
                        MenuText = "Taxation",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // Taxation holds six leaves whose forms span four namespaces:
                                // Reports for the GST and TDS reports, GST for filing, Masters for
                                // the e-invoice view and Import for the IRN import. TDS Report
                                // opens DPTDSTaxationReportForm, a DP-prefixed class. Each typeof
                                // therefore needs its own full namespace, and no single using
                                // would cover them all.
                                FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLGSTReportForm),
                                MenuText = "GST Report",
                                RoleID = "NSDLGSTReport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLGSTRegisterReportForm),
                                MenuText = "GST Register",
                                RoleID = "NSDLGSTRegister"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.GST.NSDLGSTFilingForm),
                                MenuText = "GST Filling",
                                RoleID = "NSDLGSTFilling"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.EInvoiceDetailForm),
                                MenuText = "E-Invoice View/Export",
                                RoleID = "NSDLEInvoiceViewExport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Import.GSTIRNImportForm),
                                MenuText = "GST IRN Import",
                                RoleID = "NSDLGSTIRNImport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Reports.DPTDSTaxationReportForm),
                                MenuText = "TDS Report",
                                RoleID = "NSDLTDSReport"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLAgeingReportForm),
                        MenuText = "Ageing Report",
                        RoleID = "NSDLAgeingReportView"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Process.NSDLClntHoldingFinSummaryForm),
                        MenuText = "Client Holding/Financial Summary",
                        RoleID = "NSDLClientHoldingFinancialSummary"
                    },
                    new MenuItem()
                    {
                        MenuText = "Interest",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // Interest holds four leaves. Interest Charges Entry/Edit, the
                                // second, is the only one that sets BeforeLine to true, so Cycle
                                // Creation stays ahead of it. The RoleIDs add suffixes the labels
                                // lack, such as NSDLInterestCycleCreationEdit and
                                // NSDLInterestCalculationProcess. The slab form is in Masters,
                                // while the cycle and calculation forms are in Financial.
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLInterestCycleForm),
                                MenuText = "Cycle Creation",
                                RoleID = "NSDLInterestCycleCreationEdit"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLInterestSlabDetailForm),
                                MenuText = "Interest Charges Entry/Edit",
                                BeforeLine = true,
                                RoleID = "NSDLInterestChargesEntryEditView"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLInterestMappingForm),
                                MenuText = "Interest Slab Mapping",
                                RoleID = "NSDLInterestSlabMappingView"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Financial.NSDLInterestCalculationForm),
                                MenuText = "Interest Calculation",
                                RoleID = "NSDLInterestCalculationProcess"
                            }
                        }
                    }
                }
            });

            // Report is a flat list of eleven leaves. The client and pool statements come first,
            // followed by PMLA Alert, the audit report, three letters and the balance-transfer
            // report. The order listed is the order of this SubMenu list.
            menu["NSDL"].Add(new MenuItem()
            {
                MenuText = "Report",
                SubMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        // The first five statement forms come from Reports.NSDL. PMLA Alert opens
                        // a form in Process. DP Internal Audit Report opens
                        // NSDLDPInternalAuditReportForm, which lives under Reports.CDSL despite
                        // its prefix. Minor To Major Letter uses the RoleID NSDLMinorToMejorLetter
                        // and the type NSDLMinorToMejorLetterForm, both matching each other rather
                        // than the label, so each must be copied exactly.
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDL.NSDLTransactionStatementForm),
                        MenuText = "Client Transaction Statement",
                        RoleID = "NSDLClientTransactionStatement"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDL.NSDLHoldingStatementForm),
                        MenuText = "Client Holding Statement",
                        RoleID = "NSDLClientHoldingStatement"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDL.NSDLPoolHoldingStatementForm),
                        MenuText = "Pool Holding Statement",
                        RoleID = "NSDLPoolHoldingStatement"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDL.NSDLHoldingFinancialForm),
                        MenuText = "Holding Cum Financial Statement",
                        RoleID = "NSDLHoldingCumFinancialStatement"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDL.NSDLHoldTrxnFinancialStatementForm),
                        MenuText = "Holding,Trxn Cum Financial Statement",
                        RoleID = "NSDLHoldingTrxnCumFinancialStatement"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Process.NSDLPMLAAlertForm),
                        MenuText = "PMLA Alert",
                        RoleID = "NSDLPMLAAlert"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.CDSL.NSDLDPInternalAuditReportForm),
                        MenuText = "DP Internal Audit Report",
                        RoleID = "NSDLDPInternalAuditReport"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLModificationLetterForm),
                        MenuText = "Account Modification Letter",
                        RoleID = "NSDLModificationLetterView"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLMinorToMejorLetterForm),
                        MenuText = "Minor To Major Letter",
                        RoleID = "NSDLMinorToMejorLetter"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLAccountClosureLetterForm),
                        MenuText = "Account Closure Letter",
                        RoleID = "NSDLAccountClosureLetter"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLDPToCAPBalTrfReportForm),
                        MenuText = "DP To CAP Balance Transfer Report",
                        RoleID = "NSDLDPToCAPBalanceTransferReport"
                    }
                }
            });

            // Utilities has twenty-two direct children, the most of any top-level group here.
            // Email And File Services comes first and File Import eighteenth; the rest are leaves.
            // The API Upload Log leaf sets no RoleID, so that property keeps MenuItem's default.
            // SMS Export is the one direct leaf here that sets BeforeLine to true.
            menu["NSDL"].Add(new MenuItem()
            {
                MenuText = "Utilities",
                SubMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        // This group is the first child of Utilities and holds four leaves. Three
                        // of them name their form by its short type name. Email Viewer and File
                        // Request sit inside this group, so adding a related screen means
                        // appending to this SubMenu rather than the outer Utilities list.
                        MenuText = "Email And File Services",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // FileRequestForm is written without a namespace, as are
                                // DigitalSignatureApplyForm and EmailViewForm here and
                                // NSDLCustomEmailRequestForm and SMSRequestLogForm later. C#
                                // resolves these short names from MenuDictionary outward through
                                // Dravonix.Desktop and Dravonix, then through the
                                // Dravonix.Models.Masters and System.Collections.Generic usings.
                                // Moving one of these classes to a namespace outside that path
                                // stops compilation here until a full name or a using is added.
                                FormTemplate = typeof(FileRequestForm),
                                MenuText = "File Request",
                                RoleID = "NSDLFileRequest"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(DigitalSignatureApplyForm),
                                MenuText = "Digital Signature",
                                RoleID = "NSDLDigitalSignature"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Utilities.UserDefinedEmailRequestForm),
                                MenuText = "User Defined Email Request",
                                RoleID = "NSDLUserDefinedEmailRequest"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(EmailViewForm),
                                MenuText = "Email Viewer",
                                RoleID = "NSDLEmailViewer"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLClientDetailVerificationForm),
                        MenuText = "Client Verification",
                        RoleID = "NSDLClientVerification"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLClientBatchUpdateForm),
                        MenuText = "Client Batch Update",
                        RoleID = "NSDLClientBatchUpdate"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Utilities.NDMasterExportForm),
                        MenuText = "Master Export",
                        RoleID = "NSDLMasterExport"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLClientDetailBatchExportForm),
                        MenuText = "Client Master Export",
                        RoleID = "NSDLClientMasterExport"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLBatchDataForm),
                        MenuText = "Batch Data Insert/Update",
                        RoleID = "NSDLBatchDataInsertUpdate"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Utilities.DPDetailForm),
                        MenuText = "DP To Capital Balance Transfer",
                        RoleID = "NSDLDPToCapitalBalanceTransfer"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.DISPunching.NSDLDISRegisterDetailDeleteionForm),
                        MenuText = "DIS Detail / DIS Register Deletion",
                        RoleID = "NSDLDISDetailDISRegisterDeletion"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Utilities.NSDLGSTInvoiceGenerateForm),
                        MenuText = "GST Invoice Generate",
                        RoleID = "NSDLGSTInvoiceGenerateProcess"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(NSDLCustomEmailRequestForm),
                        MenuText = "Custom Email Request",
                        RoleID = "NSDLCustomEmailRequest"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.NSDLWelcomeLetterForm),
                        MenuText = "Welcome Letter",
                        RoleID = "NSDLWelcomeLetter"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Utilities.SMSExportForm),
                        MenuText = "SMS Export",
                        BeforeLine = true,
                        RoleID = "NSDLSMSExportProcess"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(SMSRequestLogForm),
                        MenuText = "SMS Log",
                        RoleID = "NSDLSMSLog"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Utilities.GetAuditLogForm),
                        MenuText = "Audit Log",
                        RoleID = "NSDLAuditLogView"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLClientDuplicateDetailForm),
                        MenuText = "Client Duplicate Detail",
                        RoleID = "NSDLClientDuplicateDetail"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Reports.DPPaymentEmailLinkForm),
                        MenuText = "Generate/View Payment Request Link",
                        RoleID = "NSDLGenerateViewPaymentRequestLink"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.UNListMasterForm),
                        MenuText = "UN List Of Restricted Individual & Entities",
                        RoleID = "NSDLUNListRestrictedIndividualEntities"
                    },
                    new MenuItem()
                    {
                        MenuText = "File Import",
                        SubMenu = new List<MenuItem>()
                        {
                            new MenuItem()
                            {
                                // File Import holds three leaves, all from
                                // Dravonix.Desktop.Import. The group sits between the UN List leaf
                                // and Opening Balance Entry/Edit, so it is not at the end of
                                // Utilities. Custom File Creation/Updation opens
                                // CustomFileCreationAndUpdationForm, a class without the NSDL
                                // prefix, paired with the NSDL-prefixed RoleID
                                // NSDLCustomFileCreationUpdation.
                                FormTemplate = typeof(Dravonix.Desktop.Import.ClientModificationImportForm),
                                MenuText = "Client Modification Import",
                                RoleID = "NSDLClientModificationImport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Import.NSDLClientModifyAuditImportForm),
                                MenuText = "Client Modify Audit Import",
                                RoleID = "NSDLClientModifyAuditImport"
                            },
                            new MenuItem()
                            {
                                FormTemplate = typeof(Dravonix.Desktop.Import.CustomFileCreationAndUpdationForm),
                                MenuText = "Custom File Creation/Updation",
                                RoleID = "NSDLCustomFileCreationUpdation"
                            }
                        }
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.NSDLOpeningBalanceEntryEditForm),
                        MenuText = "Opening Balance Entry/Edit",
                        RoleID = "NSDLOpeningBalanceEntryEdit"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Utilities.NSDLBulkChangeForm),
                        MenuText = "Bulk Miscellaneous Modification",
                        RoleID = "NSDLBulkMiscellaneousModification"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.CDNDApiUploadLogForm),
                        MenuText = "API Upload Log"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Process.HoldingReconciliationForm),
                        MenuText = "Holding Reconciliation",
                        RoleID = "NSDLHoldingReconciliation"
                    }
                }
            });

            // System, the last of the ten top-level groups, is a flat list of six leaves. Change
            // password sets no RoleID, so that property keeps MenuItem's default. Each of the
            // other five sets its own NSDL-prefixed key. Any new top-level group added after this
            // Add call follows System.
            menu["NSDL"].Add(new MenuItem()
            {
                MenuText = "System",
                SubMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        // User List, Role Group, Create User, Change password and Bulk User
                        // Creation open forms from the namespace spelled
                        // Dravonix.Desktop.Secutity, which must be written exactly so for typeof
                        // to resolve. Custom User Mapping is the exception and opens
                        // CustUserMappingForm from Masters. Bulk User Creation opens
                        // BulkUserCreateForm, another case where the type and label differ.
                        FormTemplate = typeof(Dravonix.Desktop.Secutity.USERListForm),
                        MenuText = "User List",
                        RoleID = "NSDLUserList"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Secutity.RoleGroupForm),
                        MenuText = "Role Group",
                        RoleID = "NSDLRoleGroup"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Secutity.CreateUserForm),
                        MenuText = "Create User",
                        RoleID = "NSDLCreateUser"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Secutity.ChangePasswordForm),
                        MenuText = "Change password"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Secutity.BulkUserCreateForm),
                        MenuText = "Bulk User Creation",
                        RoleID = "NSDLBulkUserCreation"
                    },
                    new MenuItem()
                    {
                        FormTemplate = typeof(Dravonix.Desktop.Masters.CustUserMappingForm),
                        MenuText = "Custom User Mapping",
                        RoleID = "NSDLCustomUserMapping"
                    }
                }
            });
        }
    }
}
