/*
 * Turns the rows ticked in the import grid into one bulk client-master request and posts it in a
 * single call. RensanorSaveData makes two passes over the selected rows. The first pass splits
 * each row's comma-separated FileDetail and gathers the distinct PIN codes and IFSC/MICR pairs, so
 * their master rows arrive in one batch. The second pass reads fixed field positions to build, for
 * each client, the KYC, address, contact, exchange, segment, bank, depository, nominee,
 * back-office and mutual-fund records, and validates each section on its own. A row joins the
 * shared BulkClientMasterDetail only when every section passes, while the form fields data and
 * CodeStatus collect a step log and a code/status table.
 */
using DevExpress.XtraEditors;
using FluentValidation.Results;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Properties;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class EKYCAccountOpenForm : XtraForm
    {
        /// <summary>
        /// Builds and posts the bulk payload for every grid row marked for selection. The work runs
        /// in three stages: a setup stage that reads the grid and prepares the log lists, a lookup
        /// stage that fetches PIN, bank, branch and IPV master data once per run, and a per-row
        /// stage that maps fields, validates and collects. The post happens once, after all rows
        /// are processed, so rows that fail validation are left out and the others still go
        /// through. Per-row exceptions are caught and logged, but exceptions in the setup and
        /// lookup stages leave the method.
        /// </summary>
        public void RensanorSaveData()
        {
            G.UpdateGrid(gridControl1);
            DataTable dt = gridControl1.DataSource as DataTable;
            // Returns without posting anything when the grid is not bound to a DataTable or has no
            // rows. In that case data and CodeStatus keep whatever a previous run left in them,
            // because they are reset only further down.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return;
            }

            // Each DataTable row becomes one ImportClientDetail. The raw import line for the
            // client travels in FileDetail and is split again in each pass, rather than being kept
            // as parsed fields.
            List<ImportClientDetail> clients = Util.ToListof<ImportClientDetail>(dt);

            // These per-client holders are declared once, outside the loop, and are rebuilt or
            // reset at the top of each iteration or section. Any new section added to the loop
            // needs the same fresh assignment, or values from the previous client would leak into
            // the next one.
            List<AddressMaster> addresses = null;
            List<ContactDetail> contacts = null;
            List<BankDetail> banks = null;
            List<Nominee> nominees = null;
            List<DepositoryDetail> depositories = null;
            ClientKYCMaster client = null;
            ClientKYCMaster mfClient = null;
            // Stays false unless some section's validator rejects its records. The flag gathers
            // failures across all sections so that each failing section is still logged before the
            // row is skipped.
            bool isValidationFailed = false;
            ValidationResult result = null;

            // Accumulates the records of every row that passes validation. All lists start empty,
            // so a run in which every row fails still posts an object with empty collections.
            // Nominees holds ClientNomineePost wrappers, one per client, rather than raw Nominee
            // rows.
            BulkClientMasterDetail obj = new BulkClientMasterDetail()
            {
                Clients = new List<ClientKYCMaster>(),
                Addresses = new List<AddressMaster>(),
                Banks = new List<BankDetail>(),
                ClientExchanges = new List<ClientExchangeDetail>(),
                ClientSegments = new List<ClientSegmentMaster>(),
                Contacts = new List<ContactDetail>(),
                Depositories = new List<DepositoryDetail>(),
                MFClients = new List<ClientKYCMaster>(),
                Nominees = new List<ClientNomineePost>(),
                officeDetails = new List<ClientBackOfficeDetail>()
            };

            // Keeps only the rows whose Selection is exactly "Y". The comparison is ordinal and
            // case-sensitive, so "y" or " Y" is treated as not selected.
            clients = clients.Where(xx => xx.Selection.Equals("Y")).ToList();
            // Replaces the log list on every run, so the log only covers the current import.
            data = new List<string>();

            // The header timestamp uses hh, which is the 12-hour clock. A run at 3 pm and a run at
            // 3 am on the same day therefore both print 03 in the hour position.
            data.Add(string.Format("EKYC File Import Log - {0:ddMMyyyyhhmmss}", DateTime.Now));
            data.Add("");

            CodeStatus = new List<string>();
            // Each status line is the code left-aligned in 10 characters followed by the status
            // right-aligned in 20. For example, code AB123 and status Inserted give "AB123" plus
            // five spaces, then twelve spaces and "Inserted". Codes longer than 10 characters push
            // the status column to the right.
            CodeStatus.Add(string.Format("{0,-10}{1,20}", "Code", "Status"));
            CodeStatus.Add("");

            // Lookup keys gathered in the first pass. Fetching all PIN codes and bank codes up
            // front lets the second pass match in memory instead of querying once per client.
            List<BulkPincodeParam> prms = new List<BulkPincodeParam>();
            List<BulkBankParam> bprms = new List<BulkBankParam>();

            // First pass: only collects lookup keys and builds no records.
            foreach (ImportClientDetail item in clients)
            {
                // The split honours no quoting, so a comma inside any value shifts every later
                // index. Each line must yield at least 214 fields, because indexes up to [213] are
                // read further on. This loop has no try block, so a short line here ends the whole
                // method.
                string[] ArrayDetail = item.FileDetail.Split(new[] { ',' });
                // The PIN code fields gathered are: [77] permanent address, [62] correspondence
                // address, and [137], [148], [166], [177], [195] and [206] for the three nominees
                // and their guardians. Empty fields are skipped, so only codes actually present
                // are looked up.
                if (!Util.IsNullOrEmpty(ArrayDetail[77]))
                {
                    prms.Add(new BulkPincodeParam()
                    {
                        Pincode = Util.ToOrionString(ArrayDetail[77])
                    });
                };
                if (!Util.IsNullOrEmpty(ArrayDetail[62]))
                {
                    prms.Add(new BulkPincodeParam()
                    {
                        Pincode = Util.ToOrionString(ArrayDetail[62])
                    });
                };
                if (!Util.IsNullOrEmpty(ArrayDetail[148]))
                {
                    prms.Add(new BulkPincodeParam()
                    {
                        Pincode = Util.ToOrionString(ArrayDetail[148])
                    });
                };
                if (!Util.IsNullOrEmpty(ArrayDetail[137]))
                {
                    prms.Add(new BulkPincodeParam()
                    {
                        Pincode = Util.ToOrionString(ArrayDetail[137])
                    });
                };
                if (!Util.IsNullOrEmpty(ArrayDetail[166]))
                {
                    prms.Add(new BulkPincodeParam()
                    {
                        Pincode = Util.ToOrionString(ArrayDetail[166])
                    });
                };
                if (!Util.IsNullOrEmpty(ArrayDetail[177]))
                {
                    prms.Add(new BulkPincodeParam()
                    {
                        Pincode = Util.ToOrionString(ArrayDetail[177])
                    });
                };
                if (!Util.IsNullOrEmpty(ArrayDetail[195]))
                {
                    prms.Add(new BulkPincodeParam()
                    {
                        Pincode = Util.ToOrionString(ArrayDetail[195])
                    });
                };
                if (!Util.IsNullOrEmpty(ArrayDetail[206]))
                {
                    prms.Add(new BulkPincodeParam()
                    {
                        Pincode = Util.ToOrionString(ArrayDetail[206])
                    });
                };

                // Unlike PIN codes, one IFSC/MICR pair is added for every row, even when both
                // fields are empty. Both values are upper-cased so they match the upper-cased keys
                // used in the second pass.
                bprms.Add(new BulkBankParam()
                {
                    ifsc = Util.ToOrionString(ArrayDetail[7]).ToUpper(),
                    micr = Util.ToOrionString(ArrayDetail[6]).ToUpper()
                });
            }

            // Keeps the first parameter of each distinct PIN code. For example, three rows sharing
            // 400001 and one row with 110001 leave two parameters, so each code is requested once.
            prms = prms.GroupBy(xx => xx.Pincode).Select(x => x.FirstOrDefault()).ToList();
            // Groups on an anonymous type, which compares IFSC and MICR by value. A pair is
            // dropped only when both parts repeat: the same IFSC with two different MICRs stays as
            // two entries.
            bprms = bprms.GroupBy(xx => new { xx.ifsc, xx.micr }).Select(x => x.FirstOrDefault()).ToList();

            List<PINCodeMaster> pins = null;
            List<BankIFSCHelp> bnks = null;

            if (prms != null)
            {
                // The returned PINCodeMaster list is searched below by exact PINCode string
                // equality, so the stored format must match the text in the file, for example with
                // no padding or spaces.
                pins = DB.GetPINCodeMaster(prms);
            }

            if (bprms != null)
            {
                bnks = DB.GetBankDetailByIFSC(bprms);
            }

            // The head-office branch row supplies the fallback TaxState whenever a PIN code is not
            // found in the master. The second pass reads def_br.BranchID and TaxState, so this
            // call must return a row.
            def_br = DB.GetBranchData("HO");

            // Takes the first IPV master row, if any. When the list is empty, ipv stays null and
            // every client is left without an IPVEmployee.
            IPVMaster ipv = DB.GetIPVMaster().FirstOrDefault();

            // Second pass: builds and validates all records for one client per iteration. The
            // try/catch turns any exception in a row into an Error status line instead of stopping
            // the run.
            foreach (ImportClientDetail item in clients)
            {
                try
                {
                    string[] ArrayDetail = item.FileDetail.Split(new[] { ',' });
                    // The upper-cased client code from field [16] is the key written into every
                    // child record: addresses, contacts, exchanges, segments, bank, DP, nominees
                    // and back office. It also labels the row in CodeStatus.
                    string _code = Util.ToOrionString(ArrayDetail[16]).ToUpper();
                    // Reset per row because both variables live outside the loop. Without this,
                    // one failing client would mark every later client as failed, and a previous
                    // client's mutual-fund record could be posted under the wrong row.
                    isValidationFailed = false;
                    mfClient = null;

                    data.Add(string.Format("Getting PIN Code Detail of Permanent Address PIN Code {0}", Util.ToOrionString(ArrayDetail[77])));

                    // Looks up the permanent-address PIN code in the batch fetched earlier. A miss
                    // only logs "Detail Not Received"; the address later falls back to the
                    // head-office tax state and "IN".
                    PINCodeMaster pin1 = pins.Where(xx => xx.PINCode.Equals(Util.ToOrionString(ArrayDetail[77]))).FirstOrDefault();
                    if (pin1 == null)
                    {
                        data.Add(string.Format("Detail Not Received"));
                    }
                    else
                    {
                        data.Add(string.Format("Detail Received"));
                    }

                    data.Add(string.Format("Getting PIN Code Detail of Corresponding Address PIN Code {0}", Util.ToOrionString(ArrayDetail[62])));

                    // Same lookup for the correspondence-address PIN code in field [62]; pin2
                    // drives that address's state and country.
                    PINCodeMaster pin2 = pins.Where(xx => xx.PINCode.Equals(Util.ToOrionString(ArrayDetail[62]))).FirstOrDefault();
                    if (pin2 == null)
                    {
                        data.Add(string.Format("Detail Not Received"));
                    }
                    else
                    {
                        data.Add(string.Format("Detail Received"));
                    }

                    data.Add(string.Format("Getting IFSC {0} MICR {1} Detail From Master",
                        Util.ToOrionString(ArrayDetail[7]).ToUpper(),
                        Util.ToOrionString(ArrayDetail[6]).ToUpper()));

                    // Tries an exact match on the upper-cased IFSC ([7]) and MICR ([6]) first. If
                    // there is no hit, it retries on IFSC alone, so a wrong or missing MICR can
                    // still resolve to a master bank row.
                    BankIFSCHelp bank = bnks.Where(xx => xx.IFSC.Equals(Util.ToOrionString(ArrayDetail[7]).ToUpper())
                        && xx.MICR.Equals(Util.ToOrionString(ArrayDetail[6]).ToUpper())).FirstOrDefault();
                    if (bank == null)
                    {
                        bank = bnks.Where(xx => xx.IFSC.Equals(Util.ToOrionString(ArrayDetail[7]))).FirstOrDefault();
                    }

                    string _sPin = string.Empty;

                    if (bank == null)
                    {
                        data.Add(string.Format("Detail Not Received"));
                    }
                    else
                    {
                        _sPin = bank.PINCode;
                    }

                    // Marks where this client's own entries start in the log. The earlier lookup
                    // lines belong to the same client, since they are written before this marker.
                    data.Add(string.Format("-->" + _code + " Insertion Staterd"));

                    data.Add(string.Format("Adding KYC Detail"));

                    // A fresh ClientKYCMaster is created for each row. When field [16] is empty,
                    // none of the properties below are set, and the empty object goes straight to
                    // validation.
                    client = new ClientKYCMaster();

                    if (!Util.IsNullOrEmpty(ArrayDetail[16]))
                    {
                        client.ClientCode = _code;
                        client.BranchID = def_br.BranchID;
                        // Fields read for the KYC record are: [18] PAN, [48] date of birth, [43]
                        // name, [31] client type, [42] gender, [90] marital status, [84]
                        // occupation, [44]/[45]/[46] father/mother/maiden names, [83] income and
                        // [41] IPV date.
                        client.PanNo = Util.ToOrionString(ArrayDetail[18]);

                        if (Util.IsNullOrEmpty(ArrayDetail[48]))
                        {
                            client.Dob = null;
                        }
                        else
                        {
                            // Unlike the other dates, the date of birth uses DateTime.Parse with
                            // the current culture, so how a value is read depends on the machine's
                            // regional settings. A value that cannot be parsed throws, and the row
                            // ends in the catch.
                            client.Dob = DateTime.Parse(ArrayDetail[48]);
                        }

                        if (Util.IsNullOrEmpty(ArrayDetail[43]))
                        {
                            client.ClientName = Util.ToOrionString(ArrayDetail[43]) + " ";
                        }
                        else
                        {
                            client.ClientName = Util.ToOrionString(ArrayDetail[43]);
                        }

                        // Empty or "I" gives "I", and "INS" gives "INS", both checked after
                        // upper-casing. Every other value becomes "NI". For example, "ins" becomes
                        // "INS", while "HUF" or "C" becomes "NI".
                        if (Util.IsNullOrEmpty(ArrayDetail[31]) || Util.ToOrionString(ArrayDetail[31]).ToUpper().Equals("I"))
                        {
                            client.ClientType = "I";
                        }
                        else if (Util.ToOrionString(ArrayDetail[31]).ToUpper().Equals("INS"))
                        {
                            client.ClientType = "INS";
                        }
                        else
                        {
                            client.ClientType = "NI";
                        }

                        client.ClientStatus = "07";
                        client.BranchID = "HO";
                        client.Gender = Util.ToOrionString(ArrayDetail[42]);

                        client.MaritalStatus = Util.ToOrionString(ArrayDetail[90]);
                        client.ResidentialStatus = "RI";

                        // Normalises one- or two-digit occupation codes 1 to 9 to the two-digit
                        // form. For example, "4" and "04" both give "04". Anything else, including
                        // "10", "00" or an empty field, falls to "99".
                        if (Util.ToOrionString(ArrayDetail[84]).Equals("1") || Util.ToOrionString(ArrayDetail[84]).Equals("01"))
                        {
                            client.Occupation = "01";
                        }
                        else if (Util.ToOrionString(ArrayDetail[84]).Equals("2") || Util.ToOrionString(ArrayDetail[84]).Equals("02"))
                        {
                            client.Occupation = "02";
                        }
                        else if (Util.ToOrionString(ArrayDetail[84]).Equals("3") || Util.ToOrionString(ArrayDetail[84]).Equals("03"))
                        {
                            client.Occupation = "03";
                        }
                        else if (Util.ToOrionString(ArrayDetail[84]).Equals("4") || Util.ToOrionString(ArrayDetail[84]).Equals("04"))
                        {
                            client.Occupation = "04";
                        }
                        else if (Util.ToOrionString(ArrayDetail[84]).Equals("5") || Util.ToOrionString(ArrayDetail[84]).Equals("05"))
                        {
                            client.Occupation = "05";
                        }
                        else if (Util.ToOrionString(ArrayDetail[84]).Equals("6") || Util.ToOrionString(ArrayDetail[84]).Equals("06"))
                        {
                            client.Occupation = "06";
                        }
                        else if (Util.ToOrionString(ArrayDetail[84]).Equals("7") || Util.ToOrionString(ArrayDetail[84]).Equals("07"))
                        {
                            client.Occupation = "07";
                        }
                        else if (Util.ToOrionString(ArrayDetail[84]).Equals("8") || Util.ToOrionString(ArrayDetail[84]).Equals("08"))
                        {
                            client.Occupation = "08";
                        }
                        else if (Util.ToOrionString(ArrayDetail[84]).Equals("9") || Util.ToOrionString(ArrayDetail[84]).Equals("09"))
                        {
                            client.Occupation = "09";
                        }
                        else
                        {
                            client.Occupation = "99";
                        }

                        // The "99" bucket is the only case that fills OccupationOther, using the
                        // placeholder text "Please Specify".
                        if (Util.ToOrionString(client.Occupation) == "99")
                        {
                            client.OccupationOther = "Please Specify";
                        }

                        // The father's name alone sets FatherOrSpouse to "F" and the prefix to
                        // "Mr". When field [44] is empty, all three properties stay unset, and no
                        // spouse value is ever chosen here.
                        if (!string.IsNullOrEmpty(Util.ToOrionString(ArrayDetail[44])))
                        {
                            client.FatherOrSpouse = "F";
                            client.FatherPrefix = "Mr";
                            client.FatherName = Util.ToOrionString(ArrayDetail[44]);
                        }

                        // The mother and maiden names are filled only when present, each with the
                        // fixed prefix "Mrs".
                        if (!string.IsNullOrEmpty(Util.ToOrionString(ArrayDetail[45])))
                        {
                            client.MotherPrefix = "Mrs";
                            client.MotherName = Util.ToOrionString(ArrayDetail[45]);
                        }

                        if (!string.IsNullOrEmpty(Util.ToOrionString(ArrayDetail[46])))
                        {
                            client.Maidenprefix = "Mrs";
                            client.MaidenName = Util.ToOrionString(ArrayDetail[46]);
                        }

                        // Accepts income codes 0 to 5 in one- or two-digit form and stores the
                        // two-digit form. For example, "3" becomes "03". Any other value, or an
                        // empty field, leaves AnnualIncome null, which also stops AnnualIncomeDate
                        // from being set below.
                        if (!string.IsNullOrEmpty(ArrayDetail[83]))
                        {
                            if (Util.ToOrionString(ArrayDetail[83]).Equals("0") || Util.ToOrionString(ArrayDetail[83]).Equals("00"))
                            {
                                client.AnnualIncome = "00";
                            }
                            else if (Util.ToOrionString(ArrayDetail[83]).Equals("1") || Util.ToOrionString(ArrayDetail[83]).Equals("01"))
                            {
                                client.AnnualIncome = "01";
                            }
                            else if (Util.ToOrionString(ArrayDetail[83]).Equals("2") || Util.ToOrionString(ArrayDetail[83]).Equals("02"))
                            {
                                client.AnnualIncome = "02";
                            }
                            else if (Util.ToOrionString(ArrayDetail[83]).Equals("3") || Util.ToOrionString(ArrayDetail[83]).Equals("03"))
                            {
                                client.AnnualIncome = "03";
                            }
                            else if (Util.ToOrionString(ArrayDetail[83]).Equals("4") || Util.ToOrionString(ArrayDetail[83]).Equals("04"))
                            {
                                client.AnnualIncome = "04";
                            }
                            else if (Util.ToOrionString(ArrayDetail[83]).Equals("5") || Util.ToOrionString(ArrayDetail[83]).Equals("05"))
                            {
                                client.AnnualIncome = "05";
                            }
                            else
                            {
                                client.AnnualIncome = null;
                            }
                        }
                        else
                        {
                            client.AnnualIncome = null;
                        }

                        client.IPVEmployee = null;
                        // The IPV date must be exactly two-digit day, two-digit month and
                        // four-digit year, separated by hyphens. Any other shape throws
                        // FormatException, which the per-row catch records as an Error status.
                        client.IPVDate = Util.IsNullOrEmpty(ArrayDetail[41]) ? (DateTime?)null : Util.ToOrionDate(DateTime.ParseExact(ArrayDetail[41], "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture));
                        client.Citizenship = "IN";
                        client.PEP = "03";
                        // The income date is set to the day before the run, using local date only,
                        // and only when an income code was mapped. A run on day N of a month
                        // stamps day N−1.
                        if (!Util.IsNullOrEmpty(client.AnnualIncome))
                        {
                            client.AnnualIncomeDate = DateTime.Now.Date.AddDays(-1);
                        }
                        // Overrides the null set above with the first IPV master employee, so
                        // every client in a run shares the same IPVEmployee.
                        if (ipv != null)
                        {
                            client.IPVEmployee = ipv.EmployeeID;
                        }
                    }

                    // Validation failures do not stop the row. The flag is set and the remaining
                    // sections are still built and validated, so the log lists every failing
                    // section for the client in one run.
                    result = new ClientKYCMasterValidation().Validate(client);
                    if (!result.IsValid)
                    {
                        AddLog(result, data, "Client Detail Validation Failed");
                        isValidationFailed = true;
                    }

                    data.Add(string.Format("Adding Address Detail"));

                    // The address list is rebuilt per client. It can end up with zero, one or two
                    // entries, depending on which address line-1 fields are filled.
                    addresses = new List<AddressMaster>();

                    if (!Util.IsNullOrEmpty(ArrayDetail[73]))
                    {
                        string _pState = Util.ToOrionString(ArrayDetail[73]);
                        string _pCountry = string.Empty;
                        string _pOther = string.Empty;

                        if (_pState.Equals("99"))
                        {
                            _pOther = "Please Specify";
                        }

                        string _sState = string.Empty;
                        string _sCountry = string.Empty;

                        // The state and country both come from the PIN master when the permanent
                        // PIN code was found. Otherwise they fall back to the head-office tax
                        // state and "IN".
                        if (pin1 != null)
                        {
                            _sState = pin1.StateID;
                        }
                        else
                        {
                            _sState = def_br.TaxState;
                        }

                        if (pin1 != null)
                        {
                            _sCountry = pin1.CountryID;
                        }
                        else
                        {
                            _sCountry = "IN";
                        }

                        data.Add(string.Format("Adding Permanent Address"));

                        // Creates a permanent address ("P") with fixed proof type "01" and a fixed
                        // proof reference. District is always left null, and the issuer is an
                        // empty string.
                        addresses.Add(new AddressMaster()
                        {
                            Delete = "N",
                            AddressType = "P",
                            AddressPrimary = "Y",
                            ClientCode = _code,
                            AddressLine1 = Util.ToOrionString(ArrayDetail[73]),
                            AddressLine2 = Util.ToOrionString(ArrayDetail[74]),
                            AddressLine3 = Util.ToOrionString(ArrayDetail[75]),
                            AddressCity = Util.ToOrionString(ArrayDetail[76]),
                            District = null,
                            AddressPincode = Util.ToOrionString(ArrayDetail[77]),
                            AddressState = _sState,
                            AddressCountry = _sCountry,
                            AddressProof = "01",
                            AddressProofRef = "XXXXXX",
                            AddressProofOther = _pOther,
                            AddressProofDate = Util.IsNullOrEmpty(ArrayDetail[82]) ? (DateTime?)null : Util.ToOrionDate(DateTime.ParseExact(ArrayDetail[82], "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture)),
                            AddressProofIssuedBy = string.Empty,
                        });
                    }

                    // The correspondence address is created only when field [58], its first line,
                    // is filled. It reads [58]–[62] for lines, city and PIN, and [72] for the
                    // proof date.
                    if (!Util.IsNullOrEmpty(ArrayDetail[58]))
                    {
                        string _cState = string.Empty;
                        string _cCountry = string.Empty;
                        string _cOther = string.Empty;
                        string _ccState = string.Empty;

                        if (_ccState.Equals("99"))
                        {
                            _cOther = "Please Specify";
                        }

                        // The state and country come from the correspondence PIN lookup (pin2),
                        // with the same fallback to the head-office tax state and "IN".
                        if (pin2 != null)
                        {
                            _cState = pin2.StateID;
                        }
                        else
                        {
                            _cState = def_br.TaxState;
                        }

                        if (pin2 != null)
                        {
                            _cCountry = pin2.CountryID;
                        }
                        else
                        {
                            _cCountry = "IN";
                        }

                        data.Add(string.Format("Adding Correspondance Address"));

                        // Same shape as the permanent address, but with AddressType "C". Any badly
                        // formatted proof date in field [72] throws and sends the row to the
                        // catch.
                        addresses.Add(new AddressMaster()
                        {
                            Delete = "N",
                            AddressType = "C",
                            AddressPrimary = "Y",
                            ClientCode = _code,
                            AddressLine1 = Util.ToOrionString(ArrayDetail[58]),
                            AddressLine2 = Util.ToOrionString(ArrayDetail[59]),
                            AddressLine3 = Util.ToOrionString(ArrayDetail[60]),
                            AddressCity = Util.ToOrionString(ArrayDetail[61]),
                            District = null,
                            AddressPincode = Util.ToOrionString(ArrayDetail[62]),
                            AddressState = _cState,
                            AddressCountry = _cCountry,
                            AddressProof = "01",
                            AddressProofRef = "XXXXX",
                            AddressProofOther = _cOther,
                            AddressProofDate = Util.IsNullOrEmpty(ArrayDetail[72]) ? (DateTime?)null : Util.ToOrionDate(DateTime.ParseExact(ArrayDetail[72], "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture)),
                            AddressProofIssuedBy = string.Empty
                        });
                    }

                    // Each section is validated only when it produced at least one record, so a
                    // client with no addresses passes this step without the validator ever
                    // running.
                    if (addresses.Count >= 1)
                    {
                        result = new AAddressMasterValidation().Validate(addresses);
                        if (!result.IsValid)
                        {
                            AddLog(result, data, "Address Detail Validation Failed");
                            isValidationFailed = true;
                        }
                    }

                    data.Add(string.Format("Adding Contact Detail"));

                    contacts = new List<ContactDetail>();
                    // The contact block runs when any of mobile [67], other phone [68] or email
                    // [69] is filled. Each filled field adds its own ContactDetail, and all are
                    // marked primary and active.
                    if (!Util.IsNullOrEmpty(ArrayDetail[67]) || !Util.IsNullOrEmpty(ArrayDetail[68]) || !Util.IsNullOrEmpty(ArrayDetail[69]))
                    {
                        if (!Util.IsNullOrEmpty(ArrayDetail[69]))
                        {
                            // Email contact, type "E", from field [69].
                            contacts.Add(new ContactDetail()
                            {
                                Delete = "N",
                                ClientCode = _code,
                                ContactType = "E",
                                ContactEmail = Util.ToOrionString(ArrayDetail[69]),
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = "S"
                            });
                        }

                        if (!string.IsNullOrEmpty(ArrayDetail[67]))
                        {
                            // Mobile contact, type "M", from field [67].
                            contacts.Add(new ContactDetail()
                            {
                                Delete = "N",
                                ClientCode = _code,
                                ContactType = "M",
                                ContactNo = Util.ToOrionString(ArrayDetail[67]),
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = "S"
                            });
                        }

                        if (!Util.IsNullOrEmpty(ArrayDetail[68]))
                        {
                            // Second phone number, type "F", from field [68].
                            contacts.Add(new ContactDetail()
                            {
                                Delete = "N",
                                ClientCode = _code,
                                ContactType = "F",
                                ContactNo = Util.ToOrionString(ArrayDetail[68]),
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = "S"
                            });
                        }

                        // Rewrites RelatedTo only for email and mobile contacts. Because every
                        // contact above is created with RelatedTo "S", none of the digit codes
                        // match, and the final else branch keeps "S".
                        foreach (var cd in contacts)
                        {
                            if (cd.ContactType.Equals("E") || cd.ContactType.Equals("M")) //Email / Mobile
                            {
                                //S-Self, SP-Spouse, F-Father, M-Mother, SO-Son, D-Daughter, B-Brother, SI-Sister
                                if (cd.RelatedTo.Equals("0"))
                                {
                                    cd.RelatedTo = "S";
                                }
                                else if (cd.RelatedTo.Equals("1"))
                                {
                                    cd.RelatedTo = "SP";
                                }
                                else if (cd.RelatedTo.Equals("2"))
                                {
                                    cd.RelatedTo = "F";
                                }
                                else if (cd.RelatedTo.Equals("3"))
                                {
                                    cd.RelatedTo = "M";
                                }
                                else if (cd.RelatedTo.Equals("3"))
                                {
                                    cd.RelatedTo = "SO";
                                }
                                else if (cd.RelatedTo.Equals("6"))
                                {
                                    cd.RelatedTo = "D";
                                }
                                else if (cd.RelatedTo.Equals("8"))
                                {
                                    cd.RelatedTo = "B";
                                }
                                else if (cd.RelatedTo.Equals("9"))
                                {
                                    cd.RelatedTo = "SI";
                                }
                                else
                                {
                                    cd.RelatedTo = "S";
                                }
                            }

                        }
                    }

                    // Validated as one list, so one bad contact fails the whole contact section
                    // for the client.
                    if (contacts.Count >= 1)
                    {
                        result = new CContactDetailValidation().Validate(contacts);
                        if (!result.IsValid)
                        {
                            AddLog(result, data, "Contact Detail Validation Failed");
                            isValidationFailed = true;
                        }
                    }

                    data.Add(string.Format("Adding Exchange Detail"));

                    // Exchange and segment lists are kept apart from obj until the row passes
                    // every check. They are filled from the same flag fields, so each segment
                    // below has a matching exchange entry.
                    List<ClientExchangeDetail> exchangeDetails = new List<ClientExchangeDetail>();
                    List<ClientSegmentMaster> clientSegments = new List<ClientSegmentMaster>();

                    // NSE is added when any of fields [119], [121] or [123] equals "1". A field
                    // holding any other non-empty value passes the outer check but adds nothing.
                    if (!Util.IsNullOrEmpty(ArrayDetail[119]) || !Util.IsNullOrEmpty(ArrayDetail[121])
                        || !Util.IsNullOrEmpty(ArrayDetail[123]))
                    {
                        if (Util.ToOrionString(ArrayDetail[119]).Equals("1")
                            || Util.ToOrionString(ArrayDetail[121]).Equals("1")
                            || Util.ToOrionString(ArrayDetail[123]).Equals("1"))
                        {
                            data.Add(string.Format("NSE Exchange Detail"));

                            exchangeDetails.Add(new ClientExchangeDetail()
                            {
                                FirmID = G.FirmID,
                                ExchangeID = "NSE",
                                ClientCode = _code,
                                UCC = _code,
                                ActiveFlag = "Y",
                                CategoryCode = "1",
                                CategoryName = "1"
                            });

                        }
                    }

                    // BSE is added when any of fields [120], [122] or [126] equals "1", with
                    // category code "I".
                    if (!Util.IsNullOrEmpty(ArrayDetail[120]) || !Util.IsNullOrEmpty(ArrayDetail[122])
                        || !Util.IsNullOrEmpty(ArrayDetail[126]))
                    {
                        if (Util.ToOrionString(ArrayDetail[120]).Equals("1")
                            || Util.ToOrionString(ArrayDetail[122]).Equals("1")
                            || Util.ToOrionString(ArrayDetail[126]).Equals("1"))
                        {
                            data.Add(string.Format("BSE Exchange Detail"));

                            exchangeDetails.Add(new ClientExchangeDetail()
                            {
                                FirmID = G.FirmID,
                                ExchangeID = "BSE",
                                ClientCode = _code,
                                UCC = _code,
                                ActiveFlag = "Y",
                                CategoryCode = "I",
                                CategoryName = "I"
                            });
                        }
                    }

                    // MCX depends on field [127] alone and adds both the exchange here and the COM
                    // segment further down.
                    if (!Util.IsNullOrEmpty(ArrayDetail[127])
                        && Util.ToOrionString(ArrayDetail[127]).Equals("1"))
                    {
                        data.Add(string.Format("MCX Exchange Detail"));

                        exchangeDetails.Add(new ClientExchangeDetail()
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "MCX",
                            ClientCode = _code,
                            UCC = _code,
                            ActiveFlag = "Y",
                            CategoryCode = "01",
                            CategoryName = "01"
                        });
                    }

                    // NCDEX depends on field [130] alone, mirroring the MCX rule.
                    if (!Util.IsNullOrEmpty(ArrayDetail[130])
                        && Util.ToOrionString(ArrayDetail[130]).Equals("1"))
                    {
                        data.Add(string.Format("NCDEX Exchange Detail"));

                        exchangeDetails.Add(new ClientExchangeDetail()
                        {
                            FirmID = G.FirmID,
                            ExchangeID = "NCDEX",
                            ClientCode = _code,
                            UCC = _code,
                            ActiveFlag = "Y",
                            CategoryCode = "01",
                            CategoryName = "01"
                        });
                    }

                    // The exchange entries are validated as one batch. An empty list, when no flag
                    // is "1", is not validated and adds nothing.
                    if (exchangeDetails.Count >= 1)
                    {
                        result = new CClientExchangeDetailValidation().Validate(exchangeDetails);
                        if (!result.IsValid)
                        {
                            AddLog(result, data, "Exchange Detail Validation Failed");
                            isValidationFailed = true;
                        }
                    }

                    data.Add(string.Format("Adding Segment Detail"));

                    // NSE segments: [121] gives FNO, [119] gives CAP and [123] gives CUR. Every
                    // segment gets today's date as ActiveDate, has trading allowed, and is marked
                    // as neither exported nor successful.
                    if (!Util.IsNullOrEmpty(ArrayDetail[119]) || !Util.IsNullOrEmpty(ArrayDetail[121])
                        || !Util.IsNullOrEmpty(ArrayDetail[123]))
                    {
                        if (Util.ToOrionString(ArrayDetail[121]).Equals("1"))
                        {
                            data.Add(string.Format("NSE-FO Segment Detail"));
                            clientSegments.Add(
                               new ClientSegmentMaster { FirmID = G.FirmID, ExchangeID = "NSE", SegmentID = "FNO", ClientCode = _code, ActiveDate = DateTime.Now.Date, TradingAllow = "Y", UCCExported = "N", UCCSuccess = "N" }
                               );
                        }

                        if (Util.ToOrionString(ArrayDetail[119]).Equals("1"))
                        {
                            data.Add(string.Format("NSE-CM Segment Detail"));
                            clientSegments.Add(
                               new ClientSegmentMaster { FirmID = G.FirmID, ExchangeID = "NSE", SegmentID = "CAP", ClientCode = _code, ActiveDate = DateTime.Now.Date, TradingAllow = "Y", UCCExported = "N", UCCSuccess = "N" }
                               );
                        }

                        if (Util.ToOrionString(ArrayDetail[123]).Equals("1"))
                        {
                            data.Add(string.Format("NSE-SX Segment Detail"));
                            clientSegments.Add(
                               new ClientSegmentMaster { FirmID = G.FirmID, ExchangeID = "NSE", SegmentID = "CUR", ClientCode = _code, ActiveDate = DateTime.Now.Date, TradingAllow = "Y", UCCExported = "N", UCCSuccess = "N" }
                               );
                        }
                    }

                    // BSE segments: [120] gives CAP, [122] gives FNO and [126] gives CUR.
                    if (!Util.IsNullOrEmpty(ArrayDetail[120]) || !Util.IsNullOrEmpty(ArrayDetail[122])
                        || !Util.IsNullOrEmpty(ArrayDetail[126]))
                    {
                        if (Util.ToOrionString(ArrayDetail[120]).Equals("1"))
                        {
                            data.Add(string.Format("BSE-CM Segment Detail"));
                            clientSegments.Add(
                               new ClientSegmentMaster { FirmID = G.FirmID, ExchangeID = "BSE", SegmentID = "CAP", ClientCode = _code, ActiveDate = DateTime.Now.Date, TradingAllow = "Y", UCCExported = "N", UCCSuccess = "N" }
                               );
                        }

                        if (Util.ToOrionString(ArrayDetail[122]).Equals("1"))
                        {
                            data.Add(string.Format("BSE-FO Segment Detail"));
                            clientSegments.Add(
                               new ClientSegmentMaster { FirmID = G.FirmID, ExchangeID = "BSE", SegmentID = "FNO", ClientCode = _code, ActiveDate = DateTime.Now.Date, TradingAllow = "Y", UCCExported = "N", UCCSuccess = "N" }
                               );
                        }

                        if (Util.ToOrionString(ArrayDetail[126]).Equals("1"))
                        {
                            data.Add(string.Format("BSE-SX Segment Detail"));
                            clientSegments.Add(
                               new ClientSegmentMaster { FirmID = G.FirmID, ExchangeID = "BSE", SegmentID = "CUR", ClientCode = _code, ActiveDate = DateTime.Now.Date, TradingAllow = "Y", UCCExported = "N", UCCSuccess = "N" }
                               );
                        }

                        // An MF segment is added whenever any BSE segment flag is "1". For
                        // example, [122] = "1" alone yields BSE FNO plus BSE MF. The same
                        // condition creates mfClient further down.
                        if (Util.ToOrionString(ArrayDetail[120]).Equals("1") || Util.ToOrionString(ArrayDetail[122]).Equals("1")
                            || Util.ToOrionString(ArrayDetail[126]).Equals("1"))
                        {
                            data.Add(string.Format("BSE-MF Segment Detail"));
                            clientSegments.Add(
                               new ClientSegmentMaster { FirmID = G.FirmID, ExchangeID = "BSE", SegmentID = "MF", ClientCode = _code, ActiveDate = DateTime.Now.Date, TradingAllow = "Y", UCCExported = "N", UCCSuccess = "N" }
                               );
                        }
                    }

                    // The commodity segments are COM on MCX ([127]) and COM on NCDEX ([130]).
                    if (!Util.IsNullOrEmpty(ArrayDetail[127])
                        && Util.ToOrionString(ArrayDetail[127]).Equals("1"))
                    {
                        data.Add(string.Format("MCX-COM Segment Detail"));
                        clientSegments.Add(
                               new ClientSegmentMaster { FirmID = G.FirmID, ExchangeID = "MCX", SegmentID = "COM", ClientCode = _code, ActiveDate = DateTime.Now.Date, TradingAllow = "Y", UCCExported = "N", UCCSuccess = "N" }
                               );
                    }

                    if (!Util.IsNullOrEmpty(ArrayDetail[130])
                        && Util.ToOrionString(ArrayDetail[130]).Equals("1"))
                    {
                        data.Add(string.Format("NCDEX-COM Segment Detail"));
                        clientSegments.Add(
                               new ClientSegmentMaster { FirmID = G.FirmID, ExchangeID = "NCDEX", SegmentID = "COM", ClientCode = _code, ActiveDate = DateTime.Now.Date, TradingAllow = "Y", UCCExported = "N", UCCSuccess = "N" }
                               );
                    }

                    // Segments are validated in one batch, like exchanges, and only when at least
                    // one was added.
                    if (clientSegments.Count >= 1)
                    {
                        result = new CClientSegmentMasterValidation().Validate(clientSegments);
                        if (!result.IsValid)
                        {
                            AddLog(result, data, "Segment Detail Validation Failed");
                            isValidationFailed = true;
                        }
                    }

                    data.Add(string.Format("Adding Bank Detail"));
                    banks = new List<BankDetail>();
                    // A bank record is built only when the bank name in field [2] is filled.
                    // Account number [4], type [5], MICR [6] and IFSC [7] are read from the row,
                    // and the address details come from the matched bank master row, if any.
                    if (!Util.IsNullOrEmpty(ArrayDetail[2]))
                    {
                        string _state = string.Empty;
                        string _se = string.Empty;
                        string _country = string.Empty;

                        // When there is no master match, or the match has no state, the state
                        // becomes "XX" and the state-other text is set to "Please Specify". A
                        // match with a state leaves the state-other text empty.
                        if (bank != null)
                        {
                            if (bank.State != null)
                            {
                                _state = bank.State;
                            }
                            else
                            {
                                _state = "XX";
                                _se = "Please Specify";
                            }
                        }
                        else
                        {
                            _state = "XX";
                            _se = "Please Specify";
                        }

                        // The country comes from the bank master when present, and is otherwise
                        // "IN".
                        if (bank != null)
                        {
                            if (bank.Country != null)
                            {
                                _country = bank.Country;
                            }
                            else
                            {
                                _country = "IN";
                            }
                        }
                        else
                        {
                            _country = "IN";
                        }

                        // The account type is taken from [5] after upper-casing: "s" gives "S",
                        // "c" gives "C", and any other value, including empty, gives "O". The bank
                        // code, address, city and PIN stay null when no master row matched.
                        banks.Add(new BankDetail()
                        {
                            Delete = "N",
                            PrimaryFlag = "Y",
                            ClientCode = _code,
                            BankAccountType = Util.ToOrionString(ArrayDetail[5]).ToUpper().Equals("S") ? "S"
                            : Util.ToOrionString(ArrayDetail[5]).ToUpper().Equals("C") ? "C" : "O",
                            BankIFSC = Util.ToOrionString(ArrayDetail[7]).ToUpper(),
                            BankName = Util.ToOrionString(ArrayDetail[2]),
                            BankCode = bank == null ? null : bank.BankCode,
                            BankMICR = Util.ToOrionString(ArrayDetail[6]).ToUpper(),
                            BankAddress1 = bank == null ? null : bank.Address1,
                            BankAddress2 = bank == null ? null : bank.Address2,
                            BankAddress3 = bank == null ? null : bank.Address3,
                            BankCity = bank == null ? null : bank.City,
                            BankPincode = bank == null ? null : bank.PINCode,
                            BankAccountNumber = Util.ToOrionString(ArrayDetail[4]),
                            BankCountry = _country,
                            BankState = _state,
                            BankSateOther = _se,
                            POAFlag = "N"
                        });
                    }
                    else
                    {
                        // Logged when field [2] is empty, so the client is posted without a bank
                        // record.
                        data.Add(string.Format("Bank Detail Mapping Not Present in back office"));
                    }

                    if (banks.Count >= 1)
                    {
                        result = new BBankDetailValidation().Validate(banks);
                        if (!result.IsValid)
                        {
                            AddLog(result, data, "Bank Detail Validation Failed");
                            isValidationFailed = true;
                        }
                    }

                    data.Add(string.Format("DP Detail"));

                    depositories = new List<DepositoryDetail>();

                    // A DP record is built only when the depository ID in field [11] is filled.
                    // The client ID comes from [12], the name from [8] and the type from [9], and
                    // both POA flags are fixed to "N".
                    if (!Util.IsNullOrEmpty(ArrayDetail[11]))
                    {
                        depositories.Add(new DepositoryDetail()
                        {
                            Delete = "N",
                            PrimaryFlag = "Y",
                            ClientCode = _code,
                            DepositoryClientID = Util.ToOrionString(ArrayDetail[12]),
                            DepositoryName = Util.ToOrionString(ArrayDetail[8]),
                            DepositoryID = Util.ToOrionString(ArrayDetail[11]),
                            POAFlag = "N",
                            POAMarginFlag = "N",
                            DepositoryType = Util.ToOrionString(ArrayDetail[9])
                        });
                    }

                    if (depositories.Count >= 1)
                    {
                        result = new DDepositoryDetailValidation().Validate(depositories);
                        if (!result.IsValid)
                        {
                            AddLog(result, data, "DP Detail Validation Failed");
                            isValidationFailed = true;
                        }
                    }

                    data.Add(string.Format("Nominee/Gaurdian Detail"));

                    nominees = new List<Nominee>();

                    // Nominee records are read only when field [131] equals "1". Any other value
                    // skips all three nominees and guardians, and later produces a NomineeOptFlag
                    // of "O".
                    if (!Util.IsNullOrEmpty(ArrayDetail[131]) && Util.ToOrionString(ArrayDetail[131]).Equals("1"))
                    {
                        if (!Util.IsNullOrEmpty(ArrayDetail[133]))
                        {
                            data.Add(string.Format("Getting PIN Code Detail of Nominee PIN Code {0}", Util.ToOrionString(ArrayDetail[137])));

                            // The nominee and guardian PIN codes resolve against the same batch as
                            // the client addresses. On a miss, the state falls back to the
                            // head-office tax state and the country to "IN".
                            PINCodeMaster pin3 = pins.Where(xx => xx.PINCode.Equals(Util.ToOrionString(ArrayDetail[137]))).FirstOrDefault();
                            if (pin3 == null)
                            {
                                data.Add(string.Format("Detail Not Received"));
                            }
                            else
                            {
                                data.Add(string.Format("Detail Received"));
                            }

                            string nState = string.Empty;
                            string nCountry = string.Empty;

                            if (pin3 != null)
                            {
                                nState = pin3.StateID;
                            }
                            else
                            {
                                nState = def_br.TaxState;
                            }

                            if (pin3 != null)
                            {
                                nCountry = pin3.CountryID;
                            }
                            else
                            {
                                nCountry = "IN";
                            }

                            string nRelation = string.Empty;
                            // Maps the relation text in [140] to a short code. Each comparison
                            // trims and ignores case, and either the full word or the short code
                            // matches; for example, " mother " gives "M". "Wife" and "husband"
                            // also give "SP". Any unknown or empty value gives "NP".
                            if (Util.ToOrionString(ArrayDetail[140]).Trim().Equals("Brother", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("B", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "B";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                                Equals("Daughter", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("D", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "D";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                               Equals("Father", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("F", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "F";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                               Equals("Grand-Daughter", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("GD", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GD";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                               Equals("Grand-Father", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("GF", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GF";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                               Equals("Grand-Mother", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("GM", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GM";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                               Equals("Grand-Son", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("GS", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GS";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                               Equals("Mother", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("M", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "M";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                               Equals("Not Provided", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "NP";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().Equals("Self", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("S", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "S";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                               Equals("Sister", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("SI", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SI";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                               Equals("Son", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("SO", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SO";
                            }
                            else if (Util.ToOrionString(ArrayDetail[140]).Trim().
                              Equals("Spouse", StringComparison.InvariantCultureIgnoreCase) ||
                              Util.ToOrionString(ArrayDetail[140]).Trim().
                              Equals("wife", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("husband", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[140]).Trim().Equals("SP", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SP";
                            }
                            else
                            {
                                nRelation = "NP";
                            }

                            // Removes masking from the ID number: each "*" becomes "0", then all
                            // spaces are removed. For example, "**** **** 1234" becomes
                            // "000000001234". An empty field leaves UID null.
                            string nUId = null;
                            if (!Util.IsNullOrEmpty(ArrayDetail[155]))
                            {
                                nUId = ArrayDetail[155].Replace("*", "0");
                                nUId = nUId.Replace(" ", String.Empty);
                                nUId = nUId.Trim();
                            }

                            // Nominee 1 is type "N" with serial "1". Unlike nominees 2 and 3, it
                            // carries no DOB, takes City directly from field [136], and sets ISD
                            // to "91" only when a mobile number is present in [154].
                            nominees.Add(new Nominee()
                            {
                                Delete = "N",
                                NomineeType = "N",
                                NomineeSerialNo = "1",
                                ClientCode = _code,
                                Name = Util.ToOrionString(ArrayDetail[132]),
                                Relation = nRelation,
                                PANNO = Util.ToOrionString(ArrayDetail[152]),
                                Address1 = Util.ToOrionString(ArrayDetail[133]),
                                Address2 = Util.ToOrionString(ArrayDetail[134]),
                                Address3 = Util.ToOrionString(ArrayDetail[135]),
                                Pincode = Util.ToOrionString(ArrayDetail[137]),
                                City = Util.ToOrionString(ArrayDetail[136]),
                                State = nState,
                                Country = nCountry,
                                SharePercentage = Util.ToNumberDouble(ArrayDetail[141]),
                                EmailID = Util.ToOrionString(ArrayDetail[153]),
                                Mobile = Util.ToOrionString(ArrayDetail[154]),
                                ISD = Util.IsNullOrEmpty(ArrayDetail[154]) ? string.Empty : "91",
                                UID = nUId,
                                MinorInd = "N",
                            });
                        }

                        // Guardian 1 is created when its name in field [143] is filled. It reads
                        // address [144]–[147], PIN [148] and relation [151].
                        if (!Util.IsNullOrEmpty(ArrayDetail[143]))
                        {
                            data.Add(string.Format("Getting PIN Code Detail of Nominee PIN Code {0}", Util.ToOrionString(ArrayDetail[148])));

                            PINCodeMaster pin3 = pins.Where(xx => xx.PINCode.Equals(Util.ToOrionString(ArrayDetail[148]))).FirstOrDefault();
                            if (pin3 == null)
                            {
                                data.Add(string.Format("Detail Not Received"));
                            }
                            else
                            {
                                data.Add(string.Format("Detail Received"));
                            }

                            string nState = string.Empty;
                            string nCountry = string.Empty;

                            if (pin3 != null)
                            {
                                nState = pin3.StateID;
                            }
                            else
                            {
                                nState = def_br.TaxState;
                            }

                            if (pin3 != null)
                            {
                                nCountry = pin3.CountryID;
                            }
                            else
                            {
                                nCountry = "IN";
                            }

                            string nRelation = string.Empty;
                            // Same relation mapping, applied to field [151]. Here only "Spouse" or
                            // "SP" give "SP": "wife" and "husband" fall through to "NP".
                            if (Util.ToOrionString(ArrayDetail[151]).Equals("Brother", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("B", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "B";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                                Equals("Daughter", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("D", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "D";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                              Equals("Father", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("F", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "F";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                              Equals("Grand-Daughter", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("GD", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GD";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                             Equals("Grand-Father", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("GF", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GF";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                             Equals("Grand-Mother", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("GM", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GM";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                             Equals("Grand-Son", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("GS", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GS";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                             Equals("Mother", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("M", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "M";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                             Equals("Not Provided", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "NP";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                                Equals("Self", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("S", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "S";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                                Equals("Sister", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("SI", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SI";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                                Equals("Son", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("SO", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SO";
                            }
                            else if (Util.ToOrionString(ArrayDetail[151]).
                                Equals("Spouse", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[151]).Trim().Equals("SP", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SP";
                            }
                            else
                            {
                                nRelation = "NP";
                            }

                            // The guardian is type "G" and shares serial "1" with nominee 1, which
                            // is how the pair is linked. It carries no PAN, share, email, mobile
                            // or UID.
                            nominees.Add(new Nominee()
                            {
                                Delete = "N",
                                NomineeType = "G",
                                NomineeSerialNo = "1",
                                ClientCode = _code,
                                Name = Util.ToOrionString(ArrayDetail[143]),
                                Relation = nRelation,
                                Address1 = Util.ToOrionString(ArrayDetail[144]),
                                Address2 = Util.ToOrionString(ArrayDetail[145]),
                                Address3 = Util.ToOrionString(ArrayDetail[146]),
                                Pincode = Util.ToOrionString(ArrayDetail[148]),
                                City = Util.ToOrionString(ArrayDetail[147]),
                                State = nState,
                                Country = nCountry,
                                MinorInd = "N",
                            });
                        }

                        // Nominee 2 is created when its name in field [160] is filled. Its fields
                        // run from [160] to [184], and its DOB in [161] must be in dd-MM-yyyy form
                        // or the row fails.
                        if (!Util.IsNullOrEmpty(ArrayDetail[160]))
                        {
                            data.Add(string.Format("Getting PIN Code Detail of Nominee PIN Code {0}", Util.ToOrionString(ArrayDetail[166])));

                            PINCodeMaster pin3 = pins.Where(xx => xx.PINCode.Equals(Util.ToOrionString(ArrayDetail[166]))).FirstOrDefault();
                            if (pin3 == null)
                            {
                                data.Add(string.Format("Detail Not Received"));
                            }
                            else
                            {
                                data.Add(string.Format("Detail Received"));
                            }

                            string nState = string.Empty;
                            string nCountry = string.Empty;

                            if (pin3 != null)
                            {
                                nState = pin3.StateID;
                            }
                            else
                            {
                                nState = def_br.TaxState;
                            }

                            if (pin3 != null)
                            {
                                nCountry = pin3.CountryID;
                            }
                            else
                            {
                                nCountry = "IN";
                            }

                            string nRelation = string.Empty;
                            // Maps the second nominee's relation in [169], with the same codes and
                            // "NP" fallback as the guardian mapping.
                            if (Util.ToOrionString(ArrayDetail[169]).Equals("Brother", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("B", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "B";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                                Equals("Daughter", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("D", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "D";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                              Equals("Father", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("F", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "F";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                             Equals("Grand-Daughter", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("GD", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GD";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                             Equals("Grand-Father", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("GF", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GF";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                             Equals("Grand-Mother", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("GM", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GM";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                             Equals("Grand-Son", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("GS", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GS";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                             Equals("Mother", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("M", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "M";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                             Equals("Not Provided", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "NP";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                                Equals("Self", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("S", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "S";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                                Equals("Sister", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("SI", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SI";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                                Equals("Son", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("SO", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SO";
                            }
                            else if (Util.ToOrionString(ArrayDetail[169]).
                                Equals("Spouse", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[169]).Trim().Equals("SP", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SP";
                            }
                            else
                            {
                                nRelation = "NP";
                            }

                            // The same unmasking as nominee 1, applied to field [184].
                            string nUId = null;
                            if (!Util.IsNullOrEmpty(ArrayDetail[184]))
                            {
                                nUId = ArrayDetail[184].Replace("*", "0");
                                nUId = nUId.Replace(" ", String.Empty);
                                nUId = nUId.Trim();
                            }

                            // Address3 joins fields [164] and [165] with a space. For example,
                            // "Near Station" and "Pune" give "Near Station Pune". City uses the
                            // PIN master's city when the PIN code was found, otherwise field
                            // [165].
                            nominees.Add(new Nominee()
                            {
                                Delete = "N",
                                NomineeType = "N",
                                NomineeSerialNo = "2",
                                ClientCode = _code,
                                Name = Util.ToOrionString(ArrayDetail[160]),
                                DOB = Util.IsNullOrEmpty(ArrayDetail[161]) ? (DateTime?)null
                                : Util.ToOrionDate(DateTime.ParseExact(ArrayDetail[161], "dd-MM-yyyy",
                                System.Globalization.CultureInfo.InvariantCulture)),
                                Relation = nRelation,
                                PANNO = Util.ToOrionString(ArrayDetail[181]),
                                Address1 = Util.ToOrionString(ArrayDetail[162]),
                                Address2 = Util.ToOrionString(ArrayDetail[163]),
                                Address3 = Util.ToOrionString(ArrayDetail[164]) + " " + Util.ToOrionString(ArrayDetail[165]),
                                Pincode = Util.ToOrionString(ArrayDetail[166]),
                                City = pin3 != null ? pin3.City : Util.ToOrionString(ArrayDetail[165]),
                                State = nState,
                                Country = nCountry,
                                SharePercentage = Util.ToNumberDouble(ArrayDetail[170]),
                                EmailID = Util.ToOrionString(ArrayDetail[182]),
                                Mobile = Util.ToOrionString(ArrayDetail[183]),
                                UID = nUId,
                                MinorInd = "N",
                            });
                        }

                        // Guardian 2 is created from name [172], and pairs with nominee 2 through
                        // serial "2".
                        if (!Util.IsNullOrEmpty(ArrayDetail[172]))
                        {
                            data.Add(string.Format("Getting PIN Code Detail of Nominee PIN Code {0}", Util.ToOrionString(ArrayDetail[177])));

                            PINCodeMaster pin3 = pins.Where(xx => xx.PINCode.Equals(Util.ToOrionString(ArrayDetail[177]))).FirstOrDefault();
                            if (pin3 == null)
                            {
                                data.Add(string.Format("Detail Not Received"));
                            }
                            else
                            {
                                data.Add(string.Format("Detail Received"));
                            }

                            string nState = string.Empty;
                            string nCountry = string.Empty;

                            if (pin3 != null)
                            {
                                nState = pin3.StateID;
                            }
                            else
                            {
                                nState = def_br.TaxState;
                            }

                            if (pin3 != null)
                            {
                                nCountry = pin3.CountryID;
                            }
                            else
                            {
                                nCountry = "IN";
                            }

                            string nRelation = string.Empty;
                            if (Util.ToOrionString(ArrayDetail[180]).Equals("Brother", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("B", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "B";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Daughter", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("D", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "D";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Father", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("F", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "F";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Grand-Daughter", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("GD", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GD";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Grand-Father", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("GF", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GF";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Grand-Mother", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("GM", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GM";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Grand-Son", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("GS", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GS";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Mother", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("M", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "M";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Not Provided", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "NP";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Self", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("S", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "S";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Sister", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("SI", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SI";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Son", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("SO", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SO";
                            }
                            else if (Util.ToOrionString(ArrayDetail[180]).Equals("Spouse", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[180]).Trim().Equals("SP", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SP";
                            }
                            else
                            {
                                nRelation = "NP";
                            }

                            // Builds Address3 from [175] and [176], and takes City from the PIN
                            // master or else [176], as nominee 2 does.
                            nominees.Add(new Nominee()
                            {
                                Delete = "N",
                                NomineeType = "G",
                                NomineeSerialNo = "2",
                                ClientCode = _code,
                                Name = Util.ToOrionString(ArrayDetail[172]),
                                Relation = nRelation,
                                Address1 = Util.ToOrionString(ArrayDetail[173]),
                                Address2 = Util.ToOrionString(ArrayDetail[174]),
                                Address3 = Util.ToOrionString(ArrayDetail[175]) + " " + Util.ToOrionString(ArrayDetail[176]),
                                Pincode = Util.ToOrionString(ArrayDetail[177]),
                                City = pin3 != null ? pin3.City : Util.ToOrionString(ArrayDetail[176]),
                                State = nState,
                                Country = nCountry,
                                MinorInd = "N"
                            });
                        }

                        // Nominee 3 is created from name [189]. Its fields run from [189] to
                        // [213], with DOB in [190] and share percentage in [199].
                        if (!Util.IsNullOrEmpty(ArrayDetail[189]))
                        {
                            data.Add(string.Format("Getting PIN Code Detail of Nominee PIN Code {0}", Util.ToOrionString(ArrayDetail[195])));

                            PINCodeMaster pin3 = pins.Where(xx => xx.PINCode.Equals(Util.ToOrionString(ArrayDetail[195]))).FirstOrDefault();
                            if (pin3 == null)
                            {
                                data.Add(string.Format("Detail Not Received"));
                            }
                            else
                            {
                                data.Add(string.Format("Detail Received"));
                            }

                            string nState = string.Empty;
                            string nCountry = string.Empty;

                            if (pin3 != null)
                            {
                                nState = pin3.StateID;
                            }
                            else
                            {
                                nState = def_br.TaxState;
                            }

                            if (pin3 != null)
                            {
                                nCountry = pin3.CountryID;
                            }
                            else
                            {
                                nCountry = "IN";
                            }

                            string nRelation = string.Empty;
                            if (Util.ToOrionString(ArrayDetail[198]).Equals("Brother", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("B", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "B";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Daughter", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("D", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "D";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Father", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("F", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "F";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Grand-Daughter", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("GD", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GD";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Grand-Father", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("GF", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GF";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Grand-Mother", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("GM", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GM";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Grand-Son", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("GS", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GS";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Mother", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("M", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "M";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Not Provided", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "NP";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Self", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("S", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "S";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Sister", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("SI", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SI";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Son", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("SO", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SO";
                            }
                            else if (Util.ToOrionString(ArrayDetail[198]).Equals("Spouse", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[198]).Trim().Equals("SP", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SP";
                            }
                            else
                            {
                                nRelation = "NP";
                            }

                            string nUId = null;
                            if (!Util.IsNullOrEmpty(ArrayDetail[213]))
                            {
                                // The same unmasking, applied to nominee 3's ID in field [213].
                                nUId = ArrayDetail[213].Replace("*", "0");
                                nUId = nUId.Replace(" ", String.Empty);
                                nUId = nUId.Trim();
                            }

                            // Nominee 3 uses serial "3", matching guardian 3.
                            nominees.Add(new Nominee()
                            {
                                Delete = "N",
                                NomineeType = "N",
                                NomineeSerialNo = "3",
                                ClientCode = _code,
                                Name = Util.ToOrionString(ArrayDetail[189]),
                                DOB = Util.IsNullOrEmpty(ArrayDetail[190]) ? (DateTime?)null
                                : Util.ToOrionDate(DateTime.ParseExact(ArrayDetail[190], "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture)),
                                Relation = nRelation,
                                PANNO = Util.ToOrionString(ArrayDetail[210]),
                                Address1 = Util.ToOrionString(ArrayDetail[191]),
                                Address2 = Util.ToOrionString(ArrayDetail[192]),
                                Address3 = Util.ToOrionString(ArrayDetail[193]) + " " + Util.ToOrionString(ArrayDetail[194]),
                                Pincode = Util.ToOrionString(ArrayDetail[195]),
                                City = pin3 != null ? pin3.City : Util.ToOrionString(ArrayDetail[194]),
                                State = nState,
                                Country = nCountry,
                                SharePercentage = Util.ToNumberDouble(ArrayDetail[199]),
                                EmailID = Util.ToOrionString(ArrayDetail[211]),
                                Mobile = Util.ToOrionString(ArrayDetail[212]),
                                UID = nUId,
                                MinorInd = "N",
                            });
                        }

                        // Guardian 3 is created from name [201], with PIN [206] and relation
                        // [209].
                        if (!Util.IsNullOrEmpty(ArrayDetail[201]))
                        {
                            data.Add(string.Format("Getting PIN Code Detail of Nominee PIN Code {0}", Util.ToOrionString(ArrayDetail[206])));

                            PINCodeMaster pin3 = pins.Where(xx => xx.PINCode.Equals(Util.ToOrionString(ArrayDetail[206]))).FirstOrDefault();
                            if (pin3 == null)
                            {
                                data.Add(string.Format("Detail Not Received"));
                            }
                            else
                            {
                                data.Add(string.Format("Detail Received"));
                            }

                            string nState = string.Empty;
                            string nCountry = string.Empty;

                            if (pin3 != null)
                            {
                                nState = pin3.StateID;
                            }
                            else
                            {
                                nState = def_br.TaxState;
                            }

                            if (pin3 != null)
                            {
                                nCountry = pin3.CountryID;
                            }
                            else
                            {
                                nCountry = "IN";
                            }


                            string nRelation = string.Empty;

                            if (Util.ToOrionString(ArrayDetail[209]).Equals("Brother", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("B", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "B";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Daughter", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("D", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "D";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Father", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("F", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "F";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Grand-Daughter", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("GD", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GD";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Grand-Father", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("GF", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GF";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Grand-Mother", StringComparison.InvariantCultureIgnoreCase)
                             || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("GM", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GM";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Grand-Son", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("GS", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "GS";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Mother", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("M", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "M";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Not Provided", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "NP";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Self", StringComparison.InvariantCultureIgnoreCase)
                                || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("S", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "S";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Sister", StringComparison.InvariantCultureIgnoreCase)
                               || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("SI", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SI";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Son", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("SO", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SO";
                            }
                            else if (Util.ToOrionString(ArrayDetail[209]).Equals("Spouse", StringComparison.InvariantCultureIgnoreCase)
                              || Util.ToOrionString(ArrayDetail[209]).Trim().Equals("SP", StringComparison.InvariantCultureIgnoreCase))
                            {
                                nRelation = "SP";
                            }
                            else
                            {
                                nRelation = "NP";
                            }

                            // Like the other guardians, it is type "G" with no PAN, share or
                            // contact fields.
                            nominees.Add(new Nominee()
                            {
                                Delete = "N",
                                NomineeType = "G",
                                NomineeSerialNo = "3",
                                ClientCode = _code,
                                Name = Util.ToOrionString(ArrayDetail[201]),
                                Relation = nRelation,
                                Address1 = Util.ToOrionString(ArrayDetail[202]),
                                Address2 = Util.ToOrionString(ArrayDetail[203]),
                                Address3 = Util.ToOrionString(ArrayDetail[204]) + " " + Util.ToOrionString(ArrayDetail[205]),
                                Pincode = Util.ToOrionString(ArrayDetail[206]),
                                City = pin3 != null ? pin3.City : Util.ToOrionString(ArrayDetail[205]),
                                State = nState,
                                Country = nCountry,
                                MinorInd = "N"
                            });
                        }

                    }

                    // All nominees and guardians for a client are validated together as one list.
                    if (nominees.Count >= 1)
                    {
                        result = new NNomineeValidation().Validate(nominees);
                        if (!result.IsValid)
                        {
                            AddLog(result, data, "Nominee Detail Validation Failed");
                            isValidationFailed = true;
                        }
                    }

                    data.Add(string.Format("Back office Detail"));

                    // The back-office record gets fixed defaults for every client. Only
                    // NomineeOptFlag and CKYCCategory depend on the row.
                    ClientBackOfficeDetail office = new ClientBackOfficeDetail();

                    office.FirmID = G.FirmID;
                    office.AccountID = _code;
                    office.RiskCategory = "LOW";
                    office.ProtectedAccount = "N";
                    office.SettlementDay = "90";
                    office.RGESSFlag = "N";
                    office.CTCLExport = "N";
                    office.BuyBackPosting = "EXP";
                    office.FATCAFlag = "Y";
                    office.MinorFlag = "N";
                    office.KYCMode = "OTP";
                    office.TradingSoftwareType = "IBT";
                    office.PayoutFlag = "P";

                    // "1" in field [131] gives "Y", and any other non-empty value gives "O". An
                    // empty field leaves NomineeOptFlag unset.
                    if (!Util.IsNullOrEmpty(ArrayDetail[131]))
                    {
                        office.NomineeOptFlag = Util.ToOrionString(ArrayDetail[131]).Equals("1")
                            ? "Y" : "O";
                    }

                    if (!Util.IsNullOrEmpty(client.PanNo))
                    {
                        // Reads the fourth character of the PAN, the holder-type letter in the
                        // Indian PAN format. For example, "ABCPE1234F" yields "P" and category
                        // "01". Letters not listed leave CKYCCategory unset, and a PAN shorter
                        // than four characters throws into the catch.
                        string _chr = client.PanNo.Substring(3, 1);
                        if (_chr.Equals("P"))
                        {
                            office.CKYCCategory = "01";
                        }
                        else if (_chr.Equals("F"))
                        {
                            office.CKYCCategory = "B";
                        }
                        else if (_chr.Equals("H"))
                        {
                            office.CKYCCategory = "C";
                        }
                        else if (_chr.Equals("C"))
                        {
                            office.CKYCCategory = "D";
                        }
                        else if (_chr.Equals("A"))
                        {
                            office.CKYCCategory = "G";
                        }
                        else if (_chr.Equals("J"))
                        {
                            office.CKYCCategory = "O";
                        }
                    }

                    // The back-office record is always validated, because it is always built,
                    // unlike the list sections.
                    result = new ClientBackOfficeDetailValidation().Validate(office);
                    if (!result.IsValid)
                    {
                        AddLog(result, data, "BackOffice Detail Validation Failed");
                        isValidationFailed = true;
                    }

                    data.Add(string.Format("Mutual Fund Detail"));

                    // A mutual-fund client record is created under the same BSE flag condition
                    // that adds the BSE MF segment. Otherwise mfClient stays null, having been
                    // reset at the top of the row.
                    if (Util.ToOrionString(ArrayDetail[120]).Equals("1")
                       || Util.ToOrionString(ArrayDetail[122]).Equals("1")
                       || Util.ToOrionString(ArrayDetail[126]).Equals("1"))
                    {
                        mfClient = new ClientKYCMaster()
                        {
                            FirmID = G.FirmID,
                            ClientCode = _code,
                            HoldingType = "SI",
                            MFClientType = "D",
                            PMS = "N",
                            AadharUpdate = "N",
                            CommunicationMode = "E",
                            DivPayMode = "02",
                            KYCType = "K",
                            PaperLessFlag = "Z",
                        };
                    }

                    // All-or-nothing per client: a row's records enter obj only when no section
                    // failed. Because everything is added here at the end, an exception earlier in
                    // the row leaves obj untouched for that client.
                    if (!isValidationFailed)
                    {
                        obj.Clients.Add(client);
                        if (office != null)
                        {
                            obj.officeDetails.Add(office);
                        }

                        if (mfClient != null)
                        {
                            obj.MFClients.Add(mfClient);
                        }

                        foreach (var add in addresses)
                        {
                            obj.Addresses.Add(add);
                        }

                        foreach (var bk in banks)
                        {
                            obj.Banks.Add(bk);
                        }

                        foreach (var cd in contacts)
                        {
                            obj.Contacts.Add(cd);
                        }

                        foreach (var exd in exchangeDetails)
                        {
                            obj.ClientExchanges.Add(exd);
                        }

                        foreach (var cs in clientSegments)
                        {
                            obj.ClientSegments.Add(cs);
                        }

                        // Wraps the client's nominees in one post with flag "Y" when any were
                        // built. Otherwise a post with flag "O" and no details is sent, so every
                        // accepted client has exactly one nominee entry.
                        if (nominees != null && nominees.Count > 0)
                        {
                            obj.Nominees.Add(new ClientNomineePost()
                            {
                                ClientCode = _code,
                                NomineeOptFlag = "Y",
                                NomineeDetail = nominees
                            });
                        }
                        else
                        {
                            obj.Nominees.Add(new ClientNomineePost()
                            {
                                ClientCode = _code,
                                NomineeOptFlag = "O",
                            });
                        }

                        foreach (var dep in depositories)
                        {
                            obj.Depositories.Add(dep);
                        }

                        // Records "Inserted" as soon as the row is queued. The status is written
                        // before the server call, so it shows acceptance into the batch, not the
                        // result of the post.
                        CodeStatus.Add(string.Format("{0,-10}{1,20}", _code, "Inserted"));
                    }
                    else
                    {
                        // The row's records are discarded. The reasons are the validation messages
                        // already passed to AddLog for this client.
                        CodeStatus.Add(string.Format("{0,-10}{1,20}", _code, "Skipped(Due To Some Error"));
                    }
                }
                catch (Exception ex)
                {
                    // The catch cannot see _code, which is declared inside the try, so the status
                    // line uses the grid row's ClientCode instead.
                    Logger.Log(ex);
                    CodeStatus.Add(string.Format("{0,-10}{1,20}", item.ClientCode, "Error (Detail Have Error, Check Log)"));
                }
            }

            if (obj != null)
            {
                ApiService api = new ApiService();
                // Sends all accepted clients in one request. The success message appears only for
                // HTTP 200; any other status code shows nothing and leaves no entry in the log
                // lists.
                var respone2 = api.PostResponse("Masters/BulkClientInsertion/Post", obj);
                if (respone2.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Blocks until the response body has been read as a decimal. The value itself
                    // is not used, and the success message is shown only after the read completes.
                    respone2.Content.ReadAsAsync<decimal>().Wait();
                    OrionMessageBox.Show("Process Completed Successfully");
                }
            }
            else
            {
                OrionMessageBox.Show("No Detail Present For Insertion.");
            }

            // Unbinds the grid after the import, so the same rows cannot be imported twice without
            // loading them again.
            gridControl1.DataSource = null;
        }
    }
}
