/*
 * Request and response shapes for sending client records. MeonEKYCRequest holds a list of
 * MeonEKYC, each wrapping a root that wraps one MeonEKYCClientDetail. EKYCResponse wraps a single
 * alert with an error code, message and client code. Every client field is a string, dates and
 * numbers included, so no format is checked here.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Meon
{
    public class EKYCAlertResponse
    {
        public string errorCode { get; set; }
        public string errorMessage { get; set; }
        public string ClientCode { get; set; }
    }
    public class EKYCResponse
    {
        public EKYCAlertResponse EKYCAlertResponse { get; set; }
    }
    public class MeonEKYC
    {
        public MeonEKYCRoot root { get; set; }
    }
    public class MeonEKYCRoot
    {
        public MeonEKYCClientDetail clientdetail { get; set; }
    }
    /// <summary>
    /// One flat record per client, with related values grouped only by name prefix. Nothing links
    /// the parts of a name to its full form, or a same-address choice to the address fields.
    /// </summary>
    public class MeonEKYCClientDetail
    {
        public string dfappno { get; set; }
        public string dfdateentry { get; set; }
        public string cmbapptype { get; set; }
        public string AccountType { get; set; }
        public string CKYCno { get; set; }
        public string cmbkraname { get; set; }
        public string cmbprefixName { get; set; }
        /// <summary>
        /// Name parts and dffullname are set separately, so first A, mid B and last C are not
        /// joined into a full name here. The same first, mid, last and full pattern repeats for
        /// mother and maiden name, and father has parts plus dffathername.
        /// </summary>
        public string dffirstname { get; set; }
        public string dfmidname { get; set; }
        public string dflastname { get; set; }
        public string dffullname { get; set; }
        public string cmbprefixMother { get; set; }
        public string dfMotherfirstname { get; set; }
        public string dfMothermidname { get; set; }
        public string dfMotherlastname { get; set; }
        public string dfmotherfullname { get; set; }
        public string cmbprefixfirstMaiden { get; set; }
        public string dfMaidenfirstname { get; set; }
        public string dfMaidenmidname { get; set; }
        public string dfMaidenlastname { get; set; }
        public string dfMaidenfullname { get; set; }
        public string cmbfatherspouse { get; set; }
        public string cmbprefixfather { get; set; }
        public string dffatherfirstname { get; set; }
        public string dffathermidname { get; set; }
        public string dffatherlastname { get; set; }
        public string dffathername { get; set; }
        public string cmbgender { get; set; }
        public string cmbmaritalstatus { get; set; }
        /// <summary>
        /// Dates such as dfdatedob, dfdateentry and dfdateesign are strings, so their layout is
        /// whatever the caller writes.
        /// </summary>
        public string dfdatedob { get; set; }
        public string dfpanno { get; set; }
        public string cmbstatus { get; set; }
        public string cmbnationality { get; set; }
        public string cmbnationalityother { get; set; }
        public string cmbidproof { get; set; }
        public string cmincomedate { get; set; }
        public string dfuidno { get; set; }
        /// <summary>
        /// Office, residence and mobile numbers each come as separate isd, std and number strings,
        /// with mobile lacking an std part, so a full number is built by joining them.
        /// </summary>
        public string dfoffisd { get; set; }
        public string dfoffstd { get; set; }
        public string dfoffnumber { get; set; }
        public string dfresisd { get; set; }
        public string dfresstd { get; set; }
        public string dfresnumber { get; set; }
        public string dfmobisd { get; set; }
        public string dfmobnumber { get; set; }
        public string dfemail { get; set; }
        public string dfContType { get; set; }
        public string cmbannualincome { get; set; }
        public string cmbpep { get; set; }
        public string cmbocc { get; set; }
        public string dfcadd1 { get; set; }
        public string dfcadd2 { get; set; }
        public string dfcadd3 { get; set; }
        public string dfccity { get; set; }
        public string dfcpincode { get; set; }
        public string cmbcstate { get; set; }
        public string cmbccountry { get; set; }
        public string cmbcproof { get; set; }
        public string dfcproofrefno { get; set; }
        public string dfdatecaddrefno { get; set; }
        /// <summary>
        /// cmbaddsame is a string between the two blocks, and setting it copies nothing, so the dfp
        /// fields hold only what is assigned to them.
        /// </summary>
        public string cmbaddsame { get; set; }
        public string dfpadd1 { get; set; }
        public string dfpadd2 { get; set; }
        public string dfpadd3 { get; set; }
        public string dfpcity { get; set; }
        public string dfppincode { get; set; }
        public string dfpDistrict { get; set; }
        public string cmbpstate { get; set; }
        public string cmbpcountry { get; set; }
        public string cmbpproof { get; set; }
        public string dfpproofrefno { get; set; }
        public string dfdatepaddrefno { get; set; }
        public string cmbJurisdictionoutsideIndia { get; set; }
        /// <summary>
        /// Depository id, name and client id come in an nsdl set and a cdsl set, with matching
        /// cmbnsdl, cmbcdsl and type fields further down.
        /// </summary>
        public string dfnsdldpid { get; set; }
        public string dfnsdldpname { get; set; }
        public string dfnsdlclientid { get; set; }
        public string dfcdsldpid { get; set; }
        public string dfcdsldpname { get; set; }
        public string dfcdslclientid { get; set; }
        /// <summary>
        /// Bank fields are all strings, so account numbers and codes keep any leading zeros.
        /// </summary>
        public string dfbankacno { get; set; }
        public string dfbankname { get; set; }
        public string cmbbankactype { get; set; }
        public string dfbankadd1 { get; set; }
        public string dfbankadd2 { get; set; }
        public string dfbankadd3 { get; set; }
        public string dfbankcity { get; set; }
        public string dfbankpincode { get; set; }
        public string dfbankmicrcode { get; set; }
        public string dfbankifsccode { get; set; }
        public string dfbankshortcode { get; set; }
        /// <summary>
        /// Nominee and guardian each have name, relation, pan, address and phone fields, but only
        /// the nominee has a birth date.
        /// </summary>
        public string dfnomineefirstname { get; set; }
        public string dfnomineemidname { get; set; }
        public string dfnomineelastname { get; set; }
        public string dfnomineefathername { get; set; }
        public string dfnomineerelation { get; set; }
        public string dfdatenomineedob { get; set; }
        public string dfnomineepanno { get; set; }
        public string dfnomineeadd1 { get; set; }
        public string dfnomineeadd2 { get; set; }
        public string dfnomineeadd3 { get; set; }
        public string dfnomineecity { get; set; }
        public string dfnomineepincode { get; set; }
        public string dfnomineestate { get; set; }
        public string dfnomineecountry { get; set; }
        public string dfnomineephoneno { get; set; }
        public string dfguardianfirstname { get; set; }
        public string dfguardianmidname { get; set; }
        public string dfguardianlastname { get; set; }
        public string dfguardianfathername { get; set; }
        public string dfguardianrelation { get; set; }
        public string dfguardianpanno { get; set; }
        public string dfguardianadd1 { get; set; }
        public string dfguardianadd2 { get; set; }
        public string dfguardianadd3 { get; set; }
        public string dfguardiancity { get; set; }
        public string dfguardianpincode { get; set; }
        public string dfguardianstate { get; set; }
        public string dfguardiancountry { get; set; }
        public string dfguardianphone { get; set; }
        /// <summary>
        /// The dfsh and dfth groups hold the same seven fields, except that dfth names its middle
        /// part dfthsecondname where dfsh uses dfshmidname.
        /// </summary>
        public string dfshfirstname { get; set; }
        public string dfshmidname { get; set; }
        public string dfshlastname { get; set; }
        public string dfshfather { get; set; }
        public string dfshpanno { get; set; }
        public string dfshemail { get; set; }
        public string dfshmobile { get; set; }
        public string dfthfirstname { get; set; }
        public string dfthsecondname { get; set; }
        public string dfthlastname { get; set; }
        public string dfthfather { get; set; }
        public string dfthpanno { get; set; }
        public string dfthemail { get; set; }
        public string dfthmobile { get; set; }
        public string dfucccode { get; set; }
        public string dfbackoffcode { get; set; }
        public string dfbranch { get; set; }
        public string dfsubbranch { get; set; }
        public string dfgroupcode { get; set; }
        public string dfrmtlcode { get; set; }
        public string dfintroby { get; set; }
        /// <summary>
        /// One string per segment, nsecash through ncdex, so segment choices are stored field by
        /// field rather than as a list, and adding a segment means adding a property.
        /// </summary>
        public string cmbnsecash { get; set; }
        public string cmbnsefo { get; set; }
        public string cmbnsecd { get; set; }
        public string cmbbsecash { get; set; }
        public string cmbbsefo { get; set; }
        public string cmbbsecd { get; set; }
        public string cmbmfss { get; set; }
        public string cmbmcx { get; set; }
        public string cmbncdex { get; set; }
        public string cmbnsdl { get; set; }
        public string cmbcdsl { get; set; }
        public string dfnsdlType { get; set; }
        public string dfcdslType { get; set; }
        public string cmbtariffplan { get; set; }
        public string cmbcAddresstype { get; set; }
        public string cmbpAddresstype { get; set; }
        public string cmbrelationmobile { get; set; }
        public string cmbrelationemail { get; set; }
        public string cmbnomineereq { get; set; }
        public string cmbnomineetype { get; set; }
        /// <summary>
        /// Image fields and their file-name fields are separate strings, so either can be set
        /// without the other, and they are never checked against each other.
        /// </summary>
        public string pan_image { get; set; }
        public string signature_image { get; set; }
        public string user_image { get; set; }
        public string back_proof_img { get; set; }
        public string income_proof_img { get; set; }
        public string education { get; set; }
        public string financialfile_name { get; set; }
        public string imagefile_name { get; set; }
        public string panfile_name { get; set; }
        public string signaturefile_name { get; set; }
        public string aadhar_document { get; set; }
        public string aadharfile_name { get; set; }
        public string dfdateesign { get; set; }
    }
    /// <summary>
    /// One request can carry several clients, so each client record sits three levels deep, as
    /// EKYCAlertRequest[i].root.clientdetail.
    /// </summary>
    public class MeonEKYCRequest
    {
        public List<MeonEKYC> EKYCAlertRequest { get; set; }
    }
}
