/*
 * Builds a new client account from one parsed XML application record and its document record, then
 * posts the pieces to the back office. PushCazinXMLData first returns if the client code already
 * exists, resolves a branch, and looks up PIN code and bank IFSC master rows. It then maps the
 * record's codes into a KYC master and into local lists of addresses, contacts, bank, segment,
 * exchange, depository, nominee, back-office and document objects. Only after everything is built
 * does it validate and post each group in a fixed order, keeping each returned row count in a slot
 * of counts for a closing summary. A failed validation or non-OK response leaves that slot at zero
 * without stopping later groups, while any exception ends the run with a message box; the shared
 * def_br member is left set to the chosen branch.
 */
using System.Net.Http;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using FluentValidation.Results;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Cazin;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Dravonix.Models.ExceptionModel;

namespace Dravonix.Desktop.Masters
{
    /// <summary>
    /// Provides user interaction capabilities for administering client demographics, financial, and structural database records.
    /// </summary>
    public partial class EKYCAccountOpenForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs process for PushCazinXMLData
        /// </summary>
        /// <param name="data">Input Parameter data</param>
        /// <param name="docdata">Input Parameter docdata</param>
        public void PushCazinXMLData(XMLForm data, XMLDOCFORM docdata)
        {
            // The whole build-and-post sequence sits in one try. A parse failure, a null field or
            // a bad Base64 image anywhere stops the method, logs the exception and shows its
            // message. Every object is built before the first post, so an exception raised while
            // building leaves nothing written, while one raised during posting leaves the earlier
            // groups already posted.
            try
            {

                AddToLog(string.Format("Account(" + data.RowList.Trades.Main.CLIENT_CODE + ") Insertion Started"));
                // Looks up the client code with the "A" argument. Any non-null result means the
                // account is already on file, so the method shows a message, logs it and returns
                // before def_br is changed or anything is posted.
                ClientMaster cli = Repository.DB.GetClient(data.RowList.Trades.Main.CLIENT_CODE, "A");
                if (cli != null)
                {
                    OrionMessageBox.Show("Account(" + data.RowList.Trades.Main.CLIENT_CODE + ") Detail Already Exist");
                    AddToLog(string.Format("Account(" + data.RowList.Trades.Main.CLIENT_CODE + ") Detail Already Exist"));
                    return;
                }
                // Picks the branch named in the personal info, using "HO" only when that field is
                // null (an empty string is passed as is), and falls back to "HO" again when the
                // named branch is not found. def_br is assigned here rather than declared, so the
                // choice outlives this call. If neither lookup returns a row, def_br stays null
                // and the first read of BranchID below throws into the outer catch.
                def_br = Repository.DB.GetBranchData(data.RowList.PInfo.BRANCH == null ? "HO" : data.RowList.PInfo.BRANCH);
                if (def_br == null)
                {
                    def_br = Repository.DB.GetBranchData("HO");
                }
                // clientcode keeps the raw client code for the nominee post. The other objects
                // take the code either as is or through ToOrionString, field by field.
                string clientcode = string.Empty;
                List<AddressMaster> ad = new List<AddressMaster>();
                List<ContactDetail> cd = new List<ContactDetail>();
                List<BankDetail> ba = new List<BankDetail>();
                List<ClientDocument> doc = new List<ClientDocument>();
                // nom and dep start null but are replaced with fresh lists in their own sections,
                // so both are non-null by the time the posting stage checks them.
                List<Nominee> nom = null;
                List<DepositoryDetail> dep = null;
                ClientKYCMaster c = new ClientKYCMaster();
                // counts holds one row count per posting step. Slots 0 to 9 are filled in posting
                // order and read by the summary message. Each slot is reset to 0 before its step,
                // so a skipped, invalid or rejected group shows 0.
                int[] counts = new int[100];
                // Each PIN row stays null unless its lookup finds a match. Every consumer below
                // treats null as "not found" and applies its own fallback: branch tax state or a
                // placeholder state, country "IN", and empty city, district or PIN.
                PINCodeMaster corpin = null; PINCodeMaster perpin = null; PINCodeMaster bankpin = null; PINCodeMaster nompin = null;
                // bnk starts as an empty object rather than null, so the bank mapping can read its
                // properties through ?? fallbacks even when the IFSC section below never runs.
                BankIFSCHelp bnk = new BankIFSCHelp();
                #region Check PIN Code
                if (data.RowList.Kyc.CORR_ADDRESS_LINE1 != null)
                {
                    AddToLog(string.Format("Getting PIN Code Detail of Corresponding Address PIN Code {0}", data.RowList.Kyc.CORR_PIN));
                    corpin = Repository.DB.GetPINCodeMaster(data.RowList.Kyc.CORR_PIN).FirstOrDefault();
                    if (corpin == null)
                    {
                        AddToLog(string.Format("Detail Not Received"));
                    }
                    else
                    {
                        AddToLog(string.Format("Detail Received"));
                    }
                }
                if (data.RowList.Kyc.PFR_ADDRESS_LINE1 != null)
                {
                    AddToLog(string.Format("Getting PIN Code Detail of Permanent Address PIN Code {0}", data.RowList.Kyc.PFR_PIN));
                    perpin = Repository.DB.GetPINCodeMaster(data.RowList.Kyc.PFR_PIN).FirstOrDefault();
                    if (perpin == null)
                    {
                        AddToLog(string.Format("Detail Not Received"));
                    }
                    else
                    {
                        AddToLog(string.Format("Detail Received"));
                    }
                }


                #endregion
                #region BANK IFSC CHECK
                // The IFSC lookup runs whenever the bank name is non-null, including an empty
                // name. The bank row further down needs both the name and the IFSC to be
                // non-empty, so passing this check does not guarantee a bank row.
                if (data.RowList.Trades.Bank_Details.ROW.BANK_NAME != null)
                {
                    AddToLog(string.Format("Getting IFSC {0} MICR {1} Detail From Master", data.RowList.Trades.Bank_Details.ROW.IFSC_CODE, data.RowList.Trades.Bank_Details.ROW.BANK_MICR));
                    // Searches the bank master by IFSC and MICR together and keeps the first row.
                    // On a miss, bnk is reset to an empty object so that its null properties later
                    // fall back to the record's IFSC and MICR and to "." for the descriptive
                    // fields.
                    bnk = Repository.DB.GetBankDetailByIFSC(data.RowList.Trades.Bank_Details.ROW.IFSC_CODE, data.RowList.Trades.Bank_Details.ROW.BANK_MICR).FirstOrDefault();
                    string bankpincheck = string.Empty;
                    if (bnk == null)
                    {
                        AddToLog(string.Format("Detail Not Received"));
                        bankpincheck = "000000";
                        bnk = new BankIFSCHelp();
                    }
                    else
                    {
                        bankpincheck = bnk.PINCode;
                    }
                    // The PIN queried for the bank branch is the master row's PIN, with "000000"
                    // substituted when it is null or empty, which also covers every lookup miss.
                    // For example, an IFSC row whose PINCode is null queries "000000", and bankpin
                    // holds whatever that query returns first.
                    bankpin = Repository.DB.GetPINCodeMaster(string.IsNullOrEmpty(bankpincheck) ? string.IsNullOrEmpty(bankpincheck) ? "000000" : bankpincheck : bankpincheck).FirstOrDefault();
                }
                #endregion
                #region CLIENT Detail

                // From here the KYC master object c is filled field by field from the record. Most
                // coded fields are translated through fixed tables rather than copied.
                clientcode = data.RowList.Trades.Main.CLIENT_CODE;
                AddToLog(string.Format("Adding KYC Detail"));
                c.ClientCode = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString();
                c.PanNo = data.RowList.Kyc.PAN;
                // Record dates are parsed strictly as two-digit day, two-digit month and
                // four-digit year, separated by slashes, with the invariant culture. Any other
                // layout throws FormatException and ends the whole run in the outer catch. An
                // empty DOB leaves Dob unset.
                if (!string.IsNullOrEmpty(data.RowList.Individual.KYC.DOB))
                {
                    c.Dob = DateTime.ParseExact(data.RowList.Individual.KYC.DOB, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                // The name is joined from first, middle and last parts. Each part is trimmed and
                // appended after a single space only when present. For first "First", an empty
                // middle and last "Last", the result is "First Last".
                if (!data.RowList.Kyc.CLIENT_FIRST_NAME.IsNullOrEmpty())
                {
                    c.ClientName = string.Format("{0}", data.RowList.Kyc.CLIENT_FIRST_NAME).Trim();
                }
                if (!data.RowList.Kyc.CLIENT_MIDDLE_NAME.IsNullOrEmpty())
                {
                    c.ClientName = c.ClientName + " " + string.Format("{0}", data.RowList.Kyc.CLIENT_MIDDLE_NAME).Trim();
                }
                if (!data.RowList.Kyc.CLIENT_LAST_NAME.IsNullOrEmpty())
                {
                    c.ClientName = c.ClientName + " " + string.Format("{0}", data.RowList.Kyc.CLIENT_LAST_NAME).Trim();
                }
                // Client type, client status, ID proof and citizenship are fixed values for every
                // account created by this import, whatever the record holds.
                c.ClientType = "I";
                c.ClientStatus = "07";
                c.BranchID = def_br.BranchID;
                c.Gender = data.RowList.Individual.KYC.GENDER;
                // Marital code "01" maps to "M" and "02" to "U". Any other non-empty code leaves
                // MaritalStatus unset.
                if (!string.IsNullOrEmpty(data.RowList.Individual.KYC.MARITAL_STATUS))
                {
                    if (data.RowList.Individual.KYC.MARITAL_STATUS == "01")
                    {
                        c.MaritalStatus = "M";
                    }
                    else if (data.RowList.Individual.KYC.MARITAL_STATUS == "02")
                    {
                        c.MaritalStatus = "U";
                    }
                }
                // Residential letters map N to NRI, O to PIO, P to FN and R to RI. Equals is case
                // sensitive, so a lowercase letter or any other value leaves the status unset.
                if (!data.RowList.Individual.KYC.RESIDENTIAL_STATUS.IsNullOrEmpty())
                {
                    if (data.RowList.Individual.KYC.RESIDENTIAL_STATUS.Equals("N"))
                    {
                        c.ResidentialStatus = "NRI";
                    }
                    else if (data.RowList.Individual.KYC.RESIDENTIAL_STATUS.Equals("O"))
                    {
                        c.ResidentialStatus = "PIO";
                    }
                    else if (data.RowList.Individual.KYC.RESIDENTIAL_STATUS.Equals("P"))
                    {
                        c.ResidentialStatus = "FN";
                    }
                    else if (data.RowList.Individual.KYC.RESIDENTIAL_STATUS.Equals("R"))
                    {
                        c.ResidentialStatus = "RI";
                    }
                }
                // The fourth PAN character (index 3) picks the CKYC category, which the
                // back-office detail copies later. For a PAN such as "ABCPX1234Z" the character is
                // "P", giving "01". Letters other than P, F, H, C, A and J leave the category
                // unset. A PAN shorter than four characters makes Substring throw, and the outer
                // catch ends the run before any posting.
                if (!data.RowList.Kyc.PAN.IsNullOrEmpty())
                {
                    String pan_category_code = data.RowList.Kyc.PAN.Substring(3, 1);
                    if (pan_category_code.Equals("P"))
                    {
                        c.CKYCCategory = "01";
                    }
                    else if (pan_category_code.Equals("F"))
                    {
                        c.CKYCCategory = "B";
                    }
                    else if (pan_category_code.Equals("H"))
                    {
                        c.CKYCCategory = "C";
                    }
                    else if (pan_category_code.Equals("C"))
                    {
                        c.CKYCCategory = "D";
                    }
                    else if (pan_category_code.Equals("A"))
                    {
                        c.CKYCCategory = "G";
                    }
                    else if (pan_category_code.Equals("J"))
                    {
                        c.CKYCCategory = "O";
                    }
                }
                // Occupation codes are translated, not copied. "01" becomes "02", "02" becomes
                // "01" and "03" becomes "09", while "04", "06", "07" and "08" keep their value.
                // Everything else, including "05", an empty value or an unknown code, falls
                // through to "99".
                if (data.RowList.Individual.KYC.OCCUPATION.ToOrionString().Equals("01"))
                {
                    c.Occupation = "02";
                }
                else if (data.RowList.Individual.KYC.OCCUPATION.ToOrionString().Equals("02"))
                {
                    c.Occupation = "01";
                }
                else if (data.RowList.Individual.KYC.OCCUPATION.ToOrionString().Equals("03"))
                {
                    c.Occupation = "09";
                }
                else if (data.RowList.Individual.KYC.OCCUPATION.ToOrionString().Equals("04"))
                {
                    c.Occupation = "04";
                }
                else if (data.RowList.Individual.KYC.OCCUPATION.ToOrionString().Equals("06"))
                {
                    c.Occupation = "06";
                }
                else if (data.RowList.Individual.KYC.OCCUPATION.ToOrionString().Equals("07"))
                {
                    c.Occupation = "07";
                }
                else if (data.RowList.Individual.KYC.OCCUPATION.ToOrionString().Equals("08"))
                {
                    c.Occupation = "08";
                }
                else
                {
                    c.Occupation = "99";
                }
                // Code "99" is paired with the placeholder text "Please Specify" as the
                // other-occupation value, so the field is never left empty for that code.
                if (c.Occupation.ToOrionString() == "99")
                {
                    c.OccupationOther = "Please Specify";
                }
                // A father or husband name is stored as the father, with FatherOrSpouse "F" and
                // prefix "Mr", whichever of the two the record holds.
                if (!string.IsNullOrEmpty(data.RowList.Individual.KYC.FATHER_OR_HUSBAND_NAME.ToOrionString()))
                {
                    c.FatherOrSpouse = "F";
                    c.FatherPrefix = "Mr";
                    c.FatherName = data.RowList.Individual.KYC.FATHER_OR_HUSBAND_NAME.Trim();
                }
                // The mother prefix is the fixed "Mrs" whenever the record's prefix passes the
                // non-null check. The record's own prefix text is not copied.
                c.MotherPrefix = data.RowList.Individual.KYC.MOTHER_NAME_PREFIX.ToOrionString() != null ? "Mrs" : null;
                c.MotherName = data.RowList.Individual.KYC.MOTHER_NAME.ToOrionString() != null ? string.Format("{0}", data.RowList.Individual.KYC.MOTHER_NAME).Trim() : null;
                // Income bands accept both padded and unpadded forms, so "3" and "03" both store
                // "03". Null or empty stores null, and a value outside one to six is not assigned
                // at all.
                if (string.IsNullOrEmpty(data.RowList.Kyc.ANNUAL_INCOME))
                {
                    c.AnnualIncome = null;
                }
                else
                {
                    if (data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("01") || data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("1"))
                    {
                        c.AnnualIncome = "01";
                    }
                    else if (data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("02") || data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("2"))
                    {
                        c.AnnualIncome = "02";
                    }
                    else if (data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("03") || data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("3"))
                    {
                        c.AnnualIncome = "03";
                    }
                    else if (data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("04") || data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("4"))
                    {
                        c.AnnualIncome = "04";
                    }
                    else if (data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("05") || data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("5"))
                    {
                        c.AnnualIncome = "05";
                    }
                    else if (data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("06") || data.RowList.Kyc.ANNUAL_INCOME.ToOrionString().Equals("6"))
                    {
                        c.AnnualIncome = "06";
                    }
                }
                // Political exposure text maps "PEP" to "01", "RPEP" to "02", and "NA" or any
                // other non-empty text to "03". An empty value leaves PEP unset.
                if (!data.RowList.Kyc.POLITICAL_CONN.IsNullOrEmpty())
                {
                    if (data.RowList.Kyc.POLITICAL_CONN.Equals("PEP"))
                    {
                        c.PEP = "01";
                    }
                    else if (data.RowList.Kyc.POLITICAL_CONN.Equals("NA"))
                    {
                        c.PEP = "03";
                    }
                    else if (data.RowList.Kyc.POLITICAL_CONN.Equals("RPEP"))
                    {
                        c.PEP = "02";
                    }
                    else
                    {
                        c.PEP = "03";
                    }
                }
                c.Citizenship = "IN";
                // The income date is stamped with today's local date at import time rather than
                // taken from the record.
                c.AnnualIncomeDate = DateTime.Now.Date;
                c.IDProof = "05";
                // The net worth date uses the same strict day/month/year parse as the birth date.
                if (!data.RowList.Kyc.NETWORTH_DT.IsNullOrEmpty())
                {
                    c.NetWorthDate = DateTime.ParseExact(data.RowList.Kyc.NETWORTH_DT, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                // NetWorth is null for empty text and otherwise the ToNumber conversion of the
                // record text.
                c.NetWorth = data.RowList.Kyc.NETWORTH.IsNullOrEmpty() ? (decimal?)null : data.RowList.Kyc.NETWORTH.ToNumber();
                c.Aadhar = data.RowList.Individual.KYC.ADHAR_NO;
                #endregion
                #region Contact and Address
                // Each address takes its state from the PIN master row, or from the chosen
                // branch's tax state when the PIN was not found, and its country from that row or
                // "IN". Correspondence and permanent addresses are both marked primary, each under
                // its own type, "C" or "P". A null Aadhaar number makes the Replace call throw and
                // ends the run in the outer catch.
                if (!string.IsNullOrEmpty(data.RowList.Kyc.CORR_ADDRESS_LINE1))
                {
                    string corstate = string.Empty;
                    string corcountry = string.Empty;
                    if (corpin != null)
                    {
                        corstate = corpin.StateID;
                    }
                    else
                    {
                        corstate = def_br.TaxState;
                    }
                    if (corpin != null)
                    {
                        corcountry = corpin.CountryID;
                    }
                    else
                    {
                        corcountry = "IN";
                    }
                    AddToLog(string.Format("Adding Correspondance Address"));
                    // The city comes from the PIN master row, or from the record when that row has
                    // no city. It is empty when the PIN was not found. The masked Aadhaar is stored as the
                    // proof reference with each X replaced by 0, so "XXXXXXXX1234" becomes
                    // "000000001234".
                    ad.Add(new AddressMaster()
                    {
                        Delete = "N",
                        AddressType = "C",
                        AddressPrimary = "Y",
                        ClientCode = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                        AddressLine1 = data.RowList.Kyc.CORR_ADDRESS_LINE1.ToOrionString(),
                        AddressLine2 = data.RowList.Kyc.CORR_ADDRESS_LINE2.ToOrionString(),
                        AddressLine3 = data.RowList.Kyc.CORR_ADDRESS_LINE3.ToOrionString(),
                        AddressCity = corpin == null ? string.Empty : (corpin.City.IsNullOrEmpty() ? data.RowList.Kyc.CORR_ADDRESS_CITY.ToOrionString() : corpin.City),
                        District = corpin == null ? string.Empty : corpin.District,
                        AddressPincode = (data.RowList.Kyc.CORR_PIN),
                        AddressState = corstate,
                        AddressCountry = corcountry,
                        AddressProofRef = data.RowList.Individual.KYC.ADHAR_NO.Replace('X', '0'),
                        AddressProof = "01"
                    });
                }
                // Built the same way as the correspondence address, from the permanent-address
                // fields and perpin. City and district are left empty when perpin is null.
                if (!string.IsNullOrEmpty(data.RowList.Kyc.PFR_ADDRESS_LINE1))
                {
                    string perstate = string.Empty;
                    string percountry = string.Empty;
                    if (perpin != null)
                    {
                        perstate = perpin.StateID;
                    }
                    else
                    {
                        perstate = def_br.TaxState;
                    }
                    if (perpin != null)
                    {
                        percountry = perpin.CountryID;
                    }
                    else
                    {
                        percountry = "IN";
                    }
                    AddToLog(string.Format("Adding Permanent Address"));
                    ad.Add(new AddressMaster()
                    {
                        Delete = "N",
                        AddressType = "P",
                        AddressPrimary = "Y",
                        ClientCode = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                        AddressLine1 = data.RowList.Kyc.PFR_ADDRESS_LINE1.ToOrionString(),
                        AddressLine2 = data.RowList.Kyc.PFR_ADDRESS_LINE2.ToOrionString(),
                        AddressLine3 = data.RowList.Kyc.PFR_ADDRESS_LINE3.ToOrionString(),
                        AddressCity = perpin == null ? string.Empty : (perpin.City.IsNullOrEmpty() ? data.RowList.Kyc.PFRADDRESS_CITY.ToOrionString() : perpin.City),
                        District = perpin == null ? string.Empty : perpin.District,
                        AddressPincode = (data.RowList.Kyc.PFR_PIN),
                        AddressState = perstate,
                        AddressCountry = percountry,
                        AddressProofRef = data.RowList.Individual.KYC.ADHAR_NO.Replace('X', '0'),
                        AddressProof = "01",

                    });

                }
                // Email and mobile each become a primary, active contact only when present. The
                // mobile carries ISD "91" as a fixed value.
                AddToLog(string.Format("Adding Contact Detail"));
                if (!string.IsNullOrEmpty(data.RowList.Kyc.EMAIL_ID))
                {
                    cd.Add(new ContactDetail()
                    {
                        Delete = "N",
                        ClientCode = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                        ContactType = "E",
                        ContactEmail = data.RowList.Kyc.EMAIL_ID.ToOrionString(),
                        PrimaryFlag = "Y",
                        ActiveFlag = "Y",
                        RelatedTo = "0",//RelatedTo == Self
                    });
                }
                if (!string.IsNullOrEmpty(data.RowList.Kyc.MOBILE_NO))
                {
                    cd.Add(new ContactDetail()
                    {
                        Delete = "N",
                        ClientCode = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                        ContactType = "M",
                        ISD = "91",
                        ContactNo = data.RowList.Kyc.MOBILE_NO.ToOrionString(),
                        PrimaryFlag = "Y",
                        ActiveFlag = "Y",
                        RelatedTo = "0",//RelatedTo == Self
                    });
                }
                // Translates the numeric RelatedTo codes of email and mobile contacts into letter
                // codes, and any unmatched value becomes "S". Both contacts above are created with
                // "0", so each leaves this loop as "S".
                foreach (ContactDetail contact in cd)
                {
                    if (contact.ContactType.Equals("E") || contact.ContactType.Equals("M"))
                    {
                        if (contact.RelatedTo.Equals("0"))
                        {
                            contact.RelatedTo = "S";//S == Self
                        }
                        else if (contact.RelatedTo.Equals("1"))
                        {
                            contact.RelatedTo = "SP";//SP == Spouse
                        }
                        else if (contact.RelatedTo.Equals("2"))
                        {
                            contact.RelatedTo = "F";//F
                        }
                        else if (contact.RelatedTo.Equals("3"))
                        {
                            contact.RelatedTo = "M";//M
                        }
                        else if (contact.RelatedTo.Equals("3"))
                        {
                            contact.RelatedTo = "SO";//SO
                        }
                        else if (contact.RelatedTo.Equals("6"))
                        {
                            contact.RelatedTo = "D";//D
                        }
                        else if (contact.RelatedTo.Equals("8"))
                        {
                            contact.RelatedTo = "B";//B
                        }
                        else if (contact.RelatedTo.Equals("9"))
                        {
                            contact.RelatedTo = "SI";//SI
                        }
                        else
                        {
                            contact.RelatedTo = "S";//s--Self
                        }
                    }
                }
                #endregion
                #region BANK CHECK
                // A bank row is built only when both the bank name and the IFSC are non-empty.
                // Otherwise only a log line is written and ba stays empty, and that empty list
                // still goes to the bank validator and post below.
                if (!string.IsNullOrEmpty(data.RowList.Trades.Bank_Details.ROW.BANK_NAME) && !string.IsNullOrEmpty(data.RowList.Trades.Bank_Details.ROW.IFSC_CODE))
                {
                    string banstate = string.Empty;
                    string bancountry = string.Empty;
                    string banstatecom = string.Empty;
                    // Without a PIN row, the bank state is the placeholder "XX" and "Please
                    // Specify" is stored as the other-state text. Addresses and nominees fall back
                    // to the branch tax state in the same situation.
                    if (bankpin != null)
                    {
                        banstate = bankpin.StateID;
                    }
                    else
                    {
                        banstate = "XX";
                        banstatecom = "Please Specify";
                    }
                    if (bankpin != null)
                    {
                        bancountry = bankpin.CountryID;
                    }
                    else
                    {
                        bancountry = "IN";
                    }
                    AddToLog(string.Format("Adding Bank Detail"));
                    // Master values win over record values. IFSC and MICR fall back to the record,
                    // while name, code, first address line and city fall back to ".". The account
                    // type maps "1" to "S", "2" to "C" and anything else to "O", and a null type
                    // throws at Equals. The PIN is bankpin's PIN ("000000" if that is null), or
                    // bnk's own PIN when no PIN row was found.
                    ba.Add(new BankDetail()
                    {
                        Delete = "N",
                        PrimaryFlag = "Y",
                        ClientCode = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                        BankAccountType = (data.RowList.Trades.Bank_Details.ROW.BANK_AC_TYPE.Equals("1") ? "S" : (data.RowList.Trades.Bank_Details.ROW.BANK_AC_TYPE.Equals("2") ? "C" : "O")),
                        BankIFSC = (bnk.IFSC ?? data.RowList.Trades.Bank_Details.ROW.IFSC_CODE).ToOrionString(),
                        BankName = (bnk.BankName ?? ".").ToOrionString(),
                        BankCode = (bnk.BankCode ?? ".").ToOrionString(),
                        BankMICR = (bnk.MICR ?? data.RowList.Trades.Bank_Details.ROW.BANK_MICR).ToOrionString(),
                        BankAddress1 = (bnk.Address1 ?? ".").ToOrionString(),
                        BankAddress2 = bnk.Address2,
                        BankAddress3 = bnk.Address3,
                        BankPincode = bankpin == null ? bnk.PINCode : (bankpin.PINCode ?? "000000").ToOrionString(),
                        BankAccountNumber = data.RowList.Trades.Bank_Details.ROW.BANK_AC_NO.ToOrionString(),
                        BankCountry = bancountry,
                        BankState = banstate,
                        BankSateOther = banstatecom,
                        POAFlag = "N",
                        BankCity = (bnk.City ?? ".").ToOrionString(),
                    });
                }
                else
                {
                    // With no bank row, counts[3] later reflects only what the post of the empty
                    // list returns.
                    AddToLog(string.Format("Bank Detail Mapping Not Present in back office"));
                }
                #endregion
                #region Segement
                // Each activated segment label adds one segment row for every segparam entry with
                // the matching segment ID and UCCEnable "Y", so one label can yield a row per
                // exchange configured for it. The five labels handled map EQUITY CASH to CAP,
                // EQUITY DERIVATIVE to FNO, CURRENCY to CUR, COMMODITY to COM and MUTUAL FUND to
                // MF. Any other label adds nothing.
                List<ClientSegmentMaster> cs = new List<ClientSegmentMaster>();
                List<ClientExchangeDetail> ce = new List<ClientExchangeDetail>();
                // The Where/FirstOrDefault check only tests whether any segment entry carries this
                // label after trimming. The compare is case sensitive, and a null
                // SEGMENT_ACTIVATED throws at Trim.
                if (data.RowList.Trades.Segment.Where(xx => xx.SEGMENT_ACTIVATED.Trim().Equals("EQUITY CASH")).FirstOrDefault() != null)
                {
                    AddToLog(string.Format("Adding Capital Market"));
                    foreach (SegmentParameter s in segparam.Where(xx => xx.SegmentID.Equals("CAP") && xx.UCCEnable.Equals("Y")))
                    {
                        // Every segment row starts with trading allowed, UCC exported "N", UCC
                        // success "N" and today's date as its active date. The firm comes from
                        // G.FirmID.
                        cs.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = s.ExchangeID,
                            SegmentID = s.SegmentID,
                            ClientCode = data.RowList.Trades.Main.CLIENT_CODE,
                            TradingAllow = "Y",
                            UCCExported = "N",
                            UCCSuccess = "N"
                        });
                    }
                }
                if (data.RowList.Trades.Segment.Where(xx => xx.SEGMENT_ACTIVATED.Trim().Equals("EQUITY DERIVATIVE")).FirstOrDefault() != null)
                {
                    AddToLog(string.Format("Adding Future Option"));
                    // The derivative rows follow the same pattern, filtered to segparam entries
                    // with segment ID "FNO".
                    foreach (SegmentParameter s in segparam.Where(xx => xx.SegmentID.Equals("FNO") && xx.UCCEnable.Equals("Y")))
                    {
                        cs.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = s.ExchangeID,
                            SegmentID = s.SegmentID,
                            ClientCode = data.RowList.Trades.Main.CLIENT_CODE,
                            TradingAllow = "Y",
                            UCCExported = "N",
                            UCCSuccess = "N"
                        });
                    }
                }
                if (data.RowList.Trades.Segment.Where(xx => xx.SEGMENT_ACTIVATED.Trim().Equals("CURRENCY")).FirstOrDefault() != null)
                {
                    AddToLog(string.Format("Adding Currency Derivative"));
                    // Currency rows use segment ID "CUR" with the same UCCEnable filter.
                    foreach (SegmentParameter s in segparam.Where(xx => xx.SegmentID.Equals("CUR") && xx.UCCEnable.Equals("Y")))
                    {
                        cs.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = s.ExchangeID,
                            SegmentID = s.SegmentID,
                            ClientCode = data.RowList.Trades.Main.CLIENT_CODE,
                            TradingAllow = "Y",
                            UCCExported = "N",
                            UCCSuccess = "N"
                        });
                    }
                }
                if (data.RowList.Trades.Segment.Where(xx => xx.SEGMENT_ACTIVATED.Trim().Equals("COMMODITY")).FirstOrDefault() != null)
                {
                    AddToLog(string.Format("Adding Commodity Derivative"));
                    // Commodity rows use segment ID "COM" with the same UCCEnable filter.
                    foreach (SegmentParameter s in segparam.Where(xx => xx.SegmentID.Equals("COM") && xx.UCCEnable.Equals("Y")))
                    {
                        cs.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = s.ExchangeID,
                            SegmentID = s.SegmentID,
                            ClientCode = data.RowList.Trades.Main.CLIENT_CODE,
                            TradingAllow = "Y",
                            UCCExported = "N",
                            UCCSuccess = "N"
                        });
                    }
                }
                if (data.RowList.Trades.Segment.Where(xx => xx.SEGMENT_ACTIVATED.Trim().Equals("MUTUAL FUND")).FirstOrDefault() != null)
                {
                    AddToLog(string.Format("Adding Mutual Fund Option"));
                    // Mutual fund rows use segment ID "MF" with the same UCCEnable filter.
                    foreach (SegmentParameter s in segparam.Where(xx => xx.SegmentID.Equals("MF") && xx.UCCEnable.Equals("Y")))
                    {
                        cs.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = s.ExchangeID,
                            SegmentID = s.SegmentID,
                            ClientCode = data.RowList.Trades.Main.CLIENT_CODE,
                            TradingAllow = "Y",
                            UCCExported = "N",
                            UCCSuccess = "N"
                        });

                    }
                }

                #endregion
                #region Exchange
                // One exchange row is created per distinct exchange among the segment rows, so the
                // exchange list follows segparam. For example, CAP rows on NSE and BSE plus an FNO
                // row on NSE give two exchange rows, NSE and BSE. The client code doubles as the
                // UCC.
                foreach (string exchangeId in cs.Select(xx => xx.ExchangeID).Distinct().ToList())
                {
                    ClientExchangeDetail cex = new ClientExchangeDetail();
                    cex.FirmID = G.FirmID;
                    cex.ExchangeID = exchangeId;
                    cex.ActiveFlag = "Y";
                    cex.ClientCode = data.RowList.Trades.Main.CLIENT_CODE;
                    cex.UCC = data.RowList.Trades.Main.CLIENT_CODE;
                    // NSE --1,BSE --I, MSE --01, NCDEX --01, MCX --01, ICEX  --29
                    if (exchangeId.Equals("NSE"))
                    {
                        cex.CategoryCode = "1";
                    }
                    else if (exchangeId.Equals("BSE"))
                    {
                        cex.CategoryCode = "I";
                    }
                    else if (exchangeId.Equals("MSE"))
                    {
                        cex.CategoryCode = "01";
                    }
                    else if (exchangeId.Equals("NCDEX"))
                    {
                        cex.CategoryCode = "01";
                    }
                    else if (exchangeId.Equals("MCX"))
                    {
                        cex.CategoryCode = "01";
                    }
                    else if (exchangeId.Equals("ICEX"))
                    {
                        cex.CategoryCode = "29";
                    }
                    // The category name repeats the category code. An exchange missing from the
                    // mapping above never has CategoryCode assigned here, and its name copies that
                    // same value.
                    cex.CategoryName = cex.CategoryCode;
                    ce.Add(cex);

                }
                #endregion
                #region DP Master
                // dep is always a fresh list here, so the DP post below runs only when a terminal
                // ID produced an entry.
                dep = new List<DepositoryDetail>();
                AddToLog(string.Format("DP Detail"));
                // The terminal ID is split into its first eight characters as the depository ID
                // and its last eight as the depository client ID. For "IN12345687654321" that
                // gives "IN123456" and "87654321", and the "IN" prefix selects NSDL, while any
                // other prefix selects CDSL. An ID shorter than eight characters makes Substring
                // throw.
                if (!data.RowList.Trades.Main.TERMINAL_ID.IsNullOrEmpty())
                {
                    dep.Add(new DepositoryDetail()
                    {
                        Delete = "N",
                        PrimaryFlag = "Y",
                        ClientCode = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                        DepositoryID = data.RowList.Trades.Main.TERMINAL_ID.Substring(0, 8),
                        DepositoryClientID = data.RowList.Trades.Main.TERMINAL_ID.Substring(data.RowList.Trades.Main.TERMINAL_ID.Length - 8),
                        POAFlag = "N",
                        POAMarginFlag = "N",
                        DepositoryType = (data.RowList.Trades.Main.TERMINAL_ID.Substring(0, 2).Equals("IN") ? "NSDL" : "CDSL")
                    });
                }
                #endregion
                #region NOMINEE
                AddToLog(string.Format("Nominee/Gaurdian Detail"));
                // Each nominee/guardian entry can add up to two rows: a nominee or guardian row
                // when NOM_GUAR_NAME is present, and a second row of type "NG" when the nominee is
                // a minor with a guardian name. A null NomineeDetail leaves nom empty, and the
                // posting stage then sends a nominee post with opt flag "N".
                nom = new List<Nominee>();
                DateTime? dby = null;
                if (data.RowList.NomineeDetail != null)
                {
                    foreach (NOMINEE_GUARDIANClass nom_guar in data.RowList.NomineeDetail)
                    {
                        #region Nominee
                        if (!nom_guar.NOM_GUAR_NAME.IsNullOrEmpty())
                        {
                            // dby is shared by both row kinds and reset before each parse, so a
                            // missing DOB stores null rather than the date of the row before.
                            dby = null;
                            if (!nom_guar.NOM_GUAR_DOB.IsNullOrEmpty())
                            {
                                dby = DateTime.ParseExact(nom_guar.NOM_GUAR_DOB, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            }
                            string nomrel = string.Empty;
                            // Relationship text is matched case-insensitively against seven names,
                            // with Spouse giving "SP", Son "SO" and Sister "SI". Any other
                            // non-empty text becomes "NP", and an empty value leaves the relation
                            // empty.
                            if (!nom_guar.NOM_GUAR_RELATIONSHIP.IsNullOrEmpty())
                            {
                                if (nom_guar.NOM_GUAR_RELATIONSHIP.ToOrionString().Equals("Spouse", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "SP";
                                }
                                else if (nom_guar.NOM_GUAR_RELATIONSHIP.ToOrionString().Equals("Son", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "SO";
                                }
                                else if (nom_guar.NOM_GUAR_RELATIONSHIP.ToOrionString().Equals("Daughter", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "D";
                                }
                                else if (nom_guar.NOM_GUAR_RELATIONSHIP.ToOrionString().Equals("Father", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "F";
                                }
                                else if (nom_guar.NOM_GUAR_RELATIONSHIP.ToOrionString().Equals("Mother", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "M";
                                }
                                else if (nom_guar.NOM_GUAR_RELATIONSHIP.ToOrionString().Equals("Brother", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "B";
                                }
                                else if (nom_guar.NOM_GUAR_RELATIONSHIP.ToOrionString().Equals("Sister", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "SI";
                                }
                                else
                                {
                                    nomrel = "NP";
                                }
                            }
                            // A null PIN after ToOrionString is replaced by "000000" before the
                            // master lookup.
                            var nompins = Repository.DB.GetPINCodeMaster(nom_guar.NOM_GUAR_PIN.ToOrionString() == null ? "000000" : nom_guar.NOM_GUAR_PIN.ToOrionString());
                            if (nompins == null)
                            {
                                AddToLog(string.Format("Nominee Detail Not Received"));
                            }
                            else
                            {
                                nompin = nompins.FirstOrDefault();
                                AddToLog(string.Format("Nominee Detail Received"));
                            }
                            string nomstate = string.Empty;
                            string nomcountry = string.Empty;
                            string nomcity = string.Empty;
                            // The nominee's state falls back to the branch tax state and the
                            // country to "IN" when no PIN row is held. The PIN row's city is used
                            // only when the record's own city is empty.
                            if (nompin != null)
                            {
                                nomstate = nompin.StateID;
                            }
                            else
                            {
                                nomstate = def_br.TaxState;
                            }
                            if (nompin != null)
                            {
                                nomcountry = nompin.CountryID;
                            }
                            else
                            {
                                nomcountry = "IN";
                            }
                            if (nompin != null)
                            {
                                nomcity = nompin.City;
                            }
                            string nomtype = string.Empty;
                            // Indicator "N" makes a nominee row. Any other value, including
                            // lowercase "n", makes a guardian row of type "G". A null indicator
                            // throws at Equals.
                            if (nom_guar.NOM_GUAR_INDICATOR.Equals("N"))
                            {
                                nomtype = "N";
                            }
                            else
                            {
                                nomtype = "G";
                            }
                            // The combined PAN/Aadhaar field is routed by length: 12 characters go
                            // to UID, 10 go to PANNO, and any other length leaves both empty. A
                            // null field throws at Length. MinorInd copies the record's minor flag
                            // only for nominee rows, and guardian rows store "N".
                            nom.Add(new Nominee()
                            {
                                Delete = "N",
                                NomineeType = nomtype,
                                ClientCode = data.RowList.Trades.Main.CLIENT_CODE,
                                PreFix = nom_guar.NOM_GUAR_NAME_PREFIX,
                                Name = nom_guar.NOM_GUAR_NAME,
                                Relation = nomrel,
                                Address1 = nom_guar.NOM_GUAR_ADDR1,
                                Address2 = nom_guar.NOM_GUAR_ADDR2,
                                Address3 = nom_guar.NOM_GUAR_ADDR3,
                                City = (nom_guar.NOM_GUAR_CITY.IsNullOrEmpty() ? (nomcity.IsNullOrEmpty() ? string.Empty : nomcity) : nom_guar.NOM_GUAR_CITY.ToOrionString()),
                                District = nompin == null ? string.Empty : nompin.District,
                                State = nomstate,
                                Country = nomcountry,
                                Pincode = nompin == null ? string.Empty : nompin.PINCode,
                                DOB = dby,
                                MinorInd = (nomtype == "N" ? nom_guar.NOMINEE_MINOR_FLAG : "N"),
                                NomineeSerialNo = nom_guar.NOMINEE_NO,
                                EmailID = nom_guar.NOM_GUAR_EMAIL_ID,
                                ISD = "91",
                                Mobile = nom_guar.NOM_GUAR_MOBILE_NO,
                                UID = (nom_guar.NOM_GUAR_PAN_AADHAAR.Length == 12 ? nom_guar.NOM_GUAR_PAN_AADHAAR : string.Empty),
                                SharePercentage = nom_guar.NOM_GUAR_PERCENTAGE.ToNumberDouble(),
                                PANNO = (nom_guar.NOM_GUAR_PAN_AADHAAR.Length == 10 ? nom_guar.NOM_GUAR_PAN_AADHAAR : string.Empty),

                            });
                        }
                        #endregion
                        #region Gaurdian Detail
                        // A guardian row for a minor is added only when the minor flag is exactly
                        // "Y" and a guardian name exists. It carries the nominee's serial number,
                        // and its share comes from NOMINEE_SHARE rather than the nominee
                        // percentage.
                        if (nom_guar.NOMINEE_MINOR_FLAG.Equals("Y") && !nom_guar.NOMINEE_GUARDIAN_NAME.IsNullOrEmpty())
                        {
                            dby = null;
                            if (!nom_guar.NOMINEE_GUARDIAN_DOB.IsNullOrEmpty())
                            {
                                dby = DateTime.ParseExact(nom_guar.NOMINEE_GUARDIAN_DOB, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            }

                            string nomrel = string.Empty;
                            if (!nom_guar.NOMINEE_GUARDIAN_RELATIONSHIP.IsNullOrEmpty())
                            {
                                if (nom_guar.NOMINEE_GUARDIAN_RELATIONSHIP.ToOrionString().Equals("Spouse", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "SP";
                                }
                                else if (nom_guar.NOMINEE_GUARDIAN_RELATIONSHIP.ToOrionString().Equals("Son", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "SO";
                                }
                                else if (nom_guar.NOMINEE_GUARDIAN_RELATIONSHIP.ToOrionString().Equals("Daughter", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "D";
                                }
                                else if (nom_guar.NOMINEE_GUARDIAN_RELATIONSHIP.ToOrionString().Equals("Father", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "F";
                                }
                                else if (nom_guar.NOMINEE_GUARDIAN_RELATIONSHIP.ToOrionString().Equals("Mother", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "M";
                                }
                                else if (nom_guar.NOMINEE_GUARDIAN_RELATIONSHIP.ToOrionString().Equals("Brother", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "B";
                                }
                                else if (nom_guar.NOMINEE_GUARDIAN_RELATIONSHIP.ToOrionString().Equals("Sister", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    nomrel = "SI";
                                }
                                else
                                {
                                    nomrel = "NP";
                                }
                            }
                            // The guardian's address lookup follows the nominee's rules, using the
                            // guardian PIN and the same "000000" substitution for a null value.
                            var nompins = Repository.DB.GetPINCodeMaster(nom_guar.NOMINEE_GUARDIAN_PIN.ToOrionString() == null ? "000000" : nom_guar.NOMINEE_GUARDIAN_PIN.ToOrionString());
                            if (nompins == null)
                            {
                                AddToLog(string.Format("Guardian Detail Not Received"));
                            }
                            else
                            {
                                nompin = nompins.FirstOrDefault();
                                AddToLog(string.Format("Guardian Detail Received"));
                            }
                            string nomstate = string.Empty;
                            string nomcountry = string.Empty;
                            string nomcity = string.Empty;
                            if (nompin != null)
                            {
                                nomstate = nompin.StateID;
                            }
                            else
                            {
                                nomstate = def_br.TaxState;
                            }
                            if (nompin != null)
                            {
                                nomcountry = nompin.CountryID;
                            }
                            else
                            {
                                nomcountry = "IN";
                            }
                            if (nompin != null)
                            {
                                nomcity = nompin.City;
                            }
                            // Guardian rows have the fixed type "NG", no prefix and no minor
                            // indicator. PAN/Aadhaar routing by length is the same as for
                            // nominees.
                            nom.Add(new Nominee()
                            {
                                Delete = "N",
                                NomineeType = "NG",
                                ClientCode = data.RowList.Trades.Main.CLIENT_CODE,
                                Name = nom_guar.NOMINEE_GUARDIAN_NAME,
                                Relation = nomrel,
                                Address1 = nom_guar.NOMINEE_GUARDIAN_ADD1,
                                Address2 = nom_guar.NOMINEE_GUARDIAN_ADD2,
                                Address3 = nom_guar.NOMINEE_GUARDIAN_ADD3,
                                City = (nom_guar.NOMINEE_GUARDIAN_CITY.IsNullOrEmpty() ? (nomcity.IsNullOrEmpty() ? string.Empty : nomcity) : nom_guar.NOMINEE_GUARDIAN_CITY.ToOrionString()),
                                District = nompin == null ? string.Empty : nompin.District,
                                State = nomstate,
                                Country = nomcountry,
                                Pincode = nompin == null ? string.Empty : nompin.PINCode,
                                DOB = dby,
                                NomineeSerialNo = nom_guar.NOMINEE_NO,
                                EmailID = nom_guar.NOMINEE_GUARDIAN_EMAIL_ID,
                                ISD = "91",
                                Mobile = nom_guar.NOMINEE_GUARDIAN_MOBILE_NO,
                                UID = (nom_guar.NOMINEE_GUARDIAN_PAN_AADHAAR.Length == 12 ? nom_guar.NOMINEE_GUARDIAN_PAN_AADHAAR : string.Empty),
                                SharePercentage = nom_guar.NOMINEE_SHARE.ToNumberDouble(),
                                PANNO = (nom_guar.NOMINEE_GUARDIAN_PAN_AADHAAR.Length == 10 ? nom_guar.NOMINEE_GUARDIAN_PAN_AADHAAR : string.Empty),
                            });
                        }
                        #endregion
                    }
                }
                #endregion
                #region BackOffice
                // The back-office detail keys the account by client code and maps risk category
                // "1" to HIGH, "2" to MEDIUM and "3" to LOW, leaving other values unset. The
                // remaining flags are fixed for every imported account. CKYCCategory is copied
                // from the KYC master, so it is unset whenever the PAN letter had no match.
                ClientBackOfficeDetail cb = new ClientBackOfficeDetail();
                cb.FirmID = G.FirmID;
                cb.AccountID = data.RowList.Trades.Main.CLIENT_CODE;
                if (!data.RowList.Kyc.RISK_CATEGORY.IsNullOrEmpty())
                {
                    if (data.RowList.Kyc.RISK_CATEGORY.Equals("1"))
                    {
                        cb.RiskCategory = "HIGH";
                    }
                    else if (data.RowList.Kyc.RISK_CATEGORY.Equals("2"))
                    {
                        //MEDIUM
                        cb.RiskCategory = "MEDIUM";
                    }
                    else if (data.RowList.Kyc.RISK_CATEGORY.Equals("3"))
                    {
                        //LOW
                        cb.RiskCategory = "LOW";
                    }
                }
                cb.ProtectedAccount = "N";
                cb.SettlementDay = "90";
                cb.RGESSFlag = "N";
                cb.CTCLExport = "N";
                cb.BuyBackPosting = "EXP";
                cb.FATCAFlag = "Y";
                cb.MinorFlag = "N";
                cb.KYCMode = "OTP";
                cb.TradingSoftwareType = "IBT";
                cb.PayoutFlag = "P";
                cb.CKYCCategory = c.CKYCCategory;
                cb.TypeOfDoc = "01";
                cb.KRAType = "CVL";
                #endregion
                #region Client Document
                // Only five document type labels are imported, each matched case-sensitively to
                // its own document ID, and other types are skipped. DOCUMENTIMAGES must be Base64,
                // or Convert.FromBase64String throws and the outer catch ends the run before any
                // posting. The type label itself is stored as the file name.
                if (docdata.Row != null)
                {
                    foreach (DocumentList docs in docdata.Row)
                    {
                        if (docs.DOCUMENTTYPE.Equals("Bank Statement"))
                        {
                            AddToLog(string.Format("Adding {0} ", docs.DOCUMENTTYPE));
                            doc.Add(new ClientDocument()
                            {
                                AccountID = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                                DocumentID = "BANK",
                                DocumentFileName = docs.DOCUMENTTYPE.ToOrionString(),
                                DocData = Convert.FromBase64String(docs.DOCUMENTIMAGES),
                                Delete = "N"
                            });
                        }
                        if (docs.DOCUMENTTYPE.Equals("CLIENT_PHOTO"))
                        {
                            AddToLog(string.Format("Adding {0} ", docs.DOCUMENTTYPE));
                            doc.Add(new ClientDocument()
                            {
                                AccountID = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                                DocumentID = "PHOTO",
                                DocumentFileName = docs.DOCUMENTTYPE.ToOrionString(),
                                DocData = Convert.FromBase64String(docs.DOCUMENTIMAGES),
                                Delete = "N"
                            });
                        }
                        if (docs.DOCUMENTTYPE.Equals("AADHAAR CARD"))
                        {
                            AddToLog(string.Format("Adding {0} ", docs.DOCUMENTTYPE));
                            doc.Add(new ClientDocument()
                            {
                                AccountID = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                                DocumentID = "UID",
                                DocumentFileName = docs.DOCUMENTTYPE.ToOrionString(),
                                DocData = Convert.FromBase64String(docs.DOCUMENTIMAGES),
                                Delete = "N"
                            });
                        }
                        if (docs.DOCUMENTTYPE.Equals("PAN"))
                        {
                            AddToLog(string.Format("Adding {0} ", docs.DOCUMENTTYPE));
                            doc.Add(new ClientDocument()
                            {
                                AccountID = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                                DocumentID = "PAN",
                                DocumentFileName = docs.DOCUMENTTYPE.ToOrionString(),
                                DocData = Convert.FromBase64String(docs.DOCUMENTIMAGES),
                                Delete = "N"
                            });
                        }
                        if (docs.DOCUMENTTYPE.Equals("SIGNATURE"))
                        {
                            AddToLog(string.Format("Adding {0} ", docs.DOCUMENTTYPE));
                            doc.Add(new ClientDocument()
                            {
                                AccountID = data.RowList.Trades.Main.CLIENT_CODE.ToOrionString(),
                                DocumentID = "SIGN",
                                DocumentFileName = docs.DOCUMENTTYPE.ToOrionString(),
                                DocData = Convert.FromBase64String(docs.DOCUMENTIMAGES),
                                Delete = "N"
                            });
                        }
                    }
                    // When a BANK_BACK document is in the list, its bytes are merged into the BANK
                    // document and the back document is removed, so only the combined one is
                    // posted. The merge is a PDF merge when BANK's file name ends in ".pdf" in any
                    // letter case, and an image merge otherwise. With no BANK document, the back
                    // document is kept. A merge exception is only logged and leaves both documents
                    // as they were.
                    ClientDocument cdbb = doc.Where(xx => xx.DocumentID.Equals("BANK_BACK")).FirstOrDefault();
                    if (cdbb != null)
                    {
                        try
                        {
                            AddToLog(string.Format("Merging Front and Back image of Bank Detail"));
                            ClientDocument cdb = doc.Where(xx => xx.DocumentID.Equals("BANK")).FirstOrDefault();
                            if (cdb != null)
                            {
                                if (cdb.DocumentFileName.ToLower().EndsWith(".pdf"))
                                {
                                    cdb.DocData = G.MergePDF(cdb.DocData, cdbb.DocData);
                                }
                                else
                                {
                                    cdb.DocData = G.MergeImages(cdb.DocData, cdbb.DocData);
                                }
                                doc.Remove(cdbb);
                            }
                        }
                        catch (Exception exxxI)
                        {
                            AddToLog(string.Format("Merging Process failed dule to " + exxxI.Message));
                            Logger.Log(exxxI);
                        }
                    }
                    // Same front/back handling for OTHER and OTHER_BACK documents. A failure here
                    // is logged and processing continues to the posting stage.
                    ClientDocument cdob = doc.Where(xx => xx.DocumentID.Equals("OTHER_BACK")).FirstOrDefault();
                    if (cdob != null)
                    {
                        try
                        {
                            AddToLog(string.Format("Merging Front and Back image of Other Detail"));
                            ClientDocument cdo = doc.Where(xx => xx.DocumentID.Equals("OTHER")).FirstOrDefault();
                            if (cdo != null)
                            {
                                if (cdo.DocumentFileName.ToLower().EndsWith(".pdf"))
                                {
                                    cdo.DocData = G.MergePDF(cdo.DocData, cdob.DocData);
                                }
                                else
                                {
                                    cdo.DocData = G.MergeImages(cdo.DocData, cdob.DocData);
                                }
                                doc.Remove(cdob);
                            }
                        }
                        catch (Exception exxxI)
                        {
                            AddToLog(string.Format("Merging Process failed dule to " + exxxI.Message));
                            Logger.Log(exxxI.Message);
                        }
                    }

                }
                #endregion

                #region DATA POSTING1
                // Posting starts here. Each group resets its count slot and runs its
                // FluentValidation validator. On failure it shows the errors and skips the post;
                // otherwise it posts and, on HTTP 200, reads the body as a decimal row count.
                // Groups are independent, so the client master can be rejected while its addresses
                // are still posted.
                ValidationResult validationResult = null;
                counts[0] = 0;
                validationResult = new Dravonix.Models.MastersValidator.ClientKYCMasterValidation().Validate(c);
                if (!validationResult.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                }
                else
                {
                    HttpResponseMessage intCount = Repository.DB.ClientMasterIUD(c);
                    if (intCount.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // Blocks until the response body is read as a decimal. The cast to int
                        // truncates, so 2.7 would be shown as 2.
                        var t = intCount.Content.ReadAsAsync<decimal>();
                        t.Wait();
                        counts[0] = (int)t.Result;
                    }
                    else
                    {
                        counts[0] = 0;
                    }
                }
                #endregion
                #region address detail
                counts[1] = 0;
                AAddressMasterValidation jm = new Dravonix.Models.MastersValidator.AAddressMasterValidation();
                validationResult = null;
                // The whole address list is validated as one object. When both address lines were
                // missing, the list is empty and is still validated and posted.
                validationResult = jm.Validate(ad);
                if (!validationResult.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                }
                else
                {
                    // AddressMasterIUD posts all addresses in one call. The count kept is what the
                    // server reports, not the list length.
                    HttpResponseMessage intCount2 = Repository.DB.AddressMasterIUD(ad);
                    if (intCount2.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var t = intCount2.Content.ReadAsAsync<decimal>();
                        t.Wait();
                        counts[1] = (int)t.Result;
                    }
                    else
                    {
                        counts[1] = 0;
                    }
                }
                #endregion
                #region contact detail
                counts[2] = 0;
                CContactDetailValidation ccd = new CContactDetailValidation();
                validationResult = null;
                // Contacts are validated and posted as one list, so an empty list goes through
                // when the record had neither email nor mobile.
                validationResult = ccd.Validate(cd);
                if (!validationResult.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                }
                else
                {
                    HttpResponseMessage intCount3 = Repository.DB.ContactMasterIUD(cd);
                    if (intCount3.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var t = intCount3.Content.ReadAsAsync<decimal>();
                        t.Wait();
                        counts[2] = (int)t.Result;
                    }
                    else
                    {
                        counts[2] = 0;
                    }
                }
                #endregion
                #region bank detail
                counts[3] = 0;
                BBankDetailValidation ba2 = new Dravonix.Models.MastersValidator.BBankDetailValidation();
                validationResult = null;
                // The bank list is validated even when empty because no bank row was built.
                validationResult = ba2.Validate(ba);
                if (!validationResult.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                }
                else
                {
                    HttpResponseMessage intCount4 = Repository.DB.BankDetailIUD(ba);
                    if (intCount4.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var t = intCount4.Content.ReadAsAsync<decimal>();
                        t.Wait();
                        counts[3] = (int)t.Result;
                    }
                    else
                    {
                        counts[3] = 0;
                    }
                }
                #endregion
                #region Exchange
                counts[4] = 0;
                CClientExchangeDetailValidation cxe = new CClientExchangeDetailValidation();
                validationResult = null;
                validationResult = cxe.Validate(ce);
                if (!validationResult.IsValid)
                {
                    G.ShowError(new ExceptionModel("Exchange Detail Data Validation Failed", validationResult));
                }
                else
                {
                    // The exchange, segment, nominee, DP and back-office groups post through a new
                    // ApiService to named routes, while client, address, contact, bank and
                    // document groups go through Repository.DB methods.
                    ApiService api = new ApiService();
                    HttpResponseMessage intCount5 = api.PostResponse("Masters/Exchange/Post", ce);
                    if (intCount5.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var t = intCount5.Content.ReadAsAsync<decimal>();
                        t.Wait();
                        counts[4] = (int)t.Result;
                    }
                    else
                    {
                        counts[4] = 0;
                    }
                }
                #endregion
                #region Segment
                counts[5] = 0;
                CClientSegmentMasterValidation cse = new Dravonix.Models.MastersValidator.CClientSegmentMasterValidation();
                validationResult = null;
                // The segment list can be empty when no activated label matched any segparam
                // entry, and it is still validated and posted.
                validationResult = cse.Validate(cs);
                if (!validationResult.IsValid)
                {
                    G.ShowError(new ExceptionModel("Segment Detail Data Validation Failed", validationResult));
                }
                else
                {
                    ApiService apiSegment = new ApiService();
                    HttpResponseMessage intCount6 = apiSegment.PostResponse("Masters/ClientSegment/Post", cs);
                    if (intCount6.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var t = intCount6.Content.ReadAsAsync<decimal>();
                        t.Wait();
                        counts[5] = (int)t.Result;
                    }
                    else
                    {
                        counts[5] = 0;
                    }
                }
                #endregion
                #region Nominee
                counts[6] = 0;
                validationResult = null;
                // With at least one row, the list is validated and posted with opt flag "Y" only
                // if some row has type "N". A list holding only guardian rows therefore posts with
                // "N". With no rows at all, a post carrying opt flag "N" and the client code, with
                // no detail list, is still sent.
                if (nom != null && nom.Count >= 1)
                {
                    NNomineeValidation nn = new Dravonix.Models.MastersValidator.NNomineeValidation();
                    validationResult = nn.Validate(nom);
                    if (!validationResult.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                    }
                    else
                    {
                        Nominee norn = nom.Where(xx => xx.NomineeType.Equals("N")).FirstOrDefault();
                        ClientNomineePost cnomp = new ClientNomineePost();
                        if (norn != null)
                        {
                            cnomp.NomineeOptFlag = "Y";
                        }
                        else
                        {
                            cnomp.NomineeOptFlag = "N";
                        }
                        // The nominee post pairs the full row list, nominees and guardians alike,
                        // with the raw clientcode kept at the start.
                        cnomp.NomineeDetail = nom;
                        cnomp.ClientCode = clientcode;
                        ApiService api2 = new ApiService();
                        HttpResponseMessage intCount7 = api2.PostResponse("Masters/NomineesDetail/Post", cnomp);
                        if (intCount7.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var t = intCount7.Content.ReadAsAsync<decimal>();
                            t.Wait();
                            counts[6] = (int)t.Result;
                        }
                        else
                        {
                            counts[6] = 0;
                        }
                    }
                }
                else
                {
                    ClientNomineePost cnomp = new ClientNomineePost();
                    cnomp.NomineeOptFlag = "N";
                    cnomp.ClientCode = clientcode;
                    ApiService api2 = new ApiService();
                    HttpResponseMessage intCount7 = api2.PostResponse("Masters/NomineesDetail/Post", cnomp);
                    if (intCount7.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var t = intCount7.Content.ReadAsAsync<decimal>();
                        t.Wait();
                        counts[6] = (int)t.Result;
                    }
                    else
                    {
                        counts[6] = 0;
                    }
                }
                #endregion
                #region DP Master
                counts[7] = 0;
                validationResult = null;
                // The DP group is skipped entirely when no terminal ID was given, leaving its
                // count at 0. Only this group also writes a log line after a successful post.
                if (dep != null && dep.Count >= 1)
                {
                    DDepositoryDetailValidation dd = new Dravonix.Models.MastersValidator.DDepositoryDetailValidation();
                    validationResult = dd.Validate(dep);
                    if (!validationResult.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                    }
                    else
                    {
                        ApiService apidp = new ApiService();
                        HttpResponseMessage intCount8 = apidp.PostResponse("Masters/DPDetail/Post", dep);
                        if (intCount8.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var t = intCount8.Content.ReadAsAsync<decimal>();
                            t.Wait();
                            counts[7] = (int)t.Result;
                            AddToLog(string.Format("Depository Detail Inserted"));
                        }
                        else
                        {
                            counts[7] = 0;
                        }
                    }
                }
                #endregion
                #region Back office
                validationResult = null;
                counts[8] = 0;
                ClientBackOfficeDetailValidation clb = new Dravonix.Models.MastersValidator.ClientBackOfficeDetailValidation();
                // The back-office detail is always validated and posted, since cb is built
                // unconditionally above.
                validationResult = clb.Validate(cb);
                if (!validationResult.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                }
                else
                {
                    ApiService api3 = new ApiService();
                    HttpResponseMessage intCount9 = api3.PostResponse("Masters/ClientBackOffice/Post", cb);
                    if (intCount9.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var t = intCount9.Content.ReadAsAsync<decimal>();
                        t.Wait();
                        counts[8] = (int)t.Result;
                    }
                    else
                    {
                        counts[8] = 0;
                    }
                }
                #endregion
                #region Client Document Details
                counts[9] = 0;
                // Documents go through no validator. They are posted through ClientDocIUD with the
                // "iu" argument only when the list is non-empty.
                if (doc != null && doc.Count() > 0)
                {
                    HttpResponseMessage intCount10 = Repository.DB.ClientDocIUD("iu", doc);
                    if (intCount10.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var t = intCount10.Content.ReadAsAsync<decimal>();
                        t.Wait();
                        counts[9] = (int)t.Result;
                    }
                    else
                    {
                        counts[9] = 0;
                    }
                }
                #endregion
                // The summary lists the ten count slots in posting order. A 0 can mean skipped,
                // invalid or rejected, since all three leave the slot at 0. The same text is shown
                // to the user and written to the log.
                string str = string.Format("{0} Client Detail Inserted Or Updated\n{1} Address Detail Inserted Or Updated\n{2} Contact Detail Inserted Or Updated\n{3} Bank Detail Inserted Or Updated\n{4} Exchange Detail Inserted Or Updated\n{5} Segment Detail Inserted Or Updated\n{6} Nominee Detail Inserted Or Updated\n{7} DP Detail Inserted Or Updated\n{8} Back office Detail Inserted Or Updated\n{9} Client Document Detail Inserted Or Updated", counts[0].ToOrionString(), counts[1].ToOrionString(), counts[2].ToOrionString(), counts[3].ToOrionString(), counts[4].ToOrionString(), counts[5].ToOrionString(), counts[6].ToOrionString(), counts[7].ToOrionString(), counts[8].ToOrionString(), counts[9].ToOrionString());
                OrionMessageBox.Show(str);
                AddToLog(str);
            }
            catch (Exception ex)
            {
                // Any exception is logged in full and only its message is shown. Groups posted
                // before the failure stay posted.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }

        }
    }
}
