/*
 * One allotment row. It ties an account and client to a security by BOScripCode and ISIN, with
 * quantity, price, allotment date, reference, buy/sell indicator and entry source.
 */
using System;
using System.Web;

namespace Dravonix.Models.Masters
{
    public class IPODetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ClientID { get; set; }
        public string BOScripCode { get; set; }
        public string SecurityName { get; set; }
        public string ISIN { get; set; }
        public double? QTY { get; set; }
        public DateTime? AllotmentDate { get; set; }
        public string RefNo { get; set; }
        public double? Price { get; set; }
        public string BuySellInd { get; set; }
        public string ScripName { get; set; }
        /// <summary>
        /// RowID and Delete are text carried with each row; Delete is a string, not a bool.
        /// </summary>
        public string RowID { get; set; }
        public string Delete { get; set; }
        public string AccountName { get; set; }
        public string EntrySource { get; set; }
    }
}
