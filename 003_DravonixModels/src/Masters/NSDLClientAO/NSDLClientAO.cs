/*
 * Turns one client's DataSet into fixed-width text lines. The NSDLClientModifExport constructor
 * maps the set's tables onto row lists and takes the first client detail row. From it, the
 * constructor writes a 02 client record, a 03 nominee record when nominees exist, and one 06 line
 * per non-blank POA row. Line numbers come from two counters passed by reference, so a caller
 * looping over many clients keeps one running sequence per output. The other classes are plain
 * property bags; address rows are placed by their AddressType code. Any exception raised during
 * the work is rethrown as a plain Exception carrying only the message.
 */
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dravonix.Models.Masters.NSDLClientAO
{
    public class NSDLClientModifExport
    {
        /// <summary>
        /// Output lists that the caller reads after construction. ClientData receives the client
        /// record and, when nominees exist, a nominee record. POAData gets one line per non-blank
        /// POA row, and UCCSuccess and SignData get one entry each per call. The export lines are
        /// built only while UCCError is empty.
        /// </summary>
        public List<string> UCCError = new List<string>();
        public List<string> ClientData = new List<string>();
        public List<string> AddressData = new List<string>();
        public List<string> AuthData = new List<string>();
        public List<string> POAData = new List<string>();
        public List<string> SignData = new List<string>();
        public List<string> CopData = new List<string>();
        public List<string> UCCSuccess = new List<string>();
        /// <summary>
        /// Input rows, replaced by lists built from the data set's tables. They start as empty
        /// lists, so a null data set leaves each of them empty rather than null.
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
        /// LineNumber and poaLineNumber are running counters owned by the caller. Each call
        /// advances them and hands the new values back, so numbering continues across clients
        /// written to the same output. LineNumber rises by one per client and by one more when a
        /// nominee record is written; poaLineNumber rises by one per POA row.
        /// </summary>
        public NSDLClientModifExport(DataSet ds1, ref int LineNumber, ref int poaLineNumber)
        {
            try
            {
                if (ds1 != null)
                {
                    // Table positions are fixed: 0 client detail, 1 addresses, 2 nominees, 3
                    // signatures, 4 authorised signatories, 5 POA and 8 coparceners. A data set
                    // with fewer tables fails at the first missing index.
                    Detail = Util.ToListof<NSDLClientDetailExportDetail>(ds1.Tables[0]);
                    Address = Util.ToListof<NSDLAddressExportDetail>(ds1.Tables[1]);
                    Sign = Util.ToListof<NSDLSignatureDetailExportDetail>(ds1.Tables[3]);
                    nominee = Util.ToListof<NSDLNomineeExportDetail>(ds1.Tables[2]);
                    poa = Util.ToListof<NSDLPOAExportDetail>(ds1.Tables[5]);
                    authsign = Util.ToListof<NSDLAuthSignExportDetail>(ds1.Tables[4]);
                    Coparcener= Util.ToListof<CoparcenerDetail>(ds1.Tables[8]);
                }

                List<NSDLClientDetailExportDetail> listCD = Detail;
                NSDLClientDetailExportDetail CD = null;
                // Only the first detail row is formatted. With no detail rows CD stays null, so
                // the CD.ClientCode read below throws and the catch block rethrows it as a plain
                // Exception.
                if (listCD.Count() > 0)
                {
                    CD = listCD.FirstOrDefault();
                }

                // Each status line holds the client code left-aligned in 20 characters, the first
                // holder name in 50, four tabs, then Success or Error depending on whether
                // UCCError holds anything.
                if (UCCError.Count().Equals(0))
                {
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", CD.ClientCode, CD.FirstholderName, "Success"));
                }
                else
                {
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", CD.ClientCode, CD.FirstholderName, "Error"));
                }

                if (UCCError.Count().Equals(0))
                {
                    string CD1 = string.Empty;
                    string SignFile = string.Empty;
                    string POAFile = string.Empty;
                    string Minor = "N";

                    // Advances the counter for the 02 client record. This runs even when CD.Type
                    // is empty and no client record is written, so such a call still uses up a
                    // number.
                    LineNumber = LineNumber + 1;

                    // Operator precedence reads this as (serial 1 and type N) or type G, so a G
                    // row with any serial number can be picked. A nominee row with a null
                    // NomineeSerialNo throws in every lookup. A null PersonType throws in this
                    // first lookup, because its G test runs for every row.
                    NSDLNomineeExportDetail data = nominee.Where(xx => xx.NomineeSerialNo.Equals("1") && xx.PersonType.Equals("N") || xx.PersonType.Equals("G")).FirstOrDefault();
                    // The remaining lookups pick, for serials 1 to 3, the nominee (N), the
                    // guardian (NG) and the nominee again when MinorIndicator is Y. FirstOrDefault
                    // keeps the first match, so later duplicate rows are ignored.
                    NSDLNomineeExportDetail n2Data = nominee.Where(xx => xx.NomineeSerialNo.Equals("1") && xx.PersonType.Equals("NG")).FirstOrDefault();
                    NSDLNomineeExportDetail n22Data = nominee.Where(xx => (xx.NomineeSerialNo.Equals("1") && xx.PersonType.Equals("N")) && (!Util.IsNullOrEmpty(xx.MinorIndicator) && xx.MinorIndicator.Equals("Y"))).FirstOrDefault();
                    NSDLNomineeExportDetail n3Data = nominee.Where(xx => xx.NomineeSerialNo.Equals("2") && xx.PersonType.Equals("N")).FirstOrDefault();
                    NSDLNomineeExportDetail n4Data = nominee.Where(xx => xx.NomineeSerialNo.Equals("2") && xx.PersonType.Equals("NG")).FirstOrDefault();
                    NSDLNomineeExportDetail n5Data = nominee.Where(xx => (xx.NomineeSerialNo.Equals("2") && xx.PersonType.Equals("N")) && (!Util.IsNullOrEmpty(xx.MinorIndicator) && xx.MinorIndicator.Equals("Y"))).FirstOrDefault();
                    NSDLNomineeExportDetail n6Data = nominee.Where(xx => xx.NomineeSerialNo.Equals("3") && xx.PersonType.Equals("N")).FirstOrDefault();
                    NSDLNomineeExportDetail n7Data = nominee.Where(xx => xx.NomineeSerialNo.Equals("3") && xx.PersonType.Equals("NG")).FirstOrDefault();
                    NSDLNomineeExportDetail n8Data = nominee.Where(xx => (xx.NomineeSerialNo.Equals("3") && xx.PersonType.Equals("N")) && (!Util.IsNullOrEmpty(xx.MinorIndicator) && xx.MinorIndicator.Equals("Y"))).FirstOrDefault();
                    // Minor packs which of the three nominees are minors into one character. All
                    // three give 7; the pairs 1+2, 1+3 and 2+3 give 4, 5 and 6; a single minor
                    // gives its serial number; none gives N. The three-way test must come first or
                    // the pair tests would catch it. For example, minors at serials 1 and 3 only
                    // give 5.
                    if (n22Data != null && n5Data != null && n8Data != null)
                    {
                        Minor = "7";
                    }
                    else if (n22Data != null && n5Data != null)
                    {
                        Minor = "4";
                    }

                    else if (n22Data != null && n8Data != null)
                    {
                        Minor = "5";
                    }

                    else if (n5Data != null && n8Data != null)
                    {
                        Minor = "6";
                    }

                    else if (n22Data != null)
                    {
                        Minor = "1";
                    }

                    else if (n5Data != null)
                    {
                        Minor = "2";
                    }

                    else if (n8Data != null)
                    {
                        Minor = "3";
                    }
                    else
                    {
                        Minor = "N";
                    }

                    var PermAdd = Address.Where(xx => xx.AddressType.Equals("04")).ToList();
                    // Holder mobile numbers are right-aligned in 13 characters with leading spaces
                    // to fill their 13-wide columns, so a 10-digit number gains 3 spaces. PadLeft
                    // leaves longer values unchanged.
                    if (!string.IsNullOrEmpty(CD.FirstHolderMobileNo))
                    {
                        CD.FirstHolderMobileNo = CD.FirstHolderMobileNo.PadLeft(13, ' ');
                    }
                    if (!string.IsNullOrEmpty(CD.SecHolderMobileNo))
                    {
                        CD.SecHolderMobileNo = CD.SecHolderMobileNo.PadLeft(13, ' ');
                    }
                    if (!string.IsNullOrEmpty(CD.ThrHolderMobileNo))
                    {
                        CD.ThrHolderMobileNo = CD.ThrHolderMobileNo.PadLeft(13, ' ');
                    }
                    // Aadhaar numbers are likewise space-padded on the left to 12 characters for
                    // their 12-wide columns.
                    if (!string.IsNullOrEmpty(CD.FirstHolderAadharNo))
                    {
                        CD.FirstHolderAadharNo = CD.FirstHolderAadharNo.PadLeft(12, ' ');
                    }
                    if (!string.IsNullOrEmpty(CD.SecHolderAadharNo))
                    {
                        CD.SecHolderAadharNo = CD.SecHolderAadharNo.PadLeft(12, ' ');
                    }
                    if (!string.IsNullOrEmpty(CD.ThrHolderAadharNo))
                    {
                        CD.ThrHolderAadharNo = CD.ThrHolderAadharNo.PadLeft(12, ' ');
                    }

                    // Each address slot starts as an empty object, so when no row of that type
                    // exists, its fields format as blank padding instead of failing.
                    NSDLAddressExportDetail RAddr = new NSDLAddressExportDetail();
                    NSDLAddressExportDetail CAddr = new NSDLAddressExportDetail();
                    NSDLAddressExportDetail OAddr = new NSDLAddressExportDetail();
                    NSDLAddressExportDetail PAddr = new NSDLAddressExportDetail();

                    string RAddCode = string.Empty;
                    string PAddCode = string.Empty;

                    // The client and nominee records are written only when CD.Type has a value;
                    // the POA lines below are produced either way.
                    if (!string.IsNullOrEmpty(CD.Type))
                    {
                        // Address rows are routed by AddressType: 01 fills RAddr, 04 CAddr, 02
                        // PAddr and 03 OAddr. A later row of the same type replaces an earlier
                        // one, and a null AddressType throws.
                        foreach (NSDLAddressExportDetail item in Address)
                        {
                            if (item.AddressType.Equals("01"))
                            {
                                RAddr = item;
                                // State codes of the 01 and 04 rows are zero-padded to two digits,
                                // so 7 becomes 07. The 3-character code constant is set only when
                                // that address type is present; otherwise its column stays blank.
                                if (!Util.IsNullOrEmpty(RAddr.StateCode))
                                {
                                    RAddr.StateCode = RAddr.StateCode.PadLeft(2, '0');
                                }
                                RAddCode = "356";
                            }
                            else if (item.AddressType.Equals("04"))
                            {
                                CAddr = item;
                                if (!Util.IsNullOrEmpty(CAddr.StateCode))
                                {
                                    CAddr.StateCode = CAddr.StateCode.PadLeft(2, '0');
                                }
                                PAddCode = "356";
                            }
                            else if (item.AddressType.Equals("02"))
                            {
                                PAddr = item;
                            }
                            else if (item.AddressType.Equals("03"))
                            {
                                OAddr = item;
                            }
                        }
                        // Net worth is scaled by 1000 before it is written, so 25 becomes 25000 in
                        // its 18-wide column.
                        if (CD.Networth != null)
                        {
                            CD.Networth = CD.Networth * 1000;
                        }
                        // The ancestral flag becomes 1 for Y and 0 for any other non-null value;
                        // null stays null and prints blank.
                        if (CD.AncestralFlag != null)
                        {
                            CD.AncestralFlag = CD.AncestralFlag.Equals("Y") ? "1" : "0";
                        }
                        // Sub-types 03 and 06 are remapped to 01 and 02, and other codes pass
                        // through unchanged. SubType must be non-null here or Equals throws.
                        if (CD.SubType.Equals("03"))
                        {
                            CD.SubType = "01";
                        }
                        else if (CD.SubType.Equals("06"))
                        {
                            CD.SubType = "02";
                        }
                        // A one-digit coparcener count gets a leading zero to fill its 2-character
                        // field, so "5" becomes "05"; a two-digit count is kept as it is.
                        if (!Util.IsNullOrEmpty(CD.NoOfCoparceners) && CD.NoOfCoparceners.Length < 2)
                        {
                            CD.NoOfCoparceners = "0" + CD.NoOfCoparceners;
                        }

                        //Client Detail Data
                        CD1 = string.Format("{0:0000000}02{1,-8}{2,-16}{3,-2}{4,-250}{5,-45}{6,-45}{7,-45}{8,-45}{9,-45}", LineNumber, CD.ClientCode, CD.ShortName, CD.Occupation, CD.FirstholderName, CD.FirstHolderFatherName, CD.SecHolderName, CD.SecHolderFatherName, CD.ThrHolderName, CD.ThrHolderFatherName);
                        // Dates are written as yyyyMMdd and a missing date as blank. The
                        // 1-character Minor code sits between the first nominee's name and the
                        // first nominee's guardian name from n2Data. The date after the first
                        // holder's birth date is filled only when the first nominee is a minor.
                        CD1 += string.Format("{0,-30}{1,-30}{2,-30}{3,-1}{4,-45}{5,-1}{6,-45}{7,-8}{8,-8}{9,-30}{10,-2}{11,-35}", CD.FirstHolderPAN, CD.SecHolderPAN, CD.ThrHolderPAN, CD.NomineeGuardian, data == null ? string.Empty : data.NomineeName, Minor, n2Data == null ? string.Empty : n2Data.NomineeName, !CD.FirstHolderDOB.HasValue ? (string)null : $"{CD.FirstHolderDOB.Value:yyyyMMdd}", n22Data == null ? string.Empty : (!n22Data.DateOfBirth.HasValue ? (string)null : $"{n22Data.DateOfBirth.Value:yyyyMMdd}"), CD.BenfAccountNo, CD.BankAccountType, CD.BenfBankName);
                        CD1 += string.Format("{0,-11}{1,-1}{2,-1}{3,-2}{4,-2}{5,-2}{6,-2}{7,-2}{8,-8}{9,-8}{10,-8}", CD.IFSC, CD.BSDAFlag, CD.RGESSFlag, CD.FirstHolderNameChaReaCode, CD.SecHolderNameChaReaCode, CD.ThrHolderNameChaReaCode, CD.Type, CD.SubType, string.Empty, !CD.SecHolderDOB.HasValue ? (string)null : $"{CD.SecHolderDOB.Value:yyyyMMdd}", !CD.ThrHolderDOB.HasValue ? (string)null : $"{CD.ThrHolderDOB.Value:yyyyMMdd}");
                        CD1 += string.Format("{0,-50}{1,-1}{2,-1}{3,-1}{4,-50}{5,-8}{6,-24}{7,-20}{8,-6}{9,-1}{10,-9}", string.Empty, CD.CustodianFLag, string.Empty, string.Empty, CD.RBIReferenceNo, !CD.RBIApprovalDate.HasValue ? (string)null : $"{CD.RBIApprovalDate.Value:yyyyMMdd}", CD.SEBIRegistrationNo, CD.TaxDeductionStatus, string.Empty, string.Empty, CD.MICRCode);
                        // Address blocks hold four 36-character lines and a PIN code. The 01
                        // address has a 6-wide PIN, with phone and fax in 24 characters each.
                        CD1 += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-6}{5,-1}{6,-24}{7,-24}", RAddr == null ? null : RAddr.AddressLine1, RAddr == null ? null : RAddr.AddressLine2, RAddr == null ? null : RAddr.AddressLine3, RAddr == null ? null : RAddr.AddressLine4, RAddr == null ? null : RAddr.PINCode, CD.ReceiveEStatement, RAddr == null ? null : RAddr.PhoneNo, RAddr == null ? null : RAddr.FaxNo);
                        // Next come the 02, 03 and 04 addresses in that order, each with a 7-wide
                        // PIN; the 04 address's phone and fax follow in the next segment.
                        CD1 += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-7}{5,-36}{6,-36}{7,-36}{8,-36}{9,-7}{10,-36}{11,-36}{12,-36}{13,-36}{14,-10}", PAddr == null ? null : PAddr.AddressLine1, PAddr == null ? null : PAddr.AddressLine2, PAddr == null ? null : PAddr.AddressLine3, PAddr == null ? null : PAddr.AddressLine4, PAddr == null ? null : PAddr.PINCode, OAddr == null ? null : OAddr.AddressLine1, OAddr == null ? null : OAddr.AddressLine2, OAddr == null ? null : OAddr.AddressLine3, OAddr == null ? null : OAddr.AddressLine4, OAddr == null ? null : OAddr.PINCode, CAddr == null ? null : CAddr.AddressLine1, CAddr == null ? null : CAddr.AddressLine2, CAddr == null ? null : CAddr.AddressLine3, CAddr == null ? null : CAddr.AddressLine4, CAddr == null ? null : CAddr.PINCode);
                        CD1 += string.Format("{0,-24}{1,-24}{2,-36}{3,-36}{4,-36}{5,-36}{6,-7}", CAddr == null ? null : CAddr.PhoneNo, CAddr == null ? null : CAddr.FaxNo, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                        CD1 += string.Format("{0,-50}{1,-1}{2,-1}{3,-1}{4,-3}{5,-2}{6,-13}{7,-1}{8,-1}{9,-1}{10,-1}", CD.FirstHolderEmailID, CD.AnnualReportFlag, CD.GSECIDTFlag, string.Empty, string.Empty, CD.FirstHolderClientModReason, CD.FirstHolderMobileNo, CD.SMSFlag, CD.FirstHolderUIDAuth, CD.FirstHolderPANFlag, CD.NoNomineeFlag);
                        CD1 += string.Format("{0,-1}{1,-1}{2,-1}{3,-1}{4,-1}{5,-1}{6,-1}{7,-1}{8,-1}{9,-2}{10,-50}", CD.FirstHolderEmailFlag, CD.FirstHolderMobileFamFlag, CD.SecHolderEmailFamFlag, CD.SecHolderMobileFamFlag, CD.ThrHolderEmailFamFlag, CD.ThrHolderMobileFamFlag, CD.SaralFlag, CD.NoProofOfResident, CD.PositiveConfirmation, string.Empty, CD.SecondHolderEmailID);
                        // The 3-character code and 2-digit state code pairs come from the 01 and
                        // 04 address rows. RAddr and CAddr are never null here, so a missing row
                        // yields blanks.
                        CD1 += string.Format("{0,-1}{1,-1}{2,-6}{3,-13}{4,-1}{5,-1}{6,-1}{7,-3}{8,-2}{9,-3}{10,-2}{11,-2}", CD.SecHolderRecivedAnnualReport, string.Empty, CD.SecHolderISD, CD.SecHolderMobileNo, CD.SecHolderSMSFlag, CD.SecHolderUIDAuth, CD.SecHolderPANFlag, RAddCode, RAddr.StateCode, PAddCode, CAddr.StateCode, string.Empty);
                        // ThrHolderSMSFlag is the one column with a positive width, so it is
                        // right-aligned; for a single character the output is the same.
                        CD1 += string.Format("{0,-50}{1,-1}{2,-1}{3,-6}{4,-13}{5,1}{6,-1}{7,-1}{8,-12}{9,-1}{10,-5}{11,-1}{12,-4}", CD.ThirdHolderEmailID, CD.ThrHolderRecivedAnnualReport, string.Empty, CD.ThrHolderISD, CD.ThrHolderMobileNo, CD.ThrHolderSMSFlag, CD.ThrHolderUIDAuth, CD.ThrHolderPANFlag, string.Empty, string.Empty, string.Empty, CD.ModeOfOperation, string.Empty);
                        // A holder's UID authentication flag is written only when that holder's
                        // Aadhaar number is present; otherwise its 1-wide column is blank.
                        CD1 += string.Format("{0,-35}{1,-50}{2,-12}{3,-1}{4,-2}{5,-1}{6,-12}{7,-1}{8,-2}{9,-1}{10,-12}{11,-1}{12,-2}{13,-1}", CD.UserRemark, string.Empty, CD.FirstHolderAadharNo, Util.IsNullOrEmpty(CD.FirstHolderAadharNo) ? string.Empty : CD.FirstHolderUIDAuth, CD.FirstHolderNoUIDReason, CD.Gender, CD.SecHolderAadharNo, Util.IsNullOrEmpty(CD.SecHolderAadharNo) ? string.Empty : CD.SecHolderUIDAuth, CD.SecHolderNoUIDReason, CD.SecHolderGender, CD.ThrHolderAadharNo, Util.IsNullOrEmpty(CD.ThrHolderAadharNo) ? string.Empty : CD.ThrHolderUIDAuth, CD.ThrHolderNoUIDReason, CD.ThrHolderGender);
                        // The second and third holders' email IDs appear again here in their own
                        // 50-wide columns. They are followed by the coparcener count, the
                        // formation date, the ancestral flag and the karta details.
                        CD1 += string.Format("{0,-50}{1,-50}{2,-256}{3,-2}{4,-8}{5,-1}{6,-2}{7,-45}{8,-45}{9,-1}{10,-8}{11,-10}{12,-12}", CD.SecondHolderEmailID, CD.ThirdHolderEmailID, CD.UPIID, CD.NoOfCoparceners, !CD.DateOfFormation.HasValue ? (string)null : $"{CD.DateOfFormation.Value:yyyyMMdd}", CD.AncestralFlag, string.Empty, CD.KartaName, CD.KartaFatherName, CD.KartaGender, !CD.KartaDOB.HasValue ? (string)null : $"{CD.KartaDOB.Value:yyyyMMdd}", CD.KartaPan, CD.KartaAadhar);
                        // Networth here is the value already multiplied by 1000.
                        CD1 += string.Format("{0,-16}{1,-16}{2,-16}{3,-16}{4,-20}{5,-2}{6,-18}{7,-8}{8,-6}{9,-12}{10,-8}",  CD.FirstHolderVID, CD.SecHolderVID, CD.ThrHolderVID, CD.KartaVID, CD.LEINo, CD.AnnualIncomeCode, CD.Networth, !CD.NetworthDate.HasValue ? (string)null : $"{CD.NetworthDate.Value:yyyyMMdd}", CD.FirstHolderISD, string.Empty, string.Empty);
                        ClientData.Add(CD1);
                        CD1 = null;

                        // A 03 nominee record is written only when at least one nominee row
                        // exists, and it takes the next LineNumber. Nominee 1 comes from data and
                        // nominees 2 and 3 from n3Data and n6Data. The guardians of nominees 2 and
                        // 3 come from n4Data and n7Data.
                        if (nominee != null && nominee.Count > 0)
                        {
                            LineNumber = LineNumber + 1;
                            // Birth dates of nominees 2 and 3 are interpolated from a nullable
                            // value, so a null date gives an empty string. Share percentages use
                            // 3-wide columns.
                            CD1 = string.Format("{0:0000000}03{1,-8}{2,-1}{3,-3}{4,-3}{5,-3}{6,-45}{7,-8}{8,-45}{9,-8}{10,-45}{11,-45}", LineNumber, CD.ClientCode, string.Empty, data == null ? null : data.SharePercentage, n3Data == null ? null : n3Data.SharePercentage, n6Data == null ? null : n6Data.SharePercentage, n3Data == null ? string.Empty : n3Data.NomineeName, n3Data == null ? (string)null : $"{n3Data.DateOfBirth:yyyyMMdd}", n6Data == null ? string.Empty : n6Data.NomineeName, n6Data == null ? (string)null : $"{n6Data.DateOfBirth:yyyyMMdd}", n4Data == null ? string.Empty : n4Data.NomineeName, n7Data == null ? string.Empty : n7Data.NomineeName);
                            // Identity columns come first: Aadhaar in 12 characters and PAN in 10
                            // for nominees 1 to 3. The second nominee's address follows them.
                            CD1 += string.Format("{0,-12}{1,-10}{2,-12}{3,-10}{4,-12}{5,-10}{6,-36}{7,-36}{8,-36}{9,-36}{10,-7}", data == null ? string.Empty : data.AadharNo, data == null ? string.Empty : data.PANNo, n3Data == null ? string.Empty : n3Data.AadharNo, n3Data == null ? string.Empty : n3Data.PANNo, n6Data == null ? string.Empty : n6Data.AadharNo, n6Data == null ? string.Empty : n6Data.PANNo, n3Data == null ? string.Empty : n3Data.AddressLine1, n3Data == null ? string.Empty : n3Data.AddressLine2, n3Data == null ? string.Empty : n3Data.AddressLine3, n3Data == null ? string.Empty : n3Data.AddressLine4, n3Data == null ? string.Empty : n3Data.Pincode);
                            CD1 += string.Format("{0,-36}{1,-36}{2,-36}{3,-36}{4,-7}{5,-13}{6,-24}{7,-50}{8,-13}{9,-24}{10,-50}", n6Data == null ? string.Empty : n6Data.AddressLine1, n6Data == null ? string.Empty : n6Data.AddressLine2, n6Data == null ? string.Empty : n6Data.AddressLine3, n6Data == null ? string.Empty : n6Data.AddressLine4, n6Data == null ? string.Empty : n6Data.Pincode, data == null ? string.Empty : data.MobileNo, data == null ? string.Empty : data.PhoneNo, data == null ? string.Empty : data.EmailID, n3Data == null ? string.Empty : n3Data.MobileNo, n3Data == null ? string.Empty : n3Data.PhoneNo, n3Data == null ? string.Empty : n3Data.EmailID);
                            CD1 += string.Format("{0,-13}{1,-24}{2,-50}{3,-36}{4,-36}{5,-36}{6,-36}{7,-7}{8,-36}{9,-36}{10,-36}{11,-36}{12,-7}", n6Data == null ? string.Empty : n6Data.MobileNo, n6Data == null ? string.Empty : n6Data.PhoneNo, n6Data == null ? string.Empty : n6Data.EmailID, n4Data == null ? string.Empty : n4Data.AddressLine1, n4Data == null ? string.Empty : n4Data.AddressLine2, n4Data == null ? string.Empty : n4Data.AddressLine3, n4Data == null ? string.Empty : n4Data.AddressLine4, n4Data == null ? string.Empty : n4Data.Pincode, n7Data == null ? string.Empty : n7Data.AddressLine1, n7Data == null ? string.Empty : n7Data.AddressLine2, n7Data == null ? string.Empty : n7Data.AddressLine3, n7Data == null ? string.Empty : n7Data.AddressLine4, n7Data == null ? string.Empty : n7Data.Pincode);
                            // The first nominee's guardian (n2Data) contributes only contact
                            // columns here, because its name went into the 02 record.
                            CD1 += string.Format("{0,-13}{1,-24}{2,-50}{3,-13}{4,-24}{5,-50}{6,-13}{7,-24}{8,-50}{9,-16}{10,-16}{11,-16}", n2Data == null ? string.Empty : n2Data.MobileNo, n2Data == null ? string.Empty : n2Data.PhoneNo, n2Data == null ? string.Empty : n2Data.EmailID, n4Data == null ? string.Empty : n4Data.MobileNo, n4Data == null ? string.Empty : n4Data.PhoneNo, n4Data == null ? string.Empty : n4Data.EmailID, n7Data == null ? string.Empty : n7Data.MobileNo, n7Data == null ? string.Empty : n7Data.PhoneNo, n7Data == null ? string.Empty : n7Data.EmailID, data == null ? string.Empty : data.VID, n3Data == null ? string.Empty : n3Data.VID, n6Data == null ? string.Empty : n6Data.VID);
                            ClientData.Add(CD1);
                        }
                    }
                    // POA lines are built even when no client record was written. The Count test
                    // is true on every pass, so poaLineNumber advances for every row, skipped ones
                    // included. For example, starting at 10 with a blank row followed by a filled
                    // one, the filled line is numbered 12.
                    foreach (NSDLPOAExportDetail item in poa)
                    {
                        if (poa.Count > 0)
                        {
                            poaLineNumber = poaLineNumber + 1;
                        }
                        // A row with no type, no ID and neither date is skipped without output.
                        if (Util.IsNullOrEmpty(item.POAType) && Util.IsNullOrEmpty(item.POAID) && !item.ActiveDate.HasValue && !item.InActiveDate.HasValue)
                        {
                            continue;
                        }
                        // POAID is padded to 8 characters: a lone @ becomes eight @ signs, and
                        // anything else gets leading zeros, so 123 becomes 00000123. A null POAID
                        // on a row that is not skipped throws here.
                        item.POAID = item.POAID == "@" ? item.POAID.PadLeft(8, '@') : item.POAID.PadLeft(8, '0');
                        // POA lines put record type 06 before the seven-digit counter, the reverse
                        // of the client records. The status is A when there is no inactive date
                        // and D when there is one, and the last column carries fixed text.
                        POAFile = string.Format("06{0:0000000}{1,-1}{2,-8}{3,-1}{4,-2}{5,-8}{6,-8}{7,-8}{8,-4}{9,-20}", poaLineNumber, !item.InActiveDate.HasValue ? "A" : "D", item.AccountID, item.POAType, item.HolderID, item.POAID, $"{item.ActiveDate:yyyyMMdd}", $"{item.InActiveDate:yyyyMMdd}", string.Empty, "As Per Request");
                        POAData.Add(POAFile);
                    }

                    // SignData receives one entry per call, holding SignFile as it stands at this
                    // point.
                    SignData.Add(SignFile);
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new plain Exception carrying only the original
                // message. The original exception type and stack trace do not reach the caller.
                throw new Exception(ex.Message);
            }
        }
        
    }
    /// <summary>
    /// Address row read from table 1. The constructor places it by AddressType (01 to 04), pads its
    /// StateCode to two digits, and writes its address lines, PINCode, PhoneNo and FaxNo.
    /// </summary>
    public class NSDLAddressExportDetail
    {
        public string FirmID { get; set; }
        public string Category { get; set; }
        public string Type { get; set; }
        public string SubType { get; set; }
        public string AccountID { get; set; }
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressLine4 { get; set; }
        public string PINCode { get; set; }
        public string FaxNo { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string AadharNo { get; set; }
        public double? SharePercentage { get; set; }
        public string VID { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string PhoneNo { get; set; }
        public string StateCode { get; set; }
        public string PANNo { get; set; }
    }
    /// <summary>
    /// Authorised-signatory row read from table 4 into authsign, identified by its account, holder
    /// and signatory IDs.
    /// </summary>
    public class NSDLAuthSignExportDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string HolderID { get; set; }
        public string SignatoryID { get; set; }
        
    }
    /// <summary>
    /// Bank account row with account number and type, IFSC and MICR codes, bank address, RBI
    /// reference and approval date, UPI ID and tax deduction status. RBIApprovalDate is its only
    /// non-string property.
    /// </summary>
    public class NSDLBankExportDetail
    {
        public string FirmID { get; set; }
        public string Category { get; set; }
        public string Type { get; set; }
        public string SubType { get; set; }
        public string AccountID { get; set; }
        public string PrimaryFlag { get; set; }
        public string BankAccountNo { get; set; }
        public string BankAccountType { get; set; }
        public string BankIFSCCode { get; set; }
        public string BankMICRCode { get; set; }
        public string BankName { get; set; }
        public string BankAddLine1 { get; set; }
        public string BankAddLine2 { get; set; }
        public string BankAddLine3 { get; set; }
        public string BankAddLine4 { get; set; }
        public string BankCity { get; set; }
        public string BankPincode { get; set; }
        public string BankState { get; set; }
        public string BankStateOther { get; set; }
        public string BankCountry { get; set; }
        public string RejectReason { get; set; }
        public string RBIRefrenceNo { get; set; }
        public DateTime? RBIApprovalDate { get; set; }
        public string UPIID { get; set; }
        public string TaxDeductionStatus { get; set; }
        
    }
}
