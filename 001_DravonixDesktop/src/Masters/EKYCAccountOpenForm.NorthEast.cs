/*
 * Creates a new client's back-office records from a parsed e-KYC response and sends them to the
 * server one group at a time. It stops at once if the account already exists. Otherwise it sets
 * the shared def_br branch field and maps the response into address, contact, bank, segment,
 * exchange, KYC, back-office and brokerage records, filling gaps from the IFSC and PIN-code master
 * lookups. Each group is then checked by its FluentValidation validator and, when valid, posted,
 * with the returned count kept in actresult. A failed check shows an error and the next group
 * still runs, except the brokerage mapping, which returns before the summary. Any exception is
 * logged and shown.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Customization.Controls;
using FluentValidation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Properties;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.NorthEast;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class EKYCAccountOpenForm : XtraForm
    {
        /// <summary>
        /// Every record built here uses AccountID as its client or account code. The method runs
        /// synchronously on the caller's thread. Each HTTP result is read by blocking on Wait(), so
        /// the form is busy until the last post finishes.
        /// </summary>
        public void PushClientToDatabaseNorthEast(Dravonix.Models.NorthEast.NorthEast dataList,string AccountID)
        {
            try
            {
                // Duplicate guard: when DB.GetClient finds any record for this account with the
                // "A" argument, the user is told, the fact is logged, and nothing at all is built
                // or posted.
                if (DB.GetClient(AccountID, "A") != null)
                {
                    OrionMessageBox.Show("Account(" + AccountID + ") Detail Already Exist");
                    AddToLog($"Account Detail Already Exist");
                    return;
                }
                // Branch choice: the response's branch_code is used when present, otherwise "HO".
                // An unknown code, for example "XYZ" returning null, also falls back to "HO".
                // def_br is a field read later for the address state fallback and for cm.BranchID,
                // so a null "HO" lookup makes those later reads throw into the catch block.
                if (dataList.data != null)
                {
                    if (!dataList.data.branch_code.IsNullOrEmpty())
                    {
                        def_br = DB.GetBranchData(dataList.data.branch_code);
                    }
                    else
                    {
                        def_br = DB.GetBranchData("HO");
                    }
                    if (def_br == null)
                    {
                        def_br = DB.GetBranchData("HO");
                    }
                }
                else { 
                    def_br = DB.GetBranchData("HO");
                }
                // These collections are filled by the mapping steps below and posted, in order, by
                // the insertion regions further down.
                List<AddressMaster> ad = new List<AddressMaster>();
                List<ContactDetail> cd = new List<ContactDetail>();
                List<BankDetail> bd = new List<BankDetail>();
                List<ClientDocument> lcd = new List<ClientDocument>();
                ClientKYCMaster cm = new ClientKYCMaster();
                // Per-group result counts by index: 0 KYC, 1 address, 2 bank, 3 contact, 4
                // documents, 5 exchange, 6 segment, 7 back office, 8 slab, 10 slab mapping. A new
                // int array starts at all zeros, so a group that is skipped keeps 0.
                int[] actresult = new int[100];
                PINCodeMaster ipm = null;
                PINCodeMaster ppm = null;
                PINCodeMaster upm = null;
                BankIFSCHelp bifsc = new BankIFSCHelp();
                string pincode = string.Empty;
                // The bank master lookup matches on IFSC and MICR and keeps the first row. With no
                // match, pincode becomes "000000" and bifsc becomes an empty object, so later
                // reads of its properties do not hit a null reference. upm, the PIN-code master
                // row for the bank's pincode, later supplies the bank's state and country.
                if (dataList.data != null)
                {
                    AddToLog($"Getting IFSC {dataList.data.bank_ifsc_code} MICR {dataList.data.bank_micr} Detail From Master");
                    bifsc = DB.GetBankDetailByIFSC(dataList.data.bank_ifsc_code, dataList.data.bank_micr).FirstOrDefault();
                    if (bifsc == null)
                    {
                        AddToLog($"Detail Not Received");
                        pincode = "000000";
                        bifsc = new BankIFSCHelp();
                    }
                    else {
                        pincode = bifsc.PINCode;
                    }
                    upm = DB.GetPINCodeMaster(pincode).FirstOrDefault();
                }
                // Permanent address: the PIN-code master supplies state, country and district.
                // With no match, the state falls back to the default branch's TaxState, the
                // country to "IN", and the district stays empty.
                if (dataList.data.permanent_address != null)
                {
                    AddToLog($"Getting PIN Code Detail of Permanent Address PIN Code {dataList.data.permanent_address.pincode}");
                    ipm = DB.GetPINCodeMaster(dataList.data.permanent_address.pincode).FirstOrDefault();
                    if (ipm != null)
                    {
                        AddToLog($"Detail Received");
                    }
                    else {
                        AddToLog($"Detail Not Received");
                    }
                    string ipmstate = string.Empty;
                    string ipmcountry = string.Empty;
                    string ipmdistrict = string.Empty;
                    if (ipm != null)
                    {
                        ipmstate = ipm.StateID;
                    }
                    else {
                        ipmstate = def_br.TaxState;
                    }
                    if (ipm != null)
                    {
                        ipmcountry = ipm.CountryID;
                    }
                    else {
                        ipmcountry = "IN";
                    }
                    if (ipm != null)
                    {
                        ipmdistrict = ipm.District;
                    }
                    // The split address is read at indexes 0, 1 and 2, so SplitAddress must return
                    // at least three entries. A shorter result throws and ends in the catch block
                    // before anything is posted.
                    var padd = SplitAddress(dataList.data.permanent_address.address, data);
                    AddToLog($"Adding Permanent Address");
                    // Stored as address type "P" with AddressPrimary "Y", and the city comes
                    // straight from the response's district_or_city field.
                    ad.Add(new AddressMaster()
                    {
                        Delete = "N",
                        AddressType = "P",
                        AddressPrimary = "Y",
                        ClientCode = AccountID.ToOrionString(),
                        AddressLine1 = padd[0].ToOrionString(),
                        AddressLine2 = padd[1].ToOrionString(),
                        AddressLine3 = padd[2].ToOrionString(),
                        AddressCity = dataList.data.permanent_address.district_or_city.ToOrionString(),
                        District = ipmdistrict,
                        AddressPincode = dataList.data.permanent_address.pincode.ToOrionString(),
                        AddressState = ipmstate,
                        AddressCountry = ipmcountry,
                    });
                }
                // Same fallbacks as the permanent address. This record is stored with
                // AddressType "C" and AddressPrimary "Y", so when both addresses are present, ad
                // holds one primary record of each type.
                if (dataList.data.current_address != null)
                {
                    AddToLog($"Getting PIN Code Detail of Current Address PIN Code {dataList.data.current_address.pincode}");
                    ppm = DB.GetPINCodeMaster(dataList.data.current_address.pincode).FirstOrDefault();
                    if (ppm != null)
                    {
                        AddToLog($"Detail Received");
                    }
                    else
                    {
                        AddToLog($"Detail Not Received");
                    }
                    string ppmstate = string.Empty;
                    string ppmcountry = string.Empty;
                    string ppmdistrict = string.Empty;
                    if (ppm != null)
                    {
                        ppmstate = ppm.StateID;
                    }
                    else
                    {
                        ppmstate = def_br.TaxState;
                    }
                    if (ppm != null)
                    {
                        ppmcountry = ppm.CountryID;
                    }
                    else
                    {
                        ppmcountry = "IN";
                    }
                    if (ppm != null)
                    {
                        ppmdistrict = ppm.District;
                    }
                    var cadd = SplitAddress(dataList.data.current_address.address, data);
                    AddToLog($"Adding Current Address");
                    ad.Add(new AddressMaster()
                    {
                        Delete = "N",
                        AddressType = "C",
                        AddressPrimary = "Y",
                        ClientCode = AccountID.ToOrionString(),
                        AddressLine1 = cadd[0].ToOrionString(),
                        AddressLine2 = cadd[1].ToOrionString(),
                        AddressLine3 = cadd[2].ToOrionString(),
                        AddressCity = dataList.data.current_address.district_or_city.ToOrionString(),
                        District = ppmdistrict,
                        AddressPincode = dataList.data.current_address.pincode.ToOrionString(),
                        AddressState = ppmstate,
                        AddressCountry = ppmcountry,
                    });
                }
                // An email or mobile contact is added only when that value is non-empty after
                // ToOrionString. Each one is marked primary and active, so cd can hold zero, one
                // or two entries.
                if (dataList.data != null)
                {
                    AddToLog($"Adding Contact Detail");
                    if (!string.IsNullOrEmpty(dataList.data.email_id.ToOrionString()))
                    {
                        cd.Add(new ContactDetail()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            ContactType = "E",
                            ContactEmail = dataList.data.email_id.ToOrionString(),
                            PrimaryFlag = "Y",
                            ActiveFlag = "Y",
                            RelatedTo = "0"
                        });
                    }
                    if (!string.IsNullOrEmpty(dataList.data.mobile_no.ToOrionString()))
                    {
                        cd.Add(new ContactDetail()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            ContactType = "M",
                            ContactNo = dataList.data.mobile_no.ToOrionString(),
                            PrimaryFlag = "Y",
                            ActiveFlag = "Y",
                            RelatedTo = "0"
                        });
                    }
                    // Turns the numeric RelatedTo code of each email or mobile contact into a
                    // letter code, and any value not listed becomes "S". The contacts built just
                    // above all start with "0", so each one ends up as "S".
                    foreach (var ct in cd)
                    {
                        if (ct.ContactType.Equals("E") || ct.ContactType.Equals("M"))
                        {
                            if (ct.RelatedTo.Equals("0"))
                            {
                                ct.RelatedTo = "S";
                            }
                            else if (ct.RelatedTo.Equals("1"))
                            {
                                ct.RelatedTo = "SP";
                            }
                            else if (ct.RelatedTo.Equals("2"))
                            {
                                ct.RelatedTo = "F";
                            }
                            else if (ct.RelatedTo.Equals("3"))
                            {
                                ct.RelatedTo = "M";
                            }
                            else if (ct.RelatedTo.Equals("3"))
                            {
                                ct.RelatedTo = "SO";
                            }
                            else if (ct.RelatedTo.Equals("6"))
                            {
                                ct.RelatedTo = "D";
                            }
                            else if (ct.RelatedTo.Equals("8"))
                            {
                                ct.RelatedTo = "B";
                            }
                            else if (ct.RelatedTo.Equals("9"))
                            {
                                ct.RelatedTo = "SI";
                            }
                            else
                            {
                                ct.RelatedTo = "S";
                            }
                        }
                    }
                }
                // Each enable flag is a string compared case-insensitively with "true", and a null
                // flag counts as false. For an enabled flag, one segment row is added for each
                // segparam entry with that SegmentID and UCCEnable "Y". For example, equity_enable
                // "TRUE" with CAP entries for NSE and BSE adds two rows.
                List<ClientSegmentMaster> lcsm = new List<ClientSegmentMaster>();
                List<ClientExchangeDetail> lced = new List<ClientExchangeDetail>();
                if ((dataList.data.equity_enable ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                {
                    AddToLog($"Adding Capital Market");
                    foreach (var seg in segparam.Where(xx => xx.SegmentID.Equals("CAP") && xx.UCCEnable.Equals("Y")))
                    {
                        lcsm.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = seg.ExchangeID,
                            SegmentID = seg.SegmentID,
                            ClientCode = AccountID,
                            TradingAllow = "Y"
                        });
                    }
                }
                // Same rule as the equity flag, applied to the FNO entries in segparam.
                if ((dataList.data.fando_enable ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                {
                    AddToLog($"Adding Future Option");
                    foreach (var seg in segparam.Where(xx => xx.SegmentID.Equals("FNO") && xx.UCCEnable.Equals("Y")))
                    {
                        lcsm.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = seg.ExchangeID,
                            SegmentID = seg.SegmentID,
                            ClientCode = AccountID,
                            TradingAllow = "Y"
                        });
                    }
                }
                // Same rule, applied to the CUR entries in segparam.
                if ((dataList.data.currency_enable ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                {
                    AddToLog($"Adding Currency Derivative");
                    foreach (var seg in segparam.Where(xx => xx.SegmentID.Equals("CUR") && xx.UCCEnable.Equals("Y")))
                    {
                        lcsm.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = seg.ExchangeID,
                            SegmentID = seg.SegmentID,
                            ClientCode = AccountID,
                            TradingAllow = "Y"
                        });
                    }
                }
                // Same rule, applied to the COM entries in segparam.
                if ((dataList.data.commodity_enable ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                {
                    AddToLog($"Adding Commodity Derivative");
                    foreach (var seg in segparam.Where(xx => xx.SegmentID.Equals("COM") && xx.UCCEnable.Equals("Y")))
                    {
                        lcsm.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = seg.ExchangeID,
                            SegmentID = seg.SegmentID,
                            ClientCode = AccountID,
                            TradingAllow = "Y"
                        });
                    }
                }
                // One exchange record is made for each distinct ExchangeID across the segment
                // rows, so NSE CAP plus NSE FNO gives a single NSE record. Its UCC is the account
                // code.
                foreach (var exc in lcsm.Select(xx => xx.ExchangeID).Distinct().ToList())
                {
                    ClientExchangeDetail ced = new ClientExchangeDetail()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = exc,
                        ActiveFlag = "Y",
                        ClientCode = AccountID,
                        UCC = AccountID
                    };
                    // The category code is picked by exchange name. An exchange not listed here
                    // leaves CategoryCode unassigned by this code.
                    if (exc.Equals("NSE"))
                    {
                        ced.CategoryCode = "1";
                    }
                    else if (exc.Equals("BSE"))
                    {
                        ced.CategoryCode = "I";
                    }
                    else if (exc.Equals("MSE"))
                    {
                        ced.CategoryCode = "01";
                    }
                    else if (exc.Equals("NCDEX"))
                    {
                        ced.CategoryCode = "01"; 
                    }
                    else if (exc.Equals("MCX"))
                    {
                        ced.CategoryCode = "01";
                    }
                    else if (exc.Equals("ICEX"))
                    {
                        ced.CategoryCode = "29";
                    }
                    // CategoryName is set to the same value as CategoryCode.
                    ced.CategoryName = ced.CategoryCode;
                    lced.Add(ced);
                }
                // The bank's state and country come from upm. When that lookup found nothing, the
                // state is "XX" with the other-state text "Please Specify", and the country is
                // "IN".
                if (dataList.data != null)
                {
                    string cstate = string.Empty;
                    string cstateother = string.Empty;
                    string ccountry = string.Empty;
                    if (upm != null)
                    {
                        cstate = upm.StateID;
                    }
                    else
                    {
                        cstate = "XX";
                        cstateother = "Please Specify";
                    }
                    if (upm != null)
                    {
                        ccountry = upm.CountryID;
                    }
                    else
                    {
                        ccountry = "IN";
                    }
                    AddToLog($"Adding Bank Detail");
                    // Account type matches exactly and is case-sensitive: "Savings" gives "S",
                    // "Current" gives "C", and anything else gives "O". A null bank_account_type
                    // makes Equals throw, which ends in the catch block before any post.
                    bd.Add(new BankDetail()
                    {
                        Delete = "N",
                        PrimaryFlag = "Y",
                        ClientCode = AccountID.ToOrionString(),
                        BankAccountType = dataList.data.bank_account_type.Equals("Savings") ? "S" : dataList.data.bank_account_type.Equals("Current") ? "C" : "O",
                        BankIFSC = dataList.data.bank_ifsc_code.ToOrionString(),
                        BankName = dataList.data.bank_name.ToOrionString(),
                        BankCode = bifsc.BankCode.ToOrionString(),
                        BankMICR = dataList.data.bank_micr.ToOrionString(),
                        BankAddress1 = bifsc.Address1.ToOrionString(),
                        BankAddress2 = bifsc.Address2.ToOrionString(),
                        BankAddress3 = bifsc.Address3.ToOrionString(),
                        BankPincode = bifsc.PINCode.IsNullOrEmpty() ? pincode : bifsc.PINCode.ToOrionString(),
                        BankAccountNumber = dataList.data.bank_account_number.ToOrionString(),
                        BankCountry = ccountry,
                        BankState = cstate,
                        BankSateOther = cstateother,
                        POAFlag = "N",
                    });
                }
                else
                {
                    // This branch runs only when the response has no data, in which case no bank
                    // record is built and bd stays empty.
                    AddToLog($"Bank Detail Mapping Not Present in back office");
                }
                // The KYC master takes its PAN, name and gender from the response. DateTime.Parse
                // reads dob with the current culture, so an unparseable or null dob throws here,
                // and the method ends in the catch block before any group is posted.
                AddToLog($"Adding KYC Detail");
                cm.ClientCode = AccountID.ToOrionString();
                cm.PanNo = dataList.data.validated_pan_no.ToOrionString();
                cm.Dob = DateTime.Parse(dataList.data.dob);
                cm.ClientName = dataList.data.name_on_pan.ToOrionString();
                cm.ClientType = "I";
                cm.ClientStatus = "07";
                // BranchID comes from the branch chosen at the start, either the response's branch
                // or "HO".
                cm.BranchID = def_br.BranchID;
                cm.ResidentialStatus = "RI";
                cm.Gender = dataList.data.gender.ToOrionString();
                // Marital status is an exact string match. Any value other than "Married",
                // "Single" or "Divorce" leaves MaritalStatus unassigned.
                if (dataList.data.marital_status.ToOrionString().Equals("Married"))
                {
                    cm.MaritalStatus = "M";
                }
                else if (dataList.data.marital_status.ToOrionString().Equals("Single"))
                {
                    cm.MaritalStatus = "U";
                }
                else if (dataList.data.marital_status.ToOrionString().Equals("Divorce"))
                {
                    cm.MaritalStatus = "D";
                }
                // Occupation labels match exactly, including spelling and case, and map to codes
                // "02" through "09". Any other value, including an empty one, becomes "99".
                if (dataList.data.occupation.ToOrionString() == "Pvt.Sector")
                {
                    cm.Occupation = "02";
                }
                else if (dataList.data.occupation.ToOrionString() == "Govt.Sector")
                {
                    cm.Occupation = "03";
                }
                else if (dataList.data.occupation.ToOrionString() == "Professional")
                {
                    cm.Occupation = "04";
                }
                else if (dataList.data.occupation.ToOrionString() == "Selfemployed")
                {
                    cm.Occupation = "05";
                }
                else if (dataList.data.occupation.ToOrionString() == "Retired")
                {
                    cm.Occupation = "06";
                }
                else if (dataList.data.occupation.ToOrionString() == "Housewife")
                {
                    cm.Occupation = "07";
                }
                else if (dataList.data.occupation.ToOrionString() == "Student")
                {
                    cm.Occupation = "08";
                }
                else if (dataList.data.occupation.ToOrionString() == "Bussiness")
                {
                    cm.Occupation = "09";
                }
                else
                {
                    cm.Occupation = "99";
                }
                // The "99" code is the only one that also gets the OccupationOther text "Other".
                if (cm.Occupation.ToOrionString() == "99")
                {
                    cm.OccupationOther = "Other";
                }
                // The father's name is stored upper-cased and sets FatherOrSpouse to "F". When the
                // name is empty, none of the father fields are assigned. The mother block works
                // the same way.
                if (!string.IsNullOrEmpty(dataList.data.father_name.ToOrionString()))
                {
                    cm.FatherOrSpouse = "F";
                    cm.FatherPrefix = "Mr";
                    cm.FatherName = dataList.data.father_name.ToOrionString().ToUpper();
                }
                if (!string.IsNullOrEmpty(dataList.data.mother_name.ToOrionString()))
                {
                    cm.MotherPrefix = "Mrs";
                    cm.MotherName = dataList.data.mother_name.ToOrionString().ToUpper();
                }
                // A null or empty income stores null. A known label maps to "01" through "05", for
                // example "5to10lakhs" gives "03". An unknown non-empty label leaves AnnualIncome
                // unassigned.
                if (string.IsNullOrEmpty(dataList.data.annual_income))
                {
                    cm.AnnualIncome = null;
                }
                else if (dataList.data.annual_income.ToOrionString().Equals("Below1Lakh"))
                {
                    cm.AnnualIncome = "01";
                }
                else if (dataList.data.annual_income.ToOrionString().Equals("1to5lakhs"))
                {
                    cm.AnnualIncome = "02";
                }
                else if (dataList.data.annual_income.ToOrionString().Equals("5to10lakhs"))
                {
                    cm.AnnualIncome = "03";
                }
                else if (dataList.data.annual_income.ToOrionString().Equals("10to25lakhs"))
                {
                    cm.AnnualIncome = "04";
                }
                else if (dataList.data.annual_income.ToOrionString().Equals("More than 25lakhs"))
                {
                    cm.AnnualIncome = "05";
                }
                // PEP defaults to "03". Only the exact values "Yes" ("01") and "RPEP" ("02")
                // change it, and "No" or anything else keeps "03".
                cm.PEP = "03";
                cm.Citizenship = "IN";
                if (!dataList.data.politically_exposed.IsNullOrEmpty())
                {
                    if (dataList.data.politically_exposed.Equals("Yes"))
                    {
                        cm.PEP = "01";
                    }
                    else if (dataList.data.politically_exposed.Equals("No"))
                    {
                        cm.PEP = "03";
                    }
                    else if (dataList.data.politically_exposed.Equals("RPEP"))
                    {
                        cm.PEP = "02";
                    }
                    else
                    {
                        cm.PEP = "03";
                    }
                }
                AddToLog($"Adding Back Office Detail");
                // Only FirmID and AccountID vary between clients. Every other back-office field is
                // a fixed default set here.
                ClientBackOfficeDetail cbod = new ClientBackOfficeDetail();
                cbod.FirmID = G.FirmID;
                cbod.AccountID = AccountID;
                cbod.RiskCategory = "LOW";
                cbod.ProtectedAccount = "N";
                cbod.SettlementDay = "90";
                cbod.RGESSFlag = "N";
                cbod.CTCLExport = "N";
                cbod.BuyBackPosting = "EXP";
                cbod.FATCAFlag = "Y";
                cbod.MinorFlag = "N";
                cbod.KYCMode = "OTP";
                cbod.TradingSoftwareType = "IBT";
                cbod.PayoutFlag = "P";

                AddToLog($"Adding Slab Detail Detail");
                // The slab's ID and description are both the account code. The mapping's SlabID
                // uses the same code, so the mapping points to the slab created in the slab
                // region.
                BrokerageSlabMaster bsm = new BrokerageSlabMaster();
                bsm.SlabID = AccountID;
                bsm.Description = AccountID;
                ClientBrokerageMapping cbm = new ClientBrokerageMapping();
                cbm.AccountID = AccountID;
                cbm.ExchangeID = "ALL";
                cbm.SegmentID = "CAP";
                cbm.SlabID = AccountID;
                cbm.StartDate = DateTime.Now.Date;
                cbm.UpToDec = 4;
                cbm.RoundTruncFlag = "R";
                cbm.OptionBrokMethod = "S";
                // The mapping is wrapped in a list because PostClientBrokerageMapping is given a
                // list, while the validator checks the single cbm object.
                List<ClientBrokerageMapping> bcms = new List<ClientBrokerageMapping>();
                bcms.Add(cbm);

                FluentValidation.Results.ValidationResult rs = null;

                #region KYC Detail Insertion
                // Each insertion region follows the same steps: reset its count, validate, and on
                // failure show the errors and move on with the count left at 0. On success it
                // posts, reads the decimal body when the status is OK, and otherwise records 0.
                actresult[0] = 0;
                ClientKYCMasterValidation cmv = new Dravonix.Models.MastersValidator.ClientKYCMasterValidation();

                rs = null;
                rs = cmv.Validate(cm);

                if (!rs.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", rs));
                }
                else
                {
                    AddToLog($"Inserting KYC Detail");
                    HttpResponseMessage response = DB.ClientMasterIUD(cm);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var readTask = response.Content.ReadAsAsync<decimal>();
                        readTask.Wait();
                        // The cast truncates the returned decimal, so a body of 3.0 gives 3.
                        actresult[0] = (int)readTask.Result;
                    }
                    else
                    {
                        actresult[0] = 0;
                    }
                }
                #endregion
                #region Address Insertion
                actresult[1] = 0;
                AAddressMasterValidation amv = new AAddressMasterValidation();

                rs = null;
                // The whole address list is validated at once. With neither address present, the
                // list is empty and is validated and posted as such.
                rs = amv.Validate(ad);

                if (!rs.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", rs));
                }
                else
                {
                    AddToLog($"Inserting Address Detail");
                    HttpResponseMessage response = DB.AddressMasterIUD(ad);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var newInv = response.Content.ReadAsAsync<decimal>();
                        newInv.Wait();
                        actresult[1] = (int)newInv.Result;
                    }
                    else
                    {
                        actresult[1] = 0;
                    }
                }
                #endregion
                #region Bank Detail Insertion
                actresult[2] = 0;
                BBankDetailValidation bmv = new BBankDetailValidation();

                rs = null;
                // bd is empty when the response had no data, and the empty list goes through the
                // same validation.
                rs = bmv.Validate(bd);

                if (!rs.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", rs));
                }
                else
                {
                    AddToLog($"Inserting Bank Detail");
                    HttpResponseMessage response = DB.BankDetailIUD(bd);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var newInv = response.Content.ReadAsAsync<decimal>();
                        newInv.Wait();
                        actresult[2] = (int)newInv.Result;
                    }
                    else
                    {
                        actresult[2] = 0;
                    }
                }
                #endregion
                #region Contact Detail Insertion
                actresult[3] = 0;
                CContactDetailValidation ccv = new CContactDetailValidation();

                rs = null;
                rs = ccv.Validate(cd);

                if (!rs.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", rs));
                }
                else
                {
                    AddToLog($"Inserting Contact Detail");
                    HttpResponseMessage response = DB.ContactMasterIUD(cd);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var newInv = response.Content.ReadAsAsync<decimal>();
                        newInv.Wait();
                        actresult[3] = (int)newInv.Result;
                    }
                    else
                    {
                        actresult[3] = 0;
                    }
                }
                #endregion
                #region Document Insertion
                actresult[4] = 0;
                if (lcd != null)
                {
                    if (lcd.Count > 0)
                    {
                        AddToLog($"Inserting Client Documnet Detail");
                        HttpResponseMessage response = DB.ClientDocIUD("iu", lcd);
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            var newInv = response.Content.ReadAsAsync<decimal>();
                            newInv.Wait();
                            actresult[4] = (int)newInv.Result;
                        }
                        else
                        {
                            actresult[4] = 0;
                        }
                    }
                }
                #endregion
                #region Client Exchange Detail Insertion                
                // This region does not reset actresult[5] first. On a failed check it keeps the
                // array's initial 0.
                CClientExchangeDetailValidation cedv = new CClientExchangeDetailValidation();
                rs = null;
                rs = cedv.Validate(lced);
                if (!rs.IsValid)
                {
                    G.ShowError(new ExceptionModel("Exchange Detail Data Validation Failed", rs));
                }
                else
                {
                    AddToLog($"Inserting Exchange  Detail");
                    ApiService API = new ApiService();
                    // The exchange records go to the server through ApiService at the
                    // "Masters/Exchange/Post" endpoint, not through a DB helper.
                    HttpResponseMessage response = API.PostResponse("Masters/Exchange/Post", lced);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var newInv = response.Content.ReadAsAsync<decimal>();
                        newInv.Wait();
                        actresult[5] = (int)newInv.Result;
                    }
                    else
                    {
                        actresult[5] = 0;
                    }
                }
                #endregion
                #region Client Segment Detail Insertion                
                // Segment rows are validated as a list, which is empty when none of the four
                // enable flags is "true".
                CClientSegmentMasterValidation csmv = new CClientSegmentMasterValidation();
                rs = null;
                rs = csmv.Validate(lcsm);
                if (!rs.IsValid)
                {
                    G.ShowError(new ExceptionModel("Segment Detail Data Validation Failed", rs));
                }
                else
                {
                    AddToLog($"Inserting Segment Detail");
                    ApiService API = new ApiService();
                    // Posted to the "Masters/ClientSegment/Post" endpoint through a new ApiService
                    // instance.
                    HttpResponseMessage response = API.PostResponse("Masters/ClientSegment/Post", lcsm);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var newInv = response.Content.ReadAsAsync<decimal>();
                        newInv.Wait();
                        actresult[6] = (int)newInv.Result;
                    }
                    else
                    {
                        actresult[6] = 0;
                    }
                }
                #endregion
                #region Back Office Data
                ClientBackOfficeDetailValidation cbodv = new ClientBackOfficeDetailValidation();
                rs = null;
                rs = cbodv.Validate(cbod);
                if (!rs.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", rs));
                }
                else
                {
                    AddToLog($"Inserting Back Office Detail");
                    ApiService API = new ApiService();
                    // The single back-office object is posted to the
                    // "Masters/ClientBackOffice/Post" endpoint.
                    HttpResponseMessage response = API.PostResponse("Masters/ClientBackOffice/Post", cbod);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var newInv = response.Content.ReadAsAsync<decimal>();
                        newInv.Wait();
                        actresult[7] = (int)newInv.Result;
                    }
                    else
                    {
                        actresult[7] = 0;
                    }
                }
                #endregion
                #region Back Office Slab
                actresult[8] = 0;
                BrokerageSlabMasterValidation brom = new BrokerageSlabMasterValidation();

                rs = null;
                rs = brom.Validate(bsm);

                if (!rs.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", rs));
                }
                else
                {
                    // The slab is posted with the "IU" mode argument.
                    HttpResponseMessage response = DB.PostBrokerageSlabMaster("IU", bsm);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var readTask = response.Content.ReadAsAsync<decimal>();
                        readTask.Wait();
                        // Convert.ToInt32 rounds a decimal to the nearest integer, with ties going
                        // to the even value, so 2.5 gives 2 and 3.5 gives 4. This differs from the
                        // truncating casts used by the other regions.
                        actresult[8] = Convert.ToInt32(readTask.Result);
                    }
                    else
                    {
                        actresult[8] = 0;
                    }
                }
                #endregion
                #region Back Office Slab Mapping
                actresult[10] = 0;
                ClientBrokerageMappingValidation cbmv = new ClientBrokerageMappingValidation();

                rs = null;
                // A failed mapping check is the only failure that returns at once, so the summary
                // message is not shown. Records already posted by earlier regions are left in
                // place.
                rs = cbmv.Validate(cbm);
                if (!rs.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", rs));
                    return;
                }
                else
                {
                    HttpResponseMessage response = DB.PostClientBrokerageMapping(bcms);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var readTask = response.Content.ReadAsAsync<decimal>();
                        readTask.Wait();
                        actresult[10] = Convert.ToInt32(readTask.Result);
                    }
                    else
                    {
                        actresult[10] = 0;
                    }
                }
                #endregion
                #region Response Report
                // The summary shows the counts at indexes 0 through 7, one line per group, after
                // all posts have finished.
                OrionMessageBox.Show(
                    $"{actresult[0].ToOrionString()} Client Detail Inserted Or Updated\n" +
                    $"{actresult[1].ToOrionString()} Address Detail Inserted Or Updated\n" +
                    $"{actresult[2].ToOrionString()} Bank Detail Inserted Or Updated\n" +
                    $"{actresult[3].ToOrionString()} Contact Detail Inserted Or Updated\n" +
                    $"{actresult[4].ToOrionString()} Document Detail Inserted Or Updated\n" +
                    $"{actresult[5].ToOrionString()} Exchange Detail Inserted Or Updated\n" +
                    $"{actresult[6].ToOrionString()} Segment Detail Inserted Or Updated\n" +
                    $"{actresult[7].ToOrionString()} Back office Detail Inserted Or Updated");
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from a lookup, parse, index or post lands here, where it is logged
                // and its message shown. Nothing in this method undoes groups that were already
                // posted before the failure.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
