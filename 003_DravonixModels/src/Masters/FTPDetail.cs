/*
 * Holds connection settings per firm, exchange and segment: a protocol type, base URL, user name
 * and password, all as plain strings.
 */
namespace Dravonix.Models.Masters
{
    public class FTPDetail    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ProtocolType { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string BaseURL { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
