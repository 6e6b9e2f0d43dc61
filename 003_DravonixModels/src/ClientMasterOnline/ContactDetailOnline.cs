/*
 * Holds one client contact entry with ISD, STD and number as separate strings, so leading zeros
 * survive. InactiveDate is nullable and is not tied to ActiveFlag by the type, and Delete and
 * RelatedTo are unconstrained strings.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class ContactDetailOnline
    {
        #region [ ContactDetailOnline Class Properties ]
        public string ContactID { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ContactType { get; set; }
        public string ISD { get; set; }
        public string STD { get; set; }
        public string ContactNo { get; set; }
        public string ContactEmail { get; set; }
        public string PrimaryFlag { get; set; }
        public string ActiveFlag { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string Remark { get; set; }
        public string Delete { get; set; }
        public string RelatedTo { get; set; }
        #endregion
    }
}
