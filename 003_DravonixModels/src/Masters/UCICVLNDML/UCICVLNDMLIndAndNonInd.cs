/*
 * Turns a three-table DataSet of client rows into tagged KYC upload text, plus a report of what
 * failed. Table 0 is split by ClientType into individual and non-individual lists, table 1
 * supplies addresses and table 2 related persons. Each list gets defaults and FluentValidation
 * checks, and failures are written to UCCError. A summary line in UCCSuccess marks the batch
 * Success or Error. Only when UCCError is empty are records built into UCCData, UCCNonIndData and
 * UCCNonIndRelatedPersonDetailData, in one of two layouts chosen by CKYCType. All the work runs in
 * the constructor, so callers read the public lists right after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using FluentValidation.Results;
using Dravonix.Utility;
using Dravonix.Models.MastersValidator.UCICVLNDMLIndAndNonIndValidation;

namespace Dravonix.Models.Masters.UCICVLNDML
{
    /// <summary>
    /// Holds the lists mapped from the DataSet and the output lists the constructor fills. Every
    /// list starts empty through its field initializer. The constructor is the only code here that
    /// writes to them, so an instance describes exactly one run over one DataSet.
    /// </summary>
    public class UCICVLNDMLIndAndNonInd
    {
        /// <summary>
        /// Report lines for the run. A section header goes in the first time that section fails,
        /// then one padded line per validation error, and the catch block adds its own lines. The
        /// count of this list decides both the summary status and whether any record is built at
        /// all.
        /// </summary>
        public List<string> UCCError = new List<string>();
        /// <summary>
        /// One entry per individual KYCDATA record in either layout. In the non-Old layout, a
        /// FATCA-flagged individual also gets its FATCA_ADDL_DTLS block as a separate entry
        /// directly after its record.
        /// </summary>
        public List<string> UCCData = new List<string>();
        /// <summary>
        /// In the Old layout this holds one entry per non-individual record. In the other layout it
        /// holds at most one entry: a single string with every non-individual record, their FATCA
        /// blocks and the related-person blocks joined together.
        /// </summary>
        public List<string> UCCNonIndData = new List<string>();
        /// <summary>
        /// Filled only by the Old layout, with one ADDITIONALDATA entry per related-person row, and
        /// only when the batch has no individual rows.
        /// </summary>
        public List<string> UCCNonIndRelatedPersonDetailData = new List<string>();
        /// <summary>
        /// Gets exactly one status line from the summary step. After an exception it is cleared and
        /// refilled with exactly two Error lines, one for the individual side and one for the
        /// non-individual side.
        /// </summary>
        public List<string> UCCSuccess = new List<string>();
        /// <summary>
        /// After construction, holds the rows of table 0 whose ClientType is exactly "I"; the
        /// constructor replaces the empty initializer list with the filtered mapping.
        /// </summary>
        public List<UCICVLNDMLIndividualClientDetail>
            IndDetail = new List<UCICVLNDMLIndividualClientDetail>();
        /// <summary>
        /// Rows of table 0 whose ClientType is "NI" or "INS". They are mapped from the same table
        /// as IndDetail, but into the non-individual type.
        /// </summary>
        public List<UCICVLNDMLNonIndividualClientDetail>
            NonIndDetail = new List<UCICVLNDMLNonIndividualClientDetail>();
        /// <summary>
        /// All rows of table 1, with no per-client filter. Every record built in one call therefore
        /// uses these same address rows, whichever client it is for.
        /// </summary>
        public List<UCICVLNDMLClientAddressDetail>
            Address = new List<UCICVLNDMLClientAddressDetail>();
        /// <summary>
        /// All rows of table 2. They are validated and written out only when the batch has no
        /// individual rows.
        /// </summary>
        public List<UCICVLNDMLClientRelatedPersonDetail>
            RelatedPerson = new List<UCICVLNDMLClientRelatedPersonDetail>();
        List<UCCCVLNDML> nsend = new List<UCCCVLNDML>();
        /// <summary>
        /// Replaced by the ucc argument before any record is built. BranchCode is read through this
        /// field by the Old layout and by the non-Old individual records, while the non-Old
        /// non-individual records read ucc.BranchCode directly from the same object.
        /// </summary>
        UCCExportParameters UccData = new UCCExportParameters();
        /// <summary>
        /// Does the whole job in one pass: map the tables, set defaults, validate, write the
        /// summary, then build records if nothing failed. When ds1 is not null it must hold tables
        /// 0, 1 and 2. ucc supplies MemberID, BranchCode and CKYCType. FatcaCount is the caller's
        /// own variable; it rises by one for each FATCA-flagged client written in the non-Old
        /// layout and is never reset here. Exceptions raised in the try block are logged, and the
        /// output lists are rewritten instead of the exception being passed on.
        /// </summary>
        public UCICVLNDMLIndAndNonInd(DataSet ds1, UCCExportParameters ucc, ref int FatcaCount)
        {
            try
            {
                #region Individual And Non Individual
                // These hold the first individual and the first non-individual of the batch, or
                // null when that list is empty. They label the address, related-person and summary
                // lines, and the non-individual error lines.
                UCICVLNDMLIndividualClientDetail xIndetail = null;
                UCICVLNDMLNonIndividualClientDetail Nonindetail = null;
                if (ds1 != null)
                {
                    // Table 0 is mapped twice, once for each client type. The filters below pick
                    // disjoint sets by ClientType, so a row with any other ClientType value, or an
                    // empty one, ends up in neither list.
                    IndDetail =
                        Util.ToListof<UCICVLNDMLIndividualClientDetail>(ds1.Tables[0]);
                    if (IndDetail != null)
                    {
                        // The empty check runs before Equals, so a null ClientType is dropped
                        // rather than throwing. string.Equals is ordinal and case-sensitive, so a
                        // lowercase "i" is dropped as well.
                        IndDetail = IndDetail.Where(xx => !string.IsNullOrEmpty(xx.ClientType) && xx.ClientType.Equals("I")).ToList();
                    }
                    NonIndDetail =
                       Util.ToListof<UCICVLNDMLNonIndividualClientDetail>(ds1.Tables[0]);
                    // "NI" and "INS" rows share the same non-individual validation and record
                    // building; nothing later in this code tells the two apart.
                    NonIndDetail = NonIndDetail.Where(xx => !string.IsNullOrEmpty(xx.ClientType) && (xx.ClientType.Equals("NI") || xx.ClientType.Equals("INS"))).ToList();
                    Address =
                      Util.ToListof<UCICVLNDMLClientAddressDetail>(ds1.Tables[1]);

                    // Table 2 rows become related persons. Their Designation, DIN, UID and PEP
                    // fields decide the content of the ADDITIONALDATA blocks written later.
                    RelatedPerson =
                      Util.ToListof<UCICVLNDMLClientRelatedPersonDetail>(ds1.Tables[2]);


                }

                UccData = ucc;

                List<UCICVLNDMLIndividualClientDetail> lstindetail = IndDetail;
                // With no individual rows, xIndetail stays null. The labels for address,
                // related-person and summary lines then fall back to the first non-individual.
                if (lstindetail.Count() > 0)
                {
                    xIndetail = lstindetail.FirstOrDefault();
                }
                // Counts individual rows. The list was already filtered to ClientType "I", so the
                // test inside the loop always holds and count ends equal to the list size. A zero
                // here means the batch holds only non-individual rows, which is what turns on
                // related-person validation and output.
                int count = 0;
                // Reused by each section as a once-only flag. It is 0 until the section's first
                // failure writes the header, then 1, and it is reset to 0 before the next section
                // starts.
                int HCountI = 0;

                // Individual Detail

                foreach (var eindetail in lstindetail)
                {
                    if (eindetail.ClientType.Equals("I"))
                    {
                        count++;
                    }

                    // Defaults are written onto the row before Validate runs, so the rules see
                    // these values, and the record builders print them later. Any UpdateFlag,
                    // PANFlag, ApplicationDate or PANExempt value that came from table 0 is
                    // overwritten.
                    eindetail.UpdateFlag = "01";
                    // KYCMode is the only default that keeps an existing value: only one that
                    // Util.IsNullOrEmpty reports as empty is replaced with "0".
                    if (Util.IsNullOrEmpty(eindetail.KYCMode))
                    {
                        eindetail.KYCMode = "0";
                    }
                    eindetail.PANFlag = "Y";
                    // DateTime.Now.Date is the current local date with its time set to midnight,
                    // so APP_DATE in the record shows the day the export ran.
                    eindetail.ApplicationDate = DateTime.Now.Date;
                    eindetail.PANExempt = "N";
                    ValidationResult jj = new UCICVLNDMLIndividualClientDetailValidation().Validate(eindetail);
                    // The header goes in once per section. The first failing row sees HCountI at
                    // 0, writes the header and raises the flag, so two failing rows produce one
                    // header followed by each row's own error lines.
                    if (!jj.IsValid && HCountI.Equals(0))
                    {
                        UCCError.Add("Individual Client Detail\n");
                        HCountI++;
                    }
                    if (!jj.IsValid)
                    {
                        
                        for (int i = 0; i < jj.Errors.Count; i++)
                        {

                            // Columns are left-aligned and padded: the code to 15 characters, the
                            // name to 30 and the property name to 30, then the message. A code of
                            // "A1" is followed by 13 spaces. Longer values are not cut, so the
                            // later columns shift right on that line.
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", eindetail.ClientCode, eindetail.ClientName, jj.Errors[i].PropertyName, jj.Errors[i].ErrorMessage));
                        }

                    }
                }


                // Non Individual Detail

                List<UCICVLNDMLNonIndividualClientDetail> lstnonindetail = NonIndDetail;
                // The first non-individual labels every non-individual error line. When there are
                // no individuals, it also labels the address, related-person and summary lines.
                if (lstnonindetail.Count() > 0)
                {
                    Nonindetail = lstnonindetail.FirstOrDefault();
                }
                // Reset so that the non-individual section writes its own header on its first
                // failure.
                HCountI = 0;

                foreach (var enonindetails in lstnonindetail)
                {
                    // Non-individual rows get the same defaults as individuals, plus
                    // ActivationDate set to today. This "04" UpdateFlag is printed only by the Old
                    // layout; the other layout writes its own literal update flag instead.
                    enonindetails.UpdateFlag = "04";
                    if (Util.IsNullOrEmpty(enonindetails.KYCMode))
                    {
                        enonindetails.KYCMode = "0";
                    }
                    enonindetails.PANFlag = "Y";
                    enonindetails.ApplicationDate = DateTime.Now.Date;
                    enonindetails.PANExempt = "N";
                    enonindetails.ActivationDate = DateTime.Now.Date;
                    ValidationResult vv = new UCICVLNDMLNonIndividualClientDetailValidation().Validate(enonindetails);
                    if (!vv.IsValid && HCountI.Equals(0))
                    {
                        UCCError.Add("Non-Individual Client Detail\n");
                        HCountI++;
                    }
                    if (!vv.IsValid)
                    {
                        
                        for (int i = 0; i < vv.Errors.Count; i++)
                        {

                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", Nonindetail.ClientCode, Nonindetail.ClientName, vv.Errors[i].PropertyName, vv.Errors[i].ErrorMessage));
                        }

                    }
                }

                // Address Detail

                HCountI = 0;
                // Address rows are checked once for the whole batch, not once per client.
                List<UCICVLNDMLClientAddressDetail> lstaddress = Address;
                int afg = 0;
                foreach (var eaddress in lstaddress)
                {
                    // afg is the total number of address rows and is the same on every pass. With
                    // exactly one row, that row's CPSame is "Y"; with two or more, every row gets
                    // "N". It is set before Validate so the address rules see it.
                    afg = lstaddress.Count();
                    if (afg.Equals(1))
                    {
                        eaddress.CPSame = "Y";
                    }
                    else
                    {
                        eaddress.CPSame = "N";
                    }
                    ValidationResult mm = new UCICVLNDMLIndividualClientAddressDetailValidation().Validate(eaddress);
                    if (!mm.IsValid && HCountI.Equals(0))
                    {
                        UCCError.Add("Client Address Detail");
                        HCountI++;
                    }
                    if (!mm.IsValid)
                    {
                        
                        for (int i = 0; i < mm.Errors.Count; i++)
                        {
                            // For every address row, errors are labelled with the first individual
                            // if there is one, and otherwise with the first non-individual.
                            if (xIndetail != null)
                            {
                                UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", xIndetail.ClientCode, xIndetail.ClientName, mm.Errors[i].PropertyName, mm.Errors[i].ErrorMessage));
                            }
                            else if (Nonindetail != null)
                            {
                                UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", Nonindetail.ClientCode, Nonindetail.ClientName, mm.Errors[i].PropertyName, mm.Errors[i].ErrorMessage));
                            }

                        }

                    }
                }
                // An empty address table is reported as an error, labelled with the first
                // individual's code, or else the first non-individual's.
                afg = lstaddress.Count();
                if (afg.Equals(0))
                {
                    UCCError.Add("Client Address Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", xIndetail != null ? xIndetail.ClientCode : Nonindetail.ClientCode, xIndetail != null ? xIndetail.ClientName : Nonindetail.ClientName, "Client Address Detail", "Client Address Detail Not Present In This Code " + (xIndetail != null ? xIndetail.ClientCode : Nonindetail.ClientCode)));
                }
                if (lstaddress.Count() > 0)
                {
                    // When there is at least one address, a further check needs a row whose
                    // AddressType is exactly "C". Without one, a header and an error line are
                    // added even if every row passed validation. The lambda calls Equals on
                    // AddressType, so a null type throws and ends in the catch block.
                    if (lstaddress.Where(xx => xx.AddressType.Equals("C")).FirstOrDefault() == null)
                    {
                        UCCError.Add("Client Address Detail\n");
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", xIndetail != null ? xIndetail.ClientCode : Nonindetail.ClientCode, xIndetail != null ? xIndetail.ClientName : Nonindetail.ClientName, "Client Address Detail", "Client Corresponding Address Detail Not Present In This Code " + (xIndetail != null ? xIndetail.ClientCode : Nonindetail.ClientCode)));
                    }
                }

                // Related Person
                List<UCICVLNDMLClientRelatedPersonDetail> lstRpn = RelatedPerson;
                HCountI = 0;
                // Related persons are validated only when the batch has no individuals (count 0)
                // and table 2 has rows. With no related-person rows, neither branch runs and
                // nothing is reported.
                if (count.Equals(0) && lstRpn.Count() > 0)
                {
                    foreach (var eRelatedPerson in lstRpn)
                    {
                        // Each related person is checked by the related-person validator. Because
                        // this branch requires count 0, the individual list is empty and xIndetail
                        // is null. The first non-individual therefore labels every failing line
                        // here.
                        ValidationResult rr = new UCICVLNDMLNonIndividualClientRelatedPersonDetailValidation().Validate(eRelatedPerson);
                        if (!rr.IsValid && HCountI.Equals(0))
                        {
                            UCCError.Add("\nClient Related Person Detail");
                            HCountI++;
                        }
                        if (!rr.IsValid)
                        {
                            
                            for (int i = 0; i < rr.Errors.Count; i++)
                            {
                                if (xIndetail != null)
                                {
                                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", xIndetail.ClientCode, xIndetail.ClientName, rr.Errors[i].PropertyName, rr.Errors[i].ErrorMessage));
                                }
                                else if (Nonindetail != null)
                                {
                                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", Nonindetail.ClientCode, Nonindetail.ClientName, rr.Errors[i].PropertyName, rr.Errors[i].ErrorMessage));
                                }

                            }
                        }
                    }
                }
                else if (!count.Equals(0) && lstRpn.Count() > 0)
                {
                    // When individuals and related-person rows both exist, the related rows are
                    // not validated. A header and one error line labelled with the first
                    // individual are added instead, so such a batch always ends with status Error
                    // and builds no records.
                    UCCError.Add("Client Related Person Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", xIndetail.ClientCode, xIndetail.ClientName, "Client Related Person Detail", "Client Related Person Detail Not Present In This Code " + xIndetail.ClientCode));
                }

                #endregion

                #region Summary

                // Any line in UCCError, from any section, makes the status Error. The line is
                // labelled with the first individual, or otherwise with the first non-individual.
                afg = UCCError.Count();
                if (afg.Equals(0))
                {
                    if (xIndetail != null)
                    {
                        // Summary layout: the code is padded to 20 characters and the name to 50,
                        // followed by four tab characters and then the status word. A 6-character
                        // code is followed by 14 spaces.
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", xIndetail.ClientCode, xIndetail.ClientName, "Success"));
                    }
                    else
                    {
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", Nonindetail.ClientCode, Nonindetail.ClientName, "Success"));
                    }
                }
                else
                {
                    if (xIndetail != null)
                    {
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", xIndetail.ClientCode, xIndetail.ClientName, "Error"));
                    }
                    else
                    {
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", Nonindetail.ClientCode, Nonindetail.ClientName, "Error"));
                    }
                }

                #endregion

                #region DATA

                // Records are built only for a batch with no errors at all. A single failing row
                // anywhere leaves UCCData and the other output lists empty for the whole run.
                afg = UCCError.Count();
                if (afg.Equals(0))
                {
                    // datum collects the individual records and, in the non-Old layout, the single
                    // joined non-individual string. datum1 and datum2 are used only by the Old
                    // layout.
                    string datum = string.Empty;
                    string datum1 = string.Empty;
                    string datum2 = string.Empty;

                    // Indivisual Detail Portion.

                    if (ucc.CKYCType.Equals("Old", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Old layout, individuals: one KYCDATA string per row, added to UCCData.
                        // No FATCA tags are written in this branch and FatcaCount is not touched.
                        foreach (var eindetail in lstindetail)
                        {
                            // datum is reset for each individual, so each UCCData entry holds
                            // exactly one record.
                            datum = string.Empty;
                            datum = "<KYCDATA>\n";
                            // Placeholders 0 to 27 follow the argument list in order. In
                            // dd\/MM\/yyyy the slashes are escaped, so they print as '/' whatever
                            // the culture's date separator is; day 5 of month 3 prints as 05/03
                            // followed by the four-digit year. APP_UID_NO (placeholder 24) is
                            // always empty here, and a null argument prints as an empty element.
                            datum += string.Format("<APP_UPDTFLG>{0}</APP_UPDTFLG>\n" +
                                "<APP_POS_CODE>{1}</APP_POS_CODE>\n" +
                                "<APP_TYPE>{2}</APP_TYPE>\n" +
                                "<APP_NO>{3}</APP_NO>\n" +
                                "<APP_DATE>{4:dd\\/MM\\/yyyy}</APP_DATE>\n" +
                                "<APP_PAN_NO>{5}</APP_PAN_NO>\n" +
                                "<APP_PAN_COPY>{6}</APP_PAN_COPY>\n" +
                                "<APP_EXMT>{7}</APP_EXMT>\n" +
                                "<APP_EXMT_CAT>{8}</APP_EXMT_CAT>\n" +
                                "<APP_EXMT_ID_PROOF>{9}</APP_EXMT_ID_PROOF>\n" +
                                "<APP_IPV_FLAG>{10}</APP_IPV_FLAG>\n" +
                                "<APP_IPV_DATE>{11:dd\\/MM\\/yyyy}</APP_IPV_DATE>\n" +
                                "<APP_GEN>{12}</APP_GEN>\n" +
                                "<APP_NAME>{13}</APP_NAME>\n" +
                                "<APP_F_NAME>{14}</APP_F_NAME>\n" +
                                "<APP_REGNO>{15}</APP_REGNO>\n" +
                                "<APP_DOB_INCORP>{16:dd\\/MM\\/yyyy}</APP_DOB_INCORP>\n" +
                                "<APP_COMMENCE_DT>{17:dd\\/MM\\/yyyy}</APP_COMMENCE_DT>\n" +
                                "<APP_NATIONALITY>{18}</APP_NATIONALITY>\n" +
                                "<APP_OTH_NATIONALITY>{19}</APP_OTH_NATIONALITY>\n" +
                                "<APP_COMP_STATUS>{20}</APP_COMP_STATUS>\n" +
                                "<APP_OTH_COMP_STATUS>{21}</APP_OTH_COMP_STATUS>\n" +
                                "<APP_RES_STATUS>{22}</APP_RES_STATUS>\n" +
                                "<APP_RES_STATUS_PROOF>{23}</APP_RES_STATUS_PROOF>\n" +
                                "<APP_UID_NO>{24}</APP_UID_NO>\n" +
                                "<APP_IPV_NAME>{25}</APP_IPV_NAME>\n" +
                                "<APP_IPV_DESG>{26}</APP_IPV_DESG>\n" +
                                "<APP_IPV_ORGAN>{27}</APP_IPV_ORGAN>\n",
                                eindetail.UpdateFlag, ucc.MemberID, eindetail.EntiryType, eindetail.ClientCode, eindetail.ApplicationDate, eindetail.PAN, eindetail.PANFlag, eindetail.PANExempt, eindetail.ExemptionCategory, eindetail.IDProof, eindetail.IPV, eindetail.IPVDate, eindetail.Gender, eindetail.ClientName, eindetail.FatherName, eindetail.RegistrationNo, eindetail.DOB, eindetail.DOC, eindetail.Nationality, eindetail.NationalityOther, eindetail.CompanyStatus, eindetail.CompanyStatusOther, eindetail.ResidentialStatus, eindetail.ResidentialStatusProof, string.Empty, eindetail.IPVName, eindetail.IPVDesignation, eindetail.IPVOrganisation);

                            // Picks addresses from the shared list: a row typed "P" goes to comm,
                            // and any other type goes to corr. When several rows share one kind,
                            // the last one wins, so the row order of table 1 matters.
                            UCICVLNDMLClientAddressDetail comm = null;
                            UCICVLNDMLClientAddressDetail corr = null;
                             foreach(var eAdd in lstaddress)
                             {
                                if (eAdd.AddressType.Equals("P"))
                                {
                                    comm = eAdd;
                                }
                                else
                                {
                                    corr = eAdd;
                                }
                             }
                             // The correspondence tags come from corr when there is any non-"P"
                             // row, and otherwise from comm. Office ISD and STD come from the
                             // client row. The office number and the three residence tags
                             // (placeholders 9 to 12) are always written empty for individuals.
                             if (corr != null)
                             {
                                datum += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
                                "<APP_COR_ADD2>{1}</APP_COR_ADD2>\n" +
                                "<APP_COR_ADD3>{2}</APP_COR_ADD3>\n" +
                                "<APP_COR_CITY>{3}</APP_COR_CITY>\n" +
                                "<APP_COR_PINCD>{4}</APP_COR_PINCD>\n" +
                                "<APP_COR_STATE>{5}</APP_COR_STATE>\n" +
                                "<APP_COR_CTRY>{6}</APP_COR_CTRY>\n" +
                                "<APP_OFF_ISD>{7}</APP_OFF_ISD>\n" +
                                "<APP_OFF_STD>{8}</APP_OFF_STD>\n" +
                                "<APP_OFF_NO>{9}</APP_OFF_NO>\n" +
                                "<APP_RES_ISD>{10}</APP_RES_ISD>\n" +
                                "<APP_RES_STD>{11}</APP_RES_STD>\n" +
                                "<APP_RES_NO>{12}</APP_RES_NO>\n" +
                                "<APP_MOB_ISD>{13}</APP_MOB_ISD>\n" +
                                "<APP_MOB_NO>{14}</APP_MOB_NO>\n" +
                                "<APP_FAX_ISD>{15}</APP_FAX_ISD>\n" +
                                "<APP_FAX_STD>{16}</APP_FAX_STD>\n" +
                                "<APP_FAX_NO>{17}</APP_FAX_NO>\n" +
                                "<APP_EMAIL>{18}</APP_EMAIL>\n" +
                                "<APP_COR_ADD_PROOF>{19}</APP_COR_ADD_PROOF>\n" +
                                "<APP_COR_ADD_REF>{20}</APP_COR_ADD_REF>\n" +
                                "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n",
                                corr.AddressLine1, corr.AddressLine2, corr.AddressLine3, corr.City, corr.PINCode, corr.StateCode, corr.Country, eindetail.OfficeISD, eindetail.OfficeSTD, string.Empty, string.Empty, string.Empty, string.Empty, eindetail.MobileISD, eindetail.MobileNo, eindetail.FaxISD, eindetail.FaxSTD, eindetail.FaxNo, eindetail.EmailID, corr.AddressProof, corr.AddressProofID, corr.AddressProofDate);
    
                             }
                             else
                             {

                                datum += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
                                                        "<APP_COR_ADD2>{1}</APP_COR_ADD2>\n" +
                                                        "<APP_COR_ADD3>{2}</APP_COR_ADD3>\n" +
                                                        "<APP_COR_CITY>{3}</APP_COR_CITY>\n" +
                                                        "<APP_COR_PINCD>{4}</APP_COR_PINCD>\n" +
                                                        "<APP_COR_STATE>{5}</APP_COR_STATE>\n" +
                                                        "<APP_COR_CTRY>{6}</APP_COR_CTRY>\n" +
                                                        "<APP_OFF_ISD>{7}</APP_OFF_ISD>\n" +
                                                        "<APP_OFF_STD>{8}</APP_OFF_STD>\n" +
                                                        "<APP_OFF_NO>{9}</APP_OFF_NO>\n" +
                                                        "<APP_RES_ISD>{10}</APP_RES_ISD>\n" +
                                                        "<APP_RES_STD>{11}</APP_RES_STD>\n" +
                                                        "<APP_RES_NO>{12}</APP_RES_NO>\n" +
                                                        "<APP_MOB_ISD>{13}</APP_MOB_ISD>\n" +
                                                        "<APP_MOB_NO>{14}</APP_MOB_NO>\n" +
                                                        "<APP_FAX_ISD>{15}</APP_FAX_ISD>\n" +
                                                        "<APP_FAX_STD>{16}</APP_FAX_STD>\n" +
                                                        "<APP_FAX_NO>{17}</APP_FAX_NO>\n" +
                                                        "<APP_EMAIL>{18}</APP_EMAIL>\n" +
                                                        "<APP_COR_ADD_PROOF>{19}</APP_COR_ADD_PROOF>\n" +
                                                        "<APP_COR_ADD_REF>{20}</APP_COR_ADD_REF>\n" +
                                                        "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>",
                                   comm.AddressLine1, comm.AddressLine2, comm.AddressLine3, comm.City, comm.PINCode, comm.StateCode, comm.Country, eindetail.OfficeISD, eindetail.OfficeSTD, string.Empty, string.Empty, string.Empty, string.Empty, eindetail.MobileISD, eindetail.MobileNo, eindetail.FaxISD, eindetail.FaxSTD, eindetail.FaxNo, eindetail.EmailID, comm.AddressProof, comm.AddressProofID, comm.AddressProofDate);
    
                             }
                             // With more than one address, the permanent tags come from the "P"
                             // row and the flag is "N". With a single address they repeat the
                             // correspondence row and the flag is "Y", matching CPSame above; with
                             // no "P" row they also repeat it.
                             if (lstaddress.Count > 1 && comm != null)
                             {
                              datum += string.Format("<APP_PER_ADD_FLAG>N</APP_PER_ADD_FLAG>\n" +
                        "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                        "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                        "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                        "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                        "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                        "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                        "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                        "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                        "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                        "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n",comm.AddressLine1, comm.AddressLine2, comm.AddressLine3, comm.City, comm.PINCode, comm.StateCode, comm.Country, comm.AddressProof, comm.AddressProofID, comm.AddressProofDate);
                             }else{
                              datum += string.Format("<APP_PER_ADD_FLAG>Y</APP_PER_ADD_FLAG>\n" +
                        "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                        "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                        "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                        "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                        "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                        "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                        "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                        "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                        "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                        "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", corr.AddressLine1, corr.AddressLine2, corr.AddressLine3, corr.City, corr.PINCode, corr.StateCode, corr.Country, corr.AddressProof, corr.AddressProofID, corr.AddressProofDate);
                             }

                            // The dates here go through string.Format first, so a null date prints
                            // as an empty element. BranchCode comes from the export parameters,
                            // not from the row. The three FILLER elements are always written
                            // empty.
                            datum += string.Format("<APP_INCOME>{0}</APP_INCOME>\n" +
                                                   "<APP_OCC>{1}</APP_OCC>\n" +
                                                   "<APP_OTH_OCC>{2}</APP_OTH_OCC>\n" +
                                                   "<APP_POL_CONN>{3}</APP_POL_CONN>\n" +
                                                   "<APP_DOC_PROOF>{4}</APP_DOC_PROOF>\n" +
                                                   "<APP_INTERNAL_REF>{5}</APP_INTERNAL_REF>\n" +
                                                   "<APP_BRANCH_CODE>{6}</APP_BRANCH_CODE>\n" +
                                                   "<APP_MAR_STATUS>{7}</APP_MAR_STATUS>\n" +
                                                   "<APP_NETWRTH>{8}</APP_NETWRTH>\n" +
                                                   "<APP_NETWORTH_DT>{9}</APP_NETWORTH_DT>\n" +
                                                   "<APP_INCORP_PLC>{10}</APP_INCORP_PLC>\n" +
                                                   "<APP_OTHERINFO>{11}</APP_OTHERINFO>\n" +
                                                   "<APP_FILLER1></APP_FILLER1>\n" +
                                                   "<APP_FILLER2></APP_FILLER2>\n" +
                                                   "<APP_FILLER3></APP_FILLER3>\n" +
                                                   "<APP_KYC_MODE>{12}</APP_KYC_MODE>\n" +
                                                   "<APP_ACC_OPENDT>{13}</APP_ACC_OPENDT>\n" +
                                                   "<APP_ACC_ACTIVEDT>{14}</APP_ACC_ACTIVEDT>\n" +
                                                   "<APP_ACC_UPDTDT>{15}</APP_ACC_UPDTDT>\n",
                                                  eindetail.GrossAnnualIncomeRange, eindetail.Occupation, eindetail.OtherOccupation, eindetail.PEP, eindetail.DocumentSubmission, eindetail.InternalRefNo, UccData.BranchCode, eindetail.MaritalStatus, eindetail.NetWorth, string.Format("{0:dd\\/MM\\/yyyy}", eindetail.NetWorthDate), eindetail.PlaceOFInCorp, eindetail.OtherInformation, eindetail.KYCMode, string.Format("{0:dd\\/MM\\/yyyy}", eindetail.OpeningDate), string.Format("{0:dd\\/MM\\/yyyy}", eindetail.ActivationDate), string.Format("{0:dd\\/MM\\/yyyy}", eindetail.UpdateDate));
                        

                            // The record closes without a trailing newline and goes into UCCData
                            // as a single complete entry.
                            datum += "</KYCDATA>";
                            UCCData.Add(datum);

                        }
                        // NonIndivisual Detail Portion
                        foreach (var enonindetails in lstnonindetail)
                        {
                            // Old layout, non-individuals: the same tag order as individuals,
                            // minus the three IPV name tags, with each record a separate
                            // UCCNonIndData entry. Both APP_DOB_INCORP and APP_COMMENCE_DT take
                            // DOC. In APP_UID_NO, every run of "00000000" in UID is replaced by
                            // "XXXXXXXX"; a null UID stays null and prints empty.
                            datum1 = string.Empty;
                            datum1 += "<KYCDATA>\n";
                            datum1 += string.Format("<APP_UPDTFLG>{0}</APP_UPDTFLG>\n" +
                                "<APP_POS_CODE>{1}</APP_POS_CODE>\n" +
                                "<APP_TYPE>{2}</APP_TYPE>\n" +
                                "<APP_NO>{3}</APP_NO>\n" +
                                "<APP_DATE>{4}</APP_DATE>\n" +
                                "<APP_PAN_NO>{5}</APP_PAN_NO>\n" +
                                "<APP_PAN_COPY>{6}</APP_PAN_COPY>\n" +
                                "<APP_EXMT>{7}</APP_EXMT>\n" +
                                "<APP_EXMT_CAT>{8}</APP_EXMT_CAT>\n" +
                                "<APP_EXMT_ID_PROOF>{9}</APP_EXMT_ID_PROOF>\n" +
                                "<APP_IPV_FLAG>{10}</APP_IPV_FLAG>\n" +
                                "<APP_IPV_DATE>{11}</APP_IPV_DATE>\n" +
                                "<APP_GEN>{12}</APP_GEN>\n" +
                                "<APP_NAME>{13}</APP_NAME>\n" +
                                "<APP_F_NAME>{14}</APP_F_NAME>\n" +
                                "<APP_REGNO>{15}</APP_REGNO>\n" +
                                "<APP_DOB_INCORP>{16}</APP_DOB_INCORP>\n" +
                                "<APP_COMMENCE_DT>{17}</APP_COMMENCE_DT>\n" +
                                "<APP_NATIONALITY>{18}</APP_NATIONALITY>\n" +
                                "<APP_OTH_NATIONALITY>{19}</APP_OTH_NATIONALITY>\n" +
                                "<APP_COMP_STATUS>{20}</APP_COMP_STATUS>\n" +
                                "<APP_OTH_COMP_STATUS>{21}</APP_OTH_COMP_STATUS>\n" +
                                "<APP_RES_STATUS>{22}</APP_RES_STATUS>\n" +
                                "<APP_RES_STATUS_PROOF>{23}</APP_RES_STATUS_PROOF>\n" +
                                "<APP_UID_NO>{24}</APP_UID_NO>\n",
                                enonindetails.UpdateFlag, ucc.MemberID, enonindetails.EntiryType, enonindetails.ClientCode, string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.ApplicationDate), enonindetails.PAN, enonindetails.PANFlag, enonindetails.PANExempt, enonindetails.ExemptionCategory, enonindetails.IDProof, enonindetails.IPV, string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.IPVDate), enonindetails.Gender, enonindetails.ClientName, enonindetails.FatherName, enonindetails.RegistrationNo, string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.DOC), string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.DOC), enonindetails.Nationality, enonindetails.NationalityOther, enonindetails.CompanyStatus, enonindetails.CompanyStatusOther, enonindetails.ResidentialStatus, enonindetails.ResidentialStatusOther, enonindetails.UID!=null? enonindetails.UID.Replace("00000000","XXXXXXXX"):null);
                            // Same address pick as for individuals: "P" rows go to comm, all
                            // others to corr, and the last row of each kind is kept.
                            UCICVLNDMLClientAddressDetail comm = null;
                            UCICVLNDMLClientAddressDetail corr = null;
                             foreach(var eAdd in lstaddress)
                             {
                                if (eAdd.AddressType.Equals("P"))
                                {
                                    comm = eAdd;
                                }
                                else
                                {
                                    corr = eAdd;
                                }
                             }
                             if (corr != null)
                             {
                                // Unlike individuals, non-individuals fill the office number and
                                // the residence ISD, STD and number from their own row.
                                datum1 += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
                                "<APP_COR_ADD2>{1}</APP_COR_ADD2>\n" +
                                "<APP_COR_ADD3>{2}</APP_COR_ADD3>\n" +
                                "<APP_COR_CITY>{3}</APP_COR_CITY>\n" +
                                "<APP_COR_PINCD>{4}</APP_COR_PINCD>\n" +
                                "<APP_COR_STATE>{5}</APP_COR_STATE>\n" +
                                "<APP_COR_CTRY>{6}</APP_COR_CTRY>\n" +
                                "<APP_OFF_ISD>{7}</APP_OFF_ISD>\n" +
                                "<APP_OFF_STD>{8}</APP_OFF_STD>\n" +
                                "<APP_OFF_NO>{9}</APP_OFF_NO>\n" +
                                "<APP_RES_ISD>{10}</APP_RES_ISD>\n" +
                                "<APP_RES_STD>{11}</APP_RES_STD>\n" +
                                "<APP_RES_NO>{12}</APP_RES_NO>\n" +
                                "<APP_MOB_ISD>{13}</APP_MOB_ISD>\n" +
                                "<APP_MOB_NO>{14}</APP_MOB_NO>\n" +
                                "<APP_FAX_ISD>{15}</APP_FAX_ISD>\n" +
                                "<APP_FAX_STD>{16}</APP_FAX_STD>\n" +
                                "<APP_FAX_NO>{17}</APP_FAX_NO>\n" +
                                "<APP_EMAIL>{18}</APP_EMAIL>\n" +
                                "<APP_COR_ADD_PROOF>{19}</APP_COR_ADD_PROOF>\n" +
                                "<APP_COR_ADD_REF>{20}</APP_COR_ADD_REF>\n" +
                                "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n",
                                corr.AddressLine1, corr.AddressLine2, corr.AddressLine3, corr.City, corr.PINCode, corr.StateCode, corr.Country, enonindetails.OfficeISD, enonindetails.OfficeSTD, enonindetails.OfficeContactNo,enonindetails.ResidenceISD,enonindetails.ResidenceSTD,enonindetails.ResidenceContactNo,  enonindetails.MobileISD, enonindetails.MobileNo, enonindetails.FaxISD, enonindetails.FaxSTD, enonindetails.FaxNo, enonindetails.EmailID, corr.AddressProof, corr.AddressProofID, corr.AddressProofDate);

                             }
                             else
                             {
                               
                                datum1 += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
                                            "<APP_COR_ADD2>{1}</APP_COR_ADD2>\n" +
                                            "<APP_COR_ADD3>{2}</APP_COR_ADD3>\n" +
                                            "<APP_COR_CITY>{3}</APP_COR_CITY>\n" +
                                            "<APP_COR_PINCD>{4}</APP_COR_PINCD>\n" +
                                            "<APP_COR_STATE>{5}</APP_COR_STATE>\n" +
                                            "<APP_COR_CTRY>{6}</APP_COR_CTRY>\n" +
                                            "<APP_OFF_ISD>{7}</APP_OFF_ISD>\n" +
                                            "<APP_OFF_STD>{8}</APP_OFF_STD>\n" +
                                            "<APP_OFF_NO>{9}</APP_OFF_NO>\n" +
                                            "<APP_RES_ISD>{10}</APP_RES_ISD>\n" +
                                            "<APP_RES_STD>{11}</APP_RES_STD>\n" +
                                            "<APP_RES_NO>{12}</APP_RES_NO>\n" +
                                            "<APP_MOB_ISD>{13}</APP_MOB_ISD>\n" +
                                            "<APP_MOB_NO>{14}</APP_MOB_NO>\n" +
                                            "<APP_FAX_ISD>{15}</APP_FAX_ISD>\n" +
                                            "<APP_FAX_STD>{16}</APP_FAX_STD>\n" +
                                            "<APP_FAX_NO>{17}</APP_FAX_NO>\n" +
                                            "<APP_EMAIL>{18}</APP_EMAIL>\n" +
                                            "<APP_COR_ADD_PROOF>{19}</APP_COR_ADD_PROOF>\n" +
                                            "<APP_COR_ADD_REF>{20}</APP_COR_ADD_REF>\n" +
                                            "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n",
                                    comm.AddressLine1, comm.AddressLine2, comm.AddressLine3, comm.City, comm.PINCode, comm.StateCode, comm.Country, enonindetails.OfficeISD, enonindetails.OfficeSTD, enonindetails.OfficeContactNo, enonindetails.ResidenceISD, enonindetails.ResidenceSTD, enonindetails.ResidenceContactNo, enonindetails.MobileISD, enonindetails.MobileNo, enonindetails.FaxISD, enonindetails.FaxSTD, enonindetails.FaxNo, enonindetails.EmailID, comm.AddressProof, comm.AddressProofID, comm.AddressProofDate);

                             }
                             if (lstaddress.Count > 1 && comm != null)
                             {
                              datum1 += string.Format("<APP_PER_ADD_FLAG>N</APP_PER_ADD_FLAG>\n" +
                        "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                        "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                        "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                        "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                        "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                        "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                        "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                        "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                        "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                        "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", comm.AddressLine1, comm.AddressLine2, comm.AddressLine3, comm.City, comm.PINCode, comm.StateCode, comm.Country, comm.AddressProof, comm.AddressProofID, comm.AddressProofDate);
                             }
                             else
                             {
                              datum1 += string.Format("<APP_PER_ADD_FLAG>Y</APP_PER_ADD_FLAG>\n" +
                        "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                        "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                        "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                        "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                        "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                        "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                        "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                        "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                        "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                        "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", corr.AddressLine1, corr.AddressLine2, corr.AddressLine3, corr.City, corr.PINCode, corr.StateCode, corr.Country, corr.AddressProof, corr.AddressProofID, corr.AddressProofDate);
                             }

                            // Same trailing block as the individual record, read from the
                            // non-individual row, with BranchCode again taken from UccData.
                            datum1 = datum1 + string.Format("<APP_INCOME>{0}</APP_INCOME>\n" +
                                                   "<APP_OCC>{1}</APP_OCC>\n" +
                                                   "<APP_OTH_OCC>{2}</APP_OTH_OCC>\n" +
                                                   "<APP_POL_CONN>{3}</APP_POL_CONN>\n" +
                                                   "<APP_DOC_PROOF>{4}</APP_DOC_PROOF>\n" +
                                                   "<APP_INTERNAL_REF>{5}</APP_INTERNAL_REF>\n" +
                                                   "<APP_BRANCH_CODE>{6}</APP_BRANCH_CODE>\n" +
                                                   "<APP_MAR_STATUS>{7}</APP_MAR_STATUS>\n" +
                                                   "<APP_NETWRTH>{8}</APP_NETWRTH>\n" +
                                                   "<APP_NETWORTH_DT>{9}</APP_NETWORTH_DT>\n" +
                                                   "<APP_INCORP_PLC>{10}</APP_INCORP_PLC>\n" +
                                                   "<APP_OTHERINFO>{11}</APP_OTHERINFO>\n" +
                                                   "<APP_FILLER1></APP_FILLER1>\n" +
                                                   "<APP_FILLER2></APP_FILLER2>\n" +
                                                   "<APP_FILLER3></APP_FILLER3>\n" +
                                                   "<APP_KYC_MODE>{12}</APP_KYC_MODE>\n" +
                                                   "<APP_ACC_OPENDT>{13}</APP_ACC_OPENDT>\n" +
                                                   "<APP_ACC_ACTIVEDT>{14}</APP_ACC_ACTIVEDT>\n" +
                                                   "<APP_ACC_UPDTDT>{15}</APP_ACC_UPDTDT>\n",
                                                  enonindetails.GrossAnnualIncomeRange, enonindetails.Occupation, enonindetails.OtherOccupation, enonindetails.PEP, enonindetails.DocumentSubmission, enonindetails.InternalRefNo, UccData.BranchCode, enonindetails.MaritalStatus, enonindetails.NetWorth, string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.NetWorthDate), enonindetails.PlaceOFInCorp, enonindetails.OtherInformation, enonindetails.KYCMode, string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.OpeningDate), string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.ActivationDate), string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.UpdateDate));
                           
                            datum1 += "</KYCDATA>";
                            UCCNonIndData.Add(datum1);
                        }
                        // Old layout related persons: written only when the batch has no
                        // individuals, as one entry per row, with no designation filter.
                        // APP_ENTITY_PAN takes the row's PANNo, APP_ADDLDATA_PAN takes its
                        // PANPromoter, and the update flag is the row's own UpdateFlag.
                        if (count.Equals(0) && lstRpn.Count() > 0)
                        {
                            // Related Person
                            foreach (var eRelatedPerson in lstRpn)
                            {
                                // Each related person gets its own string, reset here, and its own
                                // list entry.
                                datum2 = string.Empty;
                                datum2 += "<ADDITIONALDATA>\n";
                                datum2 += string.Format("<APP_ADDLDATA_UPDTFLG>{0}</APP_ADDLDATA_UPDTFLG>\n" +
                                           "<APP_ENTITY_PAN>{1}</APP_ENTITY_PAN>\n" +
                                           "<APP_ADDLDATA_PAN>{2}</APP_ADDLDATA_PAN>\n" +
                                           "<APP_ADDLDATA_NAME>{3}</APP_ADDLDATA_NAME>\n", eRelatedPerson.UpdateFlag, eRelatedPerson.PANNo, eRelatedPerson.PANPromoter, eRelatedPerson.Name);
                                // A non-empty DIN is used first. Otherwise UID fills the same
                                // element, so only one of the two values is printed.
                                if (!string.IsNullOrEmpty(eRelatedPerson.DIN))
                                {
                                    datum2 += string.Format("<APP_ADDLDATA_DIN_UID>{0}</APP_ADDLDATA_DIN_UID>\n", eRelatedPerson.DIN);
                                }
                                else
                                {
                                    datum2 += string.Format("<APP_ADDLDATA_DIN_UID>{0}</APP_ADDLDATA_DIN_UID>\n", eRelatedPerson.UID);
                                }
                                // The relationship element takes Designation. The address tags
                                // come from the related person's own row, not from the client's
                                // address rows.
                                datum2 += string.Format(
                                           "<APP_ADDLDATA_RELATIONSHIP>{0}</APP_ADDLDATA_RELATIONSHIP>\n" +
                                           "<APP_ADDLDATA_POLCONN>{1}</APP_ADDLDATA_POLCONN>\n" +
                                           "<APP_ADDDATA_REGDADD1>{2}</APP_ADDDATA_REGDADD1>\n" +
                                           "<APP_APPDATA_REGDADD2>{3}</APP_APPDATA_REGDADD2>\n" +
                                           "<APP_APPDATA_REGDADD3>{4}</APP_APPDATA_REGDADD3>\n" +
                                           "<APP_ADDDATA_CITY>{5}</APP_ADDDATA_CITY>\n" +
                                           "<APP_ADDDATA_PINCD>{6}</APP_ADDDATA_PINCD>\n" +
                                           "<APP_ADDDATA_STATE>{7}</APP_ADDDATA_STATE>\n" +
                                           "<APP_ADDDATA_COUNTRY>{8}</APP_ADDDATA_COUNTRY>\n" +
                                           "<APP_ADDLDATA_FILLER1></APP_ADDLDATA_FILLER1>\n" +
                                           "<APP_ADDLDATA_FILLER2></APP_ADDLDATA_FILLER2>\n" +
                                           "<APP_ADDLDATA_FILLER3></APP_ADDLDATA_FILLER3>\n",
                                           eRelatedPerson.Designation, eRelatedPerson.PEP, eRelatedPerson.Address1, eRelatedPerson.Address2, eRelatedPerson.Address3, eRelatedPerson.City, eRelatedPerson.PINCode,
                                           eRelatedPerson.StateCode, eRelatedPerson.Country);

                                datum2 += "</ADDITIONALDATA>";
                                UCCNonIndRelatedPersonDetailData.Add(datum2);
                            }
                        }

                    }
                    else
                    {
                        // Indivisual Detail Portion.

                        foreach (var eindetail in lstindetail)
                        {
                            // Non-Old layout, individuals: the header and address sections are the
                            // same as in the Old layout, and the FATCA tags are added before the
                            // closing tag.
                            datum = string.Empty;
                            datum = "<KYCDATA>\n";
                            datum += string.Format("<APP_UPDTFLG>{0}</APP_UPDTFLG>\n" +
                                "<APP_POS_CODE>{1}</APP_POS_CODE>\n" +
                                "<APP_TYPE>{2}</APP_TYPE>\n" +
                                "<APP_NO>{3}</APP_NO>\n" +
                                "<APP_DATE>{4:dd\\/MM\\/yyyy}</APP_DATE>\n" +
                                "<APP_PAN_NO>{5}</APP_PAN_NO>\n" +
                                "<APP_PAN_COPY>{6}</APP_PAN_COPY>\n" +
                                "<APP_EXMT>{7}</APP_EXMT>\n" +
                                "<APP_EXMT_CAT>{8}</APP_EXMT_CAT>\n" +
                                "<APP_EXMT_ID_PROOF>{9}</APP_EXMT_ID_PROOF>\n" +
                                "<APP_IPV_FLAG>{10}</APP_IPV_FLAG>\n" +
                                "<APP_IPV_DATE>{11:dd\\/MM\\/yyyy}</APP_IPV_DATE>\n" +
                                "<APP_GEN>{12}</APP_GEN>\n" +
                                "<APP_NAME>{13}</APP_NAME>\n" +
                                "<APP_F_NAME>{14}</APP_F_NAME>\n" +
                                "<APP_REGNO>{15}</APP_REGNO>\n" +
                                "<APP_DOB_INCORP>{16:dd\\/MM\\/yyyy}</APP_DOB_INCORP>\n" +
                                "<APP_COMMENCE_DT>{17:dd\\/MM\\/yyyy}</APP_COMMENCE_DT>\n" +
                                "<APP_NATIONALITY>{18}</APP_NATIONALITY>\n" +
                                "<APP_OTH_NATIONALITY>{19}</APP_OTH_NATIONALITY>\n" +
                                "<APP_COMP_STATUS>{20}</APP_COMP_STATUS>\n" +
                                "<APP_OTH_COMP_STATUS>{21}</APP_OTH_COMP_STATUS>\n" +
                                "<APP_RES_STATUS>{22}</APP_RES_STATUS>\n" +
                                "<APP_RES_STATUS_PROOF>{23}</APP_RES_STATUS_PROOF>\n" +
                                "<APP_UID_NO>{24}</APP_UID_NO>\n" +
                                "<APP_IPV_NAME>{25}</APP_IPV_NAME>\n" +
                                "<APP_IPV_DESG>{26}</APP_IPV_DESG>\n" +
                                "<APP_IPV_ORGAN>{27}</APP_IPV_ORGAN>\n",
                                eindetail.UpdateFlag, ucc.MemberID, eindetail.EntiryType, eindetail.ClientCode, eindetail.ApplicationDate, eindetail.PAN, eindetail.PANFlag, eindetail.PANExempt, eindetail.ExemptionCategory, eindetail.IDProof, eindetail.IPV, eindetail.IPVDate, eindetail.Gender, eindetail.ClientName, eindetail.FatherName, eindetail.RegistrationNo, eindetail.DOB, eindetail.DOC, eindetail.Nationality, eindetail.NationalityOther, eindetail.CompanyStatus, eindetail.CompanyStatusOther, eindetail.ResidentialStatus, eindetail.ResidentialStatusProof,string.Empty, eindetail.IPVName, eindetail.IPVDesignation, eindetail.IPVOrganisation);

                            UCICVLNDMLClientAddressDetail comm = null;
                            UCICVLNDMLClientAddressDetail corr = null;
                             foreach(var eAdd in lstaddress)
                             {
                                if (eAdd.AddressType.Equals("P"))
                                {
                                    comm = eAdd;
                                }
                                else
                                {
                                    corr = eAdd;
                                }
                             }
                             // The correspondence and permanent tags follow the same
                             // corr-then-comm choice and office and residence handling as the Old
                             // individual record.
                             if (corr != null)
                             {
                                datum += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
                                "<APP_COR_ADD2>{1}</APP_COR_ADD2>\n" +
                                "<APP_COR_ADD3>{2}</APP_COR_ADD3>\n" +
                                "<APP_COR_CITY>{3}</APP_COR_CITY>\n" +
                                "<APP_COR_PINCD>{4}</APP_COR_PINCD>\n" +
                                "<APP_COR_STATE>{5}</APP_COR_STATE>\n" +
                                "<APP_COR_CTRY>{6}</APP_COR_CTRY>\n" +
                                "<APP_OFF_ISD>{7}</APP_OFF_ISD>\n" +
                                "<APP_OFF_STD>{8}</APP_OFF_STD>\n" +
                                "<APP_OFF_NO>{9}</APP_OFF_NO>\n" +
                                "<APP_RES_ISD>{10}</APP_RES_ISD>\n" +
                                "<APP_RES_STD>{11}</APP_RES_STD>\n" +
                                "<APP_RES_NO>{12}</APP_RES_NO>\n" +
                                "<APP_MOB_ISD>{13}</APP_MOB_ISD>\n" +
                                "<APP_MOB_NO>{14}</APP_MOB_NO>\n" +
                                "<APP_FAX_ISD>{15}</APP_FAX_ISD>\n" +
                                "<APP_FAX_STD>{16}</APP_FAX_STD>\n" +
                                "<APP_FAX_NO>{17}</APP_FAX_NO>\n" +
                                "<APP_EMAIL>{18}</APP_EMAIL>\n" +
                                "<APP_COR_ADD_PROOF>{19}</APP_COR_ADD_PROOF>\n" +
                                "<APP_COR_ADD_REF>{20}</APP_COR_ADD_REF>\n" +
                                "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n",
                                corr.AddressLine1, corr.AddressLine2, corr.AddressLine3, corr.City, corr.PINCode, corr.StateCode, corr.Country, eindetail.OfficeISD, eindetail.OfficeSTD, string.Empty, string.Empty, string.Empty, string.Empty, eindetail.MobileISD, eindetail.MobileNo, eindetail.FaxISD, eindetail.FaxSTD, eindetail.FaxNo, eindetail.EmailID, corr.AddressProof, corr.AddressProofID, corr.AddressProofDate);
    
                             }
                             else
                             {

                                datum += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
                                                        "<APP_COR_ADD2>{1}</APP_COR_ADD2>\n" +
                                                        "<APP_COR_ADD3>{2}</APP_COR_ADD3>\n" +
                                                        "<APP_COR_CITY>{3}</APP_COR_CITY>\n" +
                                                        "<APP_COR_PINCD>{4}</APP_COR_PINCD>\n" +
                                                        "<APP_COR_STATE>{5}</APP_COR_STATE>\n" +
                                                        "<APP_COR_CTRY>{6}</APP_COR_CTRY>\n" +
                                                        "<APP_OFF_ISD>{7}</APP_OFF_ISD>\n" +
                                                        "<APP_OFF_STD>{8}</APP_OFF_STD>\n" +
                                                        "<APP_OFF_NO>{9}</APP_OFF_NO>\n" +
                                                        "<APP_RES_ISD>{10}</APP_RES_ISD>\n" +
                                                        "<APP_RES_STD>{11}</APP_RES_STD>\n" +
                                                        "<APP_RES_NO>{12}</APP_RES_NO>\n" +
                                                        "<APP_MOB_ISD>{13}</APP_MOB_ISD>\n" +
                                                        "<APP_MOB_NO>{14}</APP_MOB_NO>\n" +
                                                        "<APP_FAX_ISD>{15}</APP_FAX_ISD>\n" +
                                                        "<APP_FAX_STD>{16}</APP_FAX_STD>\n" +
                                                        "<APP_FAX_NO>{17}</APP_FAX_NO>\n" +
                                                        "<APP_EMAIL>{18}</APP_EMAIL>\n" +
                                                        "<APP_COR_ADD_PROOF>{19}</APP_COR_ADD_PROOF>\n" +
                                                        "<APP_COR_ADD_REF>{20}</APP_COR_ADD_REF>\n" +
                                                        "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>",
                                   comm.AddressLine1, comm.AddressLine2, comm.AddressLine3, comm.City, comm.PINCode, comm.StateCode, comm.Country, eindetail.OfficeISD, eindetail.OfficeSTD, string.Empty, string.Empty, string.Empty, string.Empty, eindetail.MobileISD, eindetail.MobileNo, eindetail.FaxISD, eindetail.FaxSTD, eindetail.FaxNo, eindetail.EmailID, comm.AddressProof, comm.AddressProofID, comm.AddressProofDate);
    
                             }

                             if (lstaddress.Count > 1 && comm != null)
                             {
                              datum += string.Format("<APP_PER_ADD_FLAG>N</APP_PER_ADD_FLAG>\n" +
                        "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                        "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                        "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                        "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                        "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                        "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                        "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                        "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                        "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                        "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n",comm.AddressLine1, comm.AddressLine2, comm.AddressLine3, comm.City, comm.PINCode, comm.StateCode, comm.Country, comm.AddressProof, comm.AddressProofID, comm.AddressProofDate);
                             }
                             else
                             {
                              datum += string.Format("<APP_PER_ADD_FLAG>Y</APP_PER_ADD_FLAG>\n" +
                        "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                        "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                        "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                        "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                        "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                        "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                        "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                        "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                        "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                        "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", corr.AddressLine1, corr.AddressLine2, corr.AddressLine3, corr.City, corr.PINCode, corr.StateCode, corr.Country, corr.AddressProof, corr.AddressProofID, corr.AddressProofDate);
                             }

                            // Same trailing block as the Old individual record; the FATCA tags
                            // follow it inside the same KYCDATA.
                            datum += string.Format("<APP_INCOME>{0}</APP_INCOME>\n" +
                                                   "<APP_OCC>{1}</APP_OCC>\n" +
                                                   "<APP_OTH_OCC>{2}</APP_OTH_OCC>\n" +
                                                   "<APP_POL_CONN>{3}</APP_POL_CONN>\n" +
                                                   "<APP_DOC_PROOF>{4}</APP_DOC_PROOF>\n" +
                                                   "<APP_INTERNAL_REF>{5}</APP_INTERNAL_REF>\n" +
                                                   "<APP_BRANCH_CODE>{6}</APP_BRANCH_CODE>\n" +
                                                   "<APP_MAR_STATUS>{7}</APP_MAR_STATUS>\n" +
                                                   "<APP_NETWRTH>{8}</APP_NETWRTH>\n" +
                                                   "<APP_NETWORTH_DT>{9}</APP_NETWORTH_DT>\n" +
                                                   "<APP_INCORP_PLC>{10}</APP_INCORP_PLC>\n" +
                                                   "<APP_OTHERINFO>{11}</APP_OTHERINFO>\n" +
                                                   "<APP_FILLER1></APP_FILLER1>\n" +
                                                   "<APP_FILLER2></APP_FILLER2>\n" +
                                                   "<APP_FILLER3></APP_FILLER3>\n" +
                                                   "<APP_KYC_MODE>{12}</APP_KYC_MODE>\n" +
                                                   "<APP_ACC_OPENDT>{13}</APP_ACC_OPENDT>\n" +
                                                   "<APP_ACC_ACTIVEDT>{14}</APP_ACC_ACTIVEDT>\n" +
                                                   "<APP_ACC_UPDTDT>{15}</APP_ACC_UPDTDT>\n",
                                                  eindetail.GrossAnnualIncomeRange, eindetail.Occupation, eindetail.OtherOccupation, eindetail.PEP, eindetail.DocumentSubmission, eindetail.InternalRefNo, UccData.BranchCode, eindetail.MaritalStatus, eindetail.NetWorth, string.Format("{0:dd\\/MM\\/yyyy}", eindetail.NetWorthDate), eindetail.PlaceOFInCorp, eindetail.OtherInformation, eindetail.KYCMode, string.Format("{0:dd\\/MM\\/yyyy}", eindetail.OpeningDate), string.Format("{0:dd\\/MM\\/yyyy}", eindetail.ActivationDate), string.Format("{0:dd\\/MM\\/yyyy}", eindetail.UpdateDate));
                            // Equals is called on FatcaFlag, so it must not be null; a null ends
                            // in the catch block. With "Y", the full FATCA set is written, with
                            // FatcaDate as the declaration date. With any other value, only the
                            // flag as stored and a declaration date taken from IPVDate are
                            // written.
                            if (eindetail.FatcaFlag.Equals("Y"))
                            {
                                datum +=  string.Format("<APP_FATCA_APPLICABLE_FLAG>{0}</APP_FATCA_APPLICABLE_FLAG>\n" +
                                "<APP_FATCA_BIRTH_PLACE>{1}</APP_FATCA_BIRTH_PLACE>\n" +
                                "<APP_FATCA_BIRTH_COUNTRY>{2}</APP_FATCA_BIRTH_COUNTRY>\n" +
                                "<APP_FATCA_COUNTRY_RES>{3}</APP_FATCA_COUNTRY_RES>\n" +
                                "<APP_FATCA_COUNTRY_CITYZENSHIP>{4}</APP_FATCA_COUNTRY_CITYZENSHIP>\n" +
                                "<APP_FATCA_DATE_DECLARATION>{5}</APP_FATCA_DATE_DECLARATION>\n", eindetail.FatcaFlag, eindetail.FatcaBirthPlace, eindetail.FatcaCountryOfBirth, eindetail.FatcaCountry, eindetail.FatcaNationality, string.Format("{0:dd\\/MM\\/yyyy}", eindetail.FatcaDate));
                            }
                            else
                            {
                                datum += string.Format("<APP_FATCA_APPLICABLE_FLAG>{0}</APP_FATCA_APPLICABLE_FLAG>\n" +
                                "<APP_FATCA_DATE_DECLARATION>{1}</APP_FATCA_DATE_DECLARATION>\n", eindetail.FatcaFlag, string.Format("{0:dd\\/MM\\/yyyy}", eindetail.IPVDate));
                            }

                            // The record closes without a newline and is added before the optional
                            // FATCA block, so that block always follows its own client's record in
                            // UCCData.
                            datum += "</KYCDATA>";
                            UCCData.Add(datum);
                            // A FATCA individual gets a second UCCData entry straight after its
                            // KYCDATA, so two FATCA clients give record, block, record, block.
                            // Inside this branch each ternary takes its true side, giving PAN,
                            // FatcaCountry, FatcaTIN, FatcaTINExempt and FatcaTINExemptReason.
                            if (eindetail.FatcaFlag.Equals("Y"))
                            {
                                // datum is reused for the FATCA block. The record was already
                                // added to UCCData above, so resetting it loses nothing.
                                datum = string.Empty;
                                datum += "<FATCA_ADDL_DTLS>\n";
                                datum += string.Format("<APP_FATCA_ENTITY_PAN>{0}</APP_FATCA_ENTITY_PAN>\n" +
                                "<APP_FATCA_COUNTRY_RESIDENCY>{1}</APP_FATCA_COUNTRY_RESIDENCY>\n" +
                                "<APP_FATCA_TAX_IDENTIFICATION_NO>{2}</APP_FATCA_TAX_IDENTIFICATION_NO>\n" +
                                "<APP_FATCA_TAX_EXEMPT_FLAG>{3}</APP_FATCA_TAX_EXEMPT_FLAG>\n" +
                                "<APP_FATCA_TAX_EXEMPT_REASON>{4}</APP_FATCA_TAX_EXEMPT_REASON>\n", eindetail.FatcaFlag.Equals("Y")?eindetail.PAN:string.Empty, eindetail.FatcaFlag.Equals("Y")?eindetail.FatcaCountry:string.Empty,
                                eindetail.FatcaFlag.Equals("Y")?eindetail.FatcaTIN:string.Empty, eindetail.FatcaFlag.Equals("Y")?eindetail.FatcaTINExempt:string.Empty, eindetail.FatcaFlag.Equals("Y")?eindetail.FatcaTINExemptReason: string.Empty);
                            datum += "</FATCA_ADDL_DTLS>\n";
                            UCCData.Add(datum);
                            }

                            // FatcaCount is passed by ref, so it is the caller's variable and
                            // grows by one per FATCA individual; three such clients turn a count
                            // passed in as 2 into 5. Increments made before an exception stay in
                            // place.
                            if (eindetail.FatcaFlag.Equals("Y"))
                            {
                                FatcaCount = FatcaCount + 1;
                            }
                        }

                        {
                            // NonIndivisual Detail Portion
                            string entpan = string.Empty;
                            // Non-Old layout, non-individuals: datum is emptied once here and not
                            // again in the loop. Every non-individual record, its FATCA block and
                            // the related-person blocks therefore build up into one string, which
                            // becomes a single UCCNonIndData entry.
                            datum = string.Empty;
                            foreach (var enonindetails in lstnonindetail)
                            {
                                // The update flag and the KRA code are fixed literals in this
                                // layout, so the UpdateFlag set during validation is not printed
                                // here.
                                string updtflg = "01";
                                string kracode="CVLKRA";
                                // entpan ends up holding the PAN of the last non-individual in the
                                // loop, and every related-person block below uses it as
                                // APP_ENTITY_PAN.
                                entpan = enonindetails.PAN;
                                datum += "<KYCDATA>\n";
                                // Placeholder 25 sits second in the template, so kracode, the last
                                // argument, prints as APP_KRA_CODE; the others run 0 to 24 in
                                // argument order. A null IPV prints as "Y". The UID masking and
                                // the two DOC dates match the Old layout.
                                datum += string.Format("<APP_UPDTFLG>{0}</APP_UPDTFLG>\n" +
                                    "<APP_KRA_CODE>{25}</APP_KRA_CODE>\n" +
                                    "<APP_POS_CODE>{1}</APP_POS_CODE>\n" +
                                    "<APP_TYPE>{2}</APP_TYPE>\n" +
                                    "<APP_NO>{3}</APP_NO>\n" +
                                    "<APP_DATE>{4}</APP_DATE>\n" +
                                    "<APP_PAN_NO>{5}</APP_PAN_NO>\n" +
                                    "<APP_PAN_COPY>{6}</APP_PAN_COPY>\n" +
                                    "<APP_EXMT>{7}</APP_EXMT>\n" +
                                    "<APP_EXMT_CAT>{8}</APP_EXMT_CAT>\n" +
                                    "<APP_EXMT_ID_PROOF>{9}</APP_EXMT_ID_PROOF>\n" +
                                    "<APP_IPV_FLAG>{10}</APP_IPV_FLAG>\n" +
                                    "<APP_IPV_DATE>{11}</APP_IPV_DATE>\n" +
                                    "<APP_GEN>{12}</APP_GEN>\n" +
                                    "<APP_NAME>{13}</APP_NAME>\n" +
                                    "<APP_F_NAME>{14}</APP_F_NAME>\n" +
                                    "<APP_REGNO>{15}</APP_REGNO>\n" +
                                    "<APP_DOB_INCORP>{16}</APP_DOB_INCORP>\n" +
                                    "<APP_COMMENCE_DT>{17}</APP_COMMENCE_DT>\n" +
                                    "<APP_NATIONALITY>{18}</APP_NATIONALITY>\n" +
                                    "<APP_OTH_NATIONALITY>{19}</APP_OTH_NATIONALITY>\n" +
                                    "<APP_COMP_STATUS>{20}</APP_COMP_STATUS>\n" +
                                    "<APP_OTH_COMP_STATUS>{21}</APP_OTH_COMP_STATUS>\n" +
                                    "<APP_RES_STATUS>{22}</APP_RES_STATUS>\n" +
                                    "<APP_RES_STATUS_PROOF>{23}</APP_RES_STATUS_PROOF>\n" +
                                    "<APP_UID_NO>{24}</APP_UID_NO>\n",
                                    updtflg, ucc.MemberID, enonindetails.EntiryType, enonindetails.ClientCode, string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.ApplicationDate), enonindetails.PAN, enonindetails.PANFlag, enonindetails.PANExempt, enonindetails.ExemptionCategory, enonindetails.IDProof, enonindetails.IPV??"Y", string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.IPVDate), enonindetails.Gender, enonindetails.ClientName, enonindetails.FatherName, enonindetails.RegistrationNo, string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.DOC), string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.DOC), enonindetails.Nationality, enonindetails.NationalityOther, enonindetails.CompanyStatus, enonindetails.CompanyStatusOther, enonindetails.ResidentialStatus, enonindetails.ResidentialStatusOther, enonindetails.UID!=null? enonindetails.UID.Replace("00000000","XXXXXXXX"):null,kracode);
                                // Addresses are picked the same way as in every other record
                                // builder. When corr is present, it supplies the correspondence
                                // tags.
                                UCICVLNDMLClientAddressDetail comm = null;
                                UCICVLNDMLClientAddressDetail corr = null;
                                 foreach(var eAdd in lstaddress)
                                 {
                                    if (eAdd.AddressType.Equals("P"))
                                    {
                                        comm = eAdd;
                                    }
                                    else
                                    {
                                        corr = eAdd;
                                    }
                                 }
                                 // In this builder only, a null AddressProof on corr prints as
                                 // "04"; the comm fallback below and the permanent tags have no
                                 // such default.
                                 if (corr != null)
                                 {
                                    datum += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
                                    "<APP_COR_ADD2>{1}</APP_COR_ADD2>\n" +
                                    "<APP_COR_ADD3>{2}</APP_COR_ADD3>\n" +
                                    "<APP_COR_CITY>{3}</APP_COR_CITY>\n" +
                                    "<APP_COR_PINCD>{4}</APP_COR_PINCD>\n" +
                                    "<APP_COR_STATE>{5}</APP_COR_STATE>\n" +
                                    "<APP_COR_CTRY>{6}</APP_COR_CTRY>\n" +
                                    "<APP_OFF_ISD>{7}</APP_OFF_ISD>\n" +
                                    "<APP_OFF_STD>{8}</APP_OFF_STD>\n" +
                                    "<APP_OFF_NO>{9}</APP_OFF_NO>\n" +
                                    "<APP_RES_ISD>{10}</APP_RES_ISD>\n" +
                                    "<APP_RES_STD>{11}</APP_RES_STD>\n" +
                                    "<APP_RES_NO>{12}</APP_RES_NO>\n" +
                                    "<APP_MOB_ISD>{13}</APP_MOB_ISD>\n" +
                                    "<APP_MOB_NO>{14}</APP_MOB_NO>\n" +
                                    "<APP_FAX_ISD>{15}</APP_FAX_ISD>\n" +
                                    "<APP_FAX_STD>{16}</APP_FAX_STD>\n" +
                                    "<APP_FAX_NO>{17}</APP_FAX_NO>\n" +
                                    "<APP_EMAIL>{18}</APP_EMAIL>\n" +
                                    "<APP_COR_ADD_PROOF>{19}</APP_COR_ADD_PROOF>\n" +
                                    "<APP_COR_ADD_REF>{20}</APP_COR_ADD_REF>\n" +
                                    "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n",
                                    corr.AddressLine1, corr.AddressLine2, corr.AddressLine3, corr.City, corr.PINCode, corr.StateCode, corr.Country, enonindetails.OfficeISD, enonindetails.OfficeSTD, enonindetails.OfficeContactNo, enonindetails.ResidenceISD, enonindetails.ResidenceSTD, enonindetails.ResidenceContactNo, enonindetails.MobileISD, enonindetails.MobileNo, enonindetails.FaxISD, enonindetails.FaxSTD, enonindetails.FaxNo, enonindetails.EmailID, corr.AddressProof??"04", corr.AddressProofID, corr.AddressProofDate);

                                 }
                                 else
                                 {

                                    datum += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
                                                           "<APP_COR_ADD2>{1}</APP_COR_ADD2>\n" +
                                                           "<APP_COR_ADD3>{2}</APP_COR_ADD3>\n" +
                                                           "<APP_COR_CITY>{3}</APP_COR_CITY>\n" +
                                                           "<APP_COR_PINCD>{4}</APP_COR_PINCD>\n" +
                                                           "<APP_COR_STATE>{5}</APP_COR_STATE>\n" +
                                                           "<APP_COR_CTRY>{6}</APP_COR_CTRY>\n" +
                                                           "<APP_OFF_ISD>{7}</APP_OFF_ISD>\n" +
                                                           "<APP_OFF_STD>{8}</APP_OFF_STD>\n" +
                                                           "<APP_OFF_NO>{9}</APP_OFF_NO>\n" +
                                                           "<APP_RES_ISD>{10}</APP_RES_ISD>\n" +
                                                           "<APP_RES_STD>{11}</APP_RES_STD>\n" +
                                                           "<APP_RES_NO>{12}</APP_RES_NO>\n" +
                                                           "<APP_MOB_ISD>{13}</APP_MOB_ISD>\n" +
                                                           "<APP_MOB_NO>{14}</APP_MOB_NO>\n" +
                                                           "<APP_FAX_ISD>{15}</APP_FAX_ISD>\n" +
                                                           "<APP_FAX_STD>{16}</APP_FAX_STD>\n" +
                                                           "<APP_FAX_NO>{17}</APP_FAX_NO>\n" +
                                                           "<APP_EMAIL>{18}</APP_EMAIL>\n" +
                                                           "<APP_COR_ADD_PROOF>{19}</APP_COR_ADD_PROOF>\n" +
                                                           "<APP_COR_ADD_REF>{20}</APP_COR_ADD_REF>\n" +
                                                           "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n",
                                       comm.AddressLine1, comm.AddressLine2, comm.AddressLine3, comm.City, comm.PINCode, comm.StateCode, comm.Country, enonindetails.OfficeISD, enonindetails.OfficeSTD, enonindetails.OfficeContactNo, enonindetails.ResidenceISD, enonindetails.ResidenceSTD, enonindetails.ResidenceContactNo, enonindetails.MobileISD, enonindetails.MobileNo, enonindetails.FaxISD, enonindetails.FaxSTD, enonindetails.FaxNo, enonindetails.EmailID, comm.AddressProof, comm.AddressProofID, comm.AddressProofDate);
                                 }

                                 if (lstaddress.Count > 1 && comm != null)
                                 {
                                  datum += string.Format("<APP_PER_ADD_FLAG>N</APP_PER_ADD_FLAG>\n" +
                            "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                            "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                            "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                            "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                            "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                            "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                            "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                            "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                            "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                            "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", comm.AddressLine1, comm.AddressLine2, comm.AddressLine3, comm.City, comm.PINCode, comm.StateCode, comm.Country, comm.AddressProof, comm.AddressProofID, comm.AddressProofDate);
                                 }
                                 else
                                 {
                                  datum += string.Format("<APP_PER_ADD_FLAG>Y</APP_PER_ADD_FLAG>\n" +
                            "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                            "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                            "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                            "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                            "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                            "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                            "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                            "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                            "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                            "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", corr.AddressLine1, corr.AddressLine2, corr.AddressLine3, corr.City, corr.PINCode, corr.StateCode, corr.Country, corr.AddressProof, corr.AddressProofID, corr.AddressProofDate);
                                 }

                                // Compared with the other builders, this block leaves out the KYC
                                // mode and account dates and adds a run of authorisation, OTP and
                                // district tags that are always empty. A null PEP prints as "NA",
                                // and BranchCode comes straight from ucc.
                                datum += String.Format("<APP_INCOME>{0}</APP_INCOME>\n" +
                                                   "<APP_OCC>{1}</APP_OCC>\n" +
                                                   "<APP_OTH_OCC>{2}</APP_OTH_OCC>\n" +
                                                   "<APP_POL_CONN>{3}</APP_POL_CONN>\n" +
                                                   "<APP_DOC_PROOF>{4}</APP_DOC_PROOF>\n" +
                                                   "<APP_INTERNAL_REF>{5}</APP_INTERNAL_REF>\n" +
                                                   "<APP_BRANCH_CODE>{6}</APP_BRANCH_CODE>\n" +
                                                   "<APP_MAR_STATUS>{7}</APP_MAR_STATUS>\n" +
                                                   "<APP_NETWRTH>{8}</APP_NETWRTH>\n" +
                                                   "<APP_NETWORTH_DT>{9}</APP_NETWORTH_DT>\n" +
                                                   "<APP_INCORP_PLC>{10}</APP_INCORP_PLC>\n" +
                                                   "<APP_OTHERINFO>{11}</APP_OTHERINFO>\n" +
                                                   "<APP_FILLER1></APP_FILLER1>\n" +
                                                   "<APP_FILLER2></APP_FILLER2>\n" +
                                                   "<APP_FILLER3></APP_FILLER3>\n" +
                                                   "<APP_UID_TOKEN></APP_UID_TOKEN>\n" +
                                                   "<APP_AUTH_NAME></APP_AUTH_NAME>\n" +
                                                   "<APP_AUTH_EMAIL></APP_AUTH_EMAIL>\n" +
                                                   "<APP_AUTH_EMAIL1></APP_AUTH_EMAIL1>\n" +
                                                   "<APP_AUTH_EMAIL2></APP_AUTH_EMAIL2>\n" +
                                                   "<APP_AUTH_MOBILE></APP_AUTH_MOBILE>\n" +
                                                   "<APP_AUTH_FPICONSENT></APP_AUTH_FPICONSENT>\n" +
                                                   "<APP_AUTH_UBOCONSENT></APP_AUTH_UBOCONSENT>\n" +
                                                   "<APP_MOBILE_FLG></APP_MOBILE_FLG>\n" +
                                                   "<APP_EMAIL_FLG></APP_EMAIL_FLG>\n" +
                                                   "<APP_OTP_REFNO></APP_OTP_REFNO>\n" +
                                                   "<APP_PERM_DISTRICT></APP_PERM_DISTRICT>\n" +
                                                   "<APP_CORR_DISTRICT></APP_CORR_DISTRICT>\n",
                                enonindetails.GrossAnnualIncomeRange, enonindetails.Occupation, 
                                enonindetails.OtherOccupation, enonindetails.PEP??"NA", 
                                enonindetails.DocumentSubmission, enonindetails.InternalRefNo, 
                                ucc.BranchCode, enonindetails.MaritalStatus,
                                enonindetails.NetWorth, 
                                string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.NetWorthDate), 
                                enonindetails.PlaceOFInCorp, 
                                enonindetails.OtherInformation);

                                    // FatcaFlag must not be null here, as for individuals. With
                                    // "Y", the full FATCA set is written. Otherwise the flag is
                                    // the literal "N", the residence, birth, other-service and
                                    // citizenship tags are empty, and the declaration date comes
                                    // from IPVDate.
                                    if (enonindetails.FatcaFlag.Equals("Y"))
                                    {
                                        datum += string.Format("<APP_FATCA_APPLICABLE_FLAG>{0}</APP_FATCA_APPLICABLE_FLAG>\n" +
                                        "<APP_FATCA_BIRTH_PLACE>{1}</APP_FATCA_BIRTH_PLACE>\n" +
                                        "<APP_FATCA_BIRTH_COUNTRY>{2}</APP_FATCA_BIRTH_COUNTRY>\n" +
                                        "<APP_FATCA_COUNTRY_RES>{3}</APP_FATCA_COUNTRY_RES>\n" +
                                        "<APP_FATCA_COUNTRY_CITYZENSHIP>{4}</APP_FATCA_COUNTRY_CITYZENSHIP>\n" +
                                        "<APP_FATCA_DATE_DECLARATION>{5}</APP_FATCA_DATE_DECLARATION>\n", enonindetails.FatcaFlag, enonindetails.FatcaBirthPlace, enonindetails.FatcaCountryOfBirth, enonindetails.FatcaCountry, enonindetails.FatcaNationality, string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.FatcaDate));
                                    }
                                    else
                                    {
                                        datum += string.Format("<APP_FATCA_APPLICABLE_FLAG>N</APP_FATCA_APPLICABLE_FLAG>\n" +
                                        "<APP_FATCA_COUNTRY_RES></APP_FATCA_COUNTRY_RES>\n" +
                                        "<APP_FATCA_BIRTH_PLACE></APP_FATCA_BIRTH_PLACE>\n" +
                                        "<APP_FATCA_BIRTH_COUNTRY></APP_FATCA_BIRTH_COUNTRY>\n" +
                                        "<APP_FATCA_OTHER_SERVICES></APP_FATCA_OTHER_SERVICES>\n" +
                                        "<APP_FATCA_COUNTRY_CITYZENSHIP></APP_FATCA_COUNTRY_CITYZENSHIP>\n" +
                                        "<APP_FATCA_DATE_DECLARATION>{0:}</APP_FATCA_DATE_DECLARATION>\n", string.Format("{0:dd\\/MM\\/yyyy}", enonindetails.IPVDate));
                                    }
                                // The newline after the closing tag separates this record from the
                                // FATCA block or the next record appended to the same string.
                                datum += "</KYCDATA>\n";

                                // For a FATCA non-individual, the FATCA_ADDL_DTLS block is
                                // appended to the same string right after its KYCDATA rather than
                                // added as a separate entry, and FatcaCount rises by one.
                                if (enonindetails.FatcaFlag.Equals("Y"))
                                {
                                    datum += "<FATCA_ADDL_DTLS>\n";
                                    datum += string.Format("<APP_FATCA_ENTITY_PAN>{0}</APP_FATCA_ENTITY_PAN>\n" +
                                                           "<APP_FATCA_COUNTRY_RESIDENCY>{1}</APP_FATCA_COUNTRY_RESIDENCY>\n" +
                                                           "<APP_FATCA_TAX_IDENTIFICATION_NO>{2}</APP_FATCA_TAX_IDENTIFICATION_NO>\n" +
                                                           "<APP_FATCA_TAX_EXEMPT_FLAG>{3}</APP_FATCA_TAX_EXEMPT_FLAG>\n" +
                                                           "<APP_FATCA_TAX_EXEMPT_REASON>{4}</APP_FATCA_TAX_EXEMPT_REASON>\n", enonindetails.FatcaFlag.Equals("Y") ? enonindetails.PAN : string.Empty, enonindetails.FatcaFlag.Equals("Y") ? enonindetails.FatcaCountry : string.Empty,
                                    enonindetails.FatcaFlag.Equals("Y") ? enonindetails.FatcaTIN : string.Empty, enonindetails.FatcaFlag.Equals("Y") ? enonindetails.FatcaTINExempt : string.Empty, enonindetails.FatcaFlag.Equals("Y") ? enonindetails.FatcaTINExemptReason : string.Empty);
                                datum += "</FATCA_ADDL_DTLS>\n";
                                    FatcaCount = FatcaCount + 1;
                                }

                            }
                            // Related persons are appended only when the batch has no individuals.
                            // The Designation filter keeps five listed codes and drops the rest,
                            // and it replaces lstRpn for this branch only. It calls Equals on
                            // Designation, so a null value throws and ends in the catch block.
                            if (count.Equals(0) && lstRpn.Count() > 0)
                            {
                                // Related Person

                                lstRpn = lstRpn.Where(xx => xx.Designation.Equals("02") || xx.Designation.Equals("03") || xx.Designation.Equals("04") || xx.Designation.Equals("06") || xx.Designation.Equals("07")).ToList();

                                // count1 numbers the related persons kept by the filter, starting
                                // at 1. The {0:00} format pads it to two digits, so the third
                                // prints as 03 and the twelfth as 12. It takes the place of the
                                // row's UpdateFlag, which the Old layout prints instead.
                                int count1 = 0;

                                foreach (var eRelatedPerson in lstRpn)
                                {
                                    count1++;
                                    // The ADDITIONALDATA blocks follow the last non-individual
                                    // record in the same string. APP_ADDLDATA_PAN takes PANNo
                                    // here, and a null PEP prints as "NA".
                                    datum += "<ADDITIONALDATA>\n";
                                    datum += string.Format("<APP_ADDLDATA_UPDTFLG>{0:00}</APP_ADDLDATA_UPDTFLG>\n" +
                                               "<APP_ENTITY_PAN>{1}</APP_ENTITY_PAN>\n" +
                                               "<APP_ADDLDATA_PAN>{2}</APP_ADDLDATA_PAN>\n" +
                                               "<APP_ADDLDATA_NAME>{3}</APP_ADDLDATA_NAME>\n", count1, entpan, eRelatedPerson.PANNo, eRelatedPerson.Name);
                                    // As in the Old layout, a non-empty DIN is written, and
                                    // otherwise UID fills the same element.
                                    if (!string.IsNullOrEmpty(eRelatedPerson.DIN))
                                    {
                                        datum += string.Format("<APP_ADDLDATA_DIN_UID>{0}</APP_ADDLDATA_DIN_UID>\n", eRelatedPerson.DIN);
                                    }
                                    else
                                    {
                                        datum += string.Format("<APP_ADDLDATA_DIN_UID>{0}</APP_ADDLDATA_DIN_UID>\n", eRelatedPerson.UID);
                                    }
                                    datum += string.Format(
                                               "<APP_ADDLDATA_RELATIONSHIP>{0}</APP_ADDLDATA_RELATIONSHIP>\n" +
                                               "<APP_ADDLDATA_POLCONN>{1}</APP_ADDLDATA_POLCONN>\n" +
                                               "<APP_ADDDATA_REGDADD1>{2}</APP_ADDDATA_REGDADD1>\n" +
                                               "<APP_APPDATA_REGDADD2>{3}</APP_APPDATA_REGDADD2>\n" +
                                               "<APP_APPDATA_REGDADD3>{4}</APP_APPDATA_REGDADD3>\n" +
                                               "<APP_ADDDATA_CITY>{5}</APP_ADDDATA_CITY>\n" +
                                               "<APP_ADDDATA_PINCD>{6}</APP_ADDDATA_PINCD>\n" +
                                               "<APP_ADDDATA_STATE>{7}</APP_ADDDATA_STATE>\n" +
                                               "<APP_ADDDATA_COUNTRY>{8}</APP_ADDDATA_COUNTRY>\n" +
                                               "<APP_ADDLDATA_FILLER1></APP_ADDLDATA_FILLER1>\n" +
                                               "<APP_ADDLDATA_FILLER2></APP_ADDLDATA_FILLER2>\n" +
                                               "<APP_ADDLDATA_FILLER3></APP_ADDLDATA_FILLER3>\n",
                                               eRelatedPerson.Designation, eRelatedPerson.PEP??"NA", eRelatedPerson.Address1, eRelatedPerson.Address2, eRelatedPerson.Address3, eRelatedPerson.City, eRelatedPerson.PINCode,
                                               eRelatedPerson.StateCode, eRelatedPerson.Country);

                                    datum += "</ADDITIONALDATA>";
                                }
                            }
                            // With no non-individual rows and no related-person blocks, the string
                            // stays empty and nothing is added, so UCCNonIndData stays empty.
                            if (!string.IsNullOrEmpty(datum))
                            {
                                UCCNonIndData.Add(datum);
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception during validation or record building ends up here. Lines already
                // added to UCCError stay in place; the summary line and the records already added
                // to the output lists are dropped.
                Logger.Log(ex);
                UCCSuccess.Clear();
                UCCData.Clear();
                UCCNonIndData.Clear();
                UCCNonIndRelatedPersonDetailData.Clear();
                // This block always adds three lines to UCCError: this header, then one line for
                // the individual side and one for the non-individual side.
                UCCError.Add("Error While Writing Detail\n");
                // The individual side is labelled with the first row of IndDetail when that list
                // has rows, and otherwise with a fixed text label. The exception is formatted
                // through its ToString, so the line carries its type, message and stack trace.
                if (IndDetail != null && IndDetail.Count > 0)
                {
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}",
                  IndDetail.FirstOrDefault().ClientCode, IndDetail.FirstOrDefault().ClientName,
                  "Error While Writing Detail", ex));
                    // UCCSuccess gets exactly two lines in this block, one for each side, both
                    // with status Error.
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", IndDetail.FirstOrDefault().ClientCode, IndDetail.FirstOrDefault().ClientName, "Error"));
                }
                else
                {
                    // The fixed label is padded to 35 characters and followed by an empty
                    // 15-character column, so these lines are laid out differently from the
                    // per-client lines.
                    UCCError.Add(string.Format("{0,-35}{1,-15}{2,-30}{3}",
                  "Check BackOffice For Error Code", string.Empty,
                  "Error While Writing Detail", ex));
                    UCCSuccess.Add(string.Format("{0,-35}{1,-35}\t\t\t\t{2}", "Check BackOffice For Error Code", string.Empty, "Error"));
                }

                // The non-individual side makes the same choice with NonIndDetail, so a batch with
                // rows of only one type still gets one client-labelled line and one fixed-label
                // line.
                if (NonIndDetail != null && NonIndDetail.Count > 0)
                {
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}",
                   NonIndDetail.FirstOrDefault().ClientCode, NonIndDetail.FirstOrDefault().ClientName,
                   "Error While Writing Detail", ex));
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", NonIndDetail.FirstOrDefault().ClientCode, NonIndDetail.FirstOrDefault().ClientName, "Error"));
                }
                else
                {
                    UCCError.Add(string.Format("{0,-35}{1,-15}{2,-30}{3}",
                  "Check BackOffice For Error Code", string.Empty ,
                  "Error While Writing Detail", ex));
                    UCCSuccess.Add(string.Format("{0,-35}{1,-35}\t\t\t\t{2}", "Check BackOffice For Error Code", string.Empty, "Error"));
                }
            }
        }
    }
}
