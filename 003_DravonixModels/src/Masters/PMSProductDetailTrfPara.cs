/*
 * PMSProductDetailTrfPara is a DravonixRequest carrying a start date, a version and a product ID.
 * PMSProductTrfDetail is one scrip row within a product, with its weight, sector and update
 * details.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    public class PMSProductDetailTrfPara : DravonixRequest
    {
        public DateTime? StartDate { get; set; }
        public string Version { get; set; }
        public string ProductID { get; set; }
    }

    public class PMSProductTrfDetail
    {
        public string FirmID { get; set; }
        public string ProductID { get; set; }
        public string ScripCode { get; set; }
        /// <summary>
        /// Weightage is nullable, so a missing weight stays null rather than becoming 0.
        /// </summary>
        public double? Weightage { get; set; }
        public string ScripName { get; set; }
        public DateTime? StartDate { get; set; }
        public string Version { get; set; }
        public string Sector { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
