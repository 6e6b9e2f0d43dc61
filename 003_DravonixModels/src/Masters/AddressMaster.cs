/*
 * Carries one address of a client under a firm as plain settable properties, with no validation or
 * behaviour of its own. Every field except Delete starts out null, and the two proof dates are
 * nullable, so an address can leave them out.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Diagnostics.CodeAnalysis;


namespace Dravonix.Models.Masters
{
    public class AddressMaster
    {
        public string AddressID { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressCity { get; set; }
        public string AddressPincode { get; set; }
        public string District { get; set; }
        public string AddressState { get; set; }
        public string AddressCountry { get; set; }
        public string AddressPrimary { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        public Nullable<System.DateTime> AddressProofDate { get; set; }
        public Nullable<System.DateTime> AddressProofExpiry { get; set; }
        public string AddressProofRef { get; set; }
        public string AddressStateOther { get; set; }
        /// <summary>
        /// Delete is backed by this field, which starts at "N", so a new instance reads "N" until
        /// it is set; the setter takes any string, including null.
        /// </summary>
        private String _delete = "N";
        public string Delete {
            get { return _delete; }
            set { _delete = value; }
        }
        public string AddressProofIssuedBy { get; set; }
        public string SameAsCorrespondence { get; set; }   
    }
}
