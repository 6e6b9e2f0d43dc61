/*
 * Describes one SMS send: firm, API and template identifiers, a date range, the account, mobile
 * number and text, and a priority.
 */
using System;


namespace Dravonix.Models.Services
{
    public class SMSRequest
    {
        public string FirmID            { get; set; }
        public string APIID             { get; set; }
        public string TemplateType      { get; set; }
        public string TemplateID        { get; set; }
        
        public DateTime? FromDate       { get; set; }
        public DateTime? ToDate         { get; set; }
        public string AccountID         { get; set; }
        public string MobileNo          { get; set; }
        public string SMSText           { get; set; }
        /// <summary>
        /// A plain int, so an unset priority is zero rather than null.
        /// </summary>
        public int RequestPriority      { get; set; }        
        
    }
}
