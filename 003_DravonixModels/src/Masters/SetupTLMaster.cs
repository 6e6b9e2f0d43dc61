/*
 * Defines a short lookup shape and a full master record, both plain property bags. The lookup's
 * fields use RM names while the master's use TL names, so the two don't map onto each other by
 * name.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class TLMasterHelp
    {
        public string FirmID { get; set; }
        public string RMCode { get; set; }
        public string RMName { get; set; }
        public DateTime? RMOpen { get; set; }
        public string RMDesignation { get; set; }
    }



    public class TLMaster
    {
        public string FirmID { get; set; }
        public string TLCode { get; set; }
        public string TLName { get; set; }
        public DateTime? TLOpen { get; set; }
        public string TLDesignation { get; set; }
        /// <summary>
        /// TLSalary is nullable, so an unset salary is null rather than zero.
        /// </summary>
        public double? TLSalary { get; set; }
        public string TaxState { get; set; }
        public string GSTRegNo { get; set; }
        public DateTime? GSTOpenDate { get; set; }
        public string PANNo { get; set; }
        public string TDSCategory { get; set; }
        public string TDSSection { get; set; }
    }


}
