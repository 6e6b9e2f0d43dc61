/*
 * Loads, resets and saves several sections of the client detail form. Payment, call log and
 * modification sub-request data are read from the already loaded `clientMasterDetail`. New
 * call-log rows and the modification flags are posted to the API. The three setting methods reset
 * the KYC control to fixed per-category defaults. State shared across calls: `UniqueTokenID` is
 * set by `ShowClientCallLog` and reused by `SaveClientCallLog`. `ModifSubType` is set by
 * `ShowModifSubStatus` and compared by `SaveModifSubStatus`. `UpdateCount[14]` carries the
 * call-log save count back to the caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using FluentValidation;
using FluentValidation.Results;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Models;
using Dravonix.Models.ClientMasterOnline;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class CAOMCAODetailForm : XtraForm
    {
        #region Common

        /// <summary>
        /// Fills the payment control from the first payment entry only. A null list leaves the
        /// control untouched. An empty list gives a null first entry, so the control is refreshed
        /// instead of filled.
        /// </summary>
        public void ShowPaymentDetail()
        {
            try
            {
                if (clientMasterDetail.clientPayments != null)
                {
                    ClientPaymentDetailOnline ClientPaymentOnline = clientMasterDetail.clientPayments.FirstOrDefault();
                    if (ClientPaymentOnline == null)
                    {
                        oPaymentDetailAndScheme1.RefreshPayment();
                        return;
                    }
                    ObjectToControlPayment(ClientPaymentOnline);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown rather than rethrown, so a caller loading several
                // sections carries on after a payment failure.
                Logger.Log(ex.Message); MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Client Call Log

        /// <summary>
        /// Posts at most one call-log row: the first changed row that has no token yet. In non-CAO
        /// mode the API's affected-row count is handed back through `UpdateCount[14]` instead of
        /// being shown.
        /// </summary>
        public void SaveClientCallLog()
        {
            try
            {
                // Reset first so that every early return, failed post or exception leaves the slot
                // at 0. Only a successful non-CAO post overwrites it.
                UpdateCount[14] = 0;
                G.UpdateGrid(this.oClientCallingLog1.CallLogGridControl);
                DataTable tbl = this.oClientCallingLog1.CallLogGridControl.DataSource as DataTable;
                if (tbl != null && tbl.Rows.Count > 0)
                {
                    // `GetChanges` returns only rows added or modified since the last
                    // `AcceptChanges`, or null when there are none. Because `ShowClientCallLog`
                    // accepts changes after loading, server rows are excluded here.
                    tbl = tbl.GetChanges();
                    if (tbl == null || tbl.Rows.Count <= 0) { return; }

                    List<ClientMasterOnlineCallingLog> listCallz = Util.ToListof<ClientMasterOnlineCallingLog>(tbl);
                    // Rows that already carry a `UniqueTokenID` are dropped, leaving only rows
                    // that have not yet been stamped.
                    listCallz = listCallz.Where(xx => string.IsNullOrEmpty(xx.UniqueTokenID)).ToList();

                    if (listCallz.Count <= 0) { return; }

                    // Only the first remaining row gets the account, status and sub-status and is
                    // sent. For example, if the user adds two rows, the second is not posted by
                    // this call.
                    listCallz.FirstOrDefault().AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
                    listCallz.FirstOrDefault().RequestStatus = oClientCallingLog1.Status.EditValue.ToOrionString();
                    listCallz.FirstOrDefault().RequestStatusSub = oClientCallingLog1.SubStatus.EditValue.ToOrionString();

                    // The token is shared per client. If one came from the loaded log it is
                    // reused. Otherwise a new ID is generated and stored in the field, so later
                    // saves on this form send the same token.
                    if (string.IsNullOrEmpty(UniqueTokenID)) { listCallz.FirstOrDefault().UniqueTokenID = UniqueTokenID = Util.GetUniqueID(); }
                    else { listCallz.FirstOrDefault().UniqueTokenID = UniqueTokenID; }

                    ApiService api = new ApiService();
                    HttpResponseMessage response = api.PostResponse("Masters/ClientMasterOnlineCallLog/Post", listCallz.FirstOrDefault());
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        Task<decimal> TaskResult = response.Content.ReadAsAsync<decimal>();
                        // `Wait` blocks the UI thread until the response body is parsed as a
                        // decimal count.
                        TaskResult.Wait();
                        // Only in CAO mode is the count shown and the grid and client detail
                        // reloaded. Otherwise the count is stored, e.g. a result of 1 sets
                        // `UpdateCount[14]` to 1.
                        if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                        {
                            OrionMessageBox.Show(Convert.ToInt32(TaskResult.Result) + " Record Affected.");
                            oClientCallingLog1.RefreshCallLog();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            UpdateCount[14] = Convert.ToInt32(TaskResult.Result);
                        }
                    }
                    else
                    {
                        // Non-OK responses are read as an `ExceptionModel` body and shown. The
                        // count slot stays 0.
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Binds the loaded call-log list to the grid and captures its token. With no entries it
        /// binds an empty table and clears the token.
        /// </summary>
        public void ShowClientCallLog()
        {
            try
            {
                if (clientMasterDetail.clientCallLogDetail != null && clientMasterDetail.clientCallLogDetail.Count > 0)
                {
                    DataTable dtCompDocStatus = Util.ToDataTable<ClientMasterOnlineCallingLog>(clientMasterDetail.clientCallLogDetail);
                    
                    // The token of the first entry becomes the form-wide token that
                    // `SaveClientCallLog` stamps on new rows.
                    UniqueTokenID = clientMasterDetail.clientCallLogDetail.FirstOrDefault().UniqueTokenID;

                    // Marks all loaded rows unchanged. Without this, `GetChanges` in the save
                    // would return every loaded row as added.
                    dtCompDocStatus.AcceptChanges();

                    oClientCallingLog1.CallLogGridControl.DataSource = dtCompDocStatus;

                    G.ResetColumnWidth(oClientCallingLog1.CallLogGridView, 150);
                }
                else
                {
                    // An empty table is still bound, so the save's `as DataTable` cast finds a
                    // table even for a client with no log.
                    List<ClientMasterOnlineCallingLog> list = new List<ClientMasterOnlineCallingLog>();

                    oClientCallingLog1.CallLogGridControl.DataSource = Util.ToDataTable<ClientMasterOnlineCallingLog>(list);

                    // Cleared so the next save for this client generates a fresh token instead of
                    // reusing one from a previously shown client.
                    UniqueTokenID = string.Empty;
                }
            }
            catch (Exception ex) { Logger.Log(ex.Message); OrionMessageBox.Show(ex.Message); }
        }

        #endregion

        #region Apply Setting

        /// <summary>
        /// Resets the KYC control to the individual defaults. Personal fields get fixed codes, and
        /// the first ID-proof expiry and IPV dates become today. Second-proof, incorporation and
        /// registration fields are emptied or nulled. The annual income list is loaded from static
        /// code "00009".
        /// </summary>
        public void ApplyIndividualSetting()
        {
            okycMasterControl1.FatherSpouse.EditValue = "F";
            okycMasterControl1.FatherPrefix.Text = string.Empty;
            okycMasterControl1.FatherName.EditValue = string.Empty;
            okycMasterControl1.MotherPrefix.Text = string.Empty;
            okycMasterControl1.MotherName.EditValue = string.Empty;
            okycMasterControl1.MaidenPrefix.Text = string.Empty;
            okycMasterControl1.MaidenName.EditValue = string.Empty;
            okycMasterControl1.Gender.EditValue = "M";
            okycMasterControl1.MaritalStatus.EditValue = "M";
            okycMasterControl1.ResidentialStatus.EditValue = "R";
            okycMasterControl1.Citizenship.EditValue = "IN";
            okycMasterControl1.Occupation.EditValue = "02";
            okycMasterControl1.OccupationOther.EditValue = string.Empty;
            okycMasterControl1.IDProof.EditValue = "03";
            okycMasterControl1.IDProofRef.EditValue = string.Empty;
            okycMasterControl1.IDProofExpDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            okycMasterControl1.IPVDate2.EditValue = null;
            okycMasterControl1.PEP.EditValue = "03";
            okycMasterControl1.IDProof2.EditValue = null;
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = null;
            okycMasterControl1.DOC.EditValue = null;
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = null;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00009");
        }

        /// <summary>
        /// Resets the KYC control for a non-individual. Gender, marital status, citizenship,
        /// occupation and PEP are emptied, and the first expiry and IPV dates are nulled. The
        /// second-proof dates, DOC and registration date are set to today. The income list comes
        /// from static code "00010", unlike the individual setting.
        /// </summary>
        public void ApplyNonIndividualSetting()
        {
            okycMasterControl1.FatherSpouse.EditValue = string.Empty;
            okycMasterControl1.FatherPrefix.Text = string.Empty;
            okycMasterControl1.FatherName.EditValue = string.Empty;
            okycMasterControl1.MotherPrefix.Text = string.Empty;
            okycMasterControl1.MotherName.EditValue = string.Empty;
            okycMasterControl1.MaidenPrefix.Text = string.Empty;
            okycMasterControl1.MaidenName.EditValue = string.Empty;
            okycMasterControl1.Gender.EditValue = string.Empty;
            okycMasterControl1.MaritalStatus.EditValue = string.Empty;
            okycMasterControl1.ResidentialStatus.EditValue = string.Empty;
            okycMasterControl1.Citizenship.EditValue = string.Empty;
            okycMasterControl1.Occupation.EditValue = string.Empty;
            okycMasterControl1.OccupationOther.EditValue = string.Empty;
            okycMasterControl1.IDProof.EditValue = "03";
            okycMasterControl1.IDProofRef.EditValue = string.Empty;
            okycMasterControl1.IDProofExpDate.EditValue = null;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = null;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            okycMasterControl1.IPVDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.PEP.EditValue = string.Empty;
            okycMasterControl1.IDProof2.EditValue = "03";
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.DOC.EditValue = DateTime.Now.Date;
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");
        }

        /// <summary>
        /// Combines the two other settings. Personal fields get the same values as in
        /// `ApplyIndividualSetting`. The second proof, second IPV date, DOC and registration date
        /// are set to today as in the non-individual setting. The income list uses static code
        /// "00010".
        /// </summary>
        public void ApplyInstitutionSetting()
        {
            okycMasterControl1.FatherSpouse.EditValue = "F";
            okycMasterControl1.FatherPrefix.Text = string.Empty;
            okycMasterControl1.FatherName.EditValue = string.Empty;
            okycMasterControl1.MotherPrefix.Text = string.Empty;
            okycMasterControl1.MotherName.EditValue = string.Empty;
            okycMasterControl1.MaidenPrefix.Text = string.Empty;
            okycMasterControl1.MaidenName.EditValue = string.Empty;
            okycMasterControl1.Gender.EditValue = "M";
            okycMasterControl1.MaritalStatus.EditValue = "M";
            okycMasterControl1.ResidentialStatus.EditValue = "R";
            okycMasterControl1.Citizenship.EditValue = "IN";
            okycMasterControl1.Occupation.EditValue = "02";
            okycMasterControl1.OccupationOther.EditValue = string.Empty;
            okycMasterControl1.IDProof.EditValue = "03";
            okycMasterControl1.IDProofRef.EditValue = string.Empty;
            okycMasterControl1.IDProofExpDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            okycMasterControl1.IPVDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.PEP.EditValue = "03";
            okycMasterControl1.IDProof2.EditValue = "03";
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.DOC.EditValue = DateTime.Now.Date;
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");
        }
        
        #endregion

        #region Modification Sub Request

        /// <summary>
        /// Parses the stored sub-status JSON and copies each of its fourteen flags into the
        /// matching check editor. The key names must match those written by `SaveModifSubStatus`. A
        /// null string leaves every check as it is.
        /// </summary>
        public void ObjectToControlModifSts(string JSONDetail)
        {
            if (JSONDetail != null)
            {
                JObject JSONRequestSubStatus = (JObject)JsonConvert.DeserializeObject(JSONDetail);
                oModificationSubRequestsMaster1.SegmentModCheck.EditValue = JSONRequestSubStatus["Segment"].Value<string>();
                oModificationSubRequestsMaster1.COMSegmentModCheck.EditValue = JSONRequestSubStatus["COMSegment"].Value<string>();
                oModificationSubRequestsMaster1.EmailIDModCheck.EditValue = JSONRequestSubStatus["EmailID"].Value<string>();
                oModificationSubRequestsMaster1.MobileNoModCheck.EditValue = JSONRequestSubStatus["MobileNo"].Value<string>();
                oModificationSubRequestsMaster1.AddressModCheck.EditValue = JSONRequestSubStatus["Address"].Value<string>();
                oModificationSubRequestsMaster1.BankModCheck.EditValue = JSONRequestSubStatus["Bank"].Value<string>();
                oModificationSubRequestsMaster1.ChargesSchemeChangeCheck.EditValue = JSONRequestSubStatus["ChargesScheme"].Value<string>();
                oModificationSubRequestsMaster1.SigAndDocCheck.EditValue = JSONRequestSubStatus["SignatureAndDoc"].Value<string>();
                oModificationSubRequestsMaster1.InComeChangeCheck.EditValue = JSONRequestSubStatus["IncomeChange"].Value<string>();
                oModificationSubRequestsMaster1.FamilyGroupCheck.EditValue = JSONRequestSubStatus["FamilyGroup"].Value<string>();
                oModificationSubRequestsMaster1.AadharUpdationCheck.EditValue = JSONRequestSubStatus["AadharNo"].Value<string>();
                oModificationSubRequestsMaster1.SpouseNameCheck.EditValue = JSONRequestSubStatus["SpouseName"].Value<string>();
                oModificationSubRequestsMaster1.OtherDetailCheck.EditValue = JSONRequestSubStatus["OtherDetail"].Value<string>();
                oModificationSubRequestsMaster1.DematAccountCheck.EditValue = JSONRequestSubStatus["DematAccount"].Value<string>();
            }
        }

        /// <summary>
        /// Serializes the fourteen modification checks into a JSON object and posts it against the
        /// client code. Users whose profile has a non-empty `EntityType` are refused before
        /// anything is built.
        /// </summary>
        public void SaveModifSubStatus()
        {
            if (!string.IsNullOrEmpty(G.LoginUserProfile.EntityType))
            {
                OrionMessageBox.Show(G.LoginUserProfile.EntityType + " Don't Have the Right's To Perform This Action");
                return;
            }

            string RequestStatus = string.Empty;

            // A flag is written as "Y" only when the editor value equals "Y". Any other value,
            // including null-like unchecked states, is written as "N".
            if (oModificationSubRequestsMaster1.SegmentModCheck.EditValue.Equals("Y")){RequestStatus += "\"Segment\":\"Y\",";}
            else{RequestStatus += "\"Segment\":\"N\",";}

            if (oModificationSubRequestsMaster1.COMSegmentModCheck.EditValue.Equals("Y")) { RequestStatus += "\"COMSegment\":\"Y\","; }
            else { RequestStatus += "\"COMSegment\":\"N\","; }

            if (oModificationSubRequestsMaster1.EmailIDModCheck.EditValue.Equals("Y")) { RequestStatus += "\"EmailID\":\"Y\","; }
            else { RequestStatus += "\"EmailID\":\"N\","; }

            if (oModificationSubRequestsMaster1.MobileNoModCheck.EditValue.Equals("Y")) { RequestStatus += "\"MobileNo\":\"Y\","; }
            else { RequestStatus += "\"MobileNo\":\"N\","; }

            if (oModificationSubRequestsMaster1.AddressModCheck.EditValue.Equals("Y")) { RequestStatus += "\"Address\":\"Y\","; }
            else { RequestStatus += "\"Address\":\"N\","; }

            if (oModificationSubRequestsMaster1.BankModCheck.EditValue.Equals("Y")) { RequestStatus += "\"Bank\":\"Y\","; }
            else { RequestStatus += "\"Bank\":\"N\","; }

            if (oModificationSubRequestsMaster1.ChargesSchemeChangeCheck.EditValue.Equals("Y")) { RequestStatus += "\"ChargesScheme\":\"Y\","; }
            else { RequestStatus += "\"ChargesScheme\":\"N\","; }

            if (oModificationSubRequestsMaster1.SigAndDocCheck.EditValue.Equals("Y")) { RequestStatus += "\"SignatureAndDoc\":\"Y\","; }
            else { RequestStatus += "\"SignatureAndDoc\":\"N\","; }

            if (oModificationSubRequestsMaster1.InComeChangeCheck.EditValue.Equals("Y")) { RequestStatus += "\"IncomeChange\":\"Y\","; }
            else { RequestStatus += "\"IncomeChange\":\"N\","; }

            if (oModificationSubRequestsMaster1.FamilyGroupCheck.EditValue.Equals("Y")) { RequestStatus += "\"FamilyGroup\":\"Y\","; }
            else { RequestStatus += "\"FamilyGroup\":\"N\","; }

            if (oModificationSubRequestsMaster1.AadharUpdationCheck.EditValue.Equals("Y")) { RequestStatus += "\"AadharNo\":\"Y\","; }
            else { RequestStatus += "\"AadharNo\":\"N\","; }

            if (oModificationSubRequestsMaster1.SpouseNameCheck.EditValue.Equals("Y")) { RequestStatus += "\"SpouseName\":\"Y\","; }
            else { RequestStatus += "\"SpouseName\":\"N\","; }

            if (oModificationSubRequestsMaster1.OtherDetailCheck.EditValue.Equals("Y")) { RequestStatus += "\"OtherDetail\":\"Y\","; }
            else { RequestStatus += "\"OtherDetail\":\"N\","; }

            // The last pair has no trailing comma, so wrapping in braces gives a valid object. For
            // example, with only Bank checked: {"Segment":"N",…,"Bank":"Y",…,"DematAccount":"N"}.
            if (oModificationSubRequestsMaster1.DematAccountCheck.EditValue.Equals("Y")) { RequestStatus += "\"DematAccount\":\"Y\""; }
            else { RequestStatus += "\"DematAccount\":\"N\""; }

            CAOMCAOModificationSubStatus oCAOMCAOModificationSubStatus = new CAOMCAOModificationSubStatus {ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString(), RequestStatusJSON = "{" + RequestStatus + "}" };

            // Once the branch has verified (`VerifyByBranch` is "Y"), the save is refused if the
            // new JSON differs from `ModifSubType`, the string last loaded by
            // `ShowModifSubStatus`. The comparison is an exact string match, so re-saving
            // unchanged flags passes. The same flags in a different key order or spacing count as
            // a change.
            if (!Util.IsNullOrEmpty(VerifyByBranch) && !Util.IsNullOrEmpty(ModifSubType) && VerifyByBranch.Equals("Y") && !ModifSubType.Equals(oCAOMCAOModificationSubStatus.RequestStatusJSON))
            {
                OrionMessageBox.Show("Detail Already Verified By Branch, Modification Sub Type Can Not Be Modified.");
                return;
            }

            try
            {
                ApiService api = new ApiService();
                HttpResponseMessage response = api.PostResponse("Masters/CAOMCAOModificationSubStatus/Post", oCAOMCAOModificationSubStatus);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The affected-row count is only logged, not shown to the user.
                    Task<Decimal> TaskResult = response.Content.ReadAsAsync<Decimal>();
                    TaskResult.Wait();
                    Logger.Log(Convert.ToInt32(TaskResult.Result) + " Records Updated Successfully In CAO/MCAO Modification Sub Status.");
                }
                else
                {
                    G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception ex) { OrionMessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Loads the modification flags from the first KYC record into the checks. It also keeps
        /// the raw JSON in `ModifSubType` for the verification check in `SaveModifSubStatus`.
        /// </summary>
        public void ShowModifSubStatus()
        {
            try
            {
                ClientKYCMaster ClientKYCDetail = clientMasterDetail.kycDetail.FirstOrDefault();
                if (ClientKYCDetail != null)
                {
                    // Runs before the field is set, so a parse error leaves `ModifSubType` holding
                    // its previous value.
                    ObjectToControlModifSts(ClientKYCDetail.ModifRequestSubStatus);
                    ModifSubType = ClientKYCDetail.ModifRequestSubStatus;
                }
            }
            catch (Exception ex) { Logger.Log(ex.Message); OrionMessageBox.Show(ex.Message); }
        }
        #endregion
    }
}
