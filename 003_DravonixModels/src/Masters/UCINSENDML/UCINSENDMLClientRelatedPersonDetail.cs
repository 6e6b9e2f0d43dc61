/*
 * Holds one related-person record as settable properties with no logic. Apart from the extra
 * DocProPANExempt, it has the same fields as UCINDMLClientRelatedPersonDetail, though here
 * PANExempt is declared before PANNo.
 */
namespace Dravonix.Models.Masters.UCINSENDML
{
    public class UCINSENDMLClientRelatedPersonDetail
    {
        public string RecordType { get; set; }
        public string LineNumber { get; set; }
        public string Name { get; set; }
        public string Designation { get; set; }
        public string DesignationOther { get; set; }
        public string PANExempt { get; set; }
        public string PANNo { get; set; }
        /// <summary>
        /// DocProPANExempt is a further string beside PANExempt. Nothing in this type links the two
        /// or checks them against each other.
        /// </summary>
        public string DocProPANExempt { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string PINCode { get; set; }
        public string StateCode { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string DIN { get; set; }
        public decimal? UID { get; set; }
        public string NonIndividualPAN { get; set; }
    }
}
