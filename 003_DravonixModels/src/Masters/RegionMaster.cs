/*
 * Plain data holder for a region under a firm, with a name, nullable opening date, designation and
 * a ZoneID.
 */
using System;
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class RegionMaster
    {
        public string FirmId { get; set; }
        public string RegionID { get; set; }
        public string RegionName { get; set; }
        public DateTime? OpenDate { get; set; }
        public string Designation { get; set; }
        public string ZoneID { get; set; }
    }
}
