/*
 * Plain data holder for a dealer under a firm, with a nullable opening date and salary and a
 * ReportTo string; it has no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class DealerMaster
    {
        public string FirmId { get; set; }
        public string DealerID { get; set; }
        public string DealerName { get; set; }
        public DateTime? OpenDate { get; set; }
        public string Designation { get; set; }
        public string ReportTo { get; set; }
        public double? Salary { get; set; }
    }
}
