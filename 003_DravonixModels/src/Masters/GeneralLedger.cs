/*
 * Describes one ledger account for a firm: code, name and prefix, opening date, tax state, branch
 * and sub-branch, GST registration and its date, PANNo, RMCode, main group and category, payment
 * type, TDS category and section, ParentCode and several status flags. Only OpenDate and
 * GSTOpenDate are not strings. Both are nullable DateTime, so an unknown date stays null rather
 * than becoming DateTime.MinValue.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class GeneralLedger
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string Name { get; set; }
        public string NamePrefix { get; set; }
        public DateTime? OpenDate { get; set; }
        public string TaxState { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        public string GSTRegNo { get; set; }
        public DateTime? GSTOpenDate { get; set; }
        public string PANNo { get; set; }
        public string RMCode { get; set; }
        public string MainGroup { get; set; }
        public string AccountCategory { get; set; }
        public string PaymentType { get; set; }
        public string TDSCategory { get; set; }
        public string TDSSection { get; set; }
        public string UntraceableBank { get; set; }
        public string ParentCode { get; set; }
        public string ProtectedAccount { get; set; }
        public string HSNCode { get; set; }
        public string MSMEFlag { get; set; }
        public string Status { get; set; }


    }
}
