/*
 * Holds one scrip row per exchange and date, identified by code, name, symbol, series and ISIN. It
 * carries IndexVar, VarMargin, ElmMargin, AdhocMargin and DailyMargin as nullable doubles, each
 * null when absent.
 */
using System;

namespace Dravonix.Models.Reports
{
    public partial class Variance
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public DateTime? Date { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string ISINCode { get; set; }
        public double? IndexVar { get; set; }
        public double? VarMargin { get; set; }
        public double? ElmMargin { get; set; }
        public double? AdhocMargin { get; set; }
        public double? DailyMargin { get; set; }
    }
}
