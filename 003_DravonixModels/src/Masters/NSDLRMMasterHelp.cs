/*
 * Lighter form of NSDLRMMaster with just firm, code, name, open date and designation, and none of
 * the salary or tax fields.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLRMMasterHelp
    {
        public string FirmID { get; set; }

        public string RMCode { get; set; }

        public string RMName { get; set; }

        public DateTime? RMOpen { get; set; }

        public string RMDesignation { get; set; }
    }
}
