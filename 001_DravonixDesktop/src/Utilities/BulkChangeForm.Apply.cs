/*
 * Applies one set of values to many clients at once. SaveAction picks the handler of the selected
 * tab, and each handler parses the pasted codes and rebuilds tbl as a fresh per-code log. It then
 * writes through DB or ApiService, and ShowLog puts that log into the tab's result memo and
 * reports the affected count along with any unknown codes. NewLog must run before KnownClients or
 * any handler adds a row, because both write into tbl. ApplyClientMaster and ApplyRiskCategory
 * post one item per client and sum the counts, while the brokerage, introducer and interest slab
 * handlers post one list and take its single count.
 */
namespace Dravonix.Desktop.Utilities
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using Dravonix.Desktop.API;
    using Dravonix.Desktop.Repository;
    using Dravonix.Models;
    using Dravonix.Models.Masters;
    using Dravonix.Models.MastersValidator;
    using Dravonix.Utility;
    using FluentValidation.Results;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Net;
    using System.Net.Http;

    public partial class BulkChangeForm
    {
        /// <summary>
        /// This string is both the status written into tbl and the value ShowLog matches to gather
        /// unknown codes, so the two uses must stay the same string.
        /// </summary>
        private const string ClientNotFound = "Client Not Found";

        /// <summary>
        /// Applies the values of the chosen tab to every client code pasted in that tab's list.
        /// Each code's outcome is kept in tbl and shown beside the list.
        /// </summary>
        public void SaveAction()
        {
            // An exception from a handler ends the whole run: it is logged and shown, codes after
            // the failing one get no log row, and ShowLog is not reached, so the result memo keeps
            // its earlier text. ApplyClientMaster is the only handler that catches per code.
            try
            {
                XtraTabPage page = this.xtraTabControl1.SelectedTabPage;
                // Tabs are matched by reference to the page objects, and only one branch can
                // match. A selected page other than these seven falls through and nothing happens.
                if (page == this.xtraTabPage1)
                {
                    this.ApplyBrokerage();
                }
                else if (page == this.xtraTabPage2)
                {
                    // The delegate runs on each loaded master before it is posted. Only the branch
                    // is checked for emptiness; SubBranchID is written from its editor whatever
                    // that editor holds.
                    this.ApplyClientMaster(this.BranchClientCodeMemoEdit, this.memoEdit1, this.BranchHelpButtonEdit.EditValue, "Branch Can't Be Empty", delegate (ClientKYCMaster kyc) {
                        kyc.BranchID = Util.ToOrionString(this.BranchHelpButtonEdit.EditValue);
                        kyc.SubBranchID = Util.ToOrionString(this.SubBranchHelpButtonEdit.EditValue);
                    });
                }
                else if (page == this.xtraTabPage3)
                {
                    // Only the RM code is checked for emptiness; RMName is copied from its text
                    // editor as it stands.
                    this.ApplyClientMaster(this.RMClientCodeMemoEdit, this.memoEdit3, this.RMCodeHelpButtonEdit.EditValue, "RM Can't Be Empty", delegate (ClientKYCMaster kyc) {
                        kyc.RMCode = Util.ToOrionString(this.RMCodeHelpButtonEdit.EditValue);
                        kyc.RMName = Util.ToOrionString(this.RMNameTextEdit.EditValue);
                    });
                }
                else if (page == this.xtraTabPage4)
                {
                    this.ApplyClientMaster(this.FamilyGroupClientCodeMemoEdit, this.memoEdit5, this.FamilyGroupHelpButtonEdit.EditValue, "Family Group Can't Be Empty", delegate (ClientKYCMaster kyc) {
                        kyc.FamilyID = Util.ToOrionString(this.FamilyGroupHelpButtonEdit.EditValue);
                    });
                }
                else if (page == this.xtraTabPage7)
                {
                    this.ApplyIntroducer();
                }
                else if (page == this.xtraTabPage5)
                {
                    this.ApplyRiskCategory();
                }
                else if (page == this.xtraTabPage6)
                {
                    this.ApplyInterestSlab();
                }
            }
            catch (Exception exception)
            {
                Logger.Log(exception.Message);
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Looks up the typed slab through the help query with the INT-CHARGE type and shows the
        /// first match's description. When nothing matches, the name box keeps its previous text,
        /// and only an empty slab clears it.
        /// </summary>
        private void InterestSlabHelpButtonEdit_Validated(object sender, EventArgs e)
        {
            try
            {
                if (Util.IsNullOrEmpty(this.InterestSlabHelpButtonEdit.EditValue))
                {
                    this.InterestSlabIDNameTextEdit.EditValue = string.Empty;
                }
                else
                {
                    ExpenditureSlabMaster master = DB.GetExpenditureSlabMasterHelp(string.Empty, Util.ToOrionString(this.InterestSlabHelpButtonEdit.EditValue), "INT-CHARGE", string.Empty).FirstOrDefault<ExpenditureSlabMaster>();
                    if (master != null)
                    {
                        this.InterestSlabIDNameTextEdit.EditValue = master.Description;
                    }
                }
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// The pasted codes, one per line (commas and blanks also separate them), upper-cased and
        /// each taken once.
        /// </summary>
        private List<string> ClientCodes(MemoEdit memo)
        {
            // For example "ab1, AB1\r\nxy2" splits into ab1, AB1 and xy2, which are upper-cased to
            // AB1, AB1 and XY2; Distinct then leaves AB1 and XY2. A null EditValue becomes an
            // empty string through Convert.ToString and yields an empty list.
            return Convert.ToString(memo.EditValue).Split(new char[] { '\r', '\n', ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(xx => xx.Trim().ToUpper()).Distinct().ToList();
        }

        /// <summary>
        /// Replaces tbl with a new empty table instead of clearing it, so rows from an earlier run
        /// never mix into this one.
        /// </summary>
        private void NewLog()
        {
            this.tbl = new DataTable();
            this.tbl.Columns.Add("ClientCode", Type.GetType("System.String"));
            this.tbl.Columns.Add("Status", Type.GetType("System.String"));
        }

        /// <summary>
        /// Writes one "code : status" line per tbl row into the result memo, then shows the count
        /// with no decimals and adds the codes whose status is exactly ClientNotFound. For example,
        /// a count of 3 with one unknown code Z9 shows "3 Record Affected." followed by a line
        /// "Client Not Found: Z9".
        /// </summary>
        private void ShowLog(MemoEdit memo, decimal count)
        {
            memo.EditValue = string.Join(Environment.NewLine, this.tbl.AsEnumerable().Select(xx => xx["ClientCode"] + " : " + xx["Status"]));
            List<string> notFound = this.tbl.AsEnumerable().Where(xx => ClientNotFound.Equals(xx["Status"])).Select(xx => Convert.ToString(xx["ClientCode"])).ToList();
            string text = string.Format("{0:0} Record Affected.", count);
            if (notFound.Count > 0)
            {
                text += Environment.NewLine + ClientNotFound + ": " + string.Join(", ", notFound);
            }
            OrionMessageBox.Show(text);
        }

        /// <summary>
        /// Any status other than 200 OK is shown as an error read from the body as ExceptionModel
        /// and counts as zero. On OK the body is read as a decimal. Both reads block on Result
        /// until the body arrives.
        /// </summary>
        private static decimal AffectedRows(HttpResponseMessage response)
        {
            if (response.StatusCode != HttpStatusCode.OK)
            {
                G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                return 0;
            }
            return response.Content.ReadAsAsync<decimal>().Result;
        }

        /// <summary>
        /// Loads each client's master record, changes it and posts it back.
        /// </summary>
        private void ApplyClientMaster(MemoEdit codes, MemoEdit log, object value, string emptyMessage, Action<ClientKYCMaster> change)
        {
            // The value is checked before any code is read, so an empty required field stops the
            // run before tbl is touched.
            if (Util.IsNullOrEmpty(value))
            {
                OrionMessageBox.Show(emptyMessage);
                return;
            }
            List<string> list = this.ClientCodes(codes);
            if (list.Count == 0)
            {
                OrionMessageBox.Show("Enter The Client Codes");
                return;
            }
            this.NewLog();
            decimal count = 0;
            foreach (string code in list)
            {
                // Each code is loaded with the "A" argument, changed through the delegate and
                // posted on its own. A failure is logged against that code as its exception
                // message, and the loop goes on with the next code.
                try
                {
                    ClientKYCMaster kyc = DB.GetClientData(code, "A");
                    if (kyc == null)
                    {
                        this.tbl.Rows.Add(new object[] { code, ClientNotFound });
                        continue;
                    }
                    change(kyc);
                    // count sums the rows each post reports. A post that returns a status other
                    // than OK adds zero, yet the code is still logged as Updated.
                    count += AffectedRows(DB.ClientMasterIUD(kyc));
                    this.tbl.Rows.Add(new object[] { code, "Updated" });
                }
                catch (Exception exception)
                {
                    Logger.Log(exception.Message);
                    this.tbl.Rows.Add(new object[] { code, exception.Message });
                }
            }
            this.ShowLog(log, count);
        }

        /// <summary>
        /// The codes of the list that name a client; the others are logged as not found.
        /// </summary>
        private List<string> KnownClients(MemoEdit codes)
        {
            // Writes into tbl, so NewLog must have run first. The returned codes keep the order
            // ClientCodes gave them.
            List<string> known = new List<string>();
            foreach (string code in this.ClientCodes(codes))
            {
                if (DB.GetClientData(code, "A") == null)
                {
                    this.tbl.Rows.Add(new object[] { code, ClientNotFound });
                }
                else
                {
                    known.Add(code);
                }
            }
            return known;
        }

        /// <summary>
        /// Shows the first failed rule; true when every row passes.
        /// </summary>
        private static bool Valid(IEnumerable<ValidationResult> results)
        {
            // Only the first failing result is shown, so a list with several bad rows reports just
            // one. Because the Select is lazy, validation stops at that first failure, and an
            // empty list counts as valid.
            ValidationResult failed = results.FirstOrDefault(xx => !xx.IsValid);
            if (failed != null)
            {
                G.ShowError(new ExceptionModel("Data Validation Failed", failed));
                return false;
            }
            return true;
        }

        private void ApplyBrokerage()
        {
            // The text is parsed here only to check that it holds codes; KnownClients parses it
            // again and looks up each code.
            if (this.ClientCodes(this.BrokerageClientCodeMemoEdit).Count == 0)
            {
                OrionMessageBox.Show("Enter The Client Codes");
                return;
            }
            this.NewLog();
            // The exchange is "ALL", as in the client master, so one row covers every exchange of
            // the segment.
            List<ClientBrokerageMapping> mapping = this.KnownClients(this.BrokerageClientCodeMemoEdit).Select(code => new ClientBrokerageMapping {
                FirmID = G.FirmID,
                AccountID = code,
                ExchangeID = "ALL",
                SegmentID = Util.ToOrionString(this.SegmentComboBoxEdit.EditValue),
                SlabID = Util.ToOrionString(this.SlabIDHelpButtonEdit.EditValue),
                SellSlabID = Util.ToOrionString(this.SellSlabHelpButtonEdit.EditValue),
                StartDate = Util.ToOrionDate(this.StartDateEdit.EditValue),
                UpToDec = Util.ToNumberDouble(this.UpToDecComboBoxEdit.EditValue),
                RoundTruncFlag = Util.ToOrionString(this.RoundFlagLookUpEdit.EditValue),
                OptionBrokMethod = Util.ToOrionString(this.OptionBrokMethodComboBoxEdit.EditValue)
            }).ToList();
            ClientBrokerageMappingValidation validator = new ClientBrokerageMappingValidation();
            // Validation covers the whole list before anything is posted, so one bad row stops the
            // post for every client. ShowLog is then skipped, and the not-found rows already in
            // tbl are not shown.
            if (!Valid(mapping.Select(xx => validator.Validate(xx))))
            {
                return;
            }
            decimal count = 0;
            // When every code is unknown the list is empty: nothing is posted, and the log shows
            // only the not-found rows with a count of 0.
            if (mapping.Count > 0)
            {
                count = AffectedRows(DB.PostClientBrokerageMapping(mapping));
                // Each client in the list is logged as Updated whatever count the single post
                // returned.
                mapping.ForEach(xx => this.tbl.Rows.Add(new object[] { xx.AccountID, "Updated" }));
            }
            this.ShowLog(this.memoEdit2, count);
        }

        /// <summary>
        /// The old method keeps one introducer brokerage row per client; the new method keeps the
        /// share row with its level, minimums and adjust/calculate choices.
        /// </summary>
        private void ApplyIntroducer()
        {
            if (this.ClientCodes(this.IntroBrokerageSlabMmoEdit).Count == 0)
            {
                OrionMessageBox.Show("Enter The Client Codes");
                return;
            }
            this.NewLog();
            List<string> known = this.KnownClients(this.IntroBrokerageSlabMmoEdit);
            decimal count = 0;
            if (this.IntroOldRadioButton.Checked)
            {
                List<IntroBrokerageMapping> mapping = known.Select(code => new IntroBrokerageMapping {
                    FirmID = G.FirmID,
                    ExchangeID = "ALL",
                    SegmentID = Util.ToOrionString(this.IntroSegmentComboBoxEdit.EditValue),
                    SlabID = Util.ToOrionString(this.IntroSlabIDHelpButtonEdit.EditValue),
                    AccountID = code,
                    IntroCode = Util.ToOrionString(this.IntroCodeHelpButtonEdit.EditValue),
                    StartDate = Util.ToOrionDate(this.IntroStartDateEdit.EditValue),
                    JobbFutShare = Util.ToNumberDouble(this.JobbFutPerNumberEdit.EditValue),
                    DelvOptShare = Util.ToNumberDouble(this.DelvOptPerNumberEdit.EditValue),
                    UpToDec = Util.ToNumberDouble(this.IntroUpToDecComboBoxEdit.EditValue),
                    RoundTruncFlag = Util.ToOrionString(this.RoundFlagComboBoxEdit.EditValue),
                    OptionBrokMethod = Util.ToOrionString(this.IntroOptionBrokMethodComboBoxEdit.EditValue),
                    AccountType = Util.ToOrionString(this.AccountTypeTextEdit.EditValue),
                    DayMinimumBrokSharing = Util.ToOrionString(this.DayMinBrokSharingComboBoxEdit.EditValue)
                }).ToList();
                IntroBrokerageMappingValidation validator = new IntroBrokerageMappingValidation();
                // As in ApplyBrokerage, one failing row stops the post, and the log is not shown.
                if (!Valid(mapping.Select(xx => validator.Validate(xx))))
                {
                    return;
                }
                if (mapping.Count > 0)
                {
                    count = AffectedRows(DB.PostIntroBrokerageMapping(mapping));
                }
            }
            else
            {
                List<IntroBrokerageShareMapping> mapping = known.Select(code => new IntroBrokerageShareMapping {
                    FirmID = G.FirmID,
                    ExchangeID = "ALL",
                    SegmentID = Util.ToOrionString(this.IntroSegmentComboBoxEdit.EditValue),
                    SlabID = Util.ToOrionString(this.IntroSlabIDHelpButtonEdit.EditValue),
                    AccountID = code,
                    IntroCode = Util.ToOrionString(this.IntroCodeHelpButtonEdit.EditValue),
                    StartDate = Util.ToOrionDate(this.IntroStartDateEdit.EditValue),
                    JobbFutShare = Util.ToNumberDouble(this.JobbFutPerNumberEdit.EditValue),
                    DelvOptShare = Util.ToNumberDouble(this.DelvOptPerNumberEdit.EditValue),
                    IntroMinShare = Util.ToNumberDouble(this.IntroMinShareNumberEdit.EditValue),
                    IntroMinOptDelvShare = Util.ToNumberDouble(this.IntroMinOptDelvShareNumberEdit.EditValue),
                    UpToDec = Util.ToNumberDouble(this.IntroUpToDecComboBoxEdit.EditValue),
                    RoundTruncFlag = Util.ToOrionString(this.RoundFlagComboBoxEdit.EditValue),
                    OptionBrokMethod = Util.ToOrionString(this.IntroOptionBrokMethodComboBoxEdit.EditValue),
                    AccountType = Util.ToOrionString(this.AccountTypeTextEdit.EditValue),
                    IntroLevel = Util.ToNumberDouble(this.IntroLevelComboBoxEdit.EditValue),
                    AlwaysCharge = Util.ToOrionString(this.AlwaysChargeComboBoxEdit.EditValue),
                    BrokCalcOn = Util.ToOrionString(this.BrokCalcOnComboBoxEdit.EditValue),
                    BrokAdjOn = Util.ToOrionString(this.BrokAdjOnComboBoxEdit.EditValue)
                }).ToList();
                if (mapping.Count > 0)
                {
                    count = AffectedRows(DB.PostIntroBrokerageShareMapping(mapping));
                }
            }
            // Logging runs after either branch, so both methods record each known code as Updated
            // whatever count the post returned.
            known.ForEach(code => this.tbl.Rows.Add(new object[] { code, "Updated" }));
            this.ShowLog(this.memoEdit6, count);
        }

        /// <summary>
        /// The risk category is a field of the client's back office detail: each one is read,
        /// changed and posted back, as the client master saves it. A client without that detail
        /// is left as it is.
        /// </summary>
        private void ApplyRiskCategory()
        {
            if (Util.IsNullOrEmpty(this.RiskCategoryLookUpEdit.EditValue))
            {
                OrionMessageBox.Show("Risk Category Can't Be Empty");
                return;
            }
            if (this.ClientCodes(this.RiskCategoryClientCodeMemoEdit).Count == 0)
            {
                OrionMessageBox.Show("Enter The Client Codes");
                return;
            }
            this.NewLog();
            decimal count = 0;
            // KnownClients has already logged the unknown codes. Each known code is then read
            // again, this time for its back office detail.
            foreach (string code in this.KnownClients(this.RiskCategoryClientCodeMemoEdit))
            {
                ClientBackOfficeDetail detail = DB.GetClientBackOfficeDetail(code, "A");
                if (detail == null)
                {
                    this.tbl.Rows.Add(new object[] { code, "Back Office Detail Not Found" });
                    continue;
                }
                detail.RiskCategory = Util.ToOrionString(this.RiskCategoryLookUpEdit.EditValue);
                // Each detail is posted on its own through the ApiService route. An exception here
                // ends the loop and reaches SaveAction's handler, leaving the later codes
                // unprocessed and unlogged.
                count += AffectedRows(new ApiService().PostResponse("Masters/ClientBackOffice/Post", detail));
                this.tbl.Rows.Add(new object[] { code, "Updated" });
            }
            this.ShowLog(this.memoEdit4, count);
        }

        /// <summary>
        /// One interest slab mapping per client, from the tab's values, posted as one list.
        /// </summary>
        private void ApplyInterestSlab()
        {
            if (Util.IsNullOrEmpty(this.InterestSlabHelpButtonEdit.EditValue))
            {
                OrionMessageBox.Show("Interest Slab Can't Be Empty");
                return;
            }
            if (Util.IsNullOrEmpty(this.InterestSlabStartDateEdit.EditValue))
            {
                OrionMessageBox.Show("Start Date Can't Be Empty");
                return;
            }
            if (this.ClientCodes(this.InterestSlabClientCodeMemoEdit).Count == 0)
            {
                OrionMessageBox.Show("Enter The Client Codes");
                return;
            }
            this.NewLog();
            // InterestSlabControlToObject is called once for each known client, and each result
            // then gets that client's code and the CLIENT account type.
            List<InterestSlabMapping> mapping = this.KnownClients(this.InterestSlabClientCodeMemoEdit).Select(code => {
                InterestSlabMapping slab = this.InterestSlabControlToObject();
                slab.AccountID = code;
                slab.AccountType = "CLIENT";
                return slab;
            }).ToList();
            decimal count = 0;
            if (mapping.Count > 0)
            {
                // All mappings go in one post, so the count is the single figure returned for the
                // whole list.
                count = AffectedRows(new ApiService().PostResponse("Masters/InterestSlabMapping/Post", mapping));
                mapping.ForEach(xx => this.tbl.Rows.Add(new object[] { xx.AccountID, "Updated" }));
            }
            this.ShowLog(this.memoEdit7, count);
        }
    }
}
