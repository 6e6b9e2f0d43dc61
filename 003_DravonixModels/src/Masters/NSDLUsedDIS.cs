/*
 * Summarises one slip book for an account: book and DIS type, prefix, slip range, and total, used
 * and percentage counts.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLUsedDIS
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string BookType { get; set; }
        public string DISType { get; set; }
        public string Prefix { get; set; }
        public string DisNo { get; set; }
        public string BookNumber { get; set; }
        public string FromSlipNo { get; set; }
        public string ToSlipNo { get; set; }
        /// <summary>
        /// Total, Used and UsedPercentage are strings, so any arithmetic or comparison on them
        /// needs parsing first.
        /// </summary>
        public string Total { get; set; }
        public string Used { get; set; }
        public string Detail { get; set; }
        public string UsedPercentage { get; set; }
    }
}
