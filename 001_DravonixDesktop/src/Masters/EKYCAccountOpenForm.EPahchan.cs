/*
 * Turns one account-opening application into the full set of back-office client records, then
 * sends each kind to DB calls or API posts and reports how many rows each reported. The method
 * first stops if the account already exists and warns on a PAN match. Then, on the first tab only,
 * it builds address, contact, segment, exchange, bank, document and nominee lists plus one KYC and
 * one back-office object, filling gaps from PIN-code and IFSC master lookups. The save calls start
 * only after everything is built, in a fixed order, and each count lands in a shared result array
 * for the closing summary. It overwrites the form field def_br and reads the form's segparam list
 * and tab control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FluentValidation;
using DevExpress.XtraEditors;
using Dravonix.Models.EPahchan;
using System.Net.Http;
using Dravonix.Models.Masters;
using System.Net;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.DXErrorProvider;
using Dravonix.Models;
using Dravonix.Models.MastersValidator;
using Dravonix.Desktop.Repository;
using Dravonix.Utility;

namespace Dravonix.Desktop.Masters
{
    public partial class EKYCAccountOpenForm : XtraForm
    {
        
        #region EPahChan Data Push

        /// <summary>
        /// Builds every back-office record for one application and saves each kind in turn. Only
        /// the first entry of ClientData is used, and each save is reported separately, so one
        /// failed kind does not stop the others.
        /// </summary>
        public void PushClientToDatabaseEPAHCHAN(EKYCClientDataEPahchan data, string AccountID)
        {
            // The try covers the existing-account check as well as the build and save steps, so an
            // exception in any lookup, build step or save lands in the catch at the bottom, which
            // logs it and shows its message.
            try
            {
                // An account that already exists stops the whole import, so nothing is written and
                // no counts are shown.
                if (DB.GetClient(AccountID,"A") != null)
                {
                    // Any non-null result from DB.GetClient for this account and "A" counts as
                    // existing, whatever the returned record holds, and the method returns before
                    // the tab check.
                    OrionMessageBox.Show("Account(" + AccountID + ") Detail Already Exist");
                    AddToLog(string.Format("Account Detail Already Exist"));
                    return;
                }

                // A null ClientData skips only this warning. On the first tab the build below
                // still calls FirstOrDefault on data.ClientData, which throws for a null source,
                // and the outer catch then shows that message.
                if (data.ClientData != null)
                {
                    // The check reads PANDetails from the first entry, so an empty ClientData list
                    // gives a null entry here, and the resulting exception ends the import in the
                    // outer catch before anything is saved.
                    AddToLog(string.Format("Checking PAN No. Availability."));
                    // A PAN match only warns; the import carries on and still writes every record
                    // for this account.
                    if (DB.EmailMobileCheck(AccountID, data.ClientData.FirstOrDefault().PANDetails.PAN).Count != 0)
                    {
                        // Only a count of zero avoids the warning; one match or many give the same
                        // message, and neither changes what is written.
                        OrionMessageBox.Show("This PAN No. IS Already Present.");
                    }
                }
                // All building and saving happens only when the first tab is selected; on any
                // other tab the method returns without doing anything.
                if (this.xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    // def_br is a form field reloaded from the "HO" branch on every push, so the
                    // tax-state fallbacks for the permanent address and for each nominee below use
                    // the branch record fetched here.
                    def_br = DB.GetBranchData("HO");
                    // Each list gathers rows for one save call further down. A list stays empty
                    // when the matching part of the application is missing, and empty lists are
                    // still passed on to validation and saving.
                    var addresses = new List<AddressMaster>();
                    var contacts = new List<ContactDetail>();
                    var banks = new List<BankDetail>();
                    var docs = new List<ClientDocument>();
                    var nominees = new List<Nominee>
                    {
                    };
                    // kyc is created up front so validation always receives an instance, whether
                    // or not the detail groups below fill it.
                    var kyc = new ClientKYCMaster();
                    // edata is the one entry taken from ClientData, and every later step reads
                    // only this entry.
                    var edata = data.ClientData.FirstOrDefault();
                    // Slots 0 to 8 hold the saved count of each record kind, in the order of the
                    // summary message. Slots 5, 6 and 7 are not reset first, so they stay 0 from
                    // the array default when their validation fails.
                    var result = new int[100];
                    // Both PIN masters start null so that a skipped lookup falls through to the
                    // same defaults as a lookup that found no row.
                    PINCodeMaster pinmaster = null;
                    PINCodeMaster corrpinmaster = null;
                    // bank starts as a new object rather than null, so with no bank details in the
                    // application it stays non-null. The bank row is still skipped, because that
                    // check also needs BankDetails.
                    BankIFSCHelp bank = new BankIFSCHelp();
                    // The permanent address PIN is looked up once here and reused when the address
                    // row is built below.
                    if(edata.ContactDetails.PermanentAddress != null)
                    {
                        AddToLog(string.Format("Getting PIN Code Detail of Permanent Address PIN Code {0}", edata.ContactDetails.PermanentAddress.PermanentAddressPin));
                        // Only the first matching master row is used, and an empty result leaves
                        // pinmaster null for the state and country fallbacks.
                        pinmaster = DB.GetPINCodeMaster(edata.ContactDetails.PermanentAddress.PermanentAddressPin).FirstOrDefault();
                        if (pinmaster != null)
                            AddToLog(string.Format("Detail Received"));
                        else
                            AddToLog(string.Format("Detail Not Received"));
                    }
                    // pincode keeps the empty string when the application has no bank details. It
                    // is read only inside the bank branches below, so that value never reaches a
                    // row.
                    string pincode = string.Empty;
                    if (edata.BankDetails != null)
                    {
                        // Both IFSC and MICR go to the lookup together, and the first returned row
                        // is taken.
                        AddToLog(string.Format("Getting IFSC {0} MICR {1} Detail From Master", edata.BankDetails.IFSC, edata.BankDetails.MICR));
                        // bank is replaced by the lookup result, so a lookup with no row sets it
                        // to null, and that null keeps the bank row out further down.
                        bank = DB.GetBankDetailByIFSC(edata.BankDetails.IFSC, edata.BankDetails.MICR).FirstOrDefault();
                        if (bank == null)
                        {
                            AddToLog(string.Format("Detail Not Received"));              
                            // With no IFSC/MICR match the branch PIN falls back to the placeholder
                            // "000000", which is then used for the PIN lookup below and for
                            // BankPincode when the application has no PIN.
                            pincode = "000000";
                        }
                        else
                        {
                            // bank.PINCode is taken as it is. If it is empty and the application
                            // PIN is empty too, the lookup below still uses "000000".
                            pincode = bank.PINCode;
                        }
                        // Picks the PIN for state and country: the application's bank PIN first,
                        // then the master's PIN, then "000000". For example, an empty application
                        // PIN and a master PIN of "400001" look up "400001".
                        corrpinmaster = DB.GetPINCodeMaster((string.IsNullOrEmpty(edata.BankDetails.Pincode) ? ((string.IsNullOrEmpty(pincode) ? "000000" : pincode)) : edata.BankDetails.Pincode)).FirstOrDefault();
                    }

                    // This guard matches the one on the PIN lookup above, so whenever an address
                    // row is built, pinmaster holds the result of that lookup.
                    if (edata.ContactDetails.PermanentAddress != null)
                    {
                        // ST and CO are set in two checks on the same pinmaster, so a master row
                        // supplies both values and a missing row supplies both defaults.
                        string ST = string.Empty, CO = string.Empty;
                        // With no PIN match the state comes from the head office branch's tax
                        // state and the country from "IN", so the address still carries both
                        // values.
                        if (pinmaster != null)
                            ST = pinmaster.StateID;
                        else
                            ST = def_br.TaxState;
                        if (pinmaster != null)
                            CO = pinmaster.CountryID;
                        else
                            CO = "IN";
                        // The permanent address from the application is stored as the primary
                        // correspondence address, type "C".
                        AddToLog(string.Format("Adding Correspondance Address"));
                        // The address row is the only one added to addresses in this method.
                        // AddressPincode keeps the application's PIN even when the master row
                        // supplied the state and country.
                        addresses.Add(new AddressMaster
                        {
                            Delete = "N",
                            AddressType = "C",
                            AddressPrimary = "Y",
                            ClientCode = edata.ContactDetails.PermanentAddress.PermanentAddressLine1.ToOrionString().Equals("0") ? AccountID.ToOrionString() : AccountID.ToOrionString(),
                            AddressLine1 = edata.ContactDetails.PermanentAddress.PermanentAddressLine1.ToOrionString(),
                            AddressLine2 = edata.ContactDetails.PermanentAddress.PermanentAddressLine2.ToOrionString(),
                            AddressLine3 = edata.ContactDetails.PermanentAddress.PermanentAddressLine3.ToOrionString(),
                            AddressCity = edata.ContactDetails.PermanentAddress.PermanentAddressCity.ToOrionString(),
                            District = edata.ContactDetails.PermanentAddress.PermanentAddressDistrict.ToOrionString(),
                            AddressPincode = edata.ContactDetails.PermanentAddress.PermanentAddressPin.ToOrionString(),
                            AddressState = ST,
                            AddressCountry = CO,
                        });
                    }
                    // Each contact kind adds its own row only when its value is non-empty, so an
                    // application with only email and mobile gives exactly two rows.
                    if (edata.ContactDetails != null)
                    {
                        AddToLog(string.Format("Adding Contact Detail"));
                        if (!string.IsNullOrEmpty(edata.ContactDetails.EmailAddress.ToOrionString()))
                        {
                            // RelatedTo holds the raw code at this point and is rewritten by the
                            // loop below. The ?? gives a missing EmailBelongsTo the value "0",
                            // which becomes "S" and keeps that loop's Equals calls off a null.
                            contacts.Add(new ContactDetail
                            {
                                Delete = "N",
                                ClientCode = edata.ContactDetails.EmailAddress.ToOrionString().Equals("0") ? AccountID.ToOrionString() : AccountID.ToOrionString(),
                                ContactType = "E",
                                ContactEmail = edata.ContactDetails.EmailAddress.ToOrionString(),
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = edata.ContactDetails.EmailBelongsTo ?? "0",
                            });
                        }
                        // The mobile row follows the email pattern but fills ContactNo instead of
                        // ContactEmail, with the same ?? default for its related-to code.
                        if (!string.IsNullOrEmpty(edata.ContactDetails.MobileNumber.ToOrionString()))
                        {
                            contacts.Add(new ContactDetail
                            {
                                Delete = "N",
                                ClientCode = AccountID.ToOrionString(),
                                ContactType = "M",
                                ContactNo = edata.ContactDetails.MobileNumber.ToOrionString(),
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = edata.ContactDetails.MobileBelongsTo ?? "0",
                            });
                        }
                        // Phone and fax rows keep the number alone in ContactNo and put the
                        // matching code field in STD.
                        if (!string.IsNullOrEmpty(edata.ContactDetails.PhoneNumber.ToOrionString()))
                        {
                            contacts.Add(new ContactDetail
                            {
                                Delete = "N",
                                ClientCode = AccountID.ToOrionString(),
                                ContactType = "P",
                                ContactNo = edata.ContactDetails.PhoneNumber.ToOrionString(),
                                STD = edata.ContactDetails.PhoneCode.ToOrionString(),
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = "S",
                            });
                        }
                        // The fax row mirrors the phone row, with type "F" and FaxCode as its STD.
                        if (!string.IsNullOrEmpty(edata.ContactDetails.FaxNumber.ToOrionString()))
                        {
                            contacts.Add(new ContactDetail
                            {
                                Delete = "N",
                                ClientCode = AccountID.ToOrionString(),
                                ContactType = "F",
                                ContactNo = edata.ContactDetails.FaxNumber.ToOrionString(),
                                STD = edata.ContactDetails.FaxCode.ToOrionString(),
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = "S",
                            });
                        }

                        // Only email and mobile rows are remapped; phone and fax rows are already
                        // set to "S". Any code that is not listed falls through to "S".
                        foreach (var xx in contacts)
                        {
                            // Every row built above sets ContactType, so Equals is never called on
                            // null here. The comparison is case-sensitive.
                            if (xx.ContactType.Equals("E") || xx.ContactType.Equals("M"))
                            {
                                // Example: MobileBelongsTo "2" becomes "F", while "5" or "7",
                                // which have no branch of their own, become "S".
                                if (xx.RelatedTo.Equals("0"))
                                {
                                    xx.RelatedTo = "S"; //SELF
                                }
                                else if (xx.RelatedTo.Equals("1"))
                                {
                                    xx.RelatedTo = "SP"; //SPOUSE
                                }
                                else if (xx.RelatedTo.Equals("2"))
                                {
                                    xx.RelatedTo = "F"; //FATHER
                                }
                                else if (xx.RelatedTo.Equals("3"))
                                {
                                    xx.RelatedTo = "M"; //MOTHER
                                }
                                else if (xx.RelatedTo.Equals("4"))
                                {
                                    xx.RelatedTo = "SO"; //SON
                                }
                                else if (xx.RelatedTo.Equals("6"))
                                {
                                    xx.RelatedTo = "D"; //DAUGHTER
                                }
                                else if (xx.RelatedTo.Equals("8"))
                                {
                                    xx.RelatedTo = "B"; //BROTHER
                                }
                                else if (xx.RelatedTo.Equals("9"))
                                {
                                    xx.RelatedTo = "SI"; //SISTER
                                }
                                else
                                {
                                    xx.RelatedTo = "S"; //SELF
                                }
                            }
                        }
                    }

                    // csegs gets one row per chosen segment per enabled exchange, and cexgs is
                    // derived from csegs, so it is filled only after all four segment checks. A
                    // null TradingDetails throws on the first flag read and ends the import before
                    // any save.
                    var csegs = new List<ClientSegmentMaster>
                    {
                    };
                    var cexgs = new List<ClientExchangeDetail>
                    {
                    };

                    // The segment flags arrive as text, so a missing flag counts as "false" and
                    // the comparison ignores case. Only segment parameters with UCCEnable "Y" add
                    // a row, one for each exchange.
                    if ((edata.TradingDetails.IsCashSegment ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                    {
                        AddToLog(string.Format("Adding Capital Market"));
                        // segparam is a form field read here. Each entry needs a non-null
                        // SegmentID and UCCEnable, or Equals throws inside the filter. Example:
                        // parameters CAP/NSE/Y, CAP/BSE/Y and CAP/MSE/N give two CAP rows.
                        foreach (var xx in segparam.Where(xx => xx.SegmentID.Equals("CAP") && xx.UCCEnable.Equals("Y")))
                        {
                            // ActiveDate takes today's local date with the time cut off, and new
                            // rows always allow trading.
                            csegs.Add(new ClientSegmentMaster
                            {
                                FirmID = G.FirmID,
                                ActiveDate = DateTime.Now.Date,
                                ExchangeID = xx.ExchangeID,
                                SegmentID = xx.SegmentID,
                                ClientCode = AccountID,
                                TradingAllow = "Y",
                            });
                        }
                    }
                    // The derivatives flag is read like the cash flag: "True" or "TRUE" also count
                    // because case is ignored, but "1" or "yes" do not.
                    if ((edata.TradingDetails.IsDerivativesSegment ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                    {
                        AddToLog(string.Format("Adding Future Option"));
                        foreach (var xx in segparam.Where(xx => xx.SegmentID.Equals("FNO") && xx.UCCEnable.Equals("Y")))
                        {
                            csegs.Add(new ClientSegmentMaster
                            {
                                FirmID = G.FirmID,
                                ActiveDate = DateTime.Now.Date,
                                ExchangeID = xx.ExchangeID,
                                SegmentID = xx.SegmentID,
                                ClientCode = AccountID,
                                TradingAllow = "Y",
                            });
                        }
                    }
                    // Currency rows use segment "CUR" and the same pattern as the segments above.
                    if ((edata.TradingDetails.IsCurrencySegment ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                    {
                        AddToLog(string.Format("Adding Currency Derivative"));
                        foreach (var xx in segparam.Where(xx => xx.SegmentID.Equals("CUR") && xx.UCCEnable.Equals("Y")))
                        {
                            csegs.Add(new ClientSegmentMaster
                            {
                                FirmID = G.FirmID,
                                ActiveDate = DateTime.Now.Date,
                                ExchangeID = xx.ExchangeID,
                                SegmentID = xx.SegmentID,
                                ClientCode = AccountID,
                                TradingAllow = "Y",
                            });
                        }
                    }
                    // Commodity rows use segment "COM". Any of the four flags may be true
                    // together, and each adds its own rows to csegs.
                    if ((edata.TradingDetails.IsCommoditySegment ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                    {
                        AddToLog(string.Format("Adding Commodity Derivative"));
                        foreach (var xx in segparam.Where(xx => xx.SegmentID.Equals("COM") && xx.UCCEnable.Equals("Y")))
                        {
                            csegs.Add(new ClientSegmentMaster
                            {
                                FirmID = G.FirmID,
                                ActiveDate = DateTime.Now.Date,
                                ExchangeID = xx.ExchangeID,
                                SegmentID = xx.SegmentID,
                                ClientCode = AccountID,
                                TradingAllow = "Y",
                            });
                        }
                    }
                    // Gives one exchange row for each distinct exchange among the chosen segments.
                    // An exchange that is not listed keeps a null CategoryCode, and CategoryName
                    // copies whatever the code is.
                    foreach (var xx in csegs.Select(xx => xx.ExchangeID).Distinct().ToList())
                    {
                        // Example: CAP rows on NSE and BSE plus FNO rows on NSE give two exchange
                        // rows, NSE and BSE, because Distinct keeps one per code. UCC is set to
                        // the account ID itself.
                        var exg = new ClientExchangeDetail
                        {
                            FirmID = G.FirmID,
                            ExchangeID = xx,
                            ActiveFlag = "Y",
                            ClientCode = AccountID,
                            UCC = AccountID
                        };
                        // Codes are compared case-sensitively, so "nse" gets no category code.
                        // MSE, NCDEX and MCX share the same code.
                        if (xx.Equals("NSE"))
                        {
                            exg.CategoryCode = "1";
                        }
                        else if (xx.Equals("BSE"))
                        {
                            exg.CategoryCode = "I";
                        }
                        else if (xx.Equals("MSE"))
                        {
                            exg.CategoryCode = "01";
                        }
                        else if (xx.Equals("NCDEX"))
                        {
                            exg.CategoryCode = "01";
                        }
                        else if (xx.Equals("MCX"))
                        {
                            exg.CategoryCode = "01";
                        }
                        else if (xx.Equals("ICEX"))
                        {
                            exg.CategoryCode = "29";
                        }
                        // Example: a BSE row ends up with both CategoryCode and CategoryName equal
                        // to "I".
                        exg.CategoryName = exg.CategoryCode;
                        cexgs.Add(exg);
                    }

                    // Bank rows need a match from the IFSC master, because BankCode comes from
                    // that match. Without one no bank row is added and only a log line is written.
                    if (edata.BankDetails != null && bank != null)
                    {
                        // SO stays empty when the PIN lookup finds a row, so the other-state text
                        // appears only together with state "XX".
                        string ST = string.Empty;
                        string SO = string.Empty;
                        string CO = string.Empty;
                        if (corrpinmaster != null)
                            ST = corrpinmaster.StateID;
                        else
                        {
                            // A missing PIN match stores state "XX" with the other-state text, so
                            // the record says that the state still has to be filled in.
                            ST = "XX";
                            SO = "Please Specify";
                        }
                        if (corrpinmaster != null)
                            CO = corrpinmaster.CountryID;
                        else
                            CO = "IN";
                        AddToLog(string.Format("Adding Bank Detail"));
                        // In this block bank came from the master lookup, so pincode holds
                        // bank.PINCode, and BankPincode falls back to it when the application PIN
                        // is empty. BankAcType "1" maps to "S", "2" to "C" and anything else to
                        // "O", while a null BankAcType throws on Equals. BankAddress3 joins Add3
                        // and Add4 with one space.
                        banks.Add(new BankDetail
                        {
                            Delete = "N",
                            PrimaryFlag = "Y",
                            ClientCode = AccountID.ToOrionString(),
                            BankAccountType = edata.BankDetails.BankAcType.Equals("1") ? "S" : (edata.BankDetails.BankAcType.Equals("2") ? "C" : "O"),
                            BankIFSC = edata.BankDetails.IFSC.ToOrionString(),
                            BankName = edata.BankDetails.BankName.ToOrionString(),
                            BankCode = bank.BankCode,
                            BankMICR = edata.BankDetails.MICR.ToOrionString(),
                            BankAddress1 = edata.BankDetails.Add1.ToOrionString(),
                            BankAddress2 = edata.BankDetails.Add2.ToOrionString(),
                            BankAddress3 = edata.BankDetails.Add3.ToOrionString() + " " + edata.BankDetails.Add4.ToOrionString(),
                            BankPincode = (edata.BankDetails.Pincode).IsNullOrEmpty() ? pincode : edata.BankDetails.Pincode.ToOrionString(),
                            BankAccountNumber = edata.BankDetails.BankAcNumber.ToOrionString(),
                            BankCountry = CO,
                            BankState = ST,
                            BankSateOther = SO,
                            POAFlag = "N",
                        });
                    }
                    else
                    {
                        // The same log line is written when the application has no bank details at
                        // all, because that case takes this branch too.
                        AddToLog(string.Format("Bank Detail Mapping Not Present in back office"));
                    }

                    // The KYC record is filled only when all five detail groups are present.
                    // Otherwise kyc stays empty and is still passed to validation below.
                    if (edata.PANDetails != null && edata.PersonalDetails != null && edata.KYCDetails != null && edata.OtherDetails != null && edata.VerificationDetails != null)
                    {
                        AddToLog(string.Format("Adding KYC Detail"));
                        kyc.ClientCode = AccountID.ToOrionString();
                        kyc.PanNo = edata.PANDetails.PAN.ToOrionString();
                        // The birth date comes from the Aadhar details, not from PANDetails, and
                        // goes through ToOrionDate.
                        kyc.Dob = edata.KYCDetails.Aadhar_BirthDate.ToOrionDate();

                        // Name parts are joined with single spaces, and empty middle or last names
                        // are skipped, so "A", "", "C" becomes "A C".
                        kyc.ClientName = edata.PANDetails.FirstName;

                        // If FirstName is null, the concatenation below treats it as empty, so a
                        // middle name "K" alone gives " K" with a leading space.
                        if (!string.IsNullOrEmpty(edata.PANDetails.MiddleName))
                        {
                            kyc.ClientName = kyc.ClientName + " " + edata.PANDetails.MiddleName;
                        }
                        if (!string.IsNullOrEmpty(edata.PANDetails.LastName))
                        {
                            kyc.ClientName = kyc.ClientName + " " + edata.PANDetails.LastName;
                        }
                        kyc.ClientType = "I";
                        // Every client from this path gets the same fixed type, status and head
                        // office branch, no matter what the application says.
                        kyc.ClientStatus = "07";
                        kyc.BranchID = "HO";
                        // Gender is copied from the Aadhar details as it arrives, with no code
                        // mapping.
                        kyc.Gender = edata.KYCDetails.Aadhar_Gender.ToOrionString();
                        //1 MARRIED
                        //2 SINGLE
                        //3 DIVORCED
                        if (edata.PersonalDetails.MaritalStatus.ToOrionString().Equals("1"))
                        {
                            kyc.MaritalStatus = "M";
                        }
                        else if (edata.PersonalDetails.MaritalStatus.ToOrionString().Equals("2"))
                        {
                            // Marital code "2" maps to "U". Any value other than 1, 2 or 3 leaves
                            // MaritalStatus as the new object holds it.
                            kyc.MaritalStatus = "U";
                        }
                        else if (edata.PersonalDetails.MaritalStatus.ToOrionString().Equals("3"))
                        {
                            kyc.MaritalStatus = "D";
                        }
                        //1 RESIDENTIAL INDIAN
                        //2 NON-RESIDENT IINDIAN
                        //3 FOREIGN NATIONAL
                        //4 PIO
                        if (edata.PersonalDetails.ResidentialStatus.ToOrionString().Equals("1"))
                        {
                            // An unlisted residential code leaves ResidentialStatus unset. This
                            // mapping has no effect on Citizenship, which is fixed further down.
                            kyc.ResidentialStatus = "RI";
                        }
                        else if (edata.PersonalDetails.ResidentialStatus.ToOrionString().Equals("2"))
                        {
                            kyc.ResidentialStatus = "NRI";
                        }
                        else if (edata.PersonalDetails.ResidentialStatus.ToOrionString().Equals("3"))
                        {
                            kyc.ResidentialStatus = "FN";
                        }
                        else if (edata.PersonalDetails.ResidentialStatus.ToOrionString().Equals("4"))
                        {
                            kyc.ResidentialStatus = "PIO";
                        }
                        //1 DOCTOR
                        //2 HOUSEWIFE
                        //3 SERVICE
                        //4 PUBLIC SECTOR
                        //5 PRIVATE SECTOR
                        //6 GOVT SERVICES
                        //7 BUSINESS
                        //8 AGRICULTURE
                        //9 RETIRED
                        if (edata.PersonalDetails.Occupation.ToOrionString() == "1")
                        {
                            // Occupation codes go through a fixed table, for example "7" gives
                            // "01" and "1" gives "09". The == on strings compares values, not
                            // references.
                            kyc.Occupation = "09";
                        }
                        else if (edata.PersonalDetails.Occupation.ToOrionString() == "2")
                        {
                            kyc.Occupation = "04";
                        }
                        else if (edata.PersonalDetails.Occupation.ToOrionString() == "3")
                        {
                            kyc.Occupation = "05";
                        }
                        else if (edata.PersonalDetails.Occupation.ToOrionString() == "4")
                        {
                            kyc.Occupation = "06";
                        }
                        else if (edata.PersonalDetails.Occupation.ToOrionString() == "5")
                        {
                            kyc.Occupation = "07";
                        }
                        else if (edata.PersonalDetails.Occupation.ToOrionString() == "6")
                        {
                            kyc.Occupation = "08";
                        }
                        else if (edata.PersonalDetails.Occupation.ToOrionString() == "7")
                        {
                            kyc.Occupation = "01";
                        }
                        else if (edata.PersonalDetails.Occupation.ToOrionString() == "8")
                        {
                            kyc.Occupation = "02";
                        }
                        else if (edata.PersonalDetails.Occupation.ToOrionString() == "9")
                        {
                            kyc.Occupation = "03";
                        }
                        else
                        {
                            // Any code outside 1 to 9, including an empty one, ends here with
                            // "99".
                            kyc.Occupation = "99";
                        }

                        // This check runs on the mapped value, so it fires only for the "99"
                        // fallback and then asks for the occupation text to be filled in.
                        if (kyc.Occupation.ToOrionString() == "99")
                        {
                            kyc.OccupationOther = "Please Specify";
                        }

                        // The father is used when his first name is present, otherwise the spouse.
                        // The parts are always joined with two spaces, so empty middle or last
                        // names leave extra blanks.
                        if (!string.IsNullOrEmpty(edata.PersonalDetails.Father_FirstName.ToOrionString()))
                        {
                            // FatherOrSpouse records which branch was taken, so a reader of
                            // FatherName knows whose name it holds. Example: father parts "Ram",
                            // "" and "Lal" give "Ram  Lal" with two spaces.
                            kyc.FatherOrSpouse = "F";
                            kyc.FatherPrefix = edata.PersonalDetails.Father_Prefix.ToOrionString();
                            kyc.FatherName = edata.PersonalDetails.Father_FirstName.ToOrionString() + " " + edata.PersonalDetails.Father_MiddleName.ToOrionString() + " " + edata.PersonalDetails.Father_LastName.ToOrionString();
                        }
                        else
                        {
                            // The spouse fields are used without checking that they hold a name,
                            // so an application with neither father nor spouse still takes this
                            // branch with "S".
                            kyc.FatherOrSpouse = "S";
                            kyc.FatherPrefix = edata.PersonalDetails.Spouse_Prefix.ToOrionString();
                            kyc.FatherName = edata.PersonalDetails.Spouse_FirstName.ToOrionString() + " " + edata.PersonalDetails.Spouse_MiddleName.ToOrionString() + " " + edata.PersonalDetails.Spouse_LastName.ToOrionString();
                        }

                        // Mother and maiden names are built from all three parts with two
                        // separators each, and nothing here checks that a name was given.
                        kyc.MotherPrefix = edata.PersonalDetails.Mother_Prefix.ToOrionString();
                        kyc.MotherName = edata.PersonalDetails.Mother_FirstName.ToOrionString() + " " + edata.PersonalDetails.Mother_MiddleName.ToOrionString() + " " + edata.PersonalDetails.Mother_LastName.ToOrionString();

                        kyc.Maidenprefix = edata.PersonalDetails.Maiden_Prefix.ToOrionString();
                        kyc.MaidenName = edata.PersonalDetails.Maiden_FirstName.ToOrionString() + " " + edata.PersonalDetails.Maiden_MiddleName.ToOrionString() + " " + edata.PersonalDetails.Maiden_LastName.ToOrionString();

                        //0 - NOT DISCLOSED
                        //1 - UPTO 1 LAC
                        //2 - 1 TO 5 LAC
                        //3 - 5 TO 10 LAC
                        //4 - 10 TO 25 LAC
                        //5 - GREATER THAN 25
                        //6 - > 10 LAC - 1 CR

                        if (string.IsNullOrEmpty(edata.OtherDetails.IncomeRange))
                        {
                            // An empty range stores null rather than "00", so a missing range and
                            // "0" stay apart. A value such as "7", outside the listed codes,
                            // leaves AnnualIncome unset.
                            kyc.AnnualIncome = null;
                        }
                        else if (edata.OtherDetails.IncomeRange.ToOrionString().Equals("0"))
                        {
                            kyc.AnnualIncome = "00";
                        }
                        else if (edata.OtherDetails.IncomeRange.ToOrionString().Equals("1"))
                        {
                            kyc.AnnualIncome = "01";
                        }
                        else if (edata.OtherDetails.IncomeRange.ToOrionString().Equals("2"))
                        {
                            kyc.AnnualIncome = "02";
                        }
                        else if (edata.OtherDetails.IncomeRange.ToOrionString().Equals("3"))
                        {
                            kyc.AnnualIncome = "03";
                        }
                        else if (edata.OtherDetails.IncomeRange.ToOrionString().Equals("4"))
                        {
                            kyc.AnnualIncome = "04";
                        }
                        else if (edata.OtherDetails.IncomeRange.ToOrionString().Equals("5"))
                        {
                            kyc.AnnualIncome = "05";
                        }
                        else if (edata.OtherDetails.IncomeRange.ToOrionString().Equals("6"))
                        {
                            kyc.AnnualIncome = "06";
                        }

                        // Both IPV values come from the verification details, and the date goes
                        // through ToOrionDate like the birth date.
                        kyc.IPVEmployee = edata.VerificationDetails.IPVCode.ToOrionString();
                        kyc.IPVDate = edata.VerificationDetails.IPVDate.ToOrionDate();

                        // Citizenship and PEP are fixed values for every KYC record built here,
                        // whatever the residential status says.
                        kyc.Citizenship = "IN";
                        kyc.PEP = "03";
                        // CreatedAt is read through .Value, so a null creation time throws and
                        // ends the import.
                        kyc.AnnualIncomeDate = edata.CreatedAt.Value.Date;
                    }
                    // The signed PDF is decoded from base64 outside the inner try, so an invalid
                    // string throws FormatException and ends the import in the outer catch before
                    // any save.
                    if (edata.SignedPDF != null)
                    {
                        // The whole file is stored as "ACOPEN". The same base64 text is decoded a
                        // second time below for the KYC extract.
                        docs.Add(new ClientDocument
                        {
                            AccountID = AccountID.ToOrionString(),
                            DocumentID = "ACOPEN",
                            DocumentFileName = edata.SignedPDF.FileName.ToOrionString(),
                            DocData = Convert.FromBase64String(edata.SignedPDF.DocumentBase64),
                            Delete = "N"
                        });
                        // A failure while extracting the KYC pages is logged and skipped, so the
                        // full signed PDF is still saved without the KYC form.
                        try
                        {
                            // The page list is a comma-separated setting. A non-numeric entry
                            // throws and lands in the catch below.
                            var kycpages = DB.GetKYCPageArray().Split(',').Select(s => int.Parse(s.Trim())).ToArray();
                            if (kycpages != null)
                            {
                                // The extract is a second document under "KYCFORM" with the signed
                                // PDF's file name. Its bytes are what G.GetKYCPages returns for
                                // the decoded file and the parsed list; for example, the setting
                                // "1, 2, 5" parses to 1, 2 and 5.
                                docs.Add(new ClientDocument
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "KYCFORM",
                                    DocumentFileName = edata.SignedPDF.FileName.ToOrionString(),
                                    DocData = G.GetKYCPages(Convert.FromBase64String(edata.SignedPDF.DocumentBase64), kycpages),
                                    Delete = "N"
                                });
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only this extract is guarded, and the ACOPEN document added above
                            // stays in docs.
                            Logger.Log(ex);
                            AddToLog("Error on KYC Document Creation");
                        }
                    }

                    // Each upload's DocumentType is compared with plain Equals, so a null type
                    // throws and ends the import. The blocks below are independent, and a given
                    // type matches at most one of them.
                    if (edata.UploadedDocuments != null)
                    {
                        // Upload type codes map to document IDs: 1 PAN, 2 UID, 21 UID back, 3
                        // BANK, 31 BANK back, 5 SIGN, 9 PHOTO. Other types are ignored.
                        foreach (var xx in edata.UploadedDocuments)
                        {
                            // Each upload's base64 text is decoded as its row is built, so a bad
                            // string throws here and the outer catch ends the import before any
                            // save.
                            if (xx.DocumentType.Equals("1"))
                            {
                                AddToLog(string.Format("Adding PAN Image {0} ", xx.Document.FileName));
                                docs.Add(new ClientDocument
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "PAN",
                                    DocumentFileName = xx.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(xx.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }
                            // Two uploads of the same type both become rows with the same
                            // DocumentID, and both are sent to the save.
                            if (xx.DocumentType.Equals("5"))
                            {
                                AddToLog(string.Format("Adding Signature Image {0} ", xx.Document.FileName));
                                docs.Add(new ClientDocument
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "SIGN",
                                    DocumentFileName = xx.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(xx.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }
                            // The front bank image is stored as "BANK", the exact ID that the
                            // merge step below looks up.
                            if (xx.DocumentType.Equals("3"))
                            {
                                AddToLog(string.Format("Adding Bank Detail Image {0} ", xx.Document.FileName));
                                docs.Add(new ClientDocument
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "BANK",
                                    DocumentFileName = xx.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(xx.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }
                            // A back image is first added as a row of its own and may be folded
                            // into "BANK" after the loop.
                            if (xx.DocumentType.Equals("31"))
                            {
                                AddToLog(string.Format("Adding Bank Detail Back Image {0}", xx.Document.FileName));
                                docs.Add(new ClientDocument
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "BANK_BACK",
                                    DocumentFileName = xx.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(xx.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }
                            // Photo and signature rows are never merged with another document.
                            if (xx.DocumentType.Equals("9"))
                            {
                                AddToLog(string.Format("Adding Photo {0}", xx.Document.FileName));
                                docs.Add(new ClientDocument
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "PHOTO",
                                    DocumentFileName = xx.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(xx.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }
                            // Aadhar front and back follow the bank pair's pattern, with IDs "UID"
                            // and "UID_BACK".
                            if (xx.DocumentType.Equals("2"))
                            {
                                AddToLog(string.Format("Adding Aadhar Image {0}", xx.Document.FileName));
                                docs.Add(new ClientDocument
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "UID",
                                    DocumentFileName = xx.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(xx.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }
                            if (xx.DocumentType.Equals("21"))
                            {
                                AddToLog(string.Format("Adding Aadhar Back Image {0}", xx.Document.FileName));
                                docs.Add(new ClientDocument
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "UID_BACK",
                                    DocumentFileName = xx.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(xx.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }
                        }
                        //BankBack
                        var bankfrontback = docs.Where(xx => xx.DocumentID.Equals("BANK_BACK")).FirstOrDefault();
                        // A back image is merged into the front document only when a front exists,
                        // and it is removed after the merge. With no front the back stays as its
                        // own BANK_BACK document.
                        if (bankfrontback != null)
                        {
                            // Only the first BANK_BACK and the first BANK are paired, and any
                            // further BANK_BACK rows stay in docs unmerged.
                            try
                            {
                                AddToLog(string.Format("Merging Front and Back image of Bank Detail"));
                                var bnkfnt = docs.Where(xx => xx.DocumentID.Equals("BANK")).FirstOrDefault();
                                if (bnkfnt != null)
                                {
                                    // The merge type depends only on the front file's extension;
                                    // the back is assumed to be the same kind.
                                    if (bnkfnt.DocumentFileName.ToLower().EndsWith(".pdf"))
                                    {
                                        // The bytes from G.MergePDF replace the front row's
                                        // DocData, while its file name and ID stay as they were.
                                        // Example: "Bank.PDF" is lowercased to "bank.pdf" and
                                        // takes this branch.
                                        bnkfnt.DocData = G.MergePDF(bnkfnt.DocData, bankfrontback.DocData);
                                    }
                                    else
                                    {
                                        // Any other extension, such as ".jpg" or ".png", takes the
                                        // image path through G.MergeImages.
                                        bnkfnt.DocData = G.MergeImages(bnkfnt.DocData, bankfrontback.DocData);
                                    }
                                    // The back document is removed only after a successful merge.
                                    // If the merge throws, both documents are still saved.
                                    docs.Remove(bankfrontback);
                                }
                            }
                            catch (Exception ex)
                            {
                                // The exception message goes into the log text, so the reason
                                // shows in the form's log as well as in the logger.
                                AddToLog(string.Format("Merging Process failed dule to " + ex.Message));
                                Logger.Log(ex);
                            }
                        }

                        //Aadhar
                        var uidfrontback = docs.Where(xx => xx.DocumentID.Equals("UID_BACK")).FirstOrDefault();
                        // The Aadhar pair is handled like the bank pair: UID_BACK is removed only
                        // when a UID front exists and the merge returns without throwing.
                        if (uidfrontback != null)
                        {
                            try
                            {
                                AddToLog(string.Format("Merging Front and Back image of Aadhar Detail"));
                                var uidfnt = docs.Where(xx => xx.DocumentID.Equals("UID")).FirstOrDefault();
                                if (uidfnt != null)
                                {
                                    // As with the bank pair, only the front file's extension
                                    // decides between the PDF merge and the image merge.
                                    if (uidfnt.DocumentFileName.ToLower().EndsWith(".pdf"))
                                    {
                                        uidfnt.DocData = G.MergePDF(uidfnt.DocData, uidfrontback.DocData);
                                    }
                                    else
                                    {
                                        uidfnt.DocData = G.MergeImages(uidfnt.DocData, uidfrontback.DocData);
                                    }
                                    docs.Remove(uidfrontback);
                                }
                            }
                            catch (Exception ex)
                            {
                                AddToLog(string.Format("Merging Process failed dule to " + ex.Message));
                                Logger.Log(ex.Message);
                            }
                        }
                    }
                    // Back-office defaults are fixed for every account opened through this path.
                    var bo = new ClientBackOfficeDetail();
                    // FirmID comes from G.FirmID, the same value used on the segment and exchange
                    // rows, so all three records carry one firm.
                    bo.FirmID = G.FirmID;
                    bo.AccountID = AccountID;
                    bo.RiskCategory = "LOW";
                    bo.ProtectedAccount = "N";
                    bo.SettlementDay = "90";
                    bo.RGESSFlag = "N";
                    bo.CTCLExport = "N";
                    bo.BuyBackPosting = "EXP";
                    bo.FATCAFlag = "Y";
                    bo.MinorFlag = "N";
                    bo.KYCMode = "OTP";
                    bo.TradingSoftwareType = "IBT";
                    bo.PayoutFlag = "P";

                    //Nominee
                    AddToLog(string.Format("Nominee/Gaurdian Detail"));
                    // nominees is replaced with a fresh list here, so only rows added in the loop
                    // below reach the nominee post.
                    nominees = new List<Nominee>();
                    // Dob is declared outside the loop but reset for each entry, so one entry's
                    // birth date never carries over to the next.
                    DateTime? Dob = null;
                    // A null or empty NomineeDetails leaves nominees empty, which leads to the
                    // opt-out post at the end.
                    if (edata.NomineeDetails != null && edata.NomineeDetails.Count > 0)
                    {
                        string NST = string.Empty;
                        string NCO = string.Empty;
                        // seriah starts at 0 and is raised before use, so the first entry gets
                        // serial "1". Entries A, one with no names, and C give serials 1 and 3.
                        int seriah = 0;
                        // Each entry is either a nominee or a guardian. Its serial number counts
                        // every non-null entry, so an entry with no name still uses up a number.
                        foreach (var xx in edata.NomineeDetails.Where(xx => xx != null).ToList())
                        {
                            NST = string.Empty;
                            NCO = string.Empty;
                            Dob = null;
                            seriah += 1;
                            // pincds is a fresh empty list for each entry, so an entry with
                            // neither PIN gets no match and falls back to the head office state
                            // and "IN".
                            var pincds = new List<PINCodeMaster>();
                            // The PIN lookup uses the nominee PIN first, then the guardian PIN.
                            // With no PIN match the state comes from the head office branch and
                            // the country is "IN".
                            if (!xx.Pincode.IsNullOrEmpty())
                            {
                                pincds = DB.GetPINCodeMaster(string.IsNullOrEmpty(xx.Pincode) ? "000000" : xx.Pincode);
                            }
                            else if (!xx.Guardian_Pincode.IsNullOrEmpty())
                            {
                                pincds = DB.GetPINCodeMaster(string.IsNullOrEmpty(xx.Guardian_Pincode) ? "000000" : xx.Guardian_Pincode);
                            }
                            // nm is the first master row, and when present it replaces the entry's
                            // own city and PIN on the saved row.
                            var nm = pincds.FirstOrDefault();
                            if (nm != null)
                                NST = nm.StateID;
                            else
                                NST = def_br.TaxState;
                            if (nm != null)
                                NCO = nm.CountryID;
                            else
                                NCO = "IN";
                            // An empty birth date leaves DOB null on the row.
                            if (!xx.BirthDate.IsNullOrEmpty())
                            {
                                Dob = xx.BirthDate.ToOrionDate();
                            }
                            // Relationship is reset for each entry. The nominee relationship wins
                            // even when the row built below is a guardian row, so Relationship
                            // "Father" with only guardian names gives a guardian row with relation
                            // "F".
                            string Relationship = string.Empty;
                            // Relationship names must match exactly, including case; any other
                            // non-empty name becomes "O", and a missing one stays empty.
                            if (!xx.Relationship.IsNullOrEmpty())
                            {
                                // Example: "mother" in lower case does not equal "Mother" and maps
                                // to "O".
                                if (xx.Relationship.ToOrionString().Equals("Mother"))
                                {
                                    Relationship = "M";
                                }
                                else if (xx.Relationship.ToOrionString().Equals("Father"))
                                {
                                    Relationship = "F";
                                }
                                else if (xx.Relationship.ToOrionString().Equals("Sister"))
                                {
                                    Relationship = "SI";
                                }
                                else if (xx.Relationship.ToOrionString().Equals("Brother"))
                                {
                                    Relationship = "B";
                                }
                                else if (xx.Relationship.ToOrionString().Equals("Son"))
                                {
                                    Relationship = "SO";
                                }
                                else if (xx.Relationship.ToOrionString().Equals("Daughter"))
                                {
                                    Relationship = "D";
                                }
                                else if (xx.Relationship.ToOrionString().Equals("Spouse"))
                                {
                                    Relationship = "SP";
                                }
                                else
                                {
                                    Relationship = "O";
                                }
                            }
                            else if (!xx.Guardian_Relationship.IsNullOrEmpty())
                            {
                                // The guardian relationship is read only when the nominee
                                // relationship is empty, and it uses the same names and codes.
                                if (xx.Guardian_Relationship.ToOrionString().Equals("Mother"))
                                {
                                    Relationship = "M";
                                }
                                else if (xx.Guardian_Relationship.ToOrionString().Equals("Father"))
                                {
                                    Relationship = "F";
                                }
                                else if (xx.Guardian_Relationship.ToOrionString().Equals("Sister"))
                                {
                                    Relationship = "SI";
                                }
                                else if (xx.Guardian_Relationship.ToOrionString().Equals("Brother"))
                                {
                                    Relationship = "B";
                                }
                                else if (xx.Guardian_Relationship.ToOrionString().Equals("Son"))
                                {
                                    Relationship = "SO";
                                }
                                else if (xx.Guardian_Relationship.ToOrionString().Equals("Daughter"))
                                {
                                    Relationship = "D";
                                }
                                else if (xx.Guardian_Relationship.ToOrionString().Equals("Spouse"))
                                {
                                    Relationship = "SP";
                                }
                                else
                                {
                                    Relationship = "O";
                                }
                            }

                            //NOMINEE
                            if (!xx.FirstName.IsNullOrEmpty())
                            {
                                // The name parts are joined like the KYC name, so empty middle or
                                // last names add no blanks.
                                var nomin = xx.FirstName;
                                if (!xx.MiddleName.IsNullOrEmpty())
                                {
                                    nomin = nomin + " " + xx.MiddleName;
                                }
                                if (!xx.LastName.IsNullOrEmpty())
                                {
                                    nomin = nomin + " " + xx.LastName;
                                }
                                // With a master row, City and Pincode come from it. Without one,
                                // the entry's own values are kept. ISD is "91" whenever
                                // MobilePhone is non-null, including an empty string.
                                nominees.Add(new Nominee
                                {
                                    Delete = "N",
                                    ClientCode = AccountID.ToOrionString(),
                                    Name = nomin,
                                    Relation = Relationship,
                                    Address1 = xx.Address,
                                    City = nm != null ? nm.City : xx.City,
                                    State = NST,
                                    Country = NCO,
                                    Pincode = nm != null ? nm.PINCode : xx.Pincode,
                                    DOB = Dob,
                                    NomineeSerialNo = seriah.ToOrionString(),
                                    NomineeType = "N",
                                    SharePercentage = xx.Share.ToNumberDouble(),
                                    EmailID = xx.EmailAddress,
                                    Mobile = xx.MobilePhone,
                                    ISD = xx.MobilePhone != null ? "91" : null,
                                });
                            }
                            else if (!xx.Guardian_FirstName.IsNullOrEmpty())
                            {
                                // A guardian row is built only when the nominee first name is
                                // empty, so one entry never yields both a nominee row and a
                                // guardian row.
                                var gro = xx.Guardian_FirstName;
                                if (!xx.Guardian_MiddleName.IsNullOrEmpty())
                                {
                                    gro = gro + " " + xx.Guardian_MiddleName;
                                }
                                if (!xx.Guardian_LastName.IsNullOrEmpty())
                                {
                                    gro = gro + " " + xx.Guardian_LastName;
                                }
                                // Unlike the nominee row, City and Pincode use ?. with ??, so a
                                // master row whose City is null still falls back to Guardian_City.
                                // NomineeType "G" marks the row as a guardian.
                                nominees.Add(new Nominee
                                {
                                    Delete = "N",
                                    ClientCode = AccountID.ToOrionString(),
                                    Name = gro,
                                    Relation = Relationship,
                                    Address1 = xx.Guardian_Address,
                                    City = (nm?.City) ?? xx.Guardian_City,
                                    State = NST,
                                    Country = NCO,
                                    Pincode = (nm?.PINCode) ?? xx.Guardian_Pincode,
                                    DOB = Dob,
                                    NomineeSerialNo = seriah.ToOrionString(),
                                    NomineeType = "G",
                                    SharePercentage = xx.Share.ToNumberDouble(),
                                    EmailID = xx.Guardian_EmailAddress,
                                    Mobile = xx.Guardian_MobilePhone,
                                    ISD = xx.Guardian_MobilePhone != null ? "91" : null,
                                });
                            }
                        }
                    }

                    // The decimal replies below are cast to int, which truncates, so a reply of
                    // 2.9 is counted as 2. A reply outside the int range makes the cast throw and
                    // lands in the outer catch, skipping the remaining saves.
                    result[0] = 0;
                    // Each kind is validated before it is saved. A validation failure shows an
                    // error and leaves that count at 0 without stopping the later saves.
                    var result1 = new ClientKYCMasterValidation().Validate(kyc);
                    // A failed validation passes the result to G.ShowError and skips the
                    // DB.ClientMasterIUD call, leaving result[0] at the 0 set just above.
                    if (!result1.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", result1));
                    }
                    else
                    {
                        // ReadAsAsync followed by Wait blocks until the reply body is read, so
                        // each save finishes before the next one starts, in the order shown.
                        var resp4 = DB.ClientMasterIUD(kyc);
                        if (resp4.StatusCode == HttpStatusCode.OK)
                        {
                            var red4 = resp4.Content.ReadAsAsync<decimal>();
                            red4.Wait();
                            // The API returns a decimal count, which is cut down to int for the
                            // summary.
                            result[0] = (int)red4.Result;
                        }
                        else
                        {
                            // A non-OK status is not reported to the user; it only leaves this
                            // count at 0 in the summary.
                            result[0] = 0;
                        }
                    }

                    result[1] = 0;
                    // The addresses are validated as one list, and the save goes out even when the
                    // list is empty.
                    var result7 = new AAddressMasterValidation().Validate(addresses);
                    if (!result7.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", result7));
                    }
                    else
                    {
                        var resp1 = DB.AddressMasterIUD(addresses);
                        if (resp1.StatusCode == HttpStatusCode.OK)
                        {
                            var red1 = resp1.Content.ReadAsAsync<decimal>();
                            red1.Wait();
                            result[1] = (int)red1.Result;
                        }
                        else
                        {
                            result[1] = 0;
                        }
                    }

                    result[2] = 0;
                    // Bank rows go through the same validate-then-save step, and with no bank row
                    // the list sent is empty.
                    var result4 = new BBankDetailValidation().Validate(banks);
                    if (!result4.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", result4));
                    }
                    else
                    {
                        var resp2 = DB.BankDetailIUD(banks);
                        if (resp2.StatusCode == HttpStatusCode.OK)
                        {
                            var red2 = resp2.Content.ReadAsAsync<decimal>();
                            red2.Wait();
                            result[2] = (int)red2.Result;
                        }
                        else
                        {
                            result[2] = 0;
                        }
                    }

                    result[3] = 0;
                    // The contact rows sent here carry the remapped RelatedTo codes, not the
                    // application's raw digits.
                    var result5 = new CContactDetailValidation().Validate(contacts);
                    if (!result5.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", result5));
                    }
                    else
                    {
                        var resp3 = DB.ContactMasterIUD(contacts);
                        if (resp3.StatusCode == HttpStatusCode.OK)
                        {
                            var red3 = resp3.Content.ReadAsAsync<decimal>();
                            red3.Wait();
                            result[3] = (int)red3.Result;
                        }
                        else
                        {
                            result[3] = 0;
                        }
                    }

                    result[4] = 0;
                    // Documents are saved without validation, using the "iu" mode.
                    var resp5 = DB.ClientDocIUD("iu", docs);
                    // The document reply is read like the others, and its count becomes slot 4 of
                    // the summary.
                    if (resp5.StatusCode == HttpStatusCode.OK)
                    {
                        var red4 = resp5.Content.ReadAsAsync<decimal>();
                        red4.Wait();
                        result[4] = (int)red4.Result;
                    }
                    else
                    {
                        result[4] = 0;
                    }

                    // Exchange rows are saved before segment rows. Both come from csegs, so an
                    // application with no chosen segment sends two empty lists.
                    var result8 = new CClientExchangeDetailValidation().Validate(cexgs);
                    if (!result8.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Exchange Detail Data Validation Failed", result8));
                    }
                    else
                    {
                        var server5 = new API.ApiService();
                        var resp45 = server5.PostResponse("Masters/Exchange/Post", cexgs);
                        if (resp45.StatusCode == HttpStatusCode.OK)
                        {
                            var red45 = resp45.Content.ReadAsAsync<decimal>();
                            red45.Wait();
                            result[5] = (int)red45.Result;
                        }
                        else
                        {
                            result[5] = 0;
                        }
                    }

                    // The segment post runs whatever the exchange save returned, and no step
                    // undoes a save that has already gone through.
                    var result9 = new CClientSegmentMasterValidation().Validate(csegs);
                    if (!result9.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Segment Detail Data Validation Failed", result9));
                    }
                    else
                    {
                        var server9 = new API.ApiService();
                        var resp9 = server9.PostResponse("Masters/ClientSegment/Post", csegs);
                        if (resp9.StatusCode == HttpStatusCode.OK)
                        {
                            var red9 = resp9.Content.ReadAsAsync<decimal>();
                            red9.Wait();
                            result[6] = (int)red9.Result;
                        }
                        else
                        {
                            result[6] = 0;
                        }
                    }

                    // The back-office object here depends only on AccountID, G.FirmID and the
                    // fixed values set earlier, not on the application.
                    var result6 = new ClientBackOfficeDetailValidation().Validate(bo);
                    if (!result6.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", result6));
                    }
                    else
                    {
                        var server4 = new API.ApiService();
                        var resp6 = server4.PostResponse("Masters/ClientBackOffice/Post", bo);
                        if (resp6.StatusCode == HttpStatusCode.OK)
                        {
                            var red6 = resp6.Content.ReadAsAsync<decimal>();
                            red6.Wait();
                            result[7] = (int)red6.Result;
                        }
                        else
                        {
                            result[7] = 0;
                        }
                    }

                    result[8] = 0;
                    // With no nominees, a post with opt flag "N" and no detail is still sent, so
                    // the opt-out is recorded.
                    if (nominees.Count >= 1)
                    {
                        // Nominee and guardian rows are validated together. One bad row blocks the
                        // whole nominee post, and no opt flag is sent then either.
                        var result3 = new NNomineeValidation().Validate(nominees);
                        if (!result3.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", result3));
                        }
                        else
                        {
                            var Noptin = nominees.Where(xx => xx.NomineeType.Equals("N")).FirstOrDefault();
                            var nomen = new ClientNomineePost();
                            // The opt-in flag is "Y" only if at least one row is a nominee; a list
                            // of guardians only counts as opted out.
                            if (Noptin != null)
                            {
                                nomen.NomineeOptFlag = "Y";
                            }
                            else
                            {
                                nomen.NomineeOptFlag = "N";
                            }
                            // The rows and the account code are wrapped in one ClientNomineePost
                            // and sent in a single post.
                            nomen.NomineeDetail = nominees;
                            nomen.ClientCode = AccountID;
                            var server3 = new API.ApiService();
                            var resp7 = server3.PostResponse("Masters/NomineesDetail/Post", nomen);
                            if (resp7.StatusCode == HttpStatusCode.OK)
                            {
                                var red7 = resp7.Content.ReadAsAsync<decimal>();
                                red7.Wait();
                                result[8] = (int)red7.Result;
                                // This log line is written only when the reply is OK.
                                AddToLog(string.Format("Nominee/Guardian Detail Inserted"));
                            }
                            else
                            {
                                result[8] = 0;
                            }
                        }
                    }
                    else
                    {
                        // The opt-out post carries only the flag and the client code, and
                        // NomineeDetail stays as the new object holds it.
                        var nomen = new ClientNomineePost();
                        nomen.NomineeOptFlag = "N";
                        nomen.ClientCode = AccountID;
                        var server2 = new API.ApiService();
                        var resp7 = server2.PostResponse("Masters/NomineesDetail/Post", nomen);
                        if (resp7.StatusCode == HttpStatusCode.OK)
                        {
                            var red7 = resp7.Content.ReadAsAsync<decimal>();
                            red7.Wait();
                            result[8] = (int)red7.Result;
                            AddToLog(string.Format("Nominee OptIN/OptOUT Flag Updated."));
                        }
                        else
                        {
                            result[8] = 0;
                        }
                    }
                    // The summary is shown after all nine steps have run, whatever their outcome.
                    // Each line shows a count, which is 0 after a failed validation, a non-OK
                    // reply or a zero reply.
                    OrionMessageBox.Show(string.Format("{0} Client Detail Inserted Or Updated\n{1} Address Detail Inserted Or Updated\n" +
                        "{2} Bank Detail Inserted Or Updated\n{3} Contact Detail Inserted Or Updated\n{4} Document Detail Inserted Or Updated\n" +
                        "{5} Exchange Detail Inserted Or Updated\n{6} Segment Detail Inserted Or Updated\n{7} Back office Detail Inserted Or Updated\n" +
                        "{8} Nominee Detail Inserted Or Updated",
                        result[0].ToOrionString(), result[1].ToOrionString(), result[2].ToOrionString(), result[3].ToOrionString(), result[4].ToOrionString(), result[5].ToOrionString(),
                        result[6].ToOrionString(), result[7].ToOrionString(), result[8].ToOrionString()));
                }
            }
            catch (Exception ex)
            {
                // Any unhandled exception ends the import at that step, so records saved before it
                // stay saved and no summary is shown.
                Logger.Log(ex);
                // Only ex.Message is shown, while the full exception was passed to Logger.Log just
                // before.
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion EPahChan Data Push
    }
}
