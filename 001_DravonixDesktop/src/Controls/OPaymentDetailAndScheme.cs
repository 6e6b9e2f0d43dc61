/*
 * Lays out six payment editors in a 90-pixel group at the top, in two rows of four columns:
 * payment type, offering CHEQUE, ONLINE and CREDIT NOTE, amount, cheque or credit note number,
 * submission date, bank detail and scheme. The scheme lookup displays Name and keeps Code, but its
 * list comes from the caller. RefreshPayment blanks all six.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Account-opening payment of a client (ClientPaymentDetailOnline): payment type, amount,
    /// cheque or credit note number, submission date, bank or other detail, and the DP scheme
    /// chosen (SchemeLookUp, filled by the screen).
    /// </summary>
    public class OPaymentDetailAndScheme : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public ComboBoxEdit PaymentType;
        public ONumberEdit AmountText;
        public OTextEdit ChqNoCreditNoteText;
        public ODateEdit SubmissionDate;
        public OTextEdit BankOrOtherDetailText;
        public LookUpEdit SchemeLookUp;
        private GroupControl EntryGroup;

        public OPaymentDetailAndScheme()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.EntryGroup = new GroupControl();
            this.PaymentType = new ComboBoxEdit();
            this.AmountText = new ONumberEdit();
            this.ChqNoCreditNoteText = new OTextEdit();
            this.SubmissionDate = new ODateEdit();
            this.BankOrOtherDetailText = new OTextEdit();
            this.SchemeLookUp = new LookUpEdit();
            this.SuspendLayout();
            // 
            // EntryGroup
            // 
            this.EntryGroup.Dock = DockStyle.Top;
            this.EntryGroup.Height = 90;
            this.EntryGroup.Text = "Payment Detail And Scheme";
            OSectionGrid.AddField(this.EntryGroup, "Payment Type", this.PaymentType, 0);
            OSectionGrid.AddField(this.EntryGroup, "Amount", this.AmountText, 1);
            OSectionGrid.AddField(this.EntryGroup, "Chq No/Credit Note", this.ChqNoCreditNoteText, 2);
            OSectionGrid.AddField(this.EntryGroup, "Submission Date", this.SubmissionDate, 3);
            OSectionGrid.AddField(this.EntryGroup, "Bank/Other Detail", this.BankOrOtherDetailText, 4);
            OSectionGrid.AddField(this.EntryGroup, "Scheme", this.SchemeLookUp, 5);
            this.PaymentType.Properties.Items.AddRange(new object[] { "CHEQUE", "ONLINE", "CREDIT NOTE" });
            this.SchemeLookUp.Properties.DisplayMember = "Name";
            this.SchemeLookUp.Properties.ValueMember = "Code";
            // 
            // OPaymentDetailAndScheme
            // 
            this.Controls.Add(this.EntryGroup);
            this.Name = "OPaymentDetailAndScheme";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Clears the editors.</summary>
        public void RefreshPayment()
        {
            OSectionGrid.Clear(PaymentType, AmountText, ChqNoCreditNoteText, SubmissionDate, BankOrOtherDetailText, SchemeLookUp);
        }
    }
}
