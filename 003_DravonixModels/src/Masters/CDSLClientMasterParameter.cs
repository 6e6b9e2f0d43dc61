namespace Dravonix.Models.Masters
{
    /// <summary>
    /// POST body of the client master detail call: the account, its client type and the form of the answer.
    /// </summary>
    public class CDSLClientMasterParameter
    {
        public string AccountID { get; set; }
        public string ClientType { get; set; }
        public OrionExportFormatType ExportFormat { get; set; }
    }
}
