/*
 * Holds the token, contact, PAN and request-type fields of an eKYC detail request; OtherDocDetails
 * declares no members.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioEKYCDetailRequest
    {
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public string Email { get; set; }
        public string RequestID { get; set; }       
        public string RequestType { get; set; }
        public string DigiTokenID { get; set; }
        public string DefaultFinYear { get; set; }
        public string PANNo { get; set; }
        public string ChangeAddReq { get; set; }
        /// <summary>
        /// Starts as "EKYC", so an instance whose RequestFrom is never set still reports that
        /// value; assigning null stores null.
        /// </summary>
        private string _requestFrom="EKYC";
        public string RequestFrom { get { return _requestFrom; } set { _requestFrom = value; } }

    }

    public class OtherDocDetails
    {
    }
}
