/*
 * Carries one detail row of client, ISIN, quantity and execution date as settable properties with
 * no behaviour. Strings default to null and the nullable numbers and date default to no value.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLRegisterDetail
    {
        public string RowID { get; set; }
        public string FirmID { get; set; }
        public string DPID { get; set; }
        public string DPName { get; set; }
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        public string TradeReason { get; set; }
        public string Relationship { get; set; }
        public string ISINNo { get; set; }
        public string ISINName { get; set; }
        public Nullable<double> Qty { get; set; }
        /// <summary>
        /// Unlike the string Consideration on the DIS register classes, this one is a
        /// Nullable&lt;double&gt;, so it can be summed directly but may be empty.
        /// </summary>
        public Nullable<double> Consideration { get; set; }
        public string InstNo { get; set; }
        public Nullable<DateTime> ExecutionDate { get; set; }
    }
}
