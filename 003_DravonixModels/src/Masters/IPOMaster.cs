/*
 * One issue definition: scrip, ISIN and name, market lot, price, and start, end, allotment and
 * listing dates.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class IPOMaster
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string BOScrip { get; set; }
        public string ISIN { get; set; }
        public string ISINName { get; set; }
        public double? MKTLot { get; set; }
        public double? Price { get; set; }
        /// <summary>
        /// All four dates are nullable, and nothing here checks their order.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? AllotmentDate { get; set; }
        public DateTime? ListingDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
