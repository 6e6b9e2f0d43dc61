/*
 * Describes one charge row inside an expense slab, keyed by firm, expense code and slab and
 * narrowed by scrip, settlement and transaction type. The charge figures are nullable doubles, so
 * a missing value is null rather than zero.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class ExpenseSlabDetail
    {
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string SlabID { get; set; }
        public string ScripCode { get; set; }
        public string ScripGroup { get; set; }
        public string SettlementType { get; set; }
        public string TransactionType { get; set; }
        public string ApplyType { get; set; }
        public Nullable<double> ChargeUPTO { get; set; }
        public Nullable<double> ActivePer { get; set; }
        public Nullable<double> PassivePer { get; set; }
        public string UpdateBy { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
    }
}
