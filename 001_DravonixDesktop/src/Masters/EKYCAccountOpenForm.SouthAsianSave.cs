/*
 * Imports account-opening records from the form's grid. Each selected row carries one
 * tilde-separated record, which is split into fields and read by fixed position. For each row that
 * passes BankDetailCheck, lookups for branch, PIN codes, bank IFSC and IPV fill in defaults. Then
 * nine validate-and-post steps run in a fixed order, and their returned counts are logged. The
 * method shares the form fields def_br (the current row's branch), data (a header plus status and
 * progress rows) and CodeStatus (reset to empty) with the rest of the form. Every post for one row
 * finishes before the next row starts, and one try block around the whole run means any exception
 * stops every remaining row.
 */
#region
 using System;
 using System.Collections.Generic;
 using System.Data;
 using System.Diagnostics;
 using System.Globalization;
 using System.Linq;
 using System.Net;
 using System.Net.Http;
 using System.Windows.Forms;
 using DevExpress.XtraEditors;
 using Dravonix.Desktop.Repository;
 using Dravonix.Models;
 using Dravonix.Models.Masters;
 using Dravonix.Utility;
 using Dravonix.Desktop.API;
 using Binding = DevExpress.XtraGrid.Columns.GridColumn;
 using Dravonix.Models.MastersValidator;
 using FluentValidation;
 using FluentValidation.Results;
 using System.Threading.Tasks;
 #endregion
 namespace Dravonix.Desktop.Masters
 {
     public partial class EKYCAccountOpenForm : XtraForm
     {
         /// <summary>
         /// Imports every selected grid row as a client. Each row builds KYC, address, contact,
         /// exchange, segment, bank, depository, nominee and back-office records, then validates
         /// and posts each set.
         /// </summary>
         public void SaveData()
         {
             try
             {
                 // The grid is committed first, so pending edits and Selection changes are
                 // included in the DataTable.
                 G.UpdateGrid(gridControl1);
                 // The as cast yields null when DataSource is not a DataTable. That includes the
                 // null left behind by the end of an earlier completed run. In that case the
                 // method returns without any message and leaves data and CodeStatus as they were.
                 DataTable dtGrid = gridControl1.DataSource as DataTable;
                 // A DataTable with zero rows takes the same silent path, so the data list from
                 // the previous run is kept and nothing is shown to the user.
                 if (dtGrid != null && dtGrid.Rows.Count > 0)
                 {
                     // Every grid row is converted, selected or not, and the Selection filter is
                     // applied afterwards to these objects. Of each object, this method reads only
                     // Selection and FileDetail.
                     List<ImportClientDetail> scriptMasterDetails = dtGrid.ToListof<ImportClientDetail>();
                     // These holders are declared once outside the loop, but each gets a new
                     // instance for every record before it is filled. As a result, no entries from
                     // one client can carry over into the next client's posts.
                     List<AddressMaster> addressList = null;
                     List<ContactDetail> contactList = null;
                     List<BankDetail> bankList = null;
                     List<Nominee> nomineeList = null;
                     List<DepositoryDetail> depositoryList = null;
                     ClientKYCMaster kycMaster = null;
                     // Only slots 0 to 8 are used, one per post in the order they run. The array
                     // is shared across all records.
                     int[] result = new int[100];
                     // Only rows whose Selection is exactly "Y" are imported. The comparison is
                     // case-sensitive.
                     var importSelectedRows = scriptMasterDetails.Where(xx => xx.Selection.Equals("Y")).ToList();
                     // data is rebuilt on each run. It starts with a header row and a blank row,
                     // then gets one status row per selected record. The status rows go into data
                     // here, so the code status list starts empty and no second file is written.
                     data = new List<string>();
                     CodeStatus = new List<string>();
                     // The header uses the same {0,-10}{1,20} layout as the Inserted and Skipped
                     // rows added per record, so the word Status sits right-aligned above the
                     // status words. Changing one width without the other misaligns the columns.
                     data.Add(string.Format("{0,-10}{1,20}", "Code", "Status"));
                     data.Add("");
                     // Records are handled strictly one after another, in the order of
                     // scriptMasterDetails, which the Where filter keeps. All posts for one client
                     // are attempted before the next record is split.
                     foreach (var process in importSelectedRows)
                     {
                         // Rows that fail BankDetailCheck get no lookups and no posts. They are
                         // logged and listed as "Skipped" in the summary.
                         if (BankDetailCheck(process))
                         {
                             // FileDetail is split on '~' and read by fixed position up to index
                             // 93, so each record needs at least 94 fields. A shorter record
                             // throws IndexOutOfRangeException, and the outer catch stops the
                             // whole run.
                             string[] ArrayDetail = process.FileDetail.Split('~');
                             // code is read before any KYC check. It therefore stamps ClientCode,
                             // UCC, AccountID and every log line even when field 4 is empty and
                             // the KYC block below is skipped.
                             string code = ArrayDetail[4].ToOrionString();
                             // The branch comes from field 3, upper-cased. An empty field uses
                             // "HO". An unknown branch code also falls back to "HO", so def_br is
                             // expected to be non-null from here on.
                             def_br = DB.GetBranchData(ArrayDetail[3].IsNullOrEmpty() ? "HO" : ArrayDetail[3].ToOrionString().ToUpper());
                             if (def_br == null)
                             {
                                 def_br = DB.GetBranchData("HO");
                             }
                             // addPIN comes from the permanent-address PIN in field 33 and feeds
                             // the correspondence address state and country. Both locals are
                             // reassigned for each record, so a lookup miss never reuses the
                             // previous client's PIN row.
                             PINCodeMaster addPIN = null, nomPIN = null;
                             // This new instance is replaced by the FirstOrDefault result of the
                             // IFSC lookup below. After that assignment, bankIFSC is null whenever
                             // no master row matches.
                             BankIFSCHelp bankIFSC = new BankIFSCHelp();
                             AddToLog(string.Format("Getting PIN Code Detail of Permanent Address PIN Code {0}", ArrayDetail[33].ToOrionString()));
                             // pindata holds only the master rows for the permanent-address PIN.
                             List<PINCodeMaster> pindata = DB.GetPINCodeMaster(ArrayDetail[33].ToOrionString());
                             // FirstOrDefault takes the first master row when several share the
                             // PIN and gives null when none do. The null case is what the state
                             // and country fallbacks in the address block handle.
                             addPIN = pindata.FirstOrDefault();
                             if (addPIN == null)
                             {
                                 // The format string has no placeholder, so the code argument is
                                 // ignored and the logged text is fixed. The same applies to the
                                 // other fixed log messages below.
                                 AddToLog(string.Format("Detail Not Received", code));
                             }
                             else
                             {
                                 AddToLog(string.Format("Detail Received", code));
                             }
                             // The log names IFSC (field 43) before MICR (field 42), matching the
                             // argument order of the lookup that follows.
                             AddToLog(string.Format("Getting IFSC {0} MICR {1} Detail From Master", ArrayDetail[43].ToOrionString(), ArrayDetail[42].ToOrionString()));
                             // The IFSC and MICR pair selects the bank master row, and the first
                             // match is taken. bankIFSC supplies BankCode and the fallback PIN.
                             bankIFSC = DB.GetBankDetailByIFSC(ArrayDetail[43].ToOrionString(), ArrayDetail[42].ToOrionString()).FirstOrDefault();
                             string ifscPIN = string.Empty;
                             // With no IFSC match, bankIFSC is null and the bank-PIN chain below
                             // falls to the 000000 key. With a match, its PINCode is used, and if
                             // that is empty it also becomes 000000 in the lookup below.
                             if (bankIFSC == null)
                             {
                                 AddToLog(string.Format("Detail Not Received", code));
                                 // "000000" serves as the PIN key when no bank master row is
                                 // found.
                                 ifscPIN = "000000";
                             }
                             else
                             {
                                 ifscPIN = bankIFSC.PINCode;
                             }
                             // Despite its name, nomPIN supplies the bank state and country. The
                             // lookup key is tried in order: field 50 (bank PIN), then the PIN
                             // from the IFSC master row, then "000000". For example, an empty
                             // field 50 with an IFSC PIN of 400001 looks up 400001.
                             nomPIN = DB.GetPINCodeMaster(ArrayDetail[50].ToOrionString().IsNullOrEmpty() ? string.IsNullOrEmpty(ifscPIN) ? "000000" : ifscPIN : ArrayDetail[50].ToOrionString()).FirstOrDefault();
                             // If this start line appears in the log without a matching Insertion
                             // Ended for the same code, that record stopped partway and the outer
                             // catch ended the run.
                             AddToLog(string.Format(code + " Insertion Staterd", code));
                             // A new KYC object is created for every record, including one with an
                             // empty client code. Any property this method does not assign keeps
                             // the value ClientKYCMaster starts with.
                             kycMaster = new ClientKYCMaster();
                             // The KYC fields are filled only when field 4 (the client code) is
                             // non-empty. With an empty code, kycMaster stays a blank object and
                             // is still passed to the validator below.
                             if (!ArrayDetail[4].IsNullOrEmpty())
                             {
                                 AddToLog(string.Format("Adding KYC Detail", code));
                                 kycMaster.ClientCode = code;
                                 // PanNo is copied from field 22 with no further change by this
                                 // method. The KYC validator run before the post is the check
                                 // applied to it here.
                                 kycMaster.PanNo = ArrayDetail[22].ToOrionString();
                                 if (ArrayDetail[21].IsNullOrEmpty())
                                 {
                                     kycMaster.Dob = null;
                                 }
                                 else
                                 {
                                     // The date must match "dd MMM yyyy" exactly, using invariant
                                     // month names, for example "05 Mar 1990". Any other shape
                                     // throws FormatException, which aborts the whole import. An
                                     // empty field gives a null Dob instead.
                                     kycMaster.Dob = DateTime.ParseExact(ArrayDetail[21], "dd MMM yyyy", DateTimeFormatInfo.InvariantInfo);
                                 }
                                 // When the full name in field 6 is empty, the name is built from
                                 // first name (7), middle name (8) and last name (9), then
                                 // trimmed. For example, "A", "", "C" gives "A C", and "A", "B",
                                 // "C" gives "A B C". The father, mother and maiden names below
                                 // follow the same pattern.
                                 if (ArrayDetail[6].IsNullOrEmpty())
                                 {
                                     kycMaster.ClientName = ArrayDetail[7].ToOrionString() + " ";
                                     kycMaster.ClientName += ArrayDetail[8].IsNullOrEmpty() ? ArrayDetail[9].ToOrionString() : ArrayDetail[8].ToOrionString() + " " + ArrayDetail[9].ToOrionString();
                                     kycMaster.ClientName = kycMaster.ClientName.Trim();
                                 }
                                 else
                                 {
                                     kycMaster.ClientName = ArrayDetail[6].ToOrionString();
                                 }
                                 // An empty type or INDIVIDUAL gives I, and INSTITUTION gives INS.
                                 // Both comparisons ignore case after upper-casing. Any other text
                                 // gives NI.
                                 if (ArrayDetail[2].IsNullOrEmpty() || ArrayDetail[2].ToOrionString().ToUpper().Equals("INDIVIDUAL"))
                                 {
                                     kycMaster.ClientType = "I";
                                 }
                                 else if (ArrayDetail[2].ToOrionString().ToUpper().Equals("INSTITUTION"))
                                 {
                                     kycMaster.ClientType = "INS";
                                 }
                                 else
                                 {
                                     kycMaster.ClientType = "NI";
                                 }
                                 // ClientStatus is the fixed code 07 for every imported client.
                                 // BranchID comes from the branch resolved for this record, so
                                 // def_br must already hold the current row's branch at this
                                 // point.
                                 kycMaster.ClientStatus = "07";
                                 kycMaster.BranchID = def_br.BranchID;
                                 // Gender is copied unchanged from field 19. Marital status,
                                 // occupation and income, by contrast, are translated into stored
                                 // codes below.
                                 kycMaster.Gender = ArrayDetail[19].ToOrionString();
                                 // Marital status is read from field 20, the one after
                                 // Gender. "M" gives M, "S" gives U, and anything else,
                                 // including empty, gives D.
                                 if (ArrayDetail[20].ToOrionString().Equals("M"))
                                 {
                                     kycMaster.MaritalStatus = "M";
                                 }
                                 else if (ArrayDetail[20].ToOrionString().Equals("S"))
                                 {
                                     kycMaster.MaritalStatus = "U";
                                 }
                                 else
                                 {
                                     kycMaster.MaritalStatus = "D";
                                 }
                                 // ResidentialStatus is fixed at RI for every record. No field of
                                 // the record is consulted for it.
                                 kycMaster.ResidentialStatus = "RI";
                                 // Occupation accepts one- or two-digit input, so "1" and "01" are
                                 // the same. Input codes with no branch here fall through to 99.
                                 if (ArrayDetail[40].ToOrionString().Equals("1") || ArrayDetail[40].ToOrionString().Equals("01"))
                                 {
                                     // The mapping does not keep the input number for every code.
                                     // For example, input 1 is stored as 02 and input 2 as 01,
                                     // while 4, 6, 7 and 8 keep their number padded to two digits.
                                     kycMaster.Occupation = "02";
                                 }
                                 else if (ArrayDetail[40].ToOrionString().Equals("2") || ArrayDetail[40].ToOrionString().Equals("02"))
                                 {
                                     kycMaster.Occupation = "01";
                                 }
                                 else if (ArrayDetail[40].ToOrionString().Equals("3") || ArrayDetail[40].ToOrionString().Equals("03"))
                                 {
                                     kycMaster.Occupation = "09";
                                 }
                                 else if (ArrayDetail[40].ToOrionString().Equals("4") || ArrayDetail[40].ToOrionString().Equals("04"))
                                 {
                                     kycMaster.Occupation = "04";
                                 }
                                 else if (ArrayDetail[40].ToOrionString().Equals("6") || ArrayDetail[40].ToOrionString().Equals("06"))
                                 {
                                     kycMaster.Occupation = "06";
                                 }
                                 else if (ArrayDetail[40].ToOrionString().Equals("7") || ArrayDetail[40].ToOrionString().Equals("07"))
                                 {
                                     kycMaster.Occupation = "07";
                                 }
                                 else if (ArrayDetail[40].ToOrionString().Equals("8") || ArrayDetail[40].ToOrionString().Equals("08"))
                                 {
                                     kycMaster.Occupation = "08";
                                 }
                                 else if (ArrayDetail[40].ToOrionString().Equals("10"))
                                 {
                                     kycMaster.Occupation = "03";
                                 }
                                 else
                                 {
                                     // For example, 5, 9, 11 or an empty field reaches this branch
                                     // and is stored as 99. Input 10 is the only code accepted in
                                     // two-digit form alone, and it becomes 03.
                                     kycMaster.Occupation = "99";
                                 }
                                 // Code 99 always carries the OccupationOther text "Please
                                 // Specify".
                                 if (kycMaster.Occupation.ToOrionString() == "99")
                                 {
                                     kycMaster.OccupationOther = "Please Specify";
                                 }
                                 // FatherOrSpouse is set to "F" only when a father first name
                                 // exists. Without one, no father or spouse fields are set.
                                 if (!string.IsNullOrEmpty(ArrayDetail[10].ToOrionString()))
                                 {
                                     kycMaster.FatherOrSpouse = "F";
                                     // The prefix is fixed at Mr, whatever name is read from
                                     // fields 10 to 12.
                                     kycMaster.FatherPrefix = "Mr";
                                     kycMaster.FatherName = ArrayDetail[10].ToOrionString() + " ";
                                     kycMaster.FatherName += ArrayDetail[11].IsNullOrEmpty() ? ArrayDetail[12].ToOrionString() : ArrayDetail[11].ToOrionString() + " " + ArrayDetail[12].ToOrionString();
                                     kycMaster.FatherName = kycMaster.FatherName.Trim();
                                 }
                                 // The mother block is gated only on the first name in field 13. A
                                 // record with a mother middle or last name (fields 14 and 15) but
                                 // an empty field 13 gets no MotherName and no MotherPrefix.
                                 if (!string.IsNullOrEmpty(ArrayDetail[13].ToOrionString()))
                                 {
                                     kycMaster.MotherPrefix = "Mrs";
                                     kycMaster.MotherName = ArrayDetail[13].ToOrionString() + " ";
                                     kycMaster.MotherName += ArrayDetail[14].IsNullOrEmpty() ? ArrayDetail[15].ToOrionString() : ArrayDetail[14].ToOrionString() + " " + ArrayDetail[15].ToOrionString();
                                     kycMaster.MotherName = kycMaster.MotherName.Trim();
                                 }
                                 // The maiden name works the same way: field 16 gates it, and
                                 // fields 17 and 18 are read only when 16 is present. The prefix
                                 // is always Mrs.
                                 if (!string.IsNullOrEmpty(ArrayDetail[16].ToOrionString()))
                                 {
                                     kycMaster.Maidenprefix = "Mrs";
                                     kycMaster.MaidenName = ArrayDetail[16].ToOrionString() + " ";
                                     kycMaster.MaidenName += ArrayDetail[17].IsNullOrEmpty() ? ArrayDetail[18].ToOrionString() : ArrayDetail[17].ToOrionString() + " " + ArrayDetail[18].ToOrionString();
                                     kycMaster.MaidenName = kycMaster.MaidenName.Trim();
                                 }
                                 // Income codes 0 to 5 are accepted in one- or two-digit form and
                                 // stored as two digits, so "3" becomes "03". Anything else, or an
                                 // empty field, gives null.
                                 if (!string.IsNullOrEmpty(ArrayDetail[39]))
                                 {
                                     {
                                         if (ArrayDetail[39].ToOrionString().Equals("0") || ArrayDetail[39].ToOrionString().Equals("00"))
                                         {
                                             kycMaster.AnnualIncome = "00";
                                         }
                                         else if (ArrayDetail[39].ToOrionString().Equals("1") || ArrayDetail[39].ToOrionString().Equals("01"))
                                         {
                                             kycMaster.AnnualIncome = "01";
                                         }
                                         else if (ArrayDetail[39].ToOrionString().Equals("2") || ArrayDetail[39].ToOrionString().Equals("02"))
                                         {
                                             kycMaster.AnnualIncome = "02";
                                         }
                                         else if (ArrayDetail[39].ToOrionString().Equals("3") || ArrayDetail[39].ToOrionString().Equals("03"))
                                         {
                                             kycMaster.AnnualIncome = "03";
                                         }
                                         else if (ArrayDetail[39].ToOrionString().Equals("4") || ArrayDetail[39].ToOrionString().Equals("04"))
                                         {
                                             kycMaster.AnnualIncome = "04";
                                         }
                                         else if (ArrayDetail[39].ToOrionString().Equals("5") || ArrayDetail[39].ToOrionString().Equals("05"))
                                         {
                                             kycMaster.AnnualIncome = "05";
                                         }
                                         else
                                         {
                                             kycMaster.AnnualIncome = null;
                                         }
                                     }
                                 }
                                 else
                                 {
                                     kycMaster.AnnualIncome = null;
                                 }
                                 kycMaster.IPVEmployee = null;
                                 kycMaster.IPVDate = null;
                                 // Citizenship IN and PEP 03 are fixed for every record. Neither
                                 // is read from the file.
                                 kycMaster.Citizenship = "IN";
                                 kycMaster.PEP = "03";
                                 // AnnualIncomeDate is stamped with today only when an income code
                                 // was stored.
                                 if (!kycMaster.AnnualIncome.IsNullOrEmpty())
                                 {
                                     // DateTime.Now.Date is the local date with the time set to
                                     // midnight. A run that crosses midnight therefore stamps
                                     // records on either side with different dates. The same
                                     // applies to the other dates set from today below.
                                     kycMaster.AnnualIncomeDate = DateTime.Now.Date;
                                 }
                                 // IPVDate is always today, replacing the null set above.
                                 // IPVEmployee stays null unless the IPV master returns a row, and
                                 // then the first row is used.
                                 kycMaster.IPVDate = DateTime.Now.Date;
                                 IPVMaster iPVMaster = DB.GetIPVMaster().FirstOrDefault();
                                 if (iPVMaster != null)
                                 {
                                     kycMaster.IPVEmployee = iPVMaster.EmployeeID;
                                 }
                             }
                             // A new empty list is made for each record. If field 29 is empty, the
                             // list stays empty and the address step later skips both validation
                             // and post, leaving that count at 0.
                             addressList = new List<AddressMaster>();
                             // An address is built only when line 1 (field 29) is present. The
                             // proof type in field 36 drives both the KYC ID proof and the address
                             // proof below.
                             if (!ArrayDetail[29].IsNullOrEmpty())
                             {
                                 string stateid = string.Empty;
                                 string nationid = string.Empty;
                                 string Address1 = string.Empty;
                                 string proof = string.Empty;
                                 string othera = string.Empty;
                                 // The ID proof is set only for types 1, 2, 6 and 31. Type 31 also
                                 // copies the reference number from field 37 into Aadhar.
                                 if (!Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).IsNullOrEmpty())
                                 {
                                     if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("1") || Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("01"))
                                     {
                                         kycMaster.IDProof = "01";
                                         kycMaster.IDProofRef = Dravonix.Utility.Util.ToOrionString(ArrayDetail[37]);
                                     }
                                     else if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("2") || Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("02"))
                                     {
                                         // The ID proof and address proof code lists are separate.
                                         // Input 2 gives ID proof 04 but address proof 03, and
                                         // input 6 gives ID proof 02 but address proof 04.
                                         kycMaster.IDProof = "04";
                                         kycMaster.IDProofRef = Dravonix.Utility.Util.ToOrionString(ArrayDetail[37]);
                                     }
                                     else if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("6") || Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("06"))
                                     {
                                         kycMaster.IDProof = "02";
                                         kycMaster.IDProofRef = Dravonix.Utility.Util.ToOrionString(ArrayDetail[37]);
                                     }
                                     else if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("31"))
                                     {
                                         kycMaster.IDProof = "05";
                                         kycMaster.IDProofRef = Dravonix.Utility.Util.ToOrionString(ArrayDetail[37]);
                                         kycMaster.Aadhar = Dravonix.Utility.Util.ToOrionString(ArrayDetail[37]);
                                     }
                                     // The address proof is mapped separately from the ID proof.
                                     // Types 3 and 4 both give 06, issued by "Bank". Unlisted or
                                     // empty types give 99.
                                     if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("1") || Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("01"))
                                     {
                                         proof = "02";
                                         othera = "Government Of India";
                                     }
                                     else if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("2") || Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("02"))
                                     {
                                         proof = "03";
                                         othera = "Government Of India";
                                     }
                                     else if ((Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("4") || Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("04")) || ((Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("3") || Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("03"))))
                                     {
                                         proof = "06";
                                         othera = "Bank";
                                     }
                                     else if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("6") || Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("06"))
                                     {
                                         proof = "04";
                                         othera = "Government Of India";
                                     }
                                     else if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("7") || Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("07"))
                                     {
                                         proof = "10";
                                         othera = "Government Of India";
                                     }
                                     else if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("9") || Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("09"))
                                     {
                                         proof = "08";
                                         othera = "Connection Provider";
                                     }
                                     else if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("10"))
                                     {
                                         proof = "09";
                                         othera = "Connection Provider";
                                     }
                                     else if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("11"))
                                     {
                                         proof = "07";
                                         othera = "Connection Provider";
                                     }
                                     else if (Dravonix.Utility.Util.ToOrionString(ArrayDetail[36]).Equals("31"))
                                     {
                                         proof = "01";
                                         othera = "Government Of India";
                                     }
                                     else
                                     {
                                         // For example, 5 or 8 is listed in neither mapping. Such
                                         // a type sets no ID proof and gives address proof 99,
                                         // issued by Please Specify. Types 3 and 4 likewise set no
                                         // ID proof, but they do get address proof 06.
                                         proof = "99";
                                         othera = "Please Specify";
                                     }
                                 }
                                 else
                                 {
                                     proof = "99";
                                     othera = "Please Specify";
                                 }
                                 // Proof 99 also carries "Please Specify" as AddressProofOther.
                                 if (proof.Equals("99"))
                                 {
                                     // Address1 feeds AddressProofOther. For every proof code
                                     // other than 99, it stays the empty string set above.
                                     Address1 = "Please Specify";
                                 }
                                 // When the permanent PIN is not in the master, the state falls
                                 // back to the branch tax state and the country to "IN".
                                 if (addPIN != null)
                                 {
                                     stateid = addPIN.StateID;
                                 }
                                 else
                                 {
                                     stateid = def_br.TaxState;
                                 }
                                 if (addPIN != null)
                                 {
                                     nationid = addPIN.CountryID;
                                 }
                                 else
                                 {
                                     nationid = "IN";
                                 }

                                 AddToLog(string.Format("Adding Correspondance Address", code));
                                 // Exactly one address is sent: a primary correspondence address.
                                 // An empty PIN is stored as "000000", and the proof date is
                                 // today.
                                 addressList.Add(
                                    new AddressMaster()
                                    {
                                        Delete = "N",
                                        AddressType = "C",
                                        AddressPrimary = "Y",
                                        ClientCode = code,
                                        AddressLine1 = Dravonix.Utility.Util.ToOrionString(ArrayDetail[29]),
                                        AddressLine2 = Dravonix.Utility.Util.ToOrionString(ArrayDetail[30]),
                                        AddressLine3 = Dravonix.Utility.Util.ToOrionString(ArrayDetail[31]),
                                        AddressCity = Dravonix.Utility.Util.ToOrionString(ArrayDetail[32]),
                                        District = null,
                                        AddressPincode = ArrayDetail[33].IsNullOrEmpty() ? "000000" : Dravonix.Utility.Util.ToOrionString(ArrayDetail[33]),
                                        AddressState = stateid,
                                        AddressCountry = nationid,
                                        AddressProof = proof,
                                        AddressProofRef = Dravonix.Utility.Util.ToOrionString(ArrayDetail[37]),
                                        AddressProofOther = Address1,
                                        AddressProofDate = DateTime.Now.Date,
                                        AddressProofIssuedBy = othera
                                    }
                                );
                             }
                             // contactList is rebuilt for each record. Entries are added in the
                             // order email, mobile, landline, and each one carries PrimaryFlag Y
                             // within its own contact type.
                             contactList = new List<ContactDetail>();
                             // This block is entered when any of fields 24, 26, 27 or 28 is set.
                             // Field 24 alone produces no contact entries, and the contact post is
                             // then skipped because the list is empty.
                             if ((!ArrayDetail[24].IsNullOrEmpty()) || (!ArrayDetail[26].IsNullOrEmpty()) || (!ArrayDetail[27].IsNullOrEmpty()) || (!ArrayDetail[28].IsNullOrEmpty()))
                             {
                                 AddToLog(string.Format("Adding Contact Detail", code));
                                 if (!ArrayDetail[28].IsNullOrEmpty())
                                 {
                                     contactList.Add(new ContactDetail
                                     {
                                         Delete = "N",
                                         ClientCode = code,
                                         ContactType = "E",
                                         ContactEmail = ArrayDetail[28].ToOrionString(),
                                         PrimaryFlag = "Y",
                                         ActiveFlag = "Y",
                                         RelatedTo = "S"
                                     });
                                 }
                                 if (!string.IsNullOrEmpty(ArrayDetail[27]))
                                 {
                                     contactList.Add(new ContactDetail
                                     {
                                         Delete = "N",
                                         ClientCode = code,
                                         ContactType = "M",
                                         ContactNo = ArrayDetail[27].ToOrionString(),
                                         PrimaryFlag = "Y",
                                         ActiveFlag = "Y",
                                         RelatedTo = "S"
                                     });
                                 }
                                 // The landline is added only when it is non-empty and differs
                                 // from the mobile number in field 27, so the same number is not
                                 // stored twice. The STD code comes from field 25.
                                 if (!ArrayDetail[26].IsNullOrEmpty() && !ArrayDetail[26].ToOrionString().Equals(ArrayDetail[27]))
                                 {
                                     // The landline is the only contact that gets an STD code.
                                     // Email and mobile entries leave STD unset.
                                     contactList.Add(new ContactDetail
                                     {
                                         Delete = "N",
                                         ClientCode = code,
                                         ContactType = "P",
                                         ContactNo = ArrayDetail[26].ToOrionString(),
                                         STD = ArrayDetail[25].ToOrionString(),
                                         PrimaryFlag = "Y",
                                         ActiveFlag = "Y",
                                         RelatedTo = "S"
                                     });
                                 }
                                 // ToList gives a snapshot to iterate over. Every entry built
                                 // above starts with RelatedTo "S", which matches none of the
                                 // digit branches, so it ends as "S". Only email and mobile
                                 // entries are remapped; landline entries are left as they are.
                                 foreach (ContactDetail ro in contactList.ToList())
                                 {
                                     if (ro.ContactType.Equals("E") || ro.ContactType.Equals("M"))
                                     {
                                         if (ro.RelatedTo.Equals("0"))
                                         {
                                             ro.RelatedTo = "S";
                                         }
                                         else if (ro.RelatedTo.Equals("1"))
                                         {
                                             ro.RelatedTo = "SP";
                                         }
                                         else if (ro.RelatedTo.Equals("2"))
                                         {
                                             ro.RelatedTo = "F";
                                         }
                                         else if (ro.RelatedTo.Equals("3"))
                                         {
                                             ro.RelatedTo = "M";
                                         }
                                         else if (ro.RelatedTo.Equals("3"))
                                         {
                                             ro.RelatedTo = "SO";
                                         }
                                         else if (ro.RelatedTo.Equals("6"))
                                         {
                                             ro.RelatedTo = "D";
                                         }
                                         else if (ro.RelatedTo.Equals("8"))
                                         {
                                             ro.RelatedTo = "B";
                                         }
                                         else if (ro.RelatedTo.Equals("9"))
                                         {
                                             ro.RelatedTo = "SI";
                                         }
                                         else
                                         {
                                             ro.RelatedTo = "S";
                                         }
                                     }
                                 }
                             }
                             // Exchange rows and segment rows are built from the same flags. An
                             // exchange row is added when any of its segment flags is "Y", and
                             // each segment flagged "Y" adds its own segment row.
                             List<ClientExchangeDetail> clientExchangeDetails = new List<ClientExchangeDetail>();
                             List<ClientSegmentMaster> clientSegmentMasters = new List<ClientSegmentMaster>();
                             // NSE covers fields 85 (CAP), 86 (FNO) and 89 (CUR). Its category is
                             // "1".
                             if (((!ArrayDetail[85].IsNullOrEmpty()) || !ArrayDetail[86].IsNullOrEmpty() || (!ArrayDetail[89].IsNullOrEmpty())))
                             {
                                 // The outer check only asks whether any flag is non-empty; the
                                 // row itself needs an exact, case-sensitive Y. For example, field
                                 // 85 set to N with 86 and 89 empty passes the outer test but adds
                                 // no NSE row, and a lower-case y is ignored too.
                                 if (ArrayDetail[85].ToOrionString().Equals("Y") || ArrayDetail[86].ToOrionString().Equals("Y") || ArrayDetail[89].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("NSE Exchange Detail", code));
                                     // CategoryCode and CategoryName carry the same value. The
                                     // exchange list is posted later only if at least one row was
                                     // added.
                                     clientExchangeDetails.Add(new ClientExchangeDetail
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "NSE",
                                         ClientCode = code,
                                         UCC = code,
                                         ActiveFlag = "Y",
                                         CategoryCode = "1",
                                         CategoryName = "1"
                                     });
                                 }
                             }
                             // BSE covers fields 87 (CAP), 88 (FNO) and 90 (CUR). Its category is
                             // the letter "I".
                             if ((!ArrayDetail[87].IsNullOrEmpty()) || (!ArrayDetail[88].IsNullOrEmpty()) || (!ArrayDetail[90].IsNullOrEmpty()))
                             {
                                 // This uses the same two-stage test as NSE on fields 87, 88 and
                                 // 90. One BSE row is added even when all three flags are Y.
                                 if (ArrayDetail[87].ToOrionString().Equals("Y") || ArrayDetail[88].ToOrionString().Equals("Y") || ArrayDetail[90].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("BSE Exchange Detail", code));
                                     clientExchangeDetails.Add(new ClientExchangeDetail
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "BSE",
                                         ClientCode = code,
                                         UCC = code,
                                         ActiveFlag = "Y",
                                         CategoryCode = "I",
                                         CategoryName = "I"
                                     });
                                 }
                             }
                             // MCX covers fields 91 (CUR) and 92 (COM). Its category is "01".
                             if (!ArrayDetail[91].IsNullOrEmpty() || (!ArrayDetail[92].IsNullOrEmpty()))
                             {
                                 // Only fields 91 and 92 count for MCX, and one Y among them adds
                                 // the single MCX row.
                                 if (ArrayDetail[91].ToOrionString().Equals("Y") || ArrayDetail[92].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("MCX Exchange Detail", code));
                                     clientExchangeDetails.Add(new ClientExchangeDetail
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "MCX",
                                         ClientCode = code,
                                         UCC = code,
                                         ActiveFlag = "Y",
                                         CategoryCode = "01",
                                         CategoryName = "01"
                                     });
                                 }
                             }
                             // NCX uses only field 93 and has no category set.
                             if ((!ArrayDetail[93].IsNullOrEmpty()) && ArrayDetail[93].ToOrionString().Equals("Y"))
                             {
                                 AddToLog(string.Format("NCX Exchange Detail", code));
                                 // CategoryCode and CategoryName are not set on the NCX row, so
                                 // they keep the values ClientExchangeDetail starts with and go to
                                 // the exchange validator that way.
                                 clientExchangeDetails.Add(new ClientExchangeDetail
                                 {
                                     FirmID = G.FirmID,
                                     ExchangeID = "NCX",
                                     ClientCode = code,
                                     UCC = code,
                                     ActiveFlag = "Y"
                                 });
                             }
                             // Segment rows repeat the exchange tests flag by flag. For example,
                             // 85 Y, 86 N and 89 empty give one NSE exchange row and one NSE CAP
                             // segment row. With 85, 86 and 89 all Y, there is one exchange row
                             // and three segment rows.
                             if ((!ArrayDetail[85].IsNullOrEmpty()) || (!ArrayDetail[86].IsNullOrEmpty()) || (!ArrayDetail[89].IsNullOrEmpty()))
                             {
                                 if (ArrayDetail[85].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("NSE-EQ Segment Detail", code));
                                     // Segments are activated from today with trading allowed.
                                     clientSegmentMasters.Add(new ClientSegmentMaster()
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "NSE",
                                         SegmentID = "CAP",
                                         ClientCode = code,
                                         ActiveDate = DateTime.Now.Date,
                                         TradingAllow = "Y"
                                     });
                                 }
                                 if (ArrayDetail[86].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("NSE-FO Segment Detail", code));
                                     clientSegmentMasters.Add(new ClientSegmentMaster()
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "NSE",
                                         SegmentID = "FNO",
                                         ClientCode = code,
                                         ActiveDate = DateTime.Now.Date,
                                         TradingAllow = "Y"
                                     });
                                 }
                                 if (ArrayDetail[89].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("NSE-CD Segment Detail", code));
                                     clientSegmentMasters.Add(new ClientSegmentMaster()
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "NSE",
                                         SegmentID = "CUR",
                                         ClientCode = code,
                                         ActiveDate = DateTime.Now.Date,
                                         TradingAllow = "Y"
                                     });
                                 }
                             }
                             // BSE segments follow the NSE pattern: field 87 gives CAP, 88 gives
                             // FNO and 90 gives CUR, each only for an exact Y.
                             if ((!ArrayDetail[87].IsNullOrEmpty()) || (!ArrayDetail[88].IsNullOrEmpty()) || (!ArrayDetail[90].IsNullOrEmpty()))
                             {
                                 if (ArrayDetail[87].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("BSE-EQ Segment Detail", code));
                                     clientSegmentMasters.Add(new ClientSegmentMaster()
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "BSE",
                                         SegmentID = "CAP",
                                         ClientCode = code,
                                         ActiveDate = DateTime.Now.Date,
                                         TradingAllow = "Y"
                                     });
                                 }
                                 if (ArrayDetail[88].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("BSE-FO Segment Detail", code));
                                     clientSegmentMasters.Add(new ClientSegmentMaster()
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "BSE",
                                         SegmentID = "FNO",
                                         ClientCode = code,
                                         ActiveDate = DateTime.Now.Date,
                                         TradingAllow = "Y"
                                     });
                                 }
                                 if (ArrayDetail[90].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("BSE-CD Segment Detail", code));
                                     clientSegmentMasters.Add(new ClientSegmentMaster()
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "BSE",
                                         SegmentID = "CUR",
                                         ClientCode = code,
                                         ActiveDate = DateTime.Now.Date,
                                         TradingAllow = "Y"
                                     });
                                 }
                             }
                             // For MCX, field 91 gives the CUR segment and field 92 gives COM.
                             if ((!ArrayDetail[91].IsNullOrEmpty()) || (!ArrayDetail[92].IsNullOrEmpty()))
                             {
                                 if (ArrayDetail[91].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("MCX-CD Segment Detail", code));
                                     clientSegmentMasters.Add(new ClientSegmentMaster()
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "MCX",
                                         SegmentID = "CUR",
                                         ClientCode = code,
                                         ActiveDate = DateTime.Now.Date,
                                         TradingAllow = "Y"
                                     });
                                 }
                                 if (ArrayDetail[92].ToOrionString().Equals("Y"))
                                 {
                                     AddToLog(string.Format("MCX-CO Segment Detail", code));
                                     clientSegmentMasters.Add(new ClientSegmentMaster()
                                     {
                                         FirmID = G.FirmID,
                                         ExchangeID = "MCX",
                                         SegmentID = "COM",
                                         ClientCode = code,
                                         ActiveDate = DateTime.Now.Date,
                                         TradingAllow = "Y"
                                     });
                                 }
                             }
                             // NCX has a single flag. Field 93 set to Y yields both the NCX
                             // exchange row and its COM segment row, and any other value yields
                             // neither.
                             if ((!ArrayDetail[93].IsNullOrEmpty()) && ArrayDetail[93].ToOrionString().Equals("Y"))
                             {
                                 AddToLog(string.Format("NCX-CO Segment Detail", code));
                                 clientSegmentMasters.Add(new ClientSegmentMaster()
                                 {
                                     FirmID = G.FirmID,
                                     ExchangeID = "NCX",
                                     SegmentID = "COM",
                                     ClientCode = code,
                                     ActiveDate = DateTime.Now.Date,
                                     TradingAllow = "Y"
                                 });
                             }
                             // A new list is made for each record. A record without an account
                             // number leaves it empty, so the bank step skips validation and post
                             // and its count stays 0.
                             bankList = new List<BankDetail>();
                             // A bank row is created only when an account number (field 41) is
                             // present. An unknown PIN gives state "XX" with "Please Specify" and
                             // country "IN".
                             if (!ArrayDetail[41].IsNullOrEmpty())
                             {
                                 string stateid = string.Empty;
                                 string spec = string.Empty;
                                 string debaid = string.Empty;
                                 // nomPIN was looked up earlier from the bank PIN chain. The bank
                                 // state therefore depends on field 50 or the IFSC master PIN, not
                                 // on the client's own address PIN.
                                 if (nomPIN != null)
                                 {
                                     stateid = nomPIN.StateID;
                                 }
                                 else
                                 {
                                     // XX with Please Specify marks a bank state that could not be
                                     // resolved. When nomPIN is found, BankSateOther stays the
                                     // empty string.
                                     stateid = "XX";
                                     spec = "Please Specify";
                                 }
                                 if (nomPIN != null)
                                 {
                                     debaid = nomPIN.CountryID;
                                 }
                                 else
                                 {
                                     debaid = "IN";
                                 }
                                 AddToLog(string.Format("Adding Bank Detail", code));
                                 // Account type comes from field 44 upper-cased: SAVING gives S,
                                 // CURRENT gives C, and anything else gives O. For example,
                                 // Savings becomes SAVINGS, which is not SAVING, so it is stored
                                 // as O. An empty bank PIN in field 50 is stored as 000000.
                                 bankList.Add(
                                     new BankDetail()
                                     {
                                         Delete = "N",
                                         PrimaryFlag = "Y",
                                         ClientCode = code,
                                         BankAccountType = ArrayDetail[44].ToOrionString().ToUpper().Equals("SAVING") ? "S" : ArrayDetail[44].ToOrionString().ToUpper().Equals("CURRENT") ? "C" : "O",
                                         BankIFSC = ArrayDetail[43].ToOrionString(),
                                         BankName = ArrayDetail[45].ToOrionString(),
                                         BankCode = bankIFSC.BankCode,
                                         BankMICR = ArrayDetail[42].ToOrionString(),
                                         BankAddress1 = ArrayDetail[46].ToOrionString(),
                                         BankAddress2 = ArrayDetail[47].ToOrionString(),
                                         BankAddress3 = ArrayDetail[48].ToOrionString(),
                                         BankCity = ArrayDetail[49].ToOrionString(),
                                         BankPincode = ArrayDetail[50].IsNullOrEmpty() ? "000000" : ArrayDetail[50].ToOrionString(),
                                         BankAccountNumber = ArrayDetail[41].ToOrionString(),
                                         BankCountry = debaid,
                                         BankState = stateid,
                                         BankSateOther = spec,
                                         POAFlag = "N"
                                     }
                                 );
                             }
                             else
                             {
                                 // Without an account number, this log line is the only trace of
                                 // the bank data. The record is still posted for every other step.
                                 AddToLog(string.Format("Bank Detail Mapping Not Present in back office", code));
                             }
                             depositoryList = new List<DepositoryDetail>();
                             // This DP log line is written for every record, even when field 51 is
                             // empty and no depository row follows.
                             AddToLog(string.Format("DP Detail", code));
                             if (!ArrayDetail[51].IsNullOrEmpty())
                             {
                                 // DepositoryType is decided by the first two characters of the ID
                                 // in field 51, compared case-sensitively. For example, IN1234
                                 // gives NSDL, while 1201 or in1234 gives CDSL. The name comes
                                 // from field 52 and the client ID from field 53.
                                 depositoryList.Add(new DepositoryDetail
                                     {
                                         Delete = "N",
                                         PrimaryFlag = "Y",
                                         ClientCode = code,
                                         DepositoryClientID = ArrayDetail[53].ToOrionString(),
                                         DepositoryName = ArrayDetail[52].ToOrionString(),
                                         DepositoryID = ArrayDetail[51].ToOrionString(),
                                         POAFlag = "N",
                                         POAMarginFlag = "N",
                                         DepositoryType = ArrayDetail[51].ToOrionString().Substring(0, 2).Equals("IN") ? "NSDL" : "CDSL"
                                     }
                                 );
                             }
                             // These nominee and guardian progress lines go into data, the summary
                             // list, not through AddToLog. They appear between the per-client
                             // status rows.
                             data.Add(string.Format("Nominee/Gaurdian Detail", code));
                             // A new list is made for each record. The nominee and guardian
                             // branches test field 55 for different words, so at most one of them
                             // runs and the list ends with zero or one entry.
                             nomineeList = new List<Nominee>();
                             // Nominee and guardian data is read only when field 54 is "Y",
                             // ignoring case. Field 55 then selects NOMINEE or GUARDIAN, also
                             // ignoring case.
                             if (!ArrayDetail[54].IsNullOrEmpty() && ArrayDetail[54].ToOrionString().Equals("Y", StringComparison.InvariantCultureIgnoreCase))
                             {
                                 if (!ArrayDetail[55].IsNullOrEmpty() && ArrayDetail[55].ToOrionString().Equals("NOMINEE", StringComparison.InvariantCultureIgnoreCase))
                                 {
                                     data.Add(string.Format("Getting PIN Code Detail of Nominee PIN Code {0}", ArrayDetail[67].ToOrionString()));
                                     // An empty nominee PIN in field 67 is looked up as 000000.
                                     // The Pincode stored on the nominee itself is still field 67
                                     // as read, with no 000000 substitution.
                                     PINCodeMaster nomineePIN = DB.GetPINCodeMaster(ArrayDetail[67].IsNullOrEmpty() ? "000000" : ArrayDetail[67].ToOrionString()).FirstOrDefault();
                                     if (nomineePIN == null)
                                     {
                                         data.Add(string.Format("Detail Not Received", code));
                                     }
                                     else
                                     {
                                         data.Add(string.Format("Detail Received", code));
                                     }
                                     string stateid = string.Empty;
                                     string nationid = string.Empty;
                                     // The fallback matches the correspondence address: the branch
                                     // tax state and country IN when the PIN is not in the master.
                                     if (nomineePIN != null)
                                     {
                                         stateid = nomineePIN.StateID;
                                     }
                                     else
                                     {
                                         stateid = def_br.TaxState;
                                     }
                                     if (nomineePIN != null)
                                     {
                                         nationid = nomineePIN.CountryID;
                                     }
                                     else
                                     {
                                         nationid = "IN";
                                     }
                                     string relation = string.Empty;
                                     // The relation is matched after trimming, ignoring case,
                                     // against either the full word or its code. Unmatched text
                                     // gives NP. For a nominee, "wife" and "husband" also map to
                                     // SP.
                                     if (ArrayDetail[60].ToOrionString().Trim().Equals("Brother", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("B", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "B";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Daughter", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("D", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "D";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Father", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("F", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "F";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Grand-Daughter", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("GD", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "GD";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Grand-Father", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("GF", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "GF";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Grand-Mother", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("GM", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "GM";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Grand-Son", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("GS", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "GS";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Mother", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("M", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "M";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Not Provided", StringComparison.InvariantCultureIgnoreCase))
                                     {
                                         relation = "NP";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Self", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("S", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "S";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Sister", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("SI", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "SI";
                                     }
                                     else if (ArrayDetail[60].ToOrionString().Trim().Equals("Son", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[60].ToOrionString().Trim().Equals("SO", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "SO";
                                     }
                                     else if ((ArrayDetail[60].ToOrionString().Trim().Equals("Spouse", StringComparison.InvariantCultureIgnoreCase)) || (ArrayDetail[60].ToOrionString().Trim().Equals("wife", StringComparison.InvariantCultureIgnoreCase)) || (ArrayDetail[60].ToOrionString().Trim().Equals("husband", StringComparison.InvariantCultureIgnoreCase)) || (ArrayDetail[60].ToOrionString().Trim().Equals("SP", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "SP";
                                     }
                                     else
                                     {
                                         // For example, Uncle or an empty field ends here as NP. A
                                         // padded value such as " Wife " is trimmed first and so
                                         // maps to SP.
                                         relation = "NP";
                                     }
                                     // UID stays null for every nominee and is sent that way. PAN
                                     // comes from field 62, address lines from 63 to 65, city from
                                     // 66 and mobile from 70.
                                     string UID = null;
                                     string Name = string.Empty;
                                     // The name parts from fields 56, 57 and 58 are joined with
                                     // single spaces, and empty parts are skipped. For example,
                                     // "A", "", "C" gives "A C".
                                     if (!ArrayDetail[56].IsNullOrEmpty())
                                     {
                                         // Unlike the client name, this name is not trimmed. An
                                         // empty first part leaves a leading space: "", "B", "C"
                                         // gives " B C".
                                         Name += ArrayDetail[56].ToOrionString();
                                     }
                                     if (!ArrayDetail[57].IsNullOrEmpty())
                                     {
                                         Name += " " + ArrayDetail[57].ToOrionString();
                                     }
                                     if (!ArrayDetail[58].IsNullOrEmpty())
                                     {
                                         Name += " " + ArrayDetail[58].ToOrionString();
                                     }
                                     // A single nominee is sent with serial 1 and a 100 percent
                                     // share. ISD "91" is set only when a mobile number is
                                     // present.
                                     nomineeList.Add(
                                          new Nominee
                                          {
                                              Delete = "N",
                                              NomineeType = "N",
                                              NomineeSerialNo = "1",
                                              ClientCode = code,
                                              Name = Name,
                                              Relation = relation,
                                              PANNO = ArrayDetail[62].ToOrionString(),
                                              Address1 = ArrayDetail[63].ToOrionString(),
                                              Address2 = ArrayDetail[64].ToOrionString(),
                                              Address3 = ArrayDetail[65].ToOrionString(),
                                              Pincode = ArrayDetail[67].ToOrionString(),
                                              City = ArrayDetail[66].ToOrionString(),
                                              State = stateid,
                                              Country = nationid,
                                              SharePercentage = 100,
                                              Mobile = ArrayDetail[70].ToOrionString(),
                                              ISD = ArrayDetail[70].IsNullOrEmpty() ? string.Empty : "91",
                                              UID = UID,
                                              MinorInd = "N"
                                          }
                                     );
                                 }
                                 // The guardian branch is the alternative to the nominee branch
                                 // for field 55. Its data is read from fields 71 to 81 instead of
                                 // 56 to 70.
                                 if (!ArrayDetail[55].IsNullOrEmpty() && ArrayDetail[55].ToOrionString().Equals("GUARDIAN", StringComparison.InvariantCultureIgnoreCase))
                                 {
                                     data.Add(string.Format("Getting PIN Code Detail of Guardian PIN Code {0}", ArrayDetail[81].ToOrionString()));
                                     // The guardian PIN comes from field 81, and an empty value is
                                     // looked up as 000000. The state and country fallbacks below
                                     // are the same as for the nominee.
                                     PINCodeMaster nomineePIN = DB.GetPINCodeMaster(ArrayDetail[81].IsNullOrEmpty() ? "000000" : ArrayDetail[81].ToOrionString()).FirstOrDefault();
                                     if (nomineePIN == null)
                                     {
                                         data.Add(string.Format("Detail Not Received"));
                                     }
                                     else
                                     {
                                         data.Add(string.Format("Detail Received"));
                                     }
                                     string stateid = string.Empty;
                                     string nationid = string.Empty;

                                     if (nomineePIN != null)
                                     {
                                         stateid = nomineePIN.StateID;
                                     }
                                     else
                                     {
                                         stateid = def_br.TaxState;
                                     }
                                     if (nomineePIN != null)
                                     {
                                         nationid = nomineePIN.CountryID;
                                     }
                                     else
                                     {
                                         nationid = "IN";
                                     }
                                     string relation = string.Empty;

                                     // For the guardian, only "Spouse" or "SP" give SP. The
                                     // full-word comparisons here are not trimmed.
                                     if (ArrayDetail[75].ToOrionString().Equals("Brother", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("B", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "B";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Daughter", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("D", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "D";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Father", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("F", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "F";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Grand-Daughter", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("GD", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "GD";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Grand-Father", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("GF", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "GF";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Grand-Mother", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("GM", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "GM";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Grand-Son", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("GS", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "GS";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Mother", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("M", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "M";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Not Provided", StringComparison.InvariantCultureIgnoreCase))
                                     {
                                         relation = "NP";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Self", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("S", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "S";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Sister", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("SI", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "SI";
                                     }
                                     else if (ArrayDetail[75].ToOrionString().Equals("Son", StringComparison.InvariantCultureIgnoreCase) || (ArrayDetail[75].ToOrionString().Trim().Equals("SO", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "SO";
                                     }
                                     else if ((ArrayDetail[75].ToOrionString().Equals("Spouse", StringComparison.InvariantCultureIgnoreCase)) || (ArrayDetail[75].ToOrionString().Trim().Equals("SP", StringComparison.InvariantCultureIgnoreCase)))
                                     {
                                         relation = "SP";
                                     }
                                     else
                                     {
                                         // Because the full words are compared untrimmed, "
                                         // Brother" with a leading space fails the Brother test.
                                         // Its trimmed form is not B either, so it falls through
                                         // to NP. The nominee side would map the same text to B.
                                         relation = "NP";
                                     }
                                     // The guardian name is joined from fields 71 to 73 the same
                                     // way as the nominee name.
                                     string Name = string.Empty;
                                     if (!ArrayDetail[71].IsNullOrEmpty())
                                     {
                                         Name += ArrayDetail[71].ToOrionString();
                                     }
                                     if (!ArrayDetail[72].IsNullOrEmpty())
                                     {
                                         Name += " " + ArrayDetail[72].ToOrionString();
                                     }
                                     if (!ArrayDetail[73].IsNullOrEmpty())
                                     {
                                         Name += " " + ArrayDetail[73].ToOrionString();
                                     }
                                     // The guardian entry uses type G and serial 1. PAN, mobile,
                                     // ISD, share percentage and UID are left unset, unlike the
                                     // nominee entry. Address lines come from fields 77 to 79,
                                     // city from 80 and PIN from 81 as read.
                                     nomineeList.Add(
                                          new Nominee
                                          {
                                              Delete = "N",
                                              NomineeType = "G",
                                              NomineeSerialNo = "1",
                                              ClientCode = code,
                                              Name = Name,
                                              Relation = relation,
                                              Address1 = ArrayDetail[77].ToOrionString(),
                                              Address2 = ArrayDetail[78].ToOrionString(),
                                              Address3 = ArrayDetail[79].ToOrionString(),
                                              Pincode = ArrayDetail[81].ToOrionString(),
                                              City = ArrayDetail[80].ToOrionString(),
                                              State = stateid,
                                              Country = nationid,
                                              MinorInd = "N"
                                          }
                                     );
                                 }
                             }
                             AddToLog(string.Format("Back office Detail", code));
                             // Back-office settings are fixed for every imported client; nothing
                             // is read from the record. AccountID is the client code.
                             ClientBackOfficeDetail clientBackOfficeDetail = new ClientBackOfficeDetail();
                             clientBackOfficeDetail.FirmID = G.FirmID;
                             clientBackOfficeDetail.AccountID = code;
                             clientBackOfficeDetail.RiskCategory = "LOW";
                             clientBackOfficeDetail.ProtectedAccount = "N";
                             clientBackOfficeDetail.SettlementDay = "90";
                             clientBackOfficeDetail.RGESSFlag = "N";
                             clientBackOfficeDetail.CTCLExport = "N";
                             clientBackOfficeDetail.BuyBackPosting = "EXP";
                             clientBackOfficeDetail.FATCAFlag = "Y";
                             clientBackOfficeDetail.MinorFlag = "N";
                             clientBackOfficeDetail.KYCMode = "OTP";
                             clientBackOfficeDetail.TradingSoftwareType = "IBT";
                             clientBackOfficeDetail.PayoutFlag = "P";
                             // validationResult is reused by every step. Each step assigns it
                             // again before testing it, so one step's failure never decides
                             // another step's outcome.
                             ValidationResult validationResult = null;
                             // Each slot of result is zeroed before its step, and the slots are
                             // reused for every record. A slot stays 0 when validation fails, when
                             // there is nothing to post, or when the server answers with anything
                             // but 200 OK. On success the response body is read as a decimal and
                             // cast to int, which drops any fraction: 3.0 becomes 3.
                             result[0] = 0;
                             // The KYC object is validated as it stands at this point. That
                             // includes the IDProof and Aadhar values set inside the address
                             // block, which runs earlier.
                             validationResult = new ClientKYCMasterValidation().Validate(kycMaster);
                             if (!validationResult.IsValid)
                             {
                                 // A failed validation is passed to G.ShowError with the
                                 // FluentValidation result, and control goes straight on to the
                                 // address step. Slot 0 keeps the 0 set above.
                                 G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                             }
                             else
                             {
                                 // Posts run in a fixed order: KYC, address, bank, contact,
                                 // exchange, segment, back office, nominee, depository. Each one
                                 // runs even if an earlier one failed validation or got a non-OK
                                 // response, so a client can be saved partly.
                                 HttpResponseMessage response = DB.ClientMasterIUD(kycMaster);
                                 // Only an exact 200 OK counts. Any other status, including other
                                 // success codes such as 201 or 204, leaves the slot at 0 and the
                                 // response body unread.
                                 if (response.StatusCode == HttpStatusCode.OK)
                                 {
                                     // Wait blocks the calling thread until the body is read. The
                                     // same wait is repeated for every post of every record, so
                                     // the form stays unresponsive for the whole import.
                                     Task<decimal> position = response.Content.ReadAsAsync<decimal>();
                                     // If the body cannot be read as a decimal, Wait throws an
                                     // AggregateException that wraps the cause. The outer catch
                                     // then shows that AggregateException's message, and the run
                                     // stops.
                                     position.Wait();
                                     result[0] = (int)position.Result;
                                     AddToLog(string.Format("Client KYC Detail Inserted", code));
                                 }
                                 else
                                 {
                                     result[0] = 0;
                                 }
                             }
                             result[1] = 0;
                             // Count >= 1 holds only when the address block ran, which needs field
                             // 29.
                             if (addressList.Count >= 1)
                             {
                                 AAddressMasterValidation addressMasterValidation = new AAddressMasterValidation();
                                 validationResult = null;
                                 // The validator receives the whole list, which here holds at most
                                 // one address.
                                 validationResult = addressMasterValidation.Validate(addressList);
                                 if (!validationResult.IsValid)
                                 {
                                     G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                                 }
                                 else
                                 {
                                     HttpResponseMessage response = DB.AddressMasterIUD(addressList);
                                     if (response.StatusCode == HttpStatusCode.OK)
                                     {
                                         Task<decimal> position = response.Content.ReadAsAsync<decimal>();
                                         position.Wait();
                                         // A returned value outside the int range makes the
                                         // decimal-to-int cast throw OverflowException. Like any
                                         // other exception here, that ends the run through the
                                         // outer catch.
                                         result[1] = (int)position.Result;
                                         AddToLog(string.Format("Address Detail Inserted", code));
                                     }
                                     else
                                     {
                                         result[1] = 0;
                                     }
                                 }
                             }
                             result[2] = 0;
                             // The bank step runs only when a bank row was built, which needs an
                             // account number in field 41.
                             if (bankList.Count >= 1)
                             {
                                 BBankDetailValidation bankDetailValidation = new BBankDetailValidation();
                                 validationResult = null;
                                 validationResult = bankDetailValidation.Validate(bankList);
                                 if (!validationResult.IsValid)
                                 {
                                     G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                                 }
                                 else
                                 {
                                     HttpResponseMessage response = DB.BankDetailIUD(bankList);
                                     if (response.StatusCode == HttpStatusCode.OK)
                                     {
                                         Task<decimal> position = response.Content.ReadAsAsync<decimal>();
                                         position.Wait();
                                         result[2] = (int)position.Result;
                                         AddToLog(string.Format("Bank Detail Inserted", code));
                                     }
                                     else
                                     {
                                         result[2] = 0;
                                     }
                                 }
                             }
                             result[3] = 0;
                             if (contactList.Count >= 1)
                             {
                                 CContactDetailValidation contactDetailValidation = new CContactDetailValidation();
                                 validationResult = null;
                                 // The contact list holds at most three entries: email, mobile and
                                 // landline.
                                 validationResult = contactDetailValidation.Validate(contactList);
                                 if (!validationResult.IsValid)
                                 {
                                     G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                                 }
                                 else
                                 {
                                     HttpResponseMessage response = DB.ContactMasterIUD(contactList);
                                     if (response.StatusCode == HttpStatusCode.OK)
                                     {
                                         Task<decimal> position = response.Content.ReadAsAsync<decimal>();
                                         position.Wait();
                                         result[3] = (int)position.Result;
                                         AddToLog(string.Format("Contact Detail Inserted", code));
                                     }
                                     else
                                     {
                                         result[3] = 0;
                                     }
                                 }
                             }
                             result[4] = 0;
                             if (clientExchangeDetails.Count >= 1)
                             {
                                 CClientExchangeDetailValidation clientExchangeDetailValidation = new CClientExchangeDetailValidation();
                                 validationResult = null;
                                 // The exchange list holds at most four rows, one each for NSE,
                                 // BSE, MCX and NCX.
                                 validationResult = clientExchangeDetailValidation.Validate(clientExchangeDetails);
                                 if (!validationResult.IsValid)
                                 {
                                     G.ShowError(new ExceptionModel("Exchange Detail Data Validation Failed", validationResult));
                                 }
                                 else
                                 {
                                     // A new ApiService is created for each post. This step and
                                     // the later ones send their objects through PostResponse with
                                     // a route path, whereas the KYC, address, bank and contact
                                     // steps call DB methods.
                                     ApiService api = new ApiService();
                                     HttpResponseMessage response = api.PostResponse("Masters/Exchange/Post", clientExchangeDetails);
                                     if (response.StatusCode == HttpStatusCode.OK)
                                     {
                                         Task<decimal> position = response.Content.ReadAsAsync<decimal>();
                                         position.Wait();
                                         result[4] = (int)position.Result;
                                         AddToLog(string.Format("Exchange Detail Inserted", code));
                                     }
                                     else
                                     {
                                         result[4] = 0;
                                     }
                                 }
                             }
                             result[5] = 0;
                             if (clientSegmentMasters.Count >= 1)
                             {
                                 CClientSegmentMasterValidation clientSegmentMasterValidation = new CClientSegmentMasterValidation();
                                 validationResult = null;
                                 // The segment list holds at most nine rows: three for NSE, three
                                 // for BSE, two for MCX and one for NCX.
                                 validationResult = clientSegmentMasterValidation.Validate(clientSegmentMasters);
                                 if (!validationResult.IsValid)
                                 {
                                     G.ShowError(new ExceptionModel("Segment Detail Data Validation Failed", validationResult));
                                 }
                                 else
                                 {
                                     ApiService api = new ApiService();
                                     HttpResponseMessage response = api.PostResponse("Masters/ClientSegment/Post", clientSegmentMasters);
                                     if (response.StatusCode == HttpStatusCode.OK)
                                     {
                                         Task<decimal> position = response.Content.ReadAsAsync<decimal>();
                                         position.Wait();
                                         result[5] = (int)position.Result;
                                         AddToLog(string.Format("Segment Detail Inserted", code));
                                     }
                                     else
                                     {
                                         result[5] = 0;
                                     }
                                 }
                             }
                             result[6] = 0;
                             // The back-office detail is always validated and posted. It has no
                             // empty-list check, unlike the other steps.
                             ClientBackOfficeDetailValidation clientBackOfficeDetailValidation = new ClientBackOfficeDetailValidation();
                             validationResult = null;
                             validationResult = clientBackOfficeDetailValidation.Validate(clientBackOfficeDetail);
                             if (!validationResult.IsValid)
                             {
                                 G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                             }
                             else
                             {
                                 ApiService api = new ApiService();
                                 // KYC, back office and nominee are the three steps tried for
                                 // every record. The other six run only when their lists are
                                 // non-empty.
                                 HttpResponseMessage response = api.PostResponse("Masters/ClientBackOffice/Post", clientBackOfficeDetail);
                                 if (response.StatusCode == HttpStatusCode.OK)
                                 {
                                     Task<decimal> position = response.Content.ReadAsAsync<decimal>();
                                     position.Wait();
                                     result[6] = (int)position.Result;
                                     AddToLog(string.Format("BackOffice Detail Inserted", code));
                                 }
                                 else
                                 {
                                     result[6] = 0;
                                 }
                             }
                             result[7] = 0;
                             // An empty nominee list still posts, with NomineeOptFlag "O" and no
                             // details. A non-empty list posts with flag "Y". Either way, slot 7
                             // records the server count.
                             if (nomineeList.Count >= 1)
                             {
                                 NNomineeValidation nomineeValidation = new NNomineeValidation();
                                 validationResult = null;
                                 // At most one nominee or guardian entry is validated here,
                                 // because of the field-55 split above.
                                 validationResult = nomineeValidation.Validate(nomineeList);
                                 if (!validationResult.IsValid)
                                 {
                                     G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                                 }
                                 else
                                 {
                                     ApiService api = new ApiService();
                                     ClientNomineePost clientNomineePost = new ClientNomineePost();
                                     // The list is wrapped in ClientNomineePost with ClientCode
                                     // set from code, so the post carries the client code both on
                                     // the wrapper and on each entry.
                                     clientNomineePost.NomineeDetail = nomineeList;
                                     clientNomineePost.NomineeOptFlag = "Y";
                                     clientNomineePost.ClientCode = code;
                                     HttpResponseMessage response = api.PostResponse("Masters/NomineesDetail/Post", clientNomineePost);
                                     if (response.StatusCode == HttpStatusCode.OK)
                                     {
                                         Task<decimal> position = response.Content.ReadAsAsync<decimal>();
                                         position.Wait();
                                         result[7] = (int)position.Result;
                                         AddToLog(string.Format("Nominee/Guardian Detail Inserted", code));
                                     }
                                     else
                                     {
                                         result[7] = 0;
                                     }
                                 }
                             }
                             else
                             {
                                 ClientNomineePost clientNomineePost = new ClientNomineePost();
                                 // The opt-out post skips validation entirely, since there is no
                                 // list to check. It still sends ClientCode, and NomineeDetail is
                                 // left unset.
                                 clientNomineePost.NomineeOptFlag = "O";
                                 clientNomineePost.ClientCode = code;
                                 ApiService api = new ApiService();
                                 HttpResponseMessage response = api.PostResponse("Masters/NomineesDetail/Post", clientNomineePost);
                                 if (response.StatusCode == HttpStatusCode.OK)
                                 {
                                     Task<decimal> position = response.Content.ReadAsAsync<decimal>();
                                     position.Wait();
                                     result[7] = (int)position.Result;
                                     AddToLog(string.Format("Nominee/Guardian Detail Inserted", code));
                                 }
                                 else
                                 {
                                     result[7] = 0;
                                 }
                             }
                             result[8] = 0;
                             if (depositoryList.Count >= 1)
                             {
                                 DDepositoryDetailValidation depositoryDetailValidation = new DDepositoryDetailValidation();
                                 validationResult = null;
                                 // The depository list holds at most one row, built only when
                                 // field 51 is present.
                                 validationResult = depositoryDetailValidation.Validate(depositoryList);
                                 if (!validationResult.IsValid)
                                 {
                                     G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                                 }
                                 else
                                 {
                                     ApiService api = new ApiService();
                                     HttpResponseMessage response = api.PostResponse("Masters/DPDetail/Post", depositoryList);
                                     if (response.StatusCode == HttpStatusCode.OK)
                                     {
                                         Task<decimal> position = response.Content.ReadAsAsync<decimal>();
                                         position.Wait();
                                         result[8] = (int)position.Result;
                                         AddToLog(string.Format("Depository Detail Inserted", code));
                                     }
                                     else
                                     {
                                         result[8] = 0;
                                     }
                                 }
                             }
                             // The summary lists the nine counts in slot order, one per line, each
                             // with its label.
                             string message = string.Format("{0} Client Detail Inserted Or Updated" + Environment.NewLine + "{1} Address Detail Inserted Or Updated" + Environment.NewLine + "{2} Bank Detail Inserted Or Updated" + Environment.NewLine + "{3} Contact Detail Inserted Or Updated" + Environment.NewLine + "{4} Exchange Detail Inserted Or Updated" + Environment.NewLine + "{5} Segment Detail Inserted Or Updated" + Environment.NewLine + "{6} BackOffice Detail Inserted Or Updated" + Environment.NewLine + "{7} Nominee Detail Inserted Or Updated" + Environment.NewLine + "{8} Depository Detail Inserted Or Updated", result[0].ToOrionString(), result[1].ToOrionString(), result[2].ToOrionString(), result[3].ToOrionString(), result[4].ToOrionString(), result[5].ToOrionString(), result[6].ToOrionString(), result[7].ToOrionString(), result[8].ToOrionString());
                             // The nine counts are logged for each record, not totalled. Each slot
                             // was zeroed before its step, so the numbers always belong to the
                             // current record.
                             AddToLog(message);

                             // Insertion Ended follows the counts for every record that gets this
                             // far, even when every count is 0.
                             AddToLog(string.Format(code + " Insertion Ended", code));
                             // The "Inserted" row is written once all posts have been attempted,
                             // whatever counts they returned. The code is padded to 10 characters
                             // and the status right-aligned in 20. For example, "C01" gives "C01"
                             // plus 7 spaces, then 12 spaces and "Inserted".
                             data.Add(string.Format("{0,-10}{1,20}", code, "Inserted"));
                         }
                         else
                         {
                             // A skipped record's FileDetail is split again only to read field 4.
                             // This branch therefore also needs at least five fields, and a
                             // shorter record throws here and ends the run.
                             string code = process.FileDetail.Split('~')[4].ToOrionString();
                             AddToLog(string.Format(code + " Client Code Skipped, Due Unavailability Bank Detail", code));
                             // With the same layout as the Inserted rows, "C02" gives "C02" plus 7
                             // spaces, then 13 spaces and "Skipped".
                             data.Add(string.Format("{0,-10}{1,20}", code, "Skipped"));
                         }
                     }
                     // This message is shown once the loop finishes, even if some records were
                     // skipped.
                     OrionMessageBox.Show(string.Format("Process Completed Successfully"));
                     // Clearing the grid means the imported rows cannot be selected again without
                     // reloading.
                     gridControl1.DataSource = null;
                 }
             }
             catch (Exception ex)
             {
                 // Any exception ends the whole import, not just the current record. Examples are
                 // a short FileDetail, a bad date or a short depository ID. Records posted before
                 // the failure stay on the server. Records after it are never reached.
                 Logger.Log(ex);
                 // The grid is cleared only after the loop completes. After an exception the rows
                 // stay loaded with their selections, so running the import again repeats the
                 // posts for records already sent.
                 OrionMessageBox.Show(ex.Message);
             }
         }
     }
 }
