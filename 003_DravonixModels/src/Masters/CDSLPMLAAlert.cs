using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder for one alert row on an account, with type, subtype and description, a nullable
    /// close date and remark, and maker and checker fields. Select is a plain string, and the class
    /// has no logic.
    /// </summary>
    public class CDSLPMLAAlert
    { 
        public string FirmID { get; set; }
        public DateTime? AlertDate { get; set; }
        public string AlertType { get; set; }
        public string AlertSubType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string AlertDescription { get; set; }
        public string RowDetail { get; set; }
        public DateTime? CloseDate { get; set; }
        public string CloseRemark { get; set; }
        public string Maker { get; set; }
        public string Checker { get; set; }
        public string Select { get; set; }
    }
}
