/*
 * IGST, CGST, SGST and UGST rates for a firm, effective from StartDate; the class holds no end
 * date and no logic.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class GSTRateMaster
    {
        public string FirmID { get; set; }
        public double? IGST { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? UGST { get; set; }
        public DateTime? StartDate { get; set; }
    }
}
