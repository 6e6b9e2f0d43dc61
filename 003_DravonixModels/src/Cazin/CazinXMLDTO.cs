/*
 * Maps client XML to objects for XmlSerializer. A CLIENTDATA root holds one FORM element with a
 * CODE attribute, and FORM holds one ROW. That ROW branches into PRIMARYINFO, KYC, TRADING,
 * DPDETAILS, INDIVIDUAL and a NOMINEE_GUARDIAN list, and TRADING holds MAIN, bank details and the
 * SEGMENT and BROK_DETAILS lists. Properties without attributes map to child elements of the same
 * name, and every leaf is a string, so dates, amounts and flags pass through as text.
 * CazinMainDetail pairs this tree with the document tree.
 */
using System.Xml.Serialization;

namespace Dravonix.Models.Cazin
{
    /// <summary>
    /// Shares the CLIENTDATA root name with CazinEKYCDocXML, so a serializer for either type
    /// accepts the same root element. The serializer's type alone decides whether FORM is read as
    /// XMLForm or XMLDOCFORM.
    /// </summary>
    [XmlRoot(ElementName = "CLIENTDATA")]
    public class CazinEKYCXML
    {
        /// <summary>
        /// Maps the single FORM child. If that element is absent, Form stays null, so code walking
        /// the tree must check it before reaching RowList.
        /// </summary>
        [XmlElement("FORM")]
        public XMLForm Form
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Unlike the document tree, CODE sits here as an attribute of FORM rather than of CLIENTDATA.
    /// </summary>
    public class XMLForm
    {
        /// <summary>
        /// Maps a single ROW element, not an array. XmlSerializer matches names case-sensitively,
        /// so a tag spelled Row or row is not read.
        /// </summary>
        [XmlElement("ROW")]
        public XMLRow RowList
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

    /// <summary>
    /// Groups the per-client sections. A section element missing from the XML leaves its property
    /// null rather than an empty object.
    /// </summary>
    public class XMLRow
    {
        [XmlElement("PRIMARYINFO")]
        public PRIMARYINFOClass PInfo
        {
            get;
            set;
        }

        [XmlElement("KYC")]
        public KYCClass Kyc
        {
            get;
            set;
        }

        /// <summary>
        /// The property is named Trades while its element is TRADING; XmlElement supplies the name,
        /// so renaming the property leaves the XML unchanged.
        /// </summary>
        [XmlElement("TRADING")]
        public TRADINGClass Trades
        {
            get;
            set;
        }

        [XmlElement("DPDETAILS")]
        public DPDETAILSClass DPDetails
        {
            get;
            set;
        }

        /// <summary>
        /// XmlArray names the wrapper and XmlArrayItem the repeated ROW children. A wrapper with no
        /// ROW gives an empty array, an absent wrapper leaves null, and when serializing, a null
        /// array omits the wrapper.
        /// </summary>
        [XmlArray("NOMINEE_GUARDIAN")]
        [XmlArrayItem(typeof(NOMINEE_GUARDIANClass), ElementName = "ROW")]
        public NOMINEE_GUARDIANClass[] NomineeDetail
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the INDIVIDUAL section. Its child KYC element maps to IndKYC, a different type
        /// from the row-level KYC that maps to KYCClass, so the parent element decides which type a
        /// KYC tag becomes.
        /// </summary>
        [XmlElement("INDIVIDUAL")]
        public INDIVIDUALClass Individual
        {
            get;
            set;
        }

        /// <summary>
        /// Mapped as plain text rather than as a structured section, so it holds only the element's
        /// text.
        /// </summary>
        public string JOINT_HOLDERS { get; set; }
    }

    /// <summary>
    /// Maps PRIMARYINFO. With no attributes, each property reads the child element whose name
    /// matches it exactly; an empty element gives an empty string, while a missing one leaves null.
    /// </summary>
    public class PRIMARYINFOClass
    {
        public string HOLDER
        {
            get;
            set;
        }

        public string AC_TYPE
        {
            get;
            set;
        }

        public string ENTITY
        {
            get;
            set;
        }

