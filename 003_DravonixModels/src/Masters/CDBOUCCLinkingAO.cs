/*
 * One row linking an account to a UCC code for an exchange and segment. It carries purpose, link
 * status and consent flags, CMID, TMCode and a serial number.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDBOUCCLinkingAO
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string PurposeCode { get; set; }
        public string LinkStatus { get; set; }
        public string ConsentFlag { get; set; }
        public string ExchangeID { get; set; }
        public string UCCCode { get; set; }
        public string SegmentID { get; set; }
        public string CMID { get; set; }
        public string TMCode { get; set; }

        public Nullable<double> SerialNo { get; set; }

        /// <summary>
        /// Delete is a plain string with no default, unlike DirectorDocument, which starts its flag
        /// at "N".
        /// </summary>
        public string Delete { get; set; }
    }
}
