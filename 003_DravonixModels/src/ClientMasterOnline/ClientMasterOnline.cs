/*
 * Holds a client's online records as plain data: one uploaded document with its bytes and a delete
 * marker, and one exchange-segment registration per row. Neither class enforces any rule.
 */
namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientDocumentViewOnline
    {
        public string AccountID { get; set; }
        public string DocumentID { get; set; }
        public string DocumentFileName { get; set; }
        public string Remarks { get; set; }
        public byte[] DocData { get; set; }
        public string FirmID { get; set; }
        public string DataAvilable { get; set; }
        /// <summary>
        /// The backing field makes Delete read "N" on every new instance instead of null. The
        /// setter stores any value, null included.
        /// </summary>
        private string _Delete = "N";
        public string Delete { get { return _Delete; } set { _Delete = value; } }
    }

    public class ClientExchangeSegmentView
    {
        public string AccountID { get; set; }
        public string ExchangeID { get; set; }
        public string Segment { get; set; }
        public string Category { get; set; }
        public string UCCCode { get; set; }
        public string ActiveFlag { get; set; }
        public System.DateTime? ActiveDate { get; set; }
        public string ExchangeRowID { get; set; }
        public string SegmentRowID { get; set; }
    }
}
