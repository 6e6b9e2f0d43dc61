/*
 * Carries one request row pairing an account with a ProductID from an optional StartDate, with a
 * Flag string and RowDetail.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class PMProductMappingRequest
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ProductID { get; set; }
        public string Flag { get; set; }
        public DateTime? StartDate { get; set; }

    }
}
