/*
 * Maps a signed e-KYC certificate XML document onto classes for XmlSerializer. The Certificate
 * root holds CertificateData, which nests KycRes, then UidData with its Poi, Poa and LData
 * children. Beside it sits a Signature block shaped like XML-DSig: SignedInfo, SignatureValue and
 * KeyInfo. Element and attribute names come from the Xml* attributes, not from the C# property
 * names, and matching is case-sensitive. Most values stay strings. Only LData's lang and pc and
 * KycRes's ts and ttl are typed, so those are the values whose text must parse for deserialization
 * to succeed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dravonix.Models.EKYC
{
    /// <summary>
    /// XmlRoot on a nested type only applies when that type is serialized as the document root. As
    /// a member, its element name comes from the XmlElement attribute on the owning property.
    /// </summary>
    [XmlRoot(ElementName = "Poi")]
    public class OnlinePoi
    {
        /// <summary>
        /// An attribute that is absent from the element leaves its string property null.
        /// </summary>
        [XmlAttribute(AttributeName = "dob")]
        public string Dob { get; set; }
        [XmlAttribute(AttributeName = "gender")]
        public string Gender { get; set; }
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
    }

    [XmlRoot(ElementName = "Poa")]
    public class OnlinePoa
    {
        [XmlAttribute(AttributeName = "co")]
        public string Co { get; set; }
        [XmlAttribute(AttributeName = "country")]
        public string Country { get; set; }
        [XmlAttribute(AttributeName = "dist")]
        public string Dist { get; set; }
        [XmlAttribute(AttributeName = "house")]
        public string House { get; set; }
        [XmlAttribute(AttributeName = "pc")]
        public string Pc { get; set; }
        [XmlAttribute(AttributeName = "po")]
        public string Po { get; set; }
        [XmlAttribute(AttributeName = "state")]
        public string State { get; set; }
        [XmlAttribute(AttributeName = "street")]
        public string Street { get; set; }
        [XmlAttribute(AttributeName = "vtc")]
        public string Vtc { get; set; }
        [XmlAttribute(AttributeName = "loc")]
        public string Loc { get; set; }
        [XmlAttribute(AttributeName = "lm")]
        public string Lm { get; set; }
        /// <summary>
        /// The lowercase C# name has no effect on mapping; the attribute name "subdist" alone
        /// decides what binds.
        /// </summary>
        [XmlAttribute(AttributeName = "subdist")]
        public string subdist { get; set; }
    }

    [XmlRoot(ElementName = "LData")]
    public class OnlineLData
    {
        [XmlAttribute(AttributeName = "co")]
        public string Co { get; set; }
        [XmlAttribute(AttributeName = "country")]
        public string Country { get; set; }
        [XmlAttribute(AttributeName = "dist")]
        public string Dist { get; set; }
        [XmlAttribute(AttributeName = "house")]
        public string House { get; set; }
        /// <summary>
        /// Typed as int, so an empty or non-numeric lang or pc attribute makes Deserialize throw,
        /// while an absent one leaves 0. Poa's pc, by contrast, is a string and accepts any text.
        /// </summary>
        [XmlAttribute(AttributeName = "lang")]
        public int Lang { get; set; }
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        [XmlAttribute(AttributeName = "pc")]
        public int Pc { get; set; }
        [XmlAttribute(AttributeName = "state")]
        public string State { get; set; }
        [XmlAttribute(AttributeName = "street")]
        public string Street { get; set; }
        [XmlAttribute(AttributeName = "vtc")]
        public string Vtc { get; set; }
    }

    [XmlRoot(ElementName = "UidData")]
    public class OnlineUidData
    {
        [XmlElement(ElementName = "Poi")]
        public OnlinePoi Poi { get; set; }
        [XmlElement(ElementName = "Poa")]
        public OnlinePoa Poa { get; set; }
        [XmlElement(ElementName = "LData")]
        public OnlineLData LData { get; set; }
        /// <summary>
        /// Kept as the element's raw text; nothing here decodes or checks it.
        /// </summary>
        [XmlElement(ElementName = "Pht")]
        public string Pht { get; set; }
        [XmlAttribute(AttributeName = "tkn")]
        public string Tkn { get; set; }
        [XmlAttribute(AttributeName = "uid")]
        public string Uid { get; set; }
        /// <summary>
        /// Captures character data written directly inside UidData, apart from its child elements;
        /// it stays null when there is none.
        /// </summary>
        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "KycRes")]
    public class OnlineKycRes
    {
        [XmlElement(ElementName = "UidData")]
        public OnlineUidData UidData { get; set; }
        [XmlAttribute(AttributeName = "code")]
        public string Code { get; set; }
        [XmlAttribute(AttributeName = "ret")]
        public string Ret { get; set; }
        /// <summary>
        /// Parsed as xs:dateTime, so ts or ttl text in another format fails the whole
        /// deserialization, and an absent attribute leaves DateTime.MinValue.
        /// </summary>
        [XmlAttribute(AttributeName = "ts")]
        public DateTime Ts { get; set; }
        [XmlAttribute(AttributeName = "ttl")]
        public DateTime Ttl { get; set; }
        [XmlAttribute(AttributeName = "txn")]
        public string Txn { get; set; }
        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "CertificateData")]
    public class OnlineCertificateData
    {
        [XmlElement(ElementName = "KycRes")]
        public OnlineKycRes KycRes { get; set; }
    }

    [XmlRoot(ElementName = "CanonicalizationMethod")]
    public class OnlineCanonicalizationMethod
    {
        [XmlAttribute(AttributeName = "Algorithm")]
        public string Algorithm { get; set; }
    }

    [XmlRoot(ElementName = "SignatureMethod")]
    public class OnlineSignatureMethod
    {
        [XmlAttribute(AttributeName = "Algorithm")]
        public string Algorithm { get; set; }
    }

    [XmlRoot(ElementName = "Transform")]
    public class OnlineTransform
    {
        [XmlAttribute(AttributeName = "Algorithm")]
        public string Algorithm { get; set; }
    }

    [XmlRoot(ElementName = "Transforms")]
    public class OnlineTransforms
    {
        /// <summary>
        /// Holds a single Transform, not a list.
        /// </summary>
        [XmlElement(ElementName = "Transform")]
        public OnlineTransform Transform { get; set; }
    }

    [XmlRoot(ElementName = "DigestMethod")]
    public class OnlineDigestMethod
    {
        [XmlAttribute(AttributeName = "Algorithm")]
        public string Algorithm { get; set; }
    }

    [XmlRoot(ElementName = "Reference")]
    public class OnlineReference
    {
        [XmlElement(ElementName = "Transforms")]
        public OnlineTransforms Transforms { get; set; }
        [XmlElement(ElementName = "DigestMethod")]
        public OnlineDigestMethod DigestMethod { get; set; }
        [XmlElement(ElementName = "DigestValue")]
        public string DigestValue { get; set; }
        [XmlAttribute(AttributeName = "URI")]
        public string URI { get; set; }
        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "SignedInfo")]
    public class OnlineSignedInfo
    {
        [XmlElement(ElementName = "CanonicalizationMethod")]
        public OnlineCanonicalizationMethod CanonicalizationMethod { get; set; }
        [XmlElement(ElementName = "SignatureMethod")]
        public OnlineSignatureMethod SignatureMethod { get; set; }
        [XmlElement(ElementName = "Reference")]
        public OnlineReference Reference { get; set; }
    }

    [XmlRoot(ElementName = "X509Data")]
    public class OnlineX509Data
    {
        /// <summary>
        /// XmlElement on a List collects every repeated X509SubjectName or X509Certificate sibling
        /// in document order, with no wrapper element around them.
        /// </summary>
        [XmlElement(ElementName = "X509SubjectName")]
        public List<string> X509SubjectName { get; set; }
        [XmlElement(ElementName = "X509Certificate")]
        public List<string> X509Certificate { get; set; }
    }

    [XmlRoot(ElementName = "KeyInfo")]
    public class OnlineKeyInfo
    {
        [XmlElement(ElementName = "X509Data")]
        public OnlineX509Data X509Data { get; set; }
    }

    [XmlRoot(ElementName = "Signature")]
    public class OnlineSignature
    {
        [XmlElement(ElementName = "SignedInfo")]
        public OnlineSignedInfo SignedInfo { get; set; }
        [XmlElement(ElementName = "SignatureValue")]
        public string SignatureValue { get; set; }
        [XmlElement(ElementName = "KeyInfo")]
        public OnlineKeyInfo KeyInfo { get; set; }
        [XmlAttribute(AttributeName = "xmlns")]
        public string Xmlns { get; set; }
        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>
    /// XmlSerializer built for this type expects a root element named Certificate with no
    /// namespace. A root in any other name or namespace makes Deserialize throw before any field is
    /// read.
    /// </summary>
    [XmlRoot(ElementName = "Certificate")]
    public class OLEEKYCOnlineXML
    {
        [XmlElement(ElementName = "CertificateData")]
        public OnlineCertificateData CertificateData { get; set; }
        [XmlElement(ElementName = "Signature")]
        public OnlineSignature Signature { get; set; }
    }


}
