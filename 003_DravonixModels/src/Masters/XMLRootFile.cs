/*
 * Shapes an XML file for XmlSerializer: a root element holds repeated clientdetail elements, each
 * read into one XMLClientData. Each of those carries a DOCUMENTS list of ROW elements read into
 * KYCXMLDocuments. Most properties set no element name, so each element inside clientdetail must
 * be spelled exactly like its property, case included, or it is skipped on read and the property
 * stays null. Every leaf value, dates and numbers included, is a string, so parsing and checking
 * are left to the code that consumes these objects.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// XmlRoot names the document element root, so deserializing a file whose top element has
    /// another name throws.
    /// </summary>
    [XmlRoot(ElementName="root")]
    public class XMLRootFile
    {
        /// <summary>
        /// XmlElement on the list makes each clientdetail a direct child of root with no wrapping
        /// element, and each becomes one list entry in document order.
        /// </summary>
        [XmlElement("clientdetail")]
        public List<XMLClientData> ClientDataList { get; set; }
    }

    /// <summary>
    /// XmlSerializer does not need Serializable; it maps this class through its public read-write
    /// properties.
    /// </summary>
    [System.Serializable]
    public class XMLClientData
    {
        /// <summary>
        /// Each property name doubles as its element name, so renaming a property here changes
        /// which XML element it reads and writes.
        /// </summary>
        public string dfappno { get; set; }
        public string dfdateentry { get; set; }
        public string cmbapptype { get; set; }
        public string AccountType { get; set; }
        public string cmbkraname { get; set; }
        public string cmbprefixName { get; set; }
        public string dffirstname { get; set; }
        public string dfmidname { get; set; }
        public string dflastname { get; set; }
        public string dffullname { get; set; }
        public string cmbprefixMother { get; set; }
        public string dfMotherfirstname { get; set; }
        public string dfMothermidname { get; set; }
        public string dfMotherlastname { get; set; }
        public string dfmotherfullname { get; set; }
        public string cmbfatherspouse { get; set; }
        public string cmbprefixfather { get; set; }
        public string dffatherfirstname { get; set; }
        public string dffathermidname { get; set; }
        public string dffatherlastname { get; set; }
        public string dffathername { get; set; }
        public string cmbgender { get; set; }
        public string cmbmaritalstatus { get; set; }
        /// <summary>
        /// The date fields, such as dfdateentry, dfdatedob and dfdatenomineedob, are raw strings,
        /// so their format is not checked during deserialization.
        /// </summary>
        public string dfdatedob { get; set; }
        public string dfpanno { get; set; }
        public string cmbstatus { get; set; }
        public string cmbnationality { get; set; }
        public string cmbidproof { get; set; }
        public string dfuidno { get; set; }
        public string dfoffnumber { get; set; }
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
        /// <summary>
        /// Pincodes are strings here, unlike the nullable double in APMaster.AddressPincode, so
        /// leading zeros survive a round trip.
        /// </summary>
        public string dfcpincode { get; set; }
        public string cmbcstate { get; set; }
        public string cmbccountry { get; set; }
        public string cmbcproof { get; set; }
        public string dfcproofrefno { get; set; }
        public string cmbaddsame { get; set; }
        public string dfpadd1 { get; set; }
        public string dfpadd2 { get; set; }
        public string dfpadd3 { get; set; }
        public string dfpcity { get; set; }
        public string dfppincode { get; set; }
        public string cmbpstate { get; set; }
        public string cmbpcountry { get; set; }
        public string cmbpproof { get; set; }
        public string cmbJurisdictionoutsideIndia { get; set; }
        public string dfcdsldpid { get; set; }
        public string dfcdsldpname { get; set; }
        public string dfcdslclientid { get; set; }
        public string dfnsdldpid { get; set; }
        public string dfnsdldpname { get; set; }
        public string dfnsdlclientid { get; set; }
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
        public string dfnomineefirstname { get; set; }
        public string dfnomineemidname { get; set; }
        public string dfnomineelastname { get; set; }
        public string dfnomineefathername { get; set; }
        public string dfnomineerelation { get; set; }
        public string dfdatenomineedob { get; set; }
        public string dfnomineeadd1 { get; set; }
        public string dfnomineeadd2 { get; set; }
        public string dfnomineeadd3 { get; set; }
        public string dfnomineecity { get; set; }
        public string dfnomineepincode { get; set; }
        public string dfnomineestate { get; set; }
        public string dfnomineecountry { get; set; }
        public string dfucccode { get; set; }
        public string dfbackoffcode { get; set; }
        public string dfbranch { get; set; }
        /// <summary>
        /// There is one string property per venue rather than a list, so adding a venue means
        /// adding a property and a matching element.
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
        public string dfcdslType { get; set; }
        public string dfnsdlType { get; set; }
        /// <summary>
        /// XmlArray wraps the documents in a single DOCUMENTS element, and XmlArrayItem reads each
        /// ROW child inside it as a KYCXMLDocuments. ROW elements placed outside that wrapper are
        /// not read into DocList.
        /// </summary>
        [XmlArray("DOCUMENTS")]
        [XmlArrayItem(typeof(KYCXMLDocuments), ElementName ="ROW")]
        public KYCXMLDocuments[] DocList { get; set; }
    }

    /// <summary>
    /// Every field of a ROW is a plain string; DOCUMENTIMAGES is taken as text and is not decoded
    /// by this class.
    /// </summary>
    [System.Serializable]
    public class KYCXMLDocuments
    {
        public string PAN { get; set; }
        public string DOCUMENT { get; set; }
        public string DOCUMENTTYPE { get; set; }
        public string DOCUMENTDATE { get; set; }
        public string DOCUMENTIMAGES { get; set; }
        public string DOCUMENTFORMAT { get; set; }
    }
}
