/*
 * Loads and saves three parts of a client's master record: brokerage mapping, exchange and segment
 * rows, and custom fields. Each Show method turns a model list into a DataTable, calls
 * AcceptChanges and binds it to a grid, so a later GetChanges returns only what the user edited.
 * The Save methods post models through DB or ApiService and read a decimal record count from an OK
 * response, or an ExceptionModel from any other status. After a successful save they reload from
 * the server, mostly through ShowSavedClientDetail. Exceptions are logged and shown to the user,
 * never rethrown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FluentValidation.Results;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Windows.Forms;
using Dravonix.Desktop.API;

namespace Dravonix.Desktop.Masters
{
    public partial class TMClientMasterDetailForm : XtraForm
    {
        /// <summary>
        /// Builds one mapping from the editors of oClientBrokerageMappingDynamic1, taking the
        /// account from detail.ClientCode rather than from the client code editor. ExchangeID is
        /// always the literal "ALL", whatever the editors hold.
        /// </summary>
        public Dravonix.Models.Masters.ClientBrokerageMapping ClientBrokControlToObject()
        {
            Dravonix.Models.Masters.ClientBrokerageMapping model = new Dravonix.Models.Masters.ClientBrokerageMapping()
            {
                FirmID = G.FirmID,
                AccountID = Util.ToOrionString(detail.ClientCode),
                ExchangeID = "ALL",
                SegmentID = Util.ToOrionString(oClientBrokerageMappingDynamic1.SegmentIDText.EditValue),
                SlabID = Util.ToOrionString(oClientBrokerageMappingDynamic1.SlabIDText.EditValue),
                StartDate = Util.ToOrionDate(oClientBrokerageMappingDynamic1.StartDateText.EditValue),
                UpToDec = Util.ToNumberDouble(oClientBrokerageMappingDynamic1.UpToDescText.EditValue),
                RoundTruncFlag = Util.ToOrionString(oClientBrokerageMappingDynamic1.RoundFlagText.EditValue),
                OptionBrokMethod = Util.ToOrionString(oClientBrokerageMappingDynamic1.OptionBrokMethodText.EditValue)
            };
            return model;
        }
        /// <summary>
        /// Binds clientMasterDetail.brokMapping to the mapping grid and sets its columns to width
        /// 150. AcceptChanges marks every loaded row unchanged.
        /// </summary>
        public void ShowBrokerageMapping(string Value)
        {
            try
            {
                DataTable dt = Util.ToDataTable(clientMasterDetail.brokMapping);
                dt.AcceptChanges();
                oClientBrokerageMappingDynamic1.MainGridControl.DataSource = dt;
                G.ResetColumnWidth(oClientBrokerageMappingDynamic1.MainGridView, 150);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #region Save Brok Mapping
        /// <summary>
        /// Builds the model from the editors and validates it. A failed validation returns before
        /// anything is posted. The model goes to DB.PostClientBrokerageMapping as a one-item list.
        /// </summary>
        public void SaveBrokerageMapping()
        {
            try
            {
                Dravonix.Models.Masters.ClientBrokerageMapping ladmib= ClientBrokControlToObject();
                var result = new ClientBrokerageMappingValidation().Validate(ladmib);
                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                    return;
                }
                HttpResponseMessage m = DB.PostClientBrokerageMapping(new List<Dravonix.Models.Masters.ClientBrokerageMapping>{ ladmib });
                if (m.StatusCode == HttpStatusCode.OK)
                {
                    // Wait blocks the UI thread until the body is read. Convert.ToInt32 rounds the
                    // decimal to the nearest even number, so a count of 2.5 shows as 2.
                    var countX = m.Content.ReadAsAsync<decimal>();
                    countX.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(countX.Result) + " Record Affected.");
                    // The control is refreshed and the saved client reloaded only on OK; a failed
                    // post leaves the editors as the user typed them.
                    oClientBrokerageMappingDynamic1.RefreshAction();
                    ShowSavedClientDetail();
                }
                else
                {
                    // A body that is not an ExceptionModel makes this read throw, and the catch
                    // below logs and shows that error instead.
                    G.ShowError(m.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Exchange
        /// <summary>
        /// Loads exchange rows into the first grid and segment rows into the other two. If there
        /// are no segment rows, the second grid is emptied, and the third grid and ClientSegment
        /// are cleared.
        /// </summary>
        public void ShowClientExchange(string Value)
        {
            try
            {
                // AcceptChanges here and at the segment table means GetChanges in
                // SaveClientExchange returns only rows edited after this load.
                DataTable exchangeDetail = Util.ToDataTable(clientMasterDetail.exchangeDetail);
                exchangeDetail.AcceptChanges();
                oClientExchange1.GridControl1.DataSource = exchangeDetail;

                List<ClientSegmentMaster> lstdebit;
                DataTable output;
                DataTable segmentDetail = Util.ToDataTable(clientMasterDetail.segmentDetail);
                segmentDetail.AcceptChanges();
                var easylist = Util.ToListof<ClientSegmentMaster>(segmentDetail);
                if (easylist.Count > 0)
                {
                    // Takes the segments of the first exchange row only. This reads row 0 of the
                    // exchange table, so it needs at least one exchange row whenever segments
                    // exist; with none, the exception goes to the catch.
                    lstdebit = easylist.Where(xx => xx.ExchangeID == Util.ToOrionString(exchangeDetail.Rows[0]["ExchangeID"])).ToList();

                    // The second grid is refilled only when that first exchange is active ("Y").
                    // Otherwise it is cleared.
                    if (Util.ToOrionString(exchangeDetail.Rows[0]["ActiveFlag"]) == "Y")
                    {
                        output = Util.ToDataTable(lstdebit);
                        oClientExchange1.GridControl2.DataSource = output;
                    }
                    else
                    {
                        oClientExchange1.GridControl2.DataSource = null;
                    }
                    

                    // The full segment table is kept on the control. SaveClientExchange later
                    // reads LocalData and posts its changed rows.
                    oClientExchange1.LocalData = segmentDetail;

                    if (segmentDetail is null || segmentDetail.Rows.Count == 0)
                    {
                        oClientExchange1.ClientSegment = null;
                        oClientExchange1.GridControl2.DataSource = null;
                        oClientExchange1.GridControl3.DataSource = null;
                    }

                    else
                    {
                        // The third grid gets segments with TradingAllow "Y" from every exchange,
                        // not just the first one shown in the second grid.
                        oClientExchange1.ClientSegment = Util.ToListof<ClientSegmentMaster>(segmentDetail);
                        lstdebit = easylist.Where(xx => xx.TradingAllow == "Y").ToList();
                        output = Util.ToDataTable(lstdebit);
                        oClientExchange1.GridControl3.DataSource = output;
                    }
                }
                else
                {
                    oClientExchange1.LocalData = segmentDetail;
                    oClientExchange1.ClientSegment = null;
                    // Clone copies the columns but no rows, so the second grid keeps its layout
                    // but shows nothing.
                    oClientExchange1.GridControl2.DataSource = segmentDetail.Clone();
                    oClientExchange1.GridControl3.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Exchange rows are posted before segment rows. A validation failure or non-OK reply in
        /// either step returns at once: later steps are skipped and the form is not reloaded.
        /// </summary>
        public void SaveClientExchange()
        {
            try
            {
                // UpdateGrid runs on both grids before the tables are read, so edits still in open
                // cells are part of the posted changes.
                G.UpdateGrid(oClientExchange1.GridControl1);
                G.UpdateGrid(oClientExchange1.GridControl2);
                oClientExchange1.UpdateData();
                // The changed exchange rows are read from LocalData2 after UpdateData, not from
                // the DataSource of the first grid.
                DataTable dt = oClientExchange1.LocalData2;
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataTable changeDT = dt.GetChanges();
                    if (changeDT != null && changeDT.Rows.Count > 0)
                    {


                        List<ClientExchangeDetail> ClientExchangeDetailMaster = Util.ToListof<ClientExchangeDetail>(changeDT.GetChanges());
                        if (ClientExchangeDetailMaster != null)
                        {
                            var result = new CClientExchangeDetailValidation().Validate(ClientExchangeDetailMaster); if (!result.IsValid)
                            {
                                G.ShowError(new ExceptionModel("Data Validation Failed", result));
                                return;
                            }
                            ApiService db = new ApiService();
                            // Only rows changed since the last load are posted, as a list, to
                            // Masters/Exchange/Post.
                            HttpResponseMessage m = db.PostResponse("Masters/Exchange/Post", ClientExchangeDetailMaster);
                            if (m.StatusCode == HttpStatusCode.OK)
                            {
                                var countX = m.Content.ReadAsAsync<decimal>();
                                countX.Wait();
                                OrionMessageBox.Show(Convert.ToInt32(countX.Result) + " Exchange Record Added Or Updated.");
                            }
                            else
                            {
                                G.ShowError(m.Content.ReadAsAsync<ExceptionModel>().Result);
                                return;
                            }
                        }
                    }
                }
                DataTable dt2 = oClientExchange1.LocalData;
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    // With firm parameter CP_CODE_MENDATORY set to "Y", segments that have an
                    // ActiveDate must all have a CP code or all lack one. For example, three rows
                    // with an ActiveDate where only one has a CPCode make temp hold one row, and
                    // each of the other two sets cpCheckBox to false. If no such row has a CPCode,
                    // temp is empty and the flag stays true. The check covers every row in
                    // LocalData, not only changed ones.
                    var cpCheckBox = true;
                    var mendetory = G.GetFirmParameters("CP_CODE_MENDATORY");
                    if (mendetory.Equals("Y"))
                    {
                        var temp = Util.ToListof<ClientSegmentMaster>(dt2).Where(zz => zz.ActiveDate != null && !Util.IsNullOrEmpty(zz.CPCode)).ToList();
                        foreach (var dl in Util.ToListof<ClientSegmentMaster>(dt2))
                        {
                            if (dl.ActiveDate != null && Util.IsNullOrEmpty(dl.CPCode))
                            {
                                if (temp.Count > 0)
                                {
                                    cpCheckBox = false;
                                }
                            }
                        }
                    }
                    DataTable changeDT = dt2.GetChanges();
                    // The CP code rule blocks a save only when some segment row changed; with no
                    // changes nothing is posted and no message is shown.
                    if (changeDT != null && changeDT.Rows.Count > 0)
                    {
                        List<ClientSegmentMaster> clientSegmentMasters = Util.ToListof<ClientSegmentMaster>(changeDT);
                        if (clientSegmentMasters != null)
                        {
                            if (mendetory.Equals("Y")&& cpCheckBox.Equals(false))
                            {
                                OrionMessageBox.Show("If Any Active Segment Have CP Code then All Active Segment Should Have CP Code");
                                return;
                            }
                            var result = new CClientSegmentMasterValidation().Validate(clientSegmentMasters);
                            if (!result.IsValid)
                            {
                                G.ShowError(new ExceptionModel("Data Validation Failed", result));
                                return;
                            }
                            ApiService db = new ApiService();
                            // Changed segment rows go to Masters/ClientSegment/Post only after the
                            // CP code rule and the validator both pass.
                            HttpResponseMessage m = db.PostResponse("Masters/ClientSegment/Post", clientSegmentMasters);
                            if (m.StatusCode == HttpStatusCode.OK)
                            {
                                var countX = m.Content.ReadAsAsync<decimal>();
                                countX.Wait();
                                OrionMessageBox.Show(Convert.ToInt32(countX.Result) + " Segment Record Added Or Updated.");
                            }
                            else
                            {
                                G.ShowError(m.Content.ReadAsAsync<ExceptionModel>().Result);
                                return;
                            }
                        }
                    }
                  
                }
                // Reached only when both parts finish without an early return; refreshes the
                // control, then reloads the saved client.
                oClientExchange1.RefresAction();
                ShowSavedClientDetail();

            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
            // Sits outside the try, so the exchange view is reloaded after a full save and after
            // an exception, but not after a return inside the try.
            ShowClientExchange(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
        }
        #endregion
        #region Custom

        /// <summary>
        /// Maps each definition to the Field that its FieldID names, as the load reads them back;
        /// the other fields stay unset.
        /// </summary>
        public Dravonix.Models.Masters.ClientCustomData CustomData(List<ClientCustomDefData> ccdd)
        {
            Dravonix.Models.Masters.ClientCustomData ccmd = new Dravonix.Models.Masters.ClientCustomData
            {
                AccountID = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)
            };

            // The property name is matched ignoring case, for public instance properties only. A
            // null FieldID becomes an empty name, which matches no property; the null-conditional
            // then skips it, as it skips any FieldID that names no property. A matched property
            // must take a string, or SetValue throws into the caller's catch.
            foreach (ClientCustomDefData item in ccdd)
                typeof(Dravonix.Models.Masters.ClientCustomData).GetProperty(item.FieldID ?? string.Empty, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.SetValue(ccmd, Util.ToOrionString(item.CustomFieldName));
            return ccmd;
        }
        /// <summary>
        /// Loads definitions with a non-empty FieldName, then fills each one's CustomFieldName from
        /// the client's stored values.
        /// </summary>
        public void ShowClientCustomFeild(string Value)
        {
            try
            {
                DataTable ds=Util.ToDataTable(DB.GetClientCustomField().Where(xx=>!string.IsNullOrEmpty(xx.FieldName)).ToList());
                // A non-empty definition table shows the accordion element. An empty but non-null
                // table falls through and loads an empty grid, leaving visibility as it was.
                if(ds != null && ds.Rows.Count > 0)
                {
                    CustomAccordionControlElement.Visible = true;
                }
                else if(ds == null)
                {
                    // With no table at all, the custom field panel is swapped for
                    // okycMasterControl1 when it is showing, and nothing is bound.
                    if (oClientCustomField1.Visible)
                    {
                        CustomAccordionControlElement.Visible = false;
                        oClientCustomField1.Visible = false;
                        okycMasterControl1.Visible = true;
                    }
                    return;
                }

                DataTable fetchDT = Util.ToDataTable(DB.GetClientCustomData(Value));
                fetchDT.AcceptChanges();
                if(fetchDT != null && fetchDT.Rows.Count > 0)
                {
                    // A definition row takes its value from the column of the first fetched row
                    // whose name equals its FieldID, ignoring case. A definition with no matching
                    // column keeps the CustomFieldName it was loaded with.
                    foreach(DataRow rows in ds.Rows)
                    {
                        foreach(DataColumn col in fetchDT.Columns)
                        {
                            if (rows["FieldID"].ToString().Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                            {
                                rows["CustomFieldName"] = fetchDT.Rows[0][col];
                            }
                        }
                    }
                }
                // The definitions are accepted with the values filled in, so only edits count as
                // changes on the next save.
                ds.AcceptChanges();
                oClientCustomField1.ClienGridControl.DataSource = ds;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        public void SaveClientCustomField()
        {
            try
            {
                // UpdateGrid commits the cell being edited first, so GetChanges on the next line
                // includes it.
                G.UpdateGrid(oClientCustomField1.ClienGridControl);
                DataTable dt2 = oClientCustomField1.ClienGridControl.DataSource as DataTable;
               // GetChanges is called before anything in this method runs AcceptChanges, so ccdd
               // holds only definition rows edited since ShowClientCustomFeild.
               List<ClientCustomDefData> ccdd = Util.ToListof<ClientCustomDefData>(dt2.GetChanges());
                // The value record is built from all grid rows, not only changed ones, and each
                // value goes to the Field named by its row's FieldID, as when loading.
                Dravonix.Models.Masters.ClientCustomData ccmd = CustomData(Util.ToListof<ClientCustomDefData>(dt2));
                HttpResponseMessage m;
                // Definitions are posted only when some row changed. A non-OK reply is shown but
                // does not stop the value post below.
                if (ccdd != null && ccdd.Count > 0)
                {
                    ApiService db = new ApiService();
                    m = db.PostResponse("Masters/ClientCustomDefData/Post", ccdd);
                    if (m.StatusCode == HttpStatusCode.OK)
                    {
                        var countX = m.Content.ReadAsAsync<decimal>();
                        countX.Wait();
                        OrionMessageBox.Show(Convert.ToInt32(countX.Result) + " Record Added Or Updated in Client Custom Defination.");
                        // The client is reloaded only after the definitions post succeeds; the
                        // value post that follows does not reload on its own.
                        ShowSavedClientDetail();
                    }
                    else
                    {
                        G.ShowError(m.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
                ApiService dbb = new ApiService();
                // The value record is always posted, even when no row changed or the definitions
                // post failed.
                m = dbb.PostResponse("Masters/ClientCustomData/Post", ccmd);
                if (m.StatusCode == HttpStatusCode.OK)
                {
                    var countX = m.Content.ReadAsAsync<decimal>();
                    countX.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(countX.Result) + " Record Added Or Updated in Client Custom Field.");
                }
                else
                {
                    G.ShowError(m.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
