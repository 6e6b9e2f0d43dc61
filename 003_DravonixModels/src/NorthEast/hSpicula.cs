/*
 * Fee and nominee shapes: PerMonth and PerOrder hold the same eight product keys, one set for each
 * basis, and NomineeDetailList holds one nominee's fields.
 */
namespace Dravonix.Models.NorthEast
{
    /// <summary>
    /// All values are strings, so amounts are neither parsed nor checked here, and a reader
    /// converts them itself.
    /// </summary>
    public class PerMonth
    {
        public string currency_future { get; set; }
        public string currency_option { get; set; }
        public string equity_delivery { get; set; }
        public string equity_intraday { get; set; }
        public string commodity_future { get; set; }
        public string commodity_option { get; set; }
        public string derivative_future { get; set; }
        public string derivative_option { get; set; }
    }
    public class PerOrder
    {
        public string currency_future { get; set; }
        public string currency_option { get; set; }
        public string equity_delivery { get; set; }
        public string equity_intraday { get; set; }
        public string commodity_future { get; set; }
        public string commodity_option { get; set; }
        public string derivative_future { get; set; }
        public string derivative_option { get; set; }
    }
    public class NomineeDetailList
    {
        public string city { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string state { get; set; }
        public string mobile { get; set; }
        public string country { get; set; }
        public string pincode { get; set; }
        public string address_line { get; set; }
        public string relationship { get; set; }
        /// <summary>
        /// Birth date and share percentage are strings too, so nothing here checks that the shares
        /// across nominees add up.
        /// </summary>
        public string date_of_birth { get; set; }
        public string percentage_of_share { get; set; }
    }
}
