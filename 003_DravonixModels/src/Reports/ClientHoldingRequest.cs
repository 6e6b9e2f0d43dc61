/*
 * Extends OrionRequest with holding-report inputs: nullable as-on and rate dates, scrip and family
 * filters, and text options for DPHoldig, type and Excel format.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ClientHoldingRequest : OrionRequest
    {
        public Nullable<DateTime> AsOnDate { get; set; }
        public Nullable<DateTime> RateDate { get; set; }
        public string ScripCode { get; set; }
        public string FamilyID { get; set; }
        public string DPHoldig { get; set; }
        public string Type { get; set; }
        public string ExcelFormatType { get; set; }
    }
}
