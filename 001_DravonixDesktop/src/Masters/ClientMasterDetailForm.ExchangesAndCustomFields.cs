/*
 * Loads and saves three sections of the client master detail form: brokerage mapping, exchanges
 * with their segments, and client custom fields. The Show methods turn lists held on
 * clientMasterDetail, or returned by DB calls, into DataTables, accept them so every row starts
 * Unchanged, and bind them to grids on child controls. The Save methods read those tables back and
 * post changed rows, or a validated object, and show the count the server returns. After a
 * successful post they reload the form through ShowSavedClientDetail. Exceptions are logged and
 * shown in a message box, never rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net;
using System.Net.Http;


using Dravonix.Desktop.Repository;
using Dravonix.Desktop.API;

using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix;
using Dravonix.Utility;
using Dravonix.Desktop.Controls;
using Dravonix.Models.MastersValidator;


namespace Dravonix.Desktop.Masters
{
    public partial class ClientMasterDetailForm : DevExpress.XtraEditors.XtraForm
    {
        public void ShowBrokerageMapping(string Value)
        {
            try
            {
                // Both tables are built from lists already loaded on clientMasterDetail, so no
                // server call is made here.
                DataTable dtClientBrok = Util.ToDataTable(clientMasterDetail.brokMapping);
                DataTable dtScheme = Util.ToDataTable(clientMasterDetail.SchemeSlabMappings);

                // Accepting sets every brokerage row to Unchanged, so only edits made in the grid
                // after binding count as changes; the scheme table is bound without this step.
                dtClientBrok.AcceptChanges();

                this.oClientBrokerageMappingDynamic1.MainGridControl.DataSource = dtClientBrok;
                this.oClientBrokerageMappingDynamic1.SchemeBrokerageGridControl.DataSource = dtScheme;

                G.ResetColumnWidth(this.oClientBrokerageMappingDynamic1.MainGridView, 150);
                G.ResetColumnWidth(this.oClientBrokerageMappingDynamic1.SchemeBrokerageGridView, 150);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }

        }   
        public void SaveBrokerageMapping()
        {
            try
            {
                // The mapping is built from the control values, not from the bound tables, so it
                // is always sent whole as a single object.
                Dravonix.Models.Masters.ClientBrokerageMapping CBrokMapping = this.ClientBrokControlToObject();

                ClientBrokerageMappingValidation validator = new ClientBrokerageMappingValidation();
                FluentValidation.Results.ValidationResult results = validator.Validate(CBrokMapping);

                // A failed validation shows the collected failures and returns before any request
                // is made.
                if (!results.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", results));
                    return;
                }

                // The single mapping is wrapped in a one-element list for the post.
                HttpResponseMessage msg = DB.PostClientBrokerageMapping(new List<Dravonix.Models.Masters.ClientBrokerageMapping> { CBrokMapping });

                if (msg.StatusCode == HttpStatusCode.OK)
                {
                    // The body of an OK response is read as a decimal count and waited on
                    // synchronously. Convert.ToInt32 turns it into a whole number, so 1 shows as
                    // "1 Record Affected.".
                    Task<decimal> result = msg.Content.ReadAsAsync<decimal>();
                    result.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Affected.");

                    // Only after a successful post are the brokerage control and the saved client
                    // detail refreshed.
                    this.oClientBrokerageMappingDynamic1.RefreshAction();
                    this.ShowSavedClientDetail();
                }
                else
                {
                    // A non-OK body is read as an ExceptionModel and shown; nothing is reloaded.
                    G.ShowError(msg.Content.ReadAsAsync<ExceptionModel>().Result);
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        

        public void ShowClientExchange(string Value)
        {
            try
            {
                // Exchange rows are accepted before binding, so grid edits start from an Unchanged
                // baseline.
                DataTable dtExchData = Util.ToDataTable(clientMasterDetail.exchangeDetail);
                dtExchData.AcceptChanges();
                this.oClientExchange1.GridControl1.DataSource = dtExchData;

                DataTable dtSegData = Util.ToDataTable(clientMasterDetail.segmentDetail);
                dtSegData.AcceptChanges();
                // The segment table is turned back into a typed list so it can be filtered with
                // LINQ below.
                List<Dravonix.Models.Masters.ClientSegmentMaster> lcsm = Util.ToListof<Dravonix.Models.Masters.ClientSegmentMaster>(dtSegData);

                // With no segments at all, the segment grid is emptied, and the trading grid and
                // ClientSegment are cleared.
                if (lcsm.Count > 0)
                {
                    // Segments are filtered to the exchange in the first exchange row only. The
                    // segment grid is filled only when that exchange is active ("Y"). Otherwise it
                    // is cleared.
                    List<Dravonix.Models.Masters.ClientSegmentMaster> lcsm1 = lcsm.Where(xx => xx.ExchangeID == Util.ToOrionString(dtExchData.Rows[0]["ExchangeID"])).ToList<Dravonix.Models.Masters.ClientSegmentMaster>();
                    DataTable dtClient;

                    if (Util.ToOrionString(dtExchData.Rows[0]["ActiveFlag"]) == "Y")
                    {
                        dtClient = Util.ToDataTable(lcsm1);
                        this.oClientExchange1.GridControl2.DataSource = dtClient;
                    }
                    else
                    {
                        this.oClientExchange1.GridControl2.DataSource = null;
                    }


                    // LocalData holds the full accepted segment table. SaveClientExchange reads it
                    // back and posts only its changed rows.
                    this.oClientExchange1.LocalData = dtSegData;

                    if (dtSegData == null || dtSegData.Rows.Count <= 0)
                    {
                        this.oClientExchange1.ClientSegment = null;
                        this.oClientExchange1.GridControl2.DataSource = null;
                        this.oClientExchange1.GridControl3.DataSource = null;
                        return;
                    }

                    // ClientSegment gets every segment of the client, across all exchanges.
                    this.oClientExchange1.ClientSegment = Util.ToListof<Dravonix.Models.Masters.ClientSegmentMaster>(dtSegData);

                    // The trading grid is filtered only on TradingAllow "Y", not on the first
                    // exchange. Segments of every exchange where trading is allowed are listed.
                    lcsm1 = lcsm.Where(xx => xx.TradingAllow == "Y").ToList<Dravonix.Models.Masters.ClientSegmentMaster>();
                    dtClient = Util.ToDataTable(lcsm1);
                    this.oClientExchange1.GridControl3.DataSource = dtClient;
                }
                else
                {
                    this.oClientExchange1.LocalData = dtSegData;
                    this.oClientExchange1.ClientSegment = null;
                    // With no segments, the segment grid gets a Clone of the table. That copies
                    // the columns with no rows, so the grid shows an empty layout rather than
                    // nothing.
                    this.oClientExchange1.GridControl2.DataSource = dtSegData.Clone();
                    this.oClientExchange1.GridControl3.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                MessageBox.Show(ex.Message);
            }
                                  
        }
        public void SaveClientExchange()
        {
            try
            {
                G.UpdateGrid(this.oClientExchange1.GridControl1);
                G.UpdateGrid(this.oClientExchange1.GridControl2);

                // UpdateData on the exchange control runs before LocalData2 and LocalData are
                // read, so the tables below reflect its latest state.
                this.oClientExchange1.UpdateData();


                // Exchange rows are read from LocalData2, while segment rows come from LocalData
                // further down.
                DataTable dtExch = this.oClientExchange1.LocalData2;

                if (dtExch != null && dtExch.Rows.Count > 0)
                {
                    // GetChanges returns null when no row was added, edited or deleted, so an
                    // untouched exchange grid posts nothing.
                    DataTable dtChange = dtExch.GetChanges();

                    if (dtChange != null && dtChange.Rows.Count > 0)
                    {
                        List<Dravonix.Models.Masters.ClientExchangeDetail> lceData = Util.ToListof<Dravonix.Models.Masters.ClientExchangeDetail>(dtChange.GetChanges());
                        if (lceData != null)
                        {
                            // Validation runs over the whole list of changed exchange rows. Any
                            // failure returns before either post.
                            CClientExchangeDetailValidation validator = new CClientExchangeDetailValidation();
                            FluentValidation.Results.ValidationResult results = validator.Validate(lceData);
                            if (!results.IsValid)
                            {
                                G.ShowError(new ExceptionModel("Data Validation Failed", results));

                                return;
                            }

                            ApiService DB = new ApiService();
                            // Exchange changes are posted before the segment rows are checked, so
                            // a later segment failure returns after this post has already gone
                            // through.
                            HttpResponseMessage msg = DB.PostResponse("Masters/Exchange/Post", lceData);

                            if (msg.StatusCode == HttpStatusCode.OK)
                            {
                                Task<decimal> result = msg.Content.ReadAsAsync<decimal>();
                                result.Wait();
                                // The returned decimal is shown as a whole number of exchange rows
                                // added or updated.
                                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Exchange Record Added Or Updated.");
                            }
                            else
                            {
                                G.ShowError(msg.Content.ReadAsAsync<ExceptionModel>().Result);
                                return;
                            }
                        }
                    }
                }

                DataTable dtSeg = this.oClientExchange1.LocalData;

                if (dtSeg != null && dtSeg.Rows.Count > 0)
                {
                    // cpcodeflag stays true unless the CP code rule below finds a breach.
                    bool cpcodeflag = true;
                    // The rule applies only when the firm parameter CP_CODE_MENDATORY is "Y".
                    string mandatory = G.GetFirmParameters("CP_CODE_MENDATORY");
                    if (mandatory.Equals("Y"))
                    {
                        // lc holds the active segments, those with an ActiveDate, that have a CP
                        // code.
                        List<Dravonix.Models.Masters.ClientSegmentMaster> lc = Util.ToListof<Dravonix.Models.Masters.ClientSegmentMaster>(dtSeg).Where(zz => zz.ActiveDate != null && !Util.IsNullOrEmpty(zz.CPCode)).ToList<Dravonix.Models.Masters.ClientSegmentMaster>();

                        foreach (ClientSegmentMaster csm1 in Util.ToListof<Dravonix.Models.Masters.ClientSegmentMaster>(dtSeg))
                        {
                            // The flag is cleared only when some active segment has a CP code and
                            // another active one lacks it. For example, three active segments with
                            // codes on two give lc.Count = 2; the third has no code, so the flag
                            // becomes false. If none of the three has a code, lc.Count is 0 and
                            // the flag stays true.
                            if (csm1.ActiveDate != null && Util.IsNullOrEmpty(csm1.CPCode) && lc.Count > 0)
                            {
                                cpcodeflag = false;
                            }
                        }
                    }

                    // Segment changes are taken from the full LocalData table, but the CP code
                    // rule above was checked over every segment, changed or not.
                    DataTable dtChange = dtSeg.GetChanges();

                    if (dtChange != null && dtChange.Rows.Count > 0)
                    {

                        List<Dravonix.Models.Masters.ClientSegmentMaster> lceData = Util.ToListof<Dravonix.Models.Masters.ClientSegmentMaster>(dtChange);
                        if (lceData != null)
                        {
                            // The CP code message is shown only when there are changed segment
                            // rows. With no changes, a breach of the rule is not reported.
                            if (mandatory.Equals("Y") && cpcodeflag.Equals(false))
                            {
                                OrionMessageBox.Show("If Any Active Segment Have CP Code then All Active Segment Should Have CP Code");
                                return;
                            }
                            CClientSegmentMasterValidation validator = new CClientSegmentMasterValidation();
                            FluentValidation.Results.ValidationResult results = validator.Validate(lceData);
                            if (!results.IsValid)
                            {
                                G.ShowError(new ExceptionModel("Data Validation Failed", results));
                                return;
                            }

                            ApiService DB = new ApiService();
                            // The changed segments are posted only after the CP code rule and
                            // validation both pass.
                            HttpResponseMessage msg = DB.PostResponse("Masters/ClientSegment/Post", lceData);
                            if (msg.StatusCode == HttpStatusCode.OK)
                            {
                                Task<decimal> result = msg.Content.ReadAsAsync<decimal>();
                                result.Wait();
                                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Segment Record Added Or Updated.");
                            }
                            else
                            {
                                G.ShowError(msg.Content.ReadAsAsync<ExceptionModel>().Result);
                                return;
                            }
                        }
                    }
                }


                // Refresh and reload run only when no step returned early and nothing threw.
                this.oClientExchange1.RefresAction();
                this.ShowSavedClientDetail();
              
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
            // This call sits outside the try block, so it runs after a successful save and after a
            // caught exception. A validation failure or non-OK response returns before reaching
            // it.
            ShowClientExchange(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue));
        }


        /// <summary>
        /// Copies each CustomFieldName value into the Field that its FieldID names, as the load
        /// reads them back. An empty list gives a record with only AccountID set.
        /// </summary>
        public ClientCustomData CustomData(List<Dravonix.Models.Masters.ClientCustomDefData> ccdd)
        {
            ClientCustomData ccd = new ClientCustomData();
            ccd.AccountID = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);

            foreach (ClientCustomDefData item in ccdd)
                typeof(ClientCustomData).GetProperty(item.FieldID ?? string.Empty, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)?.SetValue(ccd, Util.ToOrionString(item.CustomFieldName));

            return ccd;
        }

        public void ShowClientCustomFeild(string Value)
        {
            try
            {
                // Only definitions with a non-empty FieldName become rows of the custom field
                // table.
                DataTable dtClieCusFeild = Util.ToDataTable(DB.GetClientCustomField().Where(xx => (!string.IsNullOrEmpty(xx.FieldName))).ToList());

                // A table with rows makes the custom accordion element visible.
                if (dtClieCusFeild != null && dtClieCusFeild.Rows.Count > 0)
                {
                    CustomAccordionControlElement.Visible = true;
                }
                else if (dtClieCusFeild == null)
                {
                    if (oClientCustomField1.Visible)
                    {
                        CustomAccordionControlElement.Visible = false;
                        oClientCustomField1.Visible = false;
                        okycMasterControl1.Visible = true;
                    }
                    return;
                }

                // The client's stored custom values are fetched by the Value passed in, which is
                // used as the client code.
                DataTable dtGetCloDatTable = Util.ToDataTable(DB.GetClientCustomData(Value));
                dtGetCloDatTable.AcceptChanges();

                if (dtGetCloDatTable != null && dtGetCloDatTable.Rows.Count > 0)
                {
                    foreach (DataRow drFeild in dtClieCusFeild.Rows)
                    {
                        foreach (DataColumn dcDatCol in dtGetCloDatTable.Columns)
                        {
                            // Each definition row is matched to a data column whose name equals
                            // its FieldID, ignoring case. For example, FieldID "abc" matches a
                            // column "ABC". The value is then taken from the first data row only.
                            if (drFeild["FieldID"].ToString().Equals(dcDatCol.ColumnName, StringComparison.OrdinalIgnoreCase))
                            {
                                drFeild["CustomFieldName"] = dtGetCloDatTable.Rows[0][dcDatCol];
                            }
                        }
                    }
                }
                // The definitions are accepted with the client's values filled in, so
                // SaveClientCustomField sees only edits as changes.
                dtClieCusFeild.AcceptChanges();
                this.oClientCustomField1.ClienGridControl.DataSource = dtClieCusFeild;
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
                G.UpdateGrid(this.oClientCustomField1.ClienGridControl);
                // The grid's DataSource is read back as the table ShowClientCustomFeild bound,
                // after UpdateGrid on the grid control.
                DataTable datatable = this.oClientCustomField1.ClienGridControl.DataSource as DataTable;

                // ccdd holds only the definition rows edited since the load accepted the table.
                List<ClientCustomDefData> ccdd = Util.ToListof<ClientCustomDefData>(datatable.GetChanges());
                // Built from the full table, not only the changed rows, so every visible field
                // value is sent on each save, each to the Field named by its row's FieldID.
                ClientCustomData ccd = CustomData(Util.ToListof<ClientCustomDefData>(datatable));

                // Definition changes are posted only when at least one row changed. A failed post
                // here is shown but does not stop the custom data post below.
                if (ccdd != null && ccdd.Count > 0)
                {
                    ApiService DB = new ApiService();
                    HttpResponseMessage msg = DB.PostResponse("Masters/ClientCustomDefData/Post", ccdd);

                    if (msg.StatusCode == HttpStatusCode.OK)
                    {
                        Task<decimal> result = msg.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Added Or Updated in Client Custom Defination.");
                        // The saved client detail is reloaded only after the definition post
                        // succeeds.
                        this.ShowSavedClientDetail();
                    }
                    else
                    {
                        G.ShowError(msg.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }

                ApiService DB1 = new ApiService();
                // The full custom data record is posted on every save, even when no definition row
                // changed.
                HttpResponseMessage msg1 = DB1.PostResponse("Masters/ClientCustomData/Post", ccd);
                if (msg1.StatusCode == HttpStatusCode.OK)
                {
                    Task<decimal> result = msg1.Content.ReadAsAsync<decimal>();
                    result.Wait();
                    // The returned decimal is shown as a whole-number count for the custom field
                    // record.
                    OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Added Or Updated in Client Custom Field.");
                }
                else
                {
                    G.ShowError(msg1.Content.ReadAsAsync<ExceptionModel>().Result);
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
