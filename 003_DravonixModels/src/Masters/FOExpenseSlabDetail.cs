/*
 * Describes one charge row of an expense slab, keyed by derivative group, instrument and symbol,
 * with SlabType, ChargeType and OptionExpenseMethod as free strings. ChargeUPTO, ActivePer and
 * PassivePer are nullable doubles, so each can be absent, and the class performs no calculation.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class FOExpenseSlabDetail
    {
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string SlabID { get; set; }
        public string DerivativeGroup { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public string SlabType { get; set; }
        public string ChargeType { get; set; }
        public Nullable<double> ChargeUPTO { get; set; }
        public Nullable<double> ActivePer { get; set; }
        public Nullable<double> PassivePer { get; set; }
        public string AppliedType { get; set; }
        public string OptionExpenseMethod { get; set; }
        public string UpdateBy { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
	}

}
