using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Nominees of a client: one grid row per nominee (Nominee), with the name, address and proof
    /// of the focused nominee in editors above it, and whether the client opts for nomination
    /// (NomOptFlagLookUp, Y/N).
    /// </summary>
    public class ONomineeAddressModify : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl NomineeGridControl;
        public GridView NomineeGridView;
        public LookUpEdit NomOptFlagLookUp;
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

        public ONomineeAddressModify()
        {
            InitializeComponent();
            OSectionGrid.Setup(NomineeGridControl, NomineeGridView, true, () => MainDetail);
            ProofText.Properties.DataSource = G.GetStaticCode("00013");
            OSectionGrid.Bind(NomineeGridView, NameText, "Name");
            OSectionGrid.Bind(NomineeGridView, AddressLine1Text, "Address1");
            OSectionGrid.Bind(NomineeGridView, AddressLine2Text, "Address2");
            OSectionGrid.Bind(NomineeGridView, AddressLine3Text, "Address3");
            OSectionGrid.Bind(NomineeGridView, CityText, "City");
            OSectionGrid.Bind(NomineeGridView, PincodeText, "Pincode");
            OSectionGrid.Bind(NomineeGridView, DistrictText, "District");
            OSectionGrid.Bind(NomineeGridView, StateText, "State");
            OSectionGrid.Bind(NomineeGridView, OtherStateText, "StateOther");
            OSectionGrid.Bind(NomineeGridView, CountryText, "Country");
            OSectionGrid.Bind(NomineeGridView, ProofText, "AddressProof");
            OSectionGrid.Bind(NomineeGridView, OtherProofText, "AddressProofOther");
            OSectionGrid.Bind(NomineeGridView, ProofRefNoText, "AddressProofRef");
            OSectionGrid.Bind(NomineeGridView, ProofDateText, "AddressProofDate");
            OSectionGrid.Bind(NomineeGridView, ExpiryDateText, "AddressProofDateExpiry");
            NomOptFlagLookUp.Properties.DataSource = G.GetStaticCode("00079");
        }

        private void InitializeComponent()
        {
            this.EntryGroup = new GroupControl();
            this.NomOptFlagLookUp = new LookUpEdit();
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
            this.NomineeGridControl = new GridControl();
            this.NomineeGridView = new GridView();
            this.SuspendLayout();
            // 
            // EntryGroup
            // 
            this.EntryGroup.Dock = DockStyle.Top;
            this.EntryGroup.Height = 164;
            this.EntryGroup.Text = "Nominee";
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
            OSectionGrid.AddField(this.EntryGroup, "Nomination Opted", this.NomOptFlagLookUp, 15);
            this.NomOptFlagLookUp.Properties.DisplayMember = "Name";
            this.NomOptFlagLookUp.Properties.ValueMember = "Code";
            this.NameText.Name = "NameText";
            this.ProofText.Properties.DisplayMember = "Name";
            this.ProofText.Properties.ValueMember = "Code";
            // 
            // NomineeGridControl
            // 
            this.NomineeGridControl.Dock = DockStyle.Fill;
            this.NomineeGridControl.MainView = this.NomineeGridView;
            this.NomineeGridControl.Name = "NomineeGridControl";
            // 
            // ONomineeAddressModify
            // 
            this.Controls.Add(this.NomineeGridControl);
            this.Controls.Add(this.EntryGroup);
            this.Name = "ONomineeAddressModify";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Shows the focused row in the editors (after the rows are bound).</summary>
        public void ShowDefault()
        {
            OSectionGrid.ShowFocused(NomineeGridView);
        }

        /// <summary>Clears the editors.</summary>
        public void RefreshAction()
        {
            OSectionGrid.Clear(NameText, AddressLine1Text, AddressLine2Text, AddressLine3Text, CityText,
                PincodeText, DistrictText, StateText, OtherStateText, CountryText, ProofText,
                OtherProofText, ProofRefNoText, ProofDateText, ExpiryDateText);
        }
    }
}
