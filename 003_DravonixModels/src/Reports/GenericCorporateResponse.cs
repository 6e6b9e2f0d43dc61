/*
 * Response wrapper whose single property holds one object carrying an error code, error message
 * and domain reference number.
 */
namespace Dravonix.Models.Reports
{
    public class HDFCBankAlertResponse
    {
        public string errorCode { get; set; }
        public string errorMessage { get; set; }
        public string domainReferenceNo { get; set; }
    }
    public class GenericCorporateResponse
    {
        public HDFCBankAlertResponse GenericCorporateAlertResponse
        {
            get; set;
        }
    }
}
