/*
 * Shows fourteen check boxes, one for each kind of change a modification request can carry, each
 * holding "Y" when checked and "N" otherwise. AddCheck gives each box its caption, its Y/N values
 * and a starting "N", and places it in three columns. RefresAction sets them all back to "N".
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// What a modification request (MCAO) changes: one Y/N check per kind of change. Unchecked is
    /// "N", so every check always has a value.
    /// </summary>
    public class OModificationSubRequestsMaster : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public CheckEdit SegmentModCheck;
        public CheckEdit COMSegmentModCheck;
        public CheckEdit EmailIDModCheck;
        public CheckEdit MobileNoModCheck;
        public CheckEdit AddressModCheck;
        public CheckEdit BankModCheck;
        public CheckEdit ChargesSchemeChangeCheck;
        public CheckEdit SigAndDocCheck;
        public CheckEdit InComeChangeCheck;
        public CheckEdit FamilyGroupCheck;
        public CheckEdit AadharUpdationCheck;
        public CheckEdit SpouseNameCheck;
        public CheckEdit OtherDetailCheck;
        public CheckEdit DematAccountCheck;
        private GroupControl EntryGroup;

        public OModificationSubRequestsMaster()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.EntryGroup = new GroupControl();
            this.SegmentModCheck = new CheckEdit();
            this.COMSegmentModCheck = new CheckEdit();
            this.EmailIDModCheck = new CheckEdit();
            this.MobileNoModCheck = new CheckEdit();
            this.AddressModCheck = new CheckEdit();
            this.BankModCheck = new CheckEdit();
            this.ChargesSchemeChangeCheck = new CheckEdit();
            this.SigAndDocCheck = new CheckEdit();
            this.InComeChangeCheck = new CheckEdit();
            this.FamilyGroupCheck = new CheckEdit();
            this.AadharUpdationCheck = new CheckEdit();
            this.SpouseNameCheck = new CheckEdit();
            this.OtherDetailCheck = new CheckEdit();
            this.DematAccountCheck = new CheckEdit();
            this.SuspendLayout();
            // 
            // EntryGroup
            // 
            this.EntryGroup.Dock = DockStyle.Fill;
            this.EntryGroup.Text = "Modification Sub Requests";
            AddCheck(this.SegmentModCheck, "Segment", 0);
            AddCheck(this.COMSegmentModCheck, "Commodity Segment", 1);
            AddCheck(this.EmailIDModCheck, "Email ID", 2);
            AddCheck(this.MobileNoModCheck, "Mobile No", 3);
            AddCheck(this.AddressModCheck, "Address", 4);
            AddCheck(this.BankModCheck, "Bank", 5);
            AddCheck(this.ChargesSchemeChangeCheck, "Charges Scheme", 6);
            AddCheck(this.SigAndDocCheck, "Signature And Documents", 7);
            AddCheck(this.InComeChangeCheck, "Income", 8);
            AddCheck(this.FamilyGroupCheck, "Family Group", 9);
            AddCheck(this.AadharUpdationCheck, "Aadhar Updation", 10);
            AddCheck(this.SpouseNameCheck, "Spouse Name", 11);
            AddCheck(this.OtherDetailCheck, "Other Detail", 12);
            AddCheck(this.DematAccountCheck, "Demat Account", 13);
            // 
            // OModificationSubRequestsMaster
            // 
            this.Controls.Add(this.EntryGroup);
            this.Name = "OModificationSubRequestsMaster";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        private void AddCheck(CheckEdit check, string caption, int index)
        {
            check.Properties.Caption = caption;
            check.Properties.ValueChecked = "Y";
            check.Properties.ValueUnchecked = "N";
            // Starting at "N" rather than null means EditValue reads "Y" or "N" even before the
            // user touches the box.
            check.EditValue = "N";
            // Index 7, for example, lands in column 7 % 3 = 1 and row 7 / 3 = 2, at x 276 and y
            // 86; the fourteen boxes fill five rows.
            check.Location = new Point(16 + (index % 3) * 260, 30 + (index / 3) * 28);
            check.Size = new Size(240, 20);
            this.EntryGroup.Controls.Add(check);
        }

        /// <summary>Unchecks every change.</summary>
        public void RefresAction()
        {
            // This list must name the same boxes AddCheck placed, or a box missing here keeps its
            // value on reset.
            foreach (CheckEdit check in new[] { SegmentModCheck, COMSegmentModCheck, EmailIDModCheck, MobileNoModCheck, AddressModCheck, BankModCheck, ChargesSchemeChangeCheck, SigAndDocCheck, InComeChangeCheck, FamilyGroupCheck, AadharUpdationCheck, SpouseNameCheck, OtherDetailCheck, DematAccountCheck })
            {
                check.EditValue = "N";
            }
        }
    }
}
