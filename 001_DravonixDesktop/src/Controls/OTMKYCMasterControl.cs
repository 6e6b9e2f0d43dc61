/*
 * Holds a client's KYC entry fields in three groups docked to the top: individual fields,
 * non-individual fields, and income fields that stay visible for every client type. The
 * non-individual group starts hidden, so a new control shows the individual layout until
 * SetClientType switches it. The constructor fills both ID proof lookups from a static code list.
 * RefreshControl empties every editor and then writes fixed defaults into a few individual fields,
 * without changing which group is visible.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// The KYC detail of a trading client: the personal fields of an individual (parents,
    /// gender, status, proofs, Aadhaar, IPV, PEP), the incorporation and registration fields of
    /// other client types, and income and net worth for both. SetClientType shows the set that
    /// applies.
    /// </summary>
    public class OTMKYCMasterControl : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ComboBoxEdit FatherSpouse;
        public ComboBoxEdit FatherPrefix;
        public OTextEdit FatherName;
        public ComboBoxEdit MotherPrefix;
        public OTextEdit MotherName;
        public ComboBoxEdit MaidenPrefix;
        public OTextEdit MaidenName;
        public ComboBoxEdit Gender;
        public ComboBoxEdit MaritalStatus;
        public ComboBoxEdit ResidentialStatus;
        public OTextEdit Citizenship;
        public OTextEdit Occupation;
        public OTextEdit OccupationOther;
        public LookUpEdit IDProof;
        public OTextEdit IDProofRef;
        public ODateEdit IDProofExpDate;
        public OTextEdit AadharNo;
        public OTextEdit IPVCode;
        public ODateEdit IPVDate;
        public OTextEdit PEP;
        public ODateEdit DOC;
        public OTextEdit IncorporationPlace;
        public OTextEdit CINNo;
        public OTextEdit RegNo;
        public ODateEdit RegnDate;
        public OTextEdit RegnPlace;
        public OTextEdit RegnAuthority;
        public OTextEdit IPVCode2;
        public ODateEdit IPVDate2;
        public LookUpEdit IDProof2;
        public OTextEdit IDProofRef2;
        public ODateEdit IDProofExpDate2;
        public LookUpEdit AnnualIncome;
        public ODateEdit AnnualIncomeDate;
        public ONumberEdit Networth;
        public ODateEdit NetworthDate;
        public OTextEdit SebiRegNo;
        private GroupControl IndividualGroup;
        private GroupControl NonIndividualGroup;
        private GroupControl IncomeGroup;

        public OTMKYCMasterControl()
        {
            InitializeComponent();
            // Both ID proof lookups show Name and store Code, so their EditValue holds the code,
            // not the text shown.
            IDProof.Properties.DataSource = G.GetStaticCode("00013");
            IDProof2.Properties.DataSource = G.GetStaticCode("00013");
        }

        /// <summary>
        /// The groups are added in reverse order and all dock to the top, so IndividualGroup sits
        /// topmost, then NonIndividualGroup, then IncomeGroup. Hiding one group lets the groups
        /// below move up.
        /// </summary>
        private void InitializeComponent()
        {
            this.IndividualGroup = new GroupControl();
            this.NonIndividualGroup = new GroupControl();
            this.IncomeGroup = new GroupControl();
            this.FatherSpouse = new ComboBoxEdit();
            this.FatherPrefix = new ComboBoxEdit();
            this.FatherName = new OTextEdit();
            this.MotherPrefix = new ComboBoxEdit();
            this.MotherName = new OTextEdit();
            this.MaidenPrefix = new ComboBoxEdit();
            this.MaidenName = new OTextEdit();
            this.Gender = new ComboBoxEdit();
            this.MaritalStatus = new ComboBoxEdit();
            this.ResidentialStatus = new ComboBoxEdit();
            this.Citizenship = new OTextEdit();
            this.Occupation = new OTextEdit();
            this.OccupationOther = new OTextEdit();
            this.IDProof = new LookUpEdit();
            this.IDProofRef = new OTextEdit();
            this.IDProofExpDate = new ODateEdit();
            this.AadharNo = new OTextEdit();
            this.IPVCode = new OTextEdit();
            this.IPVDate = new ODateEdit();
            this.PEP = new OTextEdit();
            this.DOC = new ODateEdit();
            this.IncorporationPlace = new OTextEdit();
            this.CINNo = new OTextEdit();
            this.RegNo = new OTextEdit();
            this.RegnDate = new ODateEdit();
            this.RegnPlace = new OTextEdit();
            this.RegnAuthority = new OTextEdit();
            this.IPVCode2 = new OTextEdit();
            this.IPVDate2 = new ODateEdit();
            this.IDProof2 = new LookUpEdit();
            this.IDProofRef2 = new OTextEdit();
            this.IDProofExpDate2 = new ODateEdit();
            this.AnnualIncome = new LookUpEdit();
            this.AnnualIncomeDate = new ODateEdit();
            this.Networth = new ONumberEdit();
            this.NetworthDate = new ODateEdit();
            this.SebiRegNo = new OTextEdit();
            this.SuspendLayout();
            // 
            // IndividualGroup
            // 
            this.IndividualGroup.Dock = DockStyle.Top;
            this.IndividualGroup.Height = 160;
            this.IndividualGroup.Text = "Individual Detail";
            OSectionGrid.AddField(this.IndividualGroup, "Father/Spouse", this.FatherSpouse, 0);
            OSectionGrid.AddField(this.IndividualGroup, "Father Prefix", this.FatherPrefix, 1);
            OSectionGrid.AddField(this.IndividualGroup, "Father Name", this.FatherName, 2);
            OSectionGrid.AddField(this.IndividualGroup, "Mother Prefix", this.MotherPrefix, 3);
            OSectionGrid.AddField(this.IndividualGroup, "Mother Name", this.MotherName, 4);
            OSectionGrid.AddField(this.IndividualGroup, "Maiden Prefix", this.MaidenPrefix, 5);
            OSectionGrid.AddField(this.IndividualGroup, "Maiden Name", this.MaidenName, 6);
            OSectionGrid.AddField(this.IndividualGroup, "Gender", this.Gender, 7);
            OSectionGrid.AddField(this.IndividualGroup, "Marital Status", this.MaritalStatus, 8);
            OSectionGrid.AddField(this.IndividualGroup, "Residential Status", this.ResidentialStatus, 9);
            OSectionGrid.AddField(this.IndividualGroup, "Citizenship", this.Citizenship, 10);
            OSectionGrid.AddField(this.IndividualGroup, "Occupation", this.Occupation, 11);
            OSectionGrid.AddField(this.IndividualGroup, "Other Occupation", this.OccupationOther, 12);
            OSectionGrid.AddField(this.IndividualGroup, "ID Proof", this.IDProof, 13);
            OSectionGrid.AddField(this.IndividualGroup, "ID Proof Ref", this.IDProofRef, 14);
            OSectionGrid.AddField(this.IndividualGroup, "ID Proof Expiry", this.IDProofExpDate, 15);
            OSectionGrid.AddField(this.IndividualGroup, "Aadhar No", this.AadharNo, 16);
            OSectionGrid.AddField(this.IndividualGroup, "IPV Employee", this.IPVCode, 17);
            OSectionGrid.AddField(this.IndividualGroup, "IPV Date", this.IPVDate, 18);
            OSectionGrid.AddField(this.IndividualGroup, "PEP", this.PEP, 19);
            this.FatherSpouse.Properties.Items.AddRange(new object[] { "F", "S" });
            this.FatherPrefix.Properties.Items.AddRange(new object[] { "MR", "MRS", "MS", "DR" });
            this.MotherPrefix.Properties.Items.AddRange(new object[] { "MR", "MRS", "MS", "DR" });
            this.MaidenPrefix.Properties.Items.AddRange(new object[] { "MR", "MRS", "MS", "DR" });
            this.Gender.Properties.Items.AddRange(new object[] { "M", "F", "T" });
            this.MaritalStatus.Properties.Items.AddRange(new object[] { "M", "S" });
            this.ResidentialStatus.Properties.Items.AddRange(new object[] { "R", "N" });
            this.IDProof.Properties.DisplayMember = "Name";
            this.IDProof.Properties.ValueMember = "Code";
            // 
            // NonIndividualGroup
            // 
            this.NonIndividualGroup.Dock = DockStyle.Top;
            this.NonIndividualGroup.Height = 108;
            this.NonIndividualGroup.Text = "Non Individual Detail";
            this.NonIndividualGroup.Visible = false;
            OSectionGrid.AddField(this.NonIndividualGroup, "Incorporation Date", this.DOC, 0);
            OSectionGrid.AddField(this.NonIndividualGroup, "Incorporation Place", this.IncorporationPlace, 1);
            OSectionGrid.AddField(this.NonIndividualGroup, "CIN No", this.CINNo, 2);
            OSectionGrid.AddField(this.NonIndividualGroup, "Registration No", this.RegNo, 3);
            OSectionGrid.AddField(this.NonIndividualGroup, "Registration Date", this.RegnDate, 4);
            OSectionGrid.AddField(this.NonIndividualGroup, "Registration Place", this.RegnPlace, 5);
            OSectionGrid.AddField(this.NonIndividualGroup, "Registration Authority", this.RegnAuthority, 6);
            OSectionGrid.AddField(this.NonIndividualGroup, "IPV Employee", this.IPVCode2, 7);
            OSectionGrid.AddField(this.NonIndividualGroup, "IPV Date", this.IPVDate2, 8);
            OSectionGrid.AddField(this.NonIndividualGroup, "ID Proof", this.IDProof2, 9);
            OSectionGrid.AddField(this.NonIndividualGroup, "ID Proof Ref", this.IDProofRef2, 10);
            OSectionGrid.AddField(this.NonIndividualGroup, "ID Proof Expiry", this.IDProofExpDate2, 11);
            this.IDProof2.Properties.DisplayMember = "Name";
            this.IDProof2.Properties.ValueMember = "Code";
            // 
            // IncomeGroup
            // 
            this.IncomeGroup.Dock = DockStyle.Top;
            this.IncomeGroup.Height = 82;
            this.IncomeGroup.Text = "Income Detail";
            OSectionGrid.AddField(this.IncomeGroup, "Annual Income", this.AnnualIncome, 0);
            OSectionGrid.AddField(this.IncomeGroup, "Annual Income Date", this.AnnualIncomeDate, 1);
            OSectionGrid.AddField(this.IncomeGroup, "Net Worth", this.Networth, 2);
            OSectionGrid.AddField(this.IncomeGroup, "Net Worth Date", this.NetworthDate, 3);
            OSectionGrid.AddField(this.IncomeGroup, "SEBI Reg No", this.SebiRegNo, 4);
            this.AnnualIncome.Properties.DisplayMember = "Name";
            this.AnnualIncome.Properties.ValueMember = "Code";
            // 
            // OTMKYCMasterControl
            // 
            this.Controls.Add(this.IncomeGroup);
            this.Controls.Add(this.NonIndividualGroup);
            this.Controls.Add(this.IndividualGroup);
            this.Name = "OTMKYCMasterControl";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Shows the individual fields for type "I" and the incorporation fields for any other type.</summary>
        public void SetClientType(string ClientType)
        {
            // Exactly one of the two groups is visible after this call. The comparison is exact
            // and case-sensitive, so "i", null or an empty string all show the non-individual
            // group.
            IndividualGroup.Visible = ClientType == "I";
            NonIndividualGroup.Visible = ClientType != "I";
        }

        /// <summary>Clears every field and sets the individual defaults; the shown set stays that of the form's client type.</summary>
        public void RefreshControl()
        {
            // Every editor field of all three groups is passed, including those of the hidden
            // group, so nothing typed for one record carries into the next.
            OSectionGrid.Clear(FatherSpouse, FatherPrefix, FatherName, MotherPrefix, MotherName, MaidenPrefix,
                MaidenName, Gender, MaritalStatus, ResidentialStatus, Citizenship, Occupation,
                OccupationOther, IDProof, IDProofRef, IDProofExpDate, AadharNo, IPVCode, IPVDate,
                PEP, DOC, IncorporationPlace, CINNo, RegNo, RegnDate, RegnPlace, RegnAuthority,
                IPVCode2, IPVDate2, IDProof2, IDProofRef2, IDProofExpDate2, AnnualIncome,
                AnnualIncomeDate, Networth, NetworthDate, SebiRegNo);
            // The defaults are set after the clear so they survive it. They go only to individual
            // fields, so a non-individual record starts with all of its own fields empty.
            FatherSpouse.EditValue = "F";
            Gender.EditValue = "M";
            MaritalStatus.EditValue = "M";
            ResidentialStatus.EditValue = "RI";
            Citizenship.EditValue = "IN";
            Occupation.EditValue = "02";
            IDProof.EditValue = "03";
            PEP.EditValue = "03";
        }
    }
}
