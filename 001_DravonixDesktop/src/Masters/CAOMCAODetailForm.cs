/*
 * Loads and saves the sections of one client's details on this form: depository, director,
 * contact, nominee, brokerage mapping, exchange and segment, and documents. Each Show method turns
 * a list held in clientMasterDetail into a DataTable and binds it to that section's grid. Each
 * Save method reads the grid back into model objects and posts them to the API. When
 * CAOMCAOComboBoxEdit holds "CAO", most saves validate first, show a record count, refresh the
 * section and call ShowSavedClientDetail. In any other mode they skip validation, stamp the
 * selected client code on each item, and store the server's count in one slot of the shared
 * UpdateCount array.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Util = Dravonix.Utility.Util;
using Dravonix.Desktop.Controls;
 
namespace Dravonix.Desktop.Masters
{
    public partial class CAOMCAODetailForm : XtraForm
    {
        /// <summary>
        /// Posts the depository grid's rows to Masters/CAOMCAODPDetail/Post. In CAO mode the result
        /// is shown and the section reloaded; in the other mode the count is stored in
        /// UpdateCount[3]. An unbound or empty grid posts nothing.
        /// </summary>
        public void SaveDPDetail()
        {
            try
            {
                // Reset first, so code that reads UpdateCount[3] after an early return, a
                // validation stop, a failed post or a caught exception sees 0 rather than the
                // count from an earlier save.
                UpdateCount[3] = 0;
                // The as cast gives null when the grid is not bound to a DataTable, and the check
                // below then skips the save without a message.
                DataTable sourceTable = oDepositoryDynamic1.DepositoryGridControl.DataSource as DataTable;
                if (sourceTable != null && sourceTable.Rows.Count > 0)
                {
                    // A null list ends the method with no message, and UpdateCount[3] stays 0.
                    List<DepositoryDetail> depositoryDetails = Util.ToListof<DepositoryDetail>(sourceTable);
                    if (depositoryDetails == null)
                    {
                        return;
                    }
                    // The mode is an exact string match on "CAO". Any other EditValue takes the
                    // else branch.
                    if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                    {
                        // Validation runs only in CAO mode. On failure the result is wrapped in an
                        // ExceptionModel and shown, and nothing is posted.
                        DDepositoryDetailValidation validation = new DDepositoryDetailValidation();
                        FluentValidation.Results.ValidationResult validationResult = validation.Validate(depositoryDetails);

                        if (!validationResult.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                            return;
                        }
                    }
                    else
                    {
                        // In the other mode nothing is validated. Every row is given the client
                        // code from ClientCodeHelpButtonEdit, replacing what the grid held, so all
                        // rows post under the client that is currently selected.
                        foreach (var item in depositoryDetails)
                        {
                            item.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
                        }
                    }
                    ApiService apiService = new ApiService();
                    var responseMessage = apiService.PostResponse("Masters/CAOMCAODPDetail/Post", depositoryDetails);
                    // Only 200 OK counts as success. Any other status, including other 2xx codes,
                    // goes to the error branch.
                    if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                    {

                        // The body is read as a decimal count, and Wait blocks the calling thread
                        // until it has been parsed.
                        Task<decimal> responseOut = responseMessage.Content.ReadAsAsync<decimal>();
                        responseOut.Wait();
                        if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                        {
                            // Convert.ToInt32 rounds a decimal to the nearest integer, with halves
                            // going to the even number: a body of 2.5 shows "2 Record Affected."
                            // and 3.5 shows 4.
                            OrionMessageBox.Show($"{Convert.ToInt32(responseOut.Result)} Record Affected.");
                            // The section is refreshed before ShowSavedClientDetail runs, and only
                            // after a successful CAO save.
                            oDepositoryDynamic1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            // In the other mode no message is shown. The count is kept in slot 3
                            // for whatever reads UpdateCount afterwards.
                            UpdateCount[3] = Convert.ToInt32(responseOut.Result);
                        }
                    }
                    else
                    {
                        // A failing response's body is read as an ExceptionModel; .Result blocks
                        // like Wait. If the body cannot be read that way, the exception falls to
                        // the catch block.
                        var result = responseMessage.Content.ReadAsAsync<ExceptionModel>().Result;

                        G.ShowError(result);

                    }

                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack trace. Because the slot was reset at
                // the start, UpdateCount[3] remains 0 here.
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Follows SaveDPDetail for the director grid. Rows become RelatedPersonDetail objects and
        /// are posted to Masters/CAOMCAODirectorsDetail/Post, and the other mode's count goes to
        /// UpdateCount[5].
        /// </summary>
        public void SaveDirectorDetail()
        {
            try
            {
                // Reset so that any return before a successful non-CAO post leaves slot 5 at 0.
                UpdateCount[5] = 0;
                DataTable sourceTable = oDirectorDynamic1.DirectorGridControl.DataSource as DataTable;
                if (sourceTable != null && sourceTable.Rows.Count > 0)
                {
                    List<RelatedPersonDetail> directorDetail = Util.ToListof<RelatedPersonDetail>(sourceTable);
                    if (directorDetail == null)
                    {
                        return;
                    }
                    if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                    {
                        // CAO mode checks the whole list with RRelatedPersonDetailValidation
                        // before anything is sent.
                        RRelatedPersonDetailValidation validation = new RRelatedPersonDetailValidation();
                        FluentValidation.Results.ValidationResult validationResult = validation.Validate(directorDetail);

                        if (!validationResult.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                            return;
                        }
                    }
                    else
                    {
                        // Stamps the selected client code on every director row in the non-CAO
                        // mode, as the other grid saves do.
                        foreach (var item in directorDetail)
                        {
                            item.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
                        }
                    }
                    ApiService apiService = new ApiService();
                    var responseMessage = apiService.PostResponse("Masters/CAOMCAODirectorsDetail/Post", directorDetail);
                    if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        Task<decimal> responseOut = responseMessage.Content.ReadAsAsync<decimal>();
                        responseOut.Wait();
                        if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                        {
                            OrionMessageBox.Show($"{Convert.ToInt32(responseOut.Result)} Record Affected.");
                            oDirectorDynamic1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            // Slot 5 holds the director count for the non-CAO mode.
                            UpdateCount[5] = Convert.ToInt32(responseOut.Result);
                        }
                    }
                    else
                    {
                        var result = responseMessage.Content.ReadAsAsync<ExceptionModel>().Result;

                        G.ShowError(result);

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
        /// Rebuilds the director grid from clientMasterDetail.relatedPersonDetail, resets its
        /// column widths to 150 and calls ShowDefault on the section control.
        /// </summary>
        public void ShowDirectorDetail()
        {
            try
            {
                DataTable dt = Util.ToDataTable(clientMasterDetail.relatedPersonDetail);
                // AcceptChanges marks every row Unchanged, so the loaded rows carry no Added state
                // and only edits made after binding change a row's RowState.
                dt.AcceptChanges();
                oDirectorDynamic1.DirectorGridControl.DataSource = dt;
                G.ResetColumnWidth(oDirectorDynamic1.DirectorGridView, 150);
                oDirectorDynamic1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Follows SaveDPDetail for the contact grid. Rows become ContactDetail objects,
        /// CContactDetailValidation checks them in CAO mode, they are posted to
        /// Masters/CAOMCAOContact/Post, and the other mode's count goes to UpdateCount[4].
        /// </summary>
        public void SaveContactDetail()
        {
            try
            {
                // Slot 4 is the contact count and starts at 0 for each call.
                UpdateCount[4] = 0;
                DataTable sourceTable = oContactDynamic1.ContactGridControl.DataSource as DataTable;
                if (sourceTable != null && sourceTable.Rows.Count > 0)
                {
                    List<ContactDetail> contactDetail = Util.ToListof<ContactDetail>(sourceTable);
                    if (contactDetail == null)
                    {
                        return;
                    }
                    if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                    {
                        CContactDetailValidation validation = new CContactDetailValidation();
                        FluentValidation.Results.ValidationResult validationResult = validation.Validate(contactDetail);

                        if (!validationResult.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                            return;
                        }
                    }
                    else
                    {
                        foreach (var item in contactDetail)
                        {
                            item.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
                        }
                    }
                    ApiService apiService = new ApiService();
                    var responseMessage = apiService.PostResponse("Masters/CAOMCAOContact/Post", contactDetail);
                    if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        Task<decimal> responseOut = responseMessage.Content.ReadAsAsync<decimal>();
                        responseOut.Wait();
                        if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                        {
                            OrionMessageBox.Show($"{Convert.ToInt32(responseOut.Result)} Record Affected.");
                            oContactDynamic1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            // Only the non-CAO mode writes the contact count.
                            UpdateCount[4] = Convert.ToInt32(responseOut.Result);
                        }
                    }
                    else
                    {
                        var result = responseMessage.Content.ReadAsAsync<ExceptionModel>().Result;

                        G.ShowError(result);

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
        /// Loads contacts into the contact grid. Email and phone are masked first when the role
        /// check passes.
        /// </summary>
        public void ShowContactDetail()
        {
            try
            {
                // Masking changes the items of clientMasterDetail.contactDetail in place, before
                // the table is built. The grid therefore holds the masked text, and
                // SaveContactDetail, which reads the grid, would post those masked values.
                if (G.IsInRole("MaskedInfoInClientMaster", false))
                {
                    foreach (var item in clientMasterDetail.contactDetail)
                    {
                        item.ContactEmail = Util.MaskString(item.ContactEmail);
                        item.ContactNo = Util.MaskString(item.ContactNo);
                    }
                }
                DataTable dt = Util.ToDataTable(clientMasterDetail.contactDetail);
                // The rows start as Unchanged, as in ShowDirectorDetail.
                dt.AcceptChanges();
                oContactDynamic1.ContactGridControl.DataSource = dt;
                G.ResetColumnWidth(oContactDynamic1.ContactGridView, 150);
                oContactDynamic1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves the nominee grid through a ClientNomineePost wrapper that also carries the opt
        /// flag and client code. Unlike the other grid saves, it still posts when the grid is
        /// empty, so the opt selection is saved without any nominee rows. The other mode's count
        /// goes to UpdateCount[8].
        /// </summary>
        public void SaveNomineeDetail()
        {
            try
            {
                UpdateCount[8] = 0;
                // G.UpdateGrid is called on the grid before its DataSource is read, as in
                // SaveClientExchange and SaveClientDocumnet. The depository, director and contact
                // saves read DataSource without it.
                G.UpdateGrid(oNomineeAddress1.NomineeGridControl);
                DataTable sourceTable = oNomineeAddress1.NomineeGridControl.DataSource as DataTable;
                if (sourceTable != null && sourceTable.Rows.Count > 0)
                {
                    List<Nominee> nominee = Util.ToListof<Nominee>(sourceTable);
                    if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                    {
                        // In CAO mode NNomineeValidation checks the rows before anything is built
                        // or posted.
                        NNomineeValidation validation = new NNomineeValidation();
                        FluentValidation.Results.ValidationResult validationResult = validation.Validate(nominee);

                        if (!validationResult.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                            return;
                        }
                    }
                    else
                    {
                        foreach (var item in nominee)
                        {
                            item.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
                        }
                    }


                    // The client code travels both at the top level of the wrapper and, in the
                    // non-CAO mode, on each nominee row. NomineeOptFlag comes from the
                    // OptedSelection editor.
                    ClientNomineePost clientNomineePost = new ClientNomineePost
                    {
                        NomineeDetail = nominee,
                        NomineeOptFlag = oNomineeAddress1.OptedSelection.EditValue.ToOrionString(),
                        ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString()
                    };
                    ApiService apiService = new ApiService();
                    var responseMessage = apiService.PostResponse("Masters/CAOMCAONomineesDetail/Post", clientNomineePost);
                    if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        Task<decimal> responseOut = responseMessage.Content.ReadAsAsync<decimal>();
                        responseOut.Wait();
                        if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                        {
                            OrionMessageBox.Show($"{Convert.ToInt32(responseOut.Result)} Record Affected.");
                            oNomineeAddress1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            UpdateCount[8] = Convert.ToInt32(responseOut.Result);
                        }
                    }
                    else
                    {
                        var result = responseMessage.Content.ReadAsAsync<ExceptionModel>().Result;

                        G.ShowError(result);

                    }
                }
                else
                {
                    // Runs for an empty or unbound grid. NomineeDetail is left unset and no
                    // validation runs in either mode. For example, if a user removes every nominee
                    // and changes the opt selection, only the flag and client code are posted.
                    ClientNomineePost clientNomineePost = new ClientNomineePost
                    {

                        NomineeOptFlag = oNomineeAddress1.OptedSelection.EditValue.ToOrionString(),
                        ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString()
                    };
                    ApiService apiService = new ApiService();
                    var responseMessage = apiService.PostResponse("Masters/CAOMCAONomineesDetail/Post", clientNomineePost);
                    if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // The response is handled as in the branch above: a message and reload in
                        // CAO mode, otherwise a count in UpdateCount[8].
                        Task<decimal> responseOut = responseMessage.Content.ReadAsAsync<decimal>();
                        responseOut.Wait();
                        if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                        {
                            OrionMessageBox.Show($"{Convert.ToInt32(responseOut.Result)} Record Affected.");
                            oNomineeAddress1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            UpdateCount[8] = Convert.ToInt32(responseOut.Result);
                        }
                    }
                    else
                    {
                        var result = responseMessage.Content.ReadAsAsync<ExceptionModel>().Result;
                        G.ShowError(result);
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
        /// Loads clientMasterDetail.nomineeDetail into the nominee grid, with rows marked
        /// Unchanged, widths reset to 150 and ShowDefault called.
        /// </summary>
        public void ShowNomineeDetail()
        {
            try
            {
                DataTable dt = Util.ToDataTable(clientMasterDetail.nomineeDetail);
                dt.AcceptChanges();
                oNomineeAddress1.NomineeGridControl.DataSource = dt;
                G.ResetColumnWidth(oNomineeAddress1.NomineeGridView, 150);
                oNomineeAddress1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds one brokerage mapping from the current values of the brokerage section's editors,
        /// not from its grid rows. FirmID comes from G.FirmID, AccountID from the client code
        /// editor, and ExchangeID is always "ALL". The start date and decimal places pass through
        /// ToOrionDate and ToNumberDouble.
        /// </summary>
        public ClientBrokerageMapping ClientBrokControlToObject()
        {
            var obj = new ClientBrokerageMapping
            {
                FirmID = G.FirmID,
                AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString(),
                ExchangeID = "ALL",
                SegmentID = oClientBrokerageMappingDynamic1.SegmentIDText.EditValue.ToOrionString(),
                SlabID = oClientBrokerageMappingDynamic1.SlabIDText.EditValue.ToOrionString(),
                StartDate = oClientBrokerageMappingDynamic1.StartDateText.EditValue.ToOrionDate(),
                UpToDec = oClientBrokerageMappingDynamic1.UpToDescText.EditValue.ToNumberDouble(),
                RoundTruncFlag = oClientBrokerageMappingDynamic1.RoundFlagText.EditValue.ToOrionString(),
                OptionBrokMethod = oClientBrokerageMappingDynamic1.OptionBrokMethodText.EditValue.ToOrionString()
            };
            return obj;
        }
        /// <summary>
        /// Fills the brokerage grid only when brokMapping is not null. When it is null, the grid
        /// keeps whatever it showed before. No ShowDefault call is made here.
        /// </summary>
        public void ShowBrokerageMapping()
        {
            try
            {
                if (clientMasterDetail.brokMapping != null)
                {
                    DataTable dt = Util.ToDataTable(clientMasterDetail.brokMapping);
                    dt.AcceptChanges();
                    oClientBrokerageMappingDynamic1.MainGridControl.DataSource = dt;
                    G.ResetColumnWidth(oClientBrokerageMappingDynamic1.MainGridView, 150);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves the single mapping built from the editors. There is no mode check: it is always
        /// validated, always shows the count, always refreshes, and writes no UpdateCount slot.
        /// </summary>
        public void SaveBrokerageMapping()
        {
            try
            {
                ClientBrokerageMapping brokerageMapping = ClientBrokControlToObject();
                ClientBrokerageMappingValidation validation = new ClientBrokerageMappingValidation();
                FluentValidation.Results.ValidationResult validationResult = validation.Validate(brokerageMapping);

                if (!validationResult.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                    return;
                }

                // The mapping is wrapped in a one-item list and sent through
                // DB.PostCAOMCAOClientBrokMapping instead of ApiService.
                var responseMessage = DB.PostCAOMCAOClientBrokMapping(new List<ClientBrokerageMapping> { brokerageMapping });
                if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Task<decimal> responseOut = responseMessage.Content.ReadAsAsync<decimal>();
                    responseOut.Wait();
                    OrionMessageBox.Show($"{Convert.ToInt32(responseOut.Result)} Record Affected.");
                    oClientBrokerageMappingDynamic1.RefreshAction();
                    ShowSavedClientDetail();
                }
                else
                {
                    var result = responseMessage.Content.ReadAsAsync<ExceptionModel>().Result;

                    G.ShowError(result);

                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills three grids: the exchange rows in GridControl1, the segments of the first exchange
        /// row in GridControl2, and the tradable segments in GridControl3. The full segment table
        /// is also kept as LocalData, and the segment list as ClientSegment.
        /// </summary>
        public void ShowClientExchange()
        {
            try
            {
                DataTable tbl = Util.ToDataTable(clientMasterDetail.exchangeDetail);
                tbl.AcceptChanges();
                oClientExchange1.GridControl1.DataSource = tbl;

                // The segment list is turned into a table, which is kept as LocalData, and then
                // back into a list for filtering.
                DataTable temp = Util.ToDataTable(clientMasterDetail.segmentDetail);
                temp.AcceptChanges();
                List<ClientSegmentMaster> allSegments = Util.ToListof<ClientSegmentMaster>(temp);
                List<ClientSegmentMaster> segments;
                DataTable temptbl;
                // With no segments, the segment grid is emptied, and the trading grid and
                // ClientSegment are cleared.
                if (allSegments.Count > 0)
                {
                    // Only the first exchange row decides what GridControl2 shows. Example: row 0
                    // has ExchangeID E1 and ActiveFlag "Y", and the segments belong to E1 and E2;
                    // GridControl2 then shows only the E1 segment. With ActiveFlag "N" it has no
                    // source. This needs tbl to have a row whenever segments exist; otherwise
                    // Rows[0] throws into the catch block.
                    segments = allSegments.Where(xx => xx.ExchangeID == Util.ToOrionString(tbl.Rows[0]["ExchangeID"])).ToList();
                    if (Util.ToOrionString(tbl.Rows[0]["ActiveFlag"]) == "Y")
                    {
                        temptbl = Util.ToDataTable(segments);
                        oClientExchange1.GridControl2.DataSource = temptbl;
                    }
                    else
                    {
                        oClientExchange1.GridControl2.DataSource = null;
                    }
                    oClientExchange1.LocalData = temp;
                    if (temp != null && temp.Rows.Count > 0)
                    {
                        // ClientSegment receives every segment, not only those of the first
                        // exchange.
                        oClientExchange1.ClientSegment = Util.ToListof<ClientSegmentMaster>(temp);

                        // GridControl3 takes segments with TradingAllow "Y" from all exchanges.
                        segments = allSegments.Where(xx => xx.TradingAllow == "Y").ToList();
                        temptbl = Util.ToDataTable(segments);
                        oClientExchange1.GridControl3.DataSource = temptbl;
                    }
                    else
                    {
                        oClientExchange1.ClientSegment = null;
                        oClientExchange1.GridControl2.DataSource = null;
                        oClientExchange1.GridControl3.DataSource = null;
                    }
                }
                else
                {
                    oClientExchange1.LocalData = temp;
                    oClientExchange1.ClientSegment = null;
                    // Clone copies the columns without any rows, so GridControl2 shows the segment
                    // columns but is empty.
                    oClientExchange1.GridControl2.DataSource = temp.Clone();
                    oClientExchange1.GridControl3.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves in two stages: exchange rows from LocalData2 first, then segment rows from
        /// LocalData. A validation failure or a non-OK response at either stage returns at once, so
        /// segments are never posted after a failed exchange post. Those returns also skip the
        /// ShowClientExchange call at the end, while a caught exception does not.
        /// </summary>
        public void SaveClientExchange()
        {
            try
            {
                // Slot 6 holds the exchange count and slot 7 the segment count. Both start at 0 so
                // that a stage which does not run reports 0.
                UpdateCount[6] = 0;
                UpdateCount[7] = 0;
                G.UpdateGrid(oClientExchange1.GridControl1);
                G.UpdateGrid(oClientExchange1.GridControl2);
                // Exchange rows are read from LocalData2, which is read right after UpdateData,
                // rather than from GridControl1's DataSource.
                oClientExchange1.UpdateData();
                DataTable sourceTable2 = oClientExchange1.LocalData2;
                if (sourceTable2 != null && sourceTable2.Rows.Count > 0)
                {
                    if (sourceTable2 != null && sourceTable2.Rows.Count > 0)
                    {
                        List<ClientExchangeDetail> clientExchangeDetail = Util.ToListof<ClientExchangeDetail>(sourceTable2);
                        if (clientExchangeDetail != null)
                        {
                            // Each stage checks the mode on its own: it validates in CAO mode or
                            // stamps the client code in the other.
                            if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                            {
                                CClientExchangeDetailValidation validation = new CClientExchangeDetailValidation();
                                FluentValidation.Results.ValidationResult validationResult = validation.Validate(clientExchangeDetail);

                                if (!validationResult.IsValid)
                                {
                                    G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                                    return;
                                }
                            }
                            else
                            {
                                foreach (var item in clientExchangeDetail)
                                {
                                    item.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
                                }
                            }
                            ApiService apiService = new ApiService();
                            var responseMessage = apiService.PostResponse("Masters/CAOMCAOExchange/Post", clientExchangeDetail);
                            if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                Task<decimal> responseOut = responseMessage.Content.ReadAsAsync<decimal>();
                                responseOut.Wait();
                                if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                                {
                                    // No refresh happens here. The section is reloaded once, after
                                    // both stages.
                                    OrionMessageBox.Show($"{Convert.ToInt32(responseOut.Result)} Exchange Record Added Or Updated.");
                                }
                                else
                                {
                                    UpdateCount[6] = Convert.ToInt32(responseOut.Result);
                                }
                            }
                            else
                            {
                                var result = responseMessage.Content.ReadAsAsync<ExceptionModel>().Result;
                                G.ShowError(result);
                                // Returning here leaves the segment stage unposted and slot 7 at
                                // 0.
                                return;
                            }
                        }
                    }
                }
                // LocalData is the segment table that ShowClientExchange stored. Its rows are
                // posted as ClientSegmentMaster objects in the second stage.
                DataTable sourceTable = oClientExchange1.LocalData;
                if (sourceTable != null && sourceTable.Rows.Count > 0)
                {
                    List<ClientSegmentMaster> clientSegmentMaster = Util.ToListof<ClientSegmentMaster>(sourceTable);
                    if (clientSegmentMaster != null)
                    {
                        if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                        {
                            CClientSegmentMasterValidation validation = new CClientSegmentMasterValidation();
                            FluentValidation.Results.ValidationResult validationResult = validation.Validate(clientSegmentMaster);

                            if (!validationResult.IsValid)
                            {
                                G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                                return;
                            }
                        }
                        else
                        {
                            foreach (var item in clientSegmentMaster)
                            {
                                item.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
                            }
                        }
                        ApiService apiService = new ApiService();
                        var responseMessage = apiService.PostResponse("Masters/CAOMCAOSegment/Post", clientSegmentMaster);
                        if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            Task<decimal> responseOut = responseMessage.Content.ReadAsAsync<decimal>();
                            responseOut.Wait();
                            if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                            {
                                OrionMessageBox.Show($"{Convert.ToInt32(responseOut.Result)} Segment Record Added Or Updated.");
                            }
                            else
                            {
                                // The segment count goes to slot 7 in the non-CAO mode.
                                UpdateCount[7] = Convert.ToInt32(responseOut.Result);
                            }
                        }
                        else
                        {
                            var result = responseMessage.Content.ReadAsAsync<ExceptionModel>().Result;
                            G.ShowError(result);
                            return;
                        }
                    }
                }

                // In CAO mode the refresh and reload run once after both stages. This is reached
                // even when neither stage had rows to post.
                if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                {
                    oClientExchange1.RefresAction();
                    ShowSavedClientDetail();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }

            // This call sits outside the try block, so it runs after success or after a caught
            // exception. It does not run after the returns above, so after a validation failure
            // the user's edited grids stay as they are.
            ShowClientExchange();
        }
        /// <summary>
        /// Binds clientMasterDetail.documentDetail to the document grid with rows marked Unchanged.
        /// Widths are not reset and ShowDefault is not called.
        /// </summary>
        public void ShowClientDocument()
        {
            try
            {
                DataTable dt = Util.ToDataTable(clientMasterDetail.documentDetail);
                dt.AcceptChanges();
                oClientDocument1.DocumentGridControl.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sends document changes through DB.ClientDocIUDCAOMCAO in up to two calls: "iu" for kept
        /// documents and "d" for removed ones. Neither mode validates. AccountID is stamped on
        /// every item in both modes, and the summed count goes to UpdateCount[9] in the non-CAO
        /// mode.
        /// </summary>
        public void SaveClientDocumnet()
        {
            try
            {
                UpdateCount[9] = 0;
                G.UpdateGrid(oClientDocument1.DocumentGridControl);
                DataTable sourceTable = oClientDocument1.DocumentGridControl.DataSource as DataTable;
                if (sourceTable == null || sourceTable.Rows.Count < 0)
                {
                    return;
                }
                // The clientDocuments field is filled from the grid only when it is null. If it
                // was already set, its items are used and the grid's current rows are not read
                // into it. The field is not cleared here, so later calls reuse the same list.
                if (clientDocuments == null)
                {
                    clientDocuments = Util.ToListof<ClientDocument>(sourceTable);
                }
                // Items with non-empty DocData are flagged DataAvilable "Y". Items with null or
                // empty DocData keep whatever flag they already had.
                foreach (var item in clientDocuments)
                {
                    if (item.DocData != null)
                    {
                        if (item.DocData.Length != 0)
                        {
                            item.DataAvilable = "Y";
                        }
                    }
                    item.AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
                }

                List<ClientDocument> cItemIUD = Util.ToListof<ClientDocument>(sourceTable);

                // Items whose Delete is "N" go to insert or update, and items whose Delete is "Y"
                // go to delete. Both lists also need a non-empty AccountID and DataAvilable "Y".
                // Items with any other Delete value are sent in neither list.
                List<ClientDocument> insertUpdate = clientDocuments.Where(xx => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("N") && !string.IsNullOrEmpty(xx.AccountID) && xx.DataAvilable.Equals("Y")).ToList();
                List<ClientDocument> Delete = clientDocuments.Where(xx => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("Y") && !string.IsNullOrEmpty(xx.AccountID) && xx.DataAvilable.Equals("Y")).ToList();
                // The two call results are added together. For example, 2 items saved and 1
                // deleted give 3, shown as "3 Record Affected.". With both lists empty, no call is
                // made and the count is 0.
                decimal response = 0;
                if (insertUpdate.Count() > 0)
                {
                    response += DB.ClientDocIUDCAOMCAO("iu", insertUpdate);
                }
                if (Delete.Count() > 0)
                {
                    response += DB.ClientDocIUDCAOMCAO("d", Delete);
                }
                if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                {
                    OrionMessageBox.Show($"{Convert.ToInt32(response)} Record Affected.");
                    ShowSavedClientDetail();
                    // In CAO mode the document grid of oDirectorDocument1 is cleared. This is a
                    // different control from oClientDocument1, whose grid this method reads.
                    oDirectorDocument1.DocumentGridControl.DataSource = null;
                }
                else
                {
                    // The non-CAO mode stores the combined insert, update and delete count in slot
                    // 9.
                    UpdateCount[9] = Convert.ToInt32(response);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
