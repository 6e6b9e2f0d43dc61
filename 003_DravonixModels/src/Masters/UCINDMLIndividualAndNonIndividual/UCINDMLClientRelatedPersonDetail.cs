/*
 * Holds one related-person record as plain settable properties with no validation or logic of its
 * own. Every field is a string except UID, so values come in and go out as text.
 */
namespace Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual
{
    public class UCINDMLClientRelatedPersonDetail
    {
        public string RecordType { get; set; }
        public string LineNumber { get; set; }
        public string Name { get; set; }
        public string Designation { get; set; }
        public string DesignationOther { get; set; }
        public string PANNo { get; set; }
        public string PANExempt { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string PINCode { get; set; }
        public string StateCode { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string DIN { get; set; }
        /// <summary>
        /// This is a nullable decimal, so a missing value stays null rather than becoming zero.
        /// Every other field here is text and defaults to null.
        /// </summary>
        public decimal? UID { get; set; }
        public string NonIndividualPAN { get; set; }
    }
}
