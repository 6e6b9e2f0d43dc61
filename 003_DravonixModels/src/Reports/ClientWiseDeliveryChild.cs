/*
 * Holds one client-level delivery line for a settlement and scrip, with exchange, book type,
 * client and direct client identities, ISIN and DP details. Date is the only typed field.
 * SerialNo, RecordQuantity and GivenQuantity are strings, so comparing or totalling them requires
 * parsing first.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ClientWiseDeliveryChild
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string BookType { get; set; }
        public string Settlement { get; set; }
        public System.Nullable<System.DateTime> Date { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public string DirectClientCode { get; set; }
        public string DirectClientName { get; set; }
        public string DPCode { get; set; }
        public string DPID { get; set; }
        public string NC { get; set; }
        public string SerialNo { get; set; }
        public string RecordQuantity { get; set; }
        public string GivenQuantity { get; set; }
    }
}
