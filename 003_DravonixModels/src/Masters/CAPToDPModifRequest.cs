/*
 * Request naming an account, a DP type and where the request came from.
 */
namespace Dravonix.Models.Masters
{
    public class CAPToDPModifRequest
    {
        public string DPType { get; set; }

        public string AccountID { get; set; }

        public string RequestFrom { get; set; }
    }
}
