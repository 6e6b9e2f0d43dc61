/*
 * Describes one stamp charge row of an expense slab, with nullable StampPer, StampMin, StampMax
 * and StampMultiple figures and a BuySellFlag. The class holds values only, and nothing here
 * checks that StampMin stays at or below StampMax or applies these figures.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class ExpenseStampDetail
    {
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string SlabID { get; set; }
        public string SettlementType { get; set; }
        public string TransactionType { get; set; }
        public Nullable<double> ChargeUPTO { get; set; }
        public Nullable<double> StampPer { get; set; }
        public Nullable<double> StampMin { get; set; }
        public Nullable<double> StampMax { get; set; }
        public Nullable<double> StampMultiple { get; set; }
        public string StampCategory { get; set; }
        public string BuySellFlag { get; set; }
        public string UpdateBy { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
    }
}