        public string PROFILE_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as raw text alongside FIRM_LIST; nothing here ties the two together or checks their
        /// format.
        /// </summary>
        public string EXISTS_IN_OTHER_FIRM
        {
            get;
            set;
        }

        public string FIRM_LIST
        {
            get;
            set;
        }

        public string BRANCH { get; set; }
    }

    /// <summary>
    /// Maps the row-level KYC section: names, the CORR_ and PFR_ address blocks, contact details,
    /// proof references and declaration fields. All are strings with no validation or length
    /// limits.
    /// </summary>
    public class KYCClass
    {
        public string PAN
        {
            get;
            set;
        }

        public string CLIENT_NAME_PREFIX
        {
            get;
            set;
        }

        public string CLIENT_NAME
        {
            get;
            set;
        }

        public string CLIENT_NAME_AS_AADHAAR
        {
            get;
            set;
        }

        public string CLIENT_FIRST_NAME
        {
            get;
            set;
        }

        public string CLIENT_MIDDLE_NAME
        {
            get;
            set;
        }

        public string CLIENT_LAST_NAME
        {
            get;
            set;
        }

        public string CORR_ADDRESS_LINE1
        {
            get;
            set;
        }

        public string CORR_ADDRESS_LINE2
        {
            get;
            set;
        }

        public string CORR_ADDRESS_LINE3
        {
            get;
            set;
        }

        public string CORR_ADDRESS_CITY
        {
            get;
            set;
        }

        public string CORR_PIN
        {
            get;
            set;
        }

        public string CORR_STATE
        {
            get;
            set;
        }

        public string CORR_STATE_OTHER
        {
            get;
            set;
        }

        public string CORR_COUNTRY
        {
            get;
            set;
        }

        public string CORR_ADDRESS_PROOF
        {
            get;
            set;
        }

        public string CORR_ADDRESS_REF_ID
        {
            get;
            set;
        }

        public string CORR_TELEPHONE
        {
            get;
            set;
        }

        public string CORR_RESIDENCE_NO
        {
            get;
            set;
        }

        public string MOBILE_NO
        {
            get;
            set;
        }

        public string MOBILE_NO_RELATION
        {
            get;
            set;
        }

        public string CORR_FAX_NO
        {
            get;
            set;
        }

        public string EMAIL_ID
        {
            get;
            set;
        }

        public string EMAIL_ID_RELATION
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as raw text. Nothing in this class copies the CORR_ address into the PFR_ fields,
        /// so both blocks arrive exactly as sent.
        /// </summary>
        public string SAMEASCORRADDFLAG
        {
            get;
            set;
        }

        public string PFR_ADDRESS_LINE1
        {
            get;
            set;
        }

        public string PFR_ADDRESS_LINE2
        {
            get;
            set;
        }

        public string PFR_ADDRESS_LINE3
        {
            get;
            set;
        }

        /// <summary>
        /// The element name is PFRADDRESS_CITY exactly, without the underscore the other PFR_
        /// fields use. Renaming the property to match them would stop this element being read.
        /// </summary>
        public string PFRADDRESS_CITY
        {
            get;
            set;
        }

        public string PFR_PIN
        {
            get;
            set;
        }

        public string PFR_STATE
        {
            get;
            set;
        }

        public string PFR_STATE_OTHER
        {
            get;
            set;
        }

        public string PFR_COUNTRY
        {
            get;
            set;
        }

        public string PFR_ADDRESS_PROOF
        {
            get;
            set;
        }

        public string PFR_ADDRESS_REF_ID
        {
            get;
            set;
        }

        public string ANNUAL_INCOME
        {
            get;
            set;
        }

        public string NETWORTH
        {
            get;
            set;
        }

        /// <summary>
        /// Dates such as this one arrive as strings in whatever format the XML uses. No parsing
        /// happens here, so an invalid date is caught only where it is converted.
        /// </summary>
        public string NETWORTH_DT
        {
            get;
            set;
        }

        public string POLITICAL_CONN
        {
            get;
            set;
        }

        public string ORIGINAL_DOC_RECEIVED
        {
            get;
            set;
        }

