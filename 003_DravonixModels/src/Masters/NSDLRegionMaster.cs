/*
 * Holds one region under a firm, with its name, open date, designation and ZoneID.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{

    public class NSDLRegionMaster
    {
        /// <summary>
        /// Spelled FirmId, with a lower-case d; any code that matches member names case-sensitively
        /// must use this form.
        /// </summary>
        public string FirmId { get; set; }

        public string RegionID { get; set; }

        public string RegionName { get; set; }

        public DateTime? OpenDate { get; set; }

        public string Designation { get; set; }

        public string ZoneID { get; set; }
    }
}
