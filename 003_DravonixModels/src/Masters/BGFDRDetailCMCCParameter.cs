/*
 * Carries one record's fields as settable properties with no logic. The numeric and date fields
 * are nullable, so an unset ReferenceNo, StartDate, MaturityDate or Amount stays null rather than
 * reading as zero.
 */
using System;

namespace Dravonix.Models.Masters
{

    public class BGFDRDetailCMCCParameter
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string RecDesc { get; set; }
        public string AccountID { get; set; }
        public double? ReferenceNo { get; set; }
        public string BankCode { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? MaturityDate { get; set; }
        public double? Amount { get; set; }
        public string Purpose { get; set; }
    }
}