        /// <summary>
        /// Maps an element spelled SELF_ATESTED_DOC_RECEIVED. The property name is the element
        /// name, so it must stay as written.
        /// </summary>
        public string SELF_ATESTED_DOC_RECEIVED
        {
            get;
            set;
        }

        public string IPV_FLAG
        {
            get;
            set;
        }

        public string NAME_OF_PERSON_DOING_IPV
        {
            get;
            set;
        }

        public string DESIGNATION_OF_PERSON_DOING_IPV
        {
            get;
            set;
        }

        public string ORGANIZATION_OF_PERSON_DOING_IPV
        {
            get;
            set;
        }

        public string IPV_DATE
        {
            get;
            set;
        }

        public string PAN_EXMT_ID_PROOF
        {
            get;
            set;
        }

        public string DOCUMENT_ID
        {
            get;
            set;
        }

        public string CLIENT_ACTIVATION_DT
        {
            get;
            set;
        }

        public string CORR_ADDRESS_PROOF_DT
        {
            get;
            set;
        }

        public string PFR_ADDRESS_PROOF_DT
        {
            get;
            set;
        }

        public string PAN_EXMT_CAT
        {
            get;
            set;
        }

        public string ODIN_PRODUCT
        {
            get;
            set;
        }

        public string PER_ADDRESS_TYPE
        {
            get;
            set;
        }

        public string CORR_ADDRESS_TYPE
        {
            get;
            set;
        }

        public string IPV_BRANCH
        {
            get;
            set;
        }

        public string IPV_EMPCODE
        {
            get;
            set;
        }

        public string DECLARATION_DATE
        {
            get;
            set;
        }

        public string DECLARATION_PLACE
        {
            get;
            set;
        }

        public string REL_PERSON_IDPROOF
        {
            get;
            set;
        }

        public string STD_CODE
        {
            get;
            set;
        }

        public string RISK_CATEGORY
        {
            get;
            set;
        }

        public string EDUCATION_CODE
        {
            get;
            set;
        }

        public string ADHAAR_FLAG
        {
            get;
            set;
        }

        public string KYC_APP_TYPE
        {
            get;
            set;
        }

        public string EKYC_MODE
        {
            get;
            set;
        }

        /// <summary>
        /// These are separate elements from EMAIL_ID_RELATION and MOBILE_NO_RELATION. Each property
        /// fills only from its own tag, so both pairs can be present and hold different values.
        /// </summary>
        public string EMAIL_RELATION { get; set; }
        public string MOBILE_RELATION { get; set; }
    }

    /// <summary>
    /// Maps TRADING: one MAIN element and one BANK_DETAILS element, plus the SEGMENT and
    /// BROK_DETAILS lists, whose items are ROW elements.
    /// </summary>
    public class TRADINGClass
    {
        [XmlElement("MAIN")]
        public MAINClass Main
        {
            get;
            set;
        }

        /// <summary>
        /// Each SEGMENT/ROW becomes one SEGMENTRow, under the same null-versus-empty rules as the
        /// other XmlArray lists.
        /// </summary>
        [XmlArray("SEGMENT")]
        [XmlArrayItem(typeof(SEGMENTRow), ElementName = "ROW")]
        public SEGMENTRow[] Segment
        {
            get;
            set;
        }

        /// <summary>
        /// A single object, unlike the SEGMENT and BROK_DETAILS arrays, so the bank section is read
        /// through one ROW child.
        /// </summary>
        [XmlElement("BANK_DETAILS")]
        public BANK_DETAILSClass Bank_Details
        {
            get;
            set;
        }

        [XmlArray("BROK_DETAILS")]
        [XmlArrayItem(typeof(BROK_DETAILSClass), ElementName = "ROW")]
        public BROK_DETAILSClass[] Brok_Details
        {
            get;
            set;
        }

        /// <summary>
        /// A text element inside TRADING, separate from the row-level DPDETAILS section that maps
        /// to DPDETAILSClass.
        /// </summary>
        public string DP_DETAILS { get; set; }
    }

