/*
 * Maps client document XML for XmlSerializer: a CLIENTDATA root with a CODE attribute holds FORM,
 * whose DOCUMENTS list becomes DocumentList rows of text fields.
 */
using System.Xml.Serialization;

namespace Dravonix.Models.Cazin
{
    [XmlRoot(ElementName = "CLIENTDATA")]
    public class CazinEKYCDocXML
    {
        [XmlElement("FORM")]
        public XMLDOCFORM Form
        {
            get;
            set;
        }

        [XmlAttribute(AttributeName = "CODE")]
        public string CODE
        {
            get;
            set;
        }
    }

    public class XMLDOCFORM
    {
         /// <summary>
         /// Items must be tagged Row, matched case-sensitively; ROW, as used in the main client
         /// XML, would not be read here.
         /// </summary>
         [XmlArray("DOCUMENTS")]
        [XmlArrayItem(typeof(DocumentList), ElementName = "Row")]
        public DocumentList[] Row { get; set; }
    }

    public class DocumentList
        {

            public string PAN{ get; set; }
            public string DOCUMENT { get; set; }
            public string DOCUMENTTYPE { get; set; }
            public string DOCUMENTDATE { get; set; }
            public string DOCUMENTIMAGES { get; set; }
            public string DOCUMENTFORMAT { get; set; }
          

    }
}
