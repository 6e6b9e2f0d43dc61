/*
 * Declares a master row keyed by FirmID and TLCode, and a mapping that pairs one TLID with one
 * RMID per row, so several RMIDs under one TLID take several rows.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLTLMaster
    {
        public string FirmID { get; set; }
        public string TLCode { get; set; }
        public string TLName { get; set; }
        public DateTime? TLOpen { get; set; }
        public string TLDesignation { get; set; }
        public double? TLSalary { get; set; }
        public string TaxState { get; set; }
        public string GSTRegNo { get; set; }
        public DateTime? GSTOpenDate { get; set; }
        public string PANNo { get; set; }
        public string TDSCategory { get; set; }
        public string TDSSection { get; set; }
    }

    public class CDSLTLRMMapping
    {
         /// <summary>
         /// DELETEE is a string, so no flag format is enforced here.
         /// </summary>
         public string DELETEE{ get; set; }
        public string FirmID { get; set; }
        public string TLID { get; set; }
        public string RMID { get; set; }
    }


}