    /// <summary>
    /// Maps TRADING/MAIN. Its EMAIL_ID is a separate element from the EMAIL_ID in KYCClass, and
    /// nothing here keeps the two in step.
    /// </summary>
    public class MAINClass
    {
        public string CHQ_PRINT_NAME
        {
            get;
            set;
        }

        public string CLIENT_CODE
        {
            get;
            set;
        }

        public string CONTRACT_NOTE
        {
            get;
            set;
        }

        public string EMAIL_ID
        {
            get;
            set;
        }

        public string INTERNET_TRD_CLIENT
        {
            get;
            set;
        }

        public string AUTHORISATION_TYPE
        {
            get;
            set;
        }

        public string TERMINAL_ID
        {
            get;
            set;
        }

        public string COMMODITY_OPTION
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One segment entry as two text fields. Duplicate rows in the XML become duplicate array
    /// items, since nothing here removes them.
    /// </summary>
    public class SEGMENTRow
    {
        public string SEGMENT_ACTIVATED
        {
            get;
            set;
        }

        public string FIRM
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Wraps one ROW element. The property is named ROW like its type, and that name is also the
    /// element name it reads.
    /// </summary>
    public class BANK_DETAILSClass
    {
        public ROW ROW
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One bank entry. Amounts such as MARGIN_AMOUNT and CHEQUE_AMOUNT are strings, so no numeric
    /// format is enforced and any arithmetic needs a parse first.
    /// </summary>
    public class ROW
    {
        public string BANK_CODE
        {
            get;
            set;
        }

        public string BANK_NAME
        {
            get;
            set;
        }

        public string BANK_AC_NO
        {
            get;
            set;
        }

        public string BANK_AC_TYPE
        {
            get;
            set;
        }

        public string BRANCH_CODE
        {
            get;
            set;
        }

        public string IFSC_CODE
        {
            get;
            set;
        }

        public string BANK_MICR
        {
            get;
            set;
        }

        /// <summary>
        /// FIRM also appears in SEGMENTRow and BROK_DETAILSClass. Each copy is read from its own
        /// element, and nothing checks that they agree.
        /// </summary>
        public string FIRM
        {
            get;
            set;
        }

        public string BRANCH_NAME
        {
            get;
            set;
        }

        public string BANK_ACCOUNT_NAME
        {
            get;
            set;
        }

        public string PAYMENT_MODE
        {
            get;
            set;
        }

        public string MARGIN_CHEQUE
        {
            get;
            set;
        }

        public string CHEQUE_NUMBER
        {
            get;
            set;
        }

        public string MARGIN_AMOUNT
        {
            get;
            set;
        }

        public string ADVANCE_BROKERAGE
        {
            get;
            set;
        }

        public string ACCOUNT_OPENING_CHARGES
        {
            get;
            set;
        }

        public string CHEQUE_AMOUNT
        {
            get;
            set;
        }

        public string BANK_BRANCH_ADDRESS
        {
            get;
            set;
        }

        public string UPI_ID
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Maps the row-level DPDETAILS section. Flags such as POA_FLAG and the SMS flags are raw text,
    /// not booleans.
    /// </summary>
    public class DPDETAILSClass
    {  
        public string POA_FLAG { get; set; }   
        public string POA_ID { get; set; }       
        public string SMS_FLAG_I_HOLDER { get; set; }   
        public string SMS_FLAG_II_HOLDER { get; set; }    
        public string SMS_FLAG_III_HOLDER { get; set; }   
        public string DP_SCHEME { get; set; }        
        public string BSDA { get; set; }       
        public string STATEMENT_FREQUENCY { get; set; }      
        /// <summary>
        /// Element names are case-sensitive, so this property reads only a tag spelled IsDIS, not
        /// ISDIS.
        /// </summary>
        public string IsDIS { get; set; }
    }

    /// <summary>
    /// One item from the BROK_DETAILS list. VALIDUPTO is a string, so no date checking happens
    /// during deserialization.
    /// </summary>
    public class BROK_DETAILSClass
    {

        public string BROK_TYPE { get; set; }

        public string EXCHCODE { get; set; }

