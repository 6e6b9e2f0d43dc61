/*
 * Holds one client address with its proof fields as plain strings. AddressProofOther sits beside
 * the coded AddressProof, and CPSame is a separate flag. Nothing here checks one field against
 * another.
 */
namespace Dravonix.Models.Masters.UCICKYC
{
    public class UCICKYCClientAddressDetail
    {
        public string FirmID { get; set; }
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string StateCode { get; set; }
        public string Country { get; set; }
        public string PINCode { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        public string CPSame { get; set; }
        public string AddressProofName { get; set; }
    }
}
