/*
 * Defines three row shapes for equity margin data. All three share firm, exchange, segment,
 * member, date and client keys and the same five margin figures. EquityMargin10 is the most
 * detailed: it adds settlement keys and per-symbol buy, sell, net quantity, value and price.
 * EquityMargin20 keeps the settlement keys but drops the symbol fields. EquityMargin30 drops the
 * settlement keys as well and adds ClientName. Every numeric field is a nullable double, so an
 * absent value reads as null rather than zero.
 */
using System;
 
namespace Dravonix.Models.Reports.EquityMargin
{
    public partial class EquityMargin10
    {
        
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string TMCode { get; set; }
        public string MemberType { get; set; }
        public DateTime? Date { get; set; }
        public string UciCode { get; set; }
        public string ClientCode { get; set; }
        public string SettNo { get; set; }
        public string SettType { get; set; }
        public string Symbol { get; set; }
        public double? BuyQty { get; set; }
        public double? BuyValue { get; set; }
        public double? SellQty { get; set; }
        public double? SellValue { get; set; }
        /// <summary>
        /// NetQty and NetValue are stored as given and are not derived from the buy and sell fields
        /// in this class.
        /// </summary>
        public double? NetQty { get; set; }
        public double? NetValue { get; set; }
        public double? Price { get; set; }
        public double? MTM { get; set; }
        public double? SpecialMargin { get; set; }
        public double? Elm_Margin { get; set; }
        public double? VarMargin { get; set; }
        /// <summary>
        /// TotalMargin is held as given; nothing here adds MTM, SpecialMargin, Elm_Margin and
        /// VarMargin into it.
        /// </summary>
        public double? TotalMargin { get; set; }

    }

    public partial class EquityMargin20
    {
        
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string TMCode { get; set; }
        public string MemberType { get; set; }
        public DateTime? Date { get; set; }
        public string UciCode { get; set; }
        public string ClientCode { get; set; }
        public string SettNo { get; set; }
        public string SettType { get; set; }
        public double? MTM { get; set; }
        public double? SpecialMargin { get; set; }
        public double? Elm_Margin { get; set; }
        public double? VarMargin { get; set; }
        public double? TotalMargin { get; set; }

    }

    public partial class EquityMargin30
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string TMCode { get; set; }
        public string MemberType { get; set; }
        public DateTime? Date { get; set; }
        public string UciCode { get; set; }
        public string ClientCode { get; set; }
        /// <summary>
        /// ClientName appears only in this shape of the three.
        /// </summary>
        public string ClientName { get; set; }
        public double? MTM { get; set; }
        public double? SpecialMargin { get; set; }
        public double? Elm_Margin { get; set; }
        public double? VarMargin { get; set; }
        public double? TotalMargin { get; set; }

    }
}
