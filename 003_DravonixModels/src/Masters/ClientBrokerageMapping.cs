/*
 * Maps an account to a brokerage slab for one firm, exchange and segment, as plain settable
 * properties without logic. StartDate, UpdateDate and UpToDec are nullable, so each may be
 * missing.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    public class ClientBrokerageMapping
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SlabID { get; set; }
        public string AccountID { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<double> UpToDec { get; set; }
        public string RoundTruncFlag { get; set; }
        public string OptionBrokMethod { get; set; }
        public string UpdateBy { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        /// <summary>
        /// Delete here is an auto-property with no default, so it stays null until set, unlike the
        /// address and bank models.
        /// </summary>
        public string Delete { get; set; }
        public string SecSlabType { get; set; }
        public string SellSlabID { get; set; }
    }
}
