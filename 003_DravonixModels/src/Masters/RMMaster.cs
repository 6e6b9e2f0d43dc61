/*
 * Plain data holder for an RM record under a firm, with opening date, designation, salary, tax
 * state, GST details, PAN, TDS category and section, and a TLCode; it has no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class RMMaster
    {
        public string FirmID { get; set; }
        public string RMCode { get; set; }
        public string RMName { get; set; }
        public DateTime? RMOpen { get; set; }
        public string RMDesignation { get; set; }
        public double? RMSalary { get; set; }
        public string TaxState { get; set; }
        public string GSTRegNo { get; set; }
        public DateTime? GSTOpenDate { get; set; }
        public string PANNo { get; set; }
        public string TDSCategory { get; set; }
        public string TDSSection { get; set; }
        public string TLCode { get; set; }
    }
}
