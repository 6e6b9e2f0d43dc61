/*
 * Builds the fixed-width export lines for one client account from an eight-table DataSet, and
 * collects them in ClientData with one status line in UCCSuccess. The constructor does all the
 * work. It maps each table to a typed list and checks that a first-holder row exists. Only when no
 * error was recorded does it write a header, then the first holder, other holders, product
 * settings, POA links, addresses, nominees and UCC links, in that fixed order. Each line lays its
 * values out in left-aligned columns through composite format strings, and most fields that hold
 * exactly "@" are widened so that '@' fills the whole column.
 */
#region

using System;
using Dravonix.Utility;
using System.Data;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Dravonix.Models.Masters.CDSLClientAO
{
    /// <summary>
    /// Holds both the inputs and the outputs of a single account's export. Only the constructor
    /// fills the public lists, so callers read ClientData, UCCSuccess and UCCError once
    /// construction has finished.
    /// </summary>
    public class CDSLClientExportModif
    {
        /// <summary>
        /// Error lines for this account. When the first-holder table is empty it receives a heading
        /// line and a detail line. Any entry here stops every record below from being written.
        /// </summary>
        public List<string> UCCError = new List<string>();
        /// <summary>
        /// Output lines in the order they are written: 01 header, 02 first holder, 03 second
        /// holders, 04 third holders, 05 product rows, 06 POA rows and 0712 address rows, then
        /// nominee and UCC lines numbered from 08 upward. It stays empty when UCCError has entries.
        /// </summary>
        public List<string> ClientData = new List<string>();
        /// <summary>
        /// Gets exactly one status line per construction, marked "Success" or "Error" according to
        /// whether UCCError is empty at that point.
        /// </summary>
        public List<string> UCCSuccess = new List<string>();
        /// <summary>
        /// Rows of table 0. Only the first row is exported, and its fields are rewritten in place
        /// (padding, clearing, replacing nulls) before they are formatted.
        /// </summary>
        public List<CDSLFirstHolderAOExportDetail> FirstDetail = new List<CDSLFirstHolderAOExportDetail>();
        /// <summary>
        /// Rows of table 1. Each row with at least one checked field set becomes an 03 line, and
        /// the first row also helps decide the PAN verification text.
        /// </summary>
        public List<CDSLSecondHolderAOExport> SecondDetail = new List<CDSLSecondHolderAOExport>();
        /// <summary>
        /// Rows of table 2, filtered and cleaned like SecondDetail but written as 04 lines. The
        /// first row also takes part in the PAN verification choice.
        /// </summary>
        public List<CDSLThirdHolderAOExport> ThirdDetail = new List<CDSLThirdHolderAOExport>();
        /// <summary>
        /// Rows of table 3. Each row with any of the listed fields set becomes one 05 line.
        /// </summary>
        public List<CDSLProductAOExport> ProductDetail = new List<CDSLProductAOExport>();
        /// <summary>
        /// Rows of table 4. A row becomes an 06 line when any of its five key fields is set.
        /// </summary>
        public List<CDSLPOAAOExport> POADetail = new List<CDSLPOAAOExport>();
        /// <summary>
        /// Rows of table 5. Each row that is not blank becomes a line starting with the literal
        /// 0712.
        /// </summary>
        public List<CDSLAddressAOExport> AddressDetail = new List<CDSLAddressAOExport>();
        /// <summary>
        /// Rows of table 6. Each row that is not fully blank becomes a line that starts with the
        /// running serial, which begins at 8.
        /// </summary>
        public List<CDSLNomineeAOExport> NomDetail = new List<CDSLNomineeAOExport>();
        public List<CDSLAuthAOExport> AuthDetail = new List<CDSLAuthAOExport>();
        public List<CDSLClientDocument> clientdoc = new List<CDSLClientDocument>();
        /// <summary>
        /// Rows of table 7. Each row becomes a UCC link line whose serial continues from the
        /// nominee numbering.
        /// </summary>
        public List<CDBOUCCLinkingAO> boucc = new List<CDBOUCCLinkingAO>();
        private List<CDSLSECountModif> cdslsecount = new List<CDSLSECountModif>();

        /// <summary>
        /// When ds1 is not null it must hold at least eight tables in the order used below. With a
        /// null ds1 every list keeps its empty initial value, so the missing-client error path
        /// runs. DPID is zero-padded and joined to the account ID to form the header key.
        /// LineNumber rises only when records are written. Any exception is rethrown as a plain
        /// Exception that carries only the original message.
        /// </summary>
        public CDSLClientExportModif(DataSet ds1, ref int LineNumber, string DPID)
        {
            try
            {
                // A null DataSet skips the mapping entirely. A DataSet with fewer than eight
                // tables makes the Tables indexer throw, and the catch at the end then rewraps
                // that failure.
                if (ds1 != null)
                {
                    // The table order is fixed: 0 first holder, 1 second holder, 2 third holder, 3
                    // product, 4 POA, 5 address, 6 nominee, 7 UCC links. Returning the result sets
                    // in any other order would map rows onto the wrong types.
                    FirstDetail = ds1.Tables[0].ToListof<CDSLFirstHolderAOExportDetail>();
                    SecondDetail = ds1.Tables[1].ToListof<CDSLSecondHolderAOExport>();
                    ThirdDetail = ds1.Tables[2].ToListof<CDSLThirdHolderAOExport>();
                    ProductDetail = ds1.Tables[3].ToListof<CDSLProductAOExport>();
                    POADetail = ds1.Tables[4].ToListof<CDSLPOAAOExport>();
                    AddressDetail = ds1.Tables[5].ToListof<CDSLAddressAOExport>();
                    NomDetail = ds1.Tables[6].ToListof<CDSLNomineeAOExport>();

                    // Table 7 feeds the UCC link lines, which are written last and numbered after
                    // the nominees.
                    boucc = ds1.Tables[7].ToListof<CDBOUCCLinkingAO>();
                }

                 // These locals point at the same list instances as the fields, so changes made to
                 // rows through them also show in the public fields.
                 var FirstholderDetail = FirstDetail;
                CDSLFirstHolderAOExportDetail firstholder = null;
                // Only the first row is used; any further first-holder rows are ignored.
                if (FirstholderDetail.Count() > 0)
                {
                    firstholder = FirstholderDetail.FirstOrDefault();
                }

                // clientdoc starts as an empty list and is not reassigned in this constructor.
                // This test therefore only depends on whether a first holder exists.
                if (clientdoc != null && firstholder != null)
                {
                    firstholder.SignatureFileFlag = "Y";
                }
               
                // An empty first-holder table is the only condition that adds to UCCError here.
                // firstholder is null on this path, so the account and name arguments print as
                // blank columns and the message ends after its fixed text, because concatenating
                // null adds nothing.
                if (FirstholderDetail.Count().Equals(0))
                {
                    UCCError.Add("Client Detail\n");
                    // Columns are 15, 30 and 30 characters wide and left-aligned; the message
                    // column has no width. Each part ends with a newline inside the string itself.
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", firstholder == null ? null : firstholder.AccountID, firstholder == null ? null : firstholder.Name, "Client Detail", "Client Detail Not Present In This Code " + (firstholder == null ? null : firstholder.Name)));
                }

                // Local aliases of the field lists; they are iterated below in the same order as
                // the tables.
                var SecHolderDetail = SecondDetail;
                var ThirdholderDetail = ThirdDetail;
                var productdet = ProductDetail;
                var POADet = POADetail;
                var Addressdetail = AddressDetail;
                var Nomineedetail = NomDetail;

                var UCCdetail = boucc;

                // firstholder is non-null here, because UCCError stays empty only when a
                // first-holder row existed. The ID and name take 20 and 50 columns, and four tabs
                // come before the status word.
                if (UCCError.Count().Equals(0))
                {
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", firstholder.AccountID, firstholder.Name,
                        "Success"));
                }
                else
                {
                    // Error status line. The null guards are needed because this branch runs
                    // exactly when firstholder is null.
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", firstholder == null ? null : firstholder.AccountID, firstholder == null ? null : firstholder.Name,
                        "Error"));
                }
                // All record output depends on this test. An account with an error adds nothing to
                // ClientData and leaves LineNumber unchanged.
                if (UCCError.Count().Equals(0))
                {
                    string clientHolderData;
                    // The secondholder and thirdholder strings serve as scratch buffers for
                    // several record types, not only for holder records.
                    string secondholder = string.Empty;
                    string thirdholder = string.Empty;
                    string nomineedetails = string.Empty;
                    string UCClinkdetail;

                    // Only the first row of each of the second- and third-holder tables decides
                    // the PAN verification text. Each is null when its table is empty.
                    CDSLSecondHolderAOExport secholder = SecHolderDetail.FirstOrDefault();
                    CDSLThirdHolderAOExport thholder = ThirdholderDetail.FirstOrDefault();

                    // Example: AccountID "678" becomes "00000678" and DPID "12345" becomes
                    // "00012345", giving the key "0001234500000678". PadLeft never shortens, so
                    // longer values are kept whole and lengthen the key. The padded AccountID is
                    // written back into the first-holder object.
                    firstholder.AccountID = firstholder.AccountID.PadLeft(8, '0');
                    DPID = DPID.PadLeft(8, '0');
                    string firstholderdetailKey = DPID + firstholder.AccountID;
                    // LineNumber counts accounts, not lines. It rises by one per call that writes
                    // records, however many lines follow.
                    LineNumber = LineNumber + 1;
                    // Header line: "01", the key, then today's date as ddMMyyyy left-aligned in 14
                    // columns, which is eight digits plus six spaces. With a 16-character key the
                    // line is 32 characters long.
                    clientHolderData = string.Format("01{0}{1,-14}", firstholderdetailKey,
                        string.Format("{0:ddMMyyyy}", DateTime.Now));
                    ClientData.Add(clientHolderData);

                    // Stays empty, and the PAN column stays blank, when the first holder's flag is
                    // "@" or when no branch below matches.
                    string PANVerification = string.Empty;

                    // Each piece below is the first holder's flag passed through
                    // Util.ToOrionString. With no other holders, a non-empty flag gives the flag
                    // plus "000". With both holders and a non-empty flag, it gives the flag three
                    // times plus "0" when both holder flags are "Y", and otherwise the flag plus
                    // "000". With both holders and an empty flag, it gives "0", the flag twice and
                    // "0", but only when both holder flags are "Y". With only a second holder
                    // flagged "Y", it gives the flag twice plus "00".
                    if (!"@".Equals(firstholder.PANVerificationFlag))
                    {
                        if (secholder == null && thholder == null)
                        {
                            if (!firstholder.PANVerificationFlag.IsNullOrEmpty())
                            {
                                // A sole holder with a non-empty flag yields the converted flag
                                // followed by three zeros.
                                PANVerification = Util.ToOrionString(firstholder.PANVerificationFlag) + "000";
                            }

                        }

                        else if (secholder != null && thholder != null && !firstholder.PANVerificationFlag.IsNullOrEmpty())
                        {
                            // Calling Equals on the literal "Y" means a null holder flag simply
                            // counts as not "Y" and does not throw.
                            if ("Y".Equals(secholder.PANVarificationFlag) &&
                               "Y".Equals(thholder.PANVarificationFlag))
                            {
                                // Three copies of the converted first-holder flag, then a trailing
                                // "0".
                                PANVerification = Util.ToOrionString(firstholder.PANVerificationFlag) +
                                              Util.ToOrionString(firstholder.PANVerificationFlag) +
                                              Util.ToOrionString(firstholder.PANVerificationFlag) +
                                              ("0");
                            }
                            else if (!firstholder.PANVerificationFlag.IsNullOrEmpty())
                                PANVerification = Util.ToOrionString(firstholder.PANVerificationFlag) + "000";
                        }
                        else if (secholder != null && thholder != null)
                        {
                            // The ?? "N" default treats a missing holder flag as not verified. If
                            // either holder is not "Y", the text stays empty.
                            if ((secholder.PANVarificationFlag ?? "N").Equals("Y"))
                            {
                                if ((thholder.PANVarificationFlag ?? "N").Equals("Y"))
                                {
                                    // On this path the first holder's flag is null or empty. The
                                    // text is a leading "0", the converted flag twice, and a
                                    // trailing "0".
                                    PANVerification = "0" + Util.ToOrionString(firstholder.PANVerificationFlag) +
                                               Util.ToOrionString(firstholder.PANVerificationFlag) + ("0");
                                }
                            }
                        }
                        else if (secholder != null && !firstholder.PANVerificationFlag.IsNullOrEmpty() && "Y".Equals(secholder.PANVarificationFlag))
                        {
                            // This branch runs only when the third holder is absent, because every
                            // case with both holders is taken by the branches above. A lone third
                            // holder leaves the text empty.
                            PANVerification = Util.ToOrionString(firstholder.PANVerificationFlag) +
                                              Util.ToOrionString(firstholder.PANVerificationFlag) + "00";
                        }

                    }

                    // Repeats the earlier assignment for the first holder, on the path where
                    // records are written.
                    if (clientdoc != null)
                    {
                        firstholder.SignatureFileFlag = "Y";
                    }

                    // A null CityCode stays null and prints as blanks; otherwise "7" becomes "07".
                    firstholder.CityCode = firstholder.CityCode == null ? firstholder.CityCode : firstholder.CityCode.PadLeft(2, '0');
                    // Splitting a null ProductCode uses the empty string and gives one element.
                    // Only a code with exactly one '-' is replaced by its second part; for example
                    // "AB-12" becomes "12" and then "0012" below. A code with two or more dashes
                    // is kept whole.
                    var productarray = (firstholder.ProductCode ?? string.Empty).Split(new char[] { '-' });
                    if (productarray.Count() == 2)
                    {
                        firstholder.ProductCode = Util.ToOrionString(productarray[1]);
                    }

                    // Null becomes "0000"; any other value is zero-padded to four, so "5" becomes
                    // "0005".
                    firstholder.ProductCode =  firstholder.ProductCode == null ? "0000" : firstholder.ProductCode.PadLeft(4, '0');
                    // Null ISD codes become six zeros; "91" becomes "000091".
                    firstholder.MobileISD = firstholder.MobileISD == null ? "000000" : firstholder.MobileISD.PadLeft(6, '0');
                    firstholder.PhoneISD = firstholder.PhoneISD == null ? "000000" : firstholder.PhoneISD.PadLeft(6, '0');

                    // Title and prefix are always exported blank for the first holder, so their
                    // "@" branches in the format below never apply.
                    firstholder.BOTitle = string.Empty;
                    firstholder.BOPrefix = string.Empty;

                    // Without an account name, each name part is cleared unless it is the "@"
                    // marker. Names are therefore written only alongside AccountName, or as a
                    // full-width '@' column.
                    if (firstholder.AccountName == null)
                    {
                        if (firstholder.FirstName != null && !firstholder.FirstName.Equals("@"))
                        {
                            firstholder.FirstName = null;
                        }
                        if (firstholder.MiddleName != null && !firstholder.MiddleName.Equals("@"))
                        {
                            firstholder.MiddleName = null;
                        }
                        if (firstholder.LastName != null && !firstholder.LastName.Equals("@"))
                        {
                            firstholder.LastName = null;
                        }
                    }

                    secondholder = string.Format(
                        "02{0,-4}{1,-100}{2,-20}{3,-20}{4,-10}{5,-10}{6,-50}{7,-55}{8,-55}{9,-55}{10,-2}{11,-10}{12,-6}{13,-25}{14,-25}{15,-2}{16,-1}{17,-6}{18,-17}{19,-6}{20,-17}{21,-100}{22,-17}{23,-10}{24,-16}{25,-1}{26,-1}{27,-2}{28,-15}{29,-100}{30,-50}{31,-50}{32:0000}{33,-4}{34,-4}{35,-1}{36,-90}{37,-1}{38,-9}",
                        (firstholder.ProductCode),
                        (firstholder.FirstName == "@" ? firstholder.FirstName.PadLeft(100, '@') : firstholder.FirstName),
                        (firstholder.MiddleName == "@" ? firstholder.MiddleName.PadLeft(20, '@') : firstholder.MiddleName),
                        (firstholder.LastName == "@" ? firstholder.LastName.PadLeft(20, '@') : firstholder.LastName),
                        (firstholder.BOTitle == "@" ? firstholder.BOTitle.PadLeft(10, '@') : firstholder.BOTitle),
                        (firstholder.BOPrefix == "@" ? firstholder.BOPrefix.PadLeft(10, '@') : firstholder.BOPrefix),
                        (firstholder.FatherName == "@" ? firstholder.FatherName.PadLeft(50, '@') : firstholder.FatherName),
                        (firstholder.AddressLine1 == "@" ? firstholder.AddressLine1.PadLeft(55, '@') : (firstholder.AddressLine1)),
                        (firstholder.AddressLine2 == "@" ? firstholder.AddressLine2.PadLeft(55, '@') : (firstholder.AddressLine2)),
                        (firstholder.AddressLine3 == "@" ? firstholder.AddressLine3.PadLeft(55, '@') : (firstholder.AddressLine3)),
                        (firstholder.CountryCode == "@" ? firstholder.CountryCode.PadLeft(2, '@') : (firstholder.CountryCode)),
                        (firstholder.PINCode == "@" ? firstholder.PINCode.PadLeft(10, '@') : (firstholder.PINCode)),
                        (firstholder.StateCode == "@" ? firstholder.StateCode.PadLeft(6, '@') : (firstholder.StateCode)),
                        (firstholder.StateName == "@" ? firstholder.StateName.PadLeft(25, '@') : (firstholder.StateName)),
                        (firstholder.City == "@" ? firstholder.City.PadLeft(25, '@') : firstholder.City),
                        (firstholder.CityCode == "@" ? firstholder.CityCode.PadLeft(2, '@') : (firstholder.CityCode)),
                        firstholder.SmartRegIndicator,
                        (firstholder.MobileISD == "@" ? firstholder.MobileISD.PadLeft(6, '@') : (firstholder.MobileISD)),
                        (firstholder.MobileNo == "@" ? firstholder.MobileNo.PadLeft(17, '@') : firstholder.MobileNo),
                        (firstholder.PhoneISD == "@" ? firstholder.PhoneISD.PadLeft(6, '@') : (firstholder.PhoneISD)),
                        (firstholder.PhoneNo == "@" ? firstholder.PhoneNo.PadLeft(17, '@') : firstholder.PhoneNo),
                        string.Empty,
                        string.Empty,
                        (firstholder.PANNo == "@" ? firstholder.PANNo.PadLeft(10, '@') : firstholder.PANNo),
                        (firstholder.AadharNo == "@" ? firstholder.AadharNo.PadLeft(17, '@') : firstholder.AadharNo),
                        (firstholder.AadharVarificaionFlag),
                        (firstholder.POATypeFlag),
                        (firstholder.NameChangeReason==null ? null: firstholder.NameChangeReason.PadLeft(2,'0')),
                        (firstholder.ITCircle == "@" ? firstholder.ITCircle.PadLeft(2, '@') : firstholder.ITCircle),
                        (firstholder.EmailID == "@" ? firstholder.EmailID.PadLeft(100, '@') : (firstholder.EmailID)),
                        string.Empty,
                        string.Empty,
                        0,
                        (string.Empty),
                        PANVerification == "@" ? PANVerification.PadLeft(4, '@') : PANVerification,
                        "N",
                        string.Empty,
                        firstholder.BOAccountOpening,
                        string.Empty
                        );
                    // The 02 line always comes straight after the 01 header.
                    ClientData.Add(secondholder);

                    // A second-holder row is skipped when all eight checked fields are empty. Name
                    // fields on their own do not produce a record.
                    foreach (var secondholderdetail in SecondDetail)
                    {
                        if(!secondholderdetail.AccountName.IsNullOrEmpty() 
                            || !secondholderdetail.FatherPrefix.IsNullOrEmpty() 
                             || !secondholderdetail.FatherName.IsNullOrEmpty() 
                             || !secondholderdetail.AadharNo.IsNullOrEmpty() 
                             || !secondholderdetail.ITCircle.IsNullOrEmpty() 
                             || !secondholderdetail.MobileISD.IsNullOrEmpty() 
                             || !secondholderdetail.MobileNo.IsNullOrEmpty() 
                             || !secondholderdetail.EmailID.IsNullOrEmpty()  
                            )
                        {

                            // Same rule as for the first holder: without AccountName, name parts
                            // other than "@" are cleared.
                            if (secondholderdetail.AccountName == null)
                            {
                                if (secondholderdetail.FirstName != null && !secondholderdetail.FirstName.Equals("@"))
                                {
                                    secondholderdetail.FirstName = null;
                                }
                                if (secondholderdetail.MiddleName != null && !secondholderdetail.MiddleName.Equals("@"))
                                {
                                    secondholderdetail.MiddleName = null;
                                }
                                if (secondholderdetail.LastName != null && !secondholderdetail.LastName.Equals("@"))
                                {
                                    secondholderdetail.LastName = null;
                                }
                            }

                            // Null becomes "000000"; "91" becomes "000091".
                            secondholderdetail.MobileISD = secondholderdetail.MobileISD == null ? "000000" : secondholderdetail.MobileISD.PadLeft(6, '0');
                            // FatherPrefix is cleared before formatting, so its column in the 03
                            // line is always blank.
                            secondholderdetail.FatherPrefix = string.Empty; 
                           
                            // &&& Second Holder

                            secondholder = string.Format(
                                "03{0,-100}{1,-20}{2,-20}{3,-10}{4,-10}{5,-50}{6,-10}{7,-16}{8,-1}{9,-2}{10,-15}{11,-6}{12,-17}{13,-100}{14,-100}",
                                (secondholderdetail.FirstName == "@" ? secondholderdetail.FirstName.PadLeft(100, '@') : (secondholderdetail.FirstName)),
                                (secondholderdetail.MiddleName == "@" ? secondholderdetail.MiddleName.PadLeft(20, '@') : (secondholderdetail.MiddleName)),
                                (secondholderdetail.LastName == "@" ? secondholderdetail.LastName.PadLeft(20, '@') : (secondholderdetail.LastName)),
                                (string.Empty),
                                (secondholderdetail.FatherPrefix == "@" ? secondholderdetail.FatherPrefix.PadLeft(20, '@') : (secondholderdetail.FatherPrefix)),
                                (secondholderdetail.FatherName == "@" ? secondholderdetail.FatherName.PadLeft(50, '@') : (secondholderdetail.FatherName)),
                                (secondholderdetail.PANNo),
                                (secondholderdetail.AadharNo == "@" ? secondholderdetail.AadharNo.PadLeft(16, '@') : (secondholderdetail.AadharNo)),
                                (secondholderdetail.AadharVerificationFlag),
                                (secondholderdetail.NameChangeReason),
                                (secondholderdetail.ITCircle == "@" ? secondholderdetail.ITCircle.PadLeft(15, '@') : (secondholderdetail.ITCircle)),
                                (secondholderdetail.MobileISD == "@" ? secondholderdetail.MobileISD.PadLeft(7, '@') : (secondholderdetail.MobileISD)),
                                (secondholderdetail.MobileNo == "@" ? secondholderdetail.MobileNo.PadLeft(17, '@') : (secondholderdetail.MobileNo)),
                                (secondholderdetail.EmailID == "@" ? secondholderdetail.EmailID.PadLeft(100, '@') : (secondholderdetail.EmailID)),
                                (string.Empty)
                                );
                                ClientData.Add(secondholder);
                           
                        }

                    }
                    // Third holders follow the same filter, name clearing and padding as second
                    // holders and produce 04 lines in table order.
                    foreach (var thirdholderdetail in ThirdDetail)
                    {
                        if (!thirdholderdetail.AccountName.IsNullOrEmpty()
                            || !thirdholderdetail.FatherPrefix.IsNullOrEmpty()
                             || !thirdholderdetail.FatherName.IsNullOrEmpty()
                             || !thirdholderdetail.AadharNo.IsNullOrEmpty()
                             || !thirdholderdetail.ITCircle.IsNullOrEmpty()
                             || !thirdholderdetail.MobileISD.IsNullOrEmpty()
                             || !thirdholderdetail.MobileNo.IsNullOrEmpty()
                             || !thirdholderdetail.EmailID.IsNullOrEmpty()
                            )
                        {
                            if (thirdholderdetail.AccountName == null)
                            {
                                if (thirdholderdetail.FirstName != null && !thirdholderdetail.FirstName.Equals("@"))
                                {
                                    thirdholderdetail.FirstName = null;
                                }
                                if (thirdholderdetail.MiddleName != null && !thirdholderdetail.MiddleName.Equals("@"))
                                {
                                    thirdholderdetail.MiddleName = null;
                                }
                                if (thirdholderdetail.LastName != null && !thirdholderdetail.LastName.Equals("@"))
                                {
                                    thirdholderdetail.LastName = null;
                                }

                            }
                            // FatherPrefix is blank in every 04 line, and a null MobileISD becomes
                            // six zeros.
                            thirdholderdetail.FatherPrefix = string.Empty;
                            thirdholderdetail.MobileISD = thirdholderdetail.MobileISD == null ? "000000" : thirdholderdetail.MobileISD.PadLeft(6, '0');

                            // &&& Third Holder
                            thirdholder = string.Format(
                                "04{0,-100}{1,-20}{2,-20}{3,-10}{4,-10}{5,-50}{6,-10}{7,-16}{8,-1}{9,-2}{10,-15}{11,-6}{12,-17}{13,-100}{14,-100}",
                                (thirdholderdetail.FirstName == "@" ? thirdholderdetail.FirstName.PadLeft(100, '@') : (thirdholderdetail.FirstName)),
                                (thirdholderdetail.MiddleName == "@" ? thirdholderdetail.MiddleName.PadLeft(20, '@') : (thirdholderdetail.MiddleName)),
                                (thirdholderdetail.LastName == "@" ? thirdholderdetail.LastName.PadLeft(20, '@') : (thirdholderdetail.LastName)),
                                (string.Empty),
                                (thirdholderdetail.FatherPrefix == "@" ? thirdholderdetail.FatherPrefix.PadLeft(20, '@') : (thirdholderdetail.FatherPrefix)),
                                (thirdholderdetail.FatherName == "@" ? thirdholderdetail.FatherName.PadLeft(50, '@') : (thirdholderdetail.FatherName)),
                                (thirdholderdetail.PANNo),
                                (thirdholderdetail.AadharNo == "@" ? thirdholderdetail.AadharNo.PadLeft(16, '@') : (thirdholderdetail.AadharNo)),
                                (thirdholderdetail.AadharVerificationFlag),
                                (thirdholderdetail.NameChangeReason),
                                (thirdholderdetail.ITCircle == "@" ? thirdholderdetail.ITCircle.PadLeft(15, '@') : (thirdholderdetail.ITCircle)),
                                (thirdholderdetail.MobileISD == "@" ? thirdholderdetail.MobileISD.PadLeft(7, '@') : (thirdholderdetail.MobileISD)),
                                (thirdholderdetail.MobileNo == "@" ? thirdholderdetail.MobileNo.PadLeft(17, '@') : (thirdholderdetail.MobileNo)),
                                (thirdholderdetail.EmailID == "@" ? thirdholderdetail.EmailID.PadLeft(100, '@') : (thirdholderdetail.EmailID)),
                                (string.Empty)
                            );
                        // This add sits inside the filter, so blank third-holder rows add nothing.
                        ClientData.Add(thirdholder);
                        }

                    }

                    // Each product row with at least one of the listed fields set produces one 05
                    // line; a fully blank row is skipped.
                    foreach (var productdetail in productdet)
                    {
                        if
                            (
                            !productdetail.SecurityAccessCode.IsNullOrEmpty() ||
                            !productdetail.AnnualIncomeCode.IsNullOrEmpty() ||
                            !productdetail.LanguageCode.IsNullOrEmpty()
                            || !productdetail.TAXDeductionStatus.IsNullOrEmpty()
                            || !productdetail.SubType.IsNullOrEmpty()
                            || !productdetail.DateOfBirth.IsNullOrEmpty()
                            || !productdetail.RBIApprovalDate.IsNullOrEmpty()
                            || !productdetail.DPInternalRefrenceNo.IsNullOrEmpty()
                            || !productdetail.Occupation.IsNullOrEmpty()
                            || !productdetail.LifeStyle.IsNullOrEmpty()
                            || !productdetail.GeographicalCode.IsNullOrEmpty()
                            || !productdetail.EducationCode.IsNullOrEmpty()
                            || !productdetail.Nationality.IsNullOrEmpty()
                            || !productdetail.StaffCode.IsNullOrEmpty()
                            || !productdetail.CASMode.IsNullOrEmpty()
                            || !productdetail.DivBankIFSCCode.IsNullOrEmpty()
                            || !productdetail.RBIRefrenceNo.IsNullOrEmpty()
                            || !productdetail.SEBIRegistration.IsNullOrEmpty()
                            || !productdetail.DividendCurrency.IsNullOrEmpty()
                            || !productdetail.GroupCode.IsNullOrEmpty()
                            || !productdetail.BOStatementCycleCode.IsNullOrEmpty()
                            || !productdetail.CustPMSEmailID.IsNullOrEmpty()
                            || !productdetail.BankAccountType.IsNullOrEmpty()
                            || !productdetail.BankCode.IsNullOrEmpty()
                            || !productdetail.BankAccountNo.IsNullOrEmpty()
                            || !productdetail.BankCurrency.IsNullOrEmpty()
                            || !productdetail.BSDAFlag.IsNullOrEmpty()
                            || !productdetail.FamilyAccountFlag.IsNullOrEmpty()
                            || !productdetail.EmailStatementFlag.IsNullOrEmpty()
                            || !productdetail.RGESSFlag.IsNullOrEmpty()
                            || !productdetail.AnnualReportFlag.IsNullOrEmpty()
                            ||  !productdetail.PledgeStandingInstFlag.IsNullOrEmpty()
                            || !productdetail.EmailRTADownloadFlag.IsNullOrEmpty()
                            || !productdetail.BOSettlementPlanningFlag.IsNullOrEmpty()
                            || !productdetail.Gender.IsNullOrEmpty()
                            || !productdetail.NomineeOptOut.IsNullOrEmpty()
                            ||  !productdetail.CommunicationPreference.IsNullOrEmpty()
                            )
                        {

                            // "@" becomes "@@". Otherwise null becomes "00", an empty value is
                            // padded to "00", and "3" becomes "03". After this step the field
                            // always has at least two characters, unlike the optional codes below.
                            if (!productdetail.SecurityAccessCode.IsNullOrEmpty() && productdetail.SecurityAccessCode.Equals("@"))
                            {
                                productdetail.SecurityAccessCode = "@@";
                            }

                            else
                            {
                                productdetail.SecurityAccessCode = productdetail.SecurityAccessCode == null ? "00" : productdetail.SecurityAccessCode.PadLeft(2, '0');
                            }

                            // These four values are always exported as blank columns.
                            productdetail.Category = null;
                            productdetail.ElectronicConfirmation = null;
                            productdetail.SmartCardNumber = null;
                            productdetail.SmartCardRequired = null;

                            // "@" becomes four '@'. A non-empty code is zero-padded to four, so
                            // "12" becomes "0012". Null or empty values are left alone and print
                            // as spaces.
                            if (!productdetail.AnnualIncomeCode.IsNullOrEmpty() && productdetail.AnnualIncomeCode.Equals("@"))
                            {
                                productdetail.AnnualIncomeCode = "@@@@";
                            }
                            else if (!productdetail.AnnualIncomeCode.IsNullOrEmpty())
                            {
                                productdetail.AnnualIncomeCode = productdetail.AnnualIncomeCode == null ? "0000" : productdetail.AnnualIncomeCode.PadLeft(4, '0');
                            }

                            // Same pattern at width two: "@" becomes "@@", "1" becomes "01", and
                            // empty values stay blank.
                            if (!productdetail.LanguageCode.IsNullOrEmpty() && productdetail.LanguageCode.Equals("@"))
                            {
                                productdetail.LanguageCode = "@@";
                            }

                            else if (!productdetail.LanguageCode.IsNullOrEmpty())
                            {
                                productdetail.LanguageCode = productdetail.LanguageCode == null ? "00" : productdetail.LanguageCode.PadLeft(2, '0');
                            }

                            // Same pattern at width two for the tax status: "@" becomes "@@", "2"
                            // becomes "02", and empty values stay blank.
                            if (!productdetail.TAXDeductionStatus.IsNullOrEmpty() && productdetail.TAXDeductionStatus.Equals("@"))
                            {
                                productdetail.TAXDeductionStatus = "@@";
                            }
                            else if (!productdetail.TAXDeductionStatus.IsNullOrEmpty())
                            {
                                productdetail.TAXDeductionStatus = productdetail.TAXDeductionStatus == null ? "00" : productdetail.TAXDeductionStatus.PadLeft(2, '0');
                            }

                            // SubType: "@" becomes "@@@@" and null stays null. Because the else
                            // branch pads any non-null value, an empty SubType becomes "0000".
                            if (!productdetail.SubType.IsNullOrEmpty() && productdetail.SubType.Equals("@"))
                            {
                                productdetail.SubType = "@@@@";
                            }

                            else
                            {
                                productdetail.SubType = productdetail.SubType == null ? productdetail.SubType : productdetail.SubType.PadLeft(4, '0');
                            }



                            // Each date is formatted as ddMMyyyy, so 5 March 1990 gives
                            // "05031990". A missing date leaves null, which prints as an
                            // eight-space column.
                            string DOB = null;
                            string RBIApprovalDate = null;
                            if (productdetail.DateOfBirth.HasValue)
                            {
                                if (productdetail.DateOfBirth.Equals("@"))
                                {
                                    DOB = "@@@@@@@@";
                                }
                                else
                                {
                                    DOB = string.Format("{0:ddMMyyyy}", productdetail.DateOfBirth);
                                }
                            }
                            if (productdetail.RBIApprovalDate.HasValue)
                            {
                                if (productdetail.RBIApprovalDate.Equals("@"))
                                {
                                    RBIApprovalDate = "@@@@@@@@";
                                }
                                else
                                {
                                    RBIApprovalDate = string.Format("{0:ddMMyyyy}", productdetail.RBIApprovalDate);
                                }
                            }
                            secondholder = string.Format(
                        "05{0,-8}{1,-10}{2,-8}{3,-1}{4,-4}{5,-4}{6,-4}{7,-4}{8,-4}{9,-3}{10,-2}{11,-2}{12,-2}{13,-2}{14,-2}{15,-1}{16,-10}{17,-1}{18,-38}{19,-1}{20,-1}{21,-2}{22,-1}{23,-1}{24,-1}{25,-1}{26,-1}{27,-1}{28,-1}{29,-50}{30,-4}{31,-4}{32:0000}{33,-2}{34,-2}{35,-1}{36,-15}{37,-30}{38,-8}{39,-24}{40,-2}{41,-1}{42,-20}{43,-10}{44,-1}{45,-1}{46,-6}{47,-8}{48,-4}{49,-4}{50,-8}{51,-2}{52,-1}{53,-8}{54,-2}{55,-50}{56,-12}{57,-12}{58,-20}{59,-6}",
                        (string.Empty),
                        (productdetail.DPInternalRefrenceNo == "@" ? productdetail.DPInternalRefrenceNo.PadLeft(10, '@') : (productdetail.DPInternalRefrenceNo)),
                        (DOB),
                        (productdetail.Gender),
                        (productdetail.Occupation == "@" ? productdetail.Occupation.PadLeft(4, '@') : (productdetail.Occupation)),
                        (productdetail.LifeStyle == "@" ? productdetail.LifeStyle.PadLeft(4, '@') : (productdetail.LifeStyle)),
                        (productdetail.GeographicalCode == "@" ? productdetail.GeographicalCode.PadLeft(4, '@') : (productdetail.GeographicalCode)),
                        (productdetail.EducationCode == "@" ? productdetail.EducationCode.PadLeft(4, '@') : (productdetail.EducationCode)),
                        (productdetail.AnnualIncomeCode),
                        (productdetail.Nationality == "@" ? productdetail.Nationality.PadLeft(3, '@') : (productdetail.Nationality)),
                        (productdetail.LegalStatusCode),
                        (productdetail.BOFeeType),
                        (productdetail.LanguageCode),
                        (productdetail.Category4Code),
                        (productdetail.BankOption),
                        (productdetail.StaffRelative),
                        (productdetail.StaffCode == "@" ? productdetail.StaffCode.PadLeft(10, '@') : (productdetail.StaffCode)),
                        (productdetail.NomineeOptOut),
                        (productdetail.ByteAlphanumericCode1),
                        (productdetail.FamilyAccountFlag),
                        (productdetail.EmailStatementFlag),
                        (productdetail.CASMode == "@" ? productdetail.CASMode.PadLeft(2, '@') : (productdetail.CASMode)),
                        (productdetail.MentalDisabilty),
                        (string.Empty),
                        (productdetail.RGESSFlag),
                        (productdetail.AnnualReportFlag),
                        (productdetail.PledgeStandingInstFlag),
                        (productdetail.EmailRTADownloadFlag),
                        (productdetail.BSDAFlag),
                        (productdetail.ByteAlphanumericCode2),
                        (productdetail.ModeOfOperation),
                        Util.IsNullOrEmpty(productdetail.CommunicationPreference) ? string.Empty : (productdetail.CommunicationPreference.PadLeft(4, '0') ),
                        (0),
                        (productdetail.SecurityAccessCode),
                        (productdetail.Category),
                        (productdetail.BOSettlementPlanningFlag),
                        (productdetail.DivBankIFSCCode == "@" ? productdetail.DivBankIFSCCode.PadLeft(15, '@') : (productdetail.DivBankIFSCCode)),
                        (productdetail.RBIRefrenceNo == "@" ? productdetail.RBIRefrenceNo.PadLeft(30, '@') : (productdetail.RBIRefrenceNo)),
                        (RBIApprovalDate),
                        (productdetail.SEBIRegistration == "@" ? productdetail.SEBIRegistration.PadLeft(24, '@') : (productdetail.SEBIRegistration)),
                        (productdetail.TAXDeductionStatus),
                        (productdetail.SmartCardRequired),
                        (productdetail.SmartCardNumber),
                        (productdetail.SmartCardPIN),
                        (productdetail.ECSMandate),
                        (productdetail.ElectronicConfirmation),
                        (productdetail.DividendCurrency == "@" ? productdetail.DividendCurrency.PadLeft(6, '@') : (productdetail.DividendCurrency)),
                        (productdetail.GroupCode == "@" ? productdetail.GroupCode.PadLeft(8, '@') : (productdetail.GroupCode)),
                        (productdetail.SubType),
                        (productdetail.ClearingCorporationID),
                        (productdetail.ClearingMemberID),
                        (productdetail.StockExchange),
                        (productdetail.ConformationWaived),
                        (productdetail.TradingID),
                        (productdetail.BOStatementCycleCode == "@" ? productdetail.BOStatementCycleCode.PadLeft(2, '@') : (productdetail.BOStatementCycleCode)),
                        (productdetail.CustPMSEmailID == "@" ? productdetail.CustPMSEmailID.PadLeft(100, '@') : (productdetail.CustPMSEmailID)),
                        (productdetail.BankAccountType == "@" ? productdetail.BankAccountType.PadLeft(12, '@') : (productdetail.BankAccountType)),
                        (productdetail.BankCode == "@" ? productdetail.BankCode.PadLeft(12, '@') : (productdetail.BankCode)),
                        (productdetail.BankAccountNo == "@" ? productdetail.BankAccountNo.PadLeft(20, '@') : (productdetail.BankAccountNo)),
                        (productdetail.BankCurrency == "@" ? productdetail.BankCurrency.PadLeft(6, '@') : (productdetail.BankCurrency))
                        );
                            // Adds the 05 line in table order; each product row gives at most one
                            // line.
                            ClientData.Add(secondholder);

                        }
                    }
                    // A POA row is written only when at least one of its five key fields is set.
                    foreach (var poadet in POADet)
                    {
                        if (!poadet.POARegistrationNo.IsNullOrEmpty()
                            || !poadet.POAOperateAC.IsNullOrEmpty()
                            || !poadet.GBFlag.IsNullOrEmpty()
                            || !poadet.Remark.IsNullOrEmpty()
                            || !poadet.POAMasterID.IsNullOrEmpty()

                            )
                        {

                            string EffectiveFromDate = null;
                            string EffectiveToDate = null;


                            // Missing effective dates become "00000000" here. The {4} and {5}
                            // columns have no alignment and rely on these strings always being
                            // eight characters.
                            if (poadet.EffectiveFromDate.HasValue)
                            {
                                EffectiveFromDate = string.Format("{0:ddMMyyyy}", poadet.EffectiveFromDate);
                            }
                            else
                            {
                                EffectiveFromDate = "00000000";
                            }

                            if (poadet.EffectiveToDate.HasValue)
                            {
                                EffectiveToDate = string.Format("{0:ddMMyyyy}", poadet.EffectiveToDate);
                            }
                            else
                            {
                                EffectiveToDate = "00000000";
                            }

                            // Null becomes "0000"; any other code is zero-padded to four, so "1"
                            // becomes "0001".
                            poadet.POALinkPurposeCode = poadet.POALinkPurposeCode == null ? "0000" : poadet.POALinkPurposeCode.PadLeft(4, '0');


                            // SetupDate is formatted directly as ddMMyyyy, so a null SetupDate is
                            // written as eight spaces, not as zeros. The numeric placeholders
                            // always write "0000".
                            thirdholder = string.Format(
                                "06{0,-16}{1,-8:ddMMyyyy}{2,-1}{3,-1}{4}{5}{6:0000}{7:0000}{8,-50}{9,-628}{10,-16}{11,-34}{12,-50}{13,-4}{14,-4}{15:0000}{16,-1}",
                                ( poadet.POARegistrationNo == "@" ? poadet.POARegistrationNo.PadLeft(16, '@') : (poadet.POARegistrationNo)),
                                (poadet.SetupDate),
                                (poadet.POAOperateAC),
                                (poadet.GBFlag),
                                (EffectiveFromDate),
                                (EffectiveToDate),
                                (0),
                                (0),
                                (poadet.Remark == "@" ? poadet.Remark.PadLeft(50, '@') : (poadet.Remark)),
                                (string.Empty),
                                (poadet.POAMasterID == "@" ? poadet.POAMasterID.PadLeft(16, '@') : (poadet.POAMasterID)),
                                (string.Empty),
                                (string.Empty),
                                (poadet.POALinkPurposeCode),
                                (poadet.SetupType),
                                (0),
                                "N"
                            );
                            // Adds the 06 line. Its wide empty column and fixed "N" are constant
                            // for every POA row.
                            ClientData.Add(thirdholder);
                        }

                    }

                    // An address row is skipped when all thirteen checked fields are empty; name
                    // fields on their own do not count.
                    foreach (var Addressdet in Addressdetail)
                    {
                        if (!Addressdet.BOTitle.IsNullOrEmpty() 
                            || !Addressdet.BOPrefix.IsNullOrEmpty()
                            || !Addressdet.FatherName.IsNullOrEmpty()
                            || !Addressdet.AddressLine1.IsNullOrEmpty()
                            || !Addressdet.AddressLine2.IsNullOrEmpty()
                            || !Addressdet.AddressLine3.IsNullOrEmpty()
                            || !Addressdet.City.IsNullOrEmpty()
                            || !Addressdet.CityCode.IsNullOrEmpty()
                            || !Addressdet.CountryName.IsNullOrEmpty()
                            || !Addressdet.CountryCode.IsNullOrEmpty()
                            || !Addressdet.StateName.IsNullOrEmpty()
                            || !Addressdet.StateCode.IsNullOrEmpty()
                            || !Addressdet.PINCode.IsNullOrEmpty()
                            )
                        {
                            // Only a non-empty city code is padded, so "5" becomes "05". Empty
                            // codes stay blank.
                            if (!Addressdet.CityCode.IsNullOrEmpty())
                            {
                                Addressdet.CityCode = Addressdet.CityCode.PadLeft(2, '0');
                            }

                            // Title and prefix are always exported blank, so their "@" branches in
                            // the format below never apply.
                            Addressdet.BOTitle = string.Empty;
                            Addressdet.BOPrefix = string.Empty;
                            // &&& Address detail
                            thirdholder = string.Format(
                                "0712{0,-100}{1,-20}{2,-20}{3,-10}{4,-10}{5,-50}{6,-55}{7,-55}{8,-55}{9,-2}{10,-10}{11,-6}{12,-25}{13,-25}{14,-2}{15,-17}{16,-25}{17,-15}{18,-50}{19,-50}{20:0000}{21,-4}{22:0000}{23,-100}",
                                Addressdet.FirstName,
                                Addressdet.MiddleName,
                                Addressdet.LastName,
                                (Addressdet.BOTitle == "@" ? Addressdet.BOTitle.PadLeft(10, '@') : (Addressdet.BOTitle)),
                                (Addressdet.BOPrefix == "@" ? Addressdet.BOPrefix.PadLeft(10, '@') : (Addressdet.BOPrefix)),
                                (Addressdet.FatherName == "@" ? Addressdet.FatherName.PadLeft(50, '@') : (Addressdet.FatherName)),
                                (Addressdet.AddressLine1 == "@" ? Addressdet.AddressLine1.PadLeft(55, '@') : (Addressdet.AddressLine1)),
                                (Addressdet.AddressLine2 == "@" ? Addressdet.AddressLine2.PadLeft(55, '@') : (Addressdet.AddressLine2)),
                                (Addressdet.AddressLine3 == "@" ? Addressdet.AddressLine3.PadLeft(55, '@') : (Addressdet.AddressLine3)),
                                (Addressdet.CountryCode == "@" ? Addressdet.CountryCode.PadLeft(2, '@') : (Addressdet.CountryCode)),
                                (Addressdet.PINCode == "@" ? Addressdet.PINCode.PadLeft(10, '@') : (Addressdet.PINCode)),
                                (Addressdet.StateCode == "@" ? Addressdet.StateCode.PadLeft(6, '@') : (Addressdet.StateCode)),
                                (Addressdet.StateName == "@" ? Addressdet.StateName.PadLeft(25, '@') : (Addressdet.StateName)),
                                (Addressdet.City == "@" ? Addressdet.City.PadLeft(25, '@') : Addressdet.City),
                                (Addressdet.CityCode == "@" ? Addressdet.CityCode.PadLeft(2, '@') : (Addressdet.CityCode)),
                                (Addressdet.FaxNo == "@" ? Addressdet.FaxNo.PadLeft(17, '@') : Addressdet.FaxNo),
                                (Addressdet.PANNo == "@" ? Addressdet.PANNo.PadLeft(25, '@') : Addressdet.PANNo),
                                (Addressdet.ITCircle == "@" ? Addressdet.ITCircle.PadLeft(15, '@') : (Addressdet.ITCircle)),
                                (string.Empty),
                                (string.Empty),
                                0,
                                (Addressdet.AddressTrxType),
                                0,
                                (string.Empty)
                                );

                            // The line starts with the literal "0712". Name parts are written as
                            // stored, without the "@" widening used for the other fields.
                            // {20:0000} and {22:0000} always print "0000".
                            ClientData.Add(thirdholder);
                        }

                    }

                    // This serial starts at 8 and is shared with the UCC loop. For example, two
                    // written nominees take 08 and 09, and the first UCC line then starts with 10.
                    int nomserialno = 8;
                    
                    foreach (var Nominee in Nomineedetail)
                    {
                        // A nominee row is skipped only when every listed text field is empty and
                        // both DateOfBirth and SharePercentage are null. Skipped rows do not use
                        // up a serial number.
                        if (Nominee.AccountName.IsNullOrEmpty()
                            && Nominee.FatherSpouse.IsNullOrEmpty()
                            && Nominee.FatherPrefix.IsNullOrEmpty()
                            && Nominee.FatherName.IsNullOrEmpty()
                            && Nominee.AddressLine1.IsNullOrEmpty()
                            && Nominee.AddressLine2.IsNullOrEmpty()
                            && Nominee.AddressLine3.IsNullOrEmpty()
                            && Nominee.City.IsNullOrEmpty()
                            && Nominee.CityCode.IsNullOrEmpty()
                            && Nominee.CountryCode.IsNullOrEmpty()
                            && Nominee.State.IsNullOrEmpty()
                            && Nominee.StateCode.IsNullOrEmpty()
                            && Nominee.PINCode.IsNullOrEmpty()
                            && Nominee.PhoneISD.IsNullOrEmpty()
                            && Nominee.Phone.IsNullOrEmpty()
                            && Nominee.DateOfBirth == null

                            && Nominee.Fax.IsNullOrEmpty()
                            && Nominee.PANNo.IsNullOrEmpty()
                            && Nominee.AadharNo.IsNullOrEmpty()
                            && Nominee.AadharVerificationFlag.IsNullOrEmpty()
                            && Nominee.ITCircle.IsNullOrEmpty()
                            && Nominee.EmailID.IsNullOrEmpty()
                            && Nominee.StateName.IsNullOrEmpty()
                            && Nominee.CountryName.IsNullOrEmpty()

                            && Nominee.SharePercentage == null
                            && Nominee.Relation.IsNullOrEmpty()
                            && Nominee.ResidualFlag.IsNullOrEmpty()
                            && Nominee.NameChangeReason.IsNullOrEmpty()
                            )
                        {
                            continue;
                        }

                        

                        // Divides by 100 and then multiplies by 10000. With a decimal share, 25
                        // becomes 2500, which prints as 02500 in the 00000 column below. A null
                        // share stays null through the lifted arithmetic, and the line then uses
                        // NewSharePercentage instead.
                        Nominee.SharePercentage = (Nominee.SharePercentage / 100) * 10000;
                        Nominee.NewSharePercentage = (Nominee.NewSharePercentage / 100) * 10000;

                        if (!Nominee.NameChangeReason.IsNullOrEmpty())
                        {
                            // Only a one-character reason is padded, so "3" becomes "03"; longer
                            // values pass through unchanged.
                            if (Nominee.NameChangeReason.Length.Equals(1))
                            {
                                Nominee.NameChangeReason = Nominee.NameChangeReason.PadLeft(2, '0');
                            }
                        }

                        // Null becomes "000000"; any other value is zero-padded to six.
                        Nominee.PhoneISD = Nominee.PhoneISD == null ? "000000" : Nominee.PhoneISD.PadLeft(6, '0');

                        // Null becomes "00" and "1" becomes "01". The serial is written only for
                        // purpose codes 06 and 08.
                        Nominee.SerialNo = Nominee.SerialNo == null ? "00" : Nominee.SerialNo.PadLeft(2, '0');

                        string DOB = null;

                        // Formatted as ddMMyyyy, or eight zeros when there is no birth date.
                        if (Nominee.DateOfBirth.HasValue)
                        {
                            DOB = string.Format("{0:ddMMyyyy}", Nominee.DateOfBirth);
                        }
                        else
                        {
                            DOB = "00000000";
                        }

                        // "@" becomes "@@" and a non-empty code is zero-padded to two. Empty codes
                        // stay blank.
                        if (!Nominee.CityCode.IsNullOrEmpty() && Nominee.CityCode.Equals("@"))
                        {
                            Nominee.CityCode = "@@";
                        }

                        else if (!Nominee.CityCode.IsNullOrEmpty())
                        {
                            Nominee.CityCode = Nominee.CityCode == null ? "00" : Nominee.CityCode.PadLeft(2, '0');
                        }


                        // Both values are always exported blank, so their "@" branches below never
                        // apply.
                        Nominee.FatherSpouse = string.Empty;
                        Nominee.FatherPrefix = string.Empty;


                        
                        // Nominee line: the running serial as two digits, PurposeCode in two
                        // columns, then the nominee fields. Column 32 takes SerialNo only when
                        // PurposeCode is "06" or "08", and "00" otherwise. A null PurposeCode
                        // makes that Equals call throw, which ends the export through the catch.
                        // {34:00000} writes the share as five digits.
                        nomineedetails = string.Format(
                            "{0:00}{1,-2}{2,-100}{3,-20}{4,-20}{5,-10}{6,-10}{7,-50}{8,-55}{9,-55}{10,-55}{11,-2}{12,-10}{13,-6}{14,-25}{15,-25}{16,-2}{17,-6}{18,-17}{19}{20,-17}{21,-10}{22,-16}{23,-1}{24,-2}{25,-15}{26,-100}{27,-50}{28,-50}{29:0000}{30,-4}{31:0000}{32,-2}{33,-2}{34:00000}{35,-1}{36,-100}",
                            nomserialno,
                            (Nominee.PurposeCode),
                            (Nominee.FirstName == "@" ? Nominee.FirstName.PadLeft(100, '@') : (Nominee.FirstName)),
                            (Nominee.MiddleName == "@" ? Nominee.MiddleName.PadLeft(20, '@') : (Nominee.MiddleName)),
                            (Nominee.LastName == "@" ? Nominee.LastName.PadLeft(20, '@') : (Nominee.LastName)),
                            (Nominee.FatherSpouse == "@" ? Nominee.FatherSpouse.PadLeft(10, '@') : (Nominee.FatherSpouse)),
                            (Nominee.FatherPrefix == "@" ? Nominee.FatherPrefix.PadLeft(10, '@') : (Nominee.FatherPrefix)),
                            (Nominee.FatherName == "@" ? Nominee.FatherName.PadLeft(50, '@') : (Nominee.FatherName)),
                            (Nominee.AddressLine1 == "@" ? Nominee.AddressLine1.PadLeft(55, '@') : (Nominee.AddressLine1)),
                            (Nominee.AddressLine2 == "@" ? Nominee.AddressLine2.PadLeft(55, '@') : (Nominee.AddressLine2)),
                            (Nominee.AddressLine3 == "@" ? Nominee.AddressLine3.PadLeft(55, '@') : (Nominee.AddressLine3)),
                            (Nominee.CountryCode == "@" ? Nominee.CountryCode.PadLeft(2, '@') : (Nominee.CountryCode)),
                            (Nominee.PINCode == "@" ? Nominee.PINCode.PadLeft(10, '@') : (Nominee.PINCode)),
                            (Nominee.StateCode == "@" ? Nominee.StateCode.PadLeft(6, '@') : (Nominee.StateCode)),
                            (Nominee.State == "@" ? Nominee.State.PadLeft(25, '@') : (Nominee.State)),
                            (Nominee.City == "@" ? Nominee.City.PadLeft(25, '@') : (Nominee.City)),
                            (Nominee.CityCode),
                            (Nominee.PhoneISD == "@" ? Nominee.PhoneISD.PadLeft(6, '@') : Nominee.PhoneISD),
                            (Nominee.Phone == "@" ? Nominee.Phone.PadLeft(17, '@') : (Nominee.Phone)),
                            (DOB),
                            (Nominee.Fax == "@" ? Nominee.Fax.PadLeft(17, '@') : (Nominee.Fax)),
                            (Nominee.PANNo == "@" ? Nominee.PANNo.PadLeft(10, '@') : (Nominee.PANNo)),
                            (Nominee.AadharNo == "@" ? Nominee.AadharNo.PadLeft(16, '@') : (Nominee.AadharNo)),
                            (Nominee.AadharVerificationFlag),
                            (Nominee.NameChangeReason),
                            (Nominee.ITCircle == "@" ? Nominee.ITCircle.PadLeft(15, '@') : (Nominee.ITCircle)),
                            (Nominee.EmailID == "@" ? Nominee.EmailID.PadLeft(100, '@') : (Nominee.EmailID)),
                            (string.Empty),
                            (string.Empty),
                            0,
                            (Nominee.SetupType),
                            0,
                            Nominee.PurposeCode.Equals("06") ? Nominee.SerialNo : Nominee.PurposeCode.Equals("08") ? Nominee.SerialNo : "00",
                            (Nominee.Relation == "@" ? Nominee.Relation.PadLeft(2, '@') : (Nominee.Relation)),
                            Nominee.SharePercentage == null ? (Nominee.NewSharePercentage) : (Nominee.SharePercentage),
                            (Nominee.ResidualFlag),
                            ""
                            );
                        ClientData.Add(nomineedetails);

                        // Counts only nominees actually written, so the next line, nominee or UCC,
                        // takes the following number.
                        nomserialno =nomserialno+1;

                    }
                    // UCC rows have no blank-row filter, so every row is written. ConsentFlag,
                    // ExchangeID and SegmentID are zero-padded to two, so "1" becomes "01". A null
                    // in any of them throws and aborts the export through the catch.
                    foreach (CDBOUCCLinkingAO uccProductdetail in UCCdetail)
                    {

                        uccProductdetail.ConsentFlag = uccProductdetail.ConsentFlag.PadLeft(2, '0');
                        uccProductdetail.ExchangeID = uccProductdetail.ExchangeID.PadLeft(2, '0');
                        uccProductdetail.SegmentID = uccProductdetail.SegmentID.PadLeft(2, '0');

                              // The serial comes first as two digits, then PurposeCode, then a
                              // literal "A". After that come consent, exchange, UCC code, segment,
                              // CM ID and TM code in columns 2, 2, 11, 2, 8 and 8 wide.
                              UCClinkdetail = string.Format(
                           "{0:00}{1:00}A{2,-2}{3,-2}{4,-11}{5,-2}{6,-8}{7,-8}",
                           nomserialno, 
                           (uccProductdetail.PurposeCode),
                           (uccProductdetail.ConsentFlag),
                           (uccProductdetail.ExchangeID),
                           (uccProductdetail.UCCCode),
                           (uccProductdetail.SegmentID),
                           (uccProductdetail.CMID),
                           (uccProductdetail.TMCode)
                           );
                        ClientData.Add(UCClinkdetail);
                        // The shared counter moves on, so each UCC line gets the number after the
                        // previous line.
                        nomserialno = nomserialno + 1;
                    }
                }
            }

            catch (Exception ex)
            {
                // Wraps any failure in a new Exception that keeps only the message. The original
                // type, stack trace and inner exception are lost, and lines already added to
                // ClientData stay where they are.
                throw new Exception(ex.Message);
            }
        }
    }
}
