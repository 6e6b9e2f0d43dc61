/*
 * Carries one branch's settings for a firm as a flat set of properties without behaviour. Every
 * string starts as null and both dates are nullable, so an unset open or close date stays null
 * rather than becoming DateTime.MinValue.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    public class BranchMaster
    {
        public string FirmID { get; set; }
        public string BranchID { get; set; }
        public string BranchType { get; set; }
        public string BranchStatus { get; set; }
        public string BranchMainCode { get; set; }
        public string BranchName { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? CloseDate { get; set; }
        public string Region { get; set; }
        public string Remisier { get; set; }
        public string Manager { get; set; }
        public string TaxState { get; set; }
        public string PaymentType { get; set; }
        public string TDSCategory { get; set; }
        public string TDSSection { get; set; }
        public string BranchSubType { get; set; }
        public string GSTRegistrationNo { get; set; }
        public string PANNo { get; set; }
        public string ReceiveBankCode { get; set; }
        public string APPan { get; set; }
        /// <summary>
        /// ParentCode, RegionID and ZoneID are plain strings, and no reference to other records or
        /// check against them is made here.
        /// </summary>
        public string ParentCode { get; set; }
        public string RegionID { get; set; }
        public string ZoneID { get; set; }
        public string EKYCURL { get; set; }
        public string CTCLBranch { get; set; }
    }
}
