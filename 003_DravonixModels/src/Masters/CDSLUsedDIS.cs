/*
 * Plain data holder for one DIS book row of an account, with the book's identity, its FromSlipNo
 * to ToSlipNo range and usage figures.
 */
namespace Dravonix.Models.Masters
{
   public  class CDSLUsedDIS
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
        /// Total, Used and UsedPercentage are strings, like every field here, so any sum or
        /// percentage check must parse them first and handle blank or non-numeric text.
        /// </summary>
        public string Total { get; set; }
        public string Used { get; set; }
        public string Detail { get; set; }
        public string UsedPercentage { get; set; }
    }
}
