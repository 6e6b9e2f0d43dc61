/*
 * Imports one online account-opening application into the back office as a set of master records,
 * all keyed by the application's request ID. The first client in the payload is checked against
 * existing clients, then looked up against the branch, PIN-code and bank masters, and those
 * results feed the address, bank, KYC and nominee records built next. Every record is assembled in
 * local lists before the first post, so a throw while building leaves nothing posted, whereas a
 * throw or early return during posting leaves the earlier groups in place. The method sets the
 * form's def_br field and reads its segparam list, and each post's returned count lands in a slot
 * of savedrecord that the closing summary prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Models.Masters;
using Dravonix.Desktop.Repository;
using FluentValidation.Results;
using Dravonix.Models;
using Dravonix.Models.MastersValidator;
using System.Net.Http;
using Dravonix.Utility;
using System.Globalization;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using FluentValidation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Columns;
using Dravonix.Models.EPahchan;
using System.Security.Policy;

namespace Dravonix.Desktop.Masters
{
    public partial class EKYCAccountOpenForm : XtraForm
    {
        

        /// <summary>
        /// Builds every back-office record for one online account-opening application, then saves
        /// each group in turn and shows a per-group count. The AccountID argument is ignored
        /// because it is overwritten from the request ID before first use. Any exception, including
        /// a null section in the incoming data, is caught at the end, logged and shown, and
        /// whatever was already posted stays saved.
        /// </summary>
        public void NorthEastEPAHCHAN(EKYCClientData data, string AccountID)
        {
            // One try covers the whole import, from the duplicate check to the summary box, so the
            // catch at the end handles every lookup, decode, parse and post failure the same way.
            // The three inner try blocks, around the KYC page split and the two front/back merges,
            // are the only places where an error is logged and the import carries on.
            try
            {
                // Only the first client in the payload is imported. An empty list gives null, and
                // the next line then throws into the outer catch before anything is saved.
                ClientData client = data.ClientData.FirstOrDefault();
                
                // From here on the application's request ID is the client code, UCC, slab ID and
                // slab description for every record this method builds.
                AccountID = client.ContactDetails.RequestID;

                // This stops on an existing client before any lookup or post, so running the
                // import twice does not overwrite the first one.
                if (DB.GetClient(AccountID, "A") != null)
                {
                    // The message names the request ID that matched. At this point no record list
                    // has been built and no post has been made.
                    OrionMessageBox.Show("Account(" + AccountID + ") Detail Already Exist");
                    // The log line leaves out the ID, so the message box is the only place this
                    // run names the account.
                    AddToLog(string.Format("Account Detail Already Exist"));
                    // This return ends the method before the summary box, so the operator sees
                    // only the "already exist" message for this run.
                    return;
                }


                // The branch is used later for the KYC BranchID and as the state fallback whenever
                // a PIN code is not found. An unknown branch ID falls back to "HO", and that
                // branch is assumed to exist.
                def_br = DB.GetBranchData(client.ContactDetails.Branch_ID);

                if (def_br == null)
                {
                    // Only one fallback is tried. If "HO" also yields null, def_br stays null and
                    // the first later read of its TaxState or BranchID throws into the outer
                    // catch. That is before any post, because every such read happens while
                    // records are being built.
                    def_br = DB.GetBranchData("HO");
                }
                // Filled only by the two address blocks below, so an application with neither a
                // permanent nor a current address reaches the address validator as an empty list.
                List<AddressMaster> addressmaster = new List<AddressMaster>();

                // Rows are appended in the fixed order email, mobile, phone, fax. The
                // relation-code loop further down walks this same list and edits the email and
                // mobile rows in place.
                List<ContactDetail> contactdetail = new List<ContactDetail>();

                // Holds at most one row, built from the applicant's bank section and the matching
                // bank-master entry together.
                List<BankDetail> bankdetail = new List<BankDetail>();

                // Documents are collected in the order added: the full signed form, its page
                // extract, then uploaded files in the order of the incoming list. The merge step
                // later edits front entries in place and removes back entries from this list
                // before it is posted.
                List<ClientDocument> documents = new List<ClientDocument>();

                // Created empty up front so that a KYC record always exists for the validator and
                // the post, whether or not the KYC block below fills it.
                ClientKYCMaster kyc = new ClientKYCMaster();

                List<Nominee> nominee = new List<Nominee>();

                // This and the next three start as null rather than empty and are created only
                // inside the brokerage block. The posts at the end test them for null, which is
                // how an application with no brokerage section skips those posts without an error.
                BrokerageSlabMaster slabmaster = null;

                List<ClientBrokerageMapping> mapping = null;

                List<BrokerageSlabDetail> equitylab = null;

                List<FOBrokerageSlabDetail> derivativelab = null;

                // Only slots 0 to 12 are filled and shown. New int arrays start at zero, so a slot
                // whose post is skipped still prints 0.
                int[] savedrecord = new int[100];

                // PIN-master match for the permanent address. It stays null when that address is
                // missing or its PIN is not in the master, and the address block reads null as
                // "use the fallbacks".
                PINCodeMaster index = null;

                // Match for the current address, kept apart from index so each address gets its
                // own state, district and PIN.
                PINCodeMaster index2 = null;

                // Match for the PIN chosen in the bank section. It is null either when there is no
                // bank section, in which case the bank row is skipped, or when the chosen PIN is
                // not found, in which case the bank row gets state "XX".
                PINCodeMaster index3 = null;

                // This starts as a non-null empty object so that an application with no bank
                // section still passes the null check further down. In that case the bank block is
                // skipped anyway because BankDetails is null.
                BankIFSCHelp help = new BankIFSCHelp();

                #region Getting PIN-Code Detail

                {
                    // The lookup runs only when the permanent section exists. An application
                    // without it makes no PIN query and leaves index null.
                    if (client.ContactDetails.PermanentAddress != null)
                    {
                        AddToLog(string.Format("Getting PIN Code Detail of Permanent Address PIN Code {0}",
                                               client.ContactDetails.PermanentAddress.PermanentAddressPin));
                        // Only the first entry of the returned list is used. If the master holds
                        // more than one entry for a PIN, whichever comes first decides the
                        // district, state and country.
                        index =
                            DB.GetPINCodeMaster(client.ContactDetails.PermanentAddress.PermanentAddressPin).FirstOrDefault();

                        if (index != null)
                        {
                            // The log lines record only whether a match came back, not which state
                            // or district it carried.
                            AddToLog(string.Format("Detail Received"));
                        }
                        else
                        {
                            AddToLog(string.Format("Detail Not Received"));
                        }
                    }

                    // The correspondence address goes through the same lookup, and its result is
                    // kept in index2.
                    if (client.ContactDetails.CurrentAddress != null)
                    {
                        AddToLog(string.Format("Getting PIN Code Detail of Corresponding Address PIN Code {0}",
                                               client.ContactDetails.CurrentAddress.CurrentAddressPin));
                        // As with the permanent address, only the first returned entry for the
                        // correspondence PIN is kept.
                        index2 =
                            DB.GetPINCodeMaster(client.ContactDetails.CurrentAddress.CurrentAddressPin).FirstOrDefault();

                        if (index2 != null)
                        {
                            AddToLog(string.Format("Detail Received"));
                        }
                        else
                        {
                            AddToLog(string.Format("Detail Not Received"));
                        }
                    }
                }
                #endregion

                #region Set Bank Code From Bank Master

                // PINCode receives the bank master's PIN, or "000000" when the master has no
                // entry. It stays empty when there is no bank section, and nothing reads it in
                // that case.
                string PINCode = string.Empty;
                {
                    // Without a bank section, help keeps its empty starting object, index3 stays
                    // null and no bank lookup is logged.
                    if (client.BankDetails != null)
                    {
                        AddToLog(string.Format("Getting IFSC {0} MICR {1} Detail From Master",
                                    client.BankDetails.IFSC, client.BankDetails.MICR));
                        // If the IFSC/MICR pair is not in the bank master, this becomes null. The
                        // bank account row is then not created at all, as the check at the bank
                        // detail section shows.
                        help = DB.GetBankDetailByIFSC(client.BankDetails.IFSC, client.BankDetails.MICR).FirstOrDefault();

                        // A null result here affects two later steps: the bank PIN falls back to
                        // "000000" for the lookup, and the bank row is skipped.
                        if (help == null)
                        {
                            AddToLog(string.Format("Detail Not Received"));
                            // This "000000" feeds the next PIN lookup only when the applicant gave
                            // no bank PIN. The bank row itself is not built in this case, because
                            // help is null.
                            PINCode = "000000";
                        }
                        else
                        {
                            AddToLog(string.Format("Detail Received"));
                            // A master entry may carry an empty PIN, and the next step then falls
                            // back to "000000".
                            PINCode = help.PINCode;
                        }

                        // Bank PIN precedence: the applicant's bank PIN, then the master's PIN for
                        // the IFSC, then "000000". For example, an empty applicant PIN with a
                        // master PIN of 400001 looks up 400001. An empty master PIN falls back to
                        // "000000".
                        index3 = DB.GetPINCodeMaster(string.IsNullOrEmpty(client.BankDetails.Pincode) ? (string.IsNullOrEmpty(PINCode) ? "000000" : PINCode) : client.BankDetails.Pincode).FirstOrDefault();
                    }

                }
                #endregion

                #region Client Address Detail
                // The permanent address becomes the type "P" row. With no permanent section,
                // nothing is added here and no error is raised, so any requirement for it rests
                // with the address validator.
                if (client.ContactDetails.PermanentAddress != null)
                {
                    // state receives the state ID and stateother the country code for this row,
                    // each taken from the PIN match or its fallback.
                    string state = string.Empty;
                    string stateother = string.Empty;
                    // A PIN found in the master supplies state, country, district and the
                    // normalised PIN. If it is not found, the branch's tax state and "IN" are
                    // used, and the PIN is kept as typed.
                    if (index != null)
                    {
                        state = index.StateID;
                    }
                    else
                    {
                        state = def_br.TaxState;
                    }

                    // The country follows the same found/not-found split as the state, so a
                    // matched PIN supplies both values from the same master entry.
                    if (index != null)
                    {
                        stateother = index.CountryID;
                    }
                    else
                    {
                        stateother = "IN";
                    }

                    // Address lines and city are copied as entered. Only district, PIN, state and
                    // country depend on the master, and district is null when the PIN is not
                    // found.
                    AddToLog(string.Format("Adding Permanent Address"));

                    // Both addresses are marked primary. Type "P" and type "C" tell them apart.
                    addressmaster.Add(new AddressMaster()
                    {
                        Delete = "N",
                        AddressType = "P",
                        AddressPrimary = "Y",
                        ClientCode = AccountID.ToOrionString(),
                        AddressLine1 = client.ContactDetails.PermanentAddress.PermanentAddressLine1.ToOrionString(),
                        AddressLine2 = client.ContactDetails.PermanentAddress.PermanentAddressLine2.ToOrionString(),
                        AddressLine3 = client.ContactDetails.PermanentAddress.PermanentAddressLine3.ToOrionString(),
                        AddressCity = client.ContactDetails.PermanentAddress.PermanentAddressCity.ToOrionString(),
                        District = index != null ? index.District : null,
                        AddressPincode = index != null ? index.PINCode : client.ContactDetails.PermanentAddress.PermanentAddressPin.ToOrionString(),
                        AddressState = state,
                        AddressCountry = stateother
                    });
                }

                // The current address becomes the type "C" row using index2, with the same
                // fallbacks. For example, a PIN missing from the master gives the branch's tax
                // state, country "IN", a null district and the PIN exactly as typed.
                if (client.ContactDetails.CurrentAddress != null)
                {
                    string state = string.Empty;
                    string stateother = string.Empty;
                    // index2 drives every master-derived field of the correspondence row and index
                    // plays no part in it, so each address can fall back on its own.
                    if (index2 != null)
                    {
                        state = index2.StateID;
                    }
                    else
                    {
                        state = def_br.TaxState;
                    }

                    if (index2 != null)
                    {
                        stateother = index2.CountryID;
                    }
                    else
                    {
                        stateother = "IN";
                    }

                    // The two address blocks are independent, so an application can end with two,
                    // one or no address rows.
                    AddToLog(string.Format("Adding Correspondance Address"));

                    addressmaster.Add(new AddressMaster()
                    {
                        Delete = "N",
                        AddressType = "C",
                        AddressPrimary = "Y",
                        ClientCode = AccountID.ToOrionString(),
                        AddressLine1 = client.ContactDetails.CurrentAddress.CurrentAddressLine1.ToOrionString(),
                        AddressLine2 = client.ContactDetails.CurrentAddress.CurrentAddressLine2.ToOrionString(),
                        AddressLine3 = client.ContactDetails.CurrentAddress.CurrentAddressLine3.ToOrionString(),
                        AddressCity = client.ContactDetails.CurrentAddress.CurrentAddressCity.ToOrionString(),
                        District = index2 != null ? index2.District : null,
                        AddressPincode = index2 != null ? index2.PINCode : client.ContactDetails.CurrentAddress.CurrentAddressPin.ToOrionString(),
                        AddressState = state,
                        AddressCountry = stateother
                    });
                }
                #endregion

                #region Client Contact Detail
                // This check comes after the address section has already read ContactDetails, so a
                // null section has thrown by then. It matters only if the address code changes.
                if (client.ContactDetails != null)
                {
                    // Each contact row is flagged primary and active, and every row carries the
                    // request ID as its client code.
                    AddToLog(string.Format("Adding Contact Detail"));

                    // Only non-empty values get a contact row. Email and mobile carry the
                    // applicant's "belongs to" code, which defaults to "0" and is converted to a
                    // relation code below. Phone and fax are always "S".
                    if (!string.IsNullOrEmpty(client.ContactDetails.EmailAddress.ToOrionString()))
                    {
                        // The email row stores its address in ContactEmail and leaves ContactNo
                        // and STD unset.
                        contactdetail.Add(new ContactDetail()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            ContactType = "E",
                            ContactEmail = client.ContactDetails.EmailAddress.ToOrionString(),
                            PrimaryFlag = "Y",
                            ActiveFlag = "Y",
                            RelatedTo = client.ContactDetails.EmailBelongsTo ?? "0"
                        });
                    }

                    // The mobile number goes into ContactNo with no STD code. Only phone and fax
                    // take an STD value, from PhoneCode and FaxCode.
                    if (!string.IsNullOrEmpty(client.ContactDetails.MobileNumber.ToOrionString()))
                    {
                        // The mobile row's relation starts as the applicant's raw code, or "0",
                        // and is converted by the loop below.
                        contactdetail.Add(new ContactDetail()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            ContactType = "M",
                            ContactNo = client.ContactDetails.MobileNumber.ToOrionString(),
                            PrimaryFlag = "Y",
                            ActiveFlag = "Y",
                            RelatedTo = client.ContactDetails.MobileBelongsTo ?? "0"
                        });
                    }

                    // Phone rows always relate to "S". No applicant relation field is read for
                    // them, so the conversion loop below leaves them alone.
                    if (!string.IsNullOrEmpty(client.ContactDetails.PhoneNumber.ToOrionString()))
                    {
                        contactdetail.Add(new ContactDetail()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            ContactType = "P",
                            ContactNo = client.ContactDetails.PhoneNumber.ToOrionString(),
                            STD = client.ContactDetails.PhoneCode.ToOrionString(),
                            PrimaryFlag = "Y",
                            ActiveFlag = "Y",
                            RelatedTo = "S"
                        });
                    }

                    // Fax is handled exactly like phone, with FaxCode as its STD code and relation
                    // "S".
                    if (!string.IsNullOrEmpty(client.ContactDetails.FaxNumber.ToOrionString()))
                    {
                        contactdetail.Add(new ContactDetail()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            ContactType = "F",
                            ContactNo = client.ContactDetails.FaxNumber.ToOrionString(),
                            STD = client.ContactDetails.FaxCode.ToOrionString(),
                            PrimaryFlag = "Y",
                            ActiveFlag = "Y",
                            RelatedTo = "S"
                        });
                    }

                    // This converts the numeric relation codes on email and mobile into
                    // back-office relation codes. Any code not listed, including "0", ends up as
                    // "S". Phone and fax rows are left untouched.
                    foreach (ContactDetail contact in contactdetail)
                    {
                        // For example, a mobile row with MobileBelongsTo "2" ends as "F" and "9"
                        // ends as "SI". Codes "5" and "7" have no branch of their own and end as
                        // "S".
                        if (contact.ContactType.Equals("E") || contact.ContactType.Equals("M"))
                        {
                            // RelatedTo cannot be null here, because each email and mobile row was
                            // built with "0" when the applicant gave no value, so calling Equals
                            // on it is always possible.
                            if (contact.RelatedTo.Equals("0"))
                            {
                                contact.RelatedTo = "S";
                            }
                            else if (contact.RelatedTo.Equals("1"))
                            {
                                contact.RelatedTo = "SP";
                            }
                            else if (contact.RelatedTo.Equals("2"))
                            {
                                contact.RelatedTo = "F";
                            }
                            else if (contact.RelatedTo.Equals("3"))
                            {
                                contact.RelatedTo = "M";
                            }
                            else if (contact.RelatedTo.Equals("4"))
                            {
                                contact.RelatedTo = "SO";
                            }
                            else if (contact.RelatedTo.Equals("6"))
                            {
                                contact.RelatedTo = "D";
                            }
                            else if (contact.RelatedTo.Equals("8"))
                            {
                                contact.RelatedTo = "B";
                            }
                            else if (contact.RelatedTo.Equals("9"))
                            {
                                contact.RelatedTo = "SI";
                            }
                            else
                            {
                                contact.RelatedTo = "S";
                            }
                        }
                    }
                }
                #endregion

                #region Client Segment Master 
                // Segment rows come from the form's segparam list, filtered per chosen segment.
                // The applicant picks segments, while the exchanges come from those parameters.
                List<ClientSegmentMaster> segment = new List<ClientSegmentMaster>();

                // Exchange rows are derived from the finished segment list, so they can only be
                // built after all four segment flags have been read.
                List<ClientExchangeDetail> exchange = new List<ClientExchangeDetail>();

                // The segment flags are strings. Only a case-insensitive "true" enables a segment.
                // Null, empty or anything else counts as not chosen.
                if ((client.TradingDetails.IsCashSegment ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                {
                    // One log line is written per chosen segment, not per exchange row added.
                    AddToLog(string.Format("Adding Capital Market"));
                    // One segment row is added per exchange that has this segment enabled for UCC
                    // in the segment parameters. A segment with no such exchange adds nothing.
                    foreach (SegmentParameter item in segparam.Where(xx => xx.SegmentID.Equals("CAP") && xx.UCCEnable.Equals("Y")))
                    {
                        // Every segment row starts today, using the date part of the current time,
                        // and allows trading. The firm ID comes from G.FirmID, as it does on the
                        // exchange, back-office and brokerage rows.
                        segment.Add(new Models.Masters.ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = item.ExchangeID,
                            SegmentID = item.SegmentID,
                            ClientCode = AccountID,
                            TradingAllow = "Y"
                        });
                    }
                }

                // The derivatives flag adds "FNO" rows in the same way, one per exchange enabled
                // for UCC under that segment.
                if ((client.TradingDetails.IsDerivativesSegment ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                {
                    AddToLog(string.Format("Adding Future Option"));
                    foreach (SegmentParameter item in segparam.Where(xx => xx.SegmentID.Equals("FNO") && xx.UCCEnable.Equals("Y")))
                    {
                        segment.Add(new Models.Masters.ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = item.ExchangeID,
                            SegmentID = item.SegmentID,
                            ClientCode = AccountID,
                            TradingAllow = "Y"
                        });
                    }

                }

                // The currency flag adds "CUR" rows in the same way.
                if ((client.TradingDetails.IsCurrencySegment ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                {
                    AddToLog(string.Format("Adding Currency Derivative"));
                    foreach (SegmentParameter item in segparam.Where(xx => xx.SegmentID.Equals("CUR") && xx.UCCEnable.Equals("Y")))
                    {
                        segment.Add(new Models.Masters.ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = item.ExchangeID,
                            SegmentID = item.SegmentID,
                            ClientCode = AccountID,
                            TradingAllow = "Y"
                        });
                    }
                }

                // The commodity flag adds "COM" rows in the same way. For example, flags set to
                // true for cash and commodity only, with CAP enabled on two exchanges and COM on
                // one, give three segment rows.
                if ((client.TradingDetails.IsCommoditySegment ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase))
                {
                    AddToLog(string.Format("Adding Commodity Derivative"));
                    foreach (SegmentParameter item in segparam.Where(xx => xx.SegmentID.Equals("COM") && xx.UCCEnable.Equals("Y")))
                    {
                        segment.Add(new Models.Masters.ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ActiveDate = DateTime.Now.Date,
                            ExchangeID = item.ExchangeID,
                            SegmentID = item.SegmentID,
                            ClientCode = AccountID,
                            TradingAllow = "Y"
                        });
                    }
                }

                // One exchange row per distinct exchange across the chosen segments. For example,
                // CAP on NSE and BSE plus FNO on NSE gives two rows.
                foreach (string item in segment.Select(xx => xx.ExchangeID).Distinct().ToList())
                {
                    // The exchange row sends the request ID as the UCC as well as the client code,
                    // so on these rows the UCC always equals the account ID.
                    ClientExchangeDetail hh = new ClientExchangeDetail() { FirmID = G.FirmID, ExchangeID = item, ActiveFlag = "Y", ClientCode = AccountID, UCC = AccountID };
                    // Exchanges not listed here keep a null CategoryCode, and therefore a null
                    // CategoryName. Whether that passes is left to the exchange validator.
                    if (item.Equals("NSE"))
                    {
                        hh.CategoryCode = "1";
                    }
                    else if (item.Equals("BSE"))
                    {
                        hh.CategoryCode = "I";
                    }
                    else if (item.Equals("MSE"))
                    {
                        // MSE, NCDEX and MCX all receive the same code, "01".
                        hh.CategoryCode = "01";
                    }
                    else if (item.Equals("NCDEX"))
                    {
                        hh.CategoryCode = "01";
                    }
                    else if (item.Equals("MCX"))
                    {
                        hh.CategoryCode = "01";
                    }
                    else if (item.Equals("ICEX"))
                    {
                        hh.CategoryCode = "29";
                    }
                    // The category name is stored as the same string as the code.
                    hh.CategoryName = hh.CategoryCode;
                    // Each distinct exchange is added once, however many chosen segments point at
                    // it.
                    exchange.Add(hh);
                }
                #endregion

                #region Client Bank Detail
                // The bank row needs both the applicant's bank section and a bank-master match.
                // When either is missing, the list stays empty but is still validated and posted
                // below.
                if (client.BankDetails != null && help != null)
                {
                    // statename stays empty when the bank PIN is matched, so the "other state"
                    // text is blank for any found PIN.
                    string state = string.Empty;
                    string statename = string.Empty;
                    string stateother = string.Empty;
                    // If the bank PIN is not found, state "XX" with the text "Please Specify"
                    // flags it for manual completion. This differs from addresses, which fall back
                    // to the branch state.
                    if (index3 != null)
                    {
                        state = index3.StateID;
                    }
                    else
                    {
                        state = "XX";
                        statename = "Please Specify";
                    }

                    // The country again comes from the matched entry or defaults to "IN".
                    if (index3 != null)
                    {
                        stateother = index3.CountryID;
                    }
                    else
                    {
                        stateother = "IN";
                    }

                    // The bank row mixes two sources. Account type, IFSC, bank name, MICR and
                    // account number come from the applicant, while the bank code, branch address
                    // lines and stored PIN come from the master entry. BankPincode is the master's
                    // PIN even when the state was found through the applicant's own PIN, so
                    // applicant PIN 110001 with master PIN 400001 stores 400001 alongside the
                    // state of 110001.
                    AddToLog(string.Format("Adding Bank Detail"));

                    bankdetail.Add(new BankDetail()
                    {
                        Delete = "N",
                        PrimaryFlag = "Y",
                        ClientCode = AccountID.ToOrionString(),
                        BankAccountType = client.BankDetails.BankAcType,
                        BankIFSC = client.BankDetails.IFSC.ToOrionString(),
                        BankName = client.BankDetails.BankName.ToOrionString(),
                        BankCode = help.BankCode,
                        BankMICR = client.BankDetails.MICR.ToOrionString(),
                        BankAddress1 = help.Address1,
                        BankAddress2 = help.Address2,
                        BankAddress3 = help.Address3,
                        BankPincode = help.PINCode,
                        BankAccountNumber = client.BankDetails.BankAcNumber.ToOrionString(),
                        BankCountry = stateother,
                        BankState = state,
                        BankSateOther = statename,
                        POAFlag = "N"

                    });
                }
                else
                {
                    // This branch covers both a missing bank section and an IFSC/MICR pair that is
                    // not in the master, and the two cases log the same line.
                    AddToLog(string.Format("Bank Detail Mapping Not Present in back office"));
                }
                #endregion

                #region Client Kyc
                // KYC fields are filled only when all five sections are present. Otherwise kyc
                // stays a blank object and its validator decides whether the client record is
                // rejected.
                if (client.PANDetails != null && client.PersonalDetails != null && client.KYCDetails != null && client.OtherDetails != null && client.VerificationDetails != null)
                {
                    AddToLog(string.Format("Adding KYC Detail"));
                    // The same request ID links this KYC record to every other group posted below.
                    kyc.ClientCode = AccountID.ToOrionString();
                    kyc.PanNo = client.PANDetails.PAN.ToOrionString();
                    // The date of birth and gender are taken from the Aadhaar data, not from the
                    // PAN or personal sections.
                    kyc.Dob = client.KYCDetails.Aadhar_BirthDate.ToOrionDate();
                    // The name is built as first, then middle and last, each added with one space
                    // only when present. For example, "RAVI" plus last name "K" gives "RAVI K".
                    kyc.ClientName = client.PANDetails.FirstName;

                    // FirstName is used as given, so a null first name with last name "K" gives "
                    // K" with a leading space. No trimming is done afterwards.
                    if (!string.IsNullOrEmpty(client.PANDetails.MiddleName))
                    {
                        kyc.ClientName = kyc.ClientName + " " + client.PANDetails.MiddleName;
                    }

                    if (!string.IsNullOrEmpty(client.PANDetails.LastName))
                    {
                        kyc.ClientName = kyc.ClientName + " " + client.PANDetails.LastName;
                    }

                    // Every import is created as client type "I" with status "07". The PEP value
                    // "03" and citizenship "IN" further down are fixed the same way.
                    kyc.ClientType = "I";
                    kyc.ClientStatus = "07";
                    // The branch ID is the one matched for the application's Branch_ID, or "HO"
                    // after the fallback.
                    kyc.BranchID = def_br.BranchID;
                    // Gender is copied from the Aadhaar data without any mapping, unlike marital
                    // and residential status.
                    kyc.Gender = client.KYCDetails.Aadhar_Gender.ToOrionString();

                    // A marital or residential code not listed here leaves the field null rather
                    // than defaulting it.
                    if (client.PersonalDetails.MaritalStatus.ToOrionString().Equals("1"))
                    {
                        // Codes map as "1" to "M", "2" to "U" and "3" to "D". For example, a
                        // status of "4" or an empty status leaves MaritalStatus unset.
                        kyc.MaritalStatus = "M";
                    }
                    else if (client.PersonalDetails.MaritalStatus.ToOrionString().Equals("2"))
                    {
                        kyc.MaritalStatus = "U";
                    }
                    else if (client.PersonalDetails.MaritalStatus.ToOrionString().Equals("3"))
                    {
                        kyc.MaritalStatus = "D";
                    }


                    // Residential status follows the same pattern: "1" gives "RI", "2" gives
                    // "NRI", "3" gives "FN" and "4" gives "PIO". Anything else leaves it unset.
                    if (client.PersonalDetails.ResidentialStatus.ToOrionString().Equals("1"))
                    {
                        kyc.ResidentialStatus = "RI";
                    }
                    else if (client.PersonalDetails.ResidentialStatus.ToOrionString().Equals("2"))
                    {
                        kyc.ResidentialStatus = "NRI";
                    }
                    else if (client.PersonalDetails.ResidentialStatus.ToOrionString().Equals("3"))
                    {
                        kyc.ResidentialStatus = "FN";
                    }
                    else if (client.PersonalDetails.ResidentialStatus.ToOrionString().Equals("4"))
                    {
                        kyc.ResidentialStatus = "PIO";
                    }

                    // Numeric occupation codes are remapped to two-digit back-office codes.
                    // Anything else, including empty, becomes "99", which is paired with the
                    // "Please Specify" text below.
                    if (client.PersonalDetails.Occupation.ToOrionString() == "1")
                    {
                        // For example, occupation "1" becomes "09" and "9" becomes "03". The
                        // target codes are not in the same order as the incoming ones.
                        kyc.Occupation = "09";
                    }
                    else if (client.PersonalDetails.Occupation.ToOrionString() == "2")
                    {
                        kyc.Occupation = "04";
                    }
                    else if (client.PersonalDetails.Occupation.ToOrionString() == "3")
                    {
                        kyc.Occupation = "05";
                    }
                    else if (client.PersonalDetails.Occupation.ToOrionString() == "4")
                    {
                        kyc.Occupation = "06";
                    }
                    else if (client.PersonalDetails.Occupation.ToOrionString() == "5")
                    {
                        kyc.Occupation = "07";
                    }
                    else if (client.PersonalDetails.Occupation.ToOrionString() == "6")
                    {
                        kyc.Occupation = "08";
                    }
                    else if (client.PersonalDetails.Occupation.ToOrionString() == "7")
                    {
                        kyc.Occupation = "01";
                    }
                    else if (client.PersonalDetails.Occupation.ToOrionString() == "8")
                    {
                        kyc.Occupation = "02";
                    }
                    else if (client.PersonalDetails.Occupation.ToOrionString() == "9")
                    {
                        kyc.Occupation = "03";
                    }
                    else
                    {
                        kyc.Occupation = "99";
                    }

                    // The test reads the value just assigned, so OccupationOther is filled only in
                    // the fall-through case. Occupation "7", for example, gives "01" and leaves
                    // OccupationOther unset.
                    if (kyc.Occupation.ToOrionString() == "99")
                    {
                        kyc.OccupationOther = "Please Specify";
                    }

                    // Father details are used when a father's first name exists, otherwise spouse
                    // details. FatherOrSpouse records which one was used.
                    if (!string.IsNullOrEmpty(client.PersonalDetails.Father_FirstName.ToOrionString()))
                    {
                        // When the father's first name is present, the spouse fields are not read
                        // at all, even if they are filled in.
                        kyc.FatherOrSpouse = "F";
                        kyc.FatherPrefix = client.PersonalDetails.Father_Prefix.ToOrionString();
                        // The name parts are joined with single spaces whether or not they are
                        // empty. For example, first "A", no middle and last "B" gives "A  B" with
                        // two spaces.
                        kyc.FatherName = client.PersonalDetails.Father_FirstName.ToOrionString() + " " + client.PersonalDetails.Father_MiddleName.ToOrionString() +
                                        " " + client.PersonalDetails.Father_LastName.ToOrionString();
                    }
                    else
                    {
                        // The spouse name lands in the same FatherPrefix and FatherName fields.
                        // Only FatherOrSpouse "S" tells it apart from a father's name.
                        kyc.FatherOrSpouse = "S";
                        kyc.FatherPrefix = client.PersonalDetails.Spouse_Prefix.ToOrionString();
                        kyc.FatherName = client.PersonalDetails.Spouse_FirstName.ToOrionString() + " " + client.PersonalDetails.Spouse_MiddleName.ToOrionString() +
                                            " " + client.PersonalDetails.Spouse_LastName.ToOrionString();
                    }
                    // Mother and maiden names are joined the same way as the father's name, with
                    // both spaces added whether or not each part is present.
                    kyc.MotherPrefix = client.PersonalDetails.Mother_Prefix.ToOrionString();
                    kyc.MotherName = client.PersonalDetails.Mother_FirstName.ToOrionString() + " " + client.PersonalDetails.Mother_MiddleName.ToOrionString() +
                                           " " + client.PersonalDetails.Mother_LastName.ToOrionString();

                    kyc.Maidenprefix = client.PersonalDetails.Maiden_Prefix.ToOrionString();
                    kyc.MaidenName = client.PersonalDetails.Maiden_FirstName.ToOrionString() + " " + client.PersonalDetails.Maiden_MiddleName.ToOrionString() +
                                       " " + client.PersonalDetails.Maiden_LastName.ToOrionString();

                    // Net worth is converted with ToNumber, while nominee shares and brokerage
                    // values go through ToNumberDouble.
                    kyc.NetWorth = client.OtherDetails.Networth.ToNumber();

                    // Empty income leaves AnnualIncome null. Codes 0 to 6 become "00" to "06". Any
                    // other value also leaves it null.
                    if (string.IsNullOrEmpty(client.OtherDetails.IncomeRange))
                    {
                        kyc.AnnualIncome = null;
                    }
                    else if (client.OtherDetails.IncomeRange.ToOrionString().Equals("0"))
                    {
                        kyc.AnnualIncome = "00";
                    }
                    else if (client.OtherDetails.IncomeRange.ToOrionString().Equals("1"))
                    {
                        kyc.AnnualIncome = "01";
                    }
                    else if (client.OtherDetails.IncomeRange.ToOrionString().Equals("2"))
                    {
                        kyc.AnnualIncome = "02";
                    }
                    else if (client.OtherDetails.IncomeRange.ToOrionString().Equals("3"))
                    {
                        kyc.AnnualIncome = "03";
                    }
                    else if (client.OtherDetails.IncomeRange.ToOrionString().Equals("4"))
                    {
                        kyc.AnnualIncome = "04";
                    }
                    else if (client.OtherDetails.IncomeRange.ToOrionString().Equals("5"))
                    {
                        kyc.AnnualIncome = "05";
                    }
                    else if (client.OtherDetails.IncomeRange.ToOrionString().Equals("6"))
                    {
                        kyc.AnnualIncome = "06";
                    }
                    // The in-person verification employee and date come from the verification
                    // section, which the guard above checks only for being present.
                    kyc.IPVEmployee = client.VerificationDetails.VerifyEmpCode.ToOrionString();
                    // ToOrionDate converts the verification date the same way it converts the
                    // Aadhaar birth date above.
                    kyc.IPVDate = client.VerificationDetails.IPVDate.ToOrionDate();
                    kyc.Citizenship = "IN";
                    kyc.PEP = "03";
                    // The income date is the application's creation date. A null CreatedAt throws
                    // here into the outer catch, before anything is posted.
                    kyc.AnnualIncomeDate = client.CreatedAt.Value.Date;
                }
                #endregion

                #region Client Documents

                // This log line is written even when there is no signed form and no upload, in
                // which case the document list stays empty.
                AddToLog(string.Format("Adding Client Document Detail"));

                // The signed PDF is stored twice: whole as "ACOPEN", and cut down to configured
                // pages as "KYCFORM".
                if (client.SignedPDF != null)
                {
                    // The base64 body is decoded here, outside the inner try, so a malformed
                    // signed PDF throws into the outer catch and ends the import before any post.
                    documents.Add(new ClientDocument()
                    {
                        AccountID = AccountID.ToOrionString(),
                        DocumentID = "ACOPEN",
                        DocumentFileName = client.SignedPDF.FileName.ToOrionString(),
                        DocData = Convert.FromBase64String(client.SignedPDF.DocumentBase64),
                        Delete = "N"
                    });
                    // Only the page extract is guarded. A failure here keeps the full form and
                    // moves on to the uploaded documents.
                    try
                    {
                        // The page list is a comma-separated setting. For example, "1, 2,5" gives
                        // [1,2,5]. A bad entry throws, and only the KYCFORM copy is skipped
                        // because ACOPEN was already added.
                        int[] page = DB.GetKYCPageArray().Split(',')
                                .Select(s => int.Parse(s.Trim())).ToArray();

                        if (page != null)
                        {
                            // This copy decodes the same base64 body a second time and hands the
                            // bytes and the page list to G.GetKYCPages. A throw from there is also
                            // absorbed by the catch below.
                            documents.Add(new ClientDocument()
                            {
                                AccountID = AccountID.ToOrionString(),
                                DocumentID = "KYCFORM",
                                DocumentFileName = client.SignedPDF.FileName.ToOrionString(),
                                DocData = G.GetKYCPages(Convert.FromBase64String(client.SignedPDF.DocumentBase64), page),
                                Delete = "N"
                            });
                        }
                    }
                    catch (Exception ex)
                    {

                        // The error is only logged, so the import continues without the KYC form
                        // pages.
                        Logger.Log(ex);
                        AddToLog("Error on KYC Document Creation");
                    }
                }

                // Uploaded types map as "1" to PAN, "2" to UID, "21" to UID_BACK, "3" to BANK,
                // "31" to BANK_BACK, "5" to SIGN and "9" to PHOTO.
                if (client.UploadedDocuments != null)
                {

                    // Entries without a document body, and document types not listed below, are
                    // skipped without a log line.
                    foreach (EKYCUploadedDocuments item in client.UploadedDocuments)
                    {
                        // The type tests call Equals on DocumentType, so an entry that has a body
                        // but no type throws into the outer catch.
                        if (item.Document != null)
                        {

                            // These are separate if statements rather than else-ifs, but each type
                            // string can match only one of them, so one upload adds at most one
                            // document.
                            if (item.DocumentType.Equals("1")) // Pan
                            {
                                AddToLog(string.Format("Adding PAN Image {0} ", item.Document.FileName));
                                documents.Add(new ClientDocument()
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "PAN",
                                    DocumentFileName = item.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(item.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }

                            if (item.DocumentType.Equals("5")) // SIGN
                            {
                                AddToLog(string.Format("Adding Signature Image {0} ", item.Document.FileName));
                                documents.Add(new ClientDocument()
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "SIGN",
                                    DocumentFileName = item.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(item.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }

                            if (item.DocumentType.Equals("3")) // Cancel Cheque
                            {
                                AddToLog(string.Format("Adding Bank Detail Image {0} ", item.Document.FileName));
                                documents.Add(new ClientDocument()
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "BANK",
                                    DocumentFileName = item.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(item.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }

                            // The back image is first added as its own entry. The merge after the
                            // loop decides whether it stays that way.
                            if (item.DocumentType.Equals("31")) // Cancel Cheque Back
                            {
                                AddToLog(string.Format("Adding Bank Detail Back Image {0}", item.Document.FileName));
                                documents.Add(new ClientDocument()
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "BANK_BACK",
                                    DocumentFileName = item.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(item.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }

                            // Two uploads of the same type both become documents with the same
                            // DocumentID, and the merges below pick only the first front and the
                            // first back found.
                            if (item.DocumentType.Equals("9")) // PHOTO
                            {
                                AddToLog(string.Format("Adding Photo {0}", item.Document.FileName));
                                documents.Add(new ClientDocument()
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "PHOTO",
                                    DocumentFileName = item.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(item.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }

                            if (item.DocumentType.Equals("2")) // AADHAR
                            {
                                AddToLog(string.Format("Adding Aadhar Image {0}", item.Document.FileName));
                                documents.Add(new ClientDocument()
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "UID",
                                    DocumentFileName = item.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(item.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }

                            if (item.DocumentType.Equals("21")) // AADHAR Back
                            {
                                AddToLog(string.Format("Adding Aadhar Back Image {0}", item.Document.FileName));
                                documents.Add(new ClientDocument()
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "UID_BACK",
                                    DocumentFileName = item.Document.FileName.ToOrionString(),
                                    DocData = Convert.FromBase64String(item.Document.DocumentBase64),
                                    Delete = "N"
                                });
                            }
                        }
                    }

                    // A back image is merged into its front image. PDF or image merging is chosen
                    // from the front file's extension. The back entry is removed only after a
                    // successful merge, so when there is no front or the merge fails, both stay as
                    // separate documents.
                    var ca = documents.Where(xx => xx.DocumentID.Equals("BANK_BACK")).FirstOrDefault();

                    // Only the first BANK_BACK entry is considered, so a second back image stays
                    // as a separate document.
                    if (ca != null)
                    {
                        // Each merge has its own try, so a failed bank merge still lets the
                        // Aadhaar merge run.
                        try
                        {
                            AddToLog(string.Format("Merging Front and Back image of Bank Detail"));
                            var jj = documents.Where(xx => xx.DocumentID.Equals("BANK")).FirstOrDefault();
                            if (jj != null)
                            {
                                // The extension test lowers the name first, so a front named
                                // "SCAN.PDF" also takes the PDF path.
                                if (jj.DocumentFileName.ToLower().EndsWith(".pdf"))
                                {
                                    // The merged bytes replace the front's data in place, and its
                                    // file name and DocumentID stay as they were.
                                    jj.DocData = G.MergePDF(jj.DocData, ca.DocData);
                                }
                                else
                                {
                                    // Any extension other than ".pdf" on the front goes to
                                    // MergeImages.
                                    jj.DocData = G.MergeImages(jj.DocData, ca.DocData);
                                }
                                documents.Remove(ca);
                            }
                        }
                        catch (Exception Ex)
                        {
                            // A merge failure does not stop the import, and the front and back are
                            // kept unmerged.
                            AddToLog(string.Format("Merging Process failed dule to " + Ex.Message));
                            Logger.Log(Ex);
                        }
                    }

                    // The same front/back merge is done for the Aadhaar pair.
                    var cb = documents.Where(xx => xx.DocumentID.Equals("UID_BACK")).FirstOrDefault();

                    if (cb != null)
                    {
                        // This try mirrors the bank one. A failure leaves both Aadhaar entries
                        // unmerged.
                        try
                        {
                            AddToLog(string.Format("Merging Front and Back image of Aadhar Detail"));
                            // The Aadhaar front is the UID entry from a type "2" upload, and its
                            // back is the UID_BACK entry from type "21".
                            var kk = documents.Where(xx => xx.DocumentID.Equals("UID")).FirstOrDefault();
                            if (kk != null)
                            {
                                if (kk.DocumentFileName.ToLower().EndsWith(".pdf"))
                                {
                                    kk.DocData = G.MergePDF(kk.DocData, cb.DocData);
                                }
                                else
                                {
                                    kk.DocData = G.MergeImages(kk.DocData, cb.DocData);
                                }
                                documents.Remove(cb);
                            }
                        }
                        catch (Exception Ex)
                        {
                            AddToLog(string.Format("Merging Process failed dule to " + Ex.Message));
                            Logger.Log(Ex.Message);
                        }
                    }
                }
                #endregion

                #region Client BackOffice Detail

                // These back-office defaults are fixed for every online account. Nothing from the
                // application changes them.
                AddToLog(string.Format("Adding Client BackOffice Detail"));

                // The back-office record is built on every run, even when every earlier section
                // was empty, and it goes through validation and posting like the others.
                ClientBackOfficeDetail clientback = new ClientBackOfficeDetail();
                clientback.FirmID = G.FirmID;
                clientback.AccountID = AccountID;
                clientback.RiskCategory = "LOW";
                clientback.ProtectedAccount = "N";
                clientback.SettlementDay = "90";
                clientback.RGESSFlag = "N";
                clientback.CTCLExport = "N";
                clientback.BuyBackPosting = "EXP";
                clientback.FATCAFlag = "Y";
                clientback.MinorFlag = "N";
                clientback.KYCMode = "OTP";
                clientback.TradingSoftwareType = "IBT";
                clientback.PayoutFlag = "P";

                #endregion

                #region Account Nominee Detail
                AddToLog(string.Format("Nominee/Gaurdian Detail"));
                // Starting from a fresh list keeps the count below tied only to nominees built in
                // this section.
                nominee = new List<Nominee>();

                // nomineedob is shared by all three nominees. The first nominee relies on this
                // initial null, and the second and third clear it before their own parse.
                DateTime? nomineedob = null;
                // With no nominee section, the list stays empty and an opt-out flag is posted
                // instead of nominee rows.
                if (!client.NomineeDetails.IsNullOrEmpty())
                {
                    string state = string.Empty;
                    string stateother = string.Empty;

                    // The three nominee slots are handled independently, so a missing NomineeOne
                    // does not stop NomineeTwo from being added with serial "2".
                    if (client.NomineeDetails.NomineeOne != null)
                    {
                        // state and stateother are reset for each nominee, so one nominee's PIN
                        // result never carries into the next.
                        state = string.Empty;
                        stateother = string.Empty;

                        // An empty nominee PIN is looked up as "000000". When nothing is found,
                        // the state falls back to the branch tax state, the country to "IN", and
                        // the city and PIN are kept as entered.
                        PINCodeMaster pincode = DB.GetPINCodeMaster(string.IsNullOrEmpty(client.NomineeDetails.NomineeOne.pincode) ? "000000" : client.NomineeDetails.NomineeOne.pincode).FirstOrDefault();

                        // State, country, city and PIN come either all from this master entry or
                        // all from the fallbacks, so a nominee row never mixes the two for those
                        // four fields.
                        if (pincode != null)
                        {
                            state = pincode.StateID;
                        }
                        else
                        {
                            state = def_br.TaxState;
                        }

                        if (pincode != null)
                        {
                            stateother = pincode.CountryID;
                        }
                        else
                        {
                            stateother = "IN";
                        }

                        if (!client.NomineeDetails.NomineeOne.date_of_birth.IsNullOrEmpty())
                        {
                            // The date must be exactly yyyy-MM-dd, for example "1990-04-15". Any
                            // other form throws into the outer catch and ends the import before
                            // anything is saved.
                            nomineedob = DateTime.ParseExact(client.NomineeDetails.NomineeOne.date_of_birth, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                        }

                        string nrel = string.Empty;
                        // Relationship names are matched case-sensitively. Unlisted names become
                        // "O", and an empty relationship leaves the code empty.
                        if (!client.NomineeDetails.NomineeOne.relationship.IsNullOrEmpty())
                        {
                            // For example, "mother" in lower case does not match "Mother" and
                            // becomes "O".
                            if (client.NomineeDetails.NomineeOne.relationship.ToOrionString().Equals("Mother"))
                            {
                                nrel = "M";

                            }
                            else if (client.NomineeDetails.NomineeOne.relationship.ToOrionString().Equals("Father"))
                            {
                                nrel = "F";
                            }
                            else if (client.NomineeDetails.NomineeOne.relationship.ToOrionString().Equals("Sister"))
                            {
                                nrel = "SI";
                            }
                            else if (client.NomineeDetails.NomineeOne.relationship.ToOrionString().Equals("Brother"))
                            {
                                nrel = "B";
                            }
                            else if (client.NomineeDetails.NomineeOne.relationship.ToOrionString().Equals("Son"))
                            {
                                nrel = "SO";
                            }
                            else if (client.NomineeDetails.NomineeOne.relationship.ToOrionString().Equals("Daughter"))
                            {
                                nrel = "D";
                            }
                            else
                            {
                                nrel = "O";
                            }
                        }

                        // City and PIN come from the master only when the PIN matched, while name,
                        // address line, email and mobile are copied as given. ISD "91" is set
                        // whenever mobile is not null, so an empty mobile string still gets it.
                        // NomineeType is copied as given and later decides the opt-in flag.
                        nominee.Add(new Nominee()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            Name = client.NomineeDetails.NomineeOne.name,
                            Relation = nrel,
                            Address1 = client.NomineeDetails.NomineeOne.address_line,
                            City = pincode != null ? pincode.City : client.NomineeDetails.NomineeOne.city,
                            State = state,
                            Country = stateother,
                            Pincode = pincode != null ? pincode.PINCode : client.NomineeDetails.NomineeOne.pincode,
                            DOB = nomineedob,
                            NomineeSerialNo = "1",
                            NomineeType = client.NomineeDetails.NomineeOne.NomType,
                            SharePercentage = client.NomineeDetails.NomineeOne.percentage_of_share.ToNumberDouble(),
                            EmailID = client.NomineeDetails.NomineeOne.email,
                            Mobile = client.NomineeDetails.NomineeOne.mobile,
                            ISD = client.NomineeDetails.NomineeOne.mobile != null ? "91" : null,
                        });
                    }

                    // The second nominee repeats the first nominee's steps, with serial "2".
                    if (client.NomineeDetails.NomineeTwo != null)
                    {
                        state = string.Empty;
                        stateother = string.Empty;

                        // The same PIN, date and relation handling as the first nominee applies
                        // here.
                        PINCodeMaster pincode = DB.GetPINCodeMaster(string.IsNullOrEmpty(client.NomineeDetails.NomineeTwo.pincode) ? "000000" : client.NomineeDetails.NomineeTwo.pincode).FirstOrDefault();

                        if (pincode != null)
                        {
                            state = pincode.StateID;
                        }
                        else
                        {
                            state = def_br.TaxState;
                        }

                        if (pincode != null)
                        {
                            stateother = pincode.CountryID;
                        }
                        else
                        {
                            stateother = "IN";
                        }

                        // Clearing the shared date here means a second nominee without a date gets
                        // null rather than the first nominee's date.
                        nomineedob = null;
                        if (!client.NomineeDetails.NomineeTwo.date_of_birth.IsNullOrEmpty())
                        {
                            nomineedob = DateTime.ParseExact(client.NomineeDetails.NomineeTwo.date_of_birth, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                        }

                        string nrel = string.Empty;
                        if (!client.NomineeDetails.NomineeTwo.relationship.IsNullOrEmpty())
                        {
                            if (client.NomineeDetails.NomineeTwo.relationship.ToOrionString().Equals("Mother"))
                            {
                                nrel = "M";

                            }
                            else if (client.NomineeDetails.NomineeTwo.relationship.ToOrionString().Equals("Father"))
                            {
                                nrel = "F";
                            }
                            else if (client.NomineeDetails.NomineeTwo.relationship.ToOrionString().Equals("Sister"))
                            {
                                nrel = "SI";
                            }
                            else if (client.NomineeDetails.NomineeTwo.relationship.ToOrionString().Equals("Brother"))
                            {
                                nrel = "B";
                            }
                            else if (client.NomineeDetails.NomineeTwo.relationship.ToOrionString().Equals("Son"))
                            {
                                nrel = "SO";
                            }
                            else if (client.NomineeDetails.NomineeTwo.relationship.ToOrionString().Equals("Daughter"))
                            {
                                nrel = "D";
                            }
                            else
                            {
                                nrel = "O";
                            }
                        }

                        // The second row's SharePercentage is converted on its own. The shares of
                        // the three nominees are not summed or compared with each other here.
                        nominee.Add(new Nominee()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            Name = client.NomineeDetails.NomineeTwo.name,
                            Relation = nrel,
                            Address1 = client.NomineeDetails.NomineeTwo.address_line,
                            City = pincode != null ? pincode.City : client.NomineeDetails.NomineeTwo.city,
                            State = state,
                            Country = stateother,
                            Pincode = pincode != null ? pincode.PINCode : client.NomineeDetails.NomineeTwo.pincode,
                            DOB = nomineedob,
                            NomineeSerialNo = "2",
                            NomineeType = client.NomineeDetails.NomineeTwo.NomType,
                            SharePercentage = client.NomineeDetails.NomineeTwo.percentage_of_share.ToNumberDouble(),
                            EmailID = client.NomineeDetails.NomineeTwo.email,
                            Mobile = client.NomineeDetails.NomineeTwo.mobile,
                            ISD = client.NomineeDetails.NomineeTwo.mobile != null ? "91" : null
                        });
                    }

                    // The third nominee repeats the same steps, with serial "3".
                    if (client.NomineeDetails.NomineeThree != null)
                    {
                        state = string.Empty;
                        stateother = string.Empty;

                        // The same PIN, date and relation handling as the first nominee applies
                        // here.
                        PINCodeMaster pincode = DB.GetPINCodeMaster(string.IsNullOrEmpty(client.NomineeDetails.NomineeThree.pincode) ? "000000" : client.NomineeDetails.NomineeThree.pincode).FirstOrDefault();

                        if (pincode != null)
                        {
                            state = pincode.StateID;
                        }
                        else
                        {
                            state = def_br.TaxState;
                        }

                        if (pincode != null)
                        {
                            stateother = pincode.CountryID;
                        }
                        else
                        {
                            stateother = "IN";
                        }

                        // The shared date is cleared again so that no earlier nominee's date
                        // carries over.
                        nomineedob = null;
                        if (!client.NomineeDetails.NomineeThree.date_of_birth.IsNullOrEmpty())
                        {
                            nomineedob = DateTime.ParseExact(client.NomineeDetails.NomineeThree.date_of_birth, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                        }

                        string nrel = string.Empty;
                        if (!client.NomineeDetails.NomineeThree.relationship.IsNullOrEmpty())
                        {
                            if (client.NomineeDetails.NomineeThree.relationship.ToOrionString().Equals("Mother"))
                            {
                                nrel = "M";

                            }
                            else if (client.NomineeDetails.NomineeThree.relationship.ToOrionString().Equals("Father"))
                            {
                                nrel = "F";
                            }
                            else if (client.NomineeDetails.NomineeThree.relationship.ToOrionString().Equals("Sister"))
                            {
                                nrel = "SI";
                            }
                            else if (client.NomineeDetails.NomineeThree.relationship.ToOrionString().Equals("Brother"))
                            {
                                nrel = "B";
                            }
                            else if (client.NomineeDetails.NomineeThree.relationship.ToOrionString().Equals("Son"))
                            {
                                nrel = "SO";
                            }
                            else if (client.NomineeDetails.NomineeThree.relationship.ToOrionString().Equals("Daughter"))
                            {
                                nrel = "D";
                            }
                            else
                            {
                                nrel = "O";
                            }
                        }

                        // The third row gets serial "3" even when the first or second nominee is
                        // absent, so the serial numbers can have gaps.
                        nominee.Add(new Nominee()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            Name = client.NomineeDetails.NomineeThree.name,
                            Relation = nrel,
                            Address1 = client.NomineeDetails.NomineeThree.address_line,
                            City = pincode != null ? pincode.City : client.NomineeDetails.NomineeThree.city,
                            State = state,
                            Country = stateother,
                            Pincode = pincode != null ? pincode.PINCode : client.NomineeDetails.NomineeThree.pincode,
                            DOB = nomineedob,
                            NomineeSerialNo = "3",
                            NomineeType = client.NomineeDetails.NomineeThree.NomType,
                            SharePercentage = client.NomineeDetails.NomineeThree.percentage_of_share.ToNumberDouble(),
                            EmailID = client.NomineeDetails.NomineeThree.email,
                            Mobile = client.NomineeDetails.NomineeThree.mobile,
                            ISD = client.NomineeDetails.NomineeThree.mobile != null ? "91" : null
                        });
                    }
                }

                #endregion

                #region Expense Slab Detail
                AddToLog(string.Format("Expense Slab Detail"));

                // The slab is personal to the client. Its ID and description are both the account
                // ID, and every mapping and detail row refers to it.
                if (client.Brokerages != null)
                {
                    // Creating slabmaster here is what later triggers the slab-master post.
                    slabmaster = new BrokerageSlabMaster()
                    {
                        SlabID = AccountID,
                        Description = AccountID
                    };

                    // Once a brokerage section exists, mapping is an empty list rather than null,
                    // so the later post tests its count to skip an empty list.
                    mapping = new List<ClientBrokerageMapping>();

                    // A segment gets a mapping when any of its brokerage values is not the exact
                    // string "0". Values are compared as text, so "0.00", empty or null all count
                    // as set.
                    if (client.Brokerages.slab.currency_future != "0" || client.Brokerages.slab.currency_option != "0" ||
                         client.Brokerages.lot.currency_future != "0" || client.Brokerages.lot.currency_option != "0" ||
                         client.Brokerages.perMonth.currency_future != "0" || client.Brokerages.perMonth.currency_option != "0" ||
                         client.Brokerages.perOrder.currency_future != "0" || client.Brokerages.perOrder.currency_option != "0" ||
                         client.Brokerages.MinimumBroks.currency_future != "0" || client.Brokerages.MinimumBroks.currency_option != "0"
                         )
                    {
                        // The mapping applies to all exchanges from today, rounded to 4 decimals.
                        mapping.Add(new ClientBrokerageMapping()
                        {
                            FirmID = G.FirmID,
                            AccountID = AccountID,
                            ExchangeID = "ALL",
                            SegmentID = "CUR",
                            SlabID = AccountID,
                            StartDate = DateTime.Now.Date,
                            UpToDec = 4,
                            RoundTruncFlag = "R",
                            OptionBrokMethod = "P"
                        });
                    }

                    // Equity uses the delivery and intraday values across the same five groups.
                    // For example, if all ten equal "0", no CAP mapping is added.
                    if (client.Brokerages.slab.equity_delivery != "0" || client.Brokerages.slab.equity_intraday != "0" ||
                            client.Brokerages.lot.equity_delivery != "0" || client.Brokerages.lot.equity_intraday != "0" ||
                            client.Brokerages.perMonth.equity_delivery != "0" || client.Brokerages.perMonth.equity_intraday != "0" ||
                            client.Brokerages.perOrder.equity_delivery != "0" || client.Brokerages.perOrder.equity_intraday != "0" ||
                            client.Brokerages.MinimumBroks.equity_delivery != "0" || client.Brokerages.MinimumBroks.equity_intraday != "0")
                    {
                        // Each mapping row starts today and names the per-client slab, with
                        // rounding to 4 decimals and method "P".
                        mapping.Add(new ClientBrokerageMapping()
                        {
                            FirmID = G.FirmID,
                            AccountID = AccountID,
                            ExchangeID = "ALL",
                            SegmentID = "CAP",
                            SlabID = AccountID,
                            StartDate = DateTime.Now.Date,
                            UpToDec = 4,
                            RoundTruncFlag = "R",
                            OptionBrokMethod = "P"
                        });
                    }

                    // Commodity also reads commodity_delivery, but only from slab and
                    // MinimumBroks, not from lot, perMonth or perOrder.
                    if (client.Brokerages.slab.commodity_future != "0" || client.Brokerages.slab.commodity_option != "0" || client.Brokerages.slab.commodity_delivery != "0" ||
                           client.Brokerages.lot.commodity_future != "0" || client.Brokerages.lot.commodity_option != "0" ||
                           client.Brokerages.perMonth.commodity_future != "0" || client.Brokerages.perMonth.commodity_option != "0" ||
                           client.Brokerages.perOrder.commodity_future != "0" || client.Brokerages.perOrder.commodity_option != "0" ||
                           client.Brokerages.MinimumBroks.commodity_future != "0" || client.Brokerages.MinimumBroks.commodity_option != "0" ||  client.Brokerages.MinimumBroks.commodity_delivery != "0")
                    {
                        mapping.Add(new ClientBrokerageMapping()
                        {
                            FirmID = G.FirmID,
                            AccountID = AccountID,
                            ExchangeID = "ALL",
                            SegmentID = "COM",
                            SlabID = AccountID,
                            StartDate = DateTime.Now.Date,
                            UpToDec = 4,
                            RoundTruncFlag = "R",
                            OptionBrokMethod = "P"
                        });
                    }


                    // Derivatives use the future and option values across the five groups, in the
                    // same pattern as currency.
                    if (client.Brokerages.slab.derivative_future != "0" || client.Brokerages.slab.derivative_option != "0" ||
                        client.Brokerages.lot.derivative_future != "0" || client.Brokerages.lot.derivative_option != "0" ||
                        client.Brokerages.perMonth.derivative_future != "0" || client.Brokerages.perMonth.derivative_option != "0" ||
                        client.Brokerages.perOrder.derivative_future != "0" || client.Brokerages.perOrder.derivative_option != "0" ||
                         client.Brokerages.MinimumBroks.derivative_future != "0" || client.Brokerages.MinimumBroks.derivative_option != "0")
                    {
                        // Only the F&O mapping uses option brokerage method "SP". The other
                        // segments use "P".
                        mapping.Add(new ClientBrokerageMapping()
                        {
                            FirmID = G.FirmID,
                            AccountID = AccountID,
                            ExchangeID = "ALL",
                            SegmentID = "FNO",
                            SlabID = AccountID,
                            StartDate = DateTime.Now.Date,
                            UpToDec = 4,
                            RoundTruncFlag = "R",
                            OptionBrokMethod = "SP"
                        });
                    }

                    // Detail rows read only the slab rate, MinimumBroks and, for derivatives, lot.
                    // The perMonth and perOrder values are read only by the mapping checks above
                    // and are not stored in any row.
                    equitylab = new List<BrokerageSlabDetail>();
                    // && binds tighter than ||. A row is added when either the rate or the minimum
                    // is non-empty and not "0". The row then carries both values.
                    if (!client.Brokerages.slab.equity_delivery.IsNullOrEmpty() && !client.Brokerages.slab.equity_delivery.Equals("0") ||
                        !client.Brokerages.MinimumBroks.equity_delivery.IsNullOrEmpty() && !client.Brokerages.MinimumBroks.equity_delivery.Equals("0"))
                    {
                        // For example, delivery rate "0" with minimum "20" still adds a DLV row,
                        // with the rate and the minimum each converted from their strings.
                        equitylab.Add(new BrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            SettlementType = "$",
                            BrokerageType = "DLV",
                            BrokerageUpTo = 999999999999,
                            BrokerageMinimum = client.Brokerages.MinimumBroks.equity_delivery.ToNumberDouble(),
                            BrokeragePercent = client.Brokerages.slab.equity_delivery.ToNumberDouble()
                        });
                    }

                    if (!client.Brokerages.slab.equity_intraday.IsNullOrEmpty() && !client.Brokerages.slab.equity_intraday.Equals("0") ||
                        !client.Brokerages.MinimumBroks.equity_intraday.IsNullOrEmpty() && !client.Brokerages.MinimumBroks.equity_intraday.Equals("0"))
                    {
                        // The intraday rate is stored under brokerage type "ALL", while delivery
                        // uses "DLV".
                        equitylab.Add(new BrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            SettlementType = "$",
                            BrokerageType = "ALL",
                            BrokerageUpTo = 999999999999,
                            BrokerageMinimum = client.Brokerages.MinimumBroks.equity_intraday.ToNumberDouble(),
                            BrokeragePercent = client.Brokerages.slab.equity_intraday.ToNumberDouble()
                        });
                    }

                    // Futures get two rows (slab types "NN" and "CL") and options get three ("NN",
                    // "EX", "AS"). All rows carry the same rate, minimum and lot values. A slab
                    // value, lot value or minimum that is not "0" is enough to add them.
                    derivativelab = new List<FOBrokerageSlabDetail>();
                    // For example, with only the lot value "5" set, currency futures still add
                    // both the NN and CL rows, each carrying lot 5 and the converted rate and
                    // minimum.
                    if (!client.Brokerages.slab.currency_future.IsNullOrEmpty() && !client.Brokerages.slab.currency_future.Equals("0") ||
                        !client.Brokerages.lot.currency_future.IsNullOrEmpty() && !client.Brokerages.lot.currency_future.Equals("0") ||
                        !client.Brokerages.MinimumBroks.currency_future.IsNullOrEmpty() && !client.Brokerages.MinimumBroks.currency_future.Equals("0"))
                    {
                        // BrokerageMaximumLot, OrderBrokerage, TradeBrokerage and AdnlPerLot are
                        // fixed at 0 on every derivative row built here.
                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "CUR",
                            Instrument = "ALLFUT",
                            SlabType = "NN",
                            BrokeragePercent = client.Brokerages.slab.currency_future.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.currency_future.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.currency_future.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });

                        // The CL row copies the NN row exactly except for its slab type.
                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "CUR",
                            Instrument = "ALLFUT",
                            SlabType = "CL",
                            BrokeragePercent = client.Brokerages.slab.currency_future.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.currency_future.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.currency_future.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });
                    }

                    // Currency options add the NN, EX and AS rows, all with the same three values.
                    if (!client.Brokerages.slab.currency_option.IsNullOrEmpty() && !client.Brokerages.slab.currency_option.Equals("0") ||
                       !client.Brokerages.lot.currency_option.IsNullOrEmpty() && !client.Brokerages.lot.currency_option.Equals("0") ||
                       !client.Brokerages.MinimumBroks.currency_option.IsNullOrEmpty() && !client.Brokerages.MinimumBroks.currency_option.Equals("0"))
                    {
                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "CUR",
                            Instrument = "ALLOPT",
                            SlabType = "NN",
                            BrokeragePercent = client.Brokerages.slab.currency_option.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.currency_option.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.currency_option.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });

                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "CUR",
                            Instrument = "ALLOPT",
                            SlabType = "EX",
                            BrokeragePercent = client.Brokerages.slab.currency_option.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.currency_option.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.currency_option.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });

                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "CUR",
                            Instrument = "ALLOPT",
                            SlabType = "AS",
                            BrokeragePercent = client.Brokerages.slab.currency_option.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.currency_option.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.currency_option.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });
                    }

                    // Commodity futures follow the NN and CL pattern under segment "COM".
                    if (!client.Brokerages.slab.commodity_future.IsNullOrEmpty() && !client.Brokerages.slab.commodity_future.Equals("0") ||
                    !client.Brokerages.lot.commodity_future.IsNullOrEmpty() && !client.Brokerages.lot.commodity_future.Equals("0") ||
                    !client.Brokerages.MinimumBroks.commodity_future.IsNullOrEmpty() && !client.Brokerages.MinimumBroks.commodity_future.Equals("0"))
                    {
                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "COM",
                            Instrument = "ALLFUT",
                            SlabType = "NN",
                            BrokeragePercent = client.Brokerages.slab.commodity_future.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.commodity_future.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.commodity_future.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });

                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "COM",
                            Instrument = "ALLFUT",
                            SlabType = "CL",
                            BrokeragePercent = client.Brokerages.slab.commodity_future.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.commodity_future.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.commodity_future.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });
                    }

                    // Commodity options add NN, EX and AS rows under "COM". commodity_delivery is
                    // read by the mapping check but gets no detail row.
                    if (!client.Brokerages.slab.commodity_option.IsNullOrEmpty() && !client.Brokerages.slab.commodity_option.Equals("0") ||
                       !client.Brokerages.lot.commodity_option.IsNullOrEmpty() && !client.Brokerages.lot.commodity_option.Equals("0") ||
                       !client.Brokerages.MinimumBroks.commodity_option.IsNullOrEmpty() && !client.Brokerages.MinimumBroks.commodity_option.Equals("0"))
                    {
                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "COM",
                            Instrument = "ALLOPT",
                            SlabType = "NN",
                            BrokeragePercent = client.Brokerages.slab.commodity_option.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.commodity_option.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.commodity_option.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });

                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "COM",
                            Instrument = "ALLOPT",
                            SlabType = "EX",
                            BrokeragePercent = client.Brokerages.slab.commodity_option.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.commodity_option.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.commodity_option.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });

                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "COM",
                            Instrument = "ALLOPT",
                            SlabType = "AS",
                            BrokeragePercent = client.Brokerages.slab.commodity_option.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.commodity_option.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.commodity_option.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });
                    }

                    // F&O futures follow the NN and CL pattern under segment "FNO".
                    if (!client.Brokerages.slab.derivative_future.IsNullOrEmpty() && !client.Brokerages.slab.derivative_future.Equals("0") ||
                    !client.Brokerages.lot.derivative_future.IsNullOrEmpty() && !client.Brokerages.lot.derivative_future.Equals("0") ||
                    !client.Brokerages.MinimumBroks.derivative_future.IsNullOrEmpty() && !client.Brokerages.MinimumBroks.derivative_future.Equals("0"))
                    {
                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "FNO",
                            Instrument = "ALLFUT",
                            SlabType = "NN",
                            BrokeragePercent = client.Brokerages.slab.derivative_future.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.derivative_future.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.derivative_future.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });

                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "FNO",
                            Instrument = "ALLFUT",
                            SlabType = "CL",
                            BrokeragePercent = client.Brokerages.slab.derivative_future.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.derivative_future.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.derivative_future.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });
                    }

                    // An empty value counts as set for the mapping checks above but not here. So
                    // an empty derivative_option with every other value "0" adds an FNO mapping
                    // and no FNO detail rows.
                    if (!client.Brokerages.slab.derivative_option.IsNullOrEmpty() && !client.Brokerages.slab.derivative_option.Equals("0") ||
                       !client.Brokerages.lot.derivative_option.IsNullOrEmpty() && !client.Brokerages.lot.derivative_option.Equals("0") ||
                       !client.Brokerages.MinimumBroks.derivative_option.IsNullOrEmpty() && !client.Brokerages.MinimumBroks.derivative_option.Equals("0"))
                    {
                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "FNO",
                            Instrument = "ALLOPT",
                            SlabType = "NN",
                            BrokeragePercent = client.Brokerages.slab.derivative_option.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.derivative_option.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.derivative_option.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });

                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "FNO",
                            Instrument = "ALLOPT",
                            SlabType = "EX",
                            BrokeragePercent = client.Brokerages.slab.derivative_option.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.derivative_option.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.derivative_option.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });

                        derivativelab.Add(new FOBrokerageSlabDetail()
                        {
                            FirmID = G.FirmID,
                            SlabID = AccountID,
                            Segment = "FNO",
                            Instrument = "ALLOPT",
                            SlabType = "AS",
                            BrokeragePercent = client.Brokerages.slab.derivative_option.ToNumberDouble(),
                            BrokerageMinimum = client.Brokerages.MinimumBroks.derivative_option.ToNumberDouble(),
                            BrokerageMinimumLot = client.Brokerages.lot.derivative_option.ToNumberDouble(),
                            BrokerageMaximumLot = 0,
                            OrderBrokerage = 0,
                            TradeBrokerage = 0,
                            AdnlPerLot = 0
                        });
                    }
                }
                #endregion

                #region Save To Back Office 

                // Each group below is validated and posted on its own. A failed validation shows
                // the errors but does not stop the later groups, and that group's count stays 0.
                // So a run can end with only some groups saved.
                ValidationResult results = null;
                savedrecord[0] = 0;
                // The client KYC record goes first, as its own post. Its count is the number the
                // service returns.
                results = ((AbstractValidator<ClientKYCMaster>)new ClientKYCMasterValidation()).Validate(kyc);

                // A failed validation shows the errors but does not return, so the address, bank
                // and later groups are still posted for this client.
                if (!results.IsValid)
                {

                    G.ShowError(new ExceptionModel("Data Validation Failed", results));
                }
                else
                {
                    // Only an exact 200 OK reads the count. Any other status, including other
                    // success codes, leaves the slot at 0.
                    HttpResponseMessage res = DB.ClientMasterIUD(kyc);
                    if (res.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // The service replies with a decimal count. That count is truncated to int
                        // for the summary.
                        var response = res.Content.ReadAsAsync<decimal>();
                        // Wait blocks until the body is read, so this count is known before the
                        // next group is posted. A failed read is raised as an AggregateException
                        // into the outer catch.
                        response.Wait();
                        savedrecord[0] = (int)response.Result;
                    }
                    else
                    {
                        savedrecord[0] = 0;
                    }
                }

                savedrecord[1] = 0;
                // The whole address list is validated as one, so a single invalid row keeps every
                // address row from being posted.
                var customer = new AAddressMasterValidation();
                results = customer.Validate(addressmaster);
                if (!results.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed",
                                                 results));
                }
                else
                {
                    // All address rows go in one call, and the reply is one count for the whole
                    // list.
                    HttpResponseMessage res = DB.AddressMasterIUD(addressmaster);
                    if (res.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var response = res.Content.ReadAsAsync<decimal>();
                        response.Wait();
                        savedrecord[1] = (int)response.Result;
                    }
                    else
                    {
                        savedrecord[1] = 0;
                    }
                }

                savedrecord[2] = 0;
                // An empty bank list from the earlier checks is still validated and posted.
                results = ((AbstractValidator<List<Dravonix.Models.Masters.BankDetail>>)new BBankDetailValidation()).Validate(bankdetail);

                if (!results.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", results));
                }
                else
                {
                    HttpResponseMessage res = DB.BankDetailIUD(bankdetail);
                    if (res.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var response = res.Content.ReadAsAsync<decimal>();
                        response.Wait();
                        savedrecord[2] = (int)response.Result;
                    }
                    else
                    {
                        savedrecord[2] = 0;
                    }
                }

                savedrecord[3] = 0;
                // Contact rows are validated after the relation-code conversion, so the validator
                // sees codes such as "SP" rather than the applicant's digits.
                results = ((AbstractValidator<List<Dravonix.Models.Masters.ContactDetail>>)new CContactDetailValidation()).Validate(contactdetail);

                if (!results.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", results));
                }
                else
                {
                    // Contact rows go in one call. An empty list, when the applicant gave no
                    // contact values, is still posted if it passes validation.
                    HttpResponseMessage res = DB.ContactMasterIUD(contactdetail);
                    if (res.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var response = res.Content.ReadAsAsync<decimal>();
                        response.Wait();
                        savedrecord[3] = (int)response.Result;
                    }
                    else
                    {
                        savedrecord[3] = 0;
                    }
                }

                savedrecord[4] = 0;
                // Documents are posted without a validator. The "iu" mode is passed straight
                // through to the service.
                HttpResponseMessage result4 = DB.ClientDocIUD("iu", documents);
                // With no validation step, the document count depends only on the reply, and an
                // empty document list is still posted.
                if (result4.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var response = result4.Content.ReadAsAsync<decimal>();
                    response.Wait();
                    savedrecord[4] = (int)response.Result;
                }
                else
                {
                    savedrecord[4] = 0;
                }

                // Slots 5 to 7 are not reset first. They rely on the array starting at zero.
                results = ((AbstractValidator<List<Dravonix.Models.Masters.ClientExchangeDetail>>)new CClientExchangeDetailValidation()).Validate(exchange);

                if (!results.IsValid)
                {
                    G.ShowError(new ExceptionModel("Exchange Detail Data Validation Failed", results));
                }
                else
                {
                    // The exchange, segment, back-office and nominee groups are posted through a
                    // new ApiService to named routes, while the other groups go through DB
                    // methods.
                    HttpResponseMessage lres = new ApiService().PostResponse("Masters/Exchange/Post", exchange);
                    if (lres.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var response = lres.Content.ReadAsAsync<decimal>();
                        response.Wait();
                        savedrecord[5] = (int)response.Result;
                    }
                    else
                    {
                        savedrecord[5] = 0;
                    }
                }

                // Segments are validated separately from exchanges, so a rejected exchange list
                // can still leave the segment rows saved.
                results = ((AbstractValidator<List<Dravonix.Models.Masters.ClientSegmentMaster>>)new CClientSegmentMasterValidation()).Validate(segment);
                if (!results.IsValid)
                {
                    G.ShowError(new ExceptionModel("Segment Detail Data Validation Failed", results));
                }
                else
                {

                    HttpResponseMessage lres = new ApiService().PostResponse("Masters/ClientSegment/Post", segment);
                    if (lres.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var response = lres.Content.ReadAsAsync<decimal>();
                        response.Wait();
                        savedrecord[6] = (int)response.Result;
                    }
                    else
                    {
                        savedrecord[6] = 0;
                    }
                }

                // The fixed back-office values are validated too, so changing one of those
                // constants can make this group fail on every import.
                results = ((AbstractValidator<ClientBackOfficeDetail>)new ClientBackOfficeDetailValidation()).Validate(clientback);

                if (!results.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", results));
                }
                else
                {
                    HttpResponseMessage lres = new ApiService().PostResponse("Masters/ClientBackOffice/Post", clientback);
                    if (lres.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var response = lres.Content.ReadAsAsync<decimal>();
                        response.Wait();
                        savedrecord[7] = (int)response.Result;
                    }
                    else
                    {
                        savedrecord[7] = 0;
                    }
                }

                #region Nominee Detail
                savedrecord[8] = 0;
                // nominee.Count ranges from 0 to 3 here, one row per nominee slot present.
                if (nominee.Count >= 1)
                {
                    // The nominee rows are validated as one list before the opt flag is worked
                    // out.
                    results = ((AbstractValidator<List<Dravonix.Models.Masters.Nominee>>)new NNomineeValidation()).Validate(nominee);

                    if (!results.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", results));
                    }
                    else
                    {
                        // The opt-in flag is "Y" only when at least one row has nominee type "N".
                        // Otherwise the rows are posted with opt-in "N".
                        var test = nominee.Where(xx => xx.NomineeType.Equals("N")).FirstOrDefault();

                        ClientNomineePost nomineep = new ClientNomineePost();
                        // For example, two rows of which one has type "N" give opt-in "Y". Rows
                        // whose types are all something else give "N", although they are still
                        // posted.
                        if (test != null)
                        {
                            nomineep.NomineeOptFlag = "Y";
                        }
                        else
                        {
                            nomineep.NomineeOptFlag = "N";
                        }

                        // The rows travel in one wrapper together with the client code and the opt
                        // flag, and the reply is a single count.
                        nomineep.NomineeDetail = nominee;
                        nomineep.ClientCode = AccountID;

                        HttpResponseMessage res = new ApiService().PostResponse("Masters/NomineesDetail/Post", nomineep);
                        if (res.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var response = res.Content.ReadAsAsync<decimal>();
                            response.Wait();
                            savedrecord[8] = (int)response.Result;
                            AddToLog(string.Format("Nominee/Guardian Detail Inserted"));
                        }
                        else
                        {
                            savedrecord[8] = 0;
                        }
                    }
                }
                else
                {
                    // When there are no nominees, only the opt-out flag is posted for the client,
                    // with no detail rows.
                    ClientNomineePost optout = new ClientNomineePost();
                    optout.NomineeOptFlag = "N";
                    optout.ClientCode = AccountID;

                    // The same route as the detailed post is used, with NomineeDetail left
                    // unassigned.
                    HttpResponseMessage res = new ApiService().PostResponse("Masters/NomineesDetail/Post", optout);
                    if (res.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var response = res.Content.ReadAsAsync<decimal>();
                        response.Wait();
                        savedrecord[8] = (int)response.Result;
                        AddToLog(string.Format("Nominee OptIN/OptOUT Flag Updated."));
                    }
                    else
                    {
                        savedrecord[8] = 0;
                    }
                }
                #endregion


                #region Slab Detail

                // Slot 9 stays 0 when there was no brokerage section, as well as on a failed
                // validation or a non-OK reply.
                savedrecord[9] = 0;
                // The slab master exists only when the application had a brokerage section.
                // Without one, the mapping and slab detail lists are null and their posts are
                // skipped as well.
                if (slabmaster != null)
                {
                    // Unlike the three checks below, a failed slab-master validation does not
                    // return, so the mapping and slab details are still attempted.
                    results = ((AbstractValidator<BrokerageSlabMaster>)new BrokerageSlabMasterValidation()).Validate(slabmaster);
                    if (!results.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", results));
                    }
                    else
                    {
                        HttpResponseMessage res = DB.PostBrokerageSlabMaster("IU", slabmaster);

                        if (res.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var response = res.Content.ReadAsAsync<decimal>();
                            response.Wait();
                            savedrecord[9] = (int)response.Result;
                            AddToLog(string.Format("Expense Slab Detail Inserted"));
                        }
                        else
                        {
                            savedrecord[9] = 0;
                        }
                    }
                }
                #endregion

                #region Brokeragemapping Detail

                // Slot 10 stays 0 both when there is no brokerage section and when every value in
                // it was "0".
                savedrecord[10] = 0;
                if (mapping != null)
                {

                    // A brokerage section where every value is "0" gives an empty mapping, and
                    // nothing is posted.
                    if (mapping.Count > 0)
                    {
                        results = ((AbstractValidator<List<ClientBrokerageMapping>>)new ClientBrokerageMappingValidationList()).Validate(mapping);
                        if (!results.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", results));
                            // This return, and the two like it for the slab details, ends the
                            // method without the summary message. The KYC, address, bank, contact,
                            // document, exchange, segment, back-office, nominee and slab-master
                            // posts before it have already gone through.
                            return;
                        }

                        // Every mapping row names SlabID equal to the account ID, which is the
                        // slab posted just above.
                        HttpResponseMessage res = DB.PostClientBrokerageMapping(mapping);

                        if (res.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var response = res.Content.ReadAsAsync<decimal>();
                            response.Wait();
                            savedrecord[10] = (int)response.Result;
                            AddToLog(string.Format("Brokerage Mapping Detail Inserted"));
                        }
                        else
                        {
                            savedrecord[10] = 0;
                        }

                    }
                }
                #endregion

                #region Equitylab Detail

                savedrecord[11] = 0;
                if (equitylab != null)
                {
                    // An empty equity list, when neither delivery nor intraday had a value other
                    // than "0", is skipped without a post.
                    if (equitylab.Count > 0)
                    {
                        results = ((AbstractValidator<List<Dravonix.Models.Masters.BrokerageSlabDetail>>)new BrokerageSlabDetailListValidation()).Validate(equitylab);
                        if (!results.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", results));
                            // Returning here leaves the brokerage mapping above saved but not the
                            // derivative slab rows, and skips the summary.
                            return;
                        }

                        HttpResponseMessage res = DB.PostBrokerageSlabDetail(equitylab);

                        if (res.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var response = res.Content.ReadAsAsync<decimal>();
                            response.Wait();
                            // Convert.ToInt32 rounds a decimal to the nearest whole number, with
                            // ties going to the even one, while the earlier slots cast and
                            // truncate. A reply of 3.5 gives 4 here but 3 by a cast.
                            savedrecord[11] = Convert.ToInt32(response.Result);
                            AddToLog(string.Format("Equity Brokerage Detail Inserted"));

                        }
                        else
                        {
                            savedrecord[11] = 0;
                        }
                    }
                }
                #endregion

                #region Derivative Detail
                savedrecord[12] = 0;

                if (derivativelab != null)
                {
                    // An empty derivative list is skipped without a post, as for equity.
                    if (derivativelab.Count > 0)
                    {
                        results = ((AbstractValidator<List<Dravonix.Models.Masters.FOBrokerageSlabDetail>>)new FOBrokerageSlabDetailListValidation()).Validate(derivativelab);

                        if (!results.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", results));
                            // Returning here leaves the equity slab rows and everything before
                            // them saved, and skips the summary.
                            return;
                        }

                        // The derivative rows for all three segments go in a single post.
                        HttpResponseMessage res = DB.PostFOBrokerageSlabDetail(derivativelab);

                        if (res.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var response = res.Content.ReadAsAsync<decimal>();
                            response.Wait();
                            // The derivative count uses the same rounding conversion as the equity
                            // count.
                            savedrecord[12] = Convert.ToInt32(response.Result);
                            AddToLog(string.Format("Derivative Brokerage Detail Inserted"));
                        }
                        else
                        {
                            savedrecord[12] = 0;
                        }
                    }
                }
                #endregion

                // Slots 0 to 12 follow the order of the posts above. A 0 means skipped, rejected
                // by validation, a non-OK reply, or a reply of zero.
                OrionMessageBox.Show(string.Format("{0} Client Detail Inserted Or Updated\n" +
                                                   "{1} Address Detail Inserted Or Updated\n" +
                                                   "{2} Bank Detail Inserted Or Updated\n" +
                                                   "{3} Contact Detail Inserted Or Updated\n" +
                                                   "{4} Document Detail Inserted Or Updated\n" +
                                                   "{5} Exchange Detail Inserted Or Updated\n" +
                                                   "{6} Segment Detail Inserted Or Updated\n" +
                                                   "{7} Back office Detail Inserted Or Updated\n" +
                                                   "{8} Nominee Detail Inserted Or Updated\n" +
                                                   "{9} Slab Inserted Or Updated\n" +
                                                   "{10} Brokerage Mapping Detail Inserted Or Updated\n" +
                                                   "{11} Equity Brokerage Detail Inserted Or Updated\n" +
                                                   "{12} Derivative Brokerage Detail Inserted Or Updated",
                    savedrecord[0].ToOrionString(),
                    savedrecord[1].ToOrionString(),
                    savedrecord[2].ToOrionString(),
                    savedrecord[3].ToOrionString(),
                    savedrecord[4].ToOrionString(),
                    savedrecord[5].ToOrionString(),
                    savedrecord[6].ToOrionString(),
                    savedrecord[7].ToOrionString(),
                    savedrecord[8].ToOrionString(),
                    savedrecord[9].ToOrionString(),
                    savedrecord[10].ToOrionString(),
                    savedrecord[11].ToOrionString(),
                    savedrecord[12].ToOrionString()));
                #endregion
            }
            catch (Exception ex)
            {
                // The exception text is shown as-is, and it covers any failure from lookup to
                // posting.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
