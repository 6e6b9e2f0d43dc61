/*
 * Maps an expense slab to an account for a firm, exchange and segment as plain properties.
 * StartDate and UpdateDate are non-nullable, so an unset value is DateTime.MinValue rather than
 * null, while UpToDec may be null.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Diagnostics.CodeAnalysis;


namespace Dravonix.Models.Masters
{
    public class ClientExpenseMapping
    {
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SlabID { get; set; }
        public string AccountType { get; set; }
        public string AccountID { get; set; }
        public System.DateTime StartDate { get; set; }
        public Nullable<double> UpToDec { get; set; }
        public string RoundTruncFlag { get; set; }
        public string RoundInRs { get; set; }
        public string UpdateBy { get; set; }
        public System.DateTime UpdateDate { get; set; }
    }
}
