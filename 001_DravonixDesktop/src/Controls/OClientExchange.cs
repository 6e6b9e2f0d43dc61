/*
 * Keeps every segment of the client in one table, while the middle grid shows only the slice for
 * the focused exchange. When focus moves in the exchange grid, the pending slice edits are merged
 * back through UpdateData, and then a fresh slice is cut from LocalData. InitNewRow handlers give
 * new rows their defaults. The host must call UpdateData before a save, because edits made since
 * the last focus change exist only in the slice. RefresAction drops all kept state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Exchanges and segments of a client. GridControl1 lists the exchanges (ClientExchangeDetail),
    /// GridControl2 the segments of the focused exchange, GridControl3 the segments allowed to
    /// trade (with their CP codes; CustCodeButton opens the custodian of the focused one).
    /// LocalData holds every segment row of the client; UpdateData takes the edits of the two
    /// upper grids into LocalData2 (exchanges) and LocalData (segments) for the save.
    /// </summary>
    public class OClientExchange : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        /// <summary>The client type the exchanges are for.</summary>
        public string Category { get; set; }

        public List<ClientSegmentMaster> ClientSegment { get; set; }

        /// <summary>
        /// All segment rows across every exchange; this stays null until the first focus change or
        /// merge creates it.
        /// </summary>
        public DataTable LocalData { get; set; }

        /// <summary>
        /// This is the very table object bound to GridControl1, not a copy, so it reflects the
        /// grid's pending edits.
        /// </summary>
        public DataTable LocalData2 { get; set; }

        public GridControl GridControl1;
        public GridView GridView1;
        public GridControl GridControl2;
        public GridView GridView2;
        public GridControl GridControl3;
        public GridView GridView3;
        public ButtonEdit CustCodeButton;
        private PanelControl ButtonPanel;

        public OClientExchange()
        {
            InitializeComponent();
            OSectionGrid.Setup(GridControl1, GridView1, true, () => MainDetail);
            OSectionGrid.Setup(GridControl2, GridView2, true, () => MainDetail);
            OSectionGrid.Setup(GridControl3, GridView3, false, () => MainDetail);
            // A new exchange row starts active with "Y".
            GridView1.InitNewRow += (s, e) => GridView1.SetRowCellValue(e.RowHandle, "ActiveFlag", "Y");
            GridView2.InitNewRow += (s, e) =>
            {
                // A new segment takes the ExchangeID of the exchange currently focused in
                // GridView1, so it lands in the slice being viewed.
                GridView2.SetRowCellValue(e.RowHandle, "ExchangeID", GridView1.GetFocusedRowCellValue("ExchangeID"));
                GridView2.SetRowCellValue(e.RowHandle, "TradingAllow", "Y");
            };
            GridView1.FocusedRowChanged += GridView1_FocusedRowChanged;
        }

        private void InitializeComponent()
        {
            this.ButtonPanel = new PanelControl();
            this.CustCodeButton = new ButtonEdit();
            this.GridControl1 = new GridControl();
            this.GridView1 = new GridView();
            this.GridControl2 = new GridControl();
            this.GridView2 = new GridView();
            this.GridControl3 = new GridControl();
            this.GridView3 = new GridView();
            this.SuspendLayout();
            // 
            // GridControl1
            // 
            this.GridControl1.Dock = DockStyle.Top;
            this.GridControl1.Height = 170;
            this.GridControl1.MainView = this.GridView1;
            this.GridControl1.Name = "GridControl1";
            // 
            // GridControl2
            // 
            this.GridControl2.Dock = DockStyle.Fill;
            this.GridControl2.MainView = this.GridView2;
            this.GridControl2.Name = "GridControl2";
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Dock = DockStyle.Bottom;
            this.ButtonPanel.Height = 30;
            this.ButtonPanel.Controls.Add(new LabelControl { Text = "Custodian", Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(105, 13) });
            this.ButtonPanel.Controls.Add(this.CustCodeButton);
            this.CustCodeButton.Location = new System.Drawing.Point(118, 5);
            this.CustCodeButton.Size = new System.Drawing.Size(140, 20);
            this.CustCodeButton.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.CustCodeButton.Name = "CustCodeButton";
            // 
            // GridControl3
            // 
            this.GridControl3.Dock = DockStyle.Bottom;
            this.GridControl3.Height = 150;
            this.GridControl3.MainView = this.GridView3;
            this.GridControl3.Name = "GridControl3";
            // 
            // OClientExchange
            // 
            this.Controls.Add(this.GridControl2);
            this.Controls.Add(this.GridControl3);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.GridControl1);
            this.Name = "OClientExchange";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Takes the segment edits into LocalData (an empty one while the client has no segments), then shows the segments of the newly focused exchange.</summary>
        private void GridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The merge must run before the DataSource is replaced; otherwise the edits in the old
            // slice would be lost.
            UpdateData();
            if (LocalData == null)
            {
                LocalData = new List<ClientSegmentMaster>().ToDataTable();
            }
            string exchange = GridView1.GetFocusedRowCellValue("ExchangeID").ToOrionString();
            // Clone copies only the schema, and ImportRow then copies each row's values and state.
            // For example, rows A/S1, A/S2 (deleted) and B/S1 give a slice holding only A/S1 when
            // A is focused.
            DataTable segments = LocalData.Clone();
            // Deleted rows are skipped, because reading a column of a deleted DataRow throws.
            foreach (DataRow row in LocalData.Rows.Cast<DataRow>().Where(xx => xx.RowState != DataRowState.Deleted && xx["ExchangeID"].ToOrionString() == exchange))
            {
                segments.ImportRow(row);
            }
            // AcceptChanges marks the slice Unchanged, so the next UpdateData sees only what the
            // user edits afterwards.
            segments.AcceptChanges();
            GridControl2.DataSource = segments;
        }

        /// <summary>
        /// Keeps the exchange rows in LocalData2 and copies the added or changed segment rows of
        /// GridControl2 into LocalData (matched on exchange and segment), so the save sends them.
        /// </summary>
        public void UpdateData()
        {
            LocalData2 = GridControl1.DataSource as DataTable;
            DataTable segments = GridControl2.DataSource as DataTable;
            // When the grid is bound to LocalData itself, there is nothing separate to merge.
            if (segments == null || ReferenceEquals(segments, LocalData))
            {
                return;
            }
            if (LocalData == null)
            {
                LocalData = segments.Clone();
            }
            foreach (DataRow row in segments.Rows.Cast<DataRow>().Where(xx => xx.RowState == DataRowState.Added || xx.RowState == DataRowState.Modified).ToList())
            {
                // The key is ExchangeID plus SegmentID; if the key appears twice, only the first
                // non-deleted match is updated.
                DataRow target = LocalData.Rows.Cast<DataRow>().FirstOrDefault(xx => xx.RowState != DataRowState.Deleted
                    && xx["ExchangeID"].ToOrionString() == row["ExchangeID"].ToOrionString() && xx["SegmentID"].ToOrionString() == row["SegmentID"].ToOrionString());
                if (target == null)
                {
                    // The imported row keeps its Added or Modified state in LocalData, and the
                    // save relies on that state.
                    LocalData.ImportRow(row);
                    continue;
                }
                foreach (DataColumn column in LocalData.Columns)
                {
                    // Only shared columns with differing values are written. An assignment marks a
                    // row Modified even when the value is the same, so the check avoids flagging
                    // untouched rows.
                    if (segments.Columns.Contains(column.ColumnName) && !Equals(target[column], row[column.ColumnName]))
                    {
                        target[column] = row[column.ColumnName];
                    }
                }
            }
            // This resets the slice so the same rows are not merged again, while LocalData keeps
            // its row states.
            segments.AcceptChanges();
        }

        /// <summary>Clears the grids and the kept rows.</summary>
        public void RefresAction()
        {
            GridControl1.DataSource = null;
            GridControl2.DataSource = null;
            GridControl3.DataSource = null;
            // With LocalData null, the next focus change starts from an empty segment table.
            LocalData = null;
            LocalData2 = null;
            ClientSegment = null;
            CustCodeButton.EditValue = null;
        }
    }
}
