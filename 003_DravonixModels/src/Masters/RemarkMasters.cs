/*
 * RemarkMasters holds a remark category under a firm with its parent category. RemarkDetail
 * records one remark against an account with its category, token, updater and IP address.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class RemarkDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public string Token { get; set; }
        public string UpdateBy { get; set; }
        /// <summary>
        /// UpdateDate is a string, so the type enforces no date format.
        /// </summary>
        public string UpdateDate { get; set; }
        public string IPAddress { get; set; }
        public string SubCategory { get; set; }
    }

    public class RemarkMasters
    {
        public string FirmID { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public string ParentCategory { get; set; }
        public string RequestFrom { get; set; }
    }
}
