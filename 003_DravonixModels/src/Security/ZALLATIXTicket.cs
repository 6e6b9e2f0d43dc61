/*
 * Describes one support request for an account: who raised it and how to reach them, its status,
 * menu path and description, assignment and updates, closure details, and an optional transfer to
 * a DCR. Its dates are nullable, so stages not reached yet stay null.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Security
{
    public class ZALLATIXTicket
    {
        public String RequestID { get; set; }
        public String MemberUserID { get; set; }
        public String AccountID { get; set; }
        public String AccountName { get; set; }
        public DateTime? CreatedDate { get; set; }
        public String RequestBy { get; set; }
        public String RequestRefNo { get; set; }
        public String ContactNo { get; set; }
        public String EmailID { get; set; }
        public String Status { get; set; }
        public String MenuPath { get; set; }
        public String Description { get; set; }
        public String AssignedTo { get; set; }
        public String UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public String ClosedBy { get; set; }
        public String CloseRemark { get; set; }
        public DateTime? ClosedDate { get; set; }
        public DateTime? DCRDate { get; set; }
        public String TransferToDCR { get; set; }
        public String DCRID { get; set; }
        public String DCRCreatedBy { get; set; }
        public String InstallationID { get; set; }
        public String ShortDescription { get; set; }

        /// <summary>
        /// Neither list is created here, so Attachments and Remarks are null until a caller assigns
        /// them.
        /// </summary>
        public List<ZALLATIXTicketAttachments> Attachments { get; set; }

        public List<ZALLATIXTicketRemarks> Remarks { get; set; }
    }
}
