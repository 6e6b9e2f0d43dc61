namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Request naming a source firm, a target firm, an account, and a new client code for that
    /// account.
    /// </summary>
    public class FirmToFirmReq
    {
        public string FromFirm { get; set; }
        public string ToFirm { get; set; }
        public string AccountID { get; set; }
        public string NewClientCode { get; set; }
    }
}
