/*
 * Plain holder linking an account to a DPID and ClientId, with its Poa fields and primary flag,
 * and no validation attributes.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class AcountDPMaster
    {
        public string FirmID { get; set; }
        public string AcId { get; set; }
        public string DPID { get; set; }
        public string ClientId { get; set; }
        public string PoaFlag { get; set; }
        public string PoaId { get; set; }
        public string PrimaryFlag { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime PoaDeactDate { get; set; }
    }
}
