/*
 * Holds one depository account for a registration, identified by DPType, DPID and ClientID. The
 * POA details sit beside it: POAFlag, POAID and POAMargin as strings, and two nullable dates,
 * POADate and POADectDate.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.KYC
{
    public class KYCDPMaster
    {
        public string SerialNo { get; set; }
        public string RegistrationNo { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string POAFlag { get; set; }
        public string POAID { get; set; }
        public string PrimaryFlag { get; set; }
        public DateTime? POADate { get; set; }
        public DateTime? POADectDate { get; set; }
        public string POAMargin { get; set; }
    }
}
