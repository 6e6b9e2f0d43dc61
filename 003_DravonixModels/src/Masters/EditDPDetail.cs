/*
 * Holds the fields for one depository detail edit, with no logic. The dates are nullable, and the
 * proof document travels as raw bytes alongside its file name.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class EditDPDetail
    {

        public string DPType { get; set; }
        public string DPId { get; set; }
        public string DPName { get; set; }
        public string ClientCode { get; set; }

        public string RequestID { get; set; }
        public DateTime? RequestDate { get; set; }
        public string ClientID { get; set; }
        public string POAID { get; set; }
        public string ADDENDUM { get; set; }
        public string POAMargin { get; set; }
        public string POAObl { get; set; }
        public string PrimaryFlag { get; set; }
        public string POAFlag { get; set; }
        public DateTime? ActiveDate { get; set; }
        public DateTime? ExpDate { get; set; }
        public string DPProofFileName { get; set; }
        /// <summary>
        /// DPProofImage defaults to null, so consumers must check it before reading its length or
        /// content.
        /// </summary>
        public byte[] DPProofImage { get; set; }
        public string OTP { get; set; }
    }
}
