/*
 * An open-position row that extends OrionRequest and so also carries whatever that base holds.
 * OpenQty, CloseRate and VarRate are nullable doubles.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class SLBOpenPosition : OrionRequest
    {
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string Symbol { get; set; }
        public string ScripName { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string SettlementType { get; set; }
        /// <summary>
        /// ExpurySettNo is a string kept apart from the nullable ExpiryDate, and the two are not
        /// linked.
        /// </summary>
        public string ExpurySettNo { get; set; }
        public double? OpenQty { get; set; }
        public double? CloseRate { get; set; }
        public double? VarRate { get; set; }
        public string ZoneID { get; set; }
        public string RegionID { get; set; }
        public string FamilyID { get; set; }

    }
}
