/*
 * Takes one EKYCMNM application record and writes it to the back office as a new client, one
 * section at a time. The method first checks that no record exists for the account. Then, only
 * when the first tab page is selected, it looks up PIN code and IFSC master rows. From these and
 * the application fields it builds KYC, address, contact, bank, exchange, segment, depository,
 * nominee and back-office objects, filling in many fixed default codes. Each section is then
 * validated and posted in a fixed order, and the count returned for it goes into its own slot of
 * Row. The nine counts are shown together in one message at the end, and any exception is caught,
 * logged and shown.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using FluentValidation.Results;
using log4net;
using Newtonsoft.Json.Linq;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Globalization;

namespace Dravonix.Desktop.Masters {
    public partial class EKYCAccountOpenForm : XtraForm {
       

        /// <summary>
        /// AccountID is copied into ClientCode, UCC or AccountID on every object built here, and
        /// application fields are mapped to back-office codes. Nothing is returned. The outcome
        /// reaches the user only through message boxes and AddToLog lines.
        /// </summary>
        public void PushClientToDatabaseMNM(EKYCMNM data , string AccountID) {
            try {

                // If the call with AccountID and "A" returns anything non-null, the method shows a
                // message and stops before building or posting anything. A second run for an
                // account this check finds therefore ends here.
                if(DB.GetClient(AccountID , "A")!=null)
                {
                    OrionMessageBox.Show("Account(" + AccountID + ") Detail Already Exist");
                    AddToLog("Account Detail Already Exist");
                    return;
                }
                // All of the work happens only when tab page index 0 is selected. On any other tab
                // the method ends quietly after the existence check, with no message and no log
                // line.
                if (xtraTabControl1.SelectedTabPageIndex == 0) {
                    // def_br is a form field set here. It is read later as the state fallback for
                    // the correspondence address and the nominee when their PIN code lookup finds
                    // no row. If it is null at that point, the access throws and the catch at the
                    // end reports the error.
                    def_br = DB.GetBranchData("HO");

                    // These lists start empty. Address, contact, bank, exchange and segment are
                    // sent to validation even when nothing was added to them. Nominee and
                    // depository check their count first.
                    List<AddressMaster> PostAddressDetail = new List<AddressMaster>();
                    List<ContactDetail> PostContactDetail = new List<ContactDetail>();
                    List<BankDetail> PostBankDetail = new List<BankDetail>();
                    List<ClientExchangeDetail> PostExchangeDetail;
                    List<ClientSegmentMaster> PostSegmentDetail;
                    ClientBackOfficeDetail PostClientBackOfficeDetail;
                    List<DepositoryDetail> PostDepositoryDetail = new List<DepositoryDetail>();
                    List<Nominee> PostNomineeDetail = new List<Nominee>();
                    ClientKYCMaster PostClientDetail = new ClientKYCMaster();

                    // Only slots 0 to 8 of Row are written and shown, one per section, in this
                    // order: client, address, contact, bank, exchange, segment, nominee,
                    // depository, back office.
                    int[] Row = new int[100];
                    PINCodeMaster pincode_Permanent = null;
                    PINCodeMaster pincode_bank = null;
                    PINCodeMaster pincode_nominee = null;
                    // This object is replaced by the IFSC lookup result whenever a bank name is
                    // present. That result can be null, and the bank mapping tests for null before
                    // reading it.
                    BankIFSCHelp IFSCData = new BankIFSCHelp();

                    // The permanent-address PIN lookup runs when address1 is not null. The address
                    // row itself is only built when address1 is non-empty, so an empty string
                    // causes a lookup but no address row.
                    if (data.address1 != null) {
                        AddToLog($"Getting PIN Code Detail of Permanent Address PIN Code {data.pincode}");
                        // FirstOrDefault keeps the first matching master row, or null when the PIN
                        // code has no entry. Later steps test for null and fall back to defaults.
                        pincode_Permanent = DB.GetPINCodeMaster(data.pincode).FirstOrDefault();
                        if (pincode_Permanent == null) {
                            AddToLog($"Detail Not Received");
                        } else {
                            AddToLog($"Detail Received");
                        }
                    }

                    string BankDefaultPincode = String.Empty;
                    if (data.bankname != null) {
                        // IFSC and MICR are upper-cased only for this lookup. The bank row below
                        // stores them as they came in the application.
                        AddToLog($"Getting IFSC {data.ifsccode?.ToUpper()} MICR {data.micrno?.ToUpper()} Detail From Master");
                        IFSCData = DB.GetBankDetailByIFSC(data.ifsccode?.ToUpper(), data.micrno?.ToUpper()).FirstOrDefault();
                        if (IFSCData == null) {
                            AddToLog($"Detail Not Received");
                            // When the IFSC/MICR pair is not in the master, "000000" is used both
                            // for the PIN lookup below and as the bank row's fallback pincode.
                            BankDefaultPincode = "000000";
                        } else {
                            BankDefaultPincode = IFSCData.PINCode;
                        }
                       

                        // The PIN code looked up is chosen in this order: bankpincode if
                        // non-empty, else the IFSC master PIN code if non-empty, else "000000".
                        // For example, an empty bankpincode and an IFSC row with PINCode "400001"
                        // leads to a lookup of "400001".
                        pincode_bank = DB.GetPINCodeMaster((string.IsNullOrEmpty(data.bankpincode) ? string.IsNullOrEmpty(BankDefaultPincode) ? "000000" : BankDefaultPincode : data.bankpincode)).FirstOrDefault();
                    }

                    if (data.nomineefirstname != null) {
                        // The code switches to "000000" only when Util.ToOrionString returns null
                        // for the nominee PIN. Any other result is looked up as given. This lookup
                        // runs only when a nominee first name is present.
                        pincode_nominee = DB.GetPINCodeMaster(Util.ToOrionString(data.nomineepincode) == null ? "000000" : Util.ToOrionString(data.nomineepincode)).FirstOrDefault();
                        if (pincode_nominee == null) {
                            AddToLog($"Detail Not Received");
                        } else {
                            AddToLog($"Detail Received");
                        }
                    }
                    
                    AddToLog($"Adding KYC Detail");
                    PostClientDetail.ClientCode = Util.ToOrionString(AccountID);
                    PostClientDetail.PanNo = Util.ToOrionString(data.panno);
                    // A date of birth is parsed only when one is given, and it must be in exactly
                    // "dd/MM/yyyy" form. For example, "05/11/1990" becomes 5 November 1990. Any
                    // other layout throws FormatException, which reaches the catch and ends the
                    // run before anything has been posted.
                    if (!String.IsNullOrEmpty(data.dobincorporationdate)) {
                        PostClientDetail.Dob = DateTime.ParseExact(data.dobincorporationdate, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }
                    // The name parts are joined with single spaces and then trimmed. Missing outer
                    // parts therefore leave no spaces at the ends, but a missing middle name
                    // leaves two spaces inside: "A", null, "B" gives "A  B".
                    PostClientDetail.ClientName = $"{data.firstname} {data.middlename} {data.lastname}".Trim();
                    // Client type, status, branch and residential status are fixed for every
                    // record created here and are not read from the application.
                    PostClientDetail.ClientType = "I";
                    PostClientDetail.ClientStatus = "07";
                    PostClientDetail.BranchID = "HO";
                    PostClientDetail.Gender = Util.ToOrionString(data.gender);
                    // Only "1" maps to married ("M"). Every other value, including null or empty,
                    // gives "U".
                    PostClientDetail.MaritalStatus = Util.ToOrionString(data.maritalstatus) == "1" ? "M" : "U";
                    PostClientDetail.ResidentialStatus = "RI";

                    // Form occupation codes are translated to back-office codes. For example, "1"
                    // becomes "02" and "2" becomes "01". Code "6", any unlisted value and null all
                    // fall through to "99".
                    if (Util.ToOrionString(data.occupationcode) == "1") { PostClientDetail.Occupation = "02"; }
                    else if (Util.ToOrionString(data.occupationcode) == "2") { PostClientDetail.Occupation = "01"; }
                    else if (Util.ToOrionString(data.occupationcode) == "3") { PostClientDetail.Occupation = "03"; }
                    else if (Util.ToOrionString(data.occupationcode) == "4") { PostClientDetail.Occupation = "09"; }
                    else if (Util.ToOrionString(data.occupationcode) == "5") { PostClientDetail.Occupation = "04"; }
                    else if (Util.ToOrionString(data.occupationcode) == "7") { PostClientDetail.Occupation = "06"; }
                    else if (Util.ToOrionString(data.occupationcode) == "8") { PostClientDetail.Occupation = "08"; }
                    else if (Util.ToOrionString(data.occupationcode) == "9") { PostClientDetail.Occupation = "99"; }
                    else { PostClientDetail.Occupation = "99"; }

                    // Whenever Occupation ends up as "99", OccupationOther is set to the fixed
                    // text "Please Specify".
                    if (Util.ToOrionString(PostClientDetail.Occupation) == "99") {
                        PostClientDetail.OccupationOther = "Please Specify";
                    }


                    // The father fields are set only when the father's first name is non-empty.
                    // Otherwise FatherOrSpouse, FatherPrefix and FatherName keep the values the
                    // new ClientKYCMaster starts with.
                    if (!string.IsNullOrEmpty(Util.ToOrionString(data.fatherfistname))) {
                        PostClientDetail.FatherOrSpouse = "F";
                        PostClientDetail.FatherPrefix = "Mr";
                        PostClientDetail.FatherName = $"{data.fatherfistname} {data.fathermidname} {data.fatherlastname}".Trim();
                    }
                    // The prefix depends on the first name alone, while the name is always built.
                    // With no name parts at all, MotherName becomes an empty string after Trim.
                    // The maiden name below follows the same pattern.
                    PostClientDetail.MotherPrefix = Util.ToOrionString(data.motherfirstname) != null ? "Mrs" : null;
                    PostClientDetail.MotherName = $"{data.motherfirstname} {data.mothermiddlename} {data.motherlastname}".Trim();
                    PostClientDetail.Maidenprefix = Util.ToOrionString(data.maidenfirstname) != null ? "Mrs" : null;
                    PostClientDetail.MaidenName = $"{data.maidenfirstname} {data.maidenmiddlename} {data.maidenlastname}".Trim();
                    // Income bands "0" to "6" become the two-digit codes "00" to "06". Null or
                    // empty gives null, and any other value leaves AnnualIncome as it was on the
                    // new object.
                    if (string.IsNullOrEmpty(data.annualincome))
                    {
                        PostClientDetail.AnnualIncome = null;
                    }
                    else if (Util.ToOrionString(data.annualincome).Equals("0")) { PostClientDetail.AnnualIncome = "00"; }
                    else if (Util.ToOrionString(data.annualincome).Equals("1")) { PostClientDetail.AnnualIncome = "01"; }
                    else if (Util.ToOrionString(data.annualincome).Equals("2")) { PostClientDetail.AnnualIncome = "02"; }
                    else if (Util.ToOrionString(data.annualincome).Equals("3")) { PostClientDetail.AnnualIncome = "03"; }
                    else if (Util.ToOrionString(data.annualincome).Equals("4")) { PostClientDetail.AnnualIncome = "04"; }
                    else if (Util.ToOrionString(data.annualincome).Equals("5")) { PostClientDetail.AnnualIncome = "05"; }
                    else if (Util.ToOrionString(data.annualincome).Equals("6")) { PostClientDetail.AnnualIncome = "06"; }

                   
                   
                    // Citizenship and PEP are fixed. AnnualIncomeDate is today's date with the
                    // time part removed.
                    PostClientDetail.Citizenship = "IN";
                    PostClientDetail.PEP = "03";
                    PostClientDetail.AnnualIncomeDate = DateTime.Now.Date;

                    // Only one address row is built: a primary correspondence address ("C"). Its
                    // state and country come from the permanent PIN master row, falling back to
                    // def_br.TaxState and "IN". AddressPincode keeps the raw application PIN code
                    // even when the lookup found nothing.
                    if (!string.IsNullOrEmpty(data.address1)) {

                        string state = string.Empty;
                        string Country = string.Empty;
                        if (pincode_Permanent != null) {
                            state = pincode_Permanent.StateID;
                        }
                        else {
                            state = def_br.TaxState;
                        }
                        
                        if (pincode_Permanent != null) {
                            Country = pincode_Permanent.CountryID;
                        }
                        else {
                            Country = "IN";
                        }
                        AddToLog($"Adding Correspondance Address");
                        PostAddressDetail.Add(new AddressMaster {
                            Delete = "N",
                            AddressType = "C",
                            AddressPrimary = "Y",
                            ClientCode = Util.ToOrionString(AccountID),
                            AddressLine1 = Util.ToOrionString(data.address1),
                            AddressLine2 = Util.ToOrionString(data.address2),
                            AddressLine3 = Util.ToOrionString(data.address3),
                            AddressCity = Util.ToOrionString(data.city),
                            District = null,
                            AddressPincode = data.pincode,
                            AddressState = state,
                            AddressCountry = Country
                        });
                    }

                    #region CONTACT
                    // At most two contact rows are built, one for email and one for mobile. Each
                    // is added only when its value is non-empty, and each is marked primary and
                    // active.
                    AddToLog($"Adding Contact Detail");
                    if (!string.IsNullOrEmpty(Util.ToOrionString(data.emailid))) {
                        PostContactDetail.Add(new ContactDetail {
                            Delete = "N",
                            ClientCode = Util.ToOrionString(AccountID),
                            ContactType = "E",
                            ContactEmail = Util.ToOrionString(data.emailid),
                            PrimaryFlag = "Y",
                            ActiveFlag = "Y",
                            RelatedTo = "0",
                        });
                    }


                    if (!string.IsNullOrEmpty(Util.ToOrionString(data.mobile))) {
                        PostContactDetail.Add(new ContactDetail {
                            Delete = "N",
                            ClientCode = Util.ToOrionString(AccountID),
                            ContactType = "M",
                            ContactNo = Util.ToOrionString(data.mobile),
                            PrimaryFlag = "Y",
                            ActiveFlag = "Y",
                            RelatedTo = "0",

                        });
                    }

                    // A second pass translates RelatedTo from form numbers to back-office relation
                    // codes. Both rows above are created with "0", so each of them ends as "S"
                    // here.
                    foreach(var i in PostContactDetail) {
                        if (i.ContactType.Equals("E") || i.ContactType.Equals("M")) {
                            if (i.RelatedTo.Equals("0")) { i.RelatedTo = "S"; }
                            else if (i.RelatedTo.Equals("1")) { i.RelatedTo = "SP"; }
                            else if (i.RelatedTo.Equals("2")) { i.RelatedTo = "F"; }
                            else if (i.RelatedTo.Equals("3")) { i.RelatedTo = "M"; }
                            else if (i.RelatedTo.Equals("3")) { i.RelatedTo = "SO"; }
                            else if (i.RelatedTo.Equals("6")) { i.RelatedTo = "D"; }
                            else if (i.RelatedTo.Equals("8")) { i.RelatedTo = "B"; }
                            else if (i.RelatedTo.Equals("9")) { i.RelatedTo = "SI"; }
                            else { i.RelatedTo = "S"; };
                        }
                    }
                    #endregion

                    #region BANK

                    // A bank row needs both a bank name and an IFSC code to be non-empty.
                    // Otherwise only a log line is written, and the bank section later validates
                    // and posts an empty list.
                    if (!string.IsNullOrEmpty(data.bankname) && !string.IsNullOrEmpty(data.ifsccode)) {
                        string statebank = string.Empty;
                        string bankThirdPartyBankState = string.Empty;
                        string bankcountry = string.Empty;
                        // Without a PIN master row for the bank, the state becomes "XX", the
                        // other-state text becomes "Please Specify", and the country defaults to
                        // "IN" below.
                        if (pincode_bank != null) {
                            statebank = pincode_bank.StateID;
                        }
                        else {
                            statebank = "XX";
                            bankThirdPartyBankState = "Please Specify";
                        }
                        
                        if (pincode_bank != null) {
                            bankcountry = pincode_bank.CountryID;
                        }
                        else {
                            bankcountry = "IN";
                        }
                        AddToLog($"Adding Bank Detail");
                        PostBankDetail.Add(new BankDetail {
                            Delete = "N",
                            PrimaryFlag = "Y",
                            ClientCode = Util.ToOrionString(AccountID),
                            BankAccountType = "C",
                            BankIFSC = Util.ToOrionString(data.ifsccode),
                            BankName = Util.ToOrionString(data.bankname),
                            BankCode = IFSCData?.BankCode,
                            BankMICR = Util.ToOrionString(data.micrno),
                            BankAddress1 = Util.ToOrionString(IFSCData == null ? data.bankaddress1 : IFSCData.Address1),
                            BankAddress2 = Util.ToOrionString(IFSCData == null ? data.bankaddress2 : IFSCData.Address2),
                            BankAddress3 = Util.ToOrionString($"{(Util.ToOrionString(IFSCData == null ? data.bankaddress3 : IFSCData.Address3))} {Util.ToOrionString(data.bankaddress4)}").Trim(),
                            BankPincode = Util.IsNullOrEmpty(data.bankpincode) ? BankDefaultPincode : Util.ToOrionString(data.bankpincode),
                            BankAccountNumber = Util.ToOrionString(data.acno),
                            BankCountry = bankcountry,
                            BankState = statebank,
                            BankSateOther = bankThirdPartyBankState,
                            POAFlag = "N",
                        });
                    } else {
                        AddToLog($"Bank Detail Mapping Not Present in back office");
                    }
                    #endregion

                    #region EXCHANGE

                    // One exchange row is added per exchange for which any of its segment flags is
                    // exactly "Y". Each row carries AccountID as both ClientCode and UCC. The
                    // category code depends on the exchange.
                    PostExchangeDetail = new List<ClientExchangeDetail>();
                    PostSegmentDetail = new List<ClientSegmentMaster>();

                    // For example, nse_eq "Y" with nse_fo and nse_cd "N" adds one NSE exchange row
                    // here, and later one NSE "CAP" segment row only.
                    if (Util.ToOrionString(data.nse_cd).Equals("Y") || Util.ToOrionString(data.nse_eq).Equals("Y") || Util.ToOrionString(data.nse_fo).Equals("Y")) {
                        AddToLog($"NSE Exchange Detail");
                        PostExchangeDetail.Add(
                            new ClientExchangeDetail {
                                FirmID = G.FirmID,
                                ExchangeID = "NSE",
                                ClientCode = Util.ToOrionString(AccountID),
                                UCC = Util.ToOrionString(AccountID),
                                ActiveFlag = "Y",
                                CategoryCode = "1",
                                CategoryName = "1",
                            });
                    }

                    // The BSE row has the same shape as the NSE row, but its category code and
                    // name are "I" instead of "1".
                    if (Util.ToOrionString(data.bse_cd).Equals("Y") || Util.ToOrionString(data.bse_eq).Equals("Y") || Util.ToOrionString(data.bse_fo).Equals("Y")) {
                        AddToLog($"BSE Exchange Detail");
                        PostExchangeDetail.Add(
                            new ClientExchangeDetail {
                                FirmID = G.FirmID,
                                ExchangeID = "BSE",
                                ClientCode = Util.ToOrionString(AccountID),
                                UCC = Util.ToOrionString(AccountID),
                                ActiveFlag = "Y",
                                CategoryCode = "I",
                                CategoryName = "I",
                            });
                    }

                    // MCX has only currency and commodity flags, and either one adds the MCX row
                    // with category "01".
                    if (Util.ToOrionString(data.mcx_cd).Equals("Y") || Util.ToOrionString(data.mcx_co).Equals("Y")) {
                        AddToLog($"MCX Exchange Detail");
                        PostExchangeDetail.Add(
                            new ClientExchangeDetail {
                                FirmID = G.FirmID,
                                ExchangeID = "MCX",
                                ClientCode = Util.ToOrionString(AccountID),
                                UCC = Util.ToOrionString(AccountID),
                                ActiveFlag = "Y",
                                CategoryCode = "01",
                                CategoryName = "01",
                            });
                    }
                    // The NCX row is added for the commodity flag alone and, unlike the other
                    // three exchanges, sets no category code or name.
                    if (Util.ToOrionString(data.ncx_co).Equals("Y")) {
                        AddToLog($"NCX Exchange Detail");
                        PostExchangeDetail.Add(
                            new ClientExchangeDetail {
                                FirmID = G.FirmID,
                                ExchangeID = "NCX",
                                ClientCode = Util.ToOrionString(AccountID),
                                UCC = Util.ToOrionString(AccountID),
                                ActiveFlag = "Y"
                            });
                    }

                    // One segment row is added per individual flag. EQ maps to "CAP", FO to "FNO",
                    // CD to "CUR", and the MCX/NCX commodity flags to "COM". All rows allow
                    // trading from today's date.
                    if (Util.ToOrionString(data.nse_eq).Equals("Y")) {
                        AddToLog($"NSE-EQ Segment Detail");
                        PostSegmentDetail.Add(new ClientSegmentMaster {
                            FirmID = G.FirmID,
                            ExchangeID = "NSE",
                            SegmentID = "CAP",
                            ClientCode = Util.ToOrionString(AccountID),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }
                    if (Util.ToOrionString(data.nse_fo).Equals("Y")) {
                        AddToLog($"NSE-FO Segment Detail");
                        PostSegmentDetail.Add(new ClientSegmentMaster {
                            FirmID = G.FirmID,
                            ExchangeID = "NSE",
                            SegmentID = "FNO",
                            ClientCode = Util.ToOrionString(AccountID),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    if (Util.ToOrionString(data.nse_cd).Equals("Y")) {
                        AddToLog($"NSE-CD Segment Detail");
                        PostSegmentDetail.Add(new ClientSegmentMaster {
                            FirmID = G.FirmID,
                            ExchangeID = "NSE",
                            SegmentID = "CUR",
                            ClientCode = Util.ToOrionString(AccountID),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }


                    if (Util.ToOrionString(data.bse_eq).Equals("Y")) {
                        AddToLog($"BSE-EQ Segment Detail");
                        PostSegmentDetail.Add(new ClientSegmentMaster {
                            FirmID = G.FirmID,
                            ExchangeID = "BSE",
                            SegmentID = "CAP",
                            ClientCode = Util.ToOrionString(AccountID),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }
                    if (Util.ToOrionString(data.bse_fo).Equals("Y")) {
                        AddToLog($"BSE-FO Segment Detail");
                        PostSegmentDetail.Add(new ClientSegmentMaster {
                            FirmID = G.FirmID,
                            ExchangeID = "BSE",
                            SegmentID = "FNO",
                            ClientCode = Util.ToOrionString(AccountID),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    if (Util.ToOrionString(data.bse_cd).Equals("Y")) {
                        AddToLog($"BSE-CD Segment Detail");
                        PostSegmentDetail.Add(new ClientSegmentMaster {
                            FirmID = G.FirmID,
                            ExchangeID = "BSE",
                            SegmentID = "CUR",
                            ClientCode = Util.ToOrionString(AccountID),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }
                    // The MCX currency flag maps to "CUR", just as the NSE and BSE currency flags
                    // do.
                    if (Util.ToOrionString(data.mcx_cd).Equals("Y")) {
                        AddToLog($"MCX-CD Segment Detail");
                        PostSegmentDetail.Add(new ClientSegmentMaster {
                            FirmID = G.FirmID,
                            ExchangeID = "MCX",
                            SegmentID = "CUR",
                            ClientCode = Util.ToOrionString(AccountID),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }
                    if (Util.ToOrionString(data.mcx_co).Equals("Y")) {
                        AddToLog($"MCX-CO Segment Detail");
                        PostSegmentDetail.Add(new ClientSegmentMaster {
                            FirmID = G.FirmID,
                            ExchangeID = "MCX",
                            SegmentID = "COM",
                            ClientCode = Util.ToOrionString(AccountID),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    if (Util.ToOrionString(data.ncx_co).Equals("Y")) {
                        AddToLog($"NCX-CO Segment Detail");
                        PostSegmentDetail.Add(new ClientSegmentMaster {
                            FirmID = G.FirmID,
                            ExchangeID = "NCX",
                            SegmentID = "COM",
                            ClientCode = Util.ToOrionString(AccountID),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    #endregion

                    #region DEPOSITORY
                    // A depository row needs both a DP code and a client ID.
                    PostDepositoryDetail = new List<DepositoryDetail>();
                    AddToLog($"DP Detail");
                    if (!Util.IsNullOrEmpty(data.dpcode) && !Util.IsNullOrEmpty(data.clientid)) {
                        // The depository type comes from the first two characters of the DP code:
                        // "IN" gives "NSDL", anything else "CDSL". A DP code shorter than two
                        // characters makes Substring throw, which ends the run before any post.
                        PostDepositoryDetail.Add(new DepositoryDetail {
                            Delete = "N",
                            PrimaryFlag = "Y",
                            ClientCode = Util.ToOrionString(AccountID),
                            DepositoryClientID = Util.ToOrionString(data.clientid),
                            DepositoryName = Util.ToOrionString(data.dpname),
                            DepositoryID = Util.ToOrionString(data.dpcode),
                            POAFlag = "N",
                            POAMarginFlag = "N",
                            DepositoryType = Util.ToOrionString(data.dpcode).Substring(0, 2).Equals("IN") ? "NSDL" : "CDSL",
                        });
                    }

                    #endregion

                    #region NOMINEE
                    AddToLog($"Nominee/Gaurdian Detail");

                    PostNomineeDetail = new List<Nominee>();

                    // The nominee block runs only when nomineerequiredyn is "Y" in any letter
                    // case. Otherwise PostNomineeDetail stays empty, and the nominee post below
                    // sends only the opt-out flag.
                    if (!Util.IsNullOrEmpty(data.nomineerequiredyn) && Util.ToOrionString(data.nomineerequiredyn).ToUpper().Equals("Y")) {
                        string NomineeState = string.Empty;
                        string bankcountry = string.Empty;
                        // State and country follow the same fallback as the address: the nominee
                        // PIN master row first, then def_br.TaxState and "IN". That row exists
                        // only if the earlier lookup ran, which needs a non-null nominee first
                        // name. City is null when no row was found.
                        if (pincode_nominee != null) {
                            NomineeState = pincode_nominee.StateID;
                        }
                        else {
                            NomineeState = def_br.TaxState; ;
                        }
                        if (pincode_nominee != null) {
                            bankcountry = pincode_nominee.CountryID;
                        }
                        else {
                            bankcountry = "IN";
                        }
                        AddToLog($"Nominee/Gaurdian Detail");
                        // The "N" type and the guardian type ("G") build the same rows but for their type.
                        // Name parts are joined with single spaces, so missing parts leave extra spaces.
                        if (Util.ToOrionString(data.guardiannomineetype).Equals("N")) {
                            PostNomineeDetail.Add(new Nominee {
                                Delete = "N",
                                NomineeType = "N",
                                ClientCode = Util.ToOrionString(AccountID),
                                Name = Util.ToOrionString(data.nomineefirstname) + " " + Util.ToOrionString(data.nomineemiddlename) + " " + Util.ToOrionString(data.nomineelastname),
                                FatherName = Util.ToOrionString(data.nomineefathername),
                                FatherSpouse = !Util.IsNullOrEmpty(data.nomineefathername) ? "F" : null,
                                Relation = Util.ToOrionString(data.nomineerelation),
                                DOB = Util.ToOrionDate(data.nomineedob),
                                PANNO = Util.ToOrionString(data.nomineepanno),
                                Pincode = Util.IsNullOrEmpty(data.nomineepincode) ? "000000" : Util.ToOrionString(data.nomineepincode),
                                Address1 = Util.ToOrionString(data.nomineeaddress1),
                                Address2 = Util.ToOrionString(data.nomineeaddress2),
                                Address3 = Util.ToOrionString(data.nomineeaddress3) + " " + Util.ToOrionString(data.nomineeaddress4),
                                City = pincode_nominee?.City,
                                State = NomineeState,
                                Country = bankcountry,
                            });
                        } else {
                            // This branch is reached for any guardiannomineetype other than
                            // exactly "N", including an empty value, so such a record is posted as
                            // a guardian row.
                            PostNomineeDetail.Add(new Nominee {
                                Delete = "N",
                                NomineeType = "G",
                                ClientCode = Util.ToOrionString(AccountID),
                                Name = Util.ToOrionString(data.nomineefirstname) + " " + Util.ToOrionString(data.nomineemiddlename) + " " + Util.ToOrionString(data.nomineelastname),
                                FatherName = Util.ToOrionString(data.nomineefathername),
                                FatherSpouse = !Util.IsNullOrEmpty(data.nomineefathername) ? "F" : null,
                                Relation = Util.ToOrionString(data.nomineerelation),
                                DOB = Util.ToOrionDate(data.nomineedob),
                                PANNO = Util.ToOrionString(data.nomineepanno),
                                Pincode = Util.IsNullOrEmpty(data.nomineepincode) ? "000000" : Util.ToOrionString(data.nomineepincode),
                                Address1 = Util.ToOrionString(data.nomineeaddress1),
                                Address2 = Util.ToOrionString(data.nomineeaddress2),
                                Address3 = Util.ToOrionString(data.nomineeaddress3) + " " + Util.ToOrionString(data.nomineeaddress4),
                                City = pincode_nominee?.City,
                                State = NomineeState,
                                Country =  bankcountry,
                            });
                        }
                    }
                    #endregion

                    #region BACKOFFICE STATUS
                    // Every back-office setting is a fixed default. Only FirmID and AccountID
                    // change from run to run.
                    PostClientBackOfficeDetail = new ClientBackOfficeDetail();

                    PostClientBackOfficeDetail.FirmID = G.FirmID;
                    PostClientBackOfficeDetail.AccountID = AccountID;
                    PostClientBackOfficeDetail.RiskCategory = "LOW";
                    PostClientBackOfficeDetail.ProtectedAccount = "N";
                    PostClientBackOfficeDetail.SettlementDay = "90";
                    PostClientBackOfficeDetail.RGESSFlag = "N";
                    PostClientBackOfficeDetail.CTCLExport = "N";
                    PostClientBackOfficeDetail.BuyBackPosting = "EXP";
                    PostClientBackOfficeDetail.FATCAFlag = "Y";
                    PostClientBackOfficeDetail.MinorFlag = "N";
                    PostClientBackOfficeDetail.KYCMode = "OTP";
                    PostClientBackOfficeDetail.TradingSoftwareType = "IBT";
                    PostClientBackOfficeDetail.PayoutFlag = "P";

                    #endregion


                    #region VALIDATION
                    // Each section below follows the same pattern: set its Row slot to 0,
                    // validate, and post only if validation passes. An OK response body is read as
                    // a decimal and cast to int. A failure in one section does not stop the later
                    // sections, so a run can leave some sections written and others not.
                    ValidationResult results = null;


                    #region CLIENTDETAIL
                    Row[0] = 0;
                    results = new ClientKYCMasterValidation().Validate(PostClientDetail);
                    if (!results.IsValid) {
                        // On a validation failure, G.ShowError is called with the results, and
                        // Row[0] stays 0.
                        G.ShowError(new ExceptionModel("Data Validation Failed", results));
                    } else {
                        HttpResponseMessage response = DB.ClientMasterIUD(PostClientDetail);

                        if (response.StatusCode == HttpStatusCode.OK) {
                            // Task.Wait blocks the calling thread until the body has been read.
                            // The cast to int drops any fraction, so 2.0 becomes 2.
                            var Task = response.Content.ReadAsAsync<decimal>();
                            Task.Wait();
                            Row[0] = (int)Task.Result;
                        } else {
                            Row[0] = 0;
                        }
                    }
                    #endregion

                    #region ADDRESSDETAIL
                    Row[1] = 0;
                    results = null;
                    // The address list is validated even when it is empty, for example when
                    // address1 was empty. The same holds for the contact, bank, exchange and
                    // segment lists that follow.
                    results = new AAddressMasterValidation().Validate(PostAddressDetail);
                    if (!results.IsValid) {
                        G.ShowError(new ExceptionModel("Data Validation Failed", results));
                    } else {
                        HttpResponseMessage response = DB.AddressMasterIUD(PostAddressDetail);

                        if (response.StatusCode == HttpStatusCode.OK) {
                            var Task = response.Content.ReadAsAsync<decimal>();
                            Task.Wait();
                            Row[1] = (int)Task.Result;
                        } else {
                            Row[1] = 0;
                        }
                    }
                    #endregion

                    #region CONTACT
                    Row[2] = 0;
                    results = null;
                    results = new CContactDetailValidation().Validate(PostContactDetail);
                    if (!results.IsValid) {
                        G.ShowError(new ExceptionModel("Data Validation Failed", results));
                    } else {
                        HttpResponseMessage response = DB.ContactMasterIUD(PostContactDetail);

                        if (response.StatusCode == HttpStatusCode.OK) {
                            var Task = response.Content.ReadAsAsync<decimal>();
                            Task.Wait();
                            Row[2] = (int)Task.Result;
                        } else {
                            Row[2] = 0;
                        }
                    }
                    #endregion

                    #region BANK
                    Row[3] = 0;
                    results = null;
                    results = new BBankDetailValidation().Validate(PostBankDetail);
                    if (!results.IsValid) {
                        G.ShowError(new ExceptionModel("Data Validation Failed", results));
                    } else {
                        HttpResponseMessage response = DB.BankDetailIUD(PostBankDetail);

                        if (response.StatusCode == HttpStatusCode.OK) {
                            var Task = response.Content.ReadAsAsync<decimal>();
                            Task.Wait();
                            Row[3] = (int)Task.Result;
                        } else {
                            Row[3] = 0;
                        }
                    }
                    #endregion

                    #region EXCHANGE
                    Row[4] = 0;
                    results = null;
                    results = new CClientExchangeDetailValidation().Validate(PostExchangeDetail);
                    if (!results.IsValid) {
                        G.ShowError(new ExceptionModel("Exchange Detail Data Validation Failed", results));
                    } else {
                        // Exchange and segment are posted through ApiService to fixed routes
                        // instead of through the DB calls used for the first four sections.
                        var API1 = new ApiService();

                        HttpResponseMessage response = API1.PostResponse("Masters/Exchange/Post", PostExchangeDetail);

                        if (response.StatusCode == HttpStatusCode.OK) {
                            var Task = response.Content.ReadAsAsync<decimal>();
                            Task.Wait();
                            Row[4] = (int)Task.Result;
                        } else {
                            Row[4] = 0;
                        }
                    }
                    #endregion

                    #region SEGMENT
                    Row[5] = 0;
                    results = null;
                    results = new CClientSegmentMasterValidation().Validate(PostSegmentDetail);
                    if (!results.IsValid) {
                        G.ShowError(new ExceptionModel("Segment Detail Data Validation Failed", results));
                    } else {
                        ApiService API2 = new ApiService();
                        HttpResponseMessage response = API2.PostResponse("Masters/ClientSegment/Post", PostSegmentDetail);

                        if (response.StatusCode == HttpStatusCode.OK) {
                            var Task = response.Content.ReadAsAsync<decimal>();
                            Task.Wait();
                            Row[5] = (int)Task.Result;
                        } else {
                            Row[5] = 0;
                        }
                    }
                    #endregion

                    #region NOMINEE
                    Row[6] = 0;
                    // When there is at least one nominee row, NomineeOptFlag is "Y" only if a row
                    // of type "N" exists. A list holding only a guardian row is posted with "N"
                    // together with that row.
                    if (PostNomineeDetail.Count >= 1) {
                        results = new NNomineeValidation().Validate(PostNomineeDetail);
                        if (!results.IsValid) {
                            G.ShowError(new ExceptionModel("Data Validation Failed", results));
                        } else {
                            var Signature = new ApiService();
                            var Detail = PostNomineeDetail.Where(xx => xx.NomineeType.Equals("N")).FirstOrDefault();
                            ClientNomineePost Nominee = new ClientNomineePost();
                            if (Detail != null) {
                                Nominee.NomineeOptFlag = "Y";
                            } else {
                                Nominee.NomineeOptFlag = "N";
                            }
                            Nominee.NomineeDetail = PostNomineeDetail;
                            Nominee.ClientCode = AccountID;
                            HttpResponseMessage response = Signature.PostResponse("Masters/NomineesDetail/Post", Nominee);

                            if (response.StatusCode == HttpStatusCode.OK) {
                                var Task = response.Content.ReadAsAsync<decimal>();
                                Task.Wait();
                                Row[6] = (int)Task.Result;
                                AddToLog($"Nominee/Guardian Detail Inserted");
                            } else {
                                Row[6] = 0;
                            }

                        }
                    } else {
                        // With no nominee rows, a post is still sent. It carries only ClientCode
                        // and NomineeOptFlag "N", with no detail list, so the opt-out is sent on
                        // every run that reaches this point.
                        var Signature = new ApiService();
                        ClientNomineePost Nominee = new ClientNomineePost();
                        Nominee.NomineeOptFlag = "N";
                        Nominee.ClientCode = AccountID;
                        HttpResponseMessage response = Signature.PostResponse("Masters/NomineesDetail/Post", Nominee);

                        if (response.StatusCode == HttpStatusCode.OK) {
                            var Task = response.Content.ReadAsAsync<decimal>();
                            Task.Wait();
                            Row[6] = (int)Task.Result;
                            AddToLog($"Nominee OptIN/OtpOUT Flag Updated.");
                        } else {
                            Row[6] = 0;
                        }
                    }
                    #endregion

                    #region DEPOSITORY
                    Row[7] = 0;
                    // Depository is posted only when a row was built. Unlike the nominee section,
                    // nothing is sent for an empty list, and Row[7] stays 0.
                    if (PostDepositoryDetail.Count >= 1) {
                        results = new DDepositoryDetailValidation().Validate(PostDepositoryDetail);
                        if (!results.IsValid) {
                            G.ShowError(new ExceptionModel("Data Validation Failed", results));
                        } else {
                            var Signature = new ApiService();

                            HttpResponseMessage response = Signature.PostResponse("Masters/DPDetail/Post", PostDepositoryDetail);

                            if (response.StatusCode == HttpStatusCode.OK) {
                                var Task = response.Content.ReadAsAsync<decimal>();
                                Task.Wait();
                                Row[7] = (int)Task.Result;
                                AddToLog($"Depository Detail Inserted");
                            } else {
                                Row[7] = 0;
                            }
                        }
                    }
                    #endregion

                    #region BACKOFFICE
                    Row[8] = 0;
                    // The back-office object is always built, so this validation and post run on
                    // every run that reaches this point.
                    results = new ClientBackOfficeDetailValidation().Validate(PostClientBackOfficeDetail);
                    if (!results.IsValid) {
                        G.ShowError(new ExceptionModel("Data Validation Failed", results));
                    } else {
                        var Signature = new ApiService();

                        HttpResponseMessage response = Signature.PostResponse("Masters/ClientBackOffice/Post", PostClientBackOfficeDetail);

                        if (response.StatusCode == HttpStatusCode.OK) {
                            var Task = response.Content.ReadAsAsync<decimal>();
                            Task.Wait();
                            Row[8] = (int)Task.Result;
                        } else {
                            Row[8] = 0;
                        }
                    }
                    #endregion



                    #endregion

                    // The summary lists each section's count in Row order. A 0 means the section
                    // failed validation, got a non-OK response, was skipped, or the response
                    // returned 0.
                    OrionMessageBox.Show(
                        $"{Util.ToOrionString(Row[0])} Client Detail Inserted Or Updated\n" +
                        $"{Util.ToOrionString(Row[1])} Address Detail Inserted Or Updated\n" +
                        $"{Util.ToOrionString(Row[2])} Contact Detail Inserted Or Updated\n" +
                        $"{Util.ToOrionString(Row[3])} Bank Detail Inserted Or Updated\n" +
                        $"{Util.ToOrionString(Row[4])} Exchange Detail Inserted Or Updated\n" +
                        $"{Util.ToOrionString(Row[5])} Segment Detail Inserted Or Updated\n" +
                        $"{Util.ToOrionString(Row[6])} Nominee Detail Inserted Or Updated\n" +
                        $"{Util.ToOrionString(Row[7])} DP Detail Inserted Or Updated\n" +
                        $"{Util.ToOrionString(Row[8])} Back office Detail Inserted Or Updated");
                }
            } catch (Exception EX) {
                // Any exception, such as a date or DP code failure, is logged and its message is
                // shown. Sections posted before the exception are not undone here.
                Logger.Log(EX);
                OrionMessageBox.Show(EX.Message);
            }
        }
        
       

    }
}
