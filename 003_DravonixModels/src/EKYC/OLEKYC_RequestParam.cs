//-------------------------------------------
// OLEKYC Request class
//-------------------------------------------
/// <summary> 
/// Class for OLEKYC Request Param
/// and Validation Filter
/// </summary> 

namespace Dravonix.Models.EKYC
{
    #region Rayzor Pay Request Param
    /// <summary>
    /// Carries payment identifiers and the raw request and response JSON as strings. Apart from
    /// PaymentByPassFlag, every member starts null.
    /// </summary>
    public class RayzorPostingParam
    {
        public string TokenNo { get; set; }
        public string UniqueTokenNo { get; set; }
        public string PaymentRefID { get; set; }
        public string PaymentID { get; set; }
        public string PaymentSignature { get; set; }
        public string PaymentStatus { get; set; }
        public string PaymentLinkID { get; set; }
        public string RequestJson { get; set; }
        public string ResponseJson { get; set; }
        public string PaymentComplete { get; set; }
        public string PaymentURL { get; set; }

        /// <summary>
        /// The backing field is initialised to "Y", so a new instance reports PaymentByPassFlag as
        /// "Y" until a caller sets it, and the setter stores any value, including null.
        /// </summary>
        private string _PaymentByPassFlag = "Y";
        public string PaymentByPassFlag
        {
            get { return _PaymentByPassFlag; }
            set { _PaymentByPassFlag = value; }
        }
        public double? AmountToBePaid { get; set; }
        /// <summary>
        /// PaymentCreationDate and PaymentExpiryDate are double? rather than DateTime?, so each
        /// timestamp is a plain number whose unit is set by whoever fills it.
        /// </summary>
        public double? PaymentCreationDate { get; set; }
        public double? PaymentExpiryDate { get; set; }
        
        
    }
    public class RayzorRequestParam
    {
        /// <summary>
        /// Amount is a non-nullable int, so an unset amount reads as 0 and fractional amounts
        /// cannot be stored.
        /// </summary>
        public int Amount { get; set; }
        public string MobileNo { get; set; }
        public string ClientName { get; set; }
        public string EmailID { get; set; }
        public string TokenNo { get; set; }
        public string UniqueTokenNo { get; set; }
        /// <summary>
        /// ReqFrom defaults to "EKYC" through this backing field, so a caller that never sets it
        /// passes that value along.
        /// </summary>
        private string _reqfrom = "EKYC";
        public string ReqFrom
        {
            get
            {
                return _reqfrom;
            }
            set
            {
                _reqfrom = value;
            }
        }
    }
    #endregion

    #region OLEKYC Request Param
    public class OLEKYCRequest
    {
        /// <summary>
        /// The two bool members are non-nullable, so notify_customer and generate_access_token read
        /// false until set, while every other member starts null.
        /// </summary>
        public string customer_identifier { get; set; }
        public string customer_name { get; set; }
        public string reference_id { get; set; }
        public string template_name { get; set; }
        public bool notify_customer { get; set; }
        public RequestDetailsRequest request_details { get; set; }
        public string transaction_id { get; set; }
        public bool generate_access_token { get; set; }
    }

    /// <summary>
    /// RequestDetailsRequest and RequestDetailsResponse declare no members, so an instance carries
    /// no data of its own.
    /// </summary>
    public class RequestDetailsRequest
    {
    }

    public class RequestDetailsResponse
    {
    }

    #endregion

    #region OLEKYC Token Generate Request Param
    public class OLEKYCTokenGenerateRequest
    {
        public string entity_id { get; set; }
    }

    public class OLEKYCTokenGenerateResponse
    {
        public response response { get; set; }
        public session session { get; set; }

    }

    /// <summary>
    /// is_logged_in is a non-nullable bool, so it reads false when never set.
    /// </summary>
    public class session
    {
        public string sid { get; set; }
        public bool is_logged_in { get; set; }
    }

    #endregion

    #region OLEKYC Request URL Param
    /// <summary>
    /// Describes one document. DocData holds raw bytes while FilePath and the location strings are
    /// separate values, and nothing here keeps them consistent with each other.
    /// </summary>
    public class OLEKYCClientDocDetail
    {
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public string DocumentID { get; set; }
        public string DocumentFileName { get; set; }
        public string Remarks { get; set; }
        public byte[] DocData { get; set; }
        public string FirmID { get; set; }
        public string DataAvilable { get; set; }
        public string FilePath { get; set; }
        /// <summary>
        /// Delete defaults to "N" through this backing field, so a new document reports it unset
        /// until a caller changes it, and any string is accepted.
        /// </summary>
        private string _Delete = "N";
        public string Delete
        {
            get
            {
                return _Delete;
            }
            set
            {
                _Delete = value;
            }
        }
        public string Files { get; set; }
        /// <summary>
        /// DocAdded follows the same pattern as Delete and starts as "N".
        /// </summary>
        private string _DocAdded = "N";
        public string DocAdded
        {
            get
            {
                return _DocAdded;
            }
            set
            {
                _DocAdded = value;
            }
        }
        public string DocDescription { get; set; }
        public string PhotoLocation { get; set; }
        public string VideoLocation { get; set; }
        public string Location { get; set; }
        public string DocType { get; set; }
       
    }
    #endregion

    #region Validation Filter
    public class Track
    {
        /// <summary>
        /// Pan must be present and exactly ten characters long because MaxLength and MinLength are
        /// both 10, but its content is not pattern-checked.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.MinLength(10)]
        public string Pan { get; set; }
    }

    public class Login
    {
        /// <summary>
        /// Mobile must be exactly ten digits. The pattern ^[0-9]{10}$ alone enforces this, and the
        /// length attributes repeat the rule, so "12345 67890" fails on the space.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.MinLength(10)]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[0-9]{10}$")]
        public string Mobile { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, but no length or pattern rule
        /// applies to Password.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public string Password { get; set; }
    }

    public class Register
    {
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        /// <summary>
        /// Follows the same ten-digit rule as Login.Mobile.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.MinLength(10)]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[0-9]{10}$")]
        public string Mobile { get; set; }

        /// <summary>
        /// Email is required and capped at 150 characters but has no format check, so any non-blank
        /// string up to that length passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(150)]
        public string Email { get; set; }
    }
    #endregion
}
