/*
 * Gathers every part of one client master record into separate lists: KYC, addresses, banks,
 * related persons, contacts, nominees, back-office, documents, signatories, slabs, linkings,
 * expense mappings and remarks. There is no constructor, so each list starts null and must be
 * assigned before items are added.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.Masters
{
    public class CDSLClientMasterDetail
    { 
        public List<CDSLClientKYCMaster> kycDetail { get; set; }

        public List<CDSLAddressMaster> addDetail { get; set; }

        public List<CDSLBankDetail> bankDetail { get; set; }

        public List<CDSLRelatedPersonDetail> relatedPersonDetail { get; set; }
        
        public List<CDSLContactDetail> contactDetail { get; set; }
        
        public List<CDSLNominee> nomineeDetail { get; set; }
        public List<CDSLClientBackOfficeDetail> backofficeDetail { get; set; }
              
        public List<CDSLClientDocument> documentDetail { get; set; }

        /// <summary>
        /// OtherHoldingDetail reuses CDSLRelatedPersonDetail, the same element type as
        /// relatedPersonDetail. The two lists are told apart only by which property holds them.
        /// </summary>
        public List<CDSLRelatedPersonDetail> OtherHoldingDetail { get; set; }
               
        public List<CDSLAuthSignMaster> CDAuthSignMasterDetail { get; set; }

        public List<CDSLSignature> CDSignatureDetail { get; set; }
            
        public List<CDSLPOACorpSignMaster> CDPOACorpSignMasterDetail { get; set; }

        public List<CDSLSlabDetail> SlabDetail { get; set; }
        public List<CDSLBOUCCLinking> BOUCCLinking { get; set; }
        public List<CDSLExpenseMappingMain> ExpenseMappingDetail { get; set; }
        public List<RemarkDetail> RemarkDetail { get; set; }
    }
}
