/*
 * Turns one account-opening application, read from data.root.clientdetail, into this back office's
 * client records and saves them; it is part of the account-opening form. The method first stops if
 * the account already exists. It then picks a branch and looks up PIN-code masters. Next it builds
 * the address, contact, exchange, segment, bank, depository, nominee, back-office, KYC and
 * document models in memory, and only after that does it start saving. Ten save steps run in a
 * fixed order; each validates, posts, and stores the row count the server returns in one slot of
 * returnstatus. A step that is invalid or gets a non-OK response shows an error or scores 0, but
 * the later steps still run and earlier saves are not undone.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPdfViewer.Internal;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using FluentValidation.Results;
using Newtonsoft.Json;
using Dravonix.Desktop;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Common;
using Dravonix.Models.Masters;
using Dravonix.Models.Meon;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Dravonix.Desktop.Masters
{
    public partial class EKYCAccountOpenForm : XtraForm
    {
        #region Push Client
        /// <summary>
        /// Builds and saves every client record for AccountID from the application payload, then
        /// shows one summary of how many rows each step wrote. AccountID becomes the ClientCode,
        /// the UCC and the AccountID on every child record, so all rows saved here share that one
        /// key. Nothing is returned: results reach the user through message boxes, and the AddToLog
        /// lines trace progress. The form field def_br is replaced by the branch chosen here.
        /// </summary>
        public void PushClientToToDatabaseMeon(MeonEKYC data, string AccountID)
        {
            // A single outer try covers everything. An exception while the models are being built
            // (a null field, a bad date, bad base64) stops the method before any save runs. An
            // exception during the save phase leaves the steps already posted in place.
            try
            {
                // An existing client with this code stops the whole import before any lookup or
                // save, so running it twice for one account never posts a second set of child
                // rows.
                if (Repository.DB.GetClient(AccountID, "A") != null)
                {
                    OrionMessageBox.Show("Account(" + AccountID + ") Detail Already Exist");
                    AddToLog(string.Format("Account(" + AccountID + ") Detail Already Exist"));
                    return;
                }

                // When dfbranch is null the code looks up the "HO" branch directly. When dfbranch
                // names a branch that is not found, the check below retries with "HO". The branch
                // found here feeds only the fallback TaxState for addresses and nominees; the KYC
                // record's BranchID is set to "HO" separately.
                def_br = Repository.DB.GetBranchData(data.root.clientdetail.dfbranch == null ? "HO" : data.root.clientdetail.dfbranch);

                // If the "HO" lookup also returns null, def_br stays null. Any later fallback that
                // reads def_br.TaxState would then throw, and the outer catch would report it.
                if (def_br == null)
                {
                    def_br = Repository.DB.GetBranchData("HO");
                }

                List<AddressMaster> lstAddress = new List<AddressMaster>();
                List<ContactDetail> lstContact = new List<ContactDetail>();
                List<BankDetail> lstBank = new List<BankDetail>();
                List<ClientDocument> lstClientDocument = new List<ClientDocument>();
                // The depository and nominee lists start as null and are created in their own
                // sections below; both are always created before the save phase reads their Count.
                List<DepositoryDetail> lstDepository = null;
                List<Nominee> lstNominee = null;

                ClientKYCMaster client_kyc_detail = new ClientKYCMaster();
                // Each save step writes its returned row count into one slot, from index 0 (KYC
                // master) to index 9 (documents), in the same order as the lines of the final
                // summary message.
                int[] returnstatus = new int[20];
                PINCodeMaster pMaster = null;
                PINCodeMaster cPINcode = null;
                PINCodeMaster bankPINcode = null;
                PINCodeMaster nPINcode = null;
                PINCodeMaster gPINcode = null;
                // binfo starts as a new, empty object rather than null. It therefore becomes null
                // only when the IFSC lookup below runs and finds no match, and the bank section
                // tests for exactly that null.
                BankIFSCHelp binfo = new BankIFSCHelp();

                #region PIN Code Master
                if (!Util.IsNullOrEmpty(data.root.clientdetail.dfpadd1))
                {
                    AddToLog(string.Format("Getting PIN Code Detail of Permanent Address PIN Code {0}", data.root.clientdetail.dfppincode));
                    pMaster = Repository.DB.GetPINCodeMaster(data.root.clientdetail.dfppincode).FirstOrDefault();

                    // A missing PIN master is only logged here. The address build later falls back
                    // to the branch tax state and country "IN".
                    if (pMaster == null)
                    {
                        AddToLog(string.Format("Detail Not Received"));
                    }
                    else
                    {
                        AddToLog(string.Format("Detail Received"));
                    }
                }

                // Same lookup for the correspondence PIN code; cPINcode is used only by the
                // correspondence address block, which checks the same condition.
                if (!Util.IsNullOrEmpty(data.root.clientdetail.dfcadd1))
                {
                    AddToLog(string.Format("Getting PIN Code Detail of Correspondance Address PIN Code {0}", data.root.clientdetail.dfcpincode));
                    cPINcode = Repository.DB.GetPINCodeMaster(data.root.clientdetail.dfcpincode).FirstOrDefault();

                    if (cPINcode == null)
                    {
                        AddToLog(string.Format("Detail Not Received"));
                    }
                    else
                    {
                        AddToLog(string.Format("Detail Received"));
                    }
                }
                // The bank lookup is keyed on a non-empty bank name, but the query itself uses the
                // upper-cased IFSC together with the MICR code.
                if (!Util.IsNullOrEmpty(data.root.clientdetail.dfbankname))
                {
                    // A missing IFSC is treated as an empty string before ToUpper is called.
                    AddToLog(string.Format("Getting IFSC {0} MICR {1} Detail From Master", (data.root.clientdetail.dfbankifsccode ?? string.Empty).ToUpper(), data.root.clientdetail.dfbankmicrcode));
                    binfo = Repository.DB.GetBankDetailByIFSC((data.root.clientdetail.dfbankifsccode ?? string.Empty).ToUpper(), data.root.clientdetail.dfbankmicrcode).FirstOrDefault();

                    string pin = string.Empty;
                    // With no IFSC match, "000000" is used as the PIN to look up. The bank row
                    // itself is still skipped further down, because binfo is null.
                    if (binfo == null)
                    {
                        AddToLog(string.Format("Detail Not Received"));
                        pin = "000000";
                    }
                    else
                    {
                        pin = binfo.PINCode;
                    }
                    // The PIN code used for the bank's state is picked in this order: the
                    // applicant's dfbankpincode if present, else the matched bank's PINCode, else
                    // "000000". For example, an empty dfbankpincode and a bank master PINCode of
                    // "123456" give a lookup of "123456"; a matched bank whose PINCode is empty
                    // gives "000000".
                    bankPINcode = Repository.DB.GetPINCodeMaster(
                          string.IsNullOrEmpty(data.root.clientdetail.dfbankpincode) ? (string.IsNullOrEmpty(pin) ? "000000" : pin) : data.root.clientdetail.dfbankpincode
                        ).FirstOrDefault();
                }
                // The nominee PIN is looked up whenever a nominee first name is present, whether
                // or not a nominee is marked as required. When the first name is empty, nPINcode
                // stays null and the nominee row falls back to the branch state and "IN".
                if (!Util.IsNullOrEmpty(data.root.clientdetail.dfnomineefirstname))
                {
                    AddToLog(string.Format("Getting PIN Code Detail of Nominee Address PIN Code {0}", data.root.clientdetail.dfnomineepincode));
                    // When the conversion of dfnomineepincode yields null, the placeholder
                    // "000000" is used as the lookup key instead.
                    List<PINCodeMaster> lstNPIN = Repository.DB.GetPINCodeMaster(
                        Util.ToOrionString(data.root.clientdetail.dfnomineepincode) == null ? "000000" : Util.ToOrionString(data.root.clientdetail.dfnomineepincode));

                    // A null list leaves nPINcode null. An empty list reaches the else branch,
                    // where FirstOrDefault also gives null even though "Detail Received" is
                    // logged.
                    if (lstNPIN == null)
                    {
                        AddToLog(string.Format("Detail Not Received"));
                    }
                    else
                    {
                        nPINcode = lstNPIN.FirstOrDefault();
                        AddToLog(string.Format("Detail Received"));
                    }
                }

                // Guardian PIN lookup, using the same pattern as the nominee lookup above: it runs
                // whenever a guardian first name is present, and gPINcode stays null when nothing
                // is found.
                if (!Util.IsNullOrEmpty(data.root.clientdetail.dfguardianfirstname))
                {
                    AddToLog(string.Format("Getting PIN Code Detail of Guardian Address PIN Code {0}", data.root.clientdetail.dfguardianpincode));
                    List<PINCodeMaster> lstGPIN = Repository.DB.GetPINCodeMaster(
                        Util.ToOrionString(data.root.clientdetail.dfguardianpincode) == null ? "000000" : Util.ToOrionString(data.root.clientdetail.dfguardianpincode));

                    if (lstGPIN == null)
                    {
                        AddToLog(string.Format("Detail Not Received"));
                    }
                    else
                    {
                        gPINcode = lstGPIN.FirstOrDefault();
                        AddToLog(string.Format("Detail Received"));
                    }
                }
                #endregion

                #region Address Master
                // A permanent address is added only when its first line is present. State and
                // country come from the PIN master when one was found, otherwise from the branch
                // TaxState and "IN".
                if (!Util.IsNullOrEmpty(data.root.clientdetail.dfpadd1))
                {
                    string state = string.Empty;
                    string country = string.Empty;
                    string Aadharr = string.Empty;

                    if (pMaster != null)
                    {
                        state = pMaster.StateID;
                    }
                    else
                    {
                        state = def_br.TaxState;
                    }

                    if (pMaster != null)
                    {
                        country = pMaster.CountryID;
                    }
                    else
                    {
                        country = "IN";
                    }

                    // cmbpproof is dereferenced with Equals, so a null proof type throws once
                    // address line 1 is present.
                    if (data.root.clientdetail.cmbpproof.Equals("Aadhaar") && !Util.IsNullOrEmpty(data.root.clientdetail.dfpproofrefno))
                    {
                        // Lower-case 'x' characters in the proof reference become '0'. For
                        // example, "xxxxxxxx1234" is stored as "000000001234". Upper-case 'X' is
                        // left unchanged here.
                        Aadharr = data.root.clientdetail.dfpproofrefno.Replace('x', '0');
                    }

                    AddToLog(string.Format("Adding Permanent Address"));
                    // The permanent row is marked primary with type "P". It is the only address
                    // row that gets AddressProofDate, taken from the e-sign date. IssuedBy is
                    // "UIDAI" whatever the proof type, while AddressProof is "01" for the Aadhaar
                    // proof type and "99" for any other.
                    lstAddress.Add(new AddressMaster()
                    {
                        Delete = "N",
                        AddressType = "P",
                        AddressPrimary = "Y",
                        ClientCode = AccountID,
                        AddressLine1 = Util.ToOrionString(data.root.clientdetail.dfpadd1),
                        AddressLine2 = Util.ToOrionString(data.root.clientdetail.dfpadd2),
                        AddressLine3 = Util.ToOrionString(data.root.clientdetail.dfpadd3),
                        AddressCity = Util.ToOrionString(data.root.clientdetail.dfpcity),
                        District = Util.ToOrionString(data.root.clientdetail.dfpDistrict),
                        AddressPincode = Util.ToOrionString(data.root.clientdetail.dfppincode),
                        AddressState = state,
                        AddressCountry = country,
                        AddressProof = (data.root.clientdetail.cmbpproof.Equals("Aadhaar")) ? "01" : "99",
                        AddressProofRef = Aadharr,
                        AddressProofIssuedBy = "UIDAI",
                        AddressProofDate = Convert.ToDateTime(data.root.clientdetail.dfdateesign)
                    });
                }

                if (!Util.IsNullOrEmpty(data.root.clientdetail.dfcadd1))
                {
                    string state = string.Empty;
                    string country = string.Empty;
                    string Aadharr = string.Empty;

                    if (cPINcode != null)
                    {
                        state = cPINcode.StateID;
                    }
                    else
                    {
                        state = def_br.TaxState;
                    }

                    if (cPINcode != null)
                    {
                        country = cPINcode.CountryID;
                    }
                    else
                    {
                        country = "IN";
                    }

                    if (data.root.clientdetail.cmbcproof.Equals("Aadhaar") && !Util.IsNullOrEmpty(data.root.clientdetail.dfcproofrefno))
                    {
                        Aadharr = data.root.clientdetail.dfcproofrefno.Replace('x', '0');
                    }

                    AddToLog(string.Format("Adding Corresponding Address"));
                    // Both address rows set AddressPrimary to "Y", so an application that carries
                    // both addresses saves two primary rows, one per AddressType.
                    lstAddress.Add(new AddressMaster()
                    {
                        Delete = "N",
                        AddressType = "C",
                        AddressPrimary = "Y",
                        ClientCode = AccountID,
                        AddressLine1 = Util.ToOrionString(data.root.clientdetail.dfcadd1),
                        AddressLine2 = Util.ToOrionString(data.root.clientdetail.dfcadd2),
                        AddressLine3 = Util.ToOrionString(data.root.clientdetail.dfcadd3),
                        AddressCity = Util.ToOrionString(data.root.clientdetail.dfccity),
                        AddressPincode = Util.ToOrionString(data.root.clientdetail.dfcpincode),
                        AddressState = state,
                        AddressCountry = country,
                        AddressProof = (data.root.clientdetail.cmbcproof.Equals("Aadhaar")) ? "01" : "99",
                        AddressProofRef = Aadharr,
                        AddressProofIssuedBy = "UIDAI",
                    });
                }
                #endregion

                #region Contact & Mapping of Contact to Email & Mobile
                // Each of email and mobile adds one contact row only when present. RelatedTo
                // starts as the applicant's relation code, or "0" when that is null, and is
                // converted to a letter code by the loop below.
                AddToLog(string.Format("Adding Contact Detail"));
                if (!string.IsNullOrEmpty(data.root.clientdetail.dfemail))
                {
                    lstContact.Add(new ContactDetail
                    {
                        Delete = "N",
                        ClientCode = AccountID,
                        ContactType = "E",
                        ContactEmail = Util.ToOrionString(data.root.clientdetail.dfemail),
                        PrimaryFlag = "Y",
                        ActiveFlag = "Y",
                        RelatedTo = (data.root.clientdetail.cmbrelationemail == null) ? "0" : data.root.clientdetail.cmbrelationemail,
                    });
                }

                if (!string.IsNullOrEmpty(data.root.clientdetail.dfmobnumber))
                {
                    // The mobile row sets STD to an empty string and stores the number in
                    // ContactNo, while the email row stores its value in ContactEmail.
                    lstContact.Add(new ContactDetail
                    {
                        Delete = "N",
                        ClientCode = AccountID,
                        STD = string.Empty,
                        ContactType = "M",
                        ContactNo = Util.ToOrionString(data.root.clientdetail.dfmobnumber),
                        PrimaryFlag = "Y",
                        ActiveFlag = "Y",
                        RelatedTo = (data.root.clientdetail.cmbrelationmobile == null) ? "0" : data.root.clientdetail.cmbrelationmobile,
                    });
                }

                // The relation codes are rewritten in place: "1" becomes S, "2" becomes SP, "4"
                // becomes F and "3" becomes SO. Every other value, including the default "0",
                // becomes S. For example, a null cmbrelationmobile is first set to "0" and then
                // saved as "S". Only E and M rows are ever added above, so every row passes the
                // type test.
                foreach (var item in lstContact)
                {
                    if (item.ContactType.Equals("E") || item.ContactType.Equals("M"))
                    {
                        if (item.RelatedTo.Equals("1")) { item.RelatedTo = "S"; }
                        else if (item.RelatedTo.Equals("2")) { item.RelatedTo = "SP"; }
                        else if (item.RelatedTo.Equals("4")) { item.RelatedTo = "F"; }
                        else if (item.RelatedTo.Equals("4")) { item.RelatedTo = "M"; }
                        else if (item.RelatedTo.Equals("3")) { item.RelatedTo = "SO"; }
                        else if (item.RelatedTo.Equals("3")) { item.RelatedTo = "D"; }
                        else { item.RelatedTo = "S"; }
                    }
                }
                #endregion

                #region Exchange Detail
                // Exchange rows and segment rows are built separately. One exchange row is added
                // per exchange that has at least one segment flag equal to "Y", and one segment
                // row is added per "Y" flag.
                List<ClientExchangeDetail> lstExc = new List<ClientExchangeDetail>();
                List<ClientSegmentMaster> lstSeg = new List<ClientSegmentMaster>();
                // With NSE cash and F&O both "Y", this block adds a single NSE exchange row, and
                // the segment section later adds two NSE rows, CAP and FNO. The flags are compared
                // case-sensitively with "Y".
                if (Util.ToOrionString(data.root.clientdetail.cmbnsecash).Equals("Y") || Util.ToOrionString(data.root.clientdetail.cmbnsefo).Equals("Y") || Util.ToOrionString(data.root.clientdetail.cmbnsecd).Equals("Y"))
                {
                    AddToLog(string.Format("NSE Exchange Detail"));
                    lstExc.Add(new ClientExchangeDetail()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "NSE",
                        ClientCode = AccountID,
                        UCC = AccountID,
                        ActiveFlag = "Y",
                        CategoryCode = "1",
                        CategoryName = "1"
                    });
                }

                // The second exchange row follows the same rule over its own three flags, but its
                // category code and name are "I" instead of "1".
                if (Util.ToOrionString(data.root.clientdetail.cmbbsecash).Equals("Y") || Util.ToOrionString(data.root.clientdetail.cmbbsefo).Equals("Y") || Util.ToOrionString(data.root.clientdetail.cmbbsecd).Equals("Y"))
                {
                    AddToLog(string.Format("BSE Exchange Detail"));
                    lstExc.Add(new ClientExchangeDetail()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "BSE",
                        ClientCode = AccountID,
                        UCC = AccountID,
                        ActiveFlag = "Y",
                        CategoryCode = "I",
                        CategoryName = "I"
                    });
                }

                // This exchange row is triggered by either cmbmfss or cmbmcx, and those two flags
                // map to its CUR and COM segments further down.
                if (Util.ToOrionString(data.root.clientdetail.cmbmfss).Equals("Y") || Util.ToOrionString(data.root.clientdetail.cmbmcx).Equals("Y"))
                {
                    AddToLog(string.Format("MCX Exchange Detail"));
                    lstExc.Add(new ClientExchangeDetail()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "MCX",
                        ClientCode = AccountID,
                        UCC = AccountID,
                        ActiveFlag = "Y",
                        CategoryCode = "01",
                        CategoryName = "01"
                    });
                }

                // The last exchange has a single flag, so its exchange row and its COM segment row
                // are always added together.
                if (Util.ToOrionString(data.root.clientdetail.cmbncdex).Equals("Y"))
                {
                    AddToLog(string.Format("NCDEX Exchange Detail"));
                    lstExc.Add(new ClientExchangeDetail()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "NCDEX",
                        ClientCode = AccountID,
                        UCC = AccountID,
                        ActiveFlag = "Y",
                        CategoryCode = "01",
                        CategoryName = "01"
                    });
                }

                #endregion
                #region Segment Mapping
                // Each segment row is active from today's date (the time part is cut off) with
                // trading allowed. UCCExported and UCCSuccess start as "N", so these rows begin as
                // not yet exported.
                if (Util.ToOrionString(data.root.clientdetail.cmbnsecash).Equals("Y"))
                {
                    AddToLog(string.Format("NSE-Cash Segment Detail"));
                    lstSeg.Add(new ClientSegmentMaster()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "NSE",
                        SegmentID = "CAP",
                        ClientCode = AccountID,
                        ActiveDate = DateTime.Now.Date,
                        TradingAllow = "Y",
                        UCCExported = "N",
                        UCCSuccess = "N"
                    });
                }

                if (Util.ToOrionString(data.root.clientdetail.cmbnsefo).Equals("Y"))
                {
                    AddToLog(string.Format("NSE-FO Segment Detail"));
                    lstSeg.Add(new ClientSegmentMaster()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "NSE",
                        SegmentID = "FNO",
                        ClientCode = AccountID,
                        ActiveDate = DateTime.Now.Date,
                        TradingAllow = "Y",
                        UCCExported = "N",
                        UCCSuccess = "N"
                    });
                }

                if (Util.ToOrionString(data.root.clientdetail.cmbnsecd).Equals("Y"))
                {
                    AddToLog(string.Format("NSE-CD Segment Detail"));
                    lstSeg.Add(new ClientSegmentMaster()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "NSE",
                        SegmentID = "CUR",
                        ClientCode = AccountID,
                        ActiveDate = DateTime.Now.Date,
                        TradingAllow = "Y",
                        UCCExported = "N",
                        UCCSuccess = "N"
                    });
                }

                if (Util.ToOrionString(data.root.clientdetail.cmbbsecash).Equals("Y"))
                {
                    AddToLog(string.Format("BSE-CASH Segment Detail"));
                    lstSeg.Add(new ClientSegmentMaster()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "BSE",
                        SegmentID = "CAP",
                        ClientCode = AccountID,
                        ActiveDate = DateTime.Now.Date,
                        TradingAllow = "Y",
                        UCCExported = "N",
                        UCCSuccess = "N"
                    });
                }

                if (Util.ToOrionString(data.root.clientdetail.cmbbsefo).Equals("Y"))
                {
                    AddToLog(string.Format("BSE-FO Segment Detail"));
                    lstSeg.Add(new ClientSegmentMaster()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "BSE",
                        SegmentID = "FNO",
                        ClientCode = AccountID,
                        ActiveDate = DateTime.Now.Date,
                        TradingAllow = "Y",
                        UCCExported = "N",
                        UCCSuccess = "N"
                    });
                }

                if (Util.ToOrionString(data.root.clientdetail.cmbbsecd).Equals("Y"))
                {
                    AddToLog(string.Format("BSE-CD Segment Detail"));
                    lstSeg.Add(new ClientSegmentMaster()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "BSE",
                        SegmentID = "CUR",
                        ClientCode = AccountID,
                        ActiveDate = DateTime.Now.Date,
                        TradingAllow = "Y",
                        UCCExported = "N",
                        UCCSuccess = "N"
                    });
                }
                // cmbmfss yields the CUR segment under exchange "MCX", matching the exchange row
                // it also triggers above.
                if (Util.ToOrionString(data.root.clientdetail.cmbmfss).Equals("Y"))
                {
                    AddToLog(string.Format("MCX-CD Segment Detail"));
                    lstSeg.Add(new ClientSegmentMaster()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "MCX",
                        SegmentID = "CUR",
                        ClientCode = AccountID,
                        ActiveDate = DateTime.Now.Date,
                        TradingAllow = "Y",
                        UCCExported = "N",
                        UCCSuccess = "N"
                    });
                }

                if (Util.ToOrionString(data.root.clientdetail.cmbmcx).Equals("Y"))
                {
                    AddToLog(string.Format("MCX-CO Segment Detail"));
                    lstSeg.Add(new ClientSegmentMaster()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "MCX",
                        SegmentID = "COM",
                        ClientCode = AccountID,
                        ActiveDate = DateTime.Now.Date,
                        TradingAllow = "Y",
                        UCCExported = "N",
                        UCCSuccess = "N"
                    });
                }

                if (Util.ToOrionString(data.root.clientdetail.cmbncdex).Equals("Y"))
                {
                    AddToLog(string.Format("NCDEX-CO Segment Detail"));
                    lstSeg.Add(new ClientSegmentMaster()
                    {
                        FirmID = G.FirmID,
                        ExchangeID = "NCDEX",
                        SegmentID = "COM",
                        ClientCode = AccountID,
                        ActiveDate = DateTime.Now.Date,
                        TradingAllow = "Y",
                        UCCExported = "N",
                        UCCSuccess = "N"
                    });
                }
                #endregion

                #region Bank Detail
                // A bank row is built only when a bank name is present and binfo is non-null.
                // binfo is null only after a failed IFSC lookup, so a missing IFSC match skips the
                // bank row and the bank save step receives an empty list.
                if (data.root.clientdetail.dfbankname != null && binfo != null)
                {
                    string state = string.Empty;
                    string account_holder = string.Empty; string bankstateother = string.Empty;
                    // When the bank PIN master is missing, the state "XX" is paired with the note
                    // "Please Specify" in BankSateOther, and the country falls back to "IN".
                    if (bankPINcode != null)
                    {
                        state = bankPINcode.StateID;
                    }
                    else
                    {
                        state = "XX";
                        bankstateother = "Please Specify";
                    }

                    if (bankPINcode != null)
                    {
                        account_holder = bankPINcode.CountryID;
                    }
                    else
                    {
                        account_holder = "IN";
                    }

                    // The cheque print name is the applicant's full name field, used as it is, not
                    // the first/middle/last name built for the KYC record.
                    string cheque_name = data.root.clientdetail.dffullname;

                    AddToLog(string.Format("Adding Bank Detail"));
                    // Account type "10" maps to S and "20" to C; any other value maps to O, and a
                    // null value throws on Equals. Bank name, IFSC, MICR and address come from the
                    // matched master, not from the applicant, and a null master PINCode is saved
                    // as "000000".
                    lstBank.Add(new BankDetail()
                    {
                        Delete = "N",
                        PrimaryFlag = "Y",
                        ClientCode = AccountID,
                        BankAccountType = (data.root.clientdetail.cmbbankactype.Equals("10")) ? "S" : ((data.root.clientdetail.cmbbankactype.Equals("20")) ? "C" : "O"),
                        BankIFSC = Util.ToOrionString(binfo == null ? null : binfo.IFSC),
                        BankName = Util.ToOrionString(binfo == null ? null : binfo.BankName),
                        BankCode = binfo == null ? null : binfo.BankCode,
                        BankMICR = Util.ToOrionString(binfo == null ? null : binfo.MICR),
                        BankAddress1 = Util.ToOrionString(binfo == null ? null : binfo.Address1),
                        BankAddress2 = Util.ToOrionString(binfo == null ? null : binfo.Address2),
                        BankAddress3 = Util.ToOrionString(binfo == null ? null : binfo.Address3),
                        BankPincode = Util.ToOrionString(binfo == null ? null : (binfo.PINCode == null ? "000000" : binfo.PINCode)),
                        BankAccountNumber = Util.ToOrionString(data.root.clientdetail.dfbankacno),
                        BankCountry = account_holder,
                        BankState = state,
                        BankSateOther = bankstateother,
                        POAFlag = "N",
                        ChequePrintName = cheque_name,
                        BankCity = data.root.clientdetail.dfbankcity,
                    });
                }
                else
                {
                    AddToLog(string.Format("Bank Detail Mapping Not Present in back office"));
                }
                #endregion

                #region Depository Detail
                // The depository list is always created, even when empty. The save phase tests its
                // Count and skips the post when no depository was added.
                lstDepository = new List<DepositoryDetail>();
                AddToLog(string.Format("NSDL DP Detail"));
                // Both dfnsdldpid and dfnsdlclientid must be present for this row to be added.
                if (!Util.IsNullOrEmpty(data.root.clientdetail.dfnsdldpid) && !Util.IsNullOrEmpty(data.root.clientdetail.dfnsdlclientid))
                {
                    // Both IDs are cut from dfnsdldpid alone: its first 8 characters become
                    // DepositoryClientID, and the 8 characters starting at index 9 become
                    // DepositoryID. For example, "ABCDEFGH-IJKLMNOP" gives "ABCDEFGH" and
                    // "IJKLMNOP". A value shorter than 17 characters makes Substring throw, which
                    // the outer catch handles before any save runs.
                    lstDepository.Add(new DepositoryDetail()
                    {
                        Delete = "N",
                        PrimaryFlag = "N",
                        ClientCode = AccountID,
                        DepositoryClientID = data.root.clientdetail.dfnsdldpid == null ? null : Util.ToOrionString(data.root.clientdetail.dfnsdldpid).Substring(0, 8),
                        DepositoryName = Util.ToOrionString(data.root.clientdetail.dfnsdldpname),
                        DepositoryID = data.root.clientdetail.dfnsdldpid == null ? null : Util.ToOrionString(data.root.clientdetail.dfnsdldpid).Substring(9, 8),
                        POAFlag = "N",
                        POAMarginFlag = "N",
                        DepositoryType = Util.ToOrionString(data.root.clientdetail.dfnsdlType)
                    });
                }
                AddToLog(string.Format("CDSL DP Detail"));
                // The second depository row takes its client ID and DP ID directly from their own
                // fields, with no slicing. Both depository rows are saved as non-primary.
                if (!Util.IsNullOrEmpty(data.root.clientdetail.dfcdsldpid) && !Util.IsNullOrEmpty(data.root.clientdetail.dfcdslclientid))
                {
                    lstDepository.Add(new DepositoryDetail()
                    {
                        Delete = "N",
                        PrimaryFlag = "N",
                        ClientCode = AccountID,
                        DepositoryClientID = data.root.clientdetail.dfcdslclientid,
                        DepositoryName = Util.ToOrionString(data.root.clientdetail.dfcdsldpname),
                        DepositoryID = data.root.clientdetail.dfcdsldpid,
                        POAFlag = "N",
                        POAMarginFlag = "N",
                        DepositoryType = Util.ToOrionString(data.root.clientdetail.dfcdslType)
                    });
                }
                #endregion

                #region Nominee/Gaurdian Detail
                // A nominee row is built only when cmbnomineereq reads "Y" in any case. Otherwise
                // the list stays empty, and the save step posts an opt-out record with flag "N"
                // instead.
                AddToLog(string.Format("Nominee/Gaurdian Detail"));
                lstNominee = new List<Nominee>();
                if (!Util.IsNullOrEmpty(data.root.clientdetail.cmbnomineereq) && (Util.ToOrionString(data.root.clientdetail.cmbnomineereq)).ToUpper().Equals("Y"))
                {
                    AddToLog(string.Format("Nominee/Gaurdian Detail"));
                    // Only the exact, case-sensitive type "Nominee" builds a nominee row (type N).
                    // Any other type value builds a guardian row (type G) from the guardian
                    // fields. Exactly one of the two is added per application.
                    if (Util.ToOrionString(data.root.clientdetail.cmbnomineetype).Equals("Nominee"))
                    {
                        string state = string.Empty;
                        string country = string.Empty;
                        string dist = string.Empty;
                        if (nPINcode != null)
                        {
                            state = nPINcode.StateID;
                        }
                        else
                        {
                            state = def_br.TaxState;
                        }

                        if (nPINcode != null)
                        {
                            country = nPINcode.CountryID;
                        }
                        else
                        {
                            country = "IN";
                        }
                        if (nPINcode != null)
                        {
                            dist = nPINcode.District;
                        }
                        // Relation names are matched ignoring case: Mother M, Father F, Sister SI,
                        // Brother B, Son SO, Daughter D, and Wife or Spouse SP. Any other name
                        // gives "O". An empty relation leaves the code as an empty string.
                        string relationns = string.Empty;
                        if (!Util.IsNullOrEmpty(data.root.clientdetail.dfnomineerelation))
                        {
                            if (Util.ToOrionString(data.root.clientdetail.dfnomineerelation).Equals("Mother", StringComparison.InvariantCultureIgnoreCase))
                            {
                                relationns = "M";
                            }
                            else if (Util.ToOrionString(data.root.clientdetail.dfnomineerelation).Equals("Father", StringComparison.InvariantCultureIgnoreCase))
                            {
                                relationns = "F";
                            }
                            else if (Util.ToOrionString(data.root.clientdetail.dfnomineerelation).Equals("Sister", StringComparison.InvariantCultureIgnoreCase))
                            {
                                relationns = "SI";
                            }
                            else if (Util.ToOrionString(data.root.clientdetail.dfnomineerelation).Equals("Brother", StringComparison.InvariantCultureIgnoreCase))
                            {
                                relationns = "B";
                            }
                            else if (Util.ToOrionString(data.root.clientdetail.dfnomineerelation).Equals("Son", StringComparison.InvariantCultureIgnoreCase))
                            {
                                relationns = "SO";
                            }
                            else if (Util.ToOrionString(data.root.clientdetail.dfnomineerelation).Equals("Daughter", StringComparison.InvariantCultureIgnoreCase))
                            {
                                relationns = "D";
                            }
                            else if (Util.ToOrionString(data.root.clientdetail.dfnomineerelation).Equals("Wife", StringComparison.InvariantCultureIgnoreCase) || Util.ToOrionString(data.root.clientdetail.dfnomineerelation).Equals("Spouse", StringComparison.InvariantCultureIgnoreCase))
                            {
                                relationns = "SP";
                            }
                            else
                            {
                                relationns = "O";
                            }
                        }
                        // The name parts are always joined with single spaces, so an empty middle
                        // name leaves a double space, for example "RAVI  KUMAR". FatherSpouse is
                        // "F" only when a father name exists. The PIN code defaults to "000000".
                        // The city comes from the PIN master when it has one, otherwise from the
                        // application.
                        lstNominee.Add(new Nominee()
                        {
                            Delete = "N",
                            ClientCode = AccountID,
                            Name = Util.ToOrionString(data.root.clientdetail.dfnomineefirstname) + " " + Util.ToOrionString(data.root.clientdetail.dfnomineemidname) + " " + Util.ToOrionString(data.root.clientdetail.dfnomineelastname),
                            FatherName = Util.ToOrionString(data.root.clientdetail.dfnomineefathername),
                            FatherSpouse = !Util.IsNullOrEmpty(data.root.clientdetail.dfnomineefathername) ? "F" : null,
                            Relation = relationns,
                            DOB = Util.ToOrionDate(data.root.clientdetail.dfdatenomineedob),
                            PANNO = Util.ToOrionString(data.root.clientdetail.dfnomineepanno),
                            Address1 = Util.ToOrionString(data.root.clientdetail.dfnomineeadd1),
                            Address2 = Util.ToOrionString(data.root.clientdetail.dfnomineeadd2),
                            Address3 = Util.ToOrionString(data.root.clientdetail.dfnomineeadd3),
                            Pincode = Util.IsNullOrEmpty(data.root.clientdetail.dfnomineepincode) ? "000000" : Util.ToOrionString(data.root.clientdetail.dfnomineepincode),
                            City = nPINcode == null ? data.root.clientdetail.dfnomineecity : (nPINcode.City == null ? data.root.clientdetail.dfnomineecity : nPINcode.City),
                            State = state,
                            Country = country,
                            NomineeType = "N",
                            District = dist,
                        });
                    }
                    else
                    {
                        // The guardian row mirrors the nominee row, using gPINcode for state,
                        // country, district and city. The one difference is that its relation is
                        // stored as it is given, with no mapping to a code.
                        string state = string.Empty;
                        string country = string.Empty;
                        string dist = string.Empty;
                        if (gPINcode != null)
                        {
                            state = gPINcode.StateID;
                        }
                        else
                        {
                            state = def_br.TaxState;
                        }

                        if (gPINcode != null)
                        {
                            country = gPINcode.CountryID;
                        }
                        else
                        {
                            country = "IN";
                        }

                        if (gPINcode != null)
                        {
                            dist = gPINcode.District;
                        }
                        lstNominee.Add(new Nominee()
                        {
                            Delete = "N",
                            ClientCode = AccountID,
                            Name = Util.ToOrionString(data.root.clientdetail.dfguardianfirstname) + " " + Util.ToOrionString(data.root.clientdetail.dfguardianmidname) + " " + Util.ToOrionString(data.root.clientdetail.dfguardianlastname),
                            FatherName = Util.ToOrionString(data.root.clientdetail.dfguardianfathername),
                            FatherSpouse = !Util.IsNullOrEmpty(data.root.clientdetail.dfguardianfathername) ? "F" : null,
                            Relation = Util.ToOrionString(data.root.clientdetail.dfguardianrelation),
                            PANNO = Util.ToOrionString(data.root.clientdetail.dfguardianpanno),
                            Address1 = Util.ToOrionString(data.root.clientdetail.dfguardianadd1),
                            Address2 = Util.ToOrionString(data.root.clientdetail.dfguardianadd2),
                            Address3 = Util.ToOrionString(data.root.clientdetail.dfguardianadd3),
                            Pincode = Util.IsNullOrEmpty(data.root.clientdetail.dfguardianpincode) ? "000000" : Util.ToOrionString(data.root.clientdetail.dfguardianpincode),
                            City = gPINcode == null ? data.root.clientdetail.dfguardiancity : (gPINcode.City == null ? data.root.clientdetail.dfguardiancity : gPINcode.City),
                            State = state,
                            Country = country,
                            NomineeType = "G",
                            District = dist,
                        });
                    }
                }

                #endregion

                #region Back Office
                // The back-office record is fixed apart from the account, the firm and KRAType,
                // which is copied from cmbkraname unchanged. It is saved by the ninth step.
                ClientBackOfficeDetail backoffice = new ClientBackOfficeDetail();
                backoffice.FirmID = G.FirmID;
                backoffice.AccountID = AccountID;
                backoffice.RiskCategory = "LOW";
                backoffice.ProtectedAccount = "N";
                backoffice.SettlementDay = "90";
                backoffice.RGESSFlag = "N";
                backoffice.CTCLExport = "N";
                backoffice.BuyBackPosting = "EXP";
                backoffice.FATCAFlag = "Y";
                backoffice.MinorFlag = "N";
                backoffice.KYCMode = "OTP";
                backoffice.TradingSoftwareType = "IBT";
                backoffice.PayoutFlag = "P";
                backoffice.KRAType = data.root.clientdetail.cmbkraname;
                #endregion

                #region KYC Detail
                // The KYC master is filled field by field here and saved first in the save phase.
                // A failure there does not stop the later steps.
                AddToLog(string.Format("Adding KYC Detail"));
                client_kyc_detail.ClientCode = AccountID;
                client_kyc_detail.PanNo = Util.ToOrionString(data.root.clientdetail.dfpanno);
                // The birth date goes through Convert.ToDateTime, so a date string that cannot be
                // parsed throws and stops the method before any save.
                client_kyc_detail.Dob = Convert.ToDateTime(data.root.clientdetail.dfdatedob);
                // Middle and last names are appended only when non-empty, so, unlike the nominee
                // name, no double spaces appear here. For example, "ANITA" plus an empty middle
                // name plus "SHAH" gives "ANITA SHAH".
                client_kyc_detail.ClientName = data.root.clientdetail.dffirstname;
                if (!string.IsNullOrEmpty(data.root.clientdetail.dfmidname))
                    client_kyc_detail.ClientName = client_kyc_detail.ClientName + " " + data.root.clientdetail.dfmidname;
                if (!string.IsNullOrEmpty(data.root.clientdetail.dflastname))
                    client_kyc_detail.ClientName = client_kyc_detail.ClientName + " " + data.root.clientdetail.dflastname;
                // Only AccountType "1" marks an individual (I); every other value gives NI, and a
                // null value throws on Equals.
                if (data.root.clientdetail.AccountType.Equals("1"))
                {
                    client_kyc_detail.ClientType = "I";
                }
                else
                {
                    client_kyc_detail.ClientType = "NI";
                }
                client_kyc_detail.ClientStatus = "07";
                // BranchID is always "HO", whatever branch def_br resolved to above.
                client_kyc_detail.BranchID = "HO";
                // The ID proof type is read from cmbpproof ("05" for the Aadhaar type, "99"
                // otherwise). The reference, and the Aadhar value, are read from dfcproofrefno
                // with lower-case 'x' replaced by '0', and are set only when that field is
                // present.
                if (!Util.IsNullOrEmpty(data.root.clientdetail.cmbpproof))
                {
                    client_kyc_detail.IDProof = (data.root.clientdetail.cmbpproof.Equals("Aadhaar")) ? "05" : "99";
                    if (!Util.IsNullOrEmpty(data.root.clientdetail.dfcproofrefno))
                    {
                        client_kyc_detail.IDProofRef = (data.root.clientdetail.cmbpproof.Equals("Aadhaar")) ? data.root.clientdetail.dfcproofrefno.Replace('x', '0') : string.Empty;
                        client_kyc_detail.Aadhar = (data.root.clientdetail.cmbpproof.Equals("Aadhaar")) ? data.root.clientdetail.dfcproofrefno.Replace('x', '0') : string.Empty;
                    }
                }
                client_kyc_detail.Gender = Util.ToOrionString(data.root.clientdetail.cmbgender);
                // The marital status S is stored as U, while M and D pass through unchanged. Any
                // other value leaves MaritalStatus unset.
                if (Util.ToOrionString(data.root.clientdetail.cmbmaritalstatus).Equals("M"))
                {
                    client_kyc_detail.MaritalStatus = "M";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbmaritalstatus).Equals("S"))
                {
                    client_kyc_detail.MaritalStatus = "U";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbmaritalstatus).Equals("D"))
                {
                    client_kyc_detail.MaritalStatus = "D";
                }
                // Only the country code "101" counts as resident (RI); every other code, including
                // an unknown one, gives NRI, and a null value throws on Equals.
                if (data.root.clientdetail.cmbpcountry.Equals("101"))
                {
                    client_kyc_detail.ResidentialStatus = "RI";
                }
                else
                {
                    client_kyc_detail.ResidentialStatus = "NRI";
                }
                // The occupation code is accepted with or without a leading zero. 1 maps to 02, 2
                // to 01 and 3 to 09, while 6, 7 and 8 keep their two-digit form. Anything else,
                // such as "4" or "05", becomes "99", and the check below then adds "Please
                // Specify" as the other-occupation text.
                if (Util.ToOrionString(data.root.clientdetail.cmbocc) == "01" || Util.ToOrionString(data.root.clientdetail.cmbocc) == "1")
                {
                    client_kyc_detail.Occupation = "02";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbocc) == "02" || Util.ToOrionString(data.root.clientdetail.cmbocc) == "2")
                {
                    client_kyc_detail.Occupation = "01";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbocc) == "03" || Util.ToOrionString(data.root.clientdetail.cmbocc) == "3")
                {
                    client_kyc_detail.Occupation = "09";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbocc) == "06" || Util.ToOrionString(data.root.clientdetail.cmbocc) == "6")
                {
                    client_kyc_detail.Occupation = "06";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbocc) == "07" || Util.ToOrionString(data.root.clientdetail.cmbocc) == "7")
                {
                    client_kyc_detail.Occupation = "07";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbocc) == "08" || Util.ToOrionString(data.root.clientdetail.cmbocc) == "8")
                {
                    client_kyc_detail.Occupation = "08";
                }
                else
                {
                    client_kyc_detail.Occupation = "99";
                }
                if (Util.ToOrionString(client_kyc_detail.Occupation) == "99")
                    client_kyc_detail.OccupationOther = "Please Specify";
                // Only "1" selects father (F with Mr). Any other value, including an empty one,
                // selects spouse (S with Mrs). In both cases the upper-cased dffathername is
                // stored as the name.
                if (Util.ToOrionString(data.root.clientdetail.cmbfatherspouse).Equals("1"))
                {
                    client_kyc_detail.FatherOrSpouse = "F";
                    client_kyc_detail.FatherPrefix = "Mr";
                    client_kyc_detail.FatherName = Util.ToOrionString(data.root.clientdetail.dffathername).ToUpper();
                }
                else
                {
                    client_kyc_detail.FatherOrSpouse = "S";
                    client_kyc_detail.FatherPrefix = "Mrs";
                    client_kyc_detail.FatherName = Util.ToOrionString(data.root.clientdetail.dffathername).ToUpper();
                }
                // The mother's prefix and name are set only when a mother name is present, leaving
                // both unset otherwise.
                if (!string.IsNullOrEmpty(Util.ToOrionString(data.root.clientdetail.dfmotherfullname)))
                {
                    client_kyc_detail.MotherPrefix = "Mrs";
                    client_kyc_detail.MotherName = Util.ToOrionString(data.root.clientdetail.dfmotherfullname).ToUpper();
                }
                client_kyc_detail.MaidenName = Util.ToOrionString(data.root.clientdetail.dfMaidenfullname);

                // The income band is normalised to two digits, so "3" and "03" both give "03". An
                // empty value stores null, and any value outside 0 to 6 leaves AnnualIncome unset.
                if (string.IsNullOrEmpty(data.root.clientdetail.cmbannualincome))
                {
                    client_kyc_detail.AnnualIncome = null;
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("00") || Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("0"))
                {
                    client_kyc_detail.AnnualIncome = "00";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("01") || Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("1"))
                {
                    client_kyc_detail.AnnualIncome = "01";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("02") || Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("2"))
                {
                    client_kyc_detail.AnnualIncome = "02";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("03") || Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("3"))
                {
                    client_kyc_detail.AnnualIncome = "03";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("04") || Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("4"))
                {
                    client_kyc_detail.AnnualIncome = "04";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("05") || Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("5"))
                {
                    client_kyc_detail.AnnualIncome = "05";
                }
                else if (Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("06") || Util.ToOrionString(data.root.clientdetail.cmbannualincome).Equals("6"))
                {
                    client_kyc_detail.AnnualIncome = "06";
                }
                // The income date falls back to the e-sign date when no income date is given.
                if (!Util.IsNullOrEmpty(data.root.clientdetail.cmincomedate))
                {
                    client_kyc_detail.AnnualIncomeDate = Convert.ToDateTime(data.root.clientdetail.cmincomedate);
                }
                else
                {
                    client_kyc_detail.AnnualIncomeDate = Convert.ToDateTime(data.root.clientdetail.dfdateesign);
                }
                client_kyc_detail.Citizenship = "IN";
                client_kyc_detail.PEP = "03";
                // This runs after the proof-reference assignment, so a present dfuidno replaces
                // the Aadhar value set earlier. Here upper-case 'X' is replaced by '0':
                // "XXXXXXXX5678" becomes "00000000" followed by "5678".
                if (!Util.IsNullOrEmpty(data.root.clientdetail.dfuidno)) { client_kyc_detail.Aadhar = data.root.clientdetail.dfuidno.Replace("X", "0"); }
                #endregion

                #region CLient Document
                // Each present image is decoded from base64 into a document row keyed by a fixed
                // DocumentID. Invalid base64 throws FormatException, which the outer catch handles
                // before any save runs.
                if (!Util.IsNullOrEmpty(data.root.clientdetail.pan_image))
                {

                    AddToLog(string.Format("Adding {0} ", "PAN"));
                    lstClientDocument.Add(new ClientDocument()
                    {
                        AccountID = Util.ToOrionString(AccountID),
                        DocumentID = "PAN",
                        DocumentFileName = Util.ToOrionString(data.root.clientdetail.panfile_name),
                        DocData = Convert.FromBase64String(data.root.clientdetail.pan_image),
                        Delete = "N"
                    });
                }
                if (!Util.IsNullOrEmpty(data.root.clientdetail.user_image))
                {
                    AddToLog(string.Format("Adding {0} ", "Client Photo"));
                    lstClientDocument.Add(new ClientDocument()
                    {
                        AccountID = Util.ToOrionString(AccountID),
                        DocumentID = "PHOTO",
                        DocumentFileName = Util.ToOrionString(data.root.clientdetail.imagefile_name),
                        DocData = Convert.FromBase64String(data.root.clientdetail.user_image),
                        Delete = "N"
                    });
                }
                if (!Util.IsNullOrEmpty(data.root.clientdetail.signature_image))
                {
                    AddToLog(string.Format("Adding {0} ", "Signature"));
                    lstClientDocument.Add(new ClientDocument()
                    {
                        AccountID = Util.ToOrionString(AccountID),
                        DocumentID = "SIGN",
                        DocumentFileName = Util.ToOrionString(data.root.clientdetail.signaturefile_name),
                        DocData = Convert.FromBase64String(data.root.clientdetail.signature_image),
                        Delete = "N"
                    });
                }
                // The income-proof image is stored under DocumentID "BANK", and its log line shows
                // the file name instead of a fixed label.
                if (!Util.IsNullOrEmpty(data.root.clientdetail.income_proof_img))
                {
                    AddToLog(string.Format("Adding {0} ", data.root.clientdetail.financialfile_name));
                    lstClientDocument.Add(new ClientDocument()
                    {
                        AccountID = Util.ToOrionString(AccountID),
                        DocumentID = "BANK",
                        DocumentFileName = Util.ToOrionString(data.root.clientdetail.financialfile_name),
                        DocData = Convert.FromBase64String(data.root.clientdetail.income_proof_img),
                        Delete = "N"
                    });
                }
                if (!Util.IsNullOrEmpty(data.root.clientdetail.aadhar_document))
                {
                    AddToLog(string.Format("Adding {0} ", data.root.clientdetail.aadharfile_name));
                    lstClientDocument.Add(new ClientDocument()
                    {
                        AccountID = Util.ToOrionString(AccountID),
                        DocumentID = "UID",
                        DocumentFileName = Util.ToOrionString(data.root.clientdetail.aadharfile_name),
                        DocData = Convert.FromBase64String(data.root.clientdetail.aadhar_document),
                        Delete = "N"
                    });
                }

                #region Image Marge

                ClientDocument Bank_Back = lstClientDocument.Where(xx => xx.DocumentID.Equals("BANK_BACK")).FirstOrDefault();
                if (Bank_Back != null)
                {
                    try
                    {
                        AddToLog(string.Format("Merging Front and Back image of Bank Detail"));
                        ClientDocument Bank = lstClientDocument.Where(xx => xx.DocumentID.Equals("BANK")).FirstOrDefault();
                        if (Bank != null)
                        {
                            if (Bank.DocumentFileName.ToLower().EndsWith(".pdf"))
                            {
                                Bank.DocData = G.MergePDF(Bank.DocData, Bank_Back.DocData);
                            }
                            else
                            {
                                Bank.DocData = G.MergeImages(Bank.DocData, Bank_Back.DocData);
                            }
                            lstClientDocument.Remove(Bank_Back);
                        }
                    }
                    catch (Exception Ex)
                    {
                        AddToLog(string.Format("Merging Process failed dule to " + Ex.Message));
                        Logger.Log(Ex);
                    }
                }

                ClientDocument Other_Back = lstClientDocument.Where(xx => xx.DocumentID.Equals("OTHER_BACK")).FirstOrDefault();
                if (Other_Back != null)
                {
                    try
                    {
                        AddToLog(string.Format("Merging Front and Back image of Other Detail"));
                        ClientDocument Other = lstClientDocument.Where(xx => xx.DocumentID.Equals("OTHER")).FirstOrDefault();
                        if (Other != null)
                        {
                            if (Other.DocumentFileName.ToLower().EndsWith(".pdf"))
                            {
                                Other.DocData = G.MergePDF(Other.DocData, Other_Back.DocData);
                            }
                            else
                            {
                                Other.DocData = G.MergeImages(Other.DocData, Other_Back.DocData);
                            }
                            lstClientDocument.Remove(Other_Back);
                        }
                    }
                    catch (Exception Ex)
                    {
                        AddToLog(string.Format("Merging Process failed dule to " + Ex.Message));
                        Logger.Log(Ex.Message);
                    }
                }
                #endregion
                #endregion

                // One response variable, one Task and one validation result are reused by every
                // save step. Each step resets its own returnstatus slot to 0 first, so a skipped
                // or failed step reports 0.
                Task<decimal> N;
                HttpResponseMessage response = null;
                ValidationResult result = null;

                returnstatus[0] = 0;
                // The KYC master is validated with a FluentValidation validator. An invalid result
                // shows the errors and skips this save, but the method still moves on to the
                // address step.
                result = new ClientKYCMasterValidation().Validate(client_kyc_detail);
                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                }
                else
                {
                    response = null;

                    // The response is read only when the status is OK. The body is parsed as a
                    // decimal row count, waited on synchronously, and cast to int, so a body of
                    // 2.9 would be recorded as 2.
                    response = Repository.DB.ClientMasterIUD(client_kyc_detail);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        N = response.Content.ReadAsAsync<decimal>();
                        // Wait blocks the calling thread until the body has been read; each later
                        // step does the same before it moves on.
                        N.Wait();
                        returnstatus[0] = (int)N.Result;
                    }
                    else
                    {
                        returnstatus[0] = 0;
                    }
                }
                returnstatus[1] = 0;
                // The address list is validated as a whole, so one invalid address blocks saving
                // both the permanent and the correspondence rows.
                AAddressMasterValidation aAddressMasterValidation = new AAddressMasterValidation();
                result = null;
                result = aAddressMasterValidation.Validate(lstAddress);
                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                }
                else
                {
                    response = null;
                    response = Repository.DB.AddressMasterIUD(lstAddress);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        N = response.Content.ReadAsAsync<decimal>();
                        N.Wait();
                        returnstatus[1] = (int)N.Result;
                    }
                    else
                    {
                        returnstatus[1] = 0;
                    }
                }

                returnstatus[2] = 0;
                // The contact save follows the same pattern, posting the email and mobile rows
                // together in one call.
                CContactDetailValidation cContactDetailValidation = new CContactDetailValidation();
                result = null;
                result = cContactDetailValidation.Validate(lstContact);

                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                }
                else
                {
                    response = null;

                    response = Repository.DB.ContactMasterIUD(lstContact);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        N = response.Content.ReadAsAsync<decimal>();
                        N.Wait();
                        returnstatus[2] = (int)N.Result;
                    }
                    else
                    {
                        returnstatus[2] = 0;
                    }
                }

                returnstatus[3] = 0;
                // The bank list may be empty here when no IFSC match was found; it is validated
                // and posted anyway.
                BBankDetailValidation bBankDetailValidation = new BBankDetailValidation();
                result = null;
                result = bBankDetailValidation.Validate(lstBank);

                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                }
                else
                {
                    response = null;

                    response = Repository.DB.BankDetailIUD(lstBank);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        N = response.Content.ReadAsAsync<decimal>();
                        N.Wait();
                        returnstatus[3] = (int)N.Result;
                    }
                    else
                    {
                        returnstatus[3] = 0;
                    }
                }

                returnstatus[4] = 0;
                // Exchange and segment rows go through ApiService posts to fixed routes rather
                // than Repository.DB calls. Each post uses its own ApiService instance.
                CClientExchangeDetailValidation cClientExchangeDetailValidation = new CClientExchangeDetailValidation();
                result = null;
                result = cClientExchangeDetailValidation.Validate(lstExc);

                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Exchange Detail Data Validation Failed", result));
                }
                else
                {
                    ApiService ws = new ApiService();
                    response = null;
                    response = ws.PostResponse("Masters/Exchange/Post", lstExc);


                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        N = response.Content.ReadAsAsync<decimal>();
                        N.Wait();
                        returnstatus[4] = (int)N.Result;
                    }
                    else
                    {
                        returnstatus[4] = 0;
                    }
                }

                returnstatus[5] = 0;
                // Segments are posted after exchanges in this sequence. A failure in the exchange
                // step does not stop the segment post.
                CClientSegmentMasterValidation cClientSegmentMasterValidation = new CClientSegmentMasterValidation();
                result = null;
                result = cClientSegmentMasterValidation.Validate(lstSeg);

                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Segment Detail Data Validation Failed", result));
                }
                else
                {
                    ApiService ws = new ApiService();
                    response = null;
                    response = ws.PostResponse("Masters/ClientSegment/Post", lstSeg);


                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        N = response.Content.ReadAsAsync<decimal>();
                        N.Wait();
                        returnstatus[5] = (int)N.Result;
                    }
                    else
                    {
                        returnstatus[5] = 0;
                    }
                }

                returnstatus[6] = 0;
                // With a nominee or guardian row present, the list is validated and posted inside
                // a wrapper carrying the client code and an opt flag.
                if (lstNominee.Count >= 1)
                {
                    result = new NNomineeValidation().Validate(lstNominee);

                    if (!result.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", result));
                    }
                    else
                    {
                        // The opt flag is "Y" only when a row of type N exists, so a guardian-only
                        // list is posted with flag "N" together with the guardian details.
                        Nominee nomi = lstNominee.Where(xx => xx.NomineeType.Equals("N")).FirstOrDefault();

                        ClientNomineePost nmpost = new ClientNomineePost();
                        if (nomi != null)
                        {
                            nmpost.NomineeOptFlag = "Y";
                        }
                        else
                        {
                            nmpost.NomineeOptFlag = "N";
                        }
                        nmpost.NomineeDetail = lstNominee;
                        nmpost.ClientCode = AccountID;

                        ApiService ws = new ApiService();
                        response = null;

                        response = ws.PostResponse("Masters/NomineesDetail/Post", nmpost);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            N = response.Content.ReadAsAsync<decimal>();
                            N.Wait();
                            returnstatus[6] = (int)N.Result;
                            AddToLog(string.Format("Nominee/Guardian Detail Inserted"));
                        }
                        else
                        {
                            returnstatus[6] = 0;
                        }
                    }
                }
                else
                {
                    // With no nominee rows, an opt-out record is still posted: flag "N", the
                    // client code, and no detail list.
                    ClientNomineePost nmpost = new ClientNomineePost();

                    nmpost.NomineeOptFlag = "N";

                    nmpost.ClientCode = AccountID;

                    ApiService ws = new ApiService();
                    response = null;

                    response = ws.PostResponse("Masters/NomineesDetail/Post", nmpost);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        N = response.Content.ReadAsAsync<decimal>();
                        N.Wait();
                        returnstatus[6] = (int)N.Result;
                        AddToLog(string.Format("Nominee/Guardian Detail Inserted"));
                    }
                    else
                    {
                        returnstatus[6] = 0;
                    }
                }

                returnstatus[7] = 0;
                // The depository post is skipped when the list is empty, and slot 7 then stays 0.
                if (lstDepository.Count >= 1)
                {
                    result = new DDepositoryDetailValidation().Validate(lstDepository);

                    if (!result.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", result));
                    }
                    else
                    {
                        ApiService ws = new ApiService();
                        response = null;

                        response = ws.PostResponse("Masters/DPDetail/Post", lstDepository);


                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            N = response.Content.ReadAsAsync<decimal>();
                            N.Wait();
                            returnstatus[7] = (int)N.Result;
                            AddToLog(string.Format("Depository Detail Inserted"));
                        }
                        else
                        {
                            returnstatus[7] = 0;
                        }
                    }
                }

                returnstatus[8] = 0;
                ClientBackOfficeDetailValidation clientBackOfficeDetailValidation = new ClientBackOfficeDetailValidation();
                result = null;
                // The back-office record built earlier is validated and posted in the ninth step.
                result = clientBackOfficeDetailValidation.Validate(backoffice);
                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                }
                else
                {
                    ApiService ws = new ApiService();
                    response = null;
                    response = ws.PostResponse("Masters/ClientBackOffice/Post", backoffice);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        N = response.Content.ReadAsAsync<decimal>();
                        N.Wait();
                        returnstatus[8] = (int)N.Result;
                    }
                    else
                    {
                        returnstatus[8] = 0;
                    }
                }

                returnstatus[9] = 0;
                response = null;

                // Documents are posted with the mode "iu" and no validator, so this step runs even
                // when the document list is empty.
                response = Repository.DB.ClientDocIUD("iu", lstClientDocument);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    N = response.Content.ReadAsAsync<decimal>();
                    N.Wait();
                    returnstatus[9] = (int)N.Result;
                }
                else
                {
                    returnstatus[9] = 0;
                }

                // One message lists all ten counts in save order, so a 0 marks a step that was
                // invalid, got a non-OK response, or had nothing to post.
                OrionMessageBox.Show(string.Format("{0} Client Detail Inserted Or Updated\n{1} Address Detail Inserted Or Updated\n{2} Contact Detail Inserted Or Updated\n{3} Bank Detail Inserted Or Updated\n{4} Exchange Detail Inserted Or Updated\n{5} Segment Detail Inserted Or Updated\n{6} Nominee Detail Inserted Or Updated\n{7} DP Detail Inserted Or Updated\n{8} Back office Detail Inserted Or Updated\n{9} Client Document's Inserted Or Updated",
                    Util.ToOrionString(returnstatus[0]),
                    Util.ToOrionString(returnstatus[1]),
                    Util.ToOrionString(returnstatus[2]),
                    Util.ToOrionString(returnstatus[3]),
                    Util.ToOrionString(returnstatus[4]),
                    Util.ToOrionString(returnstatus[5]),
                    Util.ToOrionString(returnstatus[6]),
                    Util.ToOrionString(returnstatus[7]),
                    Util.ToOrionString(returnstatus[8]),
                    Util.ToOrionString(returnstatus[9])));
            }
            catch (Exception ex)
            {
                // Any exception is logged and its message shown. Steps already posted before the
                // exception stay saved, and no summary is shown.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
