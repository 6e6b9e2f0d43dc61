/*
 * Describes one stamp charge row of an expense slab by instrument and symbol, pairing the string
 * selectors with nullable StampPer, StampMin, StampMax and StampMultiple figures. No order between
 * StampMin and StampMax is enforced, and UpdateDate may be null.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class FOExpenseStampDetail
    {   
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string SlabID { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public string SlabType { get; set; }
        public string ChargeType { get; set; }      
        public string OptionExpenseMethod { get; set; }
        public Nullable<double> ChargeUPTO { get; set; }
        public Nullable<double> StampPer { get; set; }
        public Nullable<double> StampMin { get; set; }
        public Nullable<double> StampMax { get; set; }
        public Nullable<double> StampMultiple { get; set; }
        public string BuySellFlag { get; set; }
        public string UpdateBy { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
    }
}
