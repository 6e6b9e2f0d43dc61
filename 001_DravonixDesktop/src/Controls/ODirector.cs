/*
 * Pairs the director grid with fifteen editors, and the constructor ties each one through
 * OSectionGrid.Bind to a named column of the grid's rows. The proof lookup receives its code list
 * after InitializeComponent has built it and before the bindings are made. The host calls
 * ShowDefault after it binds rows. RefreshAction resets the same fifteen editors without touching
 * the rows.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Directors (related persons) of a non-individual client: one grid row per person
    /// (RelatedPersonDetail), with the name, address and proof of the focused person in editors
    /// above it.
    /// </summary>
    public class ODirector : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl DirectorGridControl;
        public GridView DirectorGridView;
        public OTextEdit NameText;
        public OTextEdit AddressLine1Text;
        public OTextEdit AddressLine2Text;
        public OTextEdit AddressLine3Text;
        public OTextEdit CityText;
        public OTextEdit PincodeText;
        public OTextEdit DistrictText;
        public OTextEdit StateText;
        public OTextEdit OtherStateText;
        public OTextEdit CountryText;
        public LookUpEdit ProofText;
        public OTextEdit OtherProofText;
        public OTextEdit ProofRefNoText;
        public ODateEdit ProofDateText;
        public ODateEdit ExpiryDateText;
        private GroupControl EntryGroup;

        public ODirector()
        {
            InitializeComponent();
            OSectionGrid.Setup(DirectorGridControl, DirectorGridView, true, () => MainDetail);
            // ProofText shows Name but stores Code, so the AddressProof column bound below holds
            // the code.
            ProofText.Properties.DataSource = G.GetStaticCode("00013");
            // The column names are plain strings, and the compiler does not check them. Each one
            // must match the row data exactly as written, or that editor is tied to nothing
            // useful.
            OSectionGrid.Bind(DirectorGridView, NameText, "Name");
            OSectionGrid.Bind(DirectorGridView, AddressLine1Text, "Address1");
            OSectionGrid.Bind(DirectorGridView, AddressLine2Text, "Address2");
            OSectionGrid.Bind(DirectorGridView, AddressLine3Text, "Address3");
            OSectionGrid.Bind(DirectorGridView, CityText, "City");
            OSectionGrid.Bind(DirectorGridView, PincodeText, "Pincode");
            OSectionGrid.Bind(DirectorGridView, DistrictText, "District");
            OSectionGrid.Bind(DirectorGridView, StateText, "State");
            OSectionGrid.Bind(DirectorGridView, OtherStateText, "StateOther");
            OSectionGrid.Bind(DirectorGridView, CountryText, "Country");
            OSectionGrid.Bind(DirectorGridView, ProofText, "AddressProof");
            OSectionGrid.Bind(DirectorGridView, OtherProofText, "IDProofOther");
            OSectionGrid.Bind(DirectorGridView, ProofRefNoText, "AddressProofNo");
            OSectionGrid.Bind(DirectorGridView, ProofDateText, "IDRoofDate");
            OSectionGrid.Bind(DirectorGridView, ExpiryDateText, "IDProofExpiryDate");
        }

        /// <summary>
        /// EntryGroup is added last, so it is docked first at the top; its height of 164 is sized
        /// for the fifteen fields, and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.EntryGroup = new GroupControl();
            this.NameText = new OTextEdit();
            this.AddressLine1Text = new OTextEdit();
            this.AddressLine2Text = new OTextEdit();
            this.AddressLine3Text = new OTextEdit();
            this.CityText = new OTextEdit();
            this.PincodeText = new OTextEdit();
            this.DistrictText = new OTextEdit();
            this.StateText = new OTextEdit();
            this.OtherStateText = new OTextEdit();
            this.CountryText = new OTextEdit();
            this.ProofText = new LookUpEdit();
            this.OtherProofText = new OTextEdit();
            this.ProofRefNoText = new OTextEdit();
            this.ProofDateText = new ODateEdit();
            this.ExpiryDateText = new ODateEdit();
            this.DirectorGridControl = new GridControl();
            this.DirectorGridView = new GridView();
            this.SuspendLayout();
            // 
            // EntryGroup
            // 
            this.EntryGroup.Dock = DockStyle.Top;
            this.EntryGroup.Height = 164;
            this.EntryGroup.Text = "Director";
            OSectionGrid.AddField(this.EntryGroup, "Name", this.NameText, 0);
            OSectionGrid.AddField(this.EntryGroup, "Address Line 1", this.AddressLine1Text, 1);
            OSectionGrid.AddField(this.EntryGroup, "Address Line 2", this.AddressLine2Text, 2);
            OSectionGrid.AddField(this.EntryGroup, "Address Line 3", this.AddressLine3Text, 3);
            OSectionGrid.AddField(this.EntryGroup, "City", this.CityText, 4);
            OSectionGrid.AddField(this.EntryGroup, "Pincode", this.PincodeText, 5);
            OSectionGrid.AddField(this.EntryGroup, "District", this.DistrictText, 6);
            OSectionGrid.AddField(this.EntryGroup, "State", this.StateText, 7);
            OSectionGrid.AddField(this.EntryGroup, "Other State", this.OtherStateText, 8);
            OSectionGrid.AddField(this.EntryGroup, "Country", this.CountryText, 9);
            OSectionGrid.AddField(this.EntryGroup, "Proof", this.ProofText, 10);
            OSectionGrid.AddField(this.EntryGroup, "Other Proof", this.OtherProofText, 11);
            OSectionGrid.AddField(this.EntryGroup, "Proof Ref No", this.ProofRefNoText, 12);
            OSectionGrid.AddField(this.EntryGroup, "Proof Date", this.ProofDateText, 13);
            OSectionGrid.AddField(this.EntryGroup, "Expiry Date", this.ExpiryDateText, 14);
            this.NameText.Name = "NameText";
            this.ProofText.Properties.DisplayMember = "Name";
            this.ProofText.Properties.ValueMember = "Code";
            // 
            // DirectorGridControl
            // 
            this.DirectorGridControl.Dock = DockStyle.Fill;
            this.DirectorGridControl.MainView = this.DirectorGridView;
            this.DirectorGridControl.Name = "DirectorGridControl";
            // 
            // ODirector
            // 
            this.Controls.Add(this.DirectorGridControl);
            this.Controls.Add(this.EntryGroup);
            this.Name = "ODirector";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Shows the focused row in the editors (after the rows are bound).</summary>
        public void ShowDefault()
        {
            // This only has an effect once the host has bound rows, since before that the view has
            // no focused row to show.
            OSectionGrid.ShowFocused(DirectorGridView);
        }

        /// <summary>Clears the editors.</summary>
        public void RefreshAction()
        {
            // This is the same set of editors bound in the constructor, so an added editor belongs
            // in both places; the grid rows stay as they are.
            OSectionGrid.Clear(NameText, AddressLine1Text, AddressLine2Text, AddressLine3Text, CityText,
                PincodeText, DistrictText, StateText, OtherStateText, CountryText, ProofText,
                OtherProofText, ProofRefNoText, ProofDateText, ExpiryDateText);
        }
    }
}
