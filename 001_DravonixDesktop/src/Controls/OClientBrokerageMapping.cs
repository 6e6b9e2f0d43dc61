/*
 * Builds a form-style entry panel docked above two grids and lets the host screen reset that panel
 * between entries. The grids get their rows through the MainDetail accessor handed to the shared
 * grid setup. The entry editors are only public fields, so the host screen reads them when it
 * saves.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Brokerage slabs of a client: the saved mappings (ClientBrokerageMapping) and scheme slabs
    /// (SchemeSlabMapping) in two grids, and the segment, slab, start date, decimals, round flag
    /// and option method of a new mapping in editors (the screen saves it from these).
    /// </summary>
    public class OClientBrokerageMapping : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl MainGridControl;
        public GridView MainGridView;
        public GridControl SchemeBrokerageGridControl;
        public GridView SchemeBrokerageGridView;
        public OTextEdit SegmentIDText;
        public OTextEdit SlabIDText;
        public ODateEdit StartDateText;
        public ONumberEdit UpToDescText;
        public OTextEdit RoundFlagText;
        public OTextEdit OptionBrokMethodText;
        private GroupControl EntryGroup;

        public OClientBrokerageMapping()
        {
            InitializeComponent();
            // The lambda reads MainDetail only when it runs, so a MainDetail the host assigns
            // after construction is still the one it returns.
            OSectionGrid.Setup(MainGridControl, MainGridView, false, () => MainDetail);
            OSectionGrid.Setup(SchemeBrokerageGridControl, SchemeBrokerageGridView, false, () => MainDetail);
        }

        /// <summary>
        /// WinForms docks the last-added control first, so EntryGroup claims the top and the scheme
        /// grid the bottom 180 pixels before MainGridControl fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.EntryGroup = new GroupControl();
            this.SegmentIDText = new OTextEdit();
            this.SlabIDText = new OTextEdit();
            this.StartDateText = new ODateEdit();
            this.UpToDescText = new ONumberEdit();
            this.RoundFlagText = new OTextEdit();
            this.OptionBrokMethodText = new OTextEdit();
            this.MainGridControl = new GridControl();
            this.MainGridView = new GridView();
            this.SchemeBrokerageGridControl = new GridControl();
            this.SchemeBrokerageGridView = new GridView();
            this.SuspendLayout();
            // 
            // EntryGroup
            // 
            this.EntryGroup.Dock = DockStyle.Top;
            this.EntryGroup.Height = 82;
            this.EntryGroup.Text = "Brokerage Mapping";
            OSectionGrid.AddField(this.EntryGroup, "Segment", this.SegmentIDText, 0);
            OSectionGrid.AddField(this.EntryGroup, "Slab ID", this.SlabIDText, 1);
            OSectionGrid.AddField(this.EntryGroup, "Start Date", this.StartDateText, 2);
            OSectionGrid.AddField(this.EntryGroup, "Up To Decimal", this.UpToDescText, 3);
            OSectionGrid.AddField(this.EntryGroup, "Round/Truncate", this.RoundFlagText, 4);
            OSectionGrid.AddField(this.EntryGroup, "Option Brok Method", this.OptionBrokMethodText, 5);
            // 
            // MainGridControl
            // 
            this.MainGridControl.Dock = DockStyle.Fill;
            this.MainGridControl.MainView = this.MainGridView;
            this.MainGridControl.Name = "MainGridControl";
            // 
            // SchemeBrokerageGridControl
            // 
            this.SchemeBrokerageGridControl.Dock = DockStyle.Bottom;
            this.SchemeBrokerageGridControl.Height = 180;
            this.SchemeBrokerageGridControl.MainView = this.SchemeBrokerageGridView;
            this.SchemeBrokerageGridControl.Name = "SchemeBrokerageGridControl";
            // 
            // OClientBrokerageMapping
            // 
            this.Controls.Add(this.MainGridControl);
            this.Controls.Add(this.SchemeBrokerageGridControl);
            this.Controls.Add(this.EntryGroup);
            this.Name = "OClientBrokerageMapping";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Clears the new mapping; its start date is today.</summary>
        public void RefreshAction()
        {
            // StartDateText is not in this list because it gets a value of its own below.
            OSectionGrid.Clear(SegmentIDText, SlabIDText, UpToDescText, RoundFlagText, OptionBrokMethodText);
            // Date drops the time of day, so the default start is local midnight today rather than
            // the current moment.
            StartDateText.EditValue = DateTime.Now.Date;
        }
    }
}
