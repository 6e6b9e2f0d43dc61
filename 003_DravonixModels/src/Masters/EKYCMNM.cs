
/*
 * Flat record of one applicant's application: identity, parents' and maiden names, contact and
 * address, bank, dpcode and dpname, nominee, and one column per exchange segment. Every property
 * is a string with a lowercase name, and the class has no logic. Dates, codes and flags therefore
 * arrive as text, and any parsing or checking happens outside this class.
 */
namespace Dravonix.Models.Masters
{
    public class EKYCMNM
    {

        public string applicationnumber { get; set; }
        public string kraname { get; set; }
        public string applicanttype { get; set; }
        public string branch { get; set; }
        public string ucicode { get; set; }
        public string backofficecode { get; set; }
        public string applicantname { get; set; }
        public string firstname { get; set; }
        public string middlename { get; set; }
        public string lastname { get; set; }
        public string fatherfistname { get; set; }
        public string fathermidname { get; set; }
        public string fatherlastname { get; set; }
        public string motherfirstname { get; set; }
        public string mothermiddlename { get; set; }
        public string motherlastname { get; set; }
        public string maidenfirstname { get; set; }
        public string maidenmiddlename { get; set; }
        public string maidenlastname { get; set; }
        public string gender { get; set; }
        public string maritalstatus { get; set; }
        /// <summary>
        /// Date of birth or incorporation held as text; no format is fixed here, so any code
        /// parsing it must agree on one.
        /// </summary>
        public string dobincorporationdate { get; set; }

        public string panno { get; set; }

        public string mobile { get; set; }

        public string emailid { get; set; }

        public string address1 { get; set; }

        public string address2 { get; set; }
        public string address3 { get; set; }
        public string city { get; set; }
        /// <summary>
        /// Kept as text, which preserves any leading zeros that a numeric type would drop.
        /// </summary>
        public string pincode { get; set; }
        public string statecode { get; set; }
        public string country { get; set; }
        public string proofoftype { get; set; }
        public string annualincome { get; set; }
        public string occupationcode { get; set; }
        public string acno { get; set; }
        public string micrno { get; set; }
        public string ifsccode { get; set; }
        public string actype { get; set; }
        public string bankname { get; set; }
        public string bankaddress1 { get; set; }
        public string bankaddress2 { get; set; }
        public string bankaddress3 { get; set; }
        public string bankaddress4 { get; set; }
        public string bankpincode { get; set; }
        public string dpcode { get; set; }
        public string dpname { get; set; }
        public string clientid { get; set; }
        /// <summary>
        /// The nominee fields from here on are separate strings; nothing in the class clears or
        /// requires them depending on nomineerequiredyn.
        /// </summary>
        public string nomineerequiredyn { get; set; }
        public string guardiannomineetype { get; set; }
        public string nomineefirstname { get; set; }
        public string nomineemiddlename { get; set; }
        public string nomineelastname { get; set; }
        public string nomineefathername { get; set; }
        public string nomineerelation { get; set; }
        /// <summary>
        /// nomineedob is text too, so parsing it raises the same format question as
        /// dobincorporationdate.
        /// </summary>
        public string nomineedob { get; set; }
        public string nomineepanno { get; set; }
        public string nomineeaddress1 { get; set; }
        public string nomineeaddress2 { get; set; }
        public string nomineeaddress3 { get; set; }
        public string nomineeaddress4 { get; set; }
        public string nomineepincode { get; set; }
        public string nomineestate { get; set; }
        public string nomineecountry { get; set; }
        public string nomineephnos { get; set; }
        /// <summary>
        /// One string per exchange segment, from nse_eq through ncx_co; their values are not
        /// constrained here, so the markers they accept are set by the code that fills and reads
        /// them.
        /// </summary>
        public string nse_eq { get; set; }
        public string nse_fo { get; set; }
        public string bse_eq { get; set; }
        public string bse_fo { get; set; }
        public string nse_cd { get; set; }
        public string bse_cd { get; set; }
        public string mcx_cd { get; set; }
        public string mcx_co { get; set; }
        public string ncx_co { get; set; }
        /// <summary>
        /// cdsl sits apart from the segment columns and is likewise free text.
        /// </summary>
        public string cdsl { get; set; }

    }
}
