/*
 * Combines product-level fields (name, type, theme, risk profile, benchmark, strategy, inception
 * date) with one scrip's fields (code, name, weightage, sector, ISIN) in a single flat row.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class PMProductMaster
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ProductID { get; set; }
        public string AccountID { get; set; }
        public DateTime? StartDate { get; set; }
        public string ScripCode { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Weightage is a string, so summing weights across scrips needs parsing first. Nothing
        /// here checks a total.
        /// </summary>
        public string Weightage { get; set; }
        public string ScripName { get; set; }
        public string Type { get; set; }
        public string Theme { get; set; }
        public string Riskprofile { get; set; }
        public string Benchmark { get; set; }
        public string RebalanceFrequency { get; set; }
        public string Strategy { get; set; }
        public string Description { get; set; }
        public DateTime? InceptionDate { get; set; }
        public string Version { get; set; }
        public string Sector { get; set; }
        public string SymbolToken { get; set; }
        public string Series { get; set; }
        public string Industry { get; set; }
        public string MarketCategory { get; set; }
        public string ISIN { get; set; }
    }

}
