/*
 * One remark on a request, linked through RequestID, with its own remark ID, date and author.
 */
using System;

namespace Dravonix.Models.Security
{
    public class ZALLATIXTicketRemarks
    {
        public String RequestID { get; set; }
        public String RemarkID { get; set; }
        public DateTime? RemarkDate { get; set; }
        public String CreatedBy { get; set; }
        public String Remarks { get; set; }

    }
}