        public string GROUPCODE { get; set; }

        public string BROKCODE { get; set; }

        public string VALIDUPTO { get; set; }

        /// <summary>
        /// Reads the element named PROUCTCODE exactly; a tag spelled any other way is skipped and
        /// leaves this property null.
        /// </summary>
        public string PROUCTCODE { get; set; }
        public string FIRM { get; set; }
    }

    /// <summary>
    /// One NOMINEE_GUARDIAN/ROW item, with nominee and guardian address, contact and identity
    /// fields side by side. NOM_GUAR_PERCENTAGE and NOMINEE_SHARE are text, so nothing checks that
    /// shares across rows add up.
    /// </summary>
    public class NOMINEE_GUARDIANClass
    {

        public string NOM_GUAR_INDICATOR { get; set; }


        public string NOM_GUAR_DOB { get; set; }


        public string NOM_GUAR_NAME_PREFIX { get; set; }

  
        public string NOM_GUAR_NAME { get; set; }

        public string NOM_GUAR_PERCENTAGE { get; set; }

        public string NOM_GUAR_PAN_AADHAAR { get; set; }

        public string NOM_GUAR_ADD_FLAG { get; set; }

        public string NOM_GUAR_ADDR1 { get; set; }

        public string NOM_GUAR_ADDR2 { get; set; }


        public string NOM_GUAR_ADDR3 { get; set; }

 
        public string NOM_GUAR_CITY { get; set; }

   
        public string NOM_GUAR_STATE { get; set; }

      
        public string NOM_GUAR_COUNTRY { get; set; }

        public string NOM_GUAR_PIN { get; set; }

        public string NOM_GUAR_TELEPHONE { get; set; }

        public string NOM_GUAR_RES_NO { get; set; }

        public string NOM_GUAR_FAX_NO { get; set; }

        public string NOM_GUAR_MOBILE_NO { get; set; }

        public string NOM_GUAR_EMAIL_ID { get; set; }

        public string NOM_GUAR_RELATIONSHIP { get; set; }

        public string NOMINEE_MINOR_FLAG { get; set; }

        public string NOMINEE_GUARDIAN_NAME { get; set; }

        public string NOMINEE_GUARDIAN_ADD_FLAG { get; set; }

        public string NOMINEE_GUARDIAN_ADD1 { get; set; }

        public string NOMINEE_GUARDIAN_ADD2 { get; set; }

        public string NOMINEE_GUARDIAN_ADD3 { get; set; }


        public string NOMINEE_GUARDIAN_CITY { get; set; }

 
        public string NOMINEE_GUARDIAN_STATE { get; set; }


        public string NOMINEE_GUARDIAN_COUNTRY { get; set; }

        public string NOMINEE_GUARDIAN_PIN { get; set; }

        public string NOMINEE_GUARDIAN_TELEPHONE { get; set; }

        public string NOMINEE_GUARDIAN_RES_NO { get; set; }

        public string NOMINEE_GUARDIAN_FAX_NO { get; set; }

        public string NOMINEE_GUARDIAN_MOBILE_NO { get; set; }

        public string NOMINEE_GUARDIAN_EMAIL_ID { get; set; }

        public string NOMINEE_GUARDIAN_PAN_AADHAAR { get; set; }

        public string NOMINEE_GUARDIAN_DOB { get; set; }

        public string NOMINEE_GUARDIAN_RELATIONSHIP { get; set; }

        public string NOMINEE_NO { get; set; }

        public string NOMINEE_UID { get; set; }

        public string NOMINEE_SHARE { get; set; }

        public string NOM_GUAR_PROOF_ID { get; set; }
    }

    public class INDIVIDUALClass
    {
        public IndKYC KYC
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Personal details of an individual client, all as strings. DOB, ESIGN_DATE and
    /// NO_OF_YEARS_EXP stay unparsed text.
    /// </summary>
    public class IndKYC
    {
        public string FATHER_OR_HUSBAND_NAME_PREFIX
        {
            get;
            set;
        }

        public string FATHER_OR_HUSBAND_NAME
        {
            get;
            set;
        }

