/*
 * Serves both as a search filter (date range, branch, sub-branch, FromAccount to ToAccount) and as
 * a result row (account, family, status, contact details, PANNo, exchange UCC, DPID and ClientID).
 * Unlike the request classes nearby, it does not derive from OrionRequest.
 */
using System;

namespace Dravonix.Models.Masters
{
   public class UCCSearchReport
    {
        public string FirmID { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? OpenDate { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string FromAccount { get; set; }
        public string ToAccount { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string FamilyID { get; set; }
        public string ClientStatus { get; set; }
        public string EmailId { get; set; }
        public string MobileNo { get; set; }
        public string PANNo { get; set; }
        public string ExchangeUCC { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
    }
}
