/*
 * Holds one depository record for a client code, together with its POA fields. POAActiveDate is
 * text while POAInactiveDate is a nullable DateTime, so a caller must parse the first before
 * comparing the two.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class DuplicateDPDetail
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string DepositoryType { get; set; }
        public string DepositoryID { get; set; }
        public string DepositoryName { get; set; }
        public string DepositoryClientID { get; set; }
        public string POAFlag { get; set; }
        public string POAID { get; set; }
        public string PrimaryFlag { get; set; }
        public string POAActiveDate { get; set; }
        public DateTime? POAInactiveDate { get; set; }
        public string POAMarginFlag { get; set; }
    }
}
