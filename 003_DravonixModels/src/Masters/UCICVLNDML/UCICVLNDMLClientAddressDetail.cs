using System;

namespace Dravonix.Models.Masters.UCICVLNDML
{
    /// <summary>
    /// Address row of the CVL KRA upload; AddressProofDate is written as dd/MM/yyyy.
    /// </summary>
    public class UCICVLNDMLClientAddressDetail
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressProof { get; set; }
        /// <summary>
        /// Null means no proof date; only the day, month and year reach the dd/MM/yyyy output.
        /// </summary>
        public DateTime? AddressProofDate { get; set; }
        public string AddressProofID { get; set; }
        public string AddressType { get; set; }
        public string CPSame { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string PINCode { get; set; }
        public string StateCode { get; set; }
    }

    public class UCICVLNDMLClientRelatedPersonDetail
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string DIN { get; set; }
        public string Designation { get; set; }
        public string Name { get; set; }
        public string PANNo { get; set; }
        public string PANPromoter { get; set; }
        public string PEP { get; set; }
        public string PINCode { get; set; }
        public string StateCode { get; set; }
        /// <summary>
        /// UID is a string here, so leading zeros and long numbers are kept intact.
        /// </summary>
        public string UID { get; set; }
        public string UpdateFlag { get; set; }
    }

    /// <summary>
    /// Has no members, so it carries no data.
    /// </summary>
    public class UCCCVLNDML
    {
    }
}
