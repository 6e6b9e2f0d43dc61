/*
 * Builds every back-office master record for one client from parsed eKYC XML data and posts the
 * records group by group. PushXMLData stops at once if GetClient already finds the account code.
 * It also stops quietly unless the form's second tab is selected. Otherwise it looks up branch,
 * PIN code and IFSC masters, and maps the record's coded fields into KYC, address, contact, bank,
 * exchange, segment, depository, nominee, back-office and document objects. It then validates and
 * posts each group in a fixed order, storing the decimal count from each successful response in
 * maxid. One message box at the end reports all ten counts, and a failed validation in one group
 * does not stop the later groups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Net;
using System.Resources;

using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;

using Dravonix.Models.MastersValidator;
using Dravonix.Models.Masters;
using Dravonix.Utility;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using System.Globalization;
using Dravonix.Models.Common;
using Dravonix.Desktop.API;

namespace Dravonix.Desktop.Masters
{
    public partial class EKYCAccountOpenForm : XtraForm
    {
        /// <summary>
        /// AccountID becomes the client code, UCC and document owner on every row built below, so
        /// it must be set before the call. The method returns nothing. Each outcome is reported
        /// only through AddToLog, message boxes and G.ShowError calls. Groups are posted one after
        /// another with no rollback. If a late step fails, the earlier groups stay posted.
        /// </summary>
        public void PushXMLData(XMLClientData data, String AccountID)
        {
            // Any exception thrown below ends the remaining work and lands in the single catch at
            // the end. This covers a bad date format, invalid Base64, a short PAN or DP ID, or a
            // null field that is dereferenced. Posts that had already finished are not undone.
            try
            {
                // A non-null result means the account is already stored. The method then returns
                // before building or posting anything, so an account is never imported on top of
                // an existing one.
                if (Repository.DB.GetClient(AccountID, "A") != null)
                {
                    OrionMessageBox.Show("Account(" + AccountID + ") Detail Already Exist");
                    AddToLog(String.Format("Account(" + AccountID + ") Detail Already Exist"));
                    return;
                }
                // Only tab page index 1 triggers the import. On any other tab the method returns
                // silently after the duplicate check.
                if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    // A record with no branch code falls back to HO. The branch goes into the
                    // form's def_br field. Later it supplies the KYC BranchID and the fallback tax
                    // state for the correspondence, permanent and nominee addresses.
                    def_br = Repository.DB.GetBranchData(data.dfbranch == null ? "HO" : data.dfbranch);
                    // The firm parameter EKYC_XML_PROOFID chooses which number becomes the ID
                    // proof reference. An empty value is replaced with PAN. Only the exact value
                    // UID changes the result further down.
                    string EKYC_XML_PROOFIDDetail = Repository.DB.GetFirmParameter("EKYC_XML_PROOFID");
                    if (Util.IsNullOrEmpty(EKYC_XML_PROOFIDDetail))
                    {
                        EKYC_XML_PROOFIDDetail = "PAN";
                    }

                    // An unknown branch code gives null, so the lookup is retried with HO. Later
                    // steps read def_br without checking for null, so the HO branch has to exist
                    // for the import to succeed.
                    if (def_br == null)
                    {
                        def_br = Repository.DB.GetBranchData("HO");
                    }

                    // These four lists start empty and each section below may add rows. The
                    // address, contact and bank lists are validated and posted even when they stay
                    // empty.
                    List<AddressMaster> acd = new List<AddressMaster>();
                    List<ContactDetail> ccd = new List<ContactDetail>();
                    List<BankDetail> bcd = new List<BankDetail>();
                    List<ClientDocument> doc = new List<ClientDocument>();

                    // Both lists stay null until they are created just before the depository and
                    // nominee sections. Those sections run before any Count check on them.
                    List<Nominee> nom = null;
                    List<DepositoryDetail> dd = null;

                    ClientKYCMaster kyc = new ClientKYCMaster();
                    // Slot n receives the count returned by posting group n, in order: KYC,
                    // addresses, contacts, bank, exchanges, segments, nominee, depository, back
                    // office and documents. Only the first ten slots are written and shown.
                    int[] maxid = new int[100];

                    // These hold the first matching PIN code row for each address. A null value
                    // means no match, and the code then falls back to the branch tax state (or XX
                    // for the bank) and country IN.
                    PINCodeMaster cadd = null;
                    PINCodeMaster padd = null;
                    PINCodeMaster badd = null;
                    PINCodeMaster nomdd = null;
                    // bdd starts as an empty object rather than null. The bank row initializer can
                    // then read its properties whenever that row is built, and each null property
                    // falls back to the XML value or to ".".
                    BankIFSCHelp bdd = new BankIFSCHelp();

                    if (data.dfpadd1 != null)
                    {
                        AddToLog(String.Format("Getting PIN Code Detail of Permanent Address PIN Code {0}", data.dfppincode));
                        // The first row returned for the permanent PIN code supplies the permanent
                        // address's StateID and CountryID. No row leaves padd null.
                        padd = Repository.DB.GetPINCodeMaster(data.dfppincode).FirstOrDefault();
                        if (padd != null)
                        {
                            AddToLog(String.Format("Detail Received"));
                        }
                        else
                        {
                            AddToLog(String.Format("Detail Not Received"));
                        }
                    }

                    // This is the same lookup for the correspondence PIN code. The result in cadd
                    // later feeds the correspondence address state and country.
                    if (data.dfcadd1 != null)
                    {
                        AddToLog(String.Format("Getting PIN Code Detail of Permanent Address PIN Code {0}", data.dfcpincode));
                        cadd = Repository.DB.GetPINCodeMaster(data.dfcpincode).FirstOrDefault();
                        if (cadd != null)
                        {
                            AddToLog(String.Format("Detail Received"));
                        }
                        else
                        {
                            AddToLog(String.Format("Detail Not Received"));
                        }
                    }

                    // The bank lookup is gated on the bank name alone. The bank row later also
                    // needs a non-empty IFSC, so a lookup can happen without a row being added.
                    if (data.dfbankname != null)
                    {
                        AddToLog(String.Format("Getting IFSC {0} MICR {1} Detail From Master", data.dfbankifsccode, data.dfbankmicrcode));
                        // The first IFSC master row that matches both IFSC and MICR is used. When
                        // there is none, a fresh empty BankIFSCHelp replaces the null.
                        bdd = Repository.DB.GetBankDetailByIFSC(data.dfbankifsccode, data.dfbankmicrcode).FirstOrDefault();
                        String pincode = String.Empty;
                        if (bdd == null)
                        {
                            AddToLog(String.Format("Detail Not Received"));
                            // With no master row there is no master PIN code, so 000000 is the
                            // code handed to the PIN lookup below unless the XML carries its own
                            // bank PIN.
                            pincode = "000000";
                            bdd = new BankIFSCHelp();
                        }
                        else
                        {
                            // The master row's PIN code is used only when the XML bank PIN is
                            // empty. It can itself be empty, in which case the next line still
                            // falls back to 000000.
                            pincode = bdd.PINCode;
                        }
                        // PIN precedence is the XML bank PIN, then the IFSC master PIN, then
                        // 000000. For example, an empty dfbankpincode with a master PIN of 400001
                        // looks up 400001, and an XML PIN of 110001 wins over any master value. A
                        // miss leaves badd null.
                        badd = Repository.DB.GetPINCodeMaster(String.IsNullOrEmpty(data.dfbankpincode) ? String.IsNullOrEmpty(pincode) ? "000000" : pincode : data.dfbankpincode).FirstOrDefault();
                    }

                    // The nominee PIN code is converted with ToOrionString, and a null result is
                    // replaced with 000000 before the lookup. A null list leaves nomdd null, and
                    // otherwise its first row, if any, is kept.
                    if (data.dfnomineefirstname != null)
                    {
                        List<PINCodeMaster> pd = Repository.DB.GetPINCodeMaster(data.dfnomineepincode.ToOrionString() == null ? "000000" : data.dfnomineepincode.ToOrionString());
                        if (pd == null)
                        {
                            AddToLog(String.Format("Detail Not Received"));
                        }
                        else
                        {
                            nomdd = pd.FirstOrDefault();
                            AddToLog(String.Format("Detail Received"));
                        }
                    }

                    // From here the KYC master is filled. Fields not assigned below keep whatever
                    // default the new ClientKYCMaster object has.
                    AddToLog(String.Format("Adding KYC Detail"));
                    kyc.ClientCode = AccountID.ToOrionString();
                    kyc.PanNo = data.dfpanno.ToOrionString();

                    // Parsing is strict: only dd/MM/yyyy with the invariant culture is accepted,
                    // so 05/11/1990 gives 5 November 1990. Any other shape throws FormatException,
                    // which ends the whole import before anything is posted.
                    if (!string.IsNullOrEmpty(data.dfdatedob))
                    {
                        kyc.Dob = DateTime.ParseExact(data.dfdatedob, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }

                    // The name is built from up to three parts, each trimmed and joined by single
                    // spaces. For example, first "John", no middle and last "Doe" gives "John
                    // Doe". Empty parts are skipped.
                    if (!Util.IsNullOrEmpty(data.dffirstname))
                        kyc.ClientName = string.Format("{0}", data.dffirstname).Trim();

                    if (!Util.IsNullOrEmpty(data.dfmidname))
                        kyc.ClientName = kyc.ClientName + " " + string.Format("{0}", data.dfmidname).Trim();

                    if (!Util.IsNullOrEmpty(data.dflastname))
                        kyc.ClientName = kyc.ClientName + " " + string.Format("{0}", data.dflastname).Trim();

                    // These are fixed values for every imported client, and the branch ID comes
                    // from def_br, resolved above. Gender is copied from the XML unchanged.
                    kyc.ClientType = "I";
                    kyc.ClientStatus = "07";
                    kyc.BranchID = def_br.BranchID;
                    kyc.Gender = data.cmbgender;

                    // XML marital code S becomes U and M stays M. An empty or other value leaves
                    // MaritalStatus unassigned.
                    if (!String.IsNullOrEmpty(data.cmbmaritalstatus))
                    {
                        if (data.cmbmaritalstatus == "S")
                        {
                            kyc.MaritalStatus = "U";
                        }
                        else if (data.cmbmaritalstatus == "M")
                        {
                            kyc.MaritalStatus = "M";
                        }
                    }

                    kyc.ResidentialStatus = "RI";

                    // The fourth PAN character, at index 3, selects the CKYC category. For
                    // example, ABCPE1234F has P there and gives 01, while F, H, C, A and J map to
                    // B, C, D, G and O. Any other letter leaves the category unset. A PAN shorter
                    // than four characters throws.
                    if (!Util.IsNullOrEmpty(kyc.PanNo))
                    {
                        String panno = kyc.PanNo.Substring(3, 1);
                        if (panno.Equals("P"))
                        {
                            kyc.CKYCCategory = "01";
                        }
                        else if (panno.Equals("F"))
                        {
                            kyc.CKYCCategory = "B";
                        }
                        else if (panno.Equals("H"))
                        {
                            kyc.CKYCCategory = "C";
                        }
                        else if (panno.Equals("C"))
                        {
                            kyc.CKYCCategory = "D";
                        }
                        else if (panno.Equals("A"))
                        {
                            kyc.CKYCCategory = "G";
                        }
                        else if (panno.Equals("J"))
                        {
                            kyc.CKYCCategory = "O";
                        }
                    }

                    // XML occupation codes are accepted with or without a leading zero and
                    // renumbered to back-office codes. For example, 1 or 01 becomes 02, 2 becomes
                    // 01, 4 becomes 09, and 6 becomes 99. Anything unlisted, including empty, also
                    // becomes 99.
                    if (Util.ToOrionString(data.cmbocc) == "01" || Util.ToOrionString(data.cmbocc) == "1")
                    {
                        kyc.Occupation = "02";
                    }
                    else if (Util.ToOrionString(data.cmbocc) == "02" || Util.ToOrionString(data.cmbocc) == "2")
                    {
                        kyc.Occupation = "01";
                    }
                    else if (Util.ToOrionString(data.cmbocc) == "03" || Util.ToOrionString(data.cmbocc) == "3")
                    {
                        kyc.Occupation = "03";
                    }
                    else if (Util.ToOrionString(data.cmbocc) == "04" || Util.ToOrionString(data.cmbocc) == "4")
                    {
                        kyc.Occupation = "09";
                    }
                    else if (Util.ToOrionString(data.cmbocc) == "05" || Util.ToOrionString(data.cmbocc) == "5")
                    {
                        kyc.Occupation = "04";
                    }
                    else if (Util.ToOrionString(data.cmbocc) == "06" || Util.ToOrionString(data.cmbocc) == "6")
                    {
                        kyc.Occupation = "99";
                    }
                    else if (Util.ToOrionString(data.cmbocc) == "07" || Util.ToOrionString(data.cmbocc) == "7")
                    {
                        kyc.Occupation = "06";
                    }
                    else if (Util.ToOrionString(data.cmbocc) == "08" || Util.ToOrionString(data.cmbocc) == "8")
                    {
                        kyc.Occupation = "07";
                    }
                    else if (Util.ToOrionString(data.cmbocc) == "09" || Util.ToOrionString(data.cmbocc) == "9")
                    {
                        kyc.Occupation = "08";
                    }
                    else
                    {
                        kyc.Occupation = "99";
                    }

                    // Every occupation that ends as 99, whether mapped or defaulted, also gets the
                    // OccupationOther text.
                    if (Util.ToOrionString(kyc.Occupation) == "99")
                    {
                        kyc.OccupationOther = "Please Specify";
                    }
                    // Father details are set only when a father's first name is present. The three
                    // parts are joined with single spaces and only the ends are trimmed. A missing
                    // middle name therefore leaves two spaces inside, so "A", null, "B" gives "A
                    // B".
                    if (!string.IsNullOrEmpty(data.dffatherfirstname.ToOrionString()))
                    {
                        kyc.FatherOrSpouse = "F";
                        kyc.FatherPrefix = "Mr";
                        kyc.FatherName = string.Format("{0} {1} {2}", data.dffatherfirstname, data.dffathermidname,
                                                          data.dffatherlastname).Trim();
                    }

                    // When the mother's first name converts to null, the prefix and name both stay
                    // null. Otherwise the three parts are joined and end-trimmed the same way as
                    // the father's name.
                    kyc.MotherPrefix = data.dfMotherfirstname.ToOrionString() != null ? "Mrs" : null;
                    kyc.MotherName = data.dfMotherfirstname.ToOrionString() != null ? string.Format("{0} {1} {2}", data.dfMotherfirstname, data.dfMothermidname,
                                                      data.dfMotherlastname).Trim() : null;

                    // Empty income gives null. Codes 1 to 6, with or without a leading zero,
                    // become 01 to 06, so 3 and 03 both give 03. Any other non-empty value leaves
                    // AnnualIncome unassigned.
                    if (string.IsNullOrEmpty(data.cmbannualincome))
                    {
                        kyc.AnnualIncome = null;
                    }
                    else if (Util.ToOrionString(data.cmbannualincome).Equals("01") || Util.ToOrionString(data.cmbannualincome).Equals("1"))
                    {
                        kyc.AnnualIncome = "01";
                    }
                    else if (Util.ToOrionString(data.cmbannualincome).Equals("02") || Util.ToOrionString(data.cmbannualincome).Equals("2"))
                    {
                        kyc.AnnualIncome = "02";
                    }
                    else if (Util.ToOrionString(data.cmbannualincome).Equals("03") || Util.ToOrionString(data.cmbannualincome).Equals("3"))
                    {
                        kyc.AnnualIncome = "03";
                    }
                    else if (Util.ToOrionString(data.cmbannualincome).Equals("04") || Util.ToOrionString(data.cmbannualincome).Equals("4"))
                    {
                        kyc.AnnualIncome = "04";
                    }
                    else if (Util.ToOrionString(data.cmbannualincome).Equals("05") || Util.ToOrionString(data.cmbannualincome).Equals("5"))
                    {
                        kyc.AnnualIncome = "05";
                    }
                    else if (Util.ToOrionString(data.cmbannualincome).Equals("06") || Util.ToOrionString(data.cmbannualincome).Equals("6"))
                    {
                        kyc.AnnualIncome = "06";
                    }

                    // These are fixed values for every import. The income date is the local date
                    // at the moment of import, with the time part dropped.
                    kyc.PEP = "03";
                    kyc.Citizenship = "IN";
                    kyc.AnnualIncomeDate = DateTime.Now.Date;

                    // With the firm parameter set to UID, the Aadhaar number is left-padded with
                    // zeros to 12 characters, so 1234 becomes 000000001234. Any other setting uses
                    // the PAN as the reference. IDProof gets the same code in both cases.
                    if (EKYC_XML_PROOFIDDetail.Equals("UID"))
                    {
                        kyc.IDProof = "03";
                        kyc.IDProofRef = data.dfuidno.PadLeft(12, '0');
                    }
                    else
                    {
                        kyc.IDProof = "03";
                        kyc.IDProofRef = data.dfpanno;
                    }

                    if (!String.IsNullOrEmpty(data.dfcadd1))
                    {
                        String CSTATE = String.Empty;
                        String CCOUNTRY = String.Empty;

                        if (cadd != null)
                        {
                            CSTATE = cadd.StateID;
                        }
                        else
                        {
                            CSTATE = def_br.TaxState;
                        }

                        if (cadd != null)
                        {
                            CCOUNTRY = cadd.CountryID;
                        }
                        else
                        {
                            CCOUNTRY = "IN";
                        }
                        AddToLog(String.Format("Adding Correspondance Address"));
                        acd.Add(new AddressMaster()
                        {
                            Delete = "N",
                            AddressType = "C",
                            AddressPrimary = "Y",
                            ClientCode = AccountID.ToOrionString(),
                            AddressLine1 = data.dfcadd1.ToOrionString(),
                            AddressLine2 = data.dfcadd2.ToOrionString(),
                            AddressLine3 = data.dfcadd3.ToOrionString(),
                            AddressCity = data.dfccity.ToOrionString(),
                            District = null,
                            AddressPincode = data.dfcpincode,
                            AddressState = CSTATE,
                            AddressCountry = CCOUNTRY,
                            AddressProofRef = data.dfcproofrefno,
                            AddressProof = "01",
                        });
                    }

                    // A permanent address is added under the same rule and with the same
                    // fallbacks. Both addresses are flagged primary, each for its own AddressType,
                    // so a client with both gets two primary rows.
                    if (!String.IsNullOrEmpty(data.dfpadd1))
                    {
                        String PSTATE = String.Empty;
                        String PCOUNTRY = String.Empty;

                        if (padd != null)
                        {
                            PSTATE = padd.StateID;
                        }
                        else
                        {
                            PSTATE = def_br.TaxState;
                        }

                        if (padd != null)
                        {
                            PCOUNTRY = padd.CountryID;
                        }
                        else
                        {
                            PCOUNTRY = "IN";
                        }

                        AddToLog(String.Format("Adding Permanent Address"));
                        acd.Add(new AddressMaster()
                        {
                            Delete = "N",
                            AddressType = "P",
                            AddressPrimary = "Y",
                            ClientCode = AccountID.ToOrionString(),
                            AddressLine1 = data.dfpadd1.ToOrionString(),
                            AddressLine2 = data.dfpadd2.ToOrionString(),
                            AddressLine3 = data.dfpadd3.ToOrionString(),
                            AddressCity = data.dfpcity.ToOrionString(),
                            District = null,
                            AddressPincode = data.dfppincode,
                            AddressState = PSTATE,
                            AddressCountry = PCOUNTRY,
                        });
                    }

                    // Email and mobile rows are each added only when non-empty. Both are primary,
                    // active and created with RelatedTo 0, so the loop below turns each of them
                    // into S.
                    AddToLog(String.Format("Adding Contact Detail"));
                    if (!String.IsNullOrEmpty(data.dfemail.ToOrionString()))
                    {
                        ccd.Add(new ContactDetail()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            ContactType = "E",
                            ContactEmail = data.dfemail.ToOrionString(),
                            PrimaryFlag = "Y",
                            ActiveFlag = "Y",
                            RelatedTo = "0",
                        });
                    }

                    if (!String.IsNullOrEmpty(data.dfmobnumber.ToOrionString()))
                    {
                        ccd.Add(new ContactDetail()
                        {
                            Delete = "N",
                            ClientCode = AccountID.ToOrionString(),
                            ContactType = "M",
                            ISD = data.dfmobisd.ToOrionString(),
                            ContactNo = data.dfmobnumber.ToOrionString(),
                            PrimaryFlag = "Y",
                            ActiveFlag = "Y",
                            RelatedTo = "0",
                        });
                    }

                    //RelatedTo	0	self
                    // 1	spouse
                    // 2	father
                    // 3	mother
                    // 4	son
                    // 6	daughter
                    // 8	brother
                    // 9	sister

                    foreach (ContactDetail ct in ccd)
                    {
                        // The numeric RelatedTo values are rewritten to letter codes in place,
                        // following the mapping in the comment above. Any code not listed becomes
                        // S, and rows of other contact types would be left unchanged.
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

                    // A bank row needs both a bank name and an IFSC. Without them bcd stays empty,
                    // but it still goes through validation and BankDetailIUD below.
                    if (!string.IsNullOrEmpty(data.dfbankname) && !string.IsNullOrEmpty(data.dfbankifsccode))
                    {
                        String BSTATE = String.Empty;
                        String BSTATEOTH = String.Empty;
                        String BCOUNTRY = String.Empty;

                        // With no PIN master row, the state becomes XX with the other-state text.
                        // Country follows the same badd-or-IN rule as the addresses.
                        if (badd != null)
                        {
                            BSTATE = badd.StateID;
                        }
                        else
                        {
                            BSTATE = "XX";
                            BSTATEOTH = "Please Specify";
                        }

                        if (badd != null)
                        {
                            BCOUNTRY = badd.CountryID;
                        }
                        else
                        {
                            BCOUNTRY = "IN";
                        }

                        AddToLog(String.Format("Adding Bank Detail"));
                        // Account type 10 gives S, 11 gives C, and any other value gives O. IFSC,
                        // MICR, bank name, code and address prefer the IFSC master values through
                        // ??, falling back to the XML values or to ".". The PIN code uses the same
                        // precedence as the lookup above, and the city comes straight from the
                        // XML.
                        bcd.Add(new BankDetail()
                        {
                            Delete = "N",
                            PrimaryFlag = "Y",
                            ClientCode = AccountID.ToOrionString(),
                            BankAccountType = data.cmbbankactype.Equals("10") ? "S" : data.cmbbankactype.Equals("11") ? "C" : "O",
                            BankIFSC = (bdd.IFSC ?? data.dfbankifsccode).ToOrionString(),
                            BankName = (bdd.BankName ?? ".").ToOrionString(),
                            BankCode = (bdd.BankCode ?? ".").ToOrionString(),
                            BankMICR = (bdd.MICR ?? data.dfbankmicrcode).ToOrionString(),
                            BankAddress1 = (bdd.Address1 ?? ".").ToOrionString(),
                            BankAddress2 = bdd.Address2,
                            BankAddress3 = bdd.Address3,
                            BankPincode = (String.IsNullOrEmpty(data.dfbankpincode) ? String.IsNullOrEmpty(bdd.PINCode) ? "000000" : bdd.PINCode : data.dfbankpincode).ToOrionString(),
                            BankAccountNumber = data.dfbankacno.ToOrionString(),
                            BankCountry = BCOUNTRY,
                            BankState = BSTATE,
                            BankSateOther = BSTATEOTH,
                            POAFlag = "N",
                            BankCity = data.dfbankcity,
                        });
                    }
                    else
                    {
                        AddToLog(String.Format("Bank Detail Mapping Not Present in back office"));
                    }

                    #region Exchange Segment Insertion
                    // excseglist gets at most one row per exchange, and segmlist gets one row per
                    // exchange and segment pair. Both lists are validated and posted even when no
                    // flag is Y.
                    var excseglist = new List<ClientExchangeDetail>();
                    var segmlist = new List<ClientSegmentMaster>();

                    // Exchange rows and segment rows come from separate flag checks: an exchange
                    // row is added when any of its segment flags below is "Y". Each exchange uses
                    // its own category code.
                    if (Util.ToOrionString(data.cmbnsecd).Equals("Y") || Util.ToOrionString(data.cmbnsecash).Equals("Y") || Util.ToOrionString(data.cmbnsefo).Equals("Y"))
                    {
                        AddToLog(String.Format("NSE Exchange Detail"));
                        excseglist.Add(new ClientExchangeDetail
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "NSE",
                            ClientCode = AccountID.ToOrionString(),
                            UCC = AccountID.ToOrionString(),
                            ActiveFlag = "Y",
                            CategoryCode = "1",
                            CategoryName = "1",
                        });
                    }

                    if (Util.ToOrionString(data.cmbbsecd).Equals("Y") || Util.ToOrionString(data.cmbbsecash).Equals("Y") || Util.ToOrionString(data.cmbbsefo).Equals("Y"))
                    {
                        AddToLog(String.Format("BSE Exchange Detail"));
                        excseglist.Add(new ClientExchangeDetail
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "BSE",
                            ClientCode = AccountID.ToOrionString(),
                            UCC = AccountID.ToOrionString(),
                            ActiveFlag = "Y",
                            CategoryCode = "I",
                            CategoryName = "I",
                        });
                    }

                    // MCX and NCDEX each depend on a single flag. That flag adds both the exchange
                    // row and its COM segment row below.
                    if (Util.ToOrionString(data.cmbmcx).Equals("Y"))
                    {
                        AddToLog(String.Format("MCX Exchange Detail"));
                        excseglist.Add(new ClientExchangeDetail
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "MCX",
                            ClientCode = AccountID.ToOrionString(),
                            UCC = AccountID.ToOrionString(),
                            ActiveFlag = "Y",
                            CategoryCode = "01",
                            CategoryName = "01",
                        });
                    }

                    if (Util.ToOrionString(data.cmbncdex).Equals("Y"))
                    {
                        AddToLog(String.Format("NCDEX Exchange Detail"));
                        excseglist.Add(new ClientExchangeDetail
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "NCDEX",
                            ClientCode = AccountID.ToOrionString(),
                            UCC = AccountID.ToOrionString(),
                            ActiveFlag = "Y",
                            CategoryCode = "01",
                            CategoryName = "01",
                        });
                    }

                    // Each Y flag adds its own segment row with today's date. For example, NSE
                    // cash Y and NSE FO Y give one NSE exchange row above and two segment rows
                    // here, CAP and FNO.
                    if (Util.ToOrionString(data.cmbnsecash).Equals("Y"))
                    {
                        AddToLog(String.Format("NSE-EQ Segment Detail"));
                        segmlist.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "NSE",
                            SegmentID = "CAP",
                            ClientCode = AccountID.ToOrionString(),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    if (Util.ToOrionString(data.cmbnsefo).Equals("Y"))
                    {
                        AddToLog(String.Format("NSE-FO Segment Detail"));
                        segmlist.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "NSE",
                            SegmentID = "FNO",
                            ClientCode = AccountID.ToOrionString(),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    if (Util.ToOrionString(data.cmbnsecd).Equals("Y"))
                    {
                        AddToLog(String.Format("NSE-CD Segment Detail"));
                        segmlist.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "NSE",
                            SegmentID = "CUR",
                            ClientCode = AccountID.ToOrionString(),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    if (Util.ToOrionString(data.cmbbsecash).Equals("Y"))
                    {
                        AddToLog(String.Format("BSE-EQ Segment Detail"));
                        segmlist.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "BSE",
                            SegmentID = "CAP",
                            ClientCode = AccountID.ToOrionString(),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    if (Util.ToOrionString(data.cmbbsefo).Equals("Y"))
                    {
                        AddToLog(String.Format("BSE-FO Segment Detail"));
                        segmlist.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "BSE",
                            SegmentID = "FNO",
                            ClientCode = AccountID.ToOrionString(),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    if (Util.ToOrionString(data.cmbbsecd).Equals("Y"))
                    {
                        AddToLog(String.Format("BSE-CD Segment Detail"));
                        segmlist.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "BSE",
                            SegmentID = "CUR",
                            ClientCode = AccountID.ToOrionString(),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    if (Util.ToOrionString(data.cmbmcx).Equals("Y"))
                    {
                        AddToLog(String.Format("MCX-CO Segment Detail"));
                        segmlist.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "MCX",
                            SegmentID = "COM",
                            ClientCode = AccountID.ToOrionString(),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    if (Util.ToOrionString(data.cmbncdex).Equals("Y"))
                    {
                        AddToLog(String.Format("NCX-CO Segment Detail"));
                        segmlist.Add(new ClientSegmentMaster()
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "NCDEX",
                            SegmentID = "COM",
                            ClientCode = AccountID.ToOrionString(),
                            ActiveDate = DateTime.Now.Date,
                            TradingAllow = "Y"
                        });
                    }

                    #endregion

                    // dd is created unconditionally so that the dd.Count check before posting
                    // always has a list.
                    dd = new List<DepositoryDetail>();

                    AddToLog(String.Format("DP Detail"));
                    // A depository row needs both the DP ID and the application number. If the XML
                    // gives no type, it is derived from the DP ID prefix: IN300100 gives NSDL and
                    // 12012300 gives CDSL. A DP ID shorter than two characters throws.
                    if (!Util.IsNullOrEmpty(data.dfcdsldpid) && !Util.IsNullOrEmpty(data.dfappno))
                    {
                        dd.Add(new DepositoryDetail()
                        {
                            Delete = "N",
                            PrimaryFlag = "Y",
                            ClientCode = AccountID.ToOrionString(),
                            DepositoryClientID = data.dfcdslclientid.ToOrionString(),
                            DepositoryName = data.dfcdsldpname.ToOrionString(),
                            DepositoryID = data.dfcdsldpid.ToOrionString(),
                            POAFlag = "N",
                            POAMarginFlag = "N",
                            DepositoryType = data.dfcdslType == null ? data.dfcdsldpid.Substring(0, 2).Equals("IN") ? "NSDL" : "CDSL" : data.dfcdslType
                        });
                    }

                    // The second depository slot follows the same rule and type derivation. Both
                    // rows are marked primary when both slots are filled.
                    if (!Util.IsNullOrEmpty(data.dfnsdldpid) && !Util.IsNullOrEmpty(data.dfappno))
                    {
                        dd.Add(new DepositoryDetail()
                        {
                            Delete = "N",
                            PrimaryFlag = "Y",
                            ClientCode = AccountID.ToOrionString(),
                            DepositoryClientID = data.dfnsdlclientid.ToOrionString(),
                            DepositoryName = data.dfnsdldpname.ToOrionString(),
                            DepositoryID = data.dfnsdldpid.ToOrionString(),
                            POAFlag = "N",
                            POAMarginFlag = "N",
                            DepositoryType = data.dfnsdlType == null ? data.dfnsdldpid.Substring(0, 2).Equals("IN") ? "NSDL" : "CDSL" : data.dfnsdlType
                        });
                    }

                    AddToLog(String.Format("Nominee/Gaurdian Detail"));
                    // nom holds at most one nominee, built from the XML. Its count decides below
                    // whether a nominee detail or an opt-out flag is posted.
                    nom = new List<Nominee>();
                    DateTime? nomineedob = null;
                    if (!Util.IsNullOrEmpty(data.dfnomineefirstname))
                    {
                        String NSTATE = String.Empty;
                        String NCOUNTRY = String.Empty;

                        // Nominee state and country use the same fallbacks as the client
                        // addresses: PIN master first, then the branch tax state and IN.
                        if (nomdd != null)
                        {
                            NSTATE = nomdd.StateID;
                        }
                        else
                        {
                            NSTATE = def_br.TaxState;
                        }

                        if (nomdd != null)
                        {
                            NCOUNTRY = nomdd.CountryID;
                        }
                        else
                        {
                            NCOUNTRY = "IN";
                        }

                        // The nominee date of birth is parsed with the same strict dd/MM/yyyy rule
                        // as the client's, and it stays null when the XML has none.
                        if (!Util.IsNullOrEmpty(data.dfdatenomineedob))
                        {
                            nomineedob = DateTime.ParseExact(data.dfdatenomineedob, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        }
                        String rel = string.Empty;

                        // Nominee relation codes use their own numbering, so 2 here gives SO and 4
                        // gives F, unlike the contact RelatedTo codes. A code outside 1 to 12
                        // leaves rel as an empty string.
                        if (!Util.IsNullOrEmpty(data.dfnomineerelation))
                        {
                            if (Util.ToOrionString(data.dfnomineerelation).Equals("1"))
                            {
                                rel = "SP";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("2"))
                            {
                                rel = "SO";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("3"))
                            {
                                rel = "D";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("4"))
                            {
                                rel = "F";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("5"))
                            {
                                rel = "M";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("6"))
                            {
                                rel = "B";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("7"))
                            {
                                rel = "SI";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("8"))
                            {
                                rel = "GS";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("9"))
                            {
                                rel = "GD";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("10"))
                            {
                                rel = "GF";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("11"))
                            {
                                rel = "GM";
                            }
                            else if (Util.ToOrionString(data.dfnomineerelation).Equals("12"))
                            {
                                rel = "NP";
                            }
                        }

                        // Middle and last names are appended with one space each only when
                        // non-empty, and nothing is trimmed. For example, "A", "" and "B" gives "A
                        // B".
                        String name = data.dfnomineefirstname;
                        if (!string.IsNullOrEmpty(data.dfnomineemidname)) name += string.Format(" {0}", data.dfnomineemidname);
                        if (!string.IsNullOrEmpty(data.dfnomineelastname)) name += string.Format(" {0}", data.dfnomineelastname);

                        // Every nominee built here has NomineeType N. FatherSpouse is F only for
                        // code 01, and any other value, including empty, gives S. The PIN code is
                        // the raw XML value, not the one that was looked up.
                        nom.Add(new Nominee()
                        {
                            Delete = "N",
                            NomineeType = "N",
                            ClientCode = AccountID.ToOrionString(),
                            Name = name,
                            FatherName = data.dfnomineefathername.ToOrionString(),
                            FatherSpouse = Util.ToOrionString(data.cmbfatherspouse) == "01" ? "F" : "S",
                            Relation = rel,
                            Address1 = data.dfnomineeadd1.ToOrionString(),
                            Address2 = data.dfnomineeadd2.ToOrionString(),
                            Address3 = data.dfnomineeadd3.ToOrionString(),
                            City = data.dfnomineecity,
                            State = NSTATE,
                            Country = NCOUNTRY,
                            Pincode = data.dfnomineepincode,
                            DOB = nomineedob

                        });
                    }

                    // The back-office record uses fixed defaults except for the firm and account.
                    // CKYCCategory is copied from kyc, so the PAN-based category step above must
                    // run before this one.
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
                    cbod.CKYCCategory = kyc.CKYCCategory;
                    cbod.TypeOfDoc = "01";
                    cbod.KRAType = "CVL";

                    #region Document Detail Preparations
                    // Only DOCUMENT names PAN, Client Photo and Signature are kept, stored as PAN,
                    // PHOTO and SIGN. Every other entry is skipped. Each image is Base64-decoded
                    // here, and invalid Base64 throws FormatException, ending the import before
                    // any post.
                    if (data.DocList != null)
                    {
                        foreach (KYCXMLDocuments docd in data.DocList)
                        {
                            if (docd.DOCUMENT.Equals("PAN"))
                            {
                                AddToLog(String.Format("Adding {0} ", docd.DOCUMENTTYPE));
                                doc.Add(new ClientDocument()
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "PAN",
                                    DocumentFileName = docd.DOCUMENTTYPE.ToOrionString(),
                                    DocData = Convert.FromBase64String(docd.DOCUMENTIMAGES),
                                    Delete = "N",
                                });
                            }

                            if (docd.DOCUMENT.Equals("Client Photo"))
                            {
                                AddToLog(String.Format("Adding {0} ", docd.DOCUMENTTYPE));
                                doc.Add(new ClientDocument()
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "PHOTO",
                                    DocumentFileName = docd.DOCUMENTTYPE.ToOrionString(),
                                    DocData = Convert.FromBase64String(docd.DOCUMENTIMAGES),
                                    Delete = "N",
                                });
                            }

                            if (docd.DOCUMENT.Equals("Signature"))
                            {
                                AddToLog(String.Format("Adding {0} ", docd.DOCUMENTTYPE));
                                doc.Add(new ClientDocument()
                                {
                                    AccountID = AccountID.ToOrionString(),
                                    DocumentID = "SIGN",
                                    DocumentFileName = docd.DOCUMENTTYPE.ToOrionString(),
                                    DocData = Convert.FromBase64String(docd.DOCUMENTIMAGES),
                                    Delete = "N",
                                });
                            }
                        }

                        // When both a BANK_BACK and a BANK document are present, the front's
                        // DocData is replaced by G.MergePDF(front, back) if the front file name
                        // ends in .pdf in any case, and by G.MergeImages(front, back) otherwise.
                        // The back entry is then removed so one bank document is posted.
                        ClientDocument bban = doc.Where(xx => xx.DocumentID.Equals("BANK_BACK")).FirstOrDefault();
                        if (bban != null)
                        {
                            // A merge failure is only logged. Both front and back documents then
                            // remain in the list and are posted separately.
                            try
                            {
                                AddToLog(String.Format("Merging Front and Back image of Bank Detail"));
                                ClientDocument bbac = doc.Where(xx => xx.DocumentID.Equals("BANK")).FirstOrDefault();
                                if (bbac != null)
                                {
                                    if (bbac.DocumentFileName.ToLower().EndsWith(".pdf"))
                                    {
                                        bbac.DocData = G.MergePDF(bbac.DocData, bban.DocData);
                                    }
                                    else
                                    {
                                        bbac.DocData = G.MergeImages(bbac.DocData, bban.DocData);
                                    }

                                    doc.Remove(bban);
                                }
                            }
                            catch (Exception ex)
                            {
                                AddToLog(String.Format("Merging Process failed dule to " + ex.Message));
                                Logger.Log(ex);
                            }
                        }

                        // The OTHER and OTHER_BACK pair gets the same merge-and-remove treatment
                        // as the bank pair. On failure both are kept.
                        ClientDocument otban = doc.Where(xx => xx.DocumentID.Equals("OTHER_BACK")).FirstOrDefault();
                        if (otban != null)
                        {
                            try
                            {
                                AddToLog(String.Format("Merging Front and Back image of Other Detail"));
                                ClientDocument otbac = doc.Where(xx => xx.DocumentID.Equals("OTHER")).FirstOrDefault();
                                if (otbac != null)
                                {
                                    if (otbac.DocumentFileName.ToLower().EndsWith(".pdf"))
                                    {
                                        otbac.DocData = G.MergePDF(otbac.DocData, otban.DocData);
                                    }
                                    else
                                    {
                                        otbac.DocData = G.MergeImages(otbac.DocData, otban.DocData);
                                    }

                                    doc.Remove(otban);
                                }
                            }
                            catch (Exception ex)
                            {
                                AddToLog(String.Format("Merging Process failed dule to " + ex.Message));
                                Logger.Log(ex.Message);
                            }
                        }
                    }
                    #endregion 

                    // Each step below resets its maxid slot to 0, validates its group, and posts
                    // it only if valid. On HTTP 200 it reads a decimal from the body and stores it
                    // truncated to int, so 3.0 gives 3. Any other status leaves 0.
                    FluentValidation.Results.ValidationResult result = null;
                    maxid[0] = 0;
                    ClientKYCMasterValidation v = new ClientKYCMasterValidation();
                    result = null;
                    // An invalid KYC record is passed to G.ShowError and nothing is posted for it.
                    // The method still continues and posts the address, contact and later groups
                    // for the same account.
                    result = v.Validate(kyc);

                    if (!result.IsValid)
                    {
                        G.ShowError(new Models.ExceptionModel("Data Validation Failed", result));
                    }
                    else
                    {
                        // ClientMasterIUD returns a response synchronously. Wait then blocks until
                        // the body has been read, so the form stays unresponsive for each post.
                        HttpResponseMessage l = Repository.DB.ClientMasterIUD(kyc);
                        if (l.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> ll = l.Content.ReadAsAsync<decimal>();
                            ll.Wait();
                            maxid[0] = (int)ll.Result;
                        }
                        else
                        {
                            maxid[0] = 0;
                        }
                    }

                    maxid[1] = 0;
                    AAddressMasterValidation av = new AAddressMasterValidation();
                    result = null;
                    // The whole address list is validated as one unit. Either every address is
                    // posted or none is, and an empty list still reaches the validator.
                    result = av.Validate(acd);
                    if (!result.IsValid)
                    {
                        G.ShowError(new Models.ExceptionModel("Data Validation Failed", result));
                    }
                    else
                    {
                        HttpResponseMessage a = Repository.DB.AddressMasterIUD(acd);
                        if (a.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> aa = a.Content.ReadAsAsync<decimal>();
                            aa.Wait();
                            maxid[1] = (int)aa.Result;
                        }
                        else
                        {
                            maxid[1] = 0;
                        }
                    }

                    maxid[2] = 0;
                    CContactDetailValidation cv = new CContactDetailValidation();
                    result = null;
                    // Contacts follow the same validate-then-post pattern, and their count goes
                    // into slot 2.
                    result = cv.Validate(ccd);
                    if (!result.IsValid)
                    {
                        G.ShowError(new Models.ExceptionModel("Data Validation Failed", result));
                    }
                    else
                    {
                        HttpResponseMessage c = Repository.DB.ContactMasterIUD(ccd);
                        if (c.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> cc = c.Content.ReadAsAsync<decimal>();
                            cc.Wait();
                            maxid[2] = (int)cc.Result;
                        }
                        else
                        {
                            maxid[2] = 0;
                        }
                    }

                    maxid[3] = 0;
                    BBankDetailValidation bv = new BBankDetailValidation();
                    result = null;
                    // The bank list is validated even when no bank row was built. A valid empty
                    // list is still sent to BankDetailIUD, and the count goes into slot 3.
                    result = bv.Validate(bcd);
                    if (!result.IsValid)
                    {
                        G.ShowError(new Models.ExceptionModel("Data Validation Failed", result));
                    }
                    else
                    {
                        HttpResponseMessage b = Repository.DB.BankDetailIUD(bcd);
                        if (b.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> bb = b.Content.ReadAsAsync<decimal>();
                            bb.Wait();
                            maxid[3] = (int)bb.Result;
                        }
                        else
                        {
                            maxid[3] = 0;
                        }
                    }

                    maxid[4] = 0;
                    CClientExchangeDetailValidation exccv = new CClientExchangeDetailValidation();
                    result = null;
                    result = exccv.Validate(excseglist);
                    if (!result.IsValid)
                    {
                        G.ShowError(new Models.ExceptionModel("Exchange Detail Data Validation Failed", result));
                    }
                    else
                    {
                        // Exchanges are posted through ApiService's Masters/Exchange/Post route
                        // rather than a repository method. The returned count goes into slot 4.
                        ApiService asdv = new ApiService();
                        HttpResponseMessage asd = asdv.PostResponse("Masters/Exchange/Post", excseglist);
                        if (asd.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> asdl = asd.Content.ReadAsAsync<decimal>();
                            asdl.Wait();
                            maxid[4] = (int)asdl.Result;
                        }
                        else
                        {
                            maxid[4] = 0;
                        }
                    }

                    maxid[5] = 0;
                    CClientSegmentMasterValidation segmentmv = new CClientSegmentMasterValidation();
                    result = null;
                    result = segmentmv.Validate(segmlist);
                    if (!result.IsValid)
                    {
                        G.ShowError(new Models.ExceptionModel("Segment Detail Data Validation Failed", result));
                    }
                    else
                    {
                        ApiService asdv = new ApiService();
                        // Segments go to their own route after the exchanges, and the count goes
                        // into slot 5.
                        HttpResponseMessage asd = asdv.PostResponse("Masters/ClientSegment/Post", segmlist);
                        if (asd.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> asdl = asd.Content.ReadAsAsync<decimal>();
                            asdl.Wait();
                            maxid[5] = (int)asdl.Result;
                        }
                        else
                        {
                            maxid[5] = 0;
                        }
                    }

                    maxid[6] = 0;
                    // With a nominee present, the list is validated and posted together with an
                    // opt-in flag. Since every row built above has type N, the flag ends as Y
                    // whenever a row exists.
                    if (nom.Count >= 1)
                    {
                        NNomineeValidation nv = new NNomineeValidation();
                        result = null;
                        result = nv.Validate(nom);
                        if (!result.IsValid)
                        {
                            G.ShowError(new Models.ExceptionModel("Data Validation Failed", result));
                        }
                        else
                        {

                            Nominee noms = nom.Where(xx => xx.NomineeType.Equals("N")).FirstOrDefault();

                            ClientNomineePost cpnp = new ClientNomineePost();
                            if (noms != null)
                            {
                                cpnp.NomineeOptFlag = "Y";
                            }
                            else
                            {
                                cpnp.NomineeOptFlag = "N";
                            }
                            cpnp.NomineeDetail = nom;
                            cpnp.ClientCode = AccountID;

                            ApiService asdv = new ApiService();
                            HttpResponseMessage d = asdv.PostResponse("Masters/NomineesDetail/Post", cpnp);
                            if (d.StatusCode == HttpStatusCode.OK)
                            {
                                Task<decimal> dn = d.Content.ReadAsAsync<decimal>();
                                dn.Wait();
                                maxid[6] = (int)dn.Result;
                                AddToLog(String.Format("Nominee/Guardian Detail Inserted"));
                            }
                            else
                            {
                                maxid[6] = 0;
                            }
                        }
                    }
                    else
                    {
                        // With no nominee, a post is still made carrying NomineeOptFlag N, the
                        // client code and no nominee detail. The opt-out is therefore recorded and
                        // slot 6 still gets a count.
                        ClientNomineePost cpnp = new ClientNomineePost();
                        cpnp.NomineeOptFlag = "N";
                        cpnp.ClientCode = AccountID;

                        ApiService asdv = new ApiService();
                        HttpResponseMessage d = asdv.PostResponse("Masters/NomineesDetail/Post", cpnp);
                        if (d.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> dn = d.Content.ReadAsAsync<decimal>();
                            dn.Wait();
                            maxid[6] = (int)dn.Result;
                            AddToLog(String.Format("Nominee OptIN/OptOUT Flag Updated."));
                        }
                        else
                        {
                            maxid[6] = 0;
                        }
                    }

                    maxid[7] = 0;
                    // Depository details are validated and posted only when at least one row
                    // exists. Otherwise slot 7 stays 0 and no request is made.
                    if (dd.Count >= 1)
                    {
                        DDepositoryDetailValidation dvv = new DDepositoryDetailValidation();
                        result = null;
                        result = dvv.Validate(dd);
                        if (!result.IsValid)
                        {
                            G.ShowError(new Models.ExceptionModel("Data Validation Failed", result));
                        }
                        else
                        {
                            ApiService asdv = new ApiService();
                            HttpResponseMessage d = asdv.PostResponse("Masters/DPDetail/Post", dd);
                            if (d.StatusCode == HttpStatusCode.OK)
                            {
                                Task<decimal> dd1 = d.Content.ReadAsAsync<decimal>();
                                dd1.Wait();
                                maxid[7] = (int)dd1.Result;
                                AddToLog(String.Format("Depository Detail Inserted"));
                            }
                            else
                            {
                                maxid[7] = 0;
                            }
                        }
                    }

                    maxid[8] = 0;
                    // The back-office record is always validated and posted, because it is built
                    // from fixed values and the account code.
                    ClientBackOfficeDetailValidation cboV = new ClientBackOfficeDetailValidation();
                    result = null;
                    result = cboV.Validate(cbod);
                    if (!result.IsValid)
                    {
                        G.ShowError(new Models.ExceptionModel("Data Validation Failed", result));
                    }
                    else
                    {
                        ApiService asdv = new ApiService();
                        HttpResponseMessage cbo1 = asdv.PostResponse("Masters/ClientBackOffice/Post", cbod);
                        if (cbo1.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> cbo2 = cbo1.Content.ReadAsAsync<decimal>();
                            cbo2.Wait();
                            maxid[8] = (int)cbo2.Result;
                        }
                        else
                        {
                            maxid[8] = 0;
                        }
                    }

                    maxid[9] = 0;
                    // Documents are posted only when at least one remains after the merges, with
                    // the operation string passed as iu. With no documents, slot 9 stays 0.
                    if (doc.Count() > 0)
                    {
                        HttpResponseMessage k = Repository.DB.ClientDocIUD("iu", doc);
                        if (k.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> kk = k.Content.ReadAsAsync<decimal>();
                            kk.Wait();
                            maxid[9] = (int)kk.Result;
                        }
                        else
                        {
                            maxid[9] = 0;
                        }
                    }

                    // The ten counts appear in the same order as the maxid slots. A 0 means that
                    // group failed validation, got a non-OK response, or was skipped.
                    OrionMessageBox.Show(String.Format("{0} Client Detail Inserted Or Updated\n" +
                        "{1} Address Detail Inserted Or Updated\n" +
                        "{2} Contact Detail Inserted Or Updated\n" +
                        "{3} Bank Detail Inserted Or Updated\n" +
                        "{4} Exchange Detail Inserted Or Updated\n" +
                        "{5} Segment Detail Inserted Or Updated\n" +
                        "{6} Nominee Detail Inserted Or Updated\n" +
                        "{7} DP Detail Inserted Or Updated\n" +
                        "{8} Back office Detail Inserted Or Updated\n" +
                        "{9} Back office Detail Inserted Or Updated",
                        Util.ToOrionString(maxid[0]),
                        Util.ToOrionString(maxid[1]),
                        Util.ToOrionString(maxid[2]),
                        Util.ToOrionString(maxid[3]),
                        Util.ToOrionString(maxid[4]),
                        Util.ToOrionString(maxid[5]),
                        Util.ToOrionString(maxid[6]),
                        Util.ToOrionString(maxid[7]),
                        Util.ToOrionString(maxid[8]),
                        Util.ToOrionString(maxid[9])));
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the import here. The exception is passed to Logger.Log and
                // its message shown, while groups posted before the failure stay stored.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
