/*
 * Bundles every part of one client's master record into a single object, with one list per
 * section, and extends OrionRequest. The lists have no initializers, so each is null until a
 * caller assigns it. Code that walks them must test for null as well as for an empty list.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Only the lists declared below are visible here; members inherited from OrionRequest come
    /// along unchanged.
    /// </summary>
    public class NSDLClientMasterDetail:OrionRequest
    {
        /// <summary>
        /// kycDetail holds NSDLClientKYCMaster rows, nomineeDetail holds NSDLNominee rows, and
        /// backofficeDetail holds NSDLClientBackOfficeDetail rows. Each is a List and can hold
        /// zero, one or many items.
        /// </summary>
        public List<NSDLClientKYCMaster> kycDetail { get; set; }
        public List<NSDLAddressMaster> addDetail { get; set; }
        public List<NSDLBankDetail> bankDetail { get; set; }
        /// <summary>
        /// relatedPersonDetail and OtherHoldingDetail share the element type
        /// NSDLRelatedPersonDetail but are separate lists. An item added to one does not appear in
        /// the other.
        /// </summary>
        public List<NSDLRelatedPersonDetail> relatedPersonDetail { get; set; }
        public List<NSDLContactDetail> contactDetail { get; set; }
        public List<NSDLNominee> nomineeDetail { get; set; }
        public List<NSDLClientBackOfficeDetail> backofficeDetail { get; set; }
        public List<NSDLClientDocument> documentDetail { get; set; }
        public List<NSDLRelatedPersonDetail> OtherHoldingDetail { get; set; }
        public List<NSDLCorpSignMaster> NDCorpSignMasterDetail { get; set; }
        public List<NSDLAuthSignMaster> NDAuthSignMasterDetail { get; set; }
        public List<NSDLSignature> NDSignatureDetail { get; set; }
        public List<NSDLPOACorpSignMaster> NDPOACorpSignMasterDetail { get; set; }
        public List<NSDLPOAAuthSignMaster> NDPOAAuthSignMasterDetail { get; set; }
        public List<NSDLAuthSignDetail> NSDLAuthDetail { get; set; }
        public List<NSDLPOADetailMaster> NSDLPOADetail { get; set; }
        public List<NSDLSlabDetail> SlabDetail { get; set; }
        public List<CoparcenerDetail> coparcener { get; set; }
        public List<NSDLExpenseMappingMain> ExpenseMappingDetail { get; set; }
        public List<POAMapping> POAMappingDetail { get; set; }
        public List<NSDLBOUCCLinking> BOUCCLinking { get; set; }
        public List<NSDLRefDescDetail> RefDescDetail { get; set; }
        public List<RemarkDetail> RemarkDetail { get; set; }
        public List<NSDLCorpAuthSignDetail> CorpSignDetail { get; set; }
    }
}