        public string SPOUSE_NAME_PREFIX
        {
            get;
            set;
        }

        public string SPOUSE_NAME
        {
            get;
            set;
        }

        public string GENDER
        {
            get;
            set;
        }

        public string MARITAL_STATUS
        {
            get;
            set;
        }

        public string DOB
        {
            get;
            set;
        }

        public string NATIONALITY
        {
            get;
            set;
        }

        public string NATIONALITY_OTHER
        {
            get;
            set;
        }

        public string RESIDENTIAL_STATUS
        {
            get;
            set;
        }

        /// <summary>
        /// Spelled ADHAR_NO, unlike ADHAAR_FLAG and CLIENT_NAME_AS_AADHAAR in KYCClass. Each
        /// property matches only its own exact element name.
        /// </summary>
        public string ADHAR_NO
        {
            get;
            set;
        }

        public string ID_PROOF
        {
            get;
            set;
        }

        public string ID_PROOF_OTHER
        {
            get;
            set;
        }

        public string OCCUPATION
        {
            get;
            set;
        }

        public string NRI_PROOF_CODE
        {
            get;
            set;
        }

        public string MOTHER_NAME_PREFIX
        {
            get;
            set;
        }

        public string MOTHER_NAME
        {
            get;
            set;
        }

        public string CKYC_ACCOUNT_TYPE
        {
            get;
            set;
        }

        public string FATHER_SPOUSE_FLAG
        {
            get;
            set;
        }

        public string FATHER_SPOUSE_PREFIX
        {
            get;
            set;
        }

        public string MAIDEN_NAME_PREFIX
        {
            get;
            set;
        }

        public string MAIDEN_NAME_NAME
        {
            get;
            set;
        }

        public string APPLICANT_NAME_PREFIX
        {
            get;
            set;
        }

        /// <summary>
        /// Mixed-case names like this one map to mixed-case elements, so an all-caps tag would not
        /// match.
        /// </summary>
        public string Commodity_Category_Key
        {
            get;
            set;
        }

        public string Commodity_Category_Value
        {
            get;
            set;
        }

        public string OTHER_THAN_INDIA
        {
            get;
            set;
        }

        public string TIN
        {
            get;
            set;
        }

        public string FOREIGN_ADDRESS_LINE1
        {
            get;
            set;
        }

        public string FOREIGN_ADDRESS_LINE2
        {
            get;
            set;
        }

        public string FOREIGN_ADDRESS_LINE3
        {
            get;
            set;
        }

        public string FOREIGN_PIN
        {
            get;
            set;
        }

        public string FOREIGN_STATE
        {
            get;
            set;
        }

        public string FOREIGN_CITY
        {
            get;
            set;
        }

        public string FOREIGN_COUNTRY
        {
            get;
            set;
        }

        public string COUNTRY_BIRTH
        {
            get;
            set;
        }

        public string CITY_OF_BIRTH
        {
            get;
            set;
        }

        public string NO_OF_YEARS_EXP
        {
            get;
            set;
        }

        public string PMLA_CATEGORY
        {
            get;
            set;
        }

        public string PMLA_RISK_REASON
        {
            get;
            set;
        }

        public string OTHER_REMARKS
        {
            get;
            set;
        }

        public string ESIGN_DATE
        {
            get;
            set;
        }

        public string RMCODE
        {
            get;
            set;
        }

        public string BROKERAGEPLANEQUITYNAME
        {
            get;
            set;
        }

        public string BROKERAGEPLANCOMMODITYNAME { get; set; }
    }

    /// <summary>
    /// Pairs one main client tree with one document tree. The two are set independently, and either
    /// can be null.
    /// </summary>
    public class CazinMainDetail
    {
        public CazinEKYCXML MainDetail { get; set; }
        public CazinEKYCDocXML DocDetail { get; set; }
    }

    /// <summary>
    /// Three plain strings with no logic. Nothing here links ErrorCode to ErrorMessage or requires
    /// FileName when a code is set.
    /// </summary>
    public class CazinOutput
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string FileName { get; set; }
    }
}
