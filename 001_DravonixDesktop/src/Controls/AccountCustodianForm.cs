/*
 * Shows and saves the custodian rows of one client and CP code. AccountCustodianForm only hosts an
 * OCustodianDetailControl that fills it. ShowCustodianDetail fetches the rows from the API into a
 * DataTable, marks them unchanged and binds that table to the grid. Rows added in the grid take
 * CustCode from MainDetail. Save then posts each added or modified row one by one and accepts the
 * changes only after every post returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// The custodian details of one of a client's CP codes, shown in OCustodianDetailControl.
    /// </summary>
    public class AccountCustodianForm : XtraForm
    {
        public OCustodianDetailControl OCustodianDetailControl;

        public AccountCustodianForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.OCustodianDetailControl = new OCustodianDetailControl();
            this.SuspendLayout();
            // 
            // OCustodianDetailControl
            // 
            this.OCustodianDetailControl.Dock = DockStyle.Fill;
            this.OCustodianDetailControl.Name = "OCustodianDetailControl";
            // 
            // AccountCustodianForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.OCustodianDetailControl);
            this.Name = "AccountCustodianForm";
            this.Text = "Custodian Detail";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The custodian rows (AccountCustodianDetail) of a client and CP code in a grid; Save posts
    /// the added and changed rows.
    /// </summary>
    public class OCustodianDetailControl : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public GridControl CustodianGridControl;
        public GridView CustodianGridView;
        private SimpleButton SaveSimpleButton;
        private PanelControl ButtonPanel;

        public OCustodianDetailControl()
        {
            InitializeComponent();
            // The lambda reads MainDetail when it is called, not here, so it sees a MainDetail set
            // after construction.
            OSectionGrid.Setup(CustodianGridControl, CustodianGridView, true, () => MainDetail);
            // A new row gets CustCode from MainDetail, or null while MainDetail is unset.
            CustodianGridView.InitNewRow += (s, e) => CustodianGridView.SetRowCellValue(e.RowHandle, "CustCode", MainDetail == null ? null : MainDetail.CustCode);
            SaveSimpleButton.Click += SaveSimpleButton_Click;
        }

        private void InitializeComponent()
        {
            this.ButtonPanel = new PanelControl();
            this.SaveSimpleButton = new SimpleButton();
            this.CustodianGridControl = new GridControl();
            this.CustodianGridView = new GridView();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Dock = DockStyle.Bottom;
            this.ButtonPanel.Height = 34;
            this.ButtonPanel.Controls.Add(this.SaveSimpleButton);
            // 
            // SaveSimpleButton
            // 
            this.SaveSimpleButton.Location = new System.Drawing.Point(6, 5);
            this.SaveSimpleButton.Name = "SaveSimpleButton";
            this.SaveSimpleButton.Size = new System.Drawing.Size(90, 24);
            this.SaveSimpleButton.Text = "Save";
            // 
            // CustodianGridControl
            // 
            this.CustodianGridControl.Dock = DockStyle.Fill;
            this.CustodianGridControl.MainView = this.CustodianGridView;
            this.CustodianGridControl.Name = "CustodianGridControl";
            // 
            // OCustodianDetailControl
            // 
            this.Controls.Add(this.CustodianGridControl);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "OCustodianDetailControl";
            this.Size = new System.Drawing.Size(900, 400);
            this.ResumeLayout(false);
        }

        /// <summary>Lists the custodian rows of the client and CP code (exchange and segment narrow them when given).</summary>
        public void ShowCustodianDetail(string AccountID, string ExchangeID, string CustCode, string SegmentID)
        {
            try
            {
                ApiService service = new ApiService();
                // Each query value is URL-encoded on its own before the four are joined into the
                // query string.
                var response = service.GetResponse("Masters/AccountCustodianDetail/Get?AccountID=" + Util.OrionUrlEncode(AccountID) + "&ExchangeID=" + Util.OrionUrlEncode(ExchangeID)
                    + "&CustCode=" + Util.OrionUrlEncode(CustCode) + "&SegmentID=" + Util.OrionUrlEncode(SegmentID));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    DataTable table = response.Content.ReadAsAsync<List<AccountCustodianDetail>>().Result.ToDataTable();
                    // Marking the loaded rows Unchanged keeps GetChanges at Save from returning
                    // every fetched row as Added.
                    table.AcceptChanges();
                    CustodianGridControl.DataSource = table;
                }
                else
                {
                    // The response body goes only to the log; the user sees a generic message.
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Getting Custodian Detail");
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>Posts each added or changed custodian row.</summary>
        private void SaveSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                G.UpdateGrid(CustodianGridControl);
                // If the grid holds no DataTable yet, the cast gives null, which is handled the
                // same as having no added or modified rows.
                DataTable changes = (CustodianGridControl.DataSource as DataTable)?.GetChanges(DataRowState.Added | DataRowState.Modified);
                if (changes == null)
                {
                    OrionMessageBox.Show("Nothing To Save");
                    return;
                }
                // Rows are posted in table order and the loop stops at the first non-OK response.
                // Rows posted before that one stay pending, so the next Save posts them again.
                foreach (AccountCustodianDetail row in changes.ToListof<AccountCustodianDetail>())
                {
                    HttpResponseMessage response = Repository.DB.CustodianDetailIUD(row);
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                        return;
                    }
                }
                // The count covers added and modified rows together, so two added and one modified
                // row show "3 Record Affected."
                OrionMessageBox.Show(changes.Rows.Count + " Record Affected.");
                (CustodianGridControl.DataSource as DataTable).AcceptChanges();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
