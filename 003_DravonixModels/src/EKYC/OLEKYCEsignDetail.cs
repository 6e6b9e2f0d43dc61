/*
 * Describes one signer by name, identifier, type, reason, coordinates and firm. SignerSEQ is text,
 * so sorting it lexically puts "10" before "2".
 */
namespace Dravonix.Models.EKYC
{
    public class OLEKYCEsignDetail
    {
        public string SignerName { get; set; }
        public string SignerIdentifier { get; set; }
        public string SignerType { get; set; }
        public string SignerReason { get; set; }
        public string SignCoordinates { get; set; } 
        public string FirmID { get; set; }
        public string SignerSEQ { get; set; }
    }
}
