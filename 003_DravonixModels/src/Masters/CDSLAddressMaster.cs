/*
 * Carries one client address, keyed by AddressID with FirmID and ClientCode, together with the
 * proof document offered for it. All members are plain settable properties with no checks, so any
 * rule on their values is applied elsewhere.
 */
using System;


using FluentValidation;

using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class CDSLAddressMaster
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
        /// <summary>
        /// Both proof dates are nullable, so a missing date stays null rather than defaulting to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? AddressProofDate { get; set; }
        public DateTime? AddressProofExpiry { get; set; }
        public string AddressProofRef { get; set; }

        public string AddressStateOther { get; set; }


        public string Delete { get; set; }




        public string AddressProofIssuedBy { get; set; }


    }

}
