/*
 * Checks one client's rows from a DataSet and, only if every check passes, turns them into
 * fixed-width text records. The constructor maps seven tables of the DataSet to typed row lists.
 * It runs a FluentValidation validator over the detail row and over each address, nominee,
 * signature, POA and authorised signatory row, and writes headings and error lines to UCCError.
 * Every call adds one status line to UCCSuccess. When UCCError is empty, the constructor raises
 * the caller's line counter once and writes the client, address, signatory, POA and coparcener
 * records into separate lists, all with that one line number. Many Details and address fields are
 * padded or rewritten in place along the way.
 */
using FluentValidation.Results;
using Newtonsoft.Json;
using Dravonix.Models.MastersValidator.NSDLClientAOValidation;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace Dravonix.Models.Masters.NSDLClientAO
{
    /// <summary>
    /// All the work happens in the constructor, and callers read the public lists afterwards. Each
    /// instance handles only the first client detail row of the DataSet it is given, together with
    /// every row of the other tables.
    /// </summary>
    public class NSDLClientExport
    {
        /// <summary>
        /// Holds section headings plus one fixed-column line for each failed rule. Records are
        /// built only while this list is empty, so any entry here, including a notice that a
        /// section is missing, blocks every output record for the client.
        /// </summary>
        public List<string> UCCError = new List<string>();
        /// <summary>
        /// Gets at most one client record per construction. It gets none when validation fails,
        /// when Details.Type is empty, or when Type matches none of the three layout branches.
        /// </summary>
        public List<string> ClientData = new List<string>();
        /// <summary>
        /// Holds one address record for each address row that the layout for the client's Type, or
        /// for Category "03" when Type is empty, accepts.
        /// </summary>
        public List<string> AddressData = new List<string>();
        /// <summary>
        /// Holds one authorised signatory record per authsign row, in row order.
        /// </summary>
        public List<string> AuthData = new List<string>();
        /// <summary>
        /// Holds one POA record per poa row, in row order.
        /// </summary>
        public List<string> POAData = new List<string>();
        public List<string> SignData = new List<string>();
        /// <summary>
        /// Holds coparcener records, which are built only for clients whose Type is "16".
        /// </summary>
        public List<string> CopData = new List<string>();
        /// <summary>
        /// Gets exactly one line per construction, ending in Success or Error, even when no records
        /// are built.
        /// </summary>
        public List<string> UCCSuccess = new List<string>();

        /// <summary>
        /// The row lists are filled from the DataSet in the constructor. They keep these empty
        /// lists when the DataSet is null, which then fails the detail, address and signature
        /// presence checks.
        /// </summary>
        public List<NSDLClientDetailExportDetail> Detail = new List<NSDLClientDetailExportDetail>();
        public List<NSDLAddressExportDetail> Address = new List<NSDLAddressExportDetail>();
        public List<NSDLSignatureDetailExportDetail> Sign = new List<NSDLSignatureDetailExportDetail>();
        public List<NSDLNomineeExportDetail> nominee = new List<NSDLNomineeExportDetail>();
        public List<NSDLPOAExportDetail> poa = new List<NSDLPOAExportDetail>();
        public List<NSDLAuthSignExportDetail> authsign = new List<NSDLAuthSignExportDetail>();
        public List<CoparcenerDetail> Coparcener = new List<CoparcenerDetail>();

        private List<NSDLSECount> nsdlsecount = new List<NSDLSECount>();

        /// <summary>
        /// LineNumber is read and written back: it rises by one only when the client passes
        /// validation. Validation of every section must finish before any record is built, because
        /// the single test on UCCError's count decides whether the build block runs at all.
        /// </summary>
        public NSDLClientExport(DataSet ds1, ref int LineNumber)
        {
            try
            {
                if (ds1 != null)
                {
                    // The table indices are fixed and do not follow field order: nominees come
                    // from table 2, signatures from 3, signatories from 4, POA from 5 and
                    // coparceners from 8. A non-null DataSet therefore needs at least nine tables,
                    // or indexing throws and the catch below rethrows it.
                    Detail = Util.ToListof<NSDLClientDetailExportDetail>(ds1.Tables[0]);
                    Address = Util.ToListof<NSDLAddressExportDetail>(ds1.Tables[1]);
                    Sign = Util.ToListof<NSDLSignatureDetailExportDetail>(ds1.Tables[3]);
                    nominee = Util.ToListof<NSDLNomineeExportDetail>(ds1.Tables[2]);
                    poa = Util.ToListof<NSDLPOAExportDetail>(ds1.Tables[5]);
                    authsign = Util.ToListof<NSDLAuthSignExportDetail>(ds1.Tables[4]);
                    Coparcener = Util.ToListof<CoparcenerDetail>(ds1.Tables[8]);

                }

                var lstdetail = Detail;

                // Only the first detail row is used, and any further rows are ignored. Details
                // stays null when the list is empty, and the later ?. accesses rely on that.
                NSDLClientDetailExportDetail Details = null;
                if (lstdetail.Count() > 0)
                {
                    Details = lstdetail.FirstOrDefault();
                }
                // myInt makes each section heading appear once. It is 0 until the first failing
                // item in a section adds the heading, then 1, and it is reset to 0 before each
                // following section.
                int myInt = 0;
                // With no detail row an empty ValidationResult is used instead. It has no errors
                // and so counts as valid, which leaves the missing row to be reported by the count
                // check further down.
                var val = Details == null ? new ValidationResult() : new NSDLClientDetailExpoDetailValidation().Validate(Details);
                if (!val.IsValid && myInt.Equals(0))
                {
                    UCCError.Add("Client Detail\n");
                    myInt++;
                }

                if (!val.IsValid)
                {
                    for (int i = 0; i < val.Errors.Count; i++)
                    {
                        // Error lines use fixed columns: client code padded to 15 characters,
                        // holder name to 30, property name to 30, then the message. Alignment pads
                        // but never cuts, so a longer value pushes the columns after it to the
                        // right.
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", Details.ClientCode, Details.FirstholderName, val.Errors[i].PropertyName, val.Errors[i].ErrorMessage));
                    }
                }

                var Checklist = lstdetail.Count();

                // On this path Details is always null, so the code and name columns come out as
                // blanks and the message ends with no client code.
                if (Checklist.Equals(0))
                {
                    UCCError.Add("Client Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", Details?.ClientCode, Details?.FirstholderName, "Client Detail", "Client Detail Not Present In This Code " + Details?.ClientCode));
                }


                var lstaddress = Address;

                myInt = 0;

                foreach (var Address in lstaddress)
                {
                    // Each address gets the client's Type, SubType and Category before it is
                    // validated, and keeps them afterwards. With no detail row all three are set
                    // to null.
                    Address.Type = Details?.Type;
                    Address.SubType = Details?.SubType;
                    Address.Category = Details?.Category;
                    var vals = new NSDLAddressExportDetailValidation().Validate(Address);
                    if (!vals.IsValid && myInt.Equals(0))
                    {
                        UCCError.Add("Client Address Detail\n");
                        myInt++;
                    }

                    if (!vals.IsValid)
                    {
                        for (int i = 0; i < vals.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", Details?.ClientCode, Details?.FirstholderName, vals.Errors[i].PropertyName, vals.Errors[i].ErrorMessage));
                        }
                    }
                }
                // A client with no address rows gets the heading and a not-present line, which on
                // its own blocks all records.
                Checklist = lstaddress.Count();

                if (Checklist.Equals(0))
                {
                    UCCError.Add("Client Address Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", Details?.ClientCode, Details?.FirstholderName, "Client Address Detail", "Client Address Detail Not Present In This Code " + Details?.ClientCode));
                }


                var lstnominee = nominee;
                myInt = 0;

                // Nominee rows are validated, but unlike addresses and signatures, having no
                // nominee rows adds no error.
                foreach (var Nominee in lstnominee)
                {
                    var valn = new NSDLNomineeExportDetailValidation().Validate(Nominee);
                    if (!valn.IsValid && myInt.Equals(0))
                    {
                        UCCError.Add("Client Nominee Detail\n");
                        myInt++;
                    }
                    if (!valn.IsValid)
                    {
                        for (int i = 0; i < valn.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", Details?.ClientCode, Details?.FirstholderName, valn.Errors[i].PropertyName, valn.Errors[i].ErrorMessage));
                        }
                    }
                }

                var lstsign = Sign;
                myInt = 0;

                foreach (var Signature in lstsign)
                {
                    var valsign = new NSDLSignatureDetailExportDetailValidation().Validate(Signature);
                    if (!valsign.IsValid && myInt.Equals(0))
                    {
                        UCCError.Add("Client Signature Detail\n");
                        myInt++;
                    }
                    if (!valsign.IsValid)
                    {
                        for (int i = 0; i < valsign.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}",
                                      Details?.ClientCode,
                                      Details?.FirstholderName,
                                      valsign.Errors[i].PropertyName,
                                      valsign.Errors[i].ErrorMessage));
                        }
                    }
                }

                // A client with no signature rows fails here, and that blocks every record for the
                // client.
                Checklist = Sign.Count();

                if (Checklist.Equals(0))
                {
                    UCCError.Add("Client Signature Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", Details?.ClientCode, Details?.FirstholderName, "Client Signature Detail", "Client Signature Detail Not Present In This Code " + Details?.ClientCode));
                }

                var lstpoa = poa;
                myInt = 0;

                foreach (var POA in lstpoa)
                {
                    var valpoa = new NSDLPOAExportDetailValidation().Validate(POA);
                    if (!valpoa.IsValid && myInt.Equals(0))
                    {
                        UCCError.Add("Client Signature Detail\n");
                        myInt++;
                    }
                    if (!valpoa.IsValid)
                    {
                        for (int i = 0; i < valpoa.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}",
                                      Details?.ClientCode,
                                      Details?.FirstholderName,
                                      valpoa.Errors[i].PropertyName,
                                      valpoa.Errors[i].ErrorMessage));
                        }
                    }
                }

                Checklist = Sign.Count();

                if (Checklist.Equals(0))
                {
                    UCCError.Add("Client Signature Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", Details?.ClientCode, Details?.FirstholderName, "Client Signature Detail", "Client Signature Detail Not Present In This Code " + Details?.ClientCode));
                }

                var lstauhtsign = authsign;
                myInt = 0;

                foreach (var Authsign in lstauhtsign)
                {
                    var valsno = new NSDLAuthSignExportDetailValidation().Validate(Authsign);
                    if (!valsno.IsValid && myInt.Equals(0))
                    {
                        UCCError.Add("Client Signature Detail\n");
                        myInt++;
                    }
                    if (!valsno.IsValid)
                    {
                        for (int i = 0; i < valsno.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}",
                                      Details?.ClientCode,
                                      Details?.FirstholderName,
                                      valsno.Errors[i].PropertyName,
                                      valsno.Errors[i].ErrorMessage));
                        }
                    }
                }

                Checklist = Sign.Count();

                if (Checklist.Equals(0))
                {
                    UCCError.Add("Client Signature Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", Details?.ClientCode, Details?.FirstholderName, "Client Signature Detail", "Client Signature Detail Not Present In This Code " + Details?.ClientCode));
                }

                // The status line uses widths 20 and 50, not the error-line widths. The Success
                // branch can read Details without ?. because UCCError is only empty when a detail
                // row was found; a missing row adds two entries above.
                Checklist = UCCError.Count();
                if (Checklist.Equals(0))
                {

                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", Details.ClientCode, Details.FirstholderName, "Success"));

                }
                else
                {
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", Details?.ClientCode, Details?.FirstholderName, "Error"));
                }


                // Everything below runs only for a client with no validation errors.
                Checklist = UCCError.Count();
                if (Checklist.Equals(0))
                {
                    // amt, and, api and dob each hold the record being built at the moment. ehf is
                    // written as "Y" in every client layout. ehg to ehl are one-character address
                    // and nominee flags that start as "N". ehm stays null, and so formats as
                    // blanks, unless Networth has a value.
                    string amt = string.Empty;
                    string and = string.Empty;
                    string api = string.Empty;
                    string dob = string.Empty;
                    string ehe = string.Empty;
                    string ehf = "Y";
                    string ehg = "N";
                    string ehh = "N";
                    string ehi = "N";
                    string ehj = "N";
                    string ehk = "N";
                    string ehl = "N";
                    string ehm = null;

                    // The line number rises once per client, so every record for this client
                    // carries the same seven digits. Because it is passed by ref, the caller sees
                    // the new value and the next client continues from it: 41 coming in puts
                    // 0000042 in each record.
                    LineNumber = LineNumber + 1;
                    var ObjNominee = nominee.Where(xx => (xx.NomineeSerialNo.Equals("1") && xx.PersonType.Equals("N") || xx.PersonType.Equals("G"))).FirstOrDefault();
                    // These lookups take the first nominee row for serial "1", "2" or "3" whose
                    // PersonType is "NG", or "N", or "N" with MinorIndicator "Y". Equals is called
                    // on the row's own strings, so a null serial number, person type or minor flag
                    // throws.
                    var ObjNomineeNG = nominee.Where(xx => (xx.NomineeSerialNo.Equals("1") && (xx.PersonType.Equals("NG")))).FirstOrDefault();
                    var ObjNomineeMinor = nominee.Where(xx => ((xx.NomineeSerialNo.Equals("1") && (xx.PersonType.Equals("N") && xx.MinorIndicator.Equals("Y"))))).FirstOrDefault();
                    var ObjNominee2 = nominee.Where(xx => ((xx.NomineeSerialNo.Equals("2") && (xx.PersonType.Equals("N"))))).FirstOrDefault();
                    var ObjNominee2NG = nominee.Where(xx => ((xx.NomineeSerialNo.Equals("2") && (xx.PersonType.Equals("NG"))))).FirstOrDefault();
                    var ObjNominee2Minor = nominee.Where(xx => ((xx.NomineeSerialNo.Equals("2") && (xx.PersonType.Equals("N") && xx.MinorIndicator.Equals("Y"))))).FirstOrDefault();
                    var ObjNominee3 = nominee.Where(xx => ((xx.NomineeSerialNo.Equals("3") && (xx.PersonType.Equals("N"))))).FirstOrDefault();
                    var ObjNominee3NG = nominee.Where(xx => ((xx.NomineeSerialNo.Equals("3") && (xx.PersonType.Equals("NG"))))).FirstOrDefault();
                    var ObjNominee3Minor = nominee.Where(xx => ((xx.NomineeSerialNo.Equals("3") && (xx.PersonType.Equals("N") && xx.MinorIndicator.Equals("Y"))))).FirstOrDefault();
                    // ehj turns the minor-nominee pattern into one character. The three-way case
                    // is tested first so the pair tests cannot catch it. Serial 1 alone gives "1",
                    // 2 alone "2", 3 alone "3", 1 and 2 give "4", 1 and 3 give "5", 2 and 3 give
                    // "6", all three give "7", and none gives "N". For example, minors at serials
                    // 1 and 3 yield "5".
                    if (ObjNomineeMinor != null && ObjNominee2Minor != null && ObjNominee3Minor != null)
                    {
                        ehj = "7";
                    }
                    else if (ObjNomineeMinor != null && ObjNominee2Minor != null)
                    {
                        ehj = "4";
                    }
                    else if (ObjNomineeMinor != null && ObjNominee3Minor != null)
                    {
                        ehj = "5";
                    }
                    else if (ObjNominee2Minor != null && ObjNominee3Minor != null)
                    {
                        ehj = "6";
                    }
                    else if (ObjNomineeMinor != null)
                    {
                        ehj = "1";
                    }
                    else if (ObjNominee2Minor != null)
                    {
                        ehj = "2";
                    }
                    else if (ObjNominee3Minor != null)
                    {
                        ehj = "3";
                    }
                    else
                    {
                        ehj = "N";
                    }


                    // Any address of type "04" sets ehi to "Y", whatever the client type. The
                    // individual-client branch below sets it again along with the other address
                    // flags.
                    var Registeredoff = Address.Where(xx => xx.AddressType.Equals("04")).ToList();

                    if (Registeredoff != null && Registeredoff.Count >= 1)
                    {
                        ehi = "Y";
                    }

                    // The mobile numbers are right-aligned in 13 characters with leading spaces,
                    // so a 10-character value gets three spaces in front of it. PadLeft leaves
                    // longer values as they are, and the new values are stored back on Details.
                    if (!string.IsNullOrEmpty(Details.FirstHolderMobileNo))
                    {
                        Details.FirstHolderMobileNo = Details.FirstHolderMobileNo.PadLeft(13, ' ');
                    }
                    if (!string.IsNullOrEmpty(Details.SecHolderMobileNo))
                    {
                        Details.SecHolderMobileNo = Details.SecHolderMobileNo.PadLeft(13, ' ');
                    }
                    if (!string.IsNullOrEmpty(Details.ThrHolderMobileNo))
                    {
                        Details.ThrHolderMobileNo = Details.ThrHolderMobileNo.PadLeft(13, ' ');
                    }
                    // Aadhar numbers are right-aligned the same way in 12 characters. Later, a
                    // non-empty Aadhar value is what decides whether the UIDAuth slot gets filled.
                    if (!string.IsNullOrEmpty(Details.FirstHolderAadharNo))
                    {
                        Details.FirstHolderAadharNo = Details.FirstHolderAadharNo.PadLeft(12, ' ');
                    }
                    if (!string.IsNullOrEmpty(Details.SecHolderAadharNo))
                    {
                        Details.SecHolderAadharNo = Details.SecHolderAadharNo.PadLeft(12, ' ');
                    }
                    if (!string.IsNullOrEmpty(Details.ThrHolderAadharNo))
                    {
                        Details.ThrHolderAadharNo = Details.ThrHolderAadharNo.PadLeft(12, ' ');
                    }



                    #region Client Details
                    // When Type is empty no client record is written, and the address section
                    // below falls back to testing Category.
                    if (!string.IsNullOrEmpty(Details.Type))
                    {
                        int Pchol = 0, Pcsho = 0, Pcthi = 0;


                        // Pchol, Pcsho and Pcthi count the POA rows whose HolderID is "11", "12"
                        // and "13". Each count is written as five zero-padded digits, so two
                        // matching rows give 00002.
                        if (poa != null && poa.Count != 0)
                        {
                            Pchol = poa.ToList().Where(xx => xx.HolderID.Equals("11")).ToList().Count();

                            Pcsho = poa.ToList().Where(xx => xx.HolderID.Equals("12")).ToList().Count();
                            Pcthi = poa.ToList().Where(xx => xx.HolderID.Equals("13")).ToList().Count();

                        }

                        // Because && binds tighter than ||, this branch takes Type "02" only with
                        // SubType "18", and Types "05", "10" and "18" with any SubType. A Type
                        // "02" client with any other SubType goes to the third branch.
                        if (Details.SubType.Equals("18") && Details.Type.Equals("02") || Details.Type.Equals("05") || Details.Type.Equals("10") || Details.Type.Equals("18"))
                        {
                            // Net worth is multiplied by 100 and written as 18 zero-padded digits:
                            // 1234 becomes 123400 and is written as 000000000000123400. The
                            // multiplied value stays on Details.Networth.
                            if (Details.Networth != null)
                            {
                                Details.Networth = Details.Networth * 100;
                                ehm = string.Format("{0:000000000000000000}", Details.Networth);
                            }
                            // NoOfCoparceners shorter than two characters gets a leading "0", so
                            // "5" becomes "05" and "12" stays as it is. This is also a lasting
                            // change to Details.
                            Details.NoOfCoparceners = Details.NoOfCoparceners?.Length > 1 ? Details.NoOfCoparceners : "0" + Details.NoOfCoparceners;
                            // Every client record starts with "02", the seven-digit line number
                            // and the literal "A02". Type and SubType follow with no width, so
                            // they must already be fixed-length codes for the later columns to
                            // line up.
                            amt = string.Format("02{0:0000000}A02{1}{2}{3,-16}{4,-1}{5,-1}{6,-135}{7,-50}{8,-50}{9,-50}",
                                                                      LineNumber,
                                                                      Details.Type,
                                                                      Details.SubType,
                                                                      Details.ShortName,
                                                                      string.Empty,
                                                                      Details.CustodianFLag,
                                                                      Details.FirstholderName,
                                                                      string.Empty,
                                                                      string.Empty,
                                                                      string.Empty);
                            // Each later call appends a run of fixed-width slots. Negative widths
                            // left-align and pad on the right, and string.Empty arguments give
                            // blank fillers of their slot width. A null value is written as empty
                            // and then padded the same way.
                            amt += string.Format("{0,-10}{1,-45}{2,-2}{3,-8}{4,-1}{5,-45}{6,-45}{7,-1}{8,-8}{9,-10}",
                                                  string.Empty,
                                                  Details.SecHolderName,
                                                   string.Empty,
                                                   Details.DateOfFormation,
                                                   string.Empty,
                                                   string.Empty,
                                                   string.Empty,
                                                   string.Empty,
                                                   string.Empty,
                                                   string.Empty);
                            amt += string.Format("{0,-12}{1,-3}{2,-45}{3,-16}{4,-127}{5,-1}{6,-10}{7,-20}{8,-10}{9,-20}",
                                               string.Empty,
                                               string.Empty,
                                               Details.ThrHolderName,
                                              string.Empty,
                                              string.Empty,
                                               ehf,
                                              Details.FirstHolderPAN,
                                              string.Empty,
                                              Details.SecHolderPAN,
                                              string.Empty);
                            // {13,24} has a positive width, so SEBIRegistrationNo is right-aligned
                            // in 24 characters, unlike the left-aligned slots around it. The two
                            // nullable dates go through HasValue tests, and a missing date becomes
                            // blanks.
                            amt += string.Format("{0,-10}{1,-128}{2,-1}{3,-30}{4,-35}{5,-11}{6,-2}{7,-18}{8,-8}{9,-41}{10,-20}{11,-50}{12,-8}{13,24}",
                                                  Details.ThrHolderPAN,
                                                 string.Empty,
                                                 Details.StandingInstInd,
                                                 Details.BenfAccountNo,
                                                 Util.IsNullOrEmpty(Details.BenfBankName) ? Details.BenfBankName : Details.BenfBankName,
                                                 Details.IFSC,
                                                 Details.AnnualIncomeCode,
                                                 ehm,
                                                 !Details.NetworthDate.HasValue ? string.Empty : string.Format("{0:yyyyMMdd}", Details.NetworthDate),
                                                 string.Empty,
                                                 Details.LEINo,
                                                 Details.RBIReferenceNo,
                                                 !Details.RBIApprovalDate.HasValue ? string.Empty : string.Format("{0:yyyyMMdd}", Details.RBIApprovalDate),
                                                 Details.SEBIRegistrationNo);
                            // "YYNN" is a fixed literal. The four numeric slots always emit 00,
                            // 00, 00 and 00000, and ehi is the registered-office flag set above.
                            amt += string.Format("{0,-20}YYNN{1,-1}{2:00}{3:00}{4:00}{5:00000}{6,-35}{7,-35}{8,-9}{9,-2}",
                                              Details.TaxDeductionStatus,
                                               ehi,
                                               0,
                                               0,
                                               0,
                                              0,
                                              string.Empty,
                                              string.Empty,
                                              Details.MICRCode,
                                              Details.BankAccountType);
                            // The count of POA rows for holder "11" fills the five-digit slot
                            // here. The next two runs do the same with the counts for "12" and
                            // "13".
                            amt += string.Format("{0,-1}{1,-1}{2,-1}{3,-1}{4,-10}{5,-1}{6:00000}{7,-50}{8,-1}{9,-1}{10,-6}",
                                                  Details.RGESSFlag,
                                                  Details.BenfPMSFlag,
                                                  Details.AutoPledgeInd,
                                                  Details.ReceiveEStatement,
                                                  string.Empty,
                                                  Details.GSECIDTFlag,
                                                  Pchol,
                                                  Details.FirstHolderEmailID,
                                                  Details.AnnualReportFlag,
                                                  string.Empty,
                                                  Details.FirstHolderISD);
                            amt += string.Format("{0,-13}{1,-1}{2,-1}{3,-1}{4,-5}{5:00000}{6,-4}{7,-50}{8,-1}{9,-1}{10,-6}",
                                                  Details.FirstHolderMobileNo,
                                                 Details.SMSFlag,
                                                 Details.AuthFlag,
                                                 Details.FirstHolderPANFlag,
                                                 string.Empty,
                                                 Pcsho,
                                                 string.Empty,
                                                 Details.SecondHolderEmailID,
                                                 Details.SecHolderRecivedAnnualReport,
                                                 string.Empty,
                                                 Details.SecHolderISD);
                            amt += string.Format("{0,-13}{1,-1}{2,-1}{3,-1}{4,-5}{5:00000}{6,-4}{7,-50}{8,-1}{9,-1}{10,-6}",
                                                Details.SecHolderMobileNo,
                                               Details.SecHolderSMSFlag,
                                               string.Empty,
                                               Details.ThrHolderPANFlag,
                                               string.Empty,
                                               Pcthi,
                                               string.Empty,
                                               Details.ThirdHolderEmailID,
                                               Details.ThrHolderRecivedAnnualReport,
                                               string.Empty,
                                               Details.ThrHolderISD);
                            amt += string.Format("{0,-13}{1,-1}{2,-1}{3,-1}{4,-1}{5,-12}{6,-4}{7,-12}{8,-4}{9,-12}{10,-12}{11,-256}",
                                              Details.ThrHolderMobileNo,
                                              Details.ThrHolderSMSFlag,
                                              string.Empty,
                                              Details.ThrHolderPANFlag,
                                              string.Empty,
                                              Details.FirstHolderAadharNo,
                                              string.Empty,
                                              Details.SecHolderAadharNo,
                                              string.Empty,
                                              Details.ThrHolderAadharNo,
                                              string.Empty,
                                              Details.UPIID);

                            ClientData.Add(amt);
                        }
                        else if (Details.Type.Equals("01") || Details.Type.Equals("04") || Details.Type.Equals("07") || Details.Type.Equals("11") || Details.Type.Equals("13"))
                        {
                            // Address types set the flags written later in this layout: "01" sets
                            // ehk, "04" sets ehi, "02" sets ehl, "03" sets ehg and "06" sets ehh.
                            // Any other type sets nothing, and one matching address is enough to
                            // turn a flag to "Y".
                            foreach (var val1 in Address)
                            {
                                if (val1.AddressType.Equals("01"))
                                {
                                    ehk = "Y";
                                }
                                else if (val1.AddressType.Equals("04"))
                                {
                                    ehi = "Y";
                                }
                                else if (val1.AddressType.Equals("02"))
                                {
                                    ehl = "Y";
                                }
                                else if (val1.AddressType.Equals("03"))
                                {
                                    ehg = "Y";
                                }
                                else if (val1.AddressType.Equals("06"))
                                {
                                    ehh = "Y";
                                }
                            }

                            // Like the first branch, this stores the multiplied value back on
                            // Details.Networth before formatting it into 18 digits.
                            if (Details.Networth != null)
                            {
                                Details.Networth = Details.Networth * 100;
                                ehm = string.Format("{0:000000000000000000}", Details.Networth);
                            }

                            // This individual layout has a two-character Occupation slot and puts
                            // CustodianFLag after the holder name, so its column positions differ
                            // from the other two layouts right from this first run.
                            amt = string.Format("02{0:0000000}A02{1}{2}{3,-16}{4,-2}{5,-45}{6,-1}{7,-50}{8,-50}{9,-50}",
                                                LineNumber,
                                                Details.Type,
                                                Details.SubType,
                                                Details.ShortName,
                                                Details.Occupation,
                                                Details.FirstholderName,
                                                Details.CustodianFLag,
                                                string.Empty,
                                                string.Empty,
                                                string.Empty);

                            // The serial 2 and serial 3 nominee names, both the "N" row and the
                            // "NG" row, each take a 45-character slot. A missing row becomes
                            // blanks.
                            amt += string.Format("{0,-54}{1,-45}{2,-45}{3,-45}{4,-45}{5,-45}{6,-45}{7,-45}{8,-45}{9,-45}",
                                                    string.Empty,
                                                   Details.FirstHolderFatherName,
                                                   Details.SecHolderName,
                                                  ObjNominee2 != null ? ObjNominee2.NomineeName : string.Empty,
                                                  ObjNominee2NG != null ? ObjNominee2NG.NomineeName : string.Empty,
                                                  Details.SecHolderFatherName,
                                                  Details.ThrHolderName,
                                                  ObjNominee3 != null ? ObjNominee3.NomineeName : string.Empty,
                                                  ObjNominee3NG != null ? ObjNominee3NG.NomineeName : string.Empty,
                                                  Details.ThrHolderFatherName);
                            amt += string.Format("{0,-8}{1,-1}{2,-10}{3,-16}{4,-1}{5,-3}{6,-10}{7,-16}{8,-1}{9,-3}{10,-10}{11,-16}{12,-1}{13,-3}",
                                                   string.Empty,
                                                  ehf,
                                                  Details.FirstHolderPAN,
                                                  Details.FirstHolderVID,
                                                  Details.Gender,
                                                  string.Empty,
                                                  Details.SecHolderPAN,
                                                  Details.SecHolderVID,
                                                  Details.SecHolderGender,
                                                  string.Empty,
                                                  Details.ThrHolderPAN,
                                                 Details.ThrHolderVID,
                                                 Details.ThrHolderGender,
                                                  string.Empty);
                            // The first nominee name comes from the first lookup above, and ehj
                            // carries the minor code worked out earlier. A nominee date of birth
                            // is written only when that serial has a minor row, and otherwise it
                            // is blanks.
                            amt += string.Format("{0,-1}{1,-45}{2,-1}{3,-45}{4,-8}{5,-8}{6,-1}{7,-30}{8,-35}{9,-11}{10,-8}",
                                              Details.NomineeGuardian,
                                               ObjNominee != null ? ObjNominee.NomineeName : string.Empty,
                                             ehj,
                                             ObjNomineeNG != null ? ObjNomineeNG.NomineeName : string.Empty,
                                              string.Format("{0:yyyyMMdd}", Details.FirstHolderDOB),
                                             ObjNomineeMinor != null ? string.Format("{0:yyyyMMdd}", ObjNomineeMinor.DateOfBirth) : string.Empty,
                                              Details.StandingInstInd,
                                               Details.BenfAccountNo,
                                              Util.IsNullOrEmpty(Details.BenfBankName) ? Details.BenfBankName : Details.BenfBankName,
                                               Details.IFSC,
                                             ObjNominee2Minor != null ? string.Format("{0:yyyyMMdd}", ObjNominee2Minor.DateOfBirth) : string.Empty);

                            // A null date formats as an empty string, which the outer width turns
                            // into eight spaces for a missing second or third holder.
                            amt += string.Format("{0,-8}{1,-8}{2,-1}{3,-1}{4,-1}{5,-1}{6,-1}{7,-1}{8,-1}{9,-1}",
                                                    string.Format("{0:yyyyMMdd}", Details.SecHolderDOB),
                                                    string.Format("{0:yyyyMMdd}", Details.ThrHolderDOB),
                                                    Details.FirstHolderEmailFlag,
                                                    Details.FirstHolderMobileFamFlag,
                                                    Details.SecHolderEmailFamFlag,
                                                    Details.SecHolderMobileFamFlag,
                                                    Details.ThrHolderEmailFamFlag,
                                                    Details.ThrHolderMobileFamFlag,
                                                    Details.SaralFlag,
                                                    string.Empty);
                            // Here RBIApprovalDate is formatted with no HasValue test. A null
                            // value still comes out as an empty string, which is padded to eight
                            // spaces.
                            amt += string.Format("{0,-1}{1,-2}{2,-18}{3,-8}{4,-1}{5,-1}{6,-26}{7,-50}{8,-8}{9,-24}{10,-20}{11,-1}{12,-1}{13,-1}{14,-1}{15,-1}",
                                                  Details.PositiveConfirmation,
                                                 Details.AnnualIncomeCode,
                                                  ehm,
                                                  !Details.NetworthDate.HasValue ? string.Empty : string.Format("{0:yyyyMMdd}", Details.NetworthDate),
                                                 Details.ModeOfOperation,
                                                 Details.CommunicationSentTo,
                                                string.Empty,
                                                 Details.RBIReferenceNo,
                                                 string.Format("{0:yyyyMMdd}", Details.RBIApprovalDate),
                                                 Details.SEBIRegistrationNo,
                                                 Details.TaxDeductionStatus,
                                                ehk,
                                                ehl,
                                                ehg,
                                                ehh,
                                                 ehi);
                            amt += string.Format("{0:00}{1:00}{2:00}{3:00000}{4,-35}{5,-35}{6,-9}{7,-2}{8,-1}{9,-1}",
                                                  0,
                                                  0,
                                                  0,
                                                  0,
                                                  string.Empty,
                                                  string.Empty,
                                                  Details.MICRCode,
                                                   Details.BankAccountType,
                                                  Details.RGESSFlag,
                                                  Details.BSDAFlag);
                            amt += string.Format("{0,-1}{1,-1}{2,-8}{3,-2}{4,-1}{5:00000}{6,-50}{7,-1}{8,-1}{9,-6}{10,-13}",
                                                    Details.AutoPledgeInd,
                                                    Details.ReceiveEStatement,
                                              ObjNominee3Minor != null ? string.Format("{0:yyyyMMdd}", ObjNominee3Minor.DateOfBirth) : string.Empty,
                                                  string.Empty,
                                                   Details.GSECIDTFlag,
                                                   Pchol,
                                                  Details.FirstHolderEmailID,
                                                   Details.AnnualReportFlag,
                                                  string.Empty,
                                                   Details.FirstHolderISD,
                                                   Details.FirstHolderMobileNo);
                            // {7:0}{8:0}{9:0} each emit a single "0". The count of POA rows for
                            // holder "12" fills the five-digit slot.
                            amt += string.Format("{0,-1}{1,-1}{2,-1}{3,-1}{4,-4}{5:00000}{6,-1}{7:0}{8:0}{9:0}{10,-50}",
                                                   Details.SMSFlag,
                                                 Details.AuthFlag,
                                                 Details.FirstHolderPANFlag,
                                                 Details.NoNomineeFlag,
                                                 string.Empty,
                                                 Pcsho,
                                                 string.Empty,
                                                   0,
                                                   0,
                                                   0,
                                                 Details.SecondHolderEmailID);
                            amt += string.Format("{0,-1}{1,-1}{2,-6}{3,-13}{4,-1}{5,-1}{6,-1}{7,-5}{8:00000}{9,-4}{10,-50}",
                                                  Details.SecHolderRecivedAnnualReport,
                                                string.Empty,
                                                 Details.SecHolderISD,
                                                Details.SecHolderMobileNo,
                                                Details.SecHolderSMSFlag,
                                                string.Empty,
                                                Details.SecHolderPANFlag,
                                                string.Empty,
                                                Pcthi,
                                                string.Empty,
                                                 Details.ThirdHolderEmailID);
                            // The UIDAuth value for each holder is written only when that holder's
                            // Aadhar number is non-empty. Because the number was padded earlier, a
                            // non-empty value is at least 12 characters long.
                            amt += string.Format("{0,-1}{1,-1}{2,-6}{3,-13}{4,-1}{5,-1}{6,-1}{7,-1}{8,-12}{9,-1}{10,-2}{11,-1}{12,-12}",
                                                  Details.ThrHolderRecivedAnnualReport,
                                                  string.Empty,
                                                  Details.ThrHolderISD,
                                                 Details.ThrHolderMobileNo,
                                                 Details.ThrHolderSMSFlag,
                                                 string.Empty,
                                                 Details.ThrHolderPANFlag,
                                                 string.Empty,
                                                 Details.FirstHolderAadharNo,
                                                 Util.IsNullOrEmpty(Details.FirstHolderAadharNo) ? string.Empty : Details.FirstHolderUIDAuth,
                                                 Details.FirstHolderNoUIDReason,
                                                 string.Empty,
                                                 Details.SecHolderAadharNo);
                            amt += string.Format("{0,-1}{1,-2}{2,-1}{3,-12}{4,-1}{5,-2}{6,-1}{7,-8}{8,-256}",
                                                Util.IsNullOrEmpty(Details.SecHolderAadharNo) ? string.Empty : Details.SecHolderUIDAuth,
                                                 Details.SecHolderNoUIDReason,
                                                string.Empty,
                                                 Details.ThrHolderAadharNo,
                                                 Util.IsNullOrEmpty(Details.ThrHolderAadharNo) ? string.Empty : Details.ThrHolderUIDAuth,
                                                 Details.ThrHolderNoUIDReason,
                                                 string.Empty,
                                                Details.InstaBOID,
                                                Details.UPIID);

                            ClientData.Add(amt);
                        }
                        else if (Details.Type.Equals("02") || Details.Type.Equals("05") || Details.Type.Equals("08") || Details.Type.Equals("09") || Details.Type.Equals("10") || Details.Type.Equals("14") || Details.Type.Equals("15") || Details.Type.Equals("16") || Details.Type.Equals("18"))
                        {
                            // AncestralFlag becomes "1" for "Y" and "0" for any other non-null
                            // value, and the new value stays on Details. A null flag stays null
                            // and is written as nothing.
                            if (Details.AncestralFlag != null)
                            {
                                Details.AncestralFlag = Details.AncestralFlag.Equals("Y") ? "1" : "0";
                            }
                            // SubType "03" is rewritten to "01" and "06" to "02" before it goes
                            // into the record. These are lasting changes to Details.
                            if (Details.SubType.Equals("03"))
                            {
                                Details.SubType = "01";
                            }
                            else if (Details.SubType.Equals("06"))
                            {
                                Details.SubType = "02";
                            }

                            // As in the other branches, the multiplied net worth is stored back on
                            // Details.
                            if (Details.Networth != null)
                            {
                                Details.Networth = Details.Networth * 100;
                                ehm = string.Format("{0:000000000000000000}", Details.Networth);
                            }
                            // A null NoOfCoparceners becomes "0", because the null length test is
                            // false and "0" plus null is "0".
                            Details.NoOfCoparceners = Details.NoOfCoparceners?.Length > 1 ? Details.NoOfCoparceners : "0" + Details.NoOfCoparceners;
                            amt = string.Format("02{0:0000000}A02{1}{2}{3,-16}{4,-1}{5,-1}{6,-135}{7,50}{8,-50}{9,-50}", LineNumber, Details.Type, Details.SubType, Details.ShortName, string.Empty, Details.CustodianFLag, Details.FirstholderName, string.Empty, string.Empty, string.Empty);
                            // Here the coparcener count takes the two-character {2:00} slot.
                            // Because NoOfCoparceners is a string, given its leading "0" above
                            // when shorter than two characters, the text is written as it stands,
                            // with no numeric padding.
                            amt += string.Format("{0,-10}{1,-45}{2:00}{3:yyyyMMdd}{4}{5,-45}{6,-45}{7}{8:yyyyMMdd}{9,-10}", string.Empty, Details.SecHolderName, Details.NoOfCoparceners, Details.DateOfFormation, Details.AncestralFlag == null ? string.Empty : Details.AncestralFlag, Details.KartaName, Details.KartaFatherName, Details.KartaGender, Details.KartaDOB, Details.KartaPan);
                            // The Karta's Aadhar number takes the 12-character slot that the first
                            // branch leaves blank, and the Karta VID takes the 16-character slot
                            // after the third holder's name.
                            amt += string.Format("{0,-12}{1,-3}{2,-45}{3,-16}{4,-127}{5,-1}{6,-10}{7,-20}{8,-10}{9,-20}",
                                                  Details.KartaAadhar,
                                                  string.Empty,
                                                  Details.ThrHolderName,
                                                  Details.KartaVID,
                                                  string.Empty,
                                                  ehf,
                                                  Details.FirstHolderPAN,
                                                  string.Empty,
                                                  Details.SecHolderPAN,
                                                  string.Empty);
                            amt += string.Format("{0,-10}{1,-128}{2,-1}{3,-30}{4,-35}{5,-11}{6,-2}{7,-18}{8,-8}{9,-41}{10,-20}{11,-50}{12,-8}{13,24}",
                                                Details.ThrHolderPAN,
                                                string.Empty,
                                                Details.StandingInstInd,
                                                Details.BenfAccountNo,
                                                Util.IsNullOrEmpty(Details.BenfBankName) ? Details.BenfBankName : Details.BenfBankName,
                                                Details.IFSC,
                                                Details.AnnualIncomeCode,
                                                ehm,
                                                !Details.NetworthDate.HasValue ? string.Empty : string.Format("{0:yyyyMMdd}", Details.NetworthDate),
                                                string.Empty,
                                                Details.LEINo,
                                                Details.RBIReferenceNo,
                                                !Details.RBIApprovalDate.HasValue ? string.Empty : string.Format("{0:yyyyMMdd}", Details.RBIApprovalDate),
                                                Details.SEBIRegistrationNo);
                            amt += string.Format("{0,-20}YYNN{1,-1}{2:00}{3:00}{4:00}{5:00000}{6,-35}{7,-35}{8,-9}{9,-2}",
                                                Details.TaxDeductionStatus,
                                                ehi,
                                                0,
                                                0,
                                                0,
                                                0,
                                                string.Empty,
                                                string.Empty,
                                                Details.MICRCode,
                                                Details.BankAccountType);
                            amt += string.Format("{0,-1}{1,-1}{2,-1}{3,-1}{4,-10}{5,-1}{6:00000}{7,-50}{8,-1}{9,-1}{10,-6}",
                                                Details.RGESSFlag,
                                                Details.BenfPMSFlag,
                                                Details.AutoPledgeInd,
                                                Details.ReceiveEStatement,
                                                string.Empty,
                                                Details.GSECIDTFlag,
                                                Pchol,
                                                Details.FirstHolderEmailID,
                                                Details.AnnualReportFlag,
                                                string.Empty,
                                                Details.FirstHolderISD);

                            amt += string.Format("{0,-13}{1,-1}{2,-1}{3,-1}{4,-5}{5:00000}{6,-4}{7,-50}{8,-1}{9,-1}{10,-6}",
                                              Details.FirstHolderMobileNo,
                                               Details.SMSFlag,
                                                Details.AuthFlag,
                                               Details.FirstHolderPANFlag,
                                                string.Empty,
                                               Pcsho,
                                               string.Empty,
                                                Details.SecondHolderEmailID,
                                               Details.SecHolderRecivedAnnualReport,
                                               string.Empty,
                                               Details.SecHolderISD);
                            amt += string.Format("{0,-13}{1,-1}{2,-1}{3,-1}{4,-5}{5:00000}{6,-4}{7,-50}{8,-1}{9,-1}{10,-6}",
                                                Details.SecHolderMobileNo,
                                                Details.SecHolderSMSFlag,
                                                string.Empty,
                                                Details.ThrHolderPANFlag,
                                                string.Empty,
                                                Pcthi,
                                                 string.Empty,
                                                Details.ThirdHolderEmailID,
                                                Details.ThrHolderRecivedAnnualReport,
                                                string.Empty,
                                                Details.ThrHolderISD);
                            amt += string.Format("{0,-13}{1,-1}{2,-1}{3,-1}{4,-1}{5,-12}{6,-4}{7,-12}{8,-4}{9,-12}{10,-12}{11,-256}",
                                                Details.ThrHolderMobileNo,
                                                Details.ThrHolderSMSFlag,
                                                string.Empty,
                                                Details.ThrHolderPANFlag,
                                                string.Empty,
                                                Details.FirstHolderAadharNo,
                                                string.Empty,
                                                Details.SecHolderAadharNo,
                                                string.Empty,
                                                Details.ThrHolderAadharNo,
                                                string.Empty,
                                                Details.UPIID);

                            ClientData.Add(amt);
                        }

                        #endregion
                    }


                    #region Address
                    // The address fields are normalised in place before formatting, so each
                    // address object leaves this loop changed.
                    foreach (var Address in this.Address)
                    {
                        // A null Aadhar number becomes 12 spaces, and a null mobile number 13
                        // spaces, so their slots keep their width. SharePercentage becomes 0 when
                        // null.
                        Address.AadharNo = Address.AadharNo == null ? "            " : Address.AadharNo.PadLeft(12, ' ');
                        Address.SharePercentage = Address.SharePercentage == null ? 0 : Address.SharePercentage;
                        Address.MobileNo = Address.MobileNo == null ? "             " : Address.MobileNo.PadLeft(13, ' ');

                        string statecode = string.Empty;
                        // Only correspondence-type "01" and registered-office "04" addresses get a
                        // state code: "356" plus the state code padded with zeros to two digits,
                        // so "7" gives "35607". A null or empty StateCode leaves just "356". All
                        // other address types get an empty code.
                        if (Address.AddressType.Equals("01") || Address.AddressType.Equals("04"))
                        {
                            if (!Util.IsNullOrEmpty(Address.StateCode))
                            {
                                Address.StateCode = Address.StateCode.PadLeft(2, '0');
                            }
                            statecode = "356" + Address.StateCode;
                        }
                        else
                        {
                            statecode = string.Empty;
                        }




                        // nmgandPan fills the three-character slot. When NomineeGuardian is "N" it
                        // holds the share percentage; for any other non-empty value it is blank;
                        // and for a null or empty value it is "000".
                        string nmgandPan = null;
                        if (!string.IsNullOrEmpty(Details.NomineeGuardian))
                        {
                            if (Details.NomineeGuardian.Equals("N"))
                            {
                                if (Address.SharePercentage != null)
                                {
                                    // The share percentage is written as three zero-padded digits,
                                    // so 50 becomes "050". It was defaulted to 0 above, so a
                                    // missing share gives "000".
                                    nmgandPan = string.Format("{0:000}", Address.SharePercentage);
                                }
                                else
                                {
                                    nmgandPan = "000";
                                }


                            }
                            else
                            {
                                nmgandPan = "";

                            }
                        }
                        else if (string.IsNullOrEmpty(Details.NomineeGuardian))
                        {
                            nmgandPan = "000";
                        }
                        else
                        {
                            nmgandPan = "";
                        }


                        if (!string.IsNullOrEmpty(Details.Type))
                        {

                            // Individual clients write every address they have, in the long
                            // layout. That layout adds mobile, email, PAN, Aadhar, share or
                            // guardian, VID and state code after the fax slot.
                            if (Details.Type.Equals("01") || Details.Type.Equals("04") || Details.Type.Equals("07") || Details.Type.Equals("11") || Details.Type.Equals("13"))
                            {

                                if (!Util.IsNullOrEmpty(Address.StateCode))
                                {
                                    Address.StateCode = Address.StateCode.PadLeft(2, '0');
                                }

                                // Every address record starts with "04", the seven-digit line
                                // number and the address type with no width. When AddressLine4 is
                                // empty, State fills that slot instead.
                                and = string.Format("04{0:0000000}{1}{2,-36}{3,-36}{4,-36}{5,-36}{6,-10}{7,-24}{8,-24}{9,-13}{10,-50}{11,-10}{12,-12}{13,-3}{14,-16}{15,-5}",
                                           LineNumber, Address.AddressType, Address.AddressLine1, Address.AddressLine2, Address.AddressLine3,
                                           !string.IsNullOrEmpty(Address.AddressLine4) ? Address.AddressLine4 : Address.State,
                                          Address.PINCode,
                                          Address.PhoneNo, Address.FaxNo,
                                            Address.MobileNo,
                                           Address.EmailID,
                                           Address.PANNo,
                                           Address.AadharNo,
                                          nmgandPan,
                                           Address.VID,
                                         statecode);


                                AddressData.Add(and);
                            }
                            else if ((Details.Type.Equals("02") || Details.Type.Equals("05") || Details.Type.Equals("08") || Details.Type.Equals("09") || Details.Type.Equals("10") || Details.Type.Equals("18") || Details.Type.Equals("16")) && (Address.AddressType.Equals("01") || Address.AddressType.Equals("02") || Address.AddressType.Equals("04")))
                            {

                                if (!Util.IsNullOrEmpty(Address.StateCode))
                                {
                                    Address.StateCode = Address.StateCode.PadLeft(2, '0');
                                }

                                // Non-individual clients keep only address types "01", "02" and
                                // "04", and their record stops after the fax slot with the state
                                // code. Other address types, and other client types, produce no
                                // address record.
                                and = string.Format("04{0:0000000}{1}{2,-36}{3,-36}{4,-36}{5,-36}{6,-10}{7,-24}{8,-24}{9,-5}",
                                                   LineNumber, Address.AddressType, Address.AddressLine1, Address.AddressLine2, Address.AddressLine3,
                                                   !string.IsNullOrEmpty(Address.AddressLine4) ? Address.AddressLine4 : Address.State,
                                                   Address.PINCode,
                                                   Address.PhoneNo, Address.FaxNo,
                                                   statecode);
                                AddressData.Add(and);

                            }

                        }
                        else if (Details.Category.Equals("03"))
                        {

                            // This is reached only when Type is empty. Clients in Category "03"
                            // get their "01" and "02" addresses in the short layout, and any other
                            // category produces no address records.
                            if ((Address.AddressType.Equals("01") || Address.AddressType.Equals("02")))
                            {

                                if (!Util.IsNullOrEmpty(Address.StateCode))
                                {
                                    Address.StateCode = Address.StateCode.PadLeft(2, '0');
                                }
                                and = string.Format("04{0:0000000}{1}{2,-36}{3,-36}{4,-36}{5,-36}{6,-10}{7,-24}{8,-24}{9,-5}",
                                           LineNumber,
                                           Address.AddressType,
                                           Address.AddressLine1,
                                           Address.AddressLine2,
                                           Address.AddressLine3,
                                           !string.IsNullOrEmpty(Address.AddressLine4) ? Address.AddressLine4 : Address.State,
                                           Address.PINCode,
                                           Address.PhoneNo,
                                           Address.FaxNo,
                                           statecode);
                                AddressData.Add(and);

                            }

                        }






                    }
                    #endregion

                    #region Authorised Signatories Details

                    foreach (var Aithsign in authsign)
                    {
                        // The signatory ID is zero-padded to nine characters in place, so "1234"
                        // becomes "000001234". A null ID throws.
                        Aithsign.SignatoryID = Aithsign.SignatoryID.PadLeft(9, '0');

                        // A signatory record is "06", the line number, a two-character holder ID
                        // and the nine-character signatory ID.
                        api = string.Format("06{0:0000000}{1,-2}{2,-9}",
                                             LineNumber,
                                             Aithsign.HolderID,
                                             Aithsign.SignatoryID);



                        AuthData.Add(api);
                    }



                    #endregion

                    #region POA Details

                    foreach (var POA in poa)
                    {
                        // The POA ID is zero-padded to eight characters in place. The record is
                        // "08", the line number, holder ID, a one-character POA type, the ID and
                        // 20 blanks.
                        POA.POAID = POA.POAID.PadLeft(8, '0');
                        dob = string.Format("08{0:0000000}{1,-2}{2,-1}{3,-8}{4,-20}",
                                        LineNumber,
                                        POA.HolderID,
                                        POA.POAType,
                                        POA.POAID,
                                        string.Empty);
                        POAData.Add(dob);
                    }



                    #endregion

                    #region Signature Details

                    SignData.Add(ehe);

                    #endregion

                    #region Capacener

                    // Coparcener records are built only for Type "16", one per coparcener row.
                    // They go to CopData and not ClientData, even though they also begin with
                    // "02".
                    if (Details.Type.Equals("16"))
                    {
                        foreach (var Capacener in Coparcener)
                        {
                            // The date of birth has a format but no width, so a null date writes
                            // nothing and shifts the relation and the last flag left by eight
                            // characters.
                            dob = string.Format("02{0:0000000}{1,-45}{2,-1}{3:yyyyMMdd}{4,-45}{5,-1}",
                                                LineNumber,
                               Capacener.NameOfCoparcener,
                               Capacener.Gender,
                                Capacener.DateOfBirth,
                               Capacener.RelationWithKarata,
                               Capacener.WhetherCM);



                            CopData.Add(dob);
                        }
                    }


                    #endregion
                }


            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message. The
                // original exception type and stack trace are not passed on, and the lists may
                // already hold partial output.
                throw new Exception(ex.Message);
            }
        }
    }

}
