/*
 * Describes one branch of a firm: its identity, type and status, open and close dates, the region
 * and people it links to, and its tax and payment settings, as a plain property bag.
 */
using System;

using FluentValidation;


using Dravonix.Models.MastersValidator;
using System.Web;
using Dapper;




namespace Dravonix.Models.Masters
{
    public class CDSLBranchMaster
    {
        public string FirmID { get; set; }
        public string BranchID { get; set; }
        public string BranchType { get; set; }
        public string BranchStatus { get; set; }
        public string BranchMainCode { get; set; }
        public string BranchName { get; set; }
        /// <summary>
        /// Both dates are nullable, so a branch record may carry a null CloseDate.
        /// </summary>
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

    }
}
