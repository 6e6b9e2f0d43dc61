/*
 * Lays out twelve captioned editors for a client's mutual fund KYC details in a group that fills
 * the control. AddField puts four to a row, so indexes 0 to 11 make three rows. Nothing is loaded
 * here: callers fill the public editors, and RefreshData empties them.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// The mutual fund details of a client's KYC: holding nature, MF client type, PMS and Aadhaar
    /// flags, communication and dividend modes, KYC type, MAPIN, paperless flag, LEI and CKYC
    /// reference (codes as the KYC record keeps them).
    /// </summary>
    public class OMFDetail : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public OTextEdit HoldingNatureSelection;
        public OTextEdit ClientType;
        public OTextEdit PMSFlag;
        public OTextEdit AadharUpdated;
        public OTextEdit CommunicationMode;
        public OTextEdit DivPayMode;
        public OTextEdit KYCType;
        public OTextEdit MAPINID;
        public OTextEdit PaperLessFlag;
        public OTextEdit LEINo;
        public ODateEdit LEIDate;
        public OTextEdit MFCKYCRefNo;
        private GroupControl EntryGroup;

        public OMFDetail()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.EntryGroup = new GroupControl();
            this.HoldingNatureSelection = new OTextEdit();
            this.ClientType = new OTextEdit();
            this.PMSFlag = new OTextEdit();
            this.AadharUpdated = new OTextEdit();
            this.CommunicationMode = new OTextEdit();
            this.DivPayMode = new OTextEdit();
            this.KYCType = new OTextEdit();
            this.MAPINID = new OTextEdit();
            this.PaperLessFlag = new OTextEdit();
            this.LEINo = new OTextEdit();
            this.LEIDate = new ODateEdit();
            this.MFCKYCRefNo = new OTextEdit();
            this.SuspendLayout();
            // 
            // EntryGroup
            // 
            this.EntryGroup.Dock = DockStyle.Fill;
            this.EntryGroup.Text = "Mutual Fund Detail";
            OSectionGrid.AddField(this.EntryGroup, "Holding Nature", this.HoldingNatureSelection, 0);
            OSectionGrid.AddField(this.EntryGroup, "MF Client Type", this.ClientType, 1);
            OSectionGrid.AddField(this.EntryGroup, "PMS", this.PMSFlag, 2);
            OSectionGrid.AddField(this.EntryGroup, "Aadhar Updated", this.AadharUpdated, 3);
            OSectionGrid.AddField(this.EntryGroup, "Communication Mode", this.CommunicationMode, 4);
            OSectionGrid.AddField(this.EntryGroup, "Dividend Pay Mode", this.DivPayMode, 5);
            OSectionGrid.AddField(this.EntryGroup, "KYC Type", this.KYCType, 6);
            OSectionGrid.AddField(this.EntryGroup, "MAPIN ID", this.MAPINID, 7);
            OSectionGrid.AddField(this.EntryGroup, "Paperless Flag", this.PaperLessFlag, 8);
            OSectionGrid.AddField(this.EntryGroup, "LEI No", this.LEINo, 9);
            OSectionGrid.AddField(this.EntryGroup, "LEI Date", this.LEIDate, 10);
            OSectionGrid.AddField(this.EntryGroup, "MF CKYC Ref No", this.MFCKYCRefNo, 11);
            // 
            // OMFDetail
            // 
            this.Controls.Add(this.EntryGroup);
            this.Name = "OMFDetail";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Clears the details.</summary>
        public void RefreshData()
        {
            // Sets each of the twelve editors' EditValue to null, the LEI date included.
            OSectionGrid.Clear(HoldingNatureSelection, ClientType, PMSFlag, AadharUpdated, CommunicationMode,
                DivPayMode, KYCType, MAPINID, PaperLessFlag, LEINo, LEIDate, MFCKYCRefNo);
        }
    }
}
