/*
 * Carries one client address, keyed by AddressID with FirmID and ClientCode, with its lines,
 * locality, state and country and the proof offered for it. Its members match CDSLAddressMaster by
 * name and type, so values can be copied field by field, though the two types share no base class
 * or interface.
 */
using System;
using System.Data.SqlClient;
using FluentValidation;


using System.Web;
using Dapper;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using FluentValidation.Results;
namespace Dravonix.Models.Masters
{
    public class NSDLAddressMaster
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
        public DateTime? AddressProofDate { get; set; }
        public DateTime? AddressProofExpiry { get; set; }
        public string AddressProofRef { get; set; }

        public string AddressStateOther { get; set; }

        /// <summary>
        /// Delete is a string, not a bool, so its marker values are decided by the code that reads
        /// it.
        /// </summary>
        public string Delete { get; set; }

        public string AddressProofIssuedBy { get; set; }

    }
}
