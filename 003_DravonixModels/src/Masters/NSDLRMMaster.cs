/*
 * Holds one record keyed by FirmID and RMCode, with name, open date, designation, salary and tax
 * fields. NSDLRMMasterHelp carries only the first five of these members.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{

    public class NSDLRMMaster
    {   public string FirmID { get; set; }

        public string RMCode { get; set; }

        public string RMName { get; set; }

        public DateTime? RMOpen { get; set; }

        public string RMDesignation { get; set; }

        /// <summary>
        /// RMSalary is a nullable double, so an unset salary is null, not 0.
        /// </summary>
        public double? RMSalary { get; set; }

        public string TaxState { get; set; }

        public string GSTRegNo { get; set; }

        public DateTime? GSTOpenDate { get; set; }

        public string PANNo { get; set; }

        public string TDSCategory { get; set; }

        public string TDSSection { get; set; }
    }
}
