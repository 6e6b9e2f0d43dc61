/*
 * Turns one client's KYC rows from a DataSet into fixed-width upload records, and all the work
 * happens in the constructor. Table 0 is read twice: once as individual rows (ClientType "I") and
 * once as non-individual rows ("NI" or "INS"). Table 1 supplies address rows and table 2
 * related-person rows. Each group gets fixed values stamped on it and is run through a
 * FluentValidation validator, with failures collected in UCCError. Records are built only if
 * UCCError stays empty, and ucc.CKYCType chooses between two individual layouts while the ref
 * LineNumber carries the record sequence across instances. Any exception is logged and turned into
 * error and summary lines rather than thrown.
 */
using FluentValidation;
using FluentValidation.Results;
using Dravonix.Models.MastersValidator.UCINDMLIndAndNonIndValidation;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual
{
    /// <summary>
    /// Results are read from the public lists after construction; the constructor fills them and
    /// returns nothing else.
    /// </summary>
    public class UCINDMLIndAndNonInd
    {
        /// <summary>
        /// Receives one header per failing group plus one padded line per validation error (code
        /// 15, name 30, property 30 characters, then the message). Whether it is empty after
        /// validation is the only test for writing records.
        /// </summary>
        public List<string> UCCError = new List<string>();
        /// <summary>
        /// Individual fixed-width records, one per individual row, added only when validation left
        /// UCCError empty.
        /// </summary>
        public List<string> UCCData = new List<string>();
        /// <summary>
        /// Comma-separated FATCA lines, added only in the non-"Old" layout and only for individuals
        /// whose FatcaFlag is exactly "Y".
        /// </summary>
        public List<string> NdmlFatcaDetail = new List<string>();
        /// <summary>
        /// Non-individual records come first, followed by any related-person records, in that
        /// order.
        /// </summary>
        public List<string> UCCNonIndData = new List<string>();
        /// <summary>
        /// Gets the one "Success" or "Error" summary line from the validation step, plus further
        /// "Error" lines if the catch block runs.
        /// </summary>
        public List<string> UCCSuccess = new List<string>();
        /// <summary>
        /// These lists start empty, so with a null DataSet the loops below iterate nothing instead
        /// of failing on null.
        /// </summary>
        public List<UCINDMLIndividualClientDetail> IndDetail = new List<UCINDMLIndividualClientDetail>();
        public List<UCINDMLNonIndividualClientDetail> NonIndDetail = new List<UCINDMLNonIndividualClientDetail>();
        public List<UCINDMLClientAddressDetail> Address = new List<UCINDMLClientAddressDetail>();
        public List<UCINDMLClientRelatedPersonDetail> RelatedPerson = new List<UCINDMLClientRelatedPersonDetail>();
        List<UCCNDML> nsend = new List<UCCNDML>();
        /// <summary>
        /// ds1 is read by table index 0, 1 and 2. ucc.CKYCType is dereferenced once validation
        /// passes. LineNumber is read and advanced in place, so successive instances number their
        /// records in one running sequence.
        /// </summary>
        public UCINDMLIndAndNonInd(System.Data.DataSet ds1, ref int LineNumber,UCCExportParameters ucc)
        {
            // Everything runs inside one try, so a missing table or a null field that has Equals
            // called on it ends in the catch block rather than reaching the caller.
            try
            {
                // These hold the first individual and the first non-individual row. Every error
                // and summary line is labelled with one of them, the individual being preferred
                // whenever it exists.
                UCINDMLIndividualClientDetail IndividualDetail = null;
                UCINDMLNonIndividualClientDetail NonIndividualDetail = null;
                if (ds1 != null)
                {
                    // The same table 0 is mapped to both row types; the ClientType filters below
                    // then place each row in at most one of the two lists.
                    IndDetail = ds1.Tables[0].ToListof<UCINDMLIndividualClientDetail>();
                    if (IndDetail != null)
                    {
                        // Keeps only rows whose ClientType is exactly "I" (ordinal,
                        // case-sensitive); rows with a null or empty type are dropped.
                        IndDetail = IndDetail.Where(xx => !string.IsNullOrEmpty(xx.ClientType) && xx.ClientType.Equals("I")).ToList();
                    }
                    NonIndDetail = ds1.Tables[0].ToListof<UCINDMLNonIndividualClientDetail>();
                    if (NonIndDetail != null)
                    {
                        // Both "NI" and "INS" rows go into the non-individual list and share its
                        // record layout below.
                        NonIndDetail = NonIndDetail.Where(xx => !string.IsNullOrEmpty(xx.ClientType) && (xx.ClientType.Equals("NI") || xx.ClientType.Equals("INS"))).ToList();
                    }
                    // Address and related-person rows are not filtered by client, so every row in
                    // tables 1 and 2 applies to every client row in this DataSet.
                    Address = ds1.Tables[1].ToListof<UCINDMLClientAddressDetail>();
                    RelatedPerson = ds1.Tables[2].ToListof<UCINDMLClientRelatedPersonDetail>();
                }
                    // chkInd is the same list object as IndDetail, so the fields stamped in the
                    // loop below are exactly what the record builder reads later.
                    var chkInd = IndDetail;

                    if (chkInd.Count() > 0)
                    {
                        IndividualDetail = chkInd.FirstOrDefault();
                    }

                    // filecount makes each group's header line appear at most once; it is reset to
                    // zero before each later group.
                    int filecount = 0;
                    // Because the list was already filtered to "I", this ends up equal to the
                    // number of individual rows. Whether it is zero later decides whether related
                    // persons are allowed.
                    int individual = 0;
                    foreach (UCINDMLIndividualClientDetail eib in chkInd)
                {
                    if (eib.ClientType.Equals("I"))
                    {
                        individual = individual + 1;
                    }
                    // Fixed values are stamped before validation so that both the validator and
                    // the record builder see them; "02" is the leading record type of each
                    // individual record.
                    eib.RecordType = "02";
                    eib.TransactionStatus = "A";
                    eib.DocumentRecived = "Y";
                    eib.DocumentCopiesRecived = "Y";
                    eib.FlagForModification = "N";
                    // Today's date, with no time part, is stored before Validate runs so the
                    // validator sees it.
                    eib.DeclarationDate = DateTime.Now.Date;

                    UCINDMLIndividualClientDetailValidation indClientval = new UCINDMLIndividualClientDetailValidation();
                    ValidationResult resultindClientval = indClientval.Validate(eib);
                    if (!resultindClientval.IsValid && filecount.Equals(0))
                    {
                        UCCError.Add("Individual Client Detail\n");
                        filecount++;
                    }
                    if (!resultindClientval.IsValid)
                    {
                        for (int cc = 0; cc < resultindClientval.Errors.Count; cc++)
                        {
                            // Each error line is labelled with the first individual's code and
                            // name rather than eib's own, padded to 15 and 30 characters so the
                            // columns line up.
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", IndividualDetail.ClientCode, IndividualDetail.ClientName, resultindClientval.Errors[cc].PropertyName, resultindClientval.Errors[cc].ErrorMessage));
                        }
                    }

                }

                    // The non-individual pass follows the same steps: take the first row for
                    // labels, stamp fixed values, validate, and report errors under a single
                    // "Client Detail" header.
                    var chk = NonIndDetail;

                    if (chk.Count() > 0)
                    {
                        NonIndividualDetail = chk.FirstOrDefault();
                    }
                    filecount = 0;
                    foreach (UCINDMLNonIndividualClientDetail eic in chk)
                {
                    // Non-individual rows get record type "04". IPVFlag keeps its table value
                    // unless it is null or empty, in which case it becomes "N".
                    eic.RecordType = "04";
                    eic.TransactionStatus = "A";
                    if (string.IsNullOrEmpty(eic.IPVFlag))
                        eic.IPVFlag = "N";
                    eic.DocumentReceived = "Y";
                    eic.DocumentCopiesReceived = "Y";
                    eic.FlagForModification = "N";
                    eic.DeclarationDate = DateTime.Now.Date;
                    // PEP and ResidentialStatus are overwritten unconditionally, so the table's
                    // values for these two fields never reach the record.
                    eic.PEP = "00";
                    // NoOfDirector is the count of all related-person rows in table 2 (for
                    // example, three rows give 3), converted by Util.ToOrionString and later
                    // written into a 3-character field.
                    eic.NoOfDirector = Util.ToOrionString(RelatedPerson.Count());
                    eic.ResidentialStatus = "02";
                    UCINDMLNonIndividualClientDetailValidation nonInd = new UCINDMLNonIndividualClientDetailValidation();
                    ValidationResult resultnonIndividualClient = nonInd.Validate(eic);
                    if (!resultnonIndividualClient.IsValid && filecount.Equals(0))
                    {
                        UCCError.Add("Client Detail\n");
                        filecount++;
                    }
                    if (!resultnonIndividualClient.IsValid)
                    {
                        
                        for (int nc = 0; nc < resultnonIndividualClient.Errors.Count; nc++)
                        {
                            // Non-individual errors are labelled with the first non-individual
                            // row's code and name.
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", NonIndividualDetail.ClientCode, NonIndividualDetail.ClientName, resultnonIndividualClient.Errors[nc].PropertyName, resultnonIndividualClient.Errors[nc].ErrorMessage));
                        }
                    }

                }

                // Address rows are stamped and validated once for the whole DataSet, not once per
                // client.
                var chnagadd = Address;
                filecount = 0;
                foreach (UCINDMLClientAddressDetail ce in chnagadd)
                {
                    // This is the total number of address rows, so it has the same value on every
                    // pass.
                    var lengthList = chnagadd.Count();

                    // CPSame is "Y" only when there is exactly one address row. With two rows,
                    // whatever their types, both get "N".
                    if (lengthList.Equals(1))
                    {
                        ce.CPSame = "Y";
                    }
                    else
                    {
                        ce.CPSame = "N";
                    }
                    UCINDMLIndividualClientAddressDetailValidation validator1 = new UCINDMLIndividualClientAddressDetailValidation();
                    ValidationResult result1 = validator1.Validate(ce);

                    if (!result1.IsValid && filecount.Equals(0))
                    {
                        UCCError.Add("Client Address Detail\n");
                        filecount++;
                    }
                    if (!result1.IsValid)
                    {
                        for (int i = 0; i < result1.Errors.Count; i++)
                        {
                            // Address errors are labelled with the first individual when one
                            // exists, otherwise with the first non-individual.
                            if (IndividualDetail != null)
                                UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", IndividualDetail.ClientCode, IndividualDetail.ClientName, result1.Errors[i].PropertyName, result1.Errors[i].ErrorMessage));
                            else
                                UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", NonIndividualDetail.ClientCode, NonIndividualDetail.ClientName, result1.Errors[i].PropertyName, result1.Errors[i].ErrorMessage));
                        }
                    }


                }

                // An empty address table counts as an error. This also guarantees the export step
                // below runs only with at least one address row.
                var lengthList1 = chnagadd.Count();
                if (lengthList1.Equals(0))
                {
                    // When there are no address rows, a header and one line naming the labelling
                    // client are added, which blocks the export.
                    UCCError.Add("Client Address Detail\n");
                    if (IndividualDetail != null)
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", IndividualDetail.ClientCode, IndividualDetail.ClientName, "Client Address Detail", "Client Address Detail Not Present In This Code " + IndividualDetail.ClientCode));
                    else
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", NonIndividualDetail.ClientCode, NonIndividualDetail.ClientName, "Client Address Detail", "Client Address Detail Not Present In This Code " + NonIndividualDetail.ClientCode));
                }
                var chkrp = RelatedPerson;

                filecount = 0;

                // Related persons are validated only when there are no individual rows; each one
                // gets record type "05" and is checked.
                if (individual.Equals(0) && chkrp.Count() > 0)
                {
                    foreach (UCINDMLClientRelatedPersonDetail eid in chkrp)
                    {
                        // The "05" set here is what the related-person records later write,
                        // because the export writes them under the same no-individual condition.
                        eid.RecordType = "05";
                        UCINDMLIndividualClientRelatedPersonDetailValidation validator = new UCINDMLIndividualClientRelatedPersonDetailValidation();
                        ValidationResult result = validator.Validate(eid);
                        if (!result.IsValid && filecount.Equals(0))
                        {
                            UCCError.Add("Client Related Person Detail\n");
                            filecount++;
                        }
                        if (!result.IsValid)
                        {
                            for (int i = 0; i < result.Errors.Count; i++)
                            {
                                if (IndividualDetail != null)
                                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", IndividualDetail.ClientCode, IndividualDetail.ClientName, result.Errors[i].PropertyName, result.Errors[i].ErrorMessage));
                                else
                                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", NonIndividualDetail.ClientCode, NonIndividualDetail.ClientName, result.Errors[i].PropertyName, result.Errors[i].ErrorMessage));
                            }
                        }
                    }
                }
                else
                {
                    // Any related-person row alongside an individual row adds two lines to
                    // UCCError, which blocks the export for the whole DataSet.
                    if (!individual.Equals(0) && chkrp.Count() > 0)
                    {
                        UCCError.Add("\nIndividual Client Related Person Detail");
                        UCCError.Add("\n\t\tIn Case Of Individual Client Related Person Detail Is Not Allowd");
                    }
                }

                // Exactly one summary line is added here for the labelling client. It reads
                // "Error" when any line above reached UCCError, and "Success" otherwise.
                lengthList1 = UCCError.Count();
                if (lengthList1.Equals(0))
                {
                    if (IndividualDetail != null)
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", IndividualDetail.ClientCode, IndividualDetail.ClientName, "Success"));
                    else
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", NonIndividualDetail.ClientCode, NonIndividualDetail.ClientName, "Success"));
                }
                else
                {
                    if (IndividualDetail != null)
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", IndividualDetail.ClientCode, IndividualDetail.ClientName, "Error"));
                    else
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", NonIndividualDetail.ClientCode, NonIndividualDetail.ClientName, "Error"));
                }

                // Records are built only when every check above added nothing to UCCError.
                lengthList1 = UCCError.Count();
                if (lengthList1.Equals(0))
                {
                    // LineNumber advances once for all client rows, so every client record from
                    // this call carries the same number; only related-person rows advance it
                    // further. Example: entering with 10, the client records carry 0000011, two
                    // related persons carry 0000012 and 0000013, and the caller sees 13.
                    LineNumber = LineNumber + 1;
                    // alg stays empty throughout. Given an alignment, it becomes a run of blanks:
                    // for example, a -73 width writes 73 spaces as filler.
                    string alg = string.Empty;
                    string amc = string.Empty;
                    string amt = string.Empty;

                    // Any CKYCType other than "Old" (compared ignoring case in the current
                    // culture) takes the second branch. That branch differs only in the individual
                    // tail and the FATCA lines.
                    if (ucc.CKYCType.Equals("Old", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Each individual row becomes one record made of four parts: the identity
                        // head, the first address with contact details, a flag character with the
                        // second address, and the tail.
                        foreach (UCINDMLIndividualClientDetail detail in chkInd)
                        {
                            amc = string.Empty;
                            // An alignment such as {3,-45} left-aligns and pads to 45 characters
                            // but never truncates, so a longer value shifts every later field.
                            // LineNumber is written as seven zero-padded digits (42 becomes
                            // 0000042). The IPV column is "E" for KYCMode "05" and the row's IPV
                            // otherwise; the next one-character column is "Y" for KYCMode "05" or
                            // "03" and blank for any other mode.
                            amc = string.Format("{0,-2}{1:0000000}{2,-1}{3,-45}{4,-1}{5,-30}{6,-20}{7,-70}{8,-8}{9,-1}{10,-2}{11,-73}{12,-45}{13,-1}{14,-1}{15:yyyyMMdd}{16,-83}{17,-10}{18,-75}{19,-16}{20,-2}{21,-75}{22,-2}{23,-50}{24,-2}{25,-75}",
                                detail.RecordType, LineNumber, detail.TransactionStatus, detail.ClientName, detail.KYCMode.Equals("05") ? "E" : detail.IPV, detail.IPVName, detail.IPVDesignation, detail.IPVOrganization,
                                string.Format("{0:yyyyMMdd}", detail.IPVDate), detail.KYCMode.Equals("05") ? "Y" : detail.KYCMode.Equals("03") ? "Y" : detail.KYCMode.Equals("03") ? "Y" : string.Empty, detail.KYCMode,
                                alg, detail.FatherName, detail.Gender, detail.MaritalStatus, detail.DOB, alg, detail.PAN, detail.PANExempt, detail.UID, detail.ResidentialStatus, alg, detail.Nationality, detail.NationalityOther, detail.IDProof, detail.ProofOther);

                            
                            
                            // P ends up as the last row whose AddressType is exactly "P", and C as
                            // the last row of any other type. The same pair is chosen for every
                            // client in the loop.
                            UCINDMLClientAddressDetail P = null;
                            UCINDMLClientAddressDetail C = null;

                            foreach (UCINDMLClientAddressDetail add in Address)
                            {
                                if (add.AddressType.Equals("P"))
                                {
                                    P = add;
                                }
                                else
                                {
                                    C = add;
                                }
                            }

                            // The first address block uses C when present and P otherwise. At
                            // least one of them is set here, because an empty address table blocks
                            // this branch.
                            if (C != null)
                            {
                                amc += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}",
                                    C.AddressLine1, C.AddressLine2, C.AddressLine3, C.City, C.PINCode, C.StateCode, C.StateOther, C.Country, C.AddressProof, C.AddressProofOther,
                                      detail.OfficeContactNo, detail.ResidenceContactNo, detail.MobileNo, detail.Fax, detail.Email, alg);
                            }
                            else
                            {
                                amc += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}",
                                    P.AddressLine1, P.AddressLine2, P.AddressLine3, P.City, P.PINCode, P.StateCode, P.StateOther, P.Country, P.AddressProof, P.AddressProofOther,
                                     detail.OfficeContactNo, detail.ResidenceContactNo, detail.MobileNo, detail.Fax, detail.Email, alg);
                            }
                            // The one-character flag before the second address block is "N" with
                            // the permanent address when there is more than one address row and
                            // one is "P", and "Y" with the correspondence address, or the permanent
                            // one when there is none, otherwise.
                            if (Address.Count > 1 && P != null)
                            {
                                amc += string.Format("N{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}",
                                    P.AddressLine1, P.AddressLine2, P.AddressLine3, P.City, P.PINCode, P.StateCode, P.StateOther, P.Country, P.AddressProof, P.AddressProofOther);
                            }
                            else
                            {
                                // Falls back to P so the "Y" block always has a row. For example,
                                // a single "P" row is written twice: once in the first block and
                                // again after the "Y".
                                if (C == null)
                                    C = P;
                                amc += string.Format("Y{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}",
                             C.AddressLine1, C.AddressLine2, C.AddressLine3, C.City, C.PINCode, C.StateCode, C.StateOther, C.Country, C.AddressProof, C.AddressProofOther);
                            }
                            // The tail writes a fixed "02" in a 2-character field. Dates passed
                            // through string.Format("{0:yyyyMMdd}") become blank fields when null,
                            // while ClientUpdationDate is written as its own text without that
                            // date format.
                            amc += string.Format("{0,-2}{1,-18}{2,-8}{3,-3}{4,-2}{5,-2}{6,-75}{7,-100}{8,-8}{9,-1}{10,-1}{11,-8}{12,-2}{13,-35}{14,-35}{15,-14}{16,-14}{17,-1}{18,-1}{19,-35}",
                                detail.GrossAnnualIncomeRange, detail.NetWorth, string.Format("{0:yyyyMMdd}", detail.NetWorthDate), alg, detail.PEP, detail.Occupation, detail.OtherOccupation,
                                detail.OtherInformation, string.Format("{0:yyyyMMdd}", detail.IPVDate), detail.DocumentRecived, detail.DocumentCopiesRecived, string.Format("{0:yyyyMMdd}", detail.DocumentRecivedDate),
                                "02", detail.SenderRefNo1, detail.SenderRefNo2, string.Format("{0:yyyyMMdd}", detail.ClientActivationDate), detail.ClientUpdationDate, alg, detail.FlagForOldRecord, alg);

                            UCCData.Add(amc);
                        }
                        // Non-individual records use the same LineNumber as the individual ones
                        // and have a 250-character name field.
                        foreach (UCINDMLNonIndividualClientDetail detail in chk)
                        {
                            // CIN is cut to its first 16 characters because alignment alone never
                            // truncates. A 21-character CIN keeps characters 0 to 15, and when
                            // Util.IsNullOrEmpty is true the field is 16 blanks.
                            amt = string.Format("{0,-2}{1:0000000}{2,-1}{3,-250}{4,-47}{5,-8}{6,-75}{7,-8}{8,-10}{9,-75}{10,-16}{11,-2}{12,-75}{13,-1}{14,-30}{15,-20}{16,-70}{17,-8}",
                                 detail.RecordType, LineNumber, detail.TransactionStatus, detail.ClientName, alg, string.Format("{0:yyyyMMdd}", detail.DOB), detail.PlaceOFInCorp, string.Format("{0:yyyyMMdd}", detail.DOC), detail.PAN, detail.PANExempt, Util.IsNullOrEmpty(detail.CIN) ? string.Empty : detail.CIN.Length > 16 ? detail.CIN.Substring(0, 16) : detail.CIN,
                                 detail.ResidentialStatus, detail.OtherStatus, detail.IPVFlag, detail.IPVName, detail.IPVDesignation, detail.IPVOrganization, string.Format("{0:yyyyMMdd}", detail.IPVDate));

                            // The address choice repeats the individual logic: the last "P" row
                            // and the last row of any other type.
                            UCINDMLClientAddressDetail Pnonind = null;
                            UCINDMLClientAddressDetail Cnonind = null;

                            foreach (UCINDMLClientAddressDetail add in Address)
                            {
                                if (add.AddressType.Equals("P"))
                                {
                                    Pnonind = add;
                                }
                                else
                                {
                                    Cnonind = add;
                                }
                            }

                            if (Cnonind != null)
                            {
                                amt += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}",
                                    Cnonind.AddressLine1, Cnonind.AddressLine2, Cnonind.AddressLine3, Cnonind.City, Cnonind.PINCode, Cnonind.StateCode, Cnonind.StateOther, Cnonind.Country, Cnonind.AddressProof, Cnonind.AddressProofOther,
                                      detail.OfficeContactNo, detail.ResidenceContactNo, detail.MobileNo, detail.Fax, detail.Email, alg);
                            }
                            else
                            {
                                amt += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}",
                                    Pnonind.AddressLine1, Pnonind.AddressLine2, Pnonind.AddressLine3, Pnonind.City, Pnonind.PINCode, Pnonind.StateCode, Pnonind.StateOther, Pnonind.Country, Pnonind.AddressProof, Pnonind.AddressProofOther,
                                     detail.OfficeContactNo, detail.ResidenceContactNo, detail.MobileNo, detail.Fax, detail.Email, alg);
                            }

                            if (Address.Count> 1 && Pnonind != null)
                            {
                                amt += string.Format("N{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}",
                                    Pnonind.AddressLine1, Pnonind.AddressLine2, Pnonind.AddressLine3, Pnonind.City, Pnonind.PINCode, Pnonind.StateCode, Pnonind.StateOther, Pnonind.Country, Pnonind.AddressProof, Pnonind.AddressProofOther);
                            }
                            else
                            {
                                if (Cnonind == null)
                                    Cnonind = Pnonind;
                                amt += string.Format("Y{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}",
                               Cnonind.AddressLine1, Cnonind.AddressLine2, Cnonind.AddressLine3, Cnonind.City, Cnonind.PINCode, Cnonind.StateCode, Cnonind.StateOther, Cnonind.Country, Cnonind.AddressProof, Cnonind.AddressProofOther);
                            }
                            // NoOfDirector takes the 3 characters that the individual tail fills
                            // with blanks, and the 77-character blank covers the 2 + 75 characters
                            // used there by Occupation and OtherOccupation. This keeps both tails
                            // the same length.
                            amt += string.Format("{0,-2}{1,-18}{2,-8}{3,-3}{4,-2}{5,-77}{6,-100}{7,-8}{8,-1}{9,-1}{10,-8}{11,-2}{12,-35}{13,-35}{14,-14}{15,-14}{16,-1}{17,-1}{18,-35}",
                                detail.GrossAnnualIncomeRange, detail.NetWorth, string.Format("{0:yyyyMMdd}", detail.NetWorthDate), detail.NoOfDirector,
                                detail.PEP, alg, detail.OtherInformation, string.Format("{0:yyyyMMdd}", detail.IPVDate), detail.DocumentReceived,
                                detail.DocumentCopiesReceived, string.Format("{0:yyyyMMdd}", detail.DocumnetReceivedDate), detail.NumberOfDocRecived, detail.SenderRefNo1,
                                detail.SenderRefNo2, string.Format("{0:yyyyMMdd}", detail.ClientActivationDate), string.Format("{0:yyyyMMdd}", detail.ClientUpdationDate), alg, detail.FlagForOldRecord, alg);

                            UCCNonIndData.Add(amt);
                        }

                        // Related-person records are written under the same no-individual
                        // condition used for their validation, and they follow all non-individual
                        // records in UCCNonIndData.
                        if (individual.Equals(0))
                        {
                            // Every related-person record carries the first non-individual row's
                            // PAN in a 10-character field, followed by 69 blanks.
                            var nonInd = NonIndDetail.FirstOrDefault();
                            foreach (UCINDMLClientRelatedPersonDetail related in chkrp)
                            {
                                // Incremented before formatting, so each related person gets the
                                // next number after the client records and after the previous
                                // related person.
                                LineNumber = LineNumber + 1;
                                amt = string.Empty;
                                amt += string.Format("{0,-2}{1:0000000}{2,-250}{3,-2}{4,-75}{5,-10}{6,-75}{7,-36}{8,-36}{9,-36}{10,-36}{11,-10}{12,-2}{13,-75}{14,-3}{15,-16}{16,-10}{17,-69}",
                                    related.RecordType, LineNumber, related.Name, related.Designation, related.DesignationOther, related.PANNo, related.PANExempt, related.Address1, related.Address2, related.Address3, related.City, related.PINCode, related.StateCode, related.StateOther, related.Country, related.UID, nonInd.PAN, string.Empty);
                                UCCNonIndData.Add(amt);
                            }
                        }
                    }
                    else
                    {
                        // Builds the same individual head and address blocks as the "Old" branch;
                        // only the tail and the FATCA output differ.
                        foreach (UCINDMLIndividualClientDetail detail in chkInd)
                        {
                            amc = string.Empty;
                            amc = string.Format("{0,-2}{1:0000000}{2,-1}{3,-45}{4,-1}{5,-30}{6,-20}{7,-70}{8,-8}{9,-1}{10,-2}{11,-73}{12,-45}{13,-1}{14,-1}{15:yyyyMMdd}{16,-83}{17,-10}{18,-75}{19,-16}{20,-2}{21,-75}{22,-2}{23,-50}{24,-2}{25,-75}",
                                detail.RecordType, LineNumber, detail.TransactionStatus, detail.ClientName, detail.KYCMode.Equals("05") ? "E" : detail.IPV, detail.IPVName, detail.IPVDesignation, detail.IPVOrganization, string.Format("{0:yyyyMMdd}", detail.IPVDate), detail.KYCMode.Equals("05") ? "Y" : detail.KYCMode.Equals("03") ? "Y" : detail.KYCMode.Equals("03") ? "Y" : string.Empty, detail.KYCMode, alg, detail.FatherName, detail.Gender, detail.MaritalStatus, detail.DOB, alg, detail.PAN, detail.PANExempt, detail.UID, detail.ResidentialStatus, alg, detail.Nationality, detail.NationalityOther, detail.IDProof, detail.ProofOther);

                            UCINDMLClientAddressDetail P = null;
                            UCINDMLClientAddressDetail C = null;

                            foreach (UCINDMLClientAddressDetail add in Address)
                            {
                                if (add.AddressType.Equals("P"))
                                {
                                    P = add;
                                }
                                else
                                {
                                    C = add;
                                }
                            }

                            if (C != null)
                            {
                                amc += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}",
                                   C.AddressLine1, C.AddressLine2, C.AddressLine3, C.City, C.PINCode, C.StateCode, C.StateOther, C.Country, C.AddressProof, C.AddressProofOther,
                                   detail.OfficeContactNo, detail.ResidenceContactNo, detail.MobileNo, detail.Fax, detail.Email, alg);
                            }
                            else
                            {
                                amc += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}",
                               P.AddressLine1, P.AddressLine2, P.AddressLine3, P.City, P.PINCode, P.StateCode, P.StateOther, P.Country, P.AddressProof, P.AddressProofOther,
                               detail.OfficeContactNo, detail.ResidenceContactNo, detail.MobileNo, detail.Fax, detail.Email, alg);
                            }
                            if (Address.Count > 1 && P != null)
                            {
                                amc += string.Format("N{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}",
                                  P.AddressLine1, P.AddressLine2, P.AddressLine3, P.City, P.PINCode, P.StateCode, P.StateOther, P.Country, P.AddressProof, P.AddressProofOther);
                            }
                            else
                            {
                                if (C == null)
                                    C = P;
                                amc += string.Format("Y{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}",
                              C.AddressLine1, C.AddressLine2, C.AddressLine3, C.City, C.PINCode, C.StateCode, C.StateOther, C.Country, C.AddressProof, C.AddressProofOther);
                            }
                            // This tail replaces the final 35 blanks of the "Old" tail with a
                            // 2-character blank, FatcaFlag (1), "01" when FatcaFlag is exactly "Y"
                            // or blank otherwise (2), and 30 blanks. Since 2 + 1 + 2 + 30 = 35,
                            // both layouts have the same total length.
                            amc += string.Format("{0,-2}{1,-18}{2,-8}{3,-3}{4,-2}{5,-2}{6,-75}{7,-100}{8,-8}{9,-1}{10,-1}{11,-8}{12,-2}{13,-35}{14,-35}{15,-14}{16,-14}{17,-1}{18,-1}{19,-2}{20,-1}{21,-2}{22,-30}",
                                detail.GrossAnnualIncomeRange, detail.NetWorth, string.Format("{0:yyyyMMdd}", detail.NetWorthDate), alg, detail.PEP, detail.Occupation, detail.OtherOccupation,
                                detail.OtherInformation, string.Format("{0:yyyyMMdd}", detail.IPVDate), detail.DocumentRecived, detail.DocumentCopiesRecived, string.Format("{0:yyyyMMdd}", detail.DocumentRecivedDate),
                                "02", detail.SenderRefNo1, detail.SenderRefNo2, string.Format("{0:yyyyMMdd}", detail.ClientActivationDate), detail.ClientUpdationDate, alg, detail.FlagForOldRecord, alg, detail.FatcaFlag, detail.FatcaFlag.Equals("Y") ? "01" : string.Empty, alg);

                            UCCData.Add(amc);

                            // FATCA lines are keyed by PAN, write FatcaDate as yyyyMMdd, and end
                            // in a run of empty columns. One line is added per individual whose
                            // flag is "Y".
                            if (detail.FatcaFlag.Equals("Y"))
                            {
                                NdmlFatcaDetail.Add(string.Format("{0},{1},{2},{3},{4:yyyyMMdd},{5},{6},{7},{8},,,,,,,,,,,,,",
                                   detail.PAN, detail.FatcaBirthPlace, detail.FatcaCountryOfBirth, detail.FatcaNationality, detail.FatcaDate, detail.FatcaCountry, detail.FatcaTIN,detail.FatcaTINExempt,detail.FatcaTINExemptReason));
                            }
                        }
                        // Non-individual and related-person output in this branch is the same as
                        // in the "Old" branch.
                        foreach (UCINDMLNonIndividualClientDetail detail in chk)
                        {
                            amt = string.Format("{0,-2}{1:0000000}{2,-1}{3,-250}{4,-47}{5,-8}{6,-75}{7,-8}{8,-10}{9,-75}{10,-16}{11,-2}{12,-75}{13,-1}{14,-30}{15,-20}{16,-70}{17,-8}",
                                 detail.RecordType, LineNumber, detail.TransactionStatus, detail.ClientName, alg, string.Format("{0:yyyyMMdd}", detail.DOB), detail.PlaceOFInCorp, string.Format("{0:yyyyMMdd}", detail.DOC), detail.PAN, detail.PANExempt, Util.IsNullOrEmpty(detail.CIN) ? string.Empty : detail.CIN.Length > 16 ? detail.CIN.Substring(0, 16) : detail.CIN,
                                 detail.ResidentialStatus, detail.OtherStatus, detail.IPVFlag, detail.IPVName, detail.IPVDesignation, detail.IPVOrganization, string.Format("{0:yyyyMMdd}", detail.IPVDate));


                            UCINDMLClientAddressDetail Pnonind = null;
                            UCINDMLClientAddressDetail Cnonind = null;

                            foreach (UCINDMLClientAddressDetail add in Address)
                            {
                                if (add.AddressType.Equals("P"))
                                {
                                    Pnonind = add;
                                }
                                else
                                {
                                    Cnonind = add;
                                }

                            }

                            if (Cnonind != null)
                            {
                                amt += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}",
                                    Cnonind.AddressLine1, Cnonind.AddressLine2, Cnonind.AddressLine3, Cnonind.City, Cnonind.PINCode, Cnonind.StateCode, Cnonind.StateOther, Cnonind.Country, Cnonind.AddressProof, Cnonind.AddressProofOther,
                                       detail.OfficeContactNo, detail.ResidenceContactNo, detail.MobileNo, detail.Fax, detail.Email, alg);
                            }
                            else
                            {
                                amt += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}",
                                    Pnonind.AddressLine1, Pnonind.AddressLine2, Pnonind.AddressLine3, Pnonind.City, Pnonind.PINCode, Pnonind.StateCode, Pnonind.StateOther, Pnonind.Country, Pnonind.AddressProof, Pnonind.AddressProofOther,
                                     detail.OfficeContactNo, detail.ResidenceContactNo, detail.MobileNo, detail.Fax, detail.Email, alg);
                            }

                            if (Address.Count > 1 && Pnonind != null)
                            {
                                amt += string.Format("N{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}",
                                     Pnonind.AddressLine1, Pnonind.AddressLine2, Pnonind.AddressLine3, Pnonind.City, Pnonind.PINCode, Pnonind.StateCode, Pnonind.StateOther, Pnonind.Country, Pnonind.AddressProof, Pnonind.AddressProofOther);
                            }
                            else
                            {
                                if (Cnonind == null)
                                    Cnonind = Pnonind;
                                amt += string.Format("Y{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}",
                                 Cnonind.AddressLine1, Cnonind.AddressLine2, Cnonind.AddressLine3, Cnonind.City, Cnonind.PINCode, Cnonind.StateCode, Cnonind.StateOther, Cnonind.Country, Cnonind.AddressProof, Cnonind.AddressProofOther);
                            }

                            amt += string.Format("{0,-2}{1,-18}{2,-8}{3,-3}{4,-2}{5,-77}{6,-100}{7,-8}{8,-1}{9,-1}{10,-8}{11,-2}{12,-35}{13,-35}{14,-14}{15,-14}{16,-1}{17,-1}{18,-35}",
                                detail.GrossAnnualIncomeRange, detail.NetWorth, string.Format("{0:yyyyMMdd}", detail.NetWorthDate), detail.NoOfDirector,
                                detail.PEP, alg, detail.OtherInformation, string.Format("{0:yyyyMMdd}", detail.IPVDate), detail.DocumentReceived, detail.DocumentCopiesReceived,
                                string.Format("{0:yyyyMMdd}", detail.DocumnetReceivedDate), detail.NumberOfDocRecived, detail.SenderRefNo1,
                                detail.SenderRefNo2, string.Format("{0:yyyyMMdd}", detail.ClientActivationDate), string.Format("{0:yyyyMMdd}", detail.ClientUpdationDate), alg, detail.FlagForOldRecord, alg);

                            UCCNonIndData.Add(amt);
                        }

                        if (individual.Equals(0))
                        {
                            // Related-person rows again take the first non-individual row's PAN
                            // and advance LineNumber one step each.
                            var nonInd = NonIndDetail.FirstOrDefault();
                            foreach (UCINDMLClientRelatedPersonDetail related in chkrp)
                            {
                                LineNumber = LineNumber + 1;
                                amt = string.Empty;
                                amt += string.Format("{0,-2}{1:0000000}{2,-250}{3,-2}{4,-75}{5,-10}{6,-75}{7,-36}{8,-36}{9,-36}{10,-36}{11,-10}{12,-2}{13,-75}{14,-3}{15,-16}{16,-10}{17,-69}",
                                    related.RecordType, LineNumber, related.Name, related.Designation, related.DesignationOther, related.PANNo, related.PANExempt, related.Address1, related.Address2, related.Address3, related.City, related.PINCode, related.StateCode, related.StateOther, related.Country, related.UID, nonInd.PAN, string.Empty);
                                UCCNonIndData.Add(amt);
                            }
                        }
                    }


                }

                }
                catch (Exception ex)
                {
                    // The exception's full text, as produced by its ToString, goes into UCCError.
                    // Lines already added to UCCData, UCCNonIndData or UCCSuccess before the
                    // failure remain in those lists.
                    Logger.Log(ex);
                    UCCError.Add("Error While Writing Detail\n");
                    // The individual and non-individual checks run independently. A batch with
                    // only one kind of row gets a labelled line for that kind and a placeholder
                    // line for the other.
                    if (IndDetail != null && IndDetail.Count > 0)
                    {
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", IndDetail.FirstOrDefault().ClientCode, IndDetail.FirstOrDefault().ClientName, "Error While Writing Detail", ex));
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", IndDetail.FirstOrDefault().ClientCode, IndDetail.FirstOrDefault().ClientName, "Error"));
                    }
                    else
                    {
                        // Placeholder lines put a 35-character fixed label where a client code
                        // would otherwise go.
                        UCCError.Add(string.Format("{0,-35}{1,-15}{2,-30}{3}", "Check BackOffice For Error Code", string.Empty, "Error While Writing Detail", ex));
                        UCCSuccess.Add(string.Format("{0,-35}{1,-35}\t\t\t\t{2}", "Check BackOffice For Error Code", string.Empty, "Error"));
                    }

                    // Mirrors the individual check above, labelling with the first non-individual
                    // row when one exists.
                    if (NonIndDetail != null && NonIndDetail.Count > 0)
                    {
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", NonIndDetail.FirstOrDefault().ClientCode, NonIndDetail.FirstOrDefault().ClientName, "Error While Writing Detail", ex));
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", NonIndDetail.FirstOrDefault().ClientCode, NonIndDetail.FirstOrDefault().ClientName, "Error"));
                    }
                    else
                    {
                        UCCError.Add(string.Format("{0,-35}{1,-15}{2,-30}{3}", "Check BackOffice For Error Code", string.Empty, "Error While Writing Detail", ex));
                        UCCSuccess.Add(string.Format("{0,-35}{1,-35}\t\t\t\t{2}", "Check BackOffice For Error Code", string.Empty, "Error"));
                    }
                }
        }
    }
}
