namespace Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual
{
    /// <summary>
    /// Address row of the NDML KYC upload; AddressType tells the permanent and correspondence rows
    /// apart.
    /// </summary>
    public class UCINDMLClientAddressDetail
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        public string AddressType { get; set; }
        public string CPSame { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string PINCode { get; set; }
        public string StateCode { get; set; }
        public string StateOther { get; set; }
    }

    public class UCCNDML
    {
    }
}
