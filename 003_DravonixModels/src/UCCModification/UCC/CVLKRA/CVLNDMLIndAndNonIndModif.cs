/*
 * Checks client rows from a DataSet and, only when nothing fails, turns them into KYC XML
 * fragments for a modification upload. All the work happens in the constructor. The first table is
 * read as individual rows (ClientType "I") and as non-individual rows ("NI" or "INS"), the second
 * as addresses and the third as related persons; every client is checked and rendered against the
 * whole address and related-person lists. Problems collect in UCCError and one status line goes to
 * UCCSuccess, while XML goes to UCCData, UCCNonIndData and UCCNonIndRelatedPersonDetailData.
 * CKYCType picks one of two layouts; the non-"Old" one adds FATCA content and raises the caller's
 * FatcaCount.
 */
using FluentValidation.Results;
using Dravonix.Models.Masters;
using Dravonix.Models.Masters.UCICVLNDML;
using Dravonix.Models.MastersValidator.UCICVLNDMLIndAndNonIndValidation;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dravonix.Models.UCCModification.UCC.CVLKRA
{
    /// <summary>
    /// One instance handles one DataSet, and callers read the results from the public lists once
    /// construction returns. No member clears the lists. UCCError holds section headers and padded
    /// error lines, and UCCSuccess holds the status line. UCCData holds individual KYCDATA
    /// fragments plus any FATCA_ADDL_DTLS blocks. UCCNonIndData holds non-individual KYCDATA
    /// fragments, and UCCNonIndRelatedPersonDetailData holds ADDITIONALDATA fragments. The typed
    /// lists keep the mapped rows after processing, including the values the constructor writes
    /// into them.
    /// </summary>
    public class CVLNDMLIndAndNonIndModif
    {
        //UCC Error Data List
        public List<string> UCCError = new List<string>();

        //UCC Data List
        public List<string> UCCData = new List<string>();

        //UCC Non Individual Data List 
        public List<string> UCCNonIndData = new List<string>();

        //UCC Non Individual Related Person Details Data List   
        public List<string> UCCNonIndRelatedPersonDetailData = new List<string>();

        //UCC Success Data List
        public List<string> UCCSuccess = new List<string>();

        // Individual Client Detail
        public List<UCICVLNDMLIndividualClientDetail> IndDetail = new List<UCICVLNDMLIndividualClientDetail>();

        //Non Individual Client Detail
        public List<UCICVLNDMLNonIndividualClientDetail> NonIndDetail = new List<UCICVLNDMLNonIndividualClientDetail>();

        //Client Address Detail
        public List<UCICVLNDMLClientAddressDetail> Address = new List<UCICVLNDMLClientAddressDetail>();

        //Client Related Person Detail
        public List<UCICVLNDMLClientRelatedPersonDetail> RelatedPerson = new List<UCICVLNDMLClientRelatedPersonDetail>();

        private List<UCCCVLNDML> nsend = new List<UCCCVLNDML>();

        /// <summary>
        /// Points at the export parameters given to the constructor once they are assigned. The XML
        /// builders read BranchCode from this field. MemberID and CKYCType are read from the
        /// constructor parameter, which is the same object.
        /// </summary>
        private UCCExportParameters UccData = new UCCExportParameters();

        /// <summary>
        /// UCC Modification CVL Individual User
        /// </summary>
        /// <param name="ds1">Data Set Having Ucc Data</param>
        /// <param name="ucc">UCC File Structure</param>
        public CVLNDMLIndAndNonIndModif(DataSet ds1, UCCExportParameters ucc, ref int FatcaCount)
        {
            // Loading, validation and XML generation all run inside this one try block. An
            // exception anywhere, such as a missing table in ds1 or a null property read during a
            // comparison, stops processing and passes control to the catch handler at the end.
            // Fragments and error lines that were already added to the output lists stay in them,
            // so callers can see partial output next to the error.
            try
            {
                // Hold the first individual row and the first non-individual row. Address,
                // related-person and status lines use them to label their output. Each stays null
                // when its list is empty.
                UCICVLNDMLIndividualClientDetail indmDetail = null;
                UCICVLNDMLNonIndividualClientDetail nindmDetail = null;
                // When ds1 is null, every list keeps the empty value from its field initializer,
                // and the checks below run against those empty lists.
                if (ds1 != null)
                {

                    // The first table is mapped twice, once for each client type, and each mapping
                    // is then filtered on ClientType. A row with "I" ends up only in IndDetail,
                    // and a row with "NI" or "INS" ends up only in NonIndDetail. Rows whose
                    // ClientType is empty or has any other value are dropped from both lists.
                    IndDetail = Util.ToListof<UCICVLNDMLIndividualClientDetail>(ds1.Tables[0]);
                    if (IndDetail != null)
                    {
                        // string.Equals is ordinal and case-sensitive, so a ClientType of "i" is
                        // dropped as well. The IsNullOrEmpty test runs first, so a null ClientType
                        // never reaches Equals.
                        IndDetail = IndDetail.Where(xx => !string.IsNullOrEmpty(xx.ClientType) && xx.ClientType.Equals("I")).ToList();
                    }

                    NonIndDetail = Util.ToListof<UCICVLNDMLNonIndividualClientDetail>(ds1.Tables[0]);
                    // Same filter as for individuals. "INS" rows are handled exactly like "NI"
                    // rows in everything that follows.
                    NonIndDetail = NonIndDetail.Where(xx => !string.IsNullOrEmpty(xx.ClientType) && (xx.ClientType.Equals("NI") || xx.ClientType.Equals("INS"))).ToList();

                    // Address and related-person rows are not matched to a client code. Every
                    // client in this DataSet is validated and rendered with the whole of both
                    // lists.
                    Address = Util.ToListof<UCICVLNDMLClientAddressDetail>(ds1.Tables[1]);
                    RelatedPerson = Util.ToListof<UCICVLNDMLClientRelatedPersonDetail>(ds1.Tables[2]);
                }
                // Stored so the shared closing block of each KYCDATA fragment can read the branch
                // code.
                UccData = ucc;

                var indm = IndDetail;
                // Picks the first individual row, if there is one, to stand for the whole DataSet
                // in later labels and in the status line.
                if (indm.Count() > 0)
                {
                    indmDetail = indm.FirstOrDefault();
                }
                // indC counts individual rows. IndDetail is already filtered to ClientType "I", so
                // indC ends equal to the number of individual rows. Its value decides whether
                // related-person rows are validated and rendered (only at zero) or reported as an
                // error. i makes sure each section header is written only once: it becomes 1 at
                // the first failing row.
                int indC = 0;
                int i = 0;
                foreach (var data in indm)
                {
                    // The filter above guarantees the ClientType is "I", so this test passes for
                    // every row in the loop.
                    if (data.ClientType.Equals("I"))
                    {
                        indC++;
                    }
                    // These values are written onto the row before it is validated, so the
                    // validator checks them and the XML later emits them. The update flag becomes
                    // "02", the PAN copy flag "Y" and the exemption flag "N".
                    data.UpdateFlag = "02";
                    data.PANFlag = "Y";
                    // DateTime.Now.Date is today's local date with the time set to midnight. It is
                    // written out later as a day/month/year tag.
                    data.ApplicationDate = DateTime.Now.Date;

                    data.PANExempt = "N";
                    // A new validator is created for each row. The header goes into UCCError just
                    // before the first failing row's errors and never again for this section.
                    var validationResult = new UCICVLNDMLIndividualClientDetailValidation().Validate(data);
                    if (!validationResult.IsValid && i.Equals(0))
                    {
                        UCCError.Add("Individual Client Detail\n");
                        i++;
                    }
                    if (!validationResult.IsValid)
                    {
                        // A failing row adds one line per validation error, so a row with three
                        // broken properties adds three lines.
                        for (int k = 0; k < validationResult.Errors.Count; k++)
                        {
                            // Each error line puts the client code left-aligned in 15 characters,
                            // the name in 30 and the property name in 30, followed by the message.
                            // A code "AB12" is followed by 11 spaces, for example. Longer values
                            // are not cut, so the later columns shift right.
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", data.ClientCode, data.ClientName, validationResult.Errors[k].PropertyName, validationResult.Errors[k].ErrorMessage));
                        }
                    }
                }

                // Non-individuals go through the same steps as individuals, with their own header
                // and validator. i is reset so this section gets its own header.
                var nindm = NonIndDetail;
                if (nindm.Count() > 0)
                {
                    // The first non-individual row labels non-individual errors. It also labels
                    // address and status lines when there are no individual rows.
                    nindmDetail = nindm.FirstOrDefault();
                }
                i = 0;
                foreach (var data in nindm)
                {
                    // Before validation each non-individual row gets update flag "04", KYC mode
                    // "0", PAN copy "Y" and exemption "N". Today's date becomes both its
                    // application date and its activation date.
                    data.UpdateFlag = "04";
                    data.KYCMode = "0";
                    data.PANFlag = "Y";
                    data.ApplicationDate = DateTime.Now.Date;
                    data.PANExempt = "N";
                    data.ActivationDate = DateTime.Now.Date;
                    var validationResult = new UCICVLNDMLNonIndividualClientDetailValidation().Validate(data);
                    if (!validationResult.IsValid && i.Equals(0))
                    {
                        UCCError.Add("Non-Individual Client Detail\n");
                        i++;
                    }
                    if (!validationResult.IsValid)
                    {
                        for (int k = 0; k < validationResult.Errors.Count; k++)
                        {
                            // Lines in this loop carry the code and name of the first
                            // non-individual row, not of the row being checked. With two failing
                            // rows, both rows' errors appear under the first row's code.
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", nindmDetail.ClientCode, nindmDetail.ClientName, validationResult.Errors[k].PropertyName, validationResult.Errors[k].ErrorMessage));
                        }
                    }
                }

                // Address checking reuses i for its own header. The count of address rows is the
                // same on every pass: one row gets CPSame "Y", and every row of a larger set gets
                // "N". The validator sees this value.
                i = 0;
                var add = Address;
                foreach (var data in add)
                {
                    var count = add.Count();
                    if (count.Equals(1))
                    {
                        data.CPSame = "Y";
                    }
                    else { data.CPSame = "N"; }
                    // Address rows use the individual-address validator whatever the client type
                    // is.
                    var validationResult = new UCICVLNDMLIndividualClientAddressDetailValidation().Validate(data);
                    if (!validationResult.IsValid && i.Equals(0))
                    {
                        UCCError.Add("Client Address Detail");
                        i++;
                    }
                    if (!validationResult.IsValid)
                    {
                        for (int k = 0; k < validationResult.Errors.Count; k++)
                        {
                            // Address errors are labelled with the first individual's code and
                            // name, or the first non-individual's code and name when there are no
                            // individuals.
                            if (indmDetail != null)
                            {
                                UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", indmDetail.ClientCode, indmDetail.ClientName, validationResult.Errors[k].PropertyName, validationResult.Errors[k].ErrorMessage));
                            }
                            else if (nindmDetail != null)
                            {
                                UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", nindmDetail.ClientCode, nindmDetail.ClientName, validationResult.Errors[k].PropertyName, validationResult.Errors[k].ErrorMessage));
                            }
                        }
                    }
                }
                // An empty address table always counts as an error. It is reported under the
                // individual's code and name, or else the non-individual's.
                var cnt = add.Count();
                if (cnt.Equals(0))
                {
                    // This entry also means the XML builders below, which run only when UCCError
                    // is empty, always have at least one address row to work with.
                    UCCError.Add("Client Address Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", indmDetail != null ? indmDetail.ClientCode : nindmDetail.ClientCode, indmDetail != null ? indmDetail.ClientName : nindmDetail.ClientName, "Client Address Detail", "Client Address Detail Not Present In This Code " + (indmDetail != null ? indmDetail.ClientCode : nindmDetail.ClientCode)));
                }

                var rp = RelatedPerson;
                i = 0;
                // Related-person rows are checked only when the DataSet holds no individual rows,
                // which means it holds only non-individual clients.
                if (indC.Equals(0) && rp.Count() > 0)
                {
                    foreach (var data in rp)
                    {
                        // The related-person header starts with a newline. This separates it from
                        // the lines already in UCCError.
                        var validationResult = new UCICVLNDMLNonIndividualClientRelatedPersonDetailValidation().Validate(data);
                        if (!validationResult.IsValid && i.Equals(0))
                        {
                            UCCError.Add("\nClient Related Person Detail");
                            i++;
                        }
                        if (!validationResult.IsValid)
                        {
                            for (int k = 0; k < validationResult.Errors.Count; k++)
                            {
                                // As with addresses, each error is labelled with the first
                                // individual's identity, or the first non-individual's. Inside
                                // this branch indC is zero, so the label in practice comes from
                                // the non-individual row.
                                if (indmDetail != null)
                                {
                                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", indmDetail.ClientCode, indmDetail.ClientName, validationResult.Errors[k].PropertyName, validationResult.Errors[k].ErrorMessage));
                                }
                                else if (nindmDetail != null)
                                {
                                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", nindmDetail.ClientCode, nindmDetail.ClientName, validationResult.Errors[k].PropertyName, validationResult.Errors[k].ErrorMessage));
                                }
                            }
                        }
                    }
                }

                // When individual rows exist, any related-person row is itself an error. One
                // header and one line are added under the first individual's code. indmDetail is
                // set here because indC above zero means IndDetail had at least one row.
                if (!indC.Equals(0) && rp.Count() > 0)
                {
                    UCCError.Add("Client Related Person Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", indmDetail.ClientCode, indmDetail.ClientName, "Client Related Person Detail", "Client Related Person Detail Not Present In This Code " + indmDetail.ClientCode));
                }


                // cnt now holds the number of entries in UCCError, headers included, and zero
                // means every check passed. One status line is written either way. It is keyed by
                // the first individual row or, if there is none, by the first non-individual row,
                // so a mixed DataSet reports only the individual.
                cnt = UCCError.Count();
                if (cnt.Equals(0))
                {
                    if (indmDetail != null)
                    {
                        // Status lines put the code left-aligned in 20 characters and the name in
                        // 50, followed by four tabs and then "Success" or "Error".
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", indmDetail.ClientCode, indmDetail.ClientName, "Success"));
                    }
                    else
                    {
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", nindmDetail.ClientCode, nindmDetail.ClientName, "Success"));
                    }
                }
                else
                {
                    if (indmDetail != null)
                    {
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", indmDetail.ClientCode, indmDetail.ClientName, "Error"));
                    }
                    else
                    {
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", nindmDetail.ClientCode, nindmDetail.ClientName, "Error"));
                    }
                }


                // XML is built only when nothing was recorded in UCCError. A single failing row
                // anywhere in the DataSet stops output for every client in it.
                if (cnt.Equals(0))
                {
                    // data1, data2 and data3 are reset at the start of each fragment. Each list
                    // entry therefore holds exactly one client's or one person's XML.
                    string data1 = string.Empty;
                    string data2 = string.Empty;
                    string data3 = string.Empty;
                    // CKYCType is compared to "Old" ignoring case under the current culture, so
                    // "old" or "OLD" also select this layout. Any other value selects the second
                    // layout, which adds FATCA tags and blocks for individuals.
                    if (ucc.CKYCType.Equals("Old", StringComparison.CurrentCultureIgnoreCase))
                    {
                        foreach (var data in indm)
                        {
                            // Each individual row becomes one KYCDATA entry in UCCData. The
                            // dd\/MM\/yyyy format escapes the slash, so it is written as a literal
                            // '/' whatever the culture's date separator is. Day 5 of month 3 is
                            // written as 05/03 followed by the four-digit year.
                            data1 = string.Empty;
                            data1 = "<KYCDATA>\n";
                            // When Util.IsNullOrEmpty reports KYCMode as present and it equals
                            // "5", the IPV flag tag gets "E" in place of the row's IPV. Otherwise
                            // IPV is written. In this individual layout the UID tag is always
                            // empty, the two date tags take DOB and DOC, and the IPV name,
                            // designation and organisation come from the row.
                            data1 += string.Format("<APP_UPDTFLG>{0}</APP_UPDTFLG>\n" +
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
                                "<APP_IPV_ORGAN>{27}</APP_IPV_ORGAN>\n", data.UpdateFlag, ucc.MemberID, data.EntiryType, data.ClientCode, data.ApplicationDate, data.PAN, data.PANFlag
                                , data.PANExempt, data.ExemptionCategory, data.IDProof, !Util.IsNullOrEmpty(data.KYCMode) ? (data.KYCMode.Equals("5") ? "E" : data.IPV) : data.IPV
                                , data.IPVDate, data.Gender, data.ClientName, data.FatherName, data.RegistrationNo, data.DOB, data.DOC, data.Nationality, data.NationalityOther
                                , data.CompanyStatus, data.CompanyStatusOther, data.ResidentialStatus, data.ResidentialStatusProof, string.Empty, data.IPVName
                                , data.IPVDesignation, data.IPVOrganisation);

                            // Scans the whole address list. The last row whose AddressType is "P"
                            // becomes ad, and the last row of any other type becomes cor. For rows
                            // [C, P], cor is the C row and ad is the P row. For rows [P, P], cor
                            // stays null and ad is the second row.
                            UCICVLNDMLClientAddressDetail ad = null;
                            UCICVLNDMLClientAddressDetail cor = null;
                            foreach (UCICVLNDMLClientAddressDetail dt in add)
                            {
                                if (dt.AddressType.Equals("P"))
                                {
                                    ad = dt;
                                }
                                else
                                {
                                    cor = dt;
                                }
                            }
                            // When a non-"P" row exists, the correspondence tags come from it. For
                            // individuals, the office, residence and mobile ISD tags and the
                            // office and residence numbers are written empty. The STD codes,
                            // mobile number, fax fields and email come from the client row.
                            if (cor != null)
                            {
                                data1 += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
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
                                    "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n", cor.AddressLine1, cor.AddressLine2, cor.AddressLine3, cor.City, cor.PINCode, cor.StateCode
                                    , cor.Country, string.Empty, data.OfficeSTD, string.Empty, string.Empty, data.ResidenceSTD, string.Empty, string.Empty, data.MobileNo
                                    , data.FaxISD, data.FaxSTD, data.FaxNo, data.EmailID, cor.AddressProof, cor.AddressProofID, cor.AddressProofDate);
                            }
                            else
                            {
                                // There is no non-"P" row, so the "P" row is used as the
                                // correspondence address, and cor points to it for the permanent
                                // block. ad cannot be null here: at least one address row exists,
                                // and every row is a "P" row. In this branch the mobile ISD tag
                                // takes MobileISD.
                                cor = ad;
                                data1 += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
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
                                    "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>", ad.AddressLine1, ad.AddressLine2, ad.AddressLine3, ad.City, ad.PINCode, ad.StateCode
                                    , ad.Country, string.Empty, data.OfficeSTD, string.Empty, string.Empty, data.ResidenceSTD, string.Empty, data.MobileISD, data.MobileNo
                                    , data.FaxISD, data.FaxSTD, data.FaxNo, data.EmailID, ad.AddressProof, ad.AddressProofID, ad.AddressProofDate);
                            }
                            // With more than one address, the permanent-address flag is "N" and
                            // the permanent tags come from the "P" row. With a single address, the
                            // flag is "Y" and the correspondence row is repeated, as it is with
                            // no "P" row.
                            if (add.Count > 1 && ad != null)
                            {
                                // For rows [C, P], the count is 2 and ad is set, so the flag is N
                                // and the P row fills the permanent tags. For rows [C, C], ad is
                                // null, so the Y branch repeats the second C row.
                                data1 += string.Format("<APP_PER_ADD_FLAG>N</APP_PER_ADD_FLAG>\n" +
                                "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                                "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                                "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                                "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                                "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                                "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                                "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                                "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                                "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                                "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", ad.AddressLine1, ad.AddressLine2, ad.AddressLine3, ad.City, ad.PINCode, ad.StateCode
                                       , ad.Country, ad.AddressProof, ad.AddressProofID, ad.AddressProofDate);
                            }
                            else
                            {
                                // Reached with a single address, or with several addresses none of
                                // which is "P". cor is never null here: it holds either a non-"P"
                                // row or the "P" row assigned just above.
                                data1 += string.Format("<APP_PER_ADD_FLAG>Y</APP_PER_ADD_FLAG>\n" +
                                "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                                "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                                "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                                "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                                "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                                "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                                "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                                "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                                "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                                "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", cor.AddressLine1, cor.AddressLine2, cor.AddressLine3, cor.City, cor.PINCode, cor.StateCode
                                       , cor.Country, cor.AddressProof, cor.AddressProofID, cor.AddressProofDate);
                            }
                            // The closing block is the same in every layout. The branch code comes
                            // from the export parameters rather than the row. NetWorthDate,
                            // OpeningDate, ActivationDate and UpdateDate are formatted to
                            // day/month/year strings before insertion, and the three filler tags
                            // are always empty.
                            data1 += string.Format("<APP_INCOME>{0}</APP_INCOME>\n" +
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
                                                    data.GrossAnnualIncomeRange,
                                                    data.Occupation, data.OtherOccupation,
                                                    data.PEP, data.DocumentSubmission, data.InternalRefNo,
                                                    UccData.BranchCode,
                                                    data.MaritalStatus,
                                                    data.NetWorth, string.Format("{0:dd\\/MM\\/yyyy}", data.NetWorthDate),
                                                    data.PlaceOFInCorp,
                                                    data.OtherInformation, data.KYCMode, string.Format("{0:dd\\/MM\\/yyyy}", data.OpeningDate)
                                                    , string.Format("{0:dd\\/MM\\/yyyy}", data.ActivationDate), string.Format("{0:dd\\/MM\\/yyyy}", data.UpdateDate));
                            // In this layout the fragment closes straight after the account dates:
                            // no FATCA tags are written and FatcaCount stays unchanged.
                            data1 += "</KYCDATA>";
                            UCCData.Add(data1);
                        }
                        foreach (var data in nindm)
                        {
                            // Each non-individual row becomes one entry in UCCNonIndData. Unlike
                            // the individual fragment, dates are formatted before they are passed
                            // in. Both the incorporation and the commencement tags take DOC, and
                            // the residential-status proof tag takes ResidentialStatusOther. There
                            // are no IPV name, designation or organisation tags, and the IPV flag
                            // is always the row's IPV.
                            data2 = string.Empty;
                            data2 += "<KYCDATA>\n";
                            // A non-null UID has every run of eight '0' characters replaced by
                            // eight 'X' characters, so "1234000000005678" becomes
                            // "1234XXXXXXXX5678". A null UID stays null, and string.Format writes
                            // a null argument as an empty string, which leaves the tag empty.
                            data2 += string.Format("<APP_UPDTFLG>{0}</APP_UPDTFLG>\n" +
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
                                "<APP_UID_NO>{24}</APP_UID_NO>\n", data.UpdateFlag, ucc.MemberID, data.EntiryType, data.ClientCode, string.Format("{0:dd\\/MM\\/yyyy}", data.ApplicationDate)
                                , data.PAN, data.PANFlag, data.PANExempt, data.ExemptionCategory, data.IDProof, data.IPV, string.Format("{0:dd\\/MM\\/yyyy}", data.IPVDate), data.Gender
                                , data.ClientName, data.FatherName, data.RegistrationNo, string.Format("{0:dd\\/MM\\/yyyy}", data.DOC), string.Format("{0:dd\\/MM\\/yyyy}", data.DOC)
                                , data.Nationality, data.NationalityOther, data.CompanyStatus, data.CompanyStatusOther
                                , data.ResidentialStatus, data.ResidentialStatusOther, data.UID != null ? data.UID.Replace("00000000", "XXXXXXXX") : null);

                            // The full address list is scanned again for each client. Every
                            // non-individual therefore carries the same address tags as every
                            // other client in the DataSet.
                            UCICVLNDMLClientAddressDetail ad = null;
                            UCICVLNDMLClientAddressDetail cor = null;
                            foreach (UCICVLNDMLClientAddressDetail dt in add)
                            {
                                if (dt.AddressType.Equals("P"))
                                {
                                    ad = dt;
                                }
                                else
                                {
                                    cor = dt;
                                }
                            }
                            // Non-individual fragments fill every office, residence and mobile
                            // contact tag from the row, in both correspondence branches, unlike
                            // the individual fragments.
                            if (cor != null)
                            {
                                data2 += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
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
                                    "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n", cor.AddressLine1, cor.AddressLine2, cor.AddressLine3, cor.City, cor.PINCode, cor.StateCode
                                            , cor.Country, data.OfficeISD, data.OfficeSTD, data.OfficeContactNo, data.ResidenceISD, data.ResidenceSTD
                                            , data.ResidenceContactNo, data.MobileISD, data.MobileNo, data.FaxISD, data.FaxSTD, data.FaxNo, data.EmailID, cor.AddressProof, cor.AddressProofID, cor.AddressProofDate);
                            }
                            else
                            {
                                // Falls back to the "P" row as in the individual fragment. ad is
                                // non-null here for the same reason.
                                cor = ad;
                                data2 += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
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
                                    "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n", ad.AddressLine1, ad.AddressLine2, ad.AddressLine3, ad.City, ad.PINCode, ad.StateCode
                                    , ad.Country, data.OfficeISD, data.OfficeSTD, data.OfficeContactNo, data.ResidenceISD, data.ResidenceSTD, data.ResidenceContactNo
                                    , data.MobileISD, data.MobileNo, data.FaxISD, data.FaxSTD, data.FaxNo, data.EmailID, ad.AddressProof, ad.AddressProofID, ad.AddressProofDate);
                            }
                            // The permanent-address choice follows the same rule as for
                            // individuals: flag N with the "P" row when there are two or more rows
                            // and a "P" row exists, and flag Y with cor in every other case.
                            if (add.Count > 1 && ad != null)
                            {
                                data2 += string.Format("<APP_PER_ADD_FLAG>N</APP_PER_ADD_FLAG>\n" +
                                "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                                "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                                "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                                "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                                "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                                "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                                "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                                "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                                "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                                "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", ad.AddressLine1, ad.AddressLine2, ad.AddressLine3, ad.City, ad.PINCode, ad.StateCode
                                                   , ad.Country, ad.AddressProof, ad.AddressProofID, ad.AddressProofDate);
                            }
                            else
                            {
                                data2 += string.Format("<APP_PER_ADD_FLAG>Y</APP_PER_ADD_FLAG>\n" +
                                "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                                "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                                "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                                "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                                "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                                "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                                "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                                "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                                "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                                "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", cor.AddressLine1, cor.AddressLine2, cor.AddressLine3, cor.City, cor.PINCode, cor.StateCode
                                                   , cor.Country, cor.AddressProof, cor.AddressProofID, cor.AddressProofDate);
                            }
                            // Same closing block as the individual fragment. The branch code comes
                            // from UccData, and the account dates are written as day/month/year.
                            data2 += string.Format("<APP_INCOME>{0}</APP_INCOME>\n" +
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
                                                    data.GrossAnnualIncomeRange,
                                                    data.Occupation, data.OtherOccupation,
                                                    data.PEP, data.DocumentSubmission, data.InternalRefNo,
                                                    UccData.BranchCode,
                                                    data.MaritalStatus,
                                                    data.NetWorth, string.Format("{0:dd\\/MM\\/yyyy}", data.NetWorthDate),
                                                    data.PlaceOFInCorp,
                                                    data.OtherInformation, data.KYCMode, string.Format("{0:dd\\/MM\\/yyyy}", data.OpeningDate)
                                                    , string.Format("{0:dd\\/MM\\/yyyy}", data.ActivationDate), string.Format("{0:dd\\/MM\\/yyyy}", data.UpdateDate));
                            data2 += "</KYCDATA>";
                            // Non-individual fragments go to their own list, so callers can write
                            // them apart from individual fragments.
                            UCCNonIndData.Add(data2);
                        }
                        // Related-person fragments are built only when there are no individual
                        // rows, which matches the condition under which they were validated. There
                        // is one ADDITIONALDATA entry per related-person row.
                        if (indC.Equals(0))
                        {
                            foreach (var data in rp)
                            {
                                data3 = string.Empty;
                                data3 += "<ADDITIONALDATA>\n";
                                // The update flag, entity PAN, promoter PAN and name are copied
                                // straight from the related-person row. The constructor never sets
                                // them, unlike the client update flags.
                                data3 += string.Format("<APP_ADDLDATA_UPDTFLG>{0}</APP_ADDLDATA_UPDTFLG>\n" +
                                "<APP_ENTITY_PAN>{1}</APP_ENTITY_PAN>\n" +
                                "<APP_ADDLDATA_PAN>{2}</APP_ADDLDATA_PAN>\n" +
                                "<APP_ADDLDATA_NAME>{3}</APP_ADDLDATA_NAME>\n", data.UpdateFlag, data.PANNo, data.PANPromoter, data.Name);
                                // The shared DIN/UID tag takes DIN when it is non-empty and UID
                                // otherwise, so a row that has both writes only DIN.
                                if (!String.IsNullOrEmpty(data.DIN))
                                {
                                    data3 += string.Format("<APP_ADDLDATA_DIN_UID>{0}</APP_ADDLDATA_DIN_UID>\n", data.DIN);
                                }
                                else
                                {
                                    data3 += string.Format("<APP_ADDLDATA_DIN_UID>{0}</APP_ADDLDATA_DIN_UID>\n", data.UID);
                                }
                                // Designation fills the relationship tag and the row's PEP value
                                // fills the political-connection tag, followed by the three
                                // registered-address lines, city, PIN code, state code, country
                                // and three empty fillers.
                                data3 += string.Format("<APP_ADDLDATA_RELATIONSHIP>{0}</APP_ADDLDATA_RELATIONSHIP>\n" +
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
                                            data.Designation, data.PEP, data.Address1, data.Address2, data.Address3, data.City, data.PINCode, data.StateCode, data.Country);

                                data3 += "</ADDITIONALDATA>";
                                // Each related person becomes a separate entry. The caller keeps
                                // these entries apart from the client's KYCDATA entry.
                                UCCNonIndRelatedPersonDetailData.Add(data3);
                            }
                        }
                    }
                    else
                    {
                        foreach (var data in indm)
                        {
                            // The second layout starts each individual fragment with the same body
                            // as the "Old" layout, including the "E" IPV override for KYC mode "5"
                            // and the empty UID tag. It then appends FATCA tags before closing the
                            // fragment.
                            data1 = string.Empty;
                            data1 = "<KYCDATA>\n";
                            data1 += string.Format("<APP_UPDTFLG>{0}</APP_UPDTFLG>\n" +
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
                                "<APP_IPV_ORGAN>{27}</APP_IPV_ORGAN>\n", data.UpdateFlag, ucc.MemberID, data.EntiryType, data.ClientCode, data.ApplicationDate, data.PAN, data.PANFlag
                                , data.PANExempt, data.ExemptionCategory, data.IDProof, !Util.IsNullOrEmpty(data.KYCMode) ? (data.KYCMode.Equals("5") ? "E" : data.IPV) : data.IPV
                                , data.IPVDate, data.Gender, data.ClientName, data.FatherName, data.RegistrationNo, data.DOB, data.DOC, data.Nationality, data.NationalityOther
                                , data.CompanyStatus, data.CompanyStatusOther, data.ResidentialStatus, data.ResidentialStatusProof, string.Empty, data.IPVName
                                , data.IPVDesignation, data.IPVOrganisation);

                            // Same scan for ad and cor: the last "P" row and the last row of any
                            // other type.
                            UCICVLNDMLClientAddressDetail ad = null;
                            UCICVLNDMLClientAddressDetail cor = null;
                            foreach (UCICVLNDMLClientAddressDetail dt in add)
                            {
                                if (dt.AddressType.Equals("P"))
                                {
                                    ad = dt;
                                }
                                else
                                {
                                    cor = dt;
                                }
                            }
                            // Correspondence tags come from the non-"P" row, with the same empty
                            // ISD and number tags as in the "Old" individual fragment.
                            if (cor != null)
                            {
                                data1 += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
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
                                    "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n", cor.AddressLine1, cor.AddressLine2, cor.AddressLine3, cor.City, cor.PINCode, cor.StateCode
                                    , cor.Country, string.Empty, data.OfficeSTD, string.Empty, string.Empty, data.ResidenceSTD, string.Empty, string.Empty, data.MobileNo
                                    , data.FaxISD, data.FaxSTD, data.FaxNo, data.EmailID, cor.AddressProof, cor.AddressProofID, cor.AddressProofDate);
                            }
                            else
                            {
                                // Only "P" rows exist, so the last one serves as both the
                                // correspondence address and the source for the permanent tags.
                                cor = ad;
                                data1 += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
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
                                    "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>", ad.AddressLine1, ad.AddressLine2, ad.AddressLine3, ad.City, ad.PINCode, ad.StateCode
                                    , ad.Country, string.Empty, data.OfficeSTD, string.Empty, string.Empty, data.ResidenceSTD, string.Empty, data.MobileISD, data.MobileNo
                                    , data.FaxISD, data.FaxSTD, data.FaxNo, data.EmailID, ad.AddressProof, ad.AddressProofID, ad.AddressProofDate);
                            }
                            // Flag N with the "P" row's lines when there are two or more address
                            // rows and a "P" row exists. Otherwise flag Y, repeating cor.
                            if (add.Count > 1 && ad != null)
                            {
                                data1 += string.Format("<APP_PER_ADD_FLAG>N</APP_PER_ADD_FLAG>\n" +
                                "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                                "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                                "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                                "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                                "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                                "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                                "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                                "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                                "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                                "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", ad.AddressLine1, ad.AddressLine2, ad.AddressLine3, ad.City, ad.PINCode, ad.StateCode
                                       , ad.Country, ad.AddressProof, ad.AddressProofID, ad.AddressProofDate);
                            }
                            else
                            {
                                data1 += string.Format("<APP_PER_ADD_FLAG>Y</APP_PER_ADD_FLAG>\n" +
                                "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                                "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                                "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                                "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                                "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                                "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                                "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                                "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                                "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                                "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", cor.AddressLine1, cor.AddressLine2, cor.AddressLine3, cor.City, cor.PINCode, cor.StateCode
                                       , cor.Country, cor.AddressProof, cor.AddressProofID, cor.AddressProofDate);
                            }
                            // The closing block here does not end the fragment. The FATCA tags
                            // below are inserted between it and the closing KYCDATA tag.
                            data1 += string.Format("<APP_INCOME>{0}</APP_INCOME>\n" +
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
                                                       data.GrossAnnualIncomeRange,
                                                       data.Occupation, data.OtherOccupation,
                                                       data.PEP, data.DocumentSubmission, data.InternalRefNo,
                                                       UccData.BranchCode,
                                                       data.MaritalStatus,
                                                       data.NetWorth, string.Format("{0:dd\\/MM\\/yyyy}", data.NetWorthDate),
                                                       data.PlaceOFInCorp,
                                                       data.OtherInformation, data.KYCMode, string.Format("{0:dd\\/MM\\/yyyy}", data.OpeningDate)
                                                       , string.Format("{0:dd\\/MM\\/yyyy}", data.ActivationDate), string.Format("{0:dd\\/MM\\/yyyy}", data.UpdateDate));
                            // FatcaFlag is compared case-sensitively to "Y". With "Y", six FATCA
                            // tags are filled from the FATCA fields. With any other value, only
                            // the flag as stored and a declaration date are written, and that date
                            // is taken from IPVDate.
                            if (data.FatcaFlag.Equals("Y"))
                            {
                                data1 += string.Format("<APP_FATCA_APPLICABLE_FLAG>{0}</APP_FATCA_APPLICABLE_FLAG>\n" +
                                        "<APP_FATCA_BIRTH_PLACE>{1}</APP_FATCA_BIRTH_PLACE>\n" +
                                        "<APP_FATCA_BIRTH_COUNTRY>{2}</APP_FATCA_BIRTH_COUNTRY>\n" +
                                        "<APP_FATCA_COUNTRY_RES>{3}</APP_FATCA_COUNTRY_RES>\n" +
                                        "<APP_FATCA_COUNTRY_CITYZENSHIP>{4}</APP_FATCA_COUNTRY_CITYZENSHIP>\n" +
                                        "<APP_FATCA_DATE_DECLARATION>{5}</APP_FATCA_DATE_DECLARATION>\n", data.FatcaFlag, data.FatcaBirthPlace, data.FatcaCountryOfBirth, data.FatcaCountry, data.FatcaNationality, string.Format("{0:dd\\/MM\\/yyyy}", data.FatcaDate));
                            }
                            else
                            {
                                data1 += string.Format("<APP_FATCA_APPLICABLE_FLAG>{0}</APP_FATCA_APPLICABLE_FLAG>\n" +
                                        "<APP_FATCA_DATE_DECLARATION>{1}</APP_FATCA_DATE_DECLARATION>\n", data.FatcaFlag, string.Format("{0:dd\\/MM\\/yyyy}", data.IPVDate));
                            }

                            // The KYCDATA entry is added before any FATCA block, so in UCCData a
                            // FATCA_ADDL_DTLS entry always comes straight after the KYCDATA entry
                            // of its client.
                            data1 += "</KYCDATA>";
                            UCCData.Add(data1);

                            if (data.FatcaFlag.Equals("Y"))
                            {
                                // data1 is reused for the separate FATCA block. Inside this branch
                                // FatcaFlag is "Y", so each conditional takes its first value:
                                // PAN, FatcaCountry, FatcaTIN, FatcaTINExempt and
                                // FatcaTINExemptReason.
                                data1 = string.Empty;
                                data1 += "<FATCA_ADDL_DTLS>\n";
                                data1 += string.Format("<APP_FATCA_ENTITY_PAN>{0}</APP_FATCA_ENTITY_PAN>\n" +
                                    "<APP_FATCA_COUNTRY_RESIDENCY>{1}</APP_FATCA_COUNTRY_RESIDENCY>\n" +
                                    "<APP_FATCA_TAX_IDENTIFICATION_NO>{2}</APP_FATCA_TAX_IDENTIFICATION_NO>\n" +
                                    "<APP_FATCA_TAX_EXEMPT_FLAG>{3}</APP_FATCA_TAX_EXEMPT_FLAG>\n" +
                                    "<APP_FATCA_TAX_EXEMPT_REASON>{4}</APP_FATCA_TAX_EXEMPT_REASON>\n", (data.FatcaFlag.Equals("Y") ? data.PAN : string.Empty)
                                    , (data.FatcaFlag.Equals("Y") ? data.FatcaCountry : string.Empty)
                                    , (data.FatcaFlag.Equals("Y") ? data.FatcaTIN : string.Empty)
                                    , (data.FatcaFlag.Equals("Y") ? data.FatcaTINExempt : string.Empty)
                                    , (data.FatcaFlag.Equals("Y") ? data.FatcaTINExemptReason : string.Empty));
                                // Unlike the KYCDATA entries, this block ends with a newline after
                                // its closing tag.
                                data1 += "</FATCA_ADDL_DTLS>\n";
                                UCCData.Add(data1);
                            }
                            if (data.FatcaFlag.Equals("Y"))
                            {
                                // FatcaCount is the caller's variable, passed by ref, and it grows
                                // by one for each individual with FatcaFlag "Y". It is never reset
                                // here, so a counter shared across several instances keeps
                                // accumulating. Three individuals flagged Y, N and Y add 2. The
                                // count only grows when XML is produced in this layout.
                                FatcaCount++;
                            }
                        }

                        foreach (var data in nindm)
                        {
                            data2 = string.Empty;
                            data2 += "<KYCDATA>\n";
                            // Non-individual fragments in this layout are identical to the "Old"
                            // layout: DOC fills both date tags, the UID is masked, and no FATCA
                            // tags are added.
                            data2 += string.Format("<APP_UPDTFLG>{0}</APP_UPDTFLG>\n" +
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
                                "<APP_UID_NO>{24}</APP_UID_NO>\n", data.UpdateFlag, ucc.MemberID, data.EntiryType, data.ClientCode, string.Format("{0:dd\\/MM\\/yyyy}", data.ApplicationDate)
                                , data.PAN, data.PANFlag, data.PANExempt, data.ExemptionCategory, data.IDProof, data.IPV, string.Format("{0:dd\\/MM\\/yyyy}", data.IPVDate), data.Gender
                                , data.ClientName, data.FatherName, data.RegistrationNo, string.Format("{0:dd\\/MM\\/yyyy}", data.DOC), string.Format("{0:dd\\/MM\\/yyyy}", data.DOC)
                                , data.Nationality, data.NationalityOther, data.CompanyStatus, data.CompanyStatusOther
                                , data.ResidentialStatus, data.ResidentialStatusOther, data.UID != null ? data.UID.Replace("00000000", "XXXXXXXX") : null);

                            // Scans every address row again for this client, keeping the last "P"
                            // row and the last row of any other type.
                            UCICVLNDMLClientAddressDetail ad = null;
                            UCICVLNDMLClientAddressDetail cor = null;
                            foreach (UCICVLNDMLClientAddressDetail dt in add)
                            {
                                if (dt.AddressType.Equals("P"))
                                {
                                    ad = dt;
                                }
                                else
                                {
                                    cor = dt;
                                }
                            }
                            // Every contact tag, ISD codes and numbers included, comes from the
                            // non-individual row.
                            if (cor != null)
                            {
                                data2 += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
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
                                    "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n", cor.AddressLine1, cor.AddressLine2, cor.AddressLine3, cor.City, cor.PINCode, cor.StateCode
                                            , cor.Country, data.OfficeISD, data.OfficeSTD, data.OfficeContactNo, data.ResidenceISD, data.ResidenceSTD, data.ResidenceContactNo
                                            , data.MobileISD, data.MobileNo, data.FaxISD, data.FaxSTD, data.FaxNo, data.EmailID, cor.AddressProof, cor.AddressProofID, cor.AddressProofDate);
                            }
                            else
                            {
                                // Uses the "P" row as the correspondence address, with contact
                                // tags filled from the row.
                                cor = ad;
                                data2 += string.Format("<APP_COR_ADD1>{0}</APP_COR_ADD1>\n" +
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
                                    "<APP_COR_ADD_DT>{21:dd\\/MM\\/yyyy}</APP_COR_ADD_DT>\n", ad.AddressLine1, ad.AddressLine2, ad.AddressLine3, ad.City, ad.PINCode, ad.StateCode
                                    , ad.Country, data.OfficeISD, data.OfficeSTD, data.OfficeContactNo, data.ResidenceISD, data.ResidenceSTD, data.ResidenceContactNo
                                    , data.MobileISD, data.MobileNo, data.FaxISD, data.FaxSTD, data.FaxNo, data.EmailID, ad.AddressProof, ad.AddressProofID, ad.AddressProofDate);
                            }
                            // The permanent-address rule is the same as everywhere else: flag N
                            // only with two or more rows and a "P" row present.
                            if (add.Count > 1 && ad != null)
                            {
                                data2 += string.Format("<APP_PER_ADD_FLAG>N</APP_PER_ADD_FLAG>\n" +
                                "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                                "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                                "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                                "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                                "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                                "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                                "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                                "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                                "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                                "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", ad.AddressLine1, ad.AddressLine2, ad.AddressLine3, ad.City, ad.PINCode, ad.StateCode
                                                   , ad.Country, ad.AddressProof, ad.AddressProofID, ad.AddressProofDate);
                            }
                            else
                            {
                                data2 += string.Format("<APP_PER_ADD_FLAG>Y</APP_PER_ADD_FLAG>\n" +
                                "<APP_PER_ADD1>{0}</APP_PER_ADD1>\n" +
                                "<APP_PER_ADD2>{1}</APP_PER_ADD2>\n" +
                                "<APP_PER_ADD3>{2}</APP_PER_ADD3>\n" +
                                "<APP_PER_CITY>{3}</APP_PER_CITY>\n" +
                                "<APP_PER_PINCD>{4}</APP_PER_PINCD>\n" +
                                "<APP_PER_STATE>{5}</APP_PER_STATE>\n" +
                                "<APP_PER_CTRY>{6}</APP_PER_CTRY>\n" +
                                "<APP_PER_ADD_PROOF>{7}</APP_PER_ADD_PROOF>\n" +
                                "<APP_PER_ADD_REF>{8}</APP_PER_ADD_REF>\n" +
                                "<APP_PER_ADD_DT>{9:dd\\/MM\\/yyyy}</APP_PER_ADD_DT>\n", cor.AddressLine1, cor.AddressLine2, cor.AddressLine3, cor.City, cor.PINCode, cor.StateCode
                                                   , cor.Country, cor.AddressProof, cor.AddressProofID, cor.AddressProofDate);
                            }
                            // The shared closing block ends the non-individual body, and no FATCA
                            // content follows.
                            data2 += string.Format("<APP_INCOME>{0}</APP_INCOME>\n" +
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
                                                       data.GrossAnnualIncomeRange,
                                                       data.Occupation, data.OtherOccupation,
                                                       data.PEP, data.DocumentSubmission, data.InternalRefNo,
                                                       UccData.BranchCode,
                                                       data.MaritalStatus,
                                                       data.NetWorth, string.Format("{0:dd\\/MM\\/yyyy}", data.NetWorthDate),
                                                       data.PlaceOFInCorp,
                                                       data.OtherInformation, data.KYCMode, string.Format("{0:dd\\/MM\\/yyyy}", data.OpeningDate)
                                                       , string.Format("{0:dd\\/MM\\/yyyy}", data.ActivationDate), string.Format("{0:dd\\/MM\\/yyyy}", data.UpdateDate));
                            data2 += "</KYCDATA>";
                            UCCNonIndData.Add(data2);
                        }
                        // Related-person fragments in this layout match the "Old" ones exactly and
                        // are produced only when there are no individual rows.
                        if (indC.Equals(0))
                        {
                            foreach (var data in rp)
                            {
                                data3 = string.Empty;
                                data3 += "<ADDITIONALDATA>\n";
                                data3 += string.Format("<APP_ADDLDATA_UPDTFLG>{0}</APP_ADDLDATA_UPDTFLG>\n" +
                                "<APP_ENTITY_PAN>{1}</APP_ENTITY_PAN>\n" +
                                "<APP_ADDLDATA_PAN>{2}</APP_ADDLDATA_PAN>\n" +
                                "<APP_ADDLDATA_NAME>{3}</APP_ADDLDATA_NAME>\n", data.UpdateFlag, data.PANNo, data.PANPromoter, data.Name);
                                // DIN is used when it is non-empty. Otherwise UID is written, and
                                // it is written without the masking applied to non-individual
                                // UIDs.
                                if (!String.IsNullOrEmpty(data.DIN))
                                {
                                    data3 += string.Format("<APP_ADDLDATA_DIN_UID>{0}</APP_ADDLDATA_DIN_UID>\n", data.DIN);
                                }
                                else
                                {
                                    data3 += string.Format("<APP_ADDLDATA_DIN_UID>{0}</APP_ADDLDATA_DIN_UID>\n", data.UID);
                                }
                                // The relationship, political-connection and registered-address
                                // tags follow, in the same order and with the same fillers as the
                                // "Old" layout.
                                data3 += string.Format("<APP_ADDLDATA_RELATIONSHIP>{0}</APP_ADDLDATA_RELATIONSHIP>\n" +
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
                                            data.Designation, data.PEP, data.Address1, data.Address2, data.Address3, data.City, data.PINCode, data.StateCode, data.Country);

                                data3 += "</ADDITIONALDATA>";
                                UCCNonIndRelatedPersonDetailData.Add(data3);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception, adds a header, and then, separately for individuals and
                // non-individuals, adds one error line and one status line. When a list is empty,
                // its lines use the placeholder "Check BackOffice For Error Code" in place of a
                // client code. A DataSet with only individuals therefore still gets one
                // placeholder error line and one placeholder status line.
                Logger.Log(ex);
                UCCError.Add("Error While Writing Detail\n");
                if (IndDetail != null && IndDetail.Count > 0)
                {
                    // The exception is formatted through its ToString, so the error line carries
                    // the exception type, message and stack trace after the padded columns.
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", IndDetail.FirstOrDefault().ClientCode, IndDetail.FirstOrDefault().ClientName, "Error While Writing Detail", ex));
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", IndDetail.FirstOrDefault().ClientCode, IndDetail.FirstOrDefault(), "Error"));
                }
                else
                {
                    // The placeholder lines use different column widths from the client lines: 35
                    // and 15 for the error line, and 35 and 35 for the status line.
                    UCCError.Add(string.Format("{0,-35}{1,-15}{2,-30}{3}", "Check BackOffice For Error Code", string.Empty, "Error While Writing Detail", ex));
                    UCCSuccess.Add(string.Format("{0,-35}{1,-35}\t\t\t\t{2}", "Check BackOffice For Error Code", string.Empty, "Error"));
                }
                if (NonIndDetail != null && NonIndDetail.Count > 0)
                {
                    // The first non-individual row labels the failure the same way the first
                    // individual row does above, so a mixed DataSet gets two error lines and two
                    // status lines for one exception.
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", NonIndDetail.FirstOrDefault().ClientCode, NonIndDetail.FirstOrDefault().ClientName, "Error While Writing Detail", ex));
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", NonIndDetail.FirstOrDefault().ClientCode, NonIndDetail.FirstOrDefault(), "Error"));
                }
                else
                {
                    // With no non-individual rows, a second placeholder error line and a second
                    // placeholder status line are added.
                    UCCError.Add(string.Format("{0,-35}{1,-15}{2,-30}{3}", "Check BackOffice For Error Code", string.Empty, "Error While Writing Detail", ex));
                    UCCSuccess.Add(string.Format("{0,-35}{1,-35}\t\t\t\t{2}", "Check BackOffice For Error Code", string.Empty, "Error"));
                }
            }
        }
    }
}
