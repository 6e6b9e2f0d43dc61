/*
 * Shows a client's addresses in a grid filling the control, with a proof look-up and a proof
 * reference editor in a group docked above it. OSectionGrid sets up the grid and pairs each editor
 * with a column name of the address rows; ShowDefault and RefreshAction pass through to it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Addresses of a client: one grid row per address (AddressMaster), with the proof type and
    /// its reference of the focused address in editors above it.
    /// </summary>
    public class OAddress : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl AddressGridControl;
        public GridView AddressGridView;
        public LookUpEdit ProofText;
        public OTextEdit ProofRefNoText;
        private GroupControl EntryGroup;

        public OAddress()
        {
            InitializeComponent();
            OSectionGrid.Setup(AddressGridControl, AddressGridView, true, () => MainDetail);
            ProofText.Properties.DataSource = G.GetStaticCode("00013");
            // The column names AddressProof and AddressProofRef must match the fields of the bound
            // address rows.
            OSectionGrid.Bind(AddressGridView, ProofText, "AddressProof");
            OSectionGrid.Bind(AddressGridView, ProofRefNoText, "AddressProofRef");
        }

        /// <summary>
        /// The grid is added before the group, so the Top group sits at the back of the z-order,
        /// docks first and takes the top 56 pixels, and the Fill grid gets the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.EntryGroup = new GroupControl();
            this.ProofText = new LookUpEdit();
            this.ProofRefNoText = new OTextEdit();
            this.AddressGridControl = new GridControl();
            this.AddressGridView = new GridView();
            this.SuspendLayout();
            // 
            // EntryGroup
            // 
            this.EntryGroup.Dock = DockStyle.Top;
            this.EntryGroup.Height = 56;
            this.EntryGroup.Text = "Address Proof";
            OSectionGrid.AddField(this.EntryGroup, "Proof", this.ProofText, 0);
            OSectionGrid.AddField(this.EntryGroup, "Proof Ref No", this.ProofRefNoText, 1);
            this.ProofText.Properties.DisplayMember = "Name";
            this.ProofText.Properties.ValueMember = "Code";
            this.ProofText.Name = "ProofText";
            this.ProofRefNoText.Name = "ProofRefNoText";
            // 
            // AddressGridControl
            // 
            this.AddressGridControl.Dock = DockStyle.Fill;
            this.AddressGridControl.MainView = this.AddressGridView;
            this.AddressGridControl.Name = "AddressGridControl";
            // 
            // OAddress
            // 
            this.Controls.Add(this.AddressGridControl);
            this.Controls.Add(this.EntryGroup);
            this.Name = "OAddress";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Shows the focused address in the proof editors (after the rows are bound).</summary>
        public void ShowDefault()
        {
            OSectionGrid.ShowFocused(AddressGridView);
        }

        /// <summary>Clears the proof editors.</summary>
        public void RefreshAction()
        {
            OSectionGrid.Clear(ProofText, ProofRefNoText);
        }
    }
}
