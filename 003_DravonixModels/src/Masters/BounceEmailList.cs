/*
 * Extends OrionRequest with two nullable date ranges, FromDate to ToDate and DocFromDate to
 * DocToDate, plus RequestDate and text filters; no check keeps a range's start before its end.
 */
using System;


namespace Dravonix.Models.Masters
{
    public class BounceEmailList : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? RequestDate { get; set; }
        public string DocumentType { get; set; }
        public DateTime? DocFromDate { get; set; }
        public DateTime? DocToDate { get; set; }
        public string AccountName { get; set; }
        public string EmailID { get; set; }
        public string Subject { get; set; }
    } 
}
