/*
 * Describes one depository account of a client, with a primary flag, holder and account status,
 * and POA and DDPI details, each of which has flags plus an optional date pair.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEKYCDPDetail
    {
        public string TokenNo { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string POAFlag { get; set; }
        public string POAID { get; set; }
        public string PrimaryFlag { get; set; }
        /// <summary>
        /// Each activation and deactivation date pair is nullable, and no ordering between the two
        /// dates is enforced.
        /// </summary>
        public DateTime? POADate { get; set; }
        public DateTime? POADeactDate { get; set; }
        public string POAMargin { get; set; }
        public string Addendum { get; set; }
        public string PledgeAllow { get; set; }
        public string Holders { get; set; }
        public string DDPIFlag { get; set; }
        public string DDPIID { get; set; }
        public DateTime? DDPIDate { get; set; }
        public DateTime? DDPIDeactDate { get; set; }
        public string AccountStatus { get; set; }
    }
}
