/*
 * One pledge release row: PSN, account, security, quantity, rate and value, settlement type and
 * number, pledge account and date, plus RowDetail and MTFStatus strings.
 */
using System;

namespace Dravonix.Models.Masters
{
   public class PledgeRelease
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string PSN { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        public double? Qty { get; set; }
        public double? Rate { get; set; }
        /// <summary>
        /// TrxValue is stored as given and not derived from Qty and Rate, so it may not equal their
        /// product.
        /// </summary>
        public double? TrxValue { get; set; }
        public string SettType { get; set; }
        public string SettNo { get; set; }
        public string PledgeAccount { get; set; }
        public DateTime? TrxDate { get; set; }
        public string MTFStatus { get; set; }
    }
}
