/*
 * Carries the beneficiary account number, IFSC and name of a penny-drop request, all as strings.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioPennyDropRequest
    {
        public string beneficiary_account_no { get; set; }
        public string beneficiary_ifsc { get; set; }
        public string beneficiary_name { get; set; }
    }
}
