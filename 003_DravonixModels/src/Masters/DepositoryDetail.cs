/*
 * Data holder for one depository account of a client, with POA and DDPI activity dates, a Delete
 * marker that defaults to "N", and an IsSelected flag for marking the row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class DepositoryDetail
    {
        public string SerialNo { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string DepositoryType { get; set; }
        public string DepositoryID { get; set; }
        public string DepositoryClientID { get; set; }
        public string POAFlag { get; set; }
        public string POAID { get; set; }
        public string PrimaryFlag { get; set; }
        /// <summary>
        /// Each active and inactive date pair is nullable, so either end may be absent.
        /// </summary>
        public DateTime? POAActiveDate { get; set; }
        public DateTime? POAInactiveDate { get; set; }
        public string POAMarginFlag { get; set; }
        /// <summary>
        /// Backs Delete; a new instance returns "N" until a caller assigns another value, and any
        /// string is accepted.
        /// </summary>
        string _delete = "N";
        public string Delete { get { return _delete; } set { _delete = value; } }
        public string DepositoryName { get; set; }
        public string Addendum { get; set; }
        public string PledgeAllow { get; set; }
        public double? Holders { get; set; }
        public string DDPIFlag { get; set; }
        public string DDPIID { get; set; }
        public DateTime? DDPIActiveDate { get; set; }
        public DateTime? DDPIInactiveDate { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// A non-nullable bool, so it starts false, unlike the nullable fields around it.
        /// </summary>
        public bool IsSelected { get; set; }
        public string TMAccountType { get; set; }
    }
}
