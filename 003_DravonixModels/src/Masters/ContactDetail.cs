/*
 * Data holder for one contact entry of a client, with a Delete marker backed by a field that
 * defaults to "N".
 */
using System;
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ContactDetail
    {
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
        /// <summary>
        /// A new instance reports "N" from Delete until a caller sets another value; the setter
        /// accepts any string, null included.
        /// </summary>
        string _delete = "N";
        public string Delete { get { return _delete; } set { _delete = value; } }
        public string Remark { get; set; }
        public string RelatedTo { get; set; }
        public string MasterPAN { get; set; }
    }
}
