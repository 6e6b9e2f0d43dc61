/*
 * Holds one client address as plain get/set properties with no logic, linked to its owner through
 * FirmID and ClientCode. Everything except AddressProofDate and AddressProofExpiry is a string,
 * including the pincode, so leading zeros are kept. The two proof dates are nullable and read as
 * null when they are not supplied.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class AddressMasterOnline
    {
        #region [ AddressMasterOnline Class Properties ]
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
        public DateTime? AddressProofDate { get; set; }
        public DateTime? AddressProofExpiry { get; set; }
        public string AddressProofRef { get; set; }
        public string AddressStateOther { get; set; }
        /// <summary>
        /// Delete is an unconstrained string marker, and the type does not restrict it to any set
        /// of values.
        /// </summary>
        public string Delete { get; set; }
        public string AddressProofIssuedBy { get; set; }
        public string TradingAccountType { get; set; }
        public string AccountType { get; set; }
        public string SameAsCorrespondence { get; set; }
        #endregion
    }
}
