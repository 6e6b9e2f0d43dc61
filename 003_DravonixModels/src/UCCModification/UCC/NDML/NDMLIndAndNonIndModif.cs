/*
 * Turns a set of client rows from a three-table DataSet into fixed-width export records, and
 * collects validation messages and a status line along the way. All of the work runs in the
 * constructor. Table 0 is mapped twice: once into individual rows (ClientType "I") and once into
 * non-individual rows ("NI" or "INS"). Table 1 becomes addresses and table 2 becomes related
 * persons. Each row gets fixed values stamped on it and is then validated, and every failure goes
 * into UCCError. Records are written to UCCData, UCCNonIndData and NdmlFatcaDetail only while
 * UCCError is empty. Any exception is logged and reported as error and status lines, so callers
 * read the public lists after construction.
 */
using FluentValidation.Results;
using Dravonix.Models.Masters;
using Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual;
using Dravonix.Models.MastersValidator.UCINDMLIndAndNonIndValidation;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dravonix.Models.UCCModification.UCC.NDML
{
    public class NDMLIndAndNonIndModif
    {
        /// <summary>
        /// Holds headings and messages. Each failing section adds one heading line, then one padded
        /// line per validation error. Every line is labelled with the first client's code and name.
        /// If this list has any entry at all, no export record is built.
        /// </summary>
        public List<string> UCCError = new List<string>();
        /// <summary>
        /// Holds one fixed-width record per individual row. It is filled only when UCCError stayed
        /// empty.
        /// </summary>
        public List<string> UCCData = new List<string>();
        /// <summary>
        /// Holds one comma-separated line per individual whose FatcaFlag is "Y". These lines are
        /// written only for the non-"Old" CKYC layout. The trailing run of commas leaves the later
        /// columns empty.
        /// </summary>
        public List<string> NdmlFatcaDetail = new List<string>();
        /// <summary>
        /// Holds the non-individual records first, then the related-person records, all in this
        /// single list.
        /// </summary>
        public List<string> UCCNonIndData = new List<string>();
        /// <summary>
        /// The normal path adds one line here, reading "Success" or "Error". The catch block then
        /// appends its own "Error" lines after whatever is already present.
        /// </summary>
        public List<string> UCCSuccess = new List<string>();
        /// <summary>
        /// Table 0 rows whose ClientType is exactly "I". The list starts empty, so every loop below
        /// runs zero times when the DataSet is null.
        /// </summary>
        public List<UCINDMLIndividualClientDetail> IndDetail = new List<UCINDMLIndividualClientDetail>();
        /// <summary>
        /// Table 0 rows whose ClientType is "NI" or "INS". A row with an empty or any other
        /// ClientType ends up in neither list.
        /// </summary>
        public List<UCINDMLNonIndividualClientDetail> NonIndDetail = new List<UCINDMLNonIndividualClientDetail>();
        /// <summary>
        /// Table 1 rows. Each row's AddressType decides whether it fills the "P" slot or the other
        /// slot when records are built.
        /// </summary>
        public List<UCINDMLClientAddressDetail> Address = new List<UCINDMLClientAddressDetail>();
        /// <summary>
        /// Table 2 rows. Their count sets each non-individual's NoOfDirector. They are accepted
        /// only when there is no individual row.
        /// </summary>
        public List<UCINDMLClientRelatedPersonDetail> RelatedPerson = new List<UCINDMLClientRelatedPersonDetail>();
        List<UCCNDML> nsend = new List<UCCNDML>();

        /// <summary>
        /// Runs the whole pipeline: load, stamp, validate, then build records only if validation
        /// produced no message. LineNumber advances once for all client records of this call, then
        /// once more per related-person record. For example, entering with 10 and having one
        /// non-individual with two related persons gives the client record number 0000011 and the
        /// related persons 0000012 and 0000013, leaving LineNumber at 13 for the caller.
        /// </summary>
        public NDMLIndAndNonIndModif(DataSet ds1, ref int LineNumber, UCCExportParameters ucc)
        {
            try
            {
                // These hold the first individual and the first non-individual. Error and status
                // lines are labelled with them, and the individual is preferred when one exists.
                UCINDMLIndividualClientDetail indtempclient = null;
                UCINDMLNonIndividualClientDetail nonindtempclient = null;
                if (ds1 != null)
                {
                    IndDetail = ds1.Tables[0].ToListof<UCINDMLIndividualClientDetail>();
                    if (IndDetail != null)
                    {
                        // The match is exact and case-sensitive, so "i" or "I " would drop the
                        // row.
                        IndDetail = IndDetail.Where(xx => !string.IsNullOrEmpty(xx.ClientType) && xx.ClientType.Equals("I")).ToList();
                    }
                    NonIndDetail = ds1.Tables[0].ToListof<UCINDMLNonIndividualClientDetail>();
                    if (NonIndDetail != null)
                    {
                        NonIndDetail = NonIndDetail.Where(xx => !string.IsNullOrEmpty(xx.ClientType) && (xx.ClientType.Equals("NI") || xx.ClientType.Equals("INS"))).ToList();
                    }
                    // Address and related-person rows are not filtered by client type; every row
                    // in those tables is taken.
                    Address = ds1.Tables[1].ToListof<UCINDMLClientAddressDetail>();
                    RelatedPerson = ds1.Tables[2].ToListof<UCINDMLClientRelatedPersonDetail>();
                }
                // listofnewind refers to the same list object as IndDetail. The values stamped in
                // the loop below are therefore what the record builder reads later.
                List<UCINDMLIndividualClientDetail> listofnewind = IndDetail;
                if (listofnewind.Count() > 0)
                {
                    indtempclient = listofnewind.FirstOrDefault();
                }

                // error acts as a per-section flag. It stays 0 until the section's first failure,
                // at which point the heading is written once. It is reset to 0 before each later
                // section.
                int error = 0;
                int individualcount = 0;
                foreach (UCINDMLIndividualClientDetail ind in listofnewind)
                {
                    // After the filter above this test always holds, so individualcount ends up
                    // equal to the number of individual rows. That count later decides whether
                    // related persons are validated or rejected.
                    if (ind.ClientType.Equals("I"))
                    {
                        individualcount = individualcount + 1;
                    }
                    // These fixed values are set before validation, so the validator sees them
                    // together with the mapped data. "02" heads every individual record, and
                    // DeclarationDate is today's date with the time cut off.
                    ind.RecordType = "02";
                    ind.TransactionStatus = "A";
                    ind.DocumentRecived = "Y";
                    ind.DocumentCopiesRecived = "Y";
                    ind.FlagForModification = "N";
                    ind.DeclarationDate = DateTime.Now.Date;
                    ValidationResult res = new UCINDMLIndividualClientDetailValidation().Validate(ind);
                    if (!res.IsValid && error.Equals(0))
                    {
                        UCCError.Add("Individual Client Detail" + "\n");
                        error = error + 1;
                    }
                    if (!res.IsValid)
                    {
                        for (int i = 0; i < res.Errors.Count; i++)
                        {
                            // Each message is labelled with the first individual's code and name,
                            // whichever row failed. The columns are the code padded to 15
                            // characters, the name to 30, the property name to 30, and then the
                            // message.
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", indtempclient.ClientCode, indtempclient.ClientName, res.Errors[i].PropertyName, res.Errors[i].ErrorMessage));
                        }
                    }
                }
                /*Non Ind*/
                List<UCINDMLNonIndividualClientDetail> listofnonind = NonIndDetail;
                if (listofnonind.Count() > 0)
                {
                    nonindtempclient = listofnonind.FirstOrDefault();
                }
                error = 0;
                foreach (UCINDMLNonIndividualClientDetail nonind in listofnonind)
                {
                    // "04" heads every non-individual record. IPVFlag falls back to "N" only when
                    // it is blank. The other fields are overwritten unconditionally, whatever
                    // table 0 supplied.
                    nonind.RecordType = "04";
                    nonind.TransactionStatus = "A";
                    if (string.IsNullOrEmpty(nonind.IPVFlag))
                    {
                        nonind.IPVFlag = "N";
                    }
                    nonind.DocumentReceived = "Y";
                    nonind.DocumentCopiesReceived = "Y";
                    nonind.FlagForModification = "N";
                    nonind.DeclarationDate = DateTime.Now.Date;
                    nonind.PEP = "00";
                    // NoOfDirector is the total number of table 2 rows, converted to text by
                    // Util.ToOrionString. It is written into the non-individual record in place of
                    // the blank that individuals have.
                    nonind.NoOfDirector = Util.ToOrionString(RelatedPerson.Count());
                    nonind.ResidentialStatus = "02";
                    ValidationResult res = new UCINDMLNonIndividualClientDetailValidation().Validate(nonind);
                    if (!res.IsValid && error.Equals(0))
                    {
                        UCCError.Add("Client Detail" + "\n");
                        error = error + 1;
                    }
                    if (!res.IsValid)
                    {
                        for (int i = 0; i < res.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", nonindtempclient.ClientCode, nonindtempclient.ClientName, res.Errors[i].PropertyName, res.Errors[i].ErrorMessage));
                        }
                    }
                }
                /*Add*/
                List<UCINDMLClientAddressDetail> listofadd = Address;
                error = 0;
                int addcount;
                foreach (UCINDMLClientAddressDetail add in listofadd)
                {
                    // CPSame depends only on the total number of address rows. One row gives "Y";
                    // two or more rows give "N" on every row.
                    addcount = listofadd.Count();
                    if (addcount.Equals(1))
                    {
                        add.CPSame = "Y";
                    }
                    else
                    {
                        add.CPSame = "N";
                    }
                    ValidationResult res = new UCINDMLIndividualClientAddressDetailValidation().Validate(add);
                    if (!res.IsValid && error.Equals(0))
                    {
                        UCCError.Add("Client Address Detail" + "\n");
                        error = error + 1;
                    }
                    if (!res.IsValid)
                    {
                        for (int i = 0; i < res.Errors.Count; i++)
                        {
                            // Address and related-person messages use the individual label when an
                            // individual exists, and the non-individual label otherwise.
                            if (indtempclient != null)
                            {
                                UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", indtempclient.ClientCode, indtempclient.ClientName, res.Errors[i].PropertyName, res.Errors[i].ErrorMessage));
                            }
                            else
                            {
                                UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", nonindtempclient.ClientCode, nonindtempclient.ClientName, res.Errors[i].PropertyName, res.Errors[i].ErrorMessage));
                            }
                        }
                    }
                }
                addcount = listofadd.Count();
                // Having no address rows is itself an error. That is why the record builder below
                // can rely on at least one address being present.
                if (addcount.Equals(0))
                {
                    UCCError.Add("Client Address Detail" + "\n");
                    if (indtempclient != null)
                    {
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", indtempclient.ClientCode, indtempclient.ClientName, "Client Address Detail", "Client Address Detail Not Present In This Code " + indtempclient.ClientCode) + "\n");
                    }
                    else
                    {
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", nonindtempclient.ClientCode, nonindtempclient.ClientName, "Client Address Detail", "Client Address Detail Not Present In This Code " + nonindtempclient.ClientCode) + "\n");
                    }
                }

                /*RP*/
                List<UCINDMLClientRelatedPersonDetail> listofrp = RelatedPerson;
                error = 0;
                // Related persons are validated only when there are no individuals. If any
                // individual exists, every related-person row is rejected with the message below.
                // With no related-person rows, neither branch runs.
                if (individualcount.Equals(0) && listofrp.Count() > 0)
                {
                    foreach (UCINDMLClientRelatedPersonDetail rp in listofrp)
                    {
                        // "05" is set before validation. It also heads each related-person record
                        // written later.
                        rp.RecordType = "05";
                        ValidationResult res = new UCINDMLIndividualClientRelatedPersonDetailValidation().Validate(rp);
                        if (!res.IsValid && error.Equals(0))
                        {
                            UCCError.Add("Client Related Person Detail" + "\n");
                            error = error + 1;
                        }
                        if (!res.IsValid)
                        {
                            for (int i = 0; i < res.Errors.Count; i++)
                            {
                                if (indtempclient != null)
                                {
                                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", indtempclient.ClientCode, indtempclient.ClientName, res.Errors[i].PropertyName, res.Errors[i].ErrorMessage));
                                }
                                else
                                {
                                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", nonindtempclient.ClientCode, nonindtempclient.ClientName, res.Errors[i].PropertyName, res.Errors[i].ErrorMessage));
                                }
                            }
                        }
                    }
                }
                else if (!individualcount.Equals(0) && listofrp.Count() > 0)
                {
                    UCCError.Add("\nIndividual Client Related Person Detail");
                    UCCError.Add("\n\t\tIn Case Of Individual Client Related Person Detail Is Not Allowd");
                }
                /*Error*/
                int errorcount = UCCError.Count();
                if (errorcount.Equals(0))
                {
                    if (indtempclient != null)
                    {
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", indtempclient.ClientCode, indtempclient.ClientName, "Success"));
                    }
                    else
                    {
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", nonindtempclient.ClientCode, nonindtempclient.ClientName, "Success"));
                    }
                }
                else
                {
                    if (indtempclient != null)
                    {
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", indtempclient.ClientCode, indtempclient.ClientName, "Error"));
                    }
                    else
                    {
                        UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", nonindtempclient.ClientCode, nonindtempclient.ClientName, "Error"));
                    }
                }
                errorcount = UCCError.Count();
                // A single message from any section suppresses every record in this call, not just
                // the record of the failing row.
                if (errorcount.Equals(0))
                {
                    // This is the only increment for client records, so every individual and
                    // non-individual record built below carries this same number.
                    LineNumber = LineNumber + 1;
                    string Record = string.Empty;
                    string Record1 = string.Empty;
                    string Record2 = string.Empty;
                    // "Old" (compared with CurrentCultureIgnoreCase) selects the layout without
                    // FATCA columns. Any other value selects the FATCA layout and also fills
                    // NdmlFatcaDetail.
                    if (ucc.CKYCType.Equals("Old", StringComparison.CurrentCultureIgnoreCase))
                    {
                        foreach (UCINDMLIndividualClientDetail ind in listofnewind)
                        {
                            Record1 = string.Empty;
                            // {0,-2} left-aligns a value in 2 characters, and {1:0000000}
                            // zero-pads the number, so 11 becomes "0000011". Alignment pads but
                            // never truncates, so a longer value shifts every field after it.
                            // KYCMode "05" writes "E" in the IPV column. Modes "05" and "03" write
                            // "Y" in the following flag column, and any other mode leaves it
                            // blank. DOB is formatted as yyyyMMdd with no width.
                            Record1 = string.Format("{0,-2}{1:0000000}{2,-1}{3,-45}{4,-1}{5,-30}{6,-20}{7,-70}{8,-8}{9,-1}{10,-2}{11,-73}{12,-45}{13,-1}{14,-1}{15:yyyyMMdd}{16,-83}{17,-10}{18,-75}{19,-16}{20,-2}{21,-75}{22,-2}{23,-50}{24,-2}{25,-75}", ind.RecordType, LineNumber, ind.TransactionStatus, ind.ClientName, ind.KYCMode.Equals("05") ? "E" : ind.IPV, ind.IPVName, ind.IPVDesignation, ind.IPVOrganization, string.Format("{0:yyyyMMdd}", ind.IPVDate), ind.KYCMode.Equals("05") ? "Y" : ind.KYCMode.Equals("03") ? "Y" : ind.KYCMode.Equals("03") ? "Y" : string.Empty, ind.KYCMode, string.Empty, ind.FatherName, ind.Gender, ind.MaritalStatus, ind.DOB, string.Empty, ind.PAN, ind.PANExempt, ind.UID, ind.ResidentialStatus, string.Empty, ind.Nationality, ind.NationalityOther, ind.IDProof, ind.ProofOther);
                            UCINDMLClientAddressDetail clientadd = null;
                            UCINDMLClientAddressDetail clientadd1 = null;
                            // The loop keeps the last "P" row in clientadd and the last non-"P"
                            // row in clientadd1. Earlier rows of the same kind are passed over.
                            foreach (UCINDMLClientAddressDetail add in listofadd)
                            {
                                if (add.AddressType.Equals("P"))
                                {
                                    clientadd = add;
                                }
                                else
                                {
                                    clientadd1 = add;
                                }
                            }
                            // The first address block prefers the non-"P" address and falls back
                            // to the "P" one, followed by the client's phone numbers and email.
                            // The zero-address case never reaches this point, so at least one of
                            // the two is set.
                            if (clientadd1 != null)
                            {
                                Record1 = Record1 + string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}", clientadd1.AddressLine1, clientadd1.AddressLine2, clientadd1.AddressLine3, clientadd1.City, clientadd1.PINCode, clientadd1.StateCode, clientadd1.StateOther, clientadd1.Country, clientadd1.AddressProof, clientadd1.AddressProofOther, ind.OfficeContactNo, ind.ResidenceContactNo, ind.MobileNo, ind.Fax, ind.Email, string.Empty);
                            }
                            else
                            {
                                Record1 = Record1 + string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}", clientadd.AddressLine1, clientadd.AddressLine2, clientadd.AddressLine3, clientadd.City, clientadd.PINCode, clientadd.StateCode, clientadd.StateOther, clientadd.Country, clientadd.AddressProof, clientadd.AddressProofOther, ind.OfficeContactNo, ind.ResidenceContactNo, ind.MobileNo, ind.Fax, ind.Email, string.Empty);
                            }
                            // The second block starts with a same-address flag. With more than one
                            // address and a "P" row, it writes "N" followed by the "P" address. Otherwise, it
                            // writes "Y" followed by the non-"P" address, or the "P" address when there is none.
                            if (listofadd.Count > 1 && clientadd != null)
                            {
                                Record1 = Record1 + string.Format("N{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}", clientadd.AddressLine1, clientadd.AddressLine2, clientadd.AddressLine3, clientadd.City, clientadd.PINCode, clientadd.StateCode, clientadd.StateOther, clientadd.Country, clientadd.AddressProof, clientadd.AddressProofOther);
                            }
                            else
                            {
                                clientadd1 = clientadd1 ?? clientadd;
                                Record1 = Record1 + string.Format("Y{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}", clientadd1.AddressLine1, clientadd1.AddressLine2, clientadd1.AddressLine3, clientadd1.City, clientadd1.PINCode, clientadd1.StateCode, clientadd1.StateOther, clientadd1.Country, clientadd1.AddressProof, clientadd1.AddressProofOther);
                            }
                            // NumberOfDocRecived defaults to "02" when null, and "C" is a fixed
                            // column value. ClientUpdationDate gets no date format, unlike the
                            // other dates. The record ends with a 34-character blank.
                            Record1 = Record1 + string.Format("{0,-2}{1,-18}{2,-8}{3,-3}{4,-2}{5,-2}{6,-75}{7,-100}{8,-8}{9,-1}{10,-1}{11,-8}{12,-2}{13,-35}{14,-35}{15,-14}{16,-14}{17,-1}{18,-1}{19,-1}{20,-34}", ind.GrossAnnualIncomeRange, ind.NetWorth, string.Format("{0:yyyyMMdd}", ind.NetWorthDate), string.Empty, ind.PEP, ind.Occupation, ind.OtherOccupation, ind.OtherInformation, string.Format("{0:yyyyMMdd}", ind.IPVDate), ind.DocumentRecived, ind.DocumentCopiesRecived, string.Format("{0:yyyyMMdd}", ind.DocumentRecivedDate), ind.NumberOfDocRecived ?? "02", ind.SenderRefNo1, ind.SenderRefNo2, string.Format("{0:yyyyMMdd}", ind.ClientActivationDate), ind.ClientUpdationDate, string.Empty, ind.FlagForOldRecord, "C", string.Empty);
                            UCCData.Add(Record1);
                        }
                        // Non-individual records reuse the same LineNumber as the individual
                        // records. After record type and status come the 250-wide name, then the
                        // dates of birth and DOC in yyyyMMdd form.
                        foreach (UCINDMLNonIndividualClientDetail noind in listofnonind)
                        {
                            Record = string.Format("{0,-2}{1:0000000}{2,-1}{3,-250}{4,-47}{5,-8}{6,-75}{7,-8}{8,-10}{9,-75}{10,-16}{11,-2}{12,-75}{13,-1}{14,-30}{15,-20}{16,-70}{17,-8}", noind.RecordType, LineNumber, noind.TransactionStatus, noind.ClientName, string.Empty, string.Format("{0:yyyyMMdd}", noind.DOB), noind.PlaceOFInCorp, string.Format("{0:yyyyMMdd}", noind.DOC), noind.PAN, noind.PANExempt, noind.CIN, noind.ResidentialStatus, noind.OtherStatus, noind.IPVFlag, noind.IPVName, noind.IPVDesignation, noind.IPVOrganization, string.Format("{0:yyyyMMdd}", noind.IPVDate));
                            UCINDMLClientAddressDetail clientadd = null;
                            UCINDMLClientAddressDetail clientadd2 = null;
                            // Address selection works the same way as for individuals: the last
                            // "P" row and the last other row. The first block prefers the other
                            // row, and the second block follows the rule written above for
                            // individuals.
                            foreach (UCINDMLClientAddressDetail add in listofadd)
                            {
                                if (add.AddressType.Equals("P"))
                                {
                                    clientadd = add;
                                }
                                else
                                {
                                    clientadd2 = add;
                                }
                            }
                            if (clientadd2 != null)
                            {
                                Record = Record + string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}", clientadd2.AddressLine1, clientadd2.AddressLine2, clientadd2.AddressLine3, clientadd2.City, clientadd2.PINCode, clientadd2.StateCode, clientadd2.StateOther, clientadd2.Country, clientadd2.AddressProof, clientadd2.AddressProofOther, noind.OfficeContactNo, noind.ResidenceContactNo, noind.MobileNo, noind.Fax, noind.Email, string.Empty);
                            }
                            else
                            {
                                Record = Record + string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}", clientadd.AddressLine1, clientadd.AddressLine2, clientadd.AddressLine3, clientadd.City, clientadd.PINCode, clientadd.StateCode, clientadd.StateOther, clientadd.Country, clientadd.AddressProof, clientadd.AddressProofOther, noind.OfficeContactNo, noind.ResidenceContactNo, noind.MobileNo, noind.Fax, noind.Email, string.Empty);
                            }
                            if (listofadd.Count > 1 && clientadd != null)
                            {
                                Record = Record + string.Format("N{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}", clientadd.AddressLine1, clientadd.AddressLine2, clientadd.AddressLine3, clientadd.City, clientadd.PINCode, clientadd.StateCode, clientadd.StateOther, clientadd.Country, clientadd.AddressProof, clientadd.AddressProofOther);
                            }
                            else
                            {
                                clientadd2 = clientadd2 ?? clientadd;
                                Record = Record + string.Format("Y{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}", clientadd2.AddressLine1, clientadd2.AddressLine2, clientadd2.AddressLine3, clientadd2.City, clientadd2.PINCode, clientadd2.StateCode, clientadd2.StateOther, clientadd2.Country, clientadd2.AddressProof, clientadd2.AddressProofOther);
                            }
                            // Column {3} carries NoOfDirector, where individuals have a blank, and
                            // a 77-wide blank replaces the occupation fields. Unlike individuals,
                            // NumberOfDocRecived has no default here. This trailer is identical in
                            // both layouts.
                            Record = Record + string.Format("{0,-2}{1,-18}{2,-8}{3,-3}{4,-2}{5,-77}{6,-100}{7,-8}{8,-1}{9,-1}{10,-8}{11,-2}{12,-35}{13,-35}{14,-14}{15,-14}{16,-1}{17,-1}{18,-1}{19,-34}", noind.GrossAnnualIncomeRange, noind.NetWorth, string.Format("{0:yyyyMMdd}", noind.NetWorthDate), noind.NoOfDirector, noind.PEP, string.Empty, noind.OtherInformation, string.Format("{0:yyyyMMdd}", noind.IPVDate), noind.DocumentReceived, noind.DocumentCopiesReceived, string.Format("{0:yyyyMMdd}", noind.DocumnetReceivedDate), noind.NumberOfDocRecived, noind.SenderRefNo1, noind.SenderRefNo2, string.Format("{0:yyyyMMdd}", noind.ClientActivationDate), string.Format("{0:yyyyMMdd}", noind.ClientUpdationDate), string.Empty, noind.FlagForOldRecord, "C", string.Empty);
                            UCCNonIndData.Add(Record);
                        }
                        // Related-person records are built only for non-individual runs. When
                        // individuals and related persons coexist, validation has already added an
                        // error, so this point is never reached with both present.
                        if (individualcount.Equals(0))
                        {
                            // The PAN of the first non-individual is written into every
                            // related-person record, linking each one back to that client.
                            UCINDMLNonIndividualClientDetail clientdt = NonIndDetail.FirstOrDefault();
                            foreach (UCINDMLClientRelatedPersonDetail rp in listofrp)
                            {
                                // Each related person gets its own number, continuing from the
                                // client records' number.
                                LineNumber = LineNumber + 1;
                                Record = string.Empty;
                                // The layout is: record type, number, the 250-wide name,
                                // designation, PAN, the address lines, PIN, state, country, UID,
                                // the client PAN, and a 69-character blank.
                                Record = Record + string.Format("{0,-2}{1:0000000}{2,-250}{3,-2}{4,-75}{5,-10}{6,-75}{7,-36}{8,-36}{9,-36}{10,-36}{11,-10}{12,-2}{13,-75}{14,-3}{15,-16}{16,-10}{17,-69}", rp.RecordType, LineNumber, rp.Name, rp.Designation, rp.DesignationOther, rp.PANNo, rp.PANExempt, rp.Address1, rp.Address2, rp.Address3, rp.City, rp.PINCode, rp.StateCode, rp.StateOther, rp.Country, rp.UID, clientdt.PAN, string.Empty);
                                UCCNonIndData.Add(Record);
                            }
                        }
                    }
                    else
                    {
                        // This layout builds the header and address blocks exactly as the "Old"
                        // branch does. It differs only in the individual trailer and in the FATCA
                        // lines.
                        foreach (UCINDMLIndividualClientDetail ind in listofnewind)
                        {
                            Record1 = string.Empty;
                            Record1 = string.Format("{0,-2}{1:0000000}{2,-1}{3,-45}{4,-1}{5,-30}{6,-20}{7,-70}{8,-8}{9,-1}{10,-2}{11,-73}{12,-45}{13,-1}{14,-1}{15:yyyyMMdd}{16,-83}{17,-10}{18,-75}{19,-16}{20,-2}{21,-75}{22,-2}{23,-50}{24,-2}{25,-75}", ind.RecordType, LineNumber, ind.TransactionStatus, ind.ClientName, ind.KYCMode.Equals("05") ? "E" : ind.IPV, ind.IPVName, ind.IPVDesignation, ind.IPVOrganization, string.Format("{0:yyyyMMdd}", ind.IPVDate), ind.KYCMode.Equals("05") ? "Y" : ind.KYCMode.Equals("03") ? "Y" : ind.KYCMode.Equals("03") ? "Y" : string.Empty, ind.KYCMode, string.Empty, ind.FatherName, ind.Gender, ind.MaritalStatus, ind.DOB, string.Empty, ind.PAN, ind.PANExempt, ind.UID, ind.ResidentialStatus, string.Empty, ind.Nationality, ind.NationalityOther, ind.IDProof, ind.ProofOther);
                            UCINDMLClientAddressDetail clientadd = null;
                            UCINDMLClientAddressDetail clientadd1 = null;
                            foreach (UCINDMLClientAddressDetail add in listofadd)
                            {
                                if (add.AddressType.Equals("P"))
                                {
                                    clientadd = add;
                                }
                                else
                                {
                                    clientadd1 = add;
                                }
                            }
                            if (clientadd1 != null)
                            {
                                Record1 = Record1 + string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}", clientadd1.AddressLine1, clientadd1.AddressLine2, clientadd1.AddressLine3, clientadd1.City, clientadd1.PINCode, clientadd1.StateCode, clientadd1.StateOther, clientadd1.Country, clientadd1.AddressProof, clientadd1.AddressProofOther, ind.OfficeContactNo, ind.ResidenceContactNo, ind.MobileNo, ind.Fax, ind.Email, string.Empty);
                            }
                            else
                            {
                                Record1 = Record1 + string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}", clientadd.AddressLine1, clientadd.AddressLine2, clientadd.AddressLine3, clientadd.City, clientadd.PINCode, clientadd.StateCode, clientadd.StateOther, clientadd.Country, clientadd.AddressProof, clientadd.AddressProofOther, ind.OfficeContactNo, ind.ResidenceContactNo, ind.MobileNo, ind.Fax, ind.Email, string.Empty);
                            }
                            if (listofadd.Count > 1 && clientadd != null)
                            {
                                Record1 = Record1 + string.Format("N{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}", clientadd.AddressLine1, clientadd.AddressLine2, clientadd.AddressLine3, clientadd.City, clientadd.PINCode, clientadd.StateCode, clientadd.StateOther, clientadd.Country, clientadd.AddressProof, clientadd.AddressProofOther);
                            }
                            else
                            {
                                clientadd1 = clientadd1 ?? clientadd;
                                Record1 = Record1 + string.Format("Y{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}", clientadd1.AddressLine1, clientadd1.AddressLine2, clientadd1.AddressLine3, clientadd1.City, clientadd1.PINCode, clientadd1.StateCode, clientadd1.StateOther, clientadd1.Country, clientadd1.AddressProof, clientadd1.AddressProofOther);
                            }
                            // In place of the "Old" 34-character blank, this trailer has an empty
                            // column, FatcaFlag, "01" when FatcaFlag is "Y", and a 30-character
                            // blank. That is 1+1+2+30 = 34 characters, so both layouts have the
                            // same total length.
                            Record1 = Record1 + string.Format("{0,-2}{1,-18}{2,-8}{3,-3}{4,-2}{5,-2}{6,-75}{7,-100}{8,-8}{9,-1}{10,-1}{11,-8}{12,-2}{13,-35}{14,-35}{15,-14}{16,-14}{17,-1}{18,-1}{19,-1}{20,-1}{21,-1}{22,-2}{23,-30}", ind.GrossAnnualIncomeRange, ind.NetWorth, string.Format("{0:yyyyMMdd}", ind.NetWorthDate), string.Empty, ind.PEP, ind.Occupation, ind.OtherOccupation, ind.OtherInformation, string.Format("{0:yyyyMMdd}", ind.IPVDate), ind.DocumentRecived, ind.DocumentCopiesRecived, string.Format("{0:yyyyMMdd}", ind.DocumentRecivedDate), ind.NumberOfDocRecived ?? "02", ind.SenderRefNo1, ind.SenderRefNo2, string.Format("{0:yyyyMMdd}", ind.ClientActivationDate), ind.ClientUpdationDate, string.Empty, ind.FlagForOldRecord, "C", string.Empty, ind.FatcaFlag, ind.FatcaFlag.Equals("Y") ? "01" : string.Empty, string.Empty);
                            UCCData.Add(Record1);
                            if (ind.FatcaFlag.Equals("Y"))
                            {
                                // PAN comes first so a FATCA line can be matched to its individual
                                // record. FatcaDate is written as yyyyMMdd, and the remaining
                                // columns are left empty.
                                NdmlFatcaDetail.Add(string.Format("{0},{1},{2},{3},{4:yyyyMMdd},{5},{6},{7},{8},,,,,,,,,,,,,", ind.PAN, ind.FatcaBirthPlace, ind.FatcaCountryOfBirth, ind.FatcaNationality, ind.FatcaDate, ind.FatcaCountry, ind.FatcaTIN, ind.FatcaTINExempt, ind.FatcaTINExemptReason));
                            }
                        }
                        // The non-individual record is identical to the one in the "Old" branch.
                        foreach (UCINDMLNonIndividualClientDetail noind in listofnonind)
                        {
                            Record = string.Format("{0,-2}{1:0000000}{2,-1}{3,-250}{4,-47}{5,-8}{6,-75}{7,-8}{8,-10}{9,-75}{10,-16}{11,-2}{12,-75}{13,-1}{14,-30}{15,-20}{16,-70}{17,-8}", noind.RecordType, LineNumber, noind.TransactionStatus, noind.ClientName, string.Empty, string.Format("{0:yyyyMMdd}", noind.DOB), noind.PlaceOFInCorp, string.Format("{0:yyyyMMdd}", noind.DOC), noind.PAN, noind.PANExempt, noind.CIN, noind.ResidentialStatus, noind.OtherStatus, noind.IPVFlag, noind.IPVName, noind.IPVDesignation, noind.IPVOrganization, string.Format("{0:yyyyMMdd}", noind.IPVDate));
                            UCINDMLClientAddressDetail clientadd = null;
                            UCINDMLClientAddressDetail clientadd2 = null;
                            foreach (UCINDMLClientAddressDetail add in listofadd)
                            {
                                if (add.AddressType.Equals("P"))
                                {
                                    clientadd = add;
                                }
                                else
                                {
                                    clientadd2 = add;
                                }
                            }
                            if (clientadd2 != null)
                            {
                                Record = Record + string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}", clientadd2.AddressLine1, clientadd2.AddressLine2, clientadd2.AddressLine3, clientadd2.City, clientadd2.PINCode, clientadd2.StateCode, clientadd2.StateOther, clientadd2.Country, clientadd2.AddressProof, clientadd2.AddressProofOther, noind.OfficeContactNo, noind.ResidenceContactNo, noind.MobileNo, noind.Fax, noind.Email, string.Empty);
                            }
                            else
                            {
                                Record = Record + string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}{10,-24}{11,-24}{12,-15}{13,-24}{14,-50}{15,-50}", clientadd.AddressLine1, clientadd.AddressLine2, clientadd.AddressLine3, clientadd.City, clientadd.PINCode, clientadd.StateCode, clientadd.StateOther, clientadd.Country, clientadd.AddressProof, clientadd.AddressProofOther, noind.OfficeContactNo, noind.ResidenceContactNo, noind.MobileNo, noind.Fax, noind.Email, string.Empty);
                            }
                            if (listofadd.Count > 1 && clientadd != null)
                            {
                                Record = Record + string.Format("N{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}", clientadd.AddressLine1, clientadd.AddressLine2, clientadd.AddressLine3, clientadd.City, clientadd.PINCode, clientadd.StateCode, clientadd.StateOther, clientadd.Country, clientadd.AddressProof, clientadd.AddressProofOther);
                            }
                            else
                            {
                                clientadd2 = clientadd2 ?? clientadd;
                                Record = Record + string.Format("Y{0,-36}{1,-36}{2,-36}{3,-36}{4,-10}{5,-2}{6,-75}{7,-3}{8,-2}{9,-75}", clientadd2.AddressLine1, clientadd2.AddressLine2, clientadd2.AddressLine3, clientadd2.City, clientadd2.PINCode, clientadd2.StateCode, clientadd2.StateOther, clientadd2.Country, clientadd2.AddressProof, clientadd2.AddressProofOther);
                            }
                            Record = Record + string.Format("{0,-2}{1,-18}{2,-8}{3,-3}{4,-2}{5,-77}{6,-100}{7,-8}{8,-1}{9,-1}{10,-8}{11,-2}{12,-35}{13,-35}{14,-14}{15,-14}{16,-1}{17,-1}{18,-1}{19,-34}", noind.GrossAnnualIncomeRange, noind.NetWorth, string.Format("{0:yyyyMMdd}", noind.NetWorthDate), noind.NoOfDirector, noind.PEP, string.Empty, noind.OtherInformation, string.Format("{0:yyyyMMdd}", noind.IPVDate), noind.DocumentReceived, noind.DocumentCopiesReceived, string.Format("{0:yyyyMMdd}", noind.DocumnetReceivedDate), noind.NumberOfDocRecived, noind.SenderRefNo1, noind.SenderRefNo2, string.Format("{0:yyyyMMdd}", noind.ClientActivationDate), string.Format("{0:yyyyMMdd}", noind.ClientUpdationDate), string.Empty, noind.FlagForOldRecord, "C", string.Empty);
                            UCCNonIndData.Add(Record);
                        }
                        // Related persons follow the same rule and format as in the "Old" branch.
                        // Here Record1 holds the line, but it goes to the same list.
                        if (individualcount.Equals(0))
                        {
                            UCINDMLNonIndividualClientDetail clientdt = NonIndDetail.FirstOrDefault();
                            foreach (UCINDMLClientRelatedPersonDetail rp in listofrp)
                            {
                                LineNumber = LineNumber + 1;
                                Record1 = string.Empty;
                                Record1 = Record1 + string.Format("{0,-2}{1:0000000}{2,-250}{3,-2}{4,-75}{5,-10}{6,-75}{7,-36}{8,-36}{9,-36}{10,-36}{11,-10}{12,-2}{13,-75}{14,-3}{15,-16}{16,-10}{17,-69}", rp.RecordType, LineNumber, rp.Name, rp.Designation, rp.DesignationOther, rp.PANNo, rp.PANExempt, rp.Address1, rp.Address2, rp.Address3, rp.City, rp.PINCode, rp.StateCode, rp.StateOther, rp.Country, rp.UID, clientdt.PAN, string.Empty);
                                UCCNonIndData.Add(Record1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception from any stage lands here and is reported, not rethrown, so
                // callers must check UCCError after construction. Records added before the throw
                // remain in their lists.
                Logger.Log(ex);
                UCCError.Add("Error While Writing Detail" + "\n");
                // The individual check and the non-individual check below are independent, so each
                // adds one error line and one status line. A run with only non-individuals
                // therefore gets one generic "Check BackOffice" pair and one pair labelled with
                // the client. The exception is formatted through its ToString, which includes the
                // stack trace.
                if (IndDetail != null && IndDetail.Count > 0)
                {
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", IndDetail.FirstOrDefault().ClientCode, IndDetail.FirstOrDefault().ClientName, "Error While Writing Detail", ex));
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", IndDetail.FirstOrDefault().ClientCode, IndDetail.FirstOrDefault().ClientName, "Error"));
                }
                else
                {
                    UCCError.Add(string.Format("{0,-35}{1,-15}{2,-30}{3}", "Check BackOffice For Error Code", string.Empty, "Error While Writing Detail", ex));
                    UCCSuccess.Add(string.Format("{0,-35}{1,-35}\t\t\t\t{2}", "Check BackOffice For Error Code", string.Empty, "Error"));
                }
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
