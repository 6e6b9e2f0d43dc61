/*
 * Defines three row shapes for equity STT data. All are keyed by exchange, segment, file type, STT
 * and pay-in dates, member, TM, UCI and client codes, and all end in TotalStt. EquitySTT10 adds
 * settlement type and number, and EquitySTT20 omits them. EquitySTT30 adds them back, together
 * with scrip, symbol and series, the buy and sell quantities and values, the delivery and jobbing
 * quantities, values and tax amounts, and an Action text.
 */
using System;

namespace Dravonix.Models.Reports.EquitySTT
{
    public partial class EquitySTT10
    {

        /// <summary>
        /// The firm key is named FirmId here but Firm_Id in EquitySTT20 and EquitySTT30, so code
        /// copying between these types by property name must map that field explicitly.
        /// </summary>
        public string FirmId { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string FileType { get; set; }
        public DateTime? SttDate { get; set; }
        public DateTime? PayinDate { get; set; }
        public string MemberType { get; set; }
        public string TMCode { get; set; }
        public string UciCode { get; set; }
        public string ClientCode { get; set; }
        public string SettType { get; set; }
        public string SettNo { get; set; }
        public double? TotalStt { get; set; }
    }

    public partial class EquitySTT20
    {

        public string Firm_Id { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string FileType { get; set; }
        public DateTime? SttDate { get; set; }
        public DateTime? PayinDate { get; set; }
        public string MemberType { get; set; }
        public string TMCode { get; set; }
        public string UciCode { get; set; }
        public string ClientCode { get; set; }
        public double? TotalStt { get; set; }
    }

    public partial class EquitySTT30
    {

        public string Firm_Id { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string FileType { get; set; }
        public DateTime? SttDate { get; set; }
        public DateTime? PayinDate { get; set; }
        public string MemberType { get; set; }
        public string TMCode { get; set; }
        public string UciCode { get; set; }
        public string ClientCode { get; set; }
        public string SettType { get; set; }
        public string SettNo { get; set; }
        public string ScripCode { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public double? BuyQty { get; set; }
        public double? SellQty { get; set; }
        public double? BuyValue { get; set; }
        public double? SellValue { get; set; }
        public double? SttPrice { get; set; }
        public double? DelvBuyQty { get; set; }
        public double? DelvSellQty { get; set; }
        public double? JobbingQty { get; set; }
        public double? DelvBuyValue { get; set; }
        public double? DelvSellValue { get; set; }
        public double? JobbingValue { get; set; }
        public double? DelvBuyStt { get; set; }
        public double? DelvSellStt { get; set; }
        public double? JobbingStt { get; set; }
        /// <summary>
        /// TotalStt is stored as given; nothing in this class adds DelvBuyStt, DelvSellStt and
        /// JobbingStt into it.
        /// </summary>
        public double? TotalStt { get; set; }
        /// <summary>
        /// Action is free text; these classes define no set of values for it.
        /// </summary>
        public string Action { get; set; }
    }
}
