/*
 * Maps an XML reply made of a list of APP_PAN_INQ entries and one APP_SUMM_REC summary, for use
 * with XmlSerializer through the attributes on each property.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dravonix.Models.UCCAPI
{
    [XmlRoot(ElementName = "APP_RES_ROOT")]
    public class NDMLKRAResponse
    {
        /// <summary>
        /// Because XmlElement is placed on a List, each APP_PAN_INQ element sits directly under the
        /// root with no wrapper element, and each one becomes one list item.
        /// </summary>
        [XmlElement(ElementName = "APP_PAN_INQ")]
        public List<APPPANINQ> APPPANINQ { get; set; }
        [XmlElement(ElementName = "APP_SUMM_REC")]
        public APPSUMMREC APPSUMMREC { get; set; }
    }
    /// <summary>
    /// This XmlRoot applies only when APPPANINQ is serialized on its own; inside NDMLKRAResponse,
    /// the element name comes from the parent's XmlElement.
    /// </summary>
    [XmlRoot(ElementName = "APP_PAN_INQ")]
    public class APPPANINQ
    {
        [XmlElement(ElementName = "APP_ENTRYDT")]
        public string APPENTRYDT { get; set; }
        [XmlElement(ElementName = "APP_IOP_FLG")]
        public string APPIOPFLG { get; set; }
        [XmlElement(ElementName = "APP_PAN_DOB")]
        public string APPPANDOB { get; set; }
        [XmlElement(ElementName = "APP_PAN_NO")]
        public string APPPANNO { get; set; }
        [XmlElement(ElementName = "APP_POS_CODE")]
        public string APPPOSCODE { get; set; }
        /// <summary>
        /// APPREGACK and APPSTATUS are ints, so XmlSerializer throws if either element holds text
        /// that is not an integer, while the date fields stay as strings.
        /// </summary>
        [XmlElement(ElementName = "APP_REG_ACK")]
        public int APPREGACK { get; set; }
        [XmlElement(ElementName = "APP_STATUS")]
        public int APPSTATUS { get; set; }
        [XmlElement(ElementName = "APP_STATUSDT")]
        public string APPSTATUSDT { get; set; }
        [XmlElement(ElementName = "APP_STATUS_DESC")]
        public string APPSTATUSDESC { get; set; }
    }
    [XmlRoot(ElementName = "APP_SUMM_REC")]
    public class APPSUMMREC
    {
        /// <summary>
        /// These two elements are typed as object rather than string, so callers must check the
        /// runtime type before using them.
        /// </summary>
        [XmlElement(ElementName = "APP_OTHKRA_BATCH")]
        public object APPOTHKRABATCH { get; set; }
        [XmlElement(ElementName = "APP_OTHKRA_CODE")]
        public string APPOTHKRACODE { get; set; }
        [XmlElement(ElementName = "APP_REQ_DATE")]
        public string APPREQDATE { get; set; }
        [XmlElement(ElementName = "APP_RESPONSE_DATE")]
        public object APPRESPONSEDATE { get; set; }
        [XmlElement(ElementName = "APP_TOTAL_REC")]
        public int APPTOTALREC { get; set; }
    }


}
