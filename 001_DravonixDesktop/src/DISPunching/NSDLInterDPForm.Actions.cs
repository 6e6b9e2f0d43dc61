/*
 * Backs the inter-DP delivery instruction screen, which has entry (E), verification (V) and
 * double-verification (DV) modes over one grid of instruction rows. SaveAction checks the header
 * fields, compares V-mode rows against VerifDataTable, copies the header values into every grid
 * row and posts the rows to the DISPunching API. A successful post ends in RefreshAction, which
 * clears the header, the grid and the form-level fields (Client, DPID, Token, LastValidatedRow) so
 * the next instruction starts empty. The grid editor handlers fill the display-name columns from
 * help lookups, and new rows take defaults from the header and from the last row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Controls.CDSLControls;
using Dravonix.Desktop.Controls.NSDLControls;
using Dravonix.Models;
using Dravonix.Models.DISPunching;
using Dravonix.Models.Masters;
using Dravonix.Models.NSDL;
using Dravonix.Utility;
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Net;
namespace Dravonix.Desktop.DISPunching
{
    public partial class NSDLInterDPForm : XtraForm
    {
        #region Internal Methods
        /// <summary>
        /// Each guard below ends the save silently or with a message, so nothing is posted unless
        /// every check passes.
        /// </summary>
        public void SaveAction()
        {

            try
            {
                if (!ValidationCheck() && Util.IsNullOrEmpty(TradeReasonLookUpEdit.EditValue))
                    return;

                // DateChecking receives only the to-date; a false result ends the save.
                if (!DateChecking(Util.ToOrionDate(ToDateEdit.EditValue)))
                    return;
                if (string.IsNullOrEmpty(Util.ToOrionString(ModeLookUpEdit.EditValue)))
                    return;
                // In "VI" mode nothing is saved.
                if (ModeLookUpEdit.EditValue.Equals("VI"))
                    return;
                // Calls G.UpdateGrid before the grid's DataTable is read, so the rows read below
                // include the last edit.
                G.UpdateGrid(gridControl1);
                //Get the Grid as a Datatable
                DataTable dataSource = gridControl1.DataSource as DataTable;
                //Get the First Row (in V mode of the maker's rows, as the re-keyed rows carry no maker)
                NSDLDISDetail detail = Util.ToListof<NSDLDISDetail>(ModeLookUpEdit.EditValue.Equals("V") ? VerifDataTable : dataSource).FirstOrDefault();
                //Check the UserId for Same User on Verification
                if (ModeLookUpEdit.EditValue.Equals("V") && !G.CheckLoginUser(Util.ToOrionString(detail.Maker)))
                    return;
                //Check the UserId for Same User on Double Verification
                if (ModeLookUpEdit.EditValue.Equals("DV") && !G.CheckLoginUser(Util.ToOrionString(detail.Checker)))
                    return;
                if (dataSource == null)
                {
                    OrionMessageBox.Show("InValid DataSource");
                    return;
                }
                // An empty grid falls through to the end and nothing is posted.
                if (dataSource.Rows.Count > 0)
                {
                    if (!CheckStatus(dataSource, false))
                        return;
                    if (ModeLookUpEdit.EditValue.Equals("V"))
                    {
                        // In V mode the re-keyed grid is compared row by row against
                        // VerifDataTable by index, so the table must exist and have at least as
                        // many rows as the grid.
                        if (VerifDataTable == null || VerifDataTable.Rows.Count <= 0 || VerifDataTable.Rows.Count < dataSource.Rows.Count)
                        {
                            OrionMessageBox.Show("You Are Trying Verify More Records Than Entries");
                            return;
                        }
                    }
                    //Check the Number entry should be done into System
                    if (dataSource.Rows.Count > Convert.ToInt32(NoOfInstructionTextEdit.EditValue))
                    {
                        OrionMessageBox.Show("You Are Trying to insert " + Convert.ToInt32(dataSource.Rows.Count).ToString()
                            + " But You Can Insert Only " + Convert.ToInt32(NoOfInstructionTextEdit.EditValue).ToString());
                        return;
                    }
                    if (dataSource.Rows.Count < Convert.ToInt32(NoOfInstructionTextEdit.EditValue))
                    {
                        OrionMessageBox.Show("You Are Trying to insert " + Convert.ToInt32(dataSource.Rows.Count).ToString()
                             + " Row But You have to insert " + Convert.ToInt32(NoOfInstructionTextEdit.EditValue).ToString() + " Row");
                        return;
                    }
                    //Double verification message
                    if (ModeLookUpEdit.EditValue.Equals("V"))
                    {
                        if (Util.ToOrionString(DormantCheckEdit.EditValue).Equals("Y") && Util.ToOrionString(HighValueCheckEdit.EditValue).Equals("Y"))
                        {
                            OrionMessageBox.Show("This is a Dormant Account as well as High Value Transaction , So Dual Varification is Required");
                        }
                        else if (Util.ToOrionString(DormantCheckEdit.EditValue).Equals("Y"))
                        {
                            OrionMessageBox.Show("This is a Dormant Account , So Dual Varification is Required");
                        }
                        else if (Util.ToOrionString(HighValueCheckEdit.EditValue).Equals("Y"))
                        {
                            OrionMessageBox.Show("High Value Transaction, So Dual Varification is Required");
                        }
                    }
                    // The counter is raised before each use, so the rows are numbered 1, 2, 3 in
                    // grid order. "+ +1" is unary plus and adds one.
                    double? SrlNo = 0;
                    foreach (DataRow dataRow in dataSource.Rows)
                    {
                        SrlNo = SrlNo + +1;

                        // The UCC linking value is split on commas, and its first five parts go to
                        // the UCC code, TMID, exchange, segment and PAN columns. A value with
                        // fewer than five parts throws an index exception, which the outer catch
                        // shows and logs.
                        if (!Util.IsNullOrEmpty(UCCLinkingDetail.UCCLinkingDetail.EditValue))
                        {
                            string[] uccvalue = Util.ToOrionString(UCCLinkingDetail.UCCLinkingDetail.EditValue).Split(',');
                            dataRow["TRUCCCode"] = Util.ToOrionString(uccvalue[0]);
                            dataRow["TRTMID"] = Util.ToOrionString(uccvalue[1]);
                            dataRow["TRExchangeID"] = Util.ToOrionString(uccvalue[2]);
                            dataRow["TRSegmentID"] = Util.ToOrionString(uccvalue[3]);
                            dataRow["TRPANNo"] = Util.ToOrionString(uccvalue[4]);

                        }
                        // Every row gets the same header values, so a single instruction carries
                        // one source account, token, execution date and set of flags on every
                        // line.
                        dataRow["BlockIndicator"] = Util.ToOrionString(BlockIndLookUpEdit.EditValue);
                        dataRow["DISFormatFlag"] = "INTDP";
                        dataRow["FromDPID"] = Util.ToOrionString(FromDPID);
                        dataRow["TokenNo"] = Util.ToOrionString(Token);
                        dataRow["FromAccountID"] = Util.ToOrionString(AccountIDHelpButtonEdit.EditValue);
                        dataRow["ExecutionDate"] = Util.ToOrionDate(ExecutionDateEdit.EditValue);
                        // The mode column takes only E, V or DV. "VI" never reaches this point,
                        // and any other mode leaves the column unchanged.
                        if (ModeLookUpEdit.EditValue.Equals("E"))
                            dataRow["mode"] = "E";
                        else if (ModeLookUpEdit.EditValue.Equals("V"))
                            dataRow["mode"] = "V";
                        else if (ModeLookUpEdit.EditValue.Equals("DV"))
                            dataRow["mode"] = "DV";
                        dataRow["HighValueFlag"] = Util.ToOrionString(HighValueCheckEdit.EditValue);
                        dataRow["DormantFlag"] = Util.ToOrionString(DormantCheckEdit.EditValue);
                        dataRow["ModeOfFunction"] = Util.ToOrionString(ModeLookUpEdit.EditValue);
                        // DualCheckFlag is "Y" only in DV mode when the account is dormant or the
                        // value is high. E and V always store "N".
                        if (ModeLookUpEdit.EditValue.Equals("DV"))
                        {
                            if (Util.ToOrionString(DormantCheckEdit.EditValue) == "Y" ||
                                (Util.ToOrionString(HighValueCheckEdit.EditValue)).Equals("Y"))
                                dataRow["DualCheckFlag"] = "Y";
                            else
                                dataRow["DualCheckFlag"] = "N";
                        }
                        else
                            dataRow["DualCheckFlag"] = "N";

                        dataRow["CMBPID"] = Util.ToOrionString(CMBPIDTextEdit.EditValue);
                        dataRow["CCID"] = Util.ToOrionString(CCIDTextEdit.EditValue);
                        dataRow["FromMarketType"] = Util.ToOrionString(MarketTypeLookUpEdit.EditValue);
                        dataRow["FromSettlementNo"] = Util.ToOrionString(NSDLSettlementNoTextEdit.EditValue);
                        dataRow["CDSLSettlementNo"] = Util.ToOrionString(CDSLSettlementNoDetailTextEdit.EditValue);
                        dataRow["TransferReason"] = Util.ToOrionString(TradeReasonLookUpEdit.EditValue);
                        dataRow["FamilyID"] = Util.ToOrionString(FamilyTreeListLookUpEdit.EditValue);
                        dataRow["BuyerPanNo"] = Util.ToOrionString(BuyerPanNoTextEdit.EditValue);
                        dataRow["SerialNo"] = SrlNo;
                    }
                    List<string> ErrorDetail = new List<string>();
                    //Get the Details as a List
                    List<NSDLDISDetail> ModelClass = Util.ToListof<NSDLDISDetail>(dataSource);
                    if (ModelClass.Count <= 0)
                        return;
                    //If verification Happing 
                    //then Check the Verification
                    if (ModeLookUpEdit.EditValue.Equals("V"))
                    {
                        //Check the Control Data for Verification
                        ControlDataCheck((DataRow)dataSource.Rows[0], (DataRow)VerifDataTable.Rows[0], ref ErrorDetail);
                        // Each grid row is checked against the verification row at the same index,
                        // and that row's RowDetail is copied into the grid row.
                        for (int i = 0; i < dataSource.Rows.Count; i++)
                        {
                            //Check The Grid Details of row by row
                            GridDataCheck((DataRow)dataSource.Rows[i], (DataRow)VerifDataTable.Rows[i], ref ErrorDetail);
                            dataSource.Rows[i]["RowDetail"] = Util.ToOrionString(VerifDataTable.Rows[i]["RowDetail"]);
                        }

                        // Any mismatch is written to a dated text file and the save stops. The
                        // file name holds the day, month and four-digit year with no separators,
                        // so a second failure on the same day overwrites the first file.
                        if (ErrorDetail.Count > 0)
                        {
                            string AppPath = G.AppPath + "ErrorFiles";
                            if (!Directory.Exists(AppPath))
                                Directory.CreateDirectory(AppPath);
                            string fileName = AppPath + @"\" + string.Format("ErrorFile_{0:ddMMyyyy}.txt", DateTime.Now.Date);
                            File.WriteAllLines(fileName, ErrorDetail.ToArray());
                            // Opens the error file with the program the system links to .txt
                            // files.
                            System.Diagnostics.Process.Start(fileName);
                            GC.Collect();
                            return;
                        }
                    }
                    // The post blocks until the reply comes back.
                    ApiService Api = new ApiService();
                    //Get the response
                    HttpResponseMessage response = Api.PostResponse("DISPunching/NDRegisterDetail/Post", ModelClass);
                    // A 200 reply holds a decimal count of affected records. It is shown as a
                    // whole number and the form is then cleared for the next entry.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        Task<decimal> ReturnedValue = response.Content.ReadAsAsync<decimal>();
                        ReturnedValue.Wait();
                        OrionMessageBox.Show(Convert.ToInt32(ReturnedValue.Result).ToString() + " Record Affected.");
                        RefreshAction();
                    }
                    else
                    {
                        // Any other status is read as an ExceptionModel and handed to G.ShowError.
                        // The form keeps its data so it can be corrected.
                        Task<ExceptionModel> Objvalue = response.Content.ReadAsAsync<ExceptionModel>();
                        Objvalue.Wait();
                        G.ShowError(Objvalue.Result);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the save is shown to the user and logged, and nothing is
                // cleared.
                OrionMessageBox.Show(ex.Message);
                Logger.Log(ex);
            }
        }

        /// <summary>
        /// Returns the form to its starting state. Clearing VerifDataTable means verification data
        /// must be loaded again, and ModeLookUpEdit is unlocked so a new mode can be picked.
        /// </summary>
        public void RefreshAction()
        {

            NoOfInstructionTextEdit.EditValue = null;
            StatusTextEdit.EditValue = null;
            VerifDataTable = null;
            gridControl1.DataSource = null;
            onsdlPictureEdit1.RefreshAction();
            DISNoTextEdit.EditValue = null;
            PrefixTextEdit.EditValue = null;
            AccountIDHelpButtonEdit.EditValue = null;
            NameTextEdit.EditValue = null;
            // The execution date is kept across refreshes and defaults to today only when it is
            // empty.
            if (ExecutionDateEdit.EditValue == null)
                ExecutionDateEdit.EditValue = DateTime.Now.Date;
            TrxnValueTextEdit.EditValue = null;
            Client = string.Empty;
            ClientName = string.Empty;
            DPID = string.Empty;
            DPName = string.Empty;
            FromDPID = string.Empty;
            Token = string.Empty;
            LastValidatedRow = null;
            // The dormant and high-value flags reset to "N" rather than null, because SaveAction
            // compares them against "Y".
            DormantCheckEdit.EditValue = "N";
            HighValueCheckEdit.EditValue = "N";
            FinancialBalanceTextEdit.EditValue = null;
            ModeLookUpEdit.EditValue = null;
            ModeLookUpEdit.ReadOnly = false;
            CMBPIDTextEdit.EditValue = null;
            CCIDTextEdit.EditValue = null;
            CCNameTextEdit.EditValue = null;
            MarketTypeLookUpEdit.EditValue = null;
            NSDLSettlementNoTextEdit.EditValue = null;
            FromDateEdit.EditValue = null;
            ToDateEdit.EditValue = null;
            CMBPNameTextEdit.EditValue = null;
            CDSLSettlementNoDetailTextEdit.EditValue = null;
            // These editors may have been set read-only for the last instruction, so they are made
            // editable again.
            MarketTypeLookUpEdit.ReadOnly = false;
            NSDLSettlementNoTextEdit.ReadOnly = false;
            TradeReasonLookUpEdit.EditValue = null;
            FamilyTreeListLookUpEdit.EditValue = null;
            CDSLSettlementNoDetailTextEdit.ReadOnly = false;
            TradeReasonLookUpEdit.ReadOnly = false;
            FamilyTreeListLookUpEdit.ReadOnly = false;
            UCCLinkingDetail.UCCLinkingDetail.EditValue = null;
            // The block indicator goes back to its default of "1".
            BlockIndLookUpEdit.EditValue = "1";
            BuyerPanNoTextEdit.EditValue = null;
            ShowDate();
        }
        public void ExitAction()
        {
            Close();
        }
        /// <summary>
        /// Rows are removed only in entry mode, and only when their RowDetail is empty. In other
        /// modes the user is told that deletion is not allowed.
        /// </summary>
        public void DeleteRowAction()
        {
            try
            {
                // Calls G.UpdateGrid first so the focused row reflects any pending edit.
                G.UpdateGrid(gridControl1);
                //Delete Row if In Entry Mode
                if (Util.ToOrionString(ModeLookUpEdit.EditValue).Equals("E"))
                {
                    DataRow row = gridView1.GetFocusedDataRow();
                    // A focused row that has a RowDetail value is left in place without any
                    // message.
                    if (row != null && Util.IsNullOrEmpty(row["RowDetail"]))
                        (gridControl1.DataSource as DataTable).Rows.Remove(row);
                }
                else OrionMessageBox.Show("Deletion Not Allowed");
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the user sees nothing.
                Logger.Log(ex);
            }
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Leaving the DIS number always runs ShowData. e.Cancel is never set, so focus always
        /// moves on.
        /// </summary>
        private void DISNoTextEdit_Validating1(object sender, CancelEventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// Fills the focused row's DP name from the chosen DP help entry. It also stores the DP in
        /// the form-level DPID and DPName fields, so the most recently picked DP replaces any
        /// earlier one.
        /// </summary>
        private void DPIDRepository_Validating(Object sender, EventArgs e)
        {

            System.Data.DataRow row = gridView1.GetFocusedDataRow();
            if (row == null)
                return;

            NSDLDPMasterHelp Dpdata = DPIDRepository.HelpObject as NSDLDPMasterHelp;
            // Without a help object the row is left as it is.
            if (Dpdata == null)
                return;

            row["ToDPName"] = Util.ToOrionString(Dpdata.Name);
            DPID = Util.ToOrionString(Dpdata.DPID);
            DPName = Util.ToOrionString(Dpdata.Name);
        }

        /// <summary>
        /// Fills the focused row's ISIN name from the chosen ISIN help entry. The row is unchanged
        /// if there is no focused row or no help object.
        /// </summary>
        private void ISINRepository_Validating(object sender, EventArgs e)
        {
            System.Data.DataRow row = gridView1.GetFocusedDataRow();
            if (row == null)
                return;

            NSDLISINMasterHelp Isindata = ISINRepository.HelpObject as NSDLISINMasterHelp;
            if (Isindata == null)
                return;
            row["ISINName"] = Util.ToOrionString(Isindata.CompanyName);
        }

        /// <summary>
        /// Fills the focused row's client name and stores the client in the form-level Client and
        /// ClientName fields.
        /// </summary>
        private void ClientIDRepository_Validating(object sender, EventArgs e)
        {

            System.Data.DataRow row = gridView1.GetFocusedDataRow();
            if (row == null)
                return;

            Dravonix.Models.Reports.Masters.NSDLClientMasterHelp Clientdate = ClientIDRepository.HelpObject as Dravonix.Models.Reports.Masters.NSDLClientMasterHelp;
            // A client ID with no help entry gets the "Other DP Account" label, and Client and
            // ClientName keep their earlier values.
            if (Clientdate == null)
            {
                row["ToClientName"] = "Other DP Account";
                return;
            }

            row["ToClientName"] = Util.ToOrionString(Clientdate.ClientName);
            Client = Util.ToOrionString(Clientdate.ClientCode);
            ClientName = Util.ToOrionString(Clientdate.ClientName);
        }

        /// <summary>
        /// Sets defaults on a new grid row. It does nothing unless the grid is bound to a
        /// DataTable.
        /// </summary>
        private void GridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                if (!(gridControl1.DataSource is DataTable))
                    return;
                DataRow rowdata = gridView1.GetDataRow(e.RowHandle);
                DataTable dataTable = gridControl1.DataSource as DataTable;
                // When the table has no rows, the new row gets the "Other DP" labels for the
                // target DP and account.
                if (dataTable == null || dataTable.Rows.Count == 0)
                {
                    
                    rowdata["ToDPName"] = "Other DP";
                    rowdata["ToClientName"] = "Other DP Account";
                }
              
                else
                {
                    // For later rows in entry mode, the target DP and account are copied from the
                    // table's last row so repeated lines need not be re-keyed.
                    if (ModeLookUpEdit.EditValue.Equals("E"))
                    {

                        DataRow lastRow = dataTable.Rows[dataTable.Rows.Count - 1];
                        rowdata["ToDPID"] = lastRow["ToDPID"];
                        rowdata["ToAccountID"] = lastRow["ToAccountID"];
                    }
                }
                // Every line, the first one included, gets the without-consideration default.
                if (!Util.IsNullOrEmpty(TradeReasonLookUpEdit.EditValue))
                {
                    // A trade reason of "1" gives "N", and any other non-empty reason gives "Y".
                    // With no trade reason chosen, the flag is left unset here.
                    if (Util.ToOrionString(TradeReasonLookUpEdit.EditValue).Equals("1"))
                    { rowdata["WithOutConsiderationFlag"] = "N"; }
                    else
                    { rowdata["WithOutConsiderationFlag"] = "Y"; }
                }


                // If either settlement number is filled, the flag is forced to "Y" whatever the
                // trade reason gave.
                if (!Util.IsNullOrEmpty(CDSLSettlementNoDetailTextEdit.EditValue)||!Util.IsNullOrEmpty(NSDLSettlementNoTextEdit.EditValue))
                {
                    rowdata["WithOutConsiderationFlag"] = "Y";
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and the new row keeps whatever defaults were set
                // before the failure.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }

        }
        #endregion
    }
}
