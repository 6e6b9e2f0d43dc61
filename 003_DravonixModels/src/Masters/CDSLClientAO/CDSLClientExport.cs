/*
 * Validates one client's CDSL account-opening data, loaded from a ten-table DataSet, and turns it
 * into fixed-width text lines for export only when no rule fails. The constructor does all the
 * work. It maps each table to a typed list, runs a FluentValidation validator over every row of
 * each section, and collects formatted messages in UCCError. It always adds one Success or Error
 * summary line to UCCSuccess. When UCCError is still empty, it writes the 01 to 07 lines, then the
 * nominee, authorised-signatory and BO-UCC lines, to ClientData, and advances the caller's shared
 * line counter by one.
 */
using FluentValidation.Results;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.MastersValidator.CDSLClientAOValidation;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dravonix.Models.Masters.CDSLClientAO
{
    /// <summary>
    /// Results are read from the public lists after construction; nothing is written to a file
    /// here. A new instance starts with empty lists, so UCCError holds only this client's problems.
    /// </summary>
    public class CDSLClientExport
    {
        /// <summary>
        /// Holds validation messages: a section heading, added once per section, followed by one
        /// line per failed rule. Any entry here stops ClientData from being filled.
        /// </summary>
        public List<string> UCCError = new List<string>();
        /// <summary>
        /// Holds the export lines in the order they are built; stays empty when any validation
        /// fails.
        /// </summary>
        public List<string> ClientData = new List<string>();
        /// <summary>
        /// Gets exactly one summary line per construction, marked Success or Error.
        /// </summary>
        public List<string> UCCSuccess = new List<string>();
        public List<CDSLFirstHolderAOExportDetail> FirstDetail = new List<CDSLFirstHolderAOExportDetail>();
        public List<CDSLSecondHolderAOExport> SecondDetail = new List<CDSLSecondHolderAOExport>();
        public List<CDSLThirdHolderAOExport> ThirdDetail = new List<CDSLThirdHolderAOExport>();
        public List<CDSLProductAOExport> ProductDetail = new List<CDSLProductAOExport>();
        public List<CDSLPOAAOExport> POADetail = new List<CDSLPOAAOExport>();
        public List<CDSLAddressAOExport> AddressDetail = new List<CDSLAddressAOExport>();
        public List<CDSLNomineeAOExport> NomDetail = new List<CDSLNomineeAOExport>();
        public List<CDSLAuthAOExport> AuthDetail = new List<CDSLAuthAOExport>();
        public List<CDSLClientDocument> clientdoc = new List<CDSLClientDocument>();
        public List<CDBOUCCLinkingAO> boucc = new List<CDBOUCCLinkingAO>();
        private List<CDSLSECount> cdslsecount = new List<CDSLSECount>();

        /// <summary>
        /// ds1 must hold at least ten tables in the fixed order mapped below; a missing table
        /// throws, and the error reaches the caller through the catch at the end. LineNumber is a
        /// running counter owned by the caller and is raised by one only for a client whose data is
        /// exported. Passing the same variable across clients therefore numbers their 01 lines in
        /// sequence.
        /// </summary>
        public CDSLClientExport(DataSet ds1, ref int LineNumber)
        {
            try
            {
                // With a null DataSet every list keeps its empty initial value, so the code below
                // reports missing client, product and address detail instead of failing.
                if (ds1 != null)
                {
                    FirstDetail = ds1.Tables[0].ToListof<CDSLFirstHolderAOExportDetail>();
                    SecondDetail = ds1.Tables[1].ToListof<CDSLSecondHolderAOExport>();
                    ThirdDetail = ds1.Tables[2].ToListof<CDSLThirdHolderAOExport>();
                    ProductDetail = ds1.Tables[3].ToListof<CDSLProductAOExport>();
                    POADetail = ds1.Tables[4].ToListof<CDSLPOAAOExport>();
                    AddressDetail = ds1.Tables[5].ToListof<CDSLAddressAOExport>();
                    NomDetail = ds1.Tables[6].ToListof<CDSLNomineeAOExport>();
                    AuthDetail = ds1.Tables[7].ToListof<CDSLAuthAOExport>();
                    clientdoc = ds1.Tables[8].ToListof<CDSLClientDocument>();
                    boucc = ds1.Tables[9].ToListof<CDBOUCCLinkingAO>();
                }
                // Only the first client row is used. With no rows, details stays a blank new
                // instance, so the validator and the error lines below can still read AccountID
                // and AccountName without a null check.
                var FirstDetail1 = FirstDetail;
                CDSLFirstHolderAOExportDetail details = new CDSLFirstHolderAOExportDetail();
                if (FirstDetail1.Count() > 0)
                {
                    details = FirstDetail1.FirstOrDefault();
                }
                // The signature flag is set to Y before validation so the first-holder validator
                // sees it set; it is set again before formatting.
                if (clientdoc != null)
                {
                    details.SignatureFileFlag = "Y";
                }
                // cnt guards the section heading. It stays zero until the first failing row of a
                // section, then becomes one, and it is reset before each later section, so each
                // section gets at most one heading.
                int cnt = 0;
                // Validation runs even when no client row was found, in which case it checks the
                // blank instance.
                ValidationResult firstresult = new CDSLFirstHolderAOExportValidation().Validate(details);
                if (!firstresult.IsValid && cnt.Equals(0))
                {
                    UCCError.Add("Client Detail\n");
                    cnt++;
                }
                if (!firstresult.IsValid)
                {

                    for (int i = 0; i < firstresult.Errors.Count; i++)
                    {
                        // Each error row has columns padded to 15, 30 and 30 characters: account
                        // ID, account name, failing property, then the message. Every section uses
                        // the first holder's ID and name, not any field of the failing row.
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", details.AccountID, details.AccountName, firstresult.Errors[i].PropertyName, firstresult.Errors[i].ErrorMessage));
                    }
                }
                // A missing client row is reported separately; because details is then blank, the
                // ID and name columns come out as padding.
                int aLFirstDetail = FirstDetail1.Count();
                if (aLFirstDetail.Equals(0))
                {
                    UCCError.Add("Client Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", details.AccountID, details.AccountName, "Client Detail", "Client Detail Not Present In This Code " + details.AccountName));
                }
                var SecondDetail1 = SecondDetail;
                cnt = 0;
                // Second-holder rows, like third-holder, POA, nominee, signatory and BO-UCC rows,
                // are optional: an empty list produces no error, and only failing rows are
                // reported.
                foreach (CDSLSecondHolderAOExport item in SecondDetail1)
                {
                    ValidationResult secondresult = new CDSLSecondHolderAOExportValidation().Validate(item);
                    if (!secondresult.IsValid && cnt.Equals(0))
                    {
                        UCCError.Add("Second Holder Detail\n");
                        cnt++;
                    }
                    if (!secondresult.IsValid)
                    {
                        for (int i = 0; i < secondresult.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", details.AccountID, details.AccountName, secondresult.Errors[i].PropertyName, secondresult.Errors[i].ErrorMessage));
                        }
                    }

                }
                var ThirdDetail1 = ThirdDetail;
                cnt = 0;
                foreach (CDSLThirdHolderAOExport item in ThirdDetail1)
                {
                    ValidationResult thirdresult = new CDSLThirdHolderAOExporttValidation().Validate(item);
                    if (!thirdresult.IsValid && cnt.Equals(0))
                    {
                        UCCError.Add("Third Holder Detail\n");
                        cnt++;
                    }
                    if (!thirdresult.IsValid)
                    {
                        for (int i = 0; i < thirdresult.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", details.AccountID, details.AccountName, thirdresult.Errors[i].PropertyName, thirdresult.Errors[i].ErrorMessage));
                        }
                    }
                }
                var ProductDetail1 = ProductDetail;
                cnt = 0;
                foreach (CDSLProductAOExport item in ProductDetail1)
                {
                    ValidationResult thirdresult = new CDSLProductAOExportValidation().Validate(item);
                    if (!thirdresult.IsValid && cnt.Equals(0))
                    {
                        UCCError.Add("Product Detail\n");
                        cnt++;
                    }
                    if (!thirdresult.IsValid)
                    {
                        for (int i = 0; i < thirdresult.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", details.AccountID, details.AccountName, thirdresult.Errors[i].PropertyName, thirdresult.Errors[i].ErrorMessage));
                        }
                    }
                }
                // Product and address rows are required: an empty list adds a heading and a
                // not-present line even when every other section passed.
                aLFirstDetail = ProductDetail1.Count();
                if (aLFirstDetail.Equals(0))
                {
                    UCCError.Add("Prodcut Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", details.AccountID, details.AccountName, "Product Detail", "Product Detail Not Present In This Code " + details.AccountID));
                }
                var POADetail1 = POADetail;
                cnt = 0;
                foreach (CDSLPOAAOExport item in POADetail1)
                {
                    ValidationResult thirdresult = new CDSLPOAAOExportValidation().Validate(item);
                    if (!thirdresult.IsValid && cnt.Equals(0))
                    {
                        UCCError.Add("POA Link Detail\n");
                        cnt++;
                    }
                    if (!thirdresult.IsValid)
                    {
                        for (int i = 0; i < thirdresult.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", details.AccountID, details.AccountName, thirdresult.Errors[i].PropertyName, thirdresult.Errors[i].ErrorMessage));
                        }
                    }
                }
                var AddressDetail1 = AddressDetail;
                cnt = 0;
                foreach (CDSLAddressAOExport item in AddressDetail1)
                {
                    ValidationResult thirdresult = new CDSLAddressAOExportValidation().Validate(item);
                    if (!thirdresult.IsValid && cnt.Equals(0))
                    {
                        UCCError.Add("Client Address Detail\n");
                        cnt++;
                    }
                    if (!thirdresult.IsValid)
                    {
                        for (int i = 0; i < thirdresult.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", details.AccountID, details.AccountName, thirdresult.Errors[i].PropertyName, thirdresult.Errors[i].ErrorMessage));
                        }
                    }
                }
                aLFirstDetail = AddressDetail1.Count();
                if (aLFirstDetail.Equals(0))
                {
                    UCCError.Add("Client Address Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", details.AccountID, details.AccountName, "Client Signature Detail", "Client Signature Detail Not Present In This Code " + details.AccountName));
                }
                var NomDetail1 = NomDetail;
                cnt = 0;
                foreach (CDSLNomineeAOExport item in NomDetail1)
                {
                    ValidationResult thirdresult = new CDSLNomineeAOExportValidation().Validate(item);
                    if (!thirdresult.IsValid && cnt.Equals(0))
                    {
                        UCCError.Add("Client Nominee Detail\n");
                        cnt++;
                    }
                    if (!thirdresult.IsValid)
                    {
                        for (int i = 0; i < thirdresult.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", details.AccountID, details.AccountName, thirdresult.Errors[i].PropertyName, thirdresult.Errors[i].ErrorMessage));
                        }
                    }
                }
                var AuthDetail1 = AuthDetail;
                cnt = 0;
                foreach (CDSLAuthAOExport item in AuthDetail1)
                {
                    ValidationResult thirdresult = new CDSLAuthAOExportValidation().Validate(item);
                    if (!thirdresult.IsValid && cnt.Equals(0))
                    {
                        UCCError.Add("Client Authorized Signatory Detail\n");
                        cnt++;
                    }
                    if (!thirdresult.IsValid)
                    {
                        for (int i = 0; i < thirdresult.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", details.AccountID, details.AccountName, thirdresult.Errors[i].PropertyName, thirdresult.Errors[i].ErrorMessage));
                        }
                    }
                }
                var boucc1 = boucc;
                cnt = 0;
                foreach (CDBOUCCLinkingAO item in boucc1)
                {
                    ValidationResult thirdresult = new CDSLBOUCCLinkingValidation().Validate(item);
                    if (!thirdresult.IsValid && cnt.Equals(0))
                    {
                        UCCError.Add("Client BO UCC Linking Detail\n");
                        cnt++;
                    }
                    if (!thirdresult.IsValid)
                    {
                        for (int i = 0; i < thirdresult.Errors.Count; i++)
                        {
                            UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", details.AccountID, details.AccountName, thirdresult.Errors[i].PropertyName, thirdresult.Errors[i].ErrorMessage));
                        }
                    }
                }
                // UCCError is checked after every section has run, so one failing rule anywhere
                // marks the whole client as Error. The summary pads the ID to 20 and the name to
                // 50, followed by four tabs before the status.
                aLFirstDetail = UCCError.Count();
                if (aLFirstDetail.Equals(0))
                {
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", details.AccountID, details.AccountName, "Success"));
                }
                else
                {
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", details.AccountID, details.AccountName, "Error"));
                }

                // Output is built only for a client with no errors. An invalid client adds nothing
                // to ClientData and leaves LineNumber unchanged.
                aLFirstDetail = UCCError.Count();
                if (aLFirstDetail.Equals(0))
                {
                    string tempstr = string.Empty;
                    string tempstr2 = string.Empty;
                    string tempstr3 = string.Empty;
                    string tempstr4 = string.Empty;
                    string tempstr5 = string.Empty;
                    string tempstr6 = string.Empty;
                    string tempstr8 = string.Empty;
                    string tempstr9 = string.Empty;
                    string tempstr10 = string.Empty;
                    // These first rows are used only for the PAN verification flag below; every
                    // second- and third-holder row is still written by the later loops.
                    CDSLSecondHolderAOExport CDSLSecondHolderAOExport = SecondDetail1.FirstOrDefault();
                    CDSLThirdHolderAOExport CDSLThirdHolderAOExport = ThirdDetail1.FirstOrDefault();
                    // LineNumber is raised before it is used, so a caller that starts at 0 gets
                    // 0001 in the first 01 line.
                    LineNumber = LineNumber + 1;
                    // The 01 header line holds the counter as four digits, the BOID as a
                    // sixteen-digit number, the current date as ddMMyyyy and six spaces. For
                    // LineNumber 7 and BOID 1234 it starts 010007, then twelve zeros and 1234. An
                    // empty BOID prints as sixteen zeros, and Convert.ToInt64 turns a null string
                    // into 0. A BOID that is not a whole number makes it throw.
                    tempstr = string.Format("01{0:0000}{1:0000000000000000}{2:ddMMyyyy}{3,-6}", LineNumber, (details.BOID == string.Empty ? 0 : Convert.ToInt64(details.BOID)), DateTime.Now, string.Empty);
                    ClientData.Add(tempstr);
                    // A present holder with no PAN code gets 0, so the branches below, which test
                    // these codes for emptiness, find them filled for every holder that exists.
                    if (CDSLSecondHolderAOExport != null && CDSLSecondHolderAOExport.PANVerificationCode.IsNullOrEmpty())
                    {
                        CDSLSecondHolderAOExport.PANVerificationCode = "0";
                    }
                    if (CDSLThirdHolderAOExport != null && CDSLThirdHolderAOExport.PANVerificationCode.IsNullOrEmpty())
                    {
                        CDSLThirdHolderAOExport.PANVerificationCode = "0";
                    }
                    // PANVerificationFlag is four characters, one slot each for the first, second
                    // and third holder, then a fixed 0. Which branch runs depends on which holders
                    // exist and whether the first holder has a flag.
                    string PANVerificationFlag = string.Empty;
                    // This branch runs when there is no second holder, whatever the third-holder
                    // row holds. The first holder's flag is followed by 000, so 1 gives 1000, and
                    // the whole value is 0000 when the first flag is empty.
                    if (CDSLSecondHolderAOExport == null && CDSLSecondHolderAOExport == null)
                    {
                        if (!details.PANVerificationFlag.IsNullOrEmpty())
                        {
                            PANVerificationFlag = details.PANVerificationFlag.ToOrionString() + "000";
                        }
                        else
                        {
                            PANVerificationFlag = "0000";
                        }
                    }
                    else if (CDSLSecondHolderAOExport != null && CDSLThirdHolderAOExport != null && !details.PANVerificationFlag.IsNullOrEmpty())
                    {
                        // Both holders are present and the first flag is set: with first 1, second
                        // 2 and third 3 the result is 1230.
                        if (!CDSLSecondHolderAOExport.PANVerificationCode.IsNullOrEmpty() && !CDSLThirdHolderAOExport.PANVerificationCode.IsNullOrEmpty())
                        {
                            PANVerificationFlag = details.PANVerificationFlag + CDSLSecondHolderAOExport.PANVerificationCode + CDSLThirdHolderAOExport.PANVerificationCode + "0";
                        }
                    }
                    else if (CDSLSecondHolderAOExport != null && CDSLThirdHolderAOExport != null)
                    {
                        // Both holders are present but the first holder has no flag, so the first
                        // slot becomes 0 and codes 2 and 3 give 0230.
                        if (!CDSLSecondHolderAOExport.PANVerificationCode.IsNullOrEmpty() && !CDSLThirdHolderAOExport.PANVerificationCode.IsNullOrEmpty())
                        {
                            PANVerificationFlag = "0" + CDSLSecondHolderAOExport.PANVerificationCode + CDSLThirdHolderAOExport.PANVerificationCode + "0";
                        }
                    }
                    else if (CDSLSecondHolderAOExport != null && !details.PANVerificationFlag.IsNullOrEmpty())
                    {
                        // Only a second holder, with a first-holder flag: flag 1 and code 2 give
                        // 1200. A second holder with an empty first flag and no third holder falls
                        // through to the 0000 default.
                        if (!CDSLSecondHolderAOExport.PANVerificationCode.IsNullOrEmpty())
                        {
                            PANVerificationFlag = details.PANVerificationFlag.ToOrionString() + CDSLSecondHolderAOExport.PANVerificationCode + "00";
                        }
                    }
                    else
                    {
                        PANVerificationFlag = "0000";
                    }
                    if (clientdoc != null)
                    {
                        details.SignatureFileFlag = "Y";
                    }
                    // The city code is left-padded to two characters, so 5 becomes 05. PadLeft
                    // never shortens, so a longer code stays as it is.
                    details.CityCode = details.CityCode.PadLeft(2, '0');

                    // A product code with exactly one hyphen keeps only the part after it, so A-7
                    // becomes 7 and then 0007 after padding below. Codes with no hyphen or several
                    // hyphens keep their full text.
                    var procode = details.ProductCode.Split('-');
                    if (procode.Count() == 2)
                    {
                        details.ProductCode = procode[1].ToOrionString();
                    }
                    details.ProductCode = details.ProductCode == null ? "0000" : details.ProductCode.PadLeft(4, '0');
                    // ISD codes become six digits, so 91 turns into 000091; a null code becomes
                    // all zeros.
                    details.MobileISD = details.MobileISD == null ? "000000" : details.MobileISD.PadLeft(6, '0');
                    details.PhoneISD = details.PhoneISD == null ? "000000" : details.PhoneISD.PadLeft(6, '0');
                    // Clearing the title and prefix makes their columns in the 02 line pure
                    // spaces.
                    details.BOTitle = string.Empty;
                    details.BOPrefix = string.Empty;
                    // This is the 02 line for the first holder. A negative alignment such as
                    // {1,-100} left-justifies and pads with spaces to that width, and
                    // String.Format renders null as empty text, so blank fields keep their width.
                    // Alignment never truncates, so a value longer than its width pushes every
                    // later column to the right. {32:0000} prints the literal 0 as 0000, and
                    // {38,9} right-aligns an empty string into nine spaces.
                    tempstr2 = string.Format("02{0,-4}{1,-100}{2,-20}{3,-20}{4,-10}{5,-10}{6,-50}{7,-55}{8,-55}{9,-55}{10,-2}{11,-10}{12,-6}{13,-25}{14,-25}{15,-2}{16,-1}{17,-6}{18,-17}{19,-6}{20,-17}{21,-100}{22,-17}{23,-10}{24,-16}{25,-1}{26,-1}{27,-2}{28,-15}{29,-100}{30,-50}{31,-50}{32:0000}{33,-4}{34:0000}{35,-1}{36,-90}{37,-1}{38,9}",
                    details.ProductCode, details.FirstName, details.MiddleName, details.LastName, details.BOTitle, details.BOPrefix, details.FatherName, details.AddressLine1, details.AddressLine2,
                    details.AddressLine3, details.CountryCode, details.PINCode, details.StateCode, details.StateName, details.City, details.CityCode, details.SmartRegIndicator, details.MobileISD,
                    details.MobileNo, details.PhoneISD, details.PhoneNo, string.Empty, string.Empty, details.PANNo, details.AadharNo, details.AadharVarificaionFlag, details.POATypeFlag, string.Empty, details.ITCircle,
                    details.EmailID, string.Empty, string.Empty, 0, string.Empty, PANVerificationFlag, details.SignatureFileFlag, string.Empty, details.BOAccountOpening, string.Empty);
                    ClientData.Add(tempstr2);
                    // Each second holder gets its own 03 line, with the same layout as the
                    // third-holder 04 lines. These edits, like those in the later loops, change
                    // the objects held in the public lists, so callers see the padded values after
                    // construction.
                    foreach (CDSLSecondHolderAOExport item in SecondDetail1)
                    {
                        item.MobileISD = item.MobileISD == null ? "000000" : item.MobileISD.PadLeft(6, '0');
                        item.FatherPrefix = string.Empty;
                        tempstr3 = string.Format("03{0,-100}{1,-20}{2,-20}{3,-10}{4,-10}{5,-50}{6,-10}{7,-16}{8,-1}{9,-2}{10,-15}{11,-6}{12,-17}{13,-100}{14,-100}", item.FirstName, item.MiddleName, item.LastName, string.Empty, item.FatherPrefix,
                        item.FatherName, item.PANNo, item.AadharNo, item.AadharVerificationFlag, string.Empty, item.ITCircle, item.MobileISD, item.MobileNo, item.EmailID, string.Empty);
                        ClientData.Add(tempstr3);
                    }
                    foreach (CDSLThirdHolderAOExport item in ThirdDetail1)
                    {
                        item.FatherPrefix = string.Empty;
                        item.MobileISD = item.MobileISD == null ? "000000" : item.MobileISD.PadLeft(6, '0');
                        tempstr4 = string.Format("04{0,-100}{1,-20}{2,-20}{3,-10}{4,-10}{5,-50}{6,-10}{7,-16}{8,-1}{9,-2}{10,-15}{11,-6}{12,-17}{13,-100}{14,-100}", item.FirstName, item.MiddleName, item.LastName, string.Empty, item.FatherPrefix,
                        item.FatherName, item.PANNo, item.AadharNo, item.AadharVerificationFlag, string.Empty, item.ITCircle, item.MobileISD, item.MobileNo, item.EmailID, string.Empty);
                        ClientData.Add(tempstr4);
                    }
                    // Every product row gives one 05 line. Each coded field is zero-padded to its
                    // column width, and null becomes all zeros, so 3 in a two-digit field becomes
                    // 03.
                    foreach (CDSLProductAOExport item in ProductDetail1)
                    {
                        item.SecurityAccessCode = item.SecurityAccessCode == null ? "00" : item.SecurityAccessCode.PadLeft(2, '0');
                        item.LegalStatusCode = item.LegalStatusCode == null ? "00" : item.LegalStatusCode.PadLeft(2, '0');
                        item.BOFeeType = item.BOFeeType == null ? "00" : item.BOFeeType.PadLeft(2, '0');
                        item.Category4Code = item.Category4Code == null ? "00" : item.Category4Code.PadLeft(2, '0');
                        item.BankOption = item.BankOption == null ? "00" : item.BankOption.PadLeft(2, '0');
                        // These three are set to null so their columns in the 05 line print as
                        // spaces.
                        item.ElectronicConfirmation = null;
                        item.SmartCardNumber = null;
                        item.SmartCardRequired = null;
                        item.ClearingCorporationID = item.ClearingCorporationID == null ? "0000" : item.ClearingCorporationID.PadLeft(4, '0');
                        item.StockExchange = item.StockExchange == null ? "00" : item.StockExchange.PadLeft(2, '0');
                        item.AnnualIncomeCode = item.AnnualIncomeCode == null ? "0000" : item.AnnualIncomeCode.PadLeft(4, '0');
                        item.LanguageCode = item.LanguageCode == null ? "00" : item.LanguageCode.PadLeft(2, '0');
                        item.Category = item.Category == null ? "00" : item.Category.PadLeft(2, '0');
                        item.TAXDeductionStatus = item.TAXDeductionStatus == null ? "00" : item.TAXDeductionStatus.PadLeft(2, '0');
                        item.SmartCardPIN = item.SmartCardPIN == null ? "0000000000" : item.SmartCardPIN.PadLeft(10, '0');

                        // Unlike the product code above, the sub type keeps the part before its
                        // single hyphen, so 12-Retail becomes 12 and then 0012.
                        var submasterid = item.SubType.Split('-');
                        if (submasterid.Count() == 2)
                        {
                            item.SubType = submasterid[0].ToOrionString();
                        }
                        item.SubType = item.SubType == null ? "0000" : item.SubType.PadLeft(4, '0');
                        string matdate = null;
                        string dob = null;
                        string rbidate = null;
                        // A missing date is written as eight zeros; a present one as day, month
                        // and four-digit year with no separators.
                        if (item.MaturityDate != null)
                        {
                            matdate = $"{item.MaturityDate:ddMMyyyy}";
                        }
                        else
                        {
                            matdate = "00000000";
                        }
                        if (item.DateOfBirth != null)
                        {
                            dob = $"{item.DateOfBirth:ddMMyyyy}";
                        }
                        else
                        {
                            dob = "00000000";
                        }
                        if (item.RBIApprovalDate != null)
                        {
                            rbidate = $"{item.RBIApprovalDate:ddMMyyyy}";
                        }
                        else
                        {
                            rbidate = "00000000";
                        }
                        // The 05 line joins sixty fields. ModeOfOperation and
                        // CommunicationPreference are parsed as short integers and printed as four
                        // digits, so 2 becomes 0002 and an empty value 0000. Text that is not a
                        // number makes Convert.ToInt16 throw, which ends the whole constructor
                        // through the catch below.
                        tempstr5 = string.Format("05{0}{1,-10}{2}{3,-1}{4,-4}{5,-4}{6,-4}{7,-4}{8,-4}{9,-3}{10,-2}{11,-2}{12,-2}{13,-2}{14,-2}{15,-1}{16,-10}{17,-1}{18,-38}{19,-1}{20,-1}" +
                        "{21,-2}{22,-1}{23,-1}{24,-1}{25,-1}{26,-1}{27,-1}{28,-1}{29,-50}{30:0000}{31:0000}{32:0000}{33,-2}{34,-2}{35,-1}{36,-15}{37,-30}{38}{39,-24}{40,-2}{41,-1}" +
                        "{42,-20}{43,-10}{44,-1}{45,-1}{46,-6}{47,-8}{48,-4}{49,-4}{50,-8}{51,-2}{52,-1}{53,-8}{54,-2}{55,-50}{56,-12}{57,-12}{58,-20}{59,-6}",
                        matdate, item.DPInternalRefrenceNo, dob, item.Gender, item.Occupation, item.LifeStyle, item.GeographicalCode, item.EducationCode, item.AnnualIncomeCode, item.Nationality,
                        item.LegalStatusCode, item.BOFeeType, item.LanguageCode, item.Category4Code,
                        item.BankOption, item.StaffRelative, item.StaffCode, item.NomineeOptOut,
                        item.ByteAlphanumericCode1, item.FamilyAccountFlag, item.EmailStatementFlag, item.CASMode, item.MentalDisabilty,
                        string.Empty, item.RGESSFlag, item.AnnualReportFlag, item.PledgeStandingInstFlag, item.EmailRTADownloadFlag, item.BSDAFlag, item.ByteAlphanumericCode2,
                        item.ModeOfOperation.IsNullOrEmpty() ? 0 : Convert.ToInt16(item.ModeOfOperation), item.CommunicationPreference.IsNullOrEmpty() ? 0 : Convert.ToInt16(item.CommunicationPreference), 0,
                        item.SecurityAccessCode, item.Category, item.BOSettlementPlanningFlag, item.DivBankIFSCCode, item.RBIRefrenceNo, rbidate, item.SEBIRegistration,
                        item.TAXDeductionStatus, item.SmartCardRequired, item.SmartCardNumber, item.SmartCardPIN, item.ECSMandate, item.ElectronicConfirmation, item.DividendCurrency,
                        item.GroupCode, item.SubType, item.ClearingCorporationID, item.ClearingMemberID,
                        item.StockExchange, item.ConformationWaived, item.TradingID, item.BOStatementCycleCode, item.CustPMSEmailID, item.BankAccountType, item.BankCode, item.BankAccountNo,
                        item.BankCurrency);

                        ClientData.Add(tempstr5);
                    }
                    // Each POA row gives one 06 line. The effective dates follow the same
                    // ddMMyyyy-or-eight-zeros rule as above, and the purpose code is padded to
                    // four digits.
                    foreach (CDSLPOAAOExport item in POADetail1)
                    {
                        string effectivefromdate = null;
                        string effectivetodate = null;
                        if (item.EffectiveFromDate != null)
                        {
                            effectivefromdate = $"{item.EffectiveFromDate:ddMMyyyy}";
                        }
                        else
                        {
                            effectivefromdate = "00000000";
                        }
                        if (item.EffectiveToDate != null)
                        {
                            effectivetodate = $"{item.EffectiveToDate:ddMMyyyy}";
                        }
                        else
                        {
                            effectivetodate = "00000000";
                        }
                        item.POALinkPurposeCode = item.POALinkPurposeCode == null ? "0000" : item.POALinkPurposeCode.PadLeft(4, '0');
                        // {9,-628} places a run of 628 spaces between the remark and the POA
                        // master ID, and the four-digit numeric slots print the literal zeros as
                        // 0000.
                        tempstr6 = string.Format("06{0,-16}{1:ddMMyyyy}{2,-1}{3,-1}{4}{5}{6:0000}{7:0000}{8,-50}{9,-628}{10,-50}{11,-50}{12,-4}{13:0000}{14:0000}{15,-1}",
                             item.POARegistrationNo, item.SetupDate, item.POAOperateAC, item.GBFlag,
                            effectivefromdate, effectivetodate, 0, 0, item.Remark, string.Empty, item.POAMasterID, string.Empty, item.POALinkPurposeCode, 0, 0, string.Empty);
                        ClientData.Add(tempstr6);
                    }
                    foreach (CDSLAddressAOExport item in AddressDetail1)
                    {
                        // The 07 address line starts with the fixed text 0712 and then follows the
                        // name and address layout of the 02 line.
                        item.CityCode = item.CityCode.PadLeft(2, '0');
                        item.BOTitle = string.Empty;
                        item.BOPrefix = string.Empty;
                        tempstr6 = string.Format("0712{0,-100}{1,-20}{2,-20}{3,-10}{4,-10}{5,-50}{6,-55}{7,-55}{8,-55}{9,-2}{10,-10}{11,-6}{12,-25}{13,-25}{14,-2}{15,-17}{16,-25}{17,-15}{18,-50}{19,-50}{20:0000}{21:0000}{22:0000}{23,-100}", item.FirstName, item.MiddleName, item.LastName,
                        item.BOTitle, item.BOPrefix, item.FatherName, item.AddressLine1, item.AddressLine2, item.AddressLine3, item.CountryCode, item.PINCode, item.StateCode, item.StateName, item.City,
                        item.CityCode, item.FaxNo, item.PANNo, item.ITCircle, string.Empty, string.Empty, 0, 0, 0, string.Empty);
                        ClientData.Add(tempstr6);
                    }
                    // From here on each line starts with a running two-digit number, beginning at
                    // 8. Nominee, authorised-signatory and BO-UCC lines share this counter, so two
                    // nominees, one signatory and one link get 08, 09, 10 and 11.
                    int cntrefnomin = 8;
                    foreach (CDSLNomineeAOExport item in NomDetail1)
                    {
                        // The share percentage is divided by 100 and multiplied by 10000, so 25.5
                        // becomes 2550 and prints as 02550 through the five-digit format in this
                        // line.
                        item.SharePercentage = (item.SharePercentage / 100)*10000;
                        item.PhoneISD = item.PhoneISD == null ? "000000" : item.PhoneISD.PadLeft(6, '0');
                        // The serial number becomes two digits, and null gives 00.
                        item.SerialNo = item.SerialNo == null ? "00" : item.SerialNo.PadLeft(2, '0');
                        string dob = null;
                        if (item.DateOfBirth != null)
                        {
                            dob = $"{item.DateOfBirth:ddMMyyyy}";
                        }
                        else
                        {
                            dob = "00000000";
                        }
                        item.CityCode = item.CityCode.PadLeft(2, '0');
                        item.FatherSpouse = string.Empty;
                        item.FatherPrefix = string.Empty;
                        // In the nominee line the counter fills the first two characters, followed
                        // by the purpose code left-justified in two characters.
                        tempstr9 = string.Format("{0:00}{1,-2}{2,-100}{3,-20}{4,-20}{5,-10}{6,-10}{7,-50}{8,-55}{9,-55}{10,-55}{11,-2}{12,-10}{13,-6}{14,-25}{15,-25}{16,-2}{17,-6}{18,-17}{19}{20,-17}" +
                        "{21,-10}{22,-16}{23,-1}{24,-15}{25,-100}{26,-50}{27,-50}{28:0000}{29:0000}{30:0000}{31,-2}{32,-2}{33:00000}{34,-1}{35,-100}", cntrefnomin, item.PurposeCode, item.FirstName, item.MiddleName, item.LastName, item.FatherSpouse, item.FatherPrefix,
                        item.FatherName, item.AddressLine1, item.AddressLine2, item.AddressLine3, item.CountryCode, item.PINCode, item.StateCode, item.State, item.City, item.CityCode, item.PhoneISD, item.Phone,
                        dob, item.Fax, item.PANNo, item.AadharNo, item.AadharVerificationFlag, item.ITCircle, item.EmailID, string.Empty, string.Empty, 0, 0, 0, item.SerialNo,
                        item.Relation, item.SharePercentage, item.ResidualFlag, string.Empty);
                        ClientData.Add(tempstr9);
                        cntrefnomin++;
                    }
                    foreach (CDSLAuthAOExport item in AuthDetail1)
                    {
                        item.PhoneISD = item.PhoneISD == null ? "000000" : item.PhoneISD.PadLeft(6, '0');
                        item.CityCode = item.CityCode.PadLeft(2, '0');
                        item.FatherSpouse = string.Empty;
                        item.FatherPrefix = string.Empty;
                        // Signatory lines share the nominee layout, but they print the purpose
                        // code as a two-digit number and pass the date of birth straight into
                        // ddMMyyyy with no zero default. The relation and share columns come out
                        // as blanks and 00000.
                        tempstr10 = string.Format("{0:00}{1:00}{2,-100}{3,-20}{4,-20}{5,-10}{6,-10}{7,-50}{8,-55}{9,-55}{10,-55}{11,-2}{12,-10}{13,-6}{14,-25}{15,-25}{16,-2}{17,-6}{18,-17}{19:ddMMyyyy}{20,-17}" +
                        "{21,-10}{22,-16}{23,-1}{24,-15}{25,-100}{26,-50}{27,-50}{28:0000}{29:0000}{30:0000}{31,-2}{32,-2}{33:00000}{34,-1}{35,-100}", cntrefnomin, item.PurposeCode, item.FirstName, item.MiddleName, item.LastName, item.FatherSpouse, item.FatherPrefix,
                        item.FatherName, item.AddressLine1, item.AddressLine2, item.AddressLine3, item.CountryCode, item.PINCode, item.StateCode, item.State, item.City, item.CityCode, item.PhoneISD, item.Phone,
                        item.DateOfBirth, item.Fax, item.PANNo, item.AadharNo, item.AadharVerificationFlag, item.ITCircle, item.EmailID, string.Empty, item.SEBIRegNo, 0, 0, 0, item.SerialNo,
                        string.Empty, 0, string.Empty, string.Empty);
                        ClientData.Add(tempstr10);
                        cntrefnomin++;
                    }
                    foreach (CDBOUCCLinkingAO item in boucc1)
                    {
                        // Consent flag, exchange ID and segment ID are padded to two characters.
                        // The line holds the counter, the purpose code as two digits and a literal
                        // A, then these codes together with the UCC code, CM ID and TM code.
                        item.ConsentFlag = item.ConsentFlag.PadLeft(2, '0');
                        item.ExchangeID = item.ExchangeID.PadLeft(2, '0');
                        item.SegmentID = item.SegmentID.PadLeft(2, '0');
                        tempstr8 = string.Format("{0:00}{1:00}A{2,-2}{3,-2}{4,-11}{5,-2}{6,-8}{7,-8}",
                        cntrefnomin, item.PurposeCode, item.ConsentFlag, item.ExchangeID, item.UCCCode, item.SegmentID, item.CMID, item.TMCode);
                        ClientData.Add(tempstr8);
                        cntrefnomin++;
                    }
                }
            }
            catch (Exception ex)
            {
                // The rethrown exception carries only the original message; its type, stack trace
                // and inner exception are not kept, so callers can only catch a plain Exception.
                throw new Exception(ex.Message);
            }
        }
    }
}
