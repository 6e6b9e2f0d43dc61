/*
 * Maps a firm's SegmentID to a CCID from a StartDate, which may be null.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class CCMapping
    {
        public string FirmID { get; set; }
        public string SegmentID { get; set; }
        public string CCID { get; set; }
        public DateTime? StartDate { get; set; }
    }
}
