/*
 * Groups request and token IDs, a name and UserEmailID, EmailType, an optional RecordDate,
 * UserInternalID, FinancialYear and the GUIDStirng value, all strings except the date.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEEKYCEmailParam
    {
        public string RequestID { get; set; }
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public string Name { get; set; }
        public string UserEmailID { get; set; }
        public string EmailType { get; set; }
        public DateTime? RecordDate { get; set; }
        public string UserInternalID { get; set; }
        public string FinancialYear { get; set; }
        public string GUIDStirng { get; set; }
    }
}
