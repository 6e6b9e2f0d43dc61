/*
 * Holds one expense code assignment for an account, scoped by Exchange, Segment and AccountType.
 * It adds a SlabID and a nullable StartDate, and every other field is plain text.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientExpenceDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ExpenseCode { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountType { get; set; }
        public DateTime? StartDate { get; set; }
        public string SlabID { get; set; }
        public string Description { get; set; }
    }
}
