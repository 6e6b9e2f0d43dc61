/*
 * Declares two unrelated flat models: an address row per client and address type, and a slab
 * assignment for an entity and branch. Neither class refers to the other, and neither has logic.
 */
using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// AddressPrimary, SameAsCorrespondence and Delete are strings, so no true/false form is
    /// enforced; the proof dates are nullable, so an absent date stays null.
    /// </summary>
    public class AddressMasterOnline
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
        public string Delete { get; set; }
        public string AddressProofIssuedBy { get; set; }
        public string TradingAccountType { get; set; }
        public string AccountType { get; set; }
        public string SameAsCorrespondence { get; set; }

    }

    /// <summary>
    /// Links FirmID, EntityID and BranchID to a SlabID, all as strings.
    /// </summary>
    public class APBrokSlabDetail
    {
        public string FirmID { get; set; }
        public string EntityID { get; set; }
        public string BranchID { get; set; }
        public string SlabID { get; set; }
        public string Remark { get; set; }
    }
}
