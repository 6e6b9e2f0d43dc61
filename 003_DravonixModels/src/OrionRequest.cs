namespace Dravonix.Models
{
    /// <summary>
    /// Base of the report and request models. FirmID comes from Request.OrionRequest; AccountID is
    /// the account the request is for.
    /// </summary>
    public class OrionRequest : Request.OrionRequest
    {
        public string AccountID { get; set; }
    }
}
