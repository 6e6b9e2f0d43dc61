/*
 * Holds the request and row types for ageing and GST register reporting. GSTRegisterRequest and
 * AgeingReportRequest extend OrionRequest with dates and string-valued options. GSTRegisterReport
 * pairs register rows with firm master rows. GSTRegisterData is a wide flat row with both
 * tax-breakdown fields and per-charge amount fields. No member computes, sums or checks these
 * values; they arrive and leave exactly as assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dravonix.Models.Reports.Financial
{
    public class AgeingReportRequest : OrionRequest
    {
        /// <summary>
        /// Only AsOnDate is a date; Days, MTF and the flags are strings, so any numeric or yes/no
        /// meaning must be parsed by the code that reads the request.
        /// </summary>
        public DateTime? AsOnDate { get; set; }
        public string MTF { get; set; }
        public string TemplateID { get; set; }
        public string Days { get; set; }
        public string ReportType { get; set; }
        public string AccountType { get; set; }
        public string IncludeCashMargin { get; set; }
    }
    
    public class GSTRegisterData
    {
        public string FirmID { get; set; }
            public string AccountID { get; set; }
            public string AccountName { get; set; }
            public string ExpenseName { get; set; }
            public string Exchange { get; set; }
            public string Segment { get; set; }
            public DateTime? GSTDate { get; set; }
            public string BranchState { get; set; }
            public string ClientState { get; set; }
            public string GSTRegistrationNo { get; set; }
            public string ClientGSTRegistrationNo { get; set; }
            public string InvoiceNo { get; set; }
            public string BillNo { get; set; }
            public string VoucherType { get; set; }
            /// <summary>
            /// TotalGST is a separate stored field. Nothing here makes it equal the sum of CGST,
            /// SGST, IGST and UGST, so a producer that fills only the parts leaves it null.
            /// </summary>
            public double? TaxableAmount { get; set; }
            public double? CGST { get; set; }
            public double? SGST { get; set; }
            public double? IGST { get; set; }
            public double? UGST { get; set; }
            public double? TotalGST { get; set; }
            public string BrState { get; set; }
            public string BrStateName { get; set; }
            public string GSTCode { get; set; }
            public string StateName { get; set; }
            public string Name { get; set; }
            
            /// <summary>
            /// After FromDate and Invoice, the row holds per-charge columns. Most charges, such as
            /// Brokerage, TrxCharge, ClgCharge, ExchCharge, DematCharge, Penalty and RMSFee, are
            /// followed by four tax fields with IGST, CGST, SGST and UGST suffixes. The DPC and
            /// SEBI groups each differ in one name (DPCAGST, AEBIUGST), so code that maps columns
            /// by pattern has to list those names explicitly.
            /// </summary>
            public DateTime? FromDate { get; set; }
            public string Invoice { get; set; }
            public double? Brokerage { get; set; }
            public double? BrokIGST { get; set; }
            public double? BrokCGST { get; set; }
            public double? BrokSGST { get; set; }
            public double? BrokUGST { get; set; }
            public double? TrxCharge { get; set; }
            public double? TrxIGST { get; set; }
            public double? TRXCGST { get; set; }
            public double? TRXSGST { get; set; }
            public double? TRXUGST { get; set; }
            public double? ClgCharge { get; set; }
            public double? ClgIGST { get; set; }
            public double? ClgCGST { get; set; }
            public double? ClgSGST { get; set; }
            public double? ClgUGST { get; set; }
            public double? ExchCharge { get; set; }
            public double? ExchIGST { get; set; }
            public double? ExchCGST { get; set; }
            public double? ExchSGST { get; set; }
            public double? ExchUGST { get; set; }
            public double? DematCharge { get; set; }
            public double? DematIGST { get; set; }
            public double? DematCGST { get; set; }
            public double? DematSGST { get; set; }
            public double? DematUGST { get; set; }
            public double? Penalty { get; set; }
            public double? PIGST { get; set; }
            public double? PCGST { get; set; }
            public double? PSGST { get; set; }
            public double? PUGST { get; set; }
            public double? DPCCharge { get; set; }
            public double? DPCIGST { get; set; }
            public double? DPCCGST { get; set; }
            public double? DPCAGST { get; set; }
            public double? DPCUGST { get; set; }
            public double? SEBICharge { get; set; }
            public double? SEBIIGST { get; set; }
            public double? SEBICGST { get; set; }
            public double? SEBISGST { get; set; }
            public double? AEBIUGST { get; set; }
            public double? Amount { get; set; }
            public double? VCGST { get; set; }
            public double? VSGST { get; set; }
            public double? VUGST { get; set; }
            public double? ExchnageCharge { get; set; }
            public double? VoucherAmount { get; set; }
            /// <summary>
            /// Branch and client state appear more than once, as BranchState and ClientState,
            /// BrState and BrStateName, and these Br and Cl code-name pairs; the class keeps them
            /// as independent fields with nothing keeping them in step.
            /// </summary>
            public string GSTCodeBr { get; set; }
            public string StateNameBr { get; set; }
            public string GSTCodeCl { get; set; } 
            public string StateNameCl { get; set; }
            /// <summary>
            /// MarginPenalty is text, unlike the numeric Penalty group.
            /// </summary>
            public string MarginPenalty { get; set; }
            public double? RMSFee { get; set; }
            public double? RMSIGST { get; set; }
            public double? RMSCGST { get; set; }
            public double? RMSSGST { get; set; }
            public double? RMSUGST { get; set; }
            public string ExpCode { get; set; }
            public string ExpName { get; set; }
            public double? Other1Charge { get; set; }
            public double? DayMinCharge { get; set; }

    }

    public class GSTRegisterReport
    {
        /// <summary>
        /// Both lists are null until assigned.
        /// </summary>
        public List<GSTRegisterData> Data { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class GSTRegisterRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ReportType { get; set; }
    }

}
