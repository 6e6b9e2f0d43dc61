/*
 * Shows a client's expense slabs in a read-only grid that callers fill with ShowData and empty
 * with RefreshData. ShowData asks the API for one account's slabs and turns the returned list into
 * a DataTable for the grid. A non-OK status or an exception is logged and shown as a message, and
 * the grid keeps whatever it held before.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.API;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// The expense slabs mapped to a client (ClientExpenceDetail), read only.
    /// </summary>
    public class OExpenceDetail : XtraUserControl
    {
        public GridControl ExpenceGridControl;
        public GridView ExpenceGridView;

        public OExpenceDetail()
        {
            InitializeComponent();
            // Setup returns before hooking new rows when the grid is not editable, so this
            // null-returning callback is never called.
            OSectionGrid.Setup(ExpenceGridControl, ExpenceGridView, false, () => null);
        }

        private void InitializeComponent()
        {
            this.ExpenceGridControl = new GridControl();
            this.ExpenceGridView = new GridView();
            this.SuspendLayout();
            // 
            // ExpenceGridControl
            // 
            this.ExpenceGridControl.Dock = DockStyle.Fill;
            this.ExpenceGridControl.MainView = this.ExpenceGridView;
            this.ExpenceGridControl.Name = "ExpenceGridControl";
            // 
            // OExpenceDetail
            // 
            this.Controls.Add(this.ExpenceGridControl);
            this.Name = "OExpenceDetail";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Lists the expense slabs of the client.</summary>
        public void ShowData(string AccountID)
        {
            try
            {
                ApiService service = new ApiService();
                var response = service.GetResponse("Masters/ClientExpenceDetail/Get?AccountID=" + Util.OrionUrlEncode(AccountID));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    ExpenceGridControl.DataSource = response.Content.ReadAsAsync<List<ClientExpenceDetail>>().Result.ToDataTable();
                }
                else
                {
                    // The failed response's body goes only to the log, while the user sees the
                    // fixed message.
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Getting Client Expense Detail");
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>Clears the list.</summary>
        public void RefreshData()
        {
            ExpenceGridControl.DataSource = null;
        }
    }
}
