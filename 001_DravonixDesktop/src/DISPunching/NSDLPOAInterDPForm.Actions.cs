/*
 * Saves, clears, imports and logs inter-depository transfer instructions that are entered as grid
 * rows, and fills those rows from lookup help. SaveAction checks the form controls, the selected
 * mode and the row count, then stamps every grid row with header values taken from the controls.
 * In "V" mode it also compares each row with the row at the same index in VerifDataTable, and only
 * then posts the rows to the server. A successful save calls RefreshAction, which resets the
 * controls and the form's shared fields. ImportAction stores its outcome in resp, which
 * LogViewAction reads, so an import must run before a log can be viewed.
 */
#region Reference

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Controls.NSDLControls;
using Dravonix.Models;
using Dravonix.Models.DISPunching;
using Dravonix.Models.Import;
using Dravonix.Models.Masters;
using Dravonix.Models.NSDL;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

#endregion Reference

namespace Dravonix.Desktop.DISPunching
{
    public partial class NSDLPOAInterDPForm : XtraForm
    {
        #region Actions

        /// <summary>
        /// Any failed check returns early and leaves the grid and controls as they were. An
        /// exception from any step is caught at the end, shown in a message box and logged, so it
        /// never reaches the caller.
        /// </summary>
        public void SaveAction()
        {
            try
            {
                // A failed ValidationCheck stops the save only when no trade reason is selected.
                // When a reason is chosen, the method goes on to the date check.
                if (!this.ValidationCheck())
                {
                    if (Util.IsNullOrEmpty(TradeReasonLookUpEdit.EditValue))
                    {
                        return;
                    }
                }

                if (!this.DateChecking(ToDateEdit.EditValue.ToOrionDate()))
                {
                    return;
                }

                // An empty mode stops the save, and so does "VI". Any other mode value continues,
                // but only "E", "V" and "DV" get extra handling below.
                if (string.IsNullOrEmpty(ModeLookUpEdit.EditValue.ToOrionString()))
                {
                    return;
                }
                if (ModeLookUpEdit.EditValue.Equals("VI"))
                {
                    return;
                }

                G.UpdateGrid(gridControl1);
                DataTable dt = gridControl1.DataSource as DataTable;
                // This reads the first row before the null check on dt below. In "V" and "DV"
                // modes the Maker or Checker of that row is compared with the logged-in user, so
                // the first row stands for the whole batch; in "V" mode it is the maker's first
                // row, as the re-keyed rows carry no maker.
                NSDLDISDetail dis = Util.ToListof<NSDLDISDetail>(ModeLookUpEdit.EditValue.Equals("V") ? VerifDataTable : dt).FirstOrDefault();

                if (ModeLookUpEdit.EditValue.Equals("V"))
                {
                    if (!G.CheckLoginUser(dis.Maker.ToOrionString()))
                    {
                        return;
                    }
                }
                if (ModeLookUpEdit.EditValue.Equals("DV"))
                {
                    if (!G.CheckLoginUser(dis.Checker.ToOrionString()))
                    {
                        return;
                    }
                }

                if (dt == null)
                {
                    OrionMessageBox.Show("InValid DataSource");
                    return;
                }
                // Everything below sits inside this test, so an empty grid ends the method without
                // a message.
                if (dt.Rows.Count > 0)
                {
                    // The rows must pass CheckStatus before any value is written into them.
                    if (!this.CheckStatus(dt, false))
                    {
                        return;
                    }
                    if (ModeLookUpEdit.EditValue.Equals("V"))
                    {
                        // Rows are paired by index later, so the re-keyed table needs at least as
                        // many rows as the grid. For example, 3 grid rows against 2 verification
                        // rows stops here.
                        if (VerifDataTable == null || VerifDataTable.Rows.Count <= 0 || VerifDataTable.Rows.Count < dt.Rows.Count)
                        {
                            OrionMessageBox.Show("You Are Trying Verify More Records Than Entries");
                            return;
                        }
                    }
                    // This check and the next one together require the row count to equal the
                    // number of instructions entered. With 5 entered, both 4 and 6 rows are
                    // refused. Convert.ToInt32 of a null value gives 0, so an empty count refuses
                    // any grid that has rows.
                    if (dt.Rows.Count > Convert.ToInt32(NoOfInstructionTextEdit.EditValue))
                    {
                        OrionMessageBox.Show("You Are Trying to insert " + Convert.ToInt32(dt.Rows.Count).ToString() + " But You Can Insert Only " + Convert.ToInt32(NoOfInstructionTextEdit.EditValue).ToString());
                        return;
                    }
                    if (dt.Rows.Count < Convert.ToInt32(NoOfInstructionTextEdit.EditValue))
                    {
                        OrionMessageBox.Show("You Are Trying to insert " + Convert.ToInt32(dt.Rows.Count).ToString() + " Row But You have to insert " + Convert.ToInt32(NoOfInstructionTextEdit.EditValue).ToString() + " Row");
                        return;
                    }
                    // These messages are warnings only, and the "V" save goes on after showing
                    // them. The dual-check flag is set to "Y" only in "DV" mode, further down.
                    if (ModeLookUpEdit.EditValue.Equals("V"))
                    {
                        if (DormantCheckEdit.EditValue.ToOrionString().Equals("Y") && HighValueCheckEdit.EditValue.ToOrionString().Equals("Y"))
                        {
                            OrionMessageBox.Show("This is a Dormant Account as well as High Value Transaction , So Dual Varification is Required");
                        }
                        else if (DormantCheckEdit.EditValue.ToOrionString().Equals("Y"))
                        {
                            OrionMessageBox.Show("This is a Dormant Account , So Dual Varification is Required");
                        }
                        else if (HighValueCheckEdit.EditValue.ToOrionString().Equals("Y"))
                        {
                            OrionMessageBox.Show("High Value Transaction, So Dual Varification is Required");
                        }
                    }
                    // Numbers the rows 1, 2, 3 and so on in DataTable order, and stores each
                    // number in the row's SerialNo column.
                    double SerialNo = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        SerialNo = SerialNo + 1;

                        // Every row receives the same header values from the form controls, and
                        // these overwrite whatever the row held before.
                        dr["DISFormatFlag"] = "INTDPPOA";
                        dr["FromDPID"] = this.FromDPID.ToOrionString();
                        dr["TokenNo"] = this.Token.ToOrionString();
                        dr["ExecutionDate"] = ExecutionDateEdit.EditValue.ToOrionDate();

                       
                        // Only "E", "V" and "DV" write the mode column. Any other mode leaves the
                        // row's existing value, while ModeOfFunction below always takes the raw
                        // mode.
                        if (ModeLookUpEdit.EditValue.Equals("E"))
                        {
                            dr["mode"] = "E";
                        }
                        else if (ModeLookUpEdit.EditValue.Equals("V"))
                        {
                            dr["mode"] = "V";
                        }
                        else if (ModeLookUpEdit.EditValue.Equals("DV"))
                        {
                            dr["mode"] = "DV";
                        }
                        dr["HighValueFlag"] = HighValueCheckEdit.EditValue.ToOrionString();
                        dr["DormantFlag"] = DormantCheckEdit.EditValue.ToOrionString();
                        dr["ModeOfFunction"] = ModeLookUpEdit.EditValue.ToOrionString();

                        // DualCheckFlag is "Y" only in "DV" mode when the account is dormant or
                        // the transaction is high value. For example, "DV" with Dormant "N" and
                        // HighValue "Y" gives "Y", while "V" with both set to "Y" gives "N".
                        if (ModeLookUpEdit.EditValue.Equals("DV"))
                        {
                            if (DormantCheckEdit.EditValue.ToOrionString() == "Y" || HighValueCheckEdit.EditValue.ToOrionString().Equals("Y"))
                            {
                                dr["DualCheckFlag"] = "Y";
                            }
                            else
                            {
                                dr["DualCheckFlag"] = "N";
                            }
                        }
                        else
                        {
                            dr["DualCheckFlag"] = "N";
                        }
                        dr["CMBPID"] = CMBPIDTextEdit.EditValue.ToOrionString();
                        dr["CCID"] = CCIDTextEdit.EditValue.ToOrionString();
                        dr["FromMarketType"] = MarketTypeLookUpEdit.EditValue.ToOrionString();
                        dr["FromSettlementNo"] = NSDLSettlementNoTextEdit.EditValue.ToOrionString();
                        dr["CDSLSettlementNo"] = CDSLSettlementNoDetailTextEdit.EditValue.ToOrionString();
                        dr["TransferReason"] = TradeReasonLookUpEdit.EditValue.ToOrionString();
                        dr["FamilyID"] = FamilyTreeListLookUpEdit.EditValue.ToOrionString();
                        dr["SerialNo"] = SerialNo;

                    }
                    List<string> ErrorList = new List<string>();
                    // The list is built after the stamping loop, so the objects sent to the server
                    // carry the header values.
                    var valids = Util.ToListof<NSDLDISDetail>(dt);
                    if (valids.Count <= 0)
                    {
                        return;
                    }
                    // The header controls are compared once, using the first row of each table.
                    // Every grid row is then compared with its partner at the same index, and that
                    // partner's RowDetail is copied into the grid row.
                    if (ModeLookUpEdit.EditValue.Equals("V"))
                    {
                        ControlDataCheck(dt.Rows[0], (VerifDataTable.Rows[0]), ref ErrorList);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            GridDataCheck(dt.Rows[i], VerifDataTable.Rows[i], ref ErrorList);
                            dt.Rows[i]["RowDetail"] = Util.ToOrionString(VerifDataTable.Rows[i]["RowDetail"]);
                        }
                        // Each mismatch goes into a text file under the application's ErrorFiles
                        // folder, named by today's date. File.WriteAllLines replaces a file from
                        // an earlier run on the same day. The file is opened with its default
                        // program and the save stops without posting.
                        if (ErrorList.Count > 0)
                        {
                            string dir = G.AppPath + "ErrorFiles";

                            if (!Directory.Exists(dir))
                                Directory.CreateDirectory(dir);
                            string destFile = dir + "\\" + string.Format("ErrorFile_{0:ddMMyyyy}.txt", System.DateTime.Now.Date);
                            File.WriteAllLines(destFile, ErrorList.ToArray());
                            System.Diagnostics.Process.Start(destFile);
                            GC.Collect();
                            return;
                        }
                    }
                    // On HTTP 200 the body is read as a decimal count, shown as a whole number
                    // such as "3 Record Affected.", and the form is then reset. Any other status
                    // shows the server's exception and keeps the form's data.
                    ApiService apiService = new ApiService();
                    HttpResponseMessage response = apiService.PostResponse("DISPunching/NDRegisterDetail/Post", valids);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var taskRes = response.Content.ReadAsAsync<decimal>();
                        taskRes.Wait();

                        OrionMessageBox.Show(Convert.ToInt32(taskRes.Result).ToString() + " Record Affected.");
                        RefreshAction();
                    }
                    else
                    {
                        var taskRes = response.Content.ReadAsAsync<ExceptionModel>();
                        G.ShowError(taskRes.Result);
                    }
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
                Logger.Log(ex);
            }
        }

        /// <summary>
        /// Clears the grid, the verification table and the instruction fields, and makes the mode
        /// and header lookups editable again. It runs after each successful save.
        /// </summary>
        public void RefreshAction()
        {
            this.NoOfInstructionTextEdit.EditValue = null;
            this.StatusTextEdit.EditValue = null;
            this.VerifDataTable = null;
            this.gridControl1.DataSource = null;

            this.onsdlPictureEdit1.RefreshAction();

            this.DISNoTextEdit.EditValue = null;
            this.PrefixTextEdit.EditValue = null;
            this.AccountIDHelpButtonEdit.EditValue = null;
            this.NameTextEdit.EditValue = null;

            // A date the user has already chosen is kept across refreshes; the date defaults to
            // today only when it is empty.
            if (this.ExecutionDateEdit.EditValue == null)
            {
                this.ExecutionDateEdit.EditValue = DateTime.Now.Date;
            }

            this.TrxnValueTextEdit.EditValue = null;
            this.Client = string.Empty;
            this.ClientName = string.Empty;
            this.DPID = string.Empty;
            this.DPName = string.Empty;
            this.FromDPID = string.Empty;
            this.Token = string.Empty;
            LastValidatedRow = null;
            // The flags are reset to "N" rather than null because SaveAction compares their text
            // with "Y".
            this.DormantCheckEdit.EditValue = "N";
            this.HighValueCheckEdit.EditValue = "N";
            this.FinancialBalanceTextEdit.EditValue = null;
            this.ModeLookUpEdit.EditValue = null;
            this.ModeLookUpEdit.ReadOnly = false;

            this.CMBPIDTextEdit.EditValue = null;
            this.CCIDTextEdit.EditValue = null;
            this.CCNameTextEdit.EditValue = null;

            this.MarketTypeLookUpEdit.EditValue = null;
            this.NSDLSettlementNoTextEdit.EditValue = null;
            this.FromDateEdit.EditValue = null;
            this.ToDateEdit.EditValue = null;
            this.CMBPNameTextEdit.EditValue = null;
            this.CDSLSettlementNoDetailTextEdit.EditValue = null;
            this.MarketTypeLookUpEdit.ReadOnly = false;
            this.NSDLSettlementNoTextEdit.ReadOnly = false;

            this.TradeReasonLookUpEdit.EditValue = null;
            this.FamilyTreeListLookUpEdit.EditValue = null;
            this.CDSLSettlementNoDetailTextEdit.ReadOnly = false;
            this.TradeReasonLookUpEdit.ReadOnly = false;
            this.FamilyTreeListLookUpEdit.ReadOnly = false;
            this.ShowDate();
        }

        public void ExitAction()
        {
            this.Close();
        }

        /// <summary>
        /// An empty path returns silently. A missing file throws FileNotFoundException, which this
        /// method does not catch, so it reaches the caller.
        /// </summary>
        public void ImportAction()
        {
            string filePath = Util.ToOrionString(FilePathTextEdit.EditValue);
            if (Util.IsNullOrEmpty(filePath))
            {
                return;
            }
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("File " + filePath + " Does Not Exist");
            }
            // resp is cleared first so that a request which throws leaves no earlier result for
            // LogViewAction to show.
            resp = null;
            string result = string.Empty;
            ApiService apiService = new ApiService();
            
            MultipartFormDataContent form = new MultipartFormDataContent();

            // The header always carries mode "E" and the INTDPPOA type, whatever mode is selected.
            // The remaining fields come from the same controls that SaveAction stamps into rows.
            NSDLDISDetail header = new NSDLDISDetail();
            header.DISType = "INTDPPOA";
            header.BookType = "COMMON";
            header.FromDPID = FromDPID.ToOrionString();
            header.TokenNo = Token.ToOrionString();
            header.mode = "E";
            header.ModeOfFunction = ModeLookUpEdit.EditValue.ToOrionString();
            header.CMBPID = CMBPIDTextEdit.EditValue.ToOrionString();
            header.CCID = CCIDTextEdit.EditValue.ToOrionString();
            header.FromMarketType = MarketTypeLookUpEdit.EditValue.ToOrionString();
            header.FromSettlementNo = NSDLSettlementNoTextEdit.EditValue.ToOrionString();
            header.CDSLSettlementNo = CDSLSettlementNoDetailTextEdit.EditValue.ToOrionString();
            header.TransferReason = TradeReasonLookUpEdit.EditValue.ToOrionString();
            header.FamilyID = FamilyTreeListLookUpEdit.EditValue.ToOrionString();
            var jsonobj = Util.ConvertObjectToJSON(new List<NSDLDISDetail>() { header });
            // The one-item JSON list is ASCII-encoded and then Base64-encoded, and the result
            // becomes the multipart part name. ASCII turns any non-ASCII character into '?'.
            var header2 = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(jsonobj));
            // The path now points to the compressed file, so the file name sent to the server is
            // the compressed file's name.
            filePath = Util.CompressFile(filePath);
            FileStream media = new FileStream(filePath, FileMode.Open);
            form.Add(new StreamContent(media), header2, Path.GetFileName(filePath));

            HttpResponseMessage response = apiService.PostResponse("Import/NSDLDISDetrailImport/Post", form);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var taskRes = response.Content.ReadAsAsync<ProcessResponse>();
                taskRes.Wait();
                ProcessResponse res = taskRes.Result;
                // Only the text before the first comma of status decides the outcome. For example,
                // "ERROR,bad file" gives "ERROR", and any other first field counts as success.
                result = res.status.Split(',')[0];
                resp = res;
            }
            else
            {
                // On a non-OK reply resp becomes a plain string rather than a ProcessResponse, and
                // LogViewAction shows that string as text.
                var taskRes = response.Content.ReadAsAsync<ExceptionModel>();
                result = "ERROR";
                resp = "Request Not Successfull With Error " + taskRes.Result.ExceptionMessage;
            }
            if (result == "ERROR")
            {
                OrionMessageBox.Show("Request Not Successfull.Check Log for Detail", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                OrionMessageBox.Show("Request has been processed successfully. Check Log for Detail ");
            }
            // Gets whichever resp was set, either a ProcessResponse or the error string.
            G.DISLogger(resp);
        }

        /// <summary>
        /// A ProcessResponse opens its tbl in a modal LogViewer. Any other non-null resp is shown
        /// as text.
        /// </summary>
        public void LogViewAction()
        {
            if (resp == null)
            {
                OrionMessageBox.Show("No Log for View");
                return;
            }
            try
            {
                ProcessResponse res = resp as ProcessResponse;
                if (res != null)
                {
                    LogViewer logviewer = new LogViewer(res.tbl);
                    logviewer.ShowDialog();
                }
                else
                {
                    OrionMessageBox.Show(resp.ToString());
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #endregion Actions

        private void SelectFileSimpleButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog opendialog = new OpenFileDialog();
            if (opendialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FilePathTextEdit.EditValue = opendialog.FileName;
            }
        }

        /// <summary>
        /// When the help object is null, the typed account is labelled "Other DP Account". When it
        /// is present, its code and name are also stored in the form-level Client fields, which
        /// this handler shares with ClientIDRepository_Validating.
        /// </summary>
        private void SourceIDRepositoryItemButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = this.gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            NSDLClientMasterHelp help = SourceIDRepositoryItemButtonEdit.HelpObject as NSDLClientMasterHelp;
            if (help == null)
            {
                dr["FromClientName"] = "Other DP Account";
                return;
            }
            dr["FromClientName"] = Util.ToOrionString(help.ClientName);
            Client = Util.ToOrionString(help.ClientCode);
            ClientName = Util.ToOrionString(help.ClientName);
        }

        private void DISNoTextEdit_Validating1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.ShowData();
        }

        /// <summary>
        /// A null help object leaves the row unchanged; it does not add an "Other DP" label.
        /// </summary>
        private void DPIDRepository_Validating(object sender, EventArgs e)
        {
            DataRow dr = this.gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            NSDLDPMasterHelp help = DPIDRepository.HelpObject as NSDLDPMasterHelp;
            if (help == null)
            {
                return;
            }
            dr["ToDPName"] = Util.ToOrionString(help.Name);
            DPID = Util.ToOrionString(help.DPID);
            DPName = Util.ToOrionString(help.Name);
        }

        private void ISINRepository_Validating(object sender, EventArgs e)
        {
            DataRow dr = this.gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // Only the company name is copied into the row, and no form-level field changes.
            NSDLISINMasterHelp help = ISINRepository.HelpObject as NSDLISINMasterHelp;
            if (help == null)
            {
                return;
            }
            dr["ISINName"] = Util.ToOrionString(help.CompanyName);
        }

        private void ClientIDRepository_Validating(object sender, EventArgs e)
        {
            DataRow dr = this.gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            NSDLClientMasterHelp help = ClientIDRepository.HelpObject as NSDLClientMasterHelp;
            if (help == null)
            {
                dr["ToClientName"] = "Other DP Account";
                return;
            }

            dr["ToClientName"] = Util.ToOrionString(help.ClientName);
            Client = Util.ToOrionString(help.ClientCode);
            ClientName = Util.ToOrionString(help.ClientName);
        }

        /// <summary>
        /// Sets defaults on each new grid row and does nothing unless the grid is bound to a
        /// DataTable.
        /// </summary>
        private void GridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                if (!(gridControl1.DataSource is DataTable))
                {
                    return;
                }
                DataRow dr = this.gridView1.GetDataRow(e.RowHandle);
                DataTable dt = gridControl1.DataSource as DataTable;
                if (dt != null && dt.Rows.Count != 0)
                {
                    // In "E" mode a new row repeats the target DP and account of the last row in
                    // the table, so a batch to one account is keyed once.
                    if (ModeLookUpEdit.EditValue.Equals("E"))
                    {
                        DataRow dr1 = dt.Rows[dt.Rows.Count - 1];
                        dr["ToDPID"] = dr1["ToDPID"];
                        dr["ToAccountID"] = dr1["ToAccountID"];
                    }
                }
                else
                {
                    // The first row gets default "Other DP" labels, which the validating handlers
                    // replace when a help object is found.
                    dr["ToDPName"] = "Other DP";
                    dr["ToClientName"] = "Other DP Account";
                }
                // Every row, the first one included, gets the without-consideration default.
                if (!Util.IsNullOrEmpty(TradeReasonLookUpEdit.EditValue))
                {
                    // Trade reason "1" gives "N" and any other selected reason gives "Y". When no
                    // reason is selected, the flag is left as it is.
                    if (Util.ToOrionString(TradeReasonLookUpEdit.EditValue).Equals("1"))
                    {
                        dr["WithOutConsiderationFlag"] = "N";
                    }
                    else
                    {
                        dr["WithOutConsiderationFlag"] = "Y";
                    }
                }
                // Any settlement number, NSDL or CDSL, forces "Y" after the reason check. For
                // example, reason "1" together with an NSDL settlement number still ends as "Y".
                if (!Util.IsNullOrEmpty(this.CDSLSettlementNoDetailTextEdit.EditValue) || !Util.IsNullOrEmpty(this.NSDLSettlementNoTextEdit.EditValue))
                {
                    dr["WithOutConsiderationFlag"] = "Y";
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
