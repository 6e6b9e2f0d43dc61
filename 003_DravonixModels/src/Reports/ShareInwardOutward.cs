/*
 * Holds one row of share inward and outward data. It has a received side (RDepo, RCode,
 * ReveicedForm and the RDP fields) and a given side (GCode, GivenTo, GDepo and the GDP fields),
 * each with its own quantity, book type and vallan text. Every field except Date is a string,
 * including Quantity, Qty and ExDate, so summing, comparing or date sorting needs parsing first.
 */
using System;

namespace Dravonix.Models.Reports
{
    public partial class ShareInwardOutward
    {

        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string BookType { get; set; }
        public string Settlement { get; set; }
        public DateTime? Date { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public string RDepo { get; set; }
        public string RCode { get; set; }
        public string ReveicedForm { get; set; }
        /// <summary>
        /// Quantity belongs to the received side and Qty to the given side; both are text and are
        /// kept separately.
        /// </summary>
        public string Quantity { get; set; }
        public string RecordBookType { get; set; }
        public string RecordVallan { get; set; }
        public string RDPCode { get; set; }
        public string RDPID { get; set; }
        public string RDPName { get; set; }
        public string Transaction { get; set; }
        public string GCode { get; set; }
        public string GivenTo { get; set; }
        public string GDepo { get; set; }
        public string Qty { get; set; }
        public string TrfBookType { get; set; }
        public string TrfVallan { get; set; }
        public string GDPCode { get; set; }
        public string GDPID { get; set; }
        public string GDPName { get; set; }
        public string Flag { get; set; }
        public string ExDate { get; set; }
        public string Serial { get; set; }
        public string Trxn { get; set; }

    }
}
