/*
 * One alert raised on an account on a date, with type, subtype, description and row detail. It
 * also has closing fields: close date, close remark, maker and checker.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLPMLAAlert
    {
        public string FirmID { get; set; }
        public Nullable<DateTime> AlertDate { get; set; }
        public string AlertType { get; set; }
        public string AlertSubType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string AlertDescription { get; set; }
        public string RowDetail { get; set; }
        public Nullable<DateTime> CloseDate { get; set; }
        public string CloseRemark { get; set; }
        public string Maker { get; set; }
        /// <summary>
        /// Select is a string flag beside the data fields, and nothing here restricts its values.
        /// </summary>
        public string Select { get; set; }
        public string Checker { get; set; }
    }
}
