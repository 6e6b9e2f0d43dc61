/*
 * Declares a struct laid out like the Win32 input-information structure, along with enums that
 * list lookup categories for different areas of the app. Each enum numbers its members from zero
 * in the order they are declared.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using SortOrder = System.Windows.Forms.SortOrder;
using Dravonix.Models;

namespace Dravonix.Desktop
{
    /// <summary>
    /// Field order and types follow the Win32 LASTINPUTINFO layout. GetLastInputInfo requires
    /// cbSize to be set to the struct's size before the call.
    /// </summary>
    public struct LASTINPUTINFO
    {
        /// <summary>The size of the structure</summary>
        public uint cbSize;
        /// <summary>The tick count when the last input event was received.</summary>
        public uint dwTime;
    }

    public enum ControlUsed
    {
        UCC, KYC, GeneralLedger, Branch
    }

    public enum HelpTypeEnum
    {
        /// <summary>
        /// Members get consecutive values starting at 0, so inserting or reordering members changes
        /// the numbers of the members after them.
        /// </summary>
        Client, Branch, SubBranch, RM, SCRIP, Settlement, FamilyGroup, Region, Dealer, BrokerageSlab, AdvanceBrokSlab
        , ExpenseSlab, ExpenseCode, Symbol, ContractMaster, State, Country, ISIN, Kyc, Depository, FinancialGroup, BankMaster, BankIFSC, InterestCycle
        , MTInterestCycle, ClientUCCModification, BuyBackMaster, MSMSlab, IPO, BrokerageTypeSlab, ScSLABMaster, ScSLABDetail, RefSlabMaster, RefSlabDetail,
        APMaster, BG, CustomCharges, ProductID, ProductScripCodeHelp, ALShortSlab, TokenNo, Zone, ADVInterestCycle, Introducer, ALInterestCycle, TMChargeCycle, Rights, TMInterestSlab
    };

    public enum NSDLHelpTypeEnum
    {
        Client, ClientAO, Branch, SubBranch, RM, ISIN, Settlement, FamilyGroup, Region,
        /// <summary>
        /// The member names overlap with CDSLHelpTypeEnum, but some positions differ, so the two
        /// enums must not be converted into each other by their numeric values.
        /// </summary>
        BrokerageSlab, State, Country, FinancialGroup, BankMaster, BankIFSC, ExpenseCode, ExpenseSlab, NSDLDP, NSDLACA, NSDLCA, NSDLCCCalander, NSDLHolding, NSDLTransaction, NSDLSettlement, NSDLCDSL, BillCycle,IntroBillCycle,InterestCycle, Zone
    };

    public enum CDSLHelpTypeEnum
    {
        Client, ClientAO, Branch, SubBranch, RM, ISIN, Settlement, FamilyGroup, Region,
        BrokerageSlab, State, Country, FinancialGroup, BankMaster, ExpenseCode, ExpenseSlab, CDSLDP, CDSLBank, CDSLISIN, CDSLRTA, CDSLExchange, CDSLSettlement, BankIFSC, BillCycle, IntroBillCycle,InterestCycle, Zone
    };

  
}
