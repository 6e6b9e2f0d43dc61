using System;
using System.Data;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Contacts of a CDSL account modification (E email, P phone, M mobile, F fax): the contact of
    /// the chosen type (or the grid row shown with ShowRow) is edited in the editors and written
    /// back into the grid's table.
    /// </summary>
    public partial class OCDSLContactAccountOpening : DevExpress.XtraEditors.XtraUserControl
    {
        readonly CDSLRowEditors rowEditors = new CDSLRowEditors() { WriteBack = true };

        public CDSLClientMasterMainDetail MainDetail { get; set; }

        public OCDSLContactAccountOpening()
        {
            InitializeComponent();
            ContactTypeText.Properties.DisplayMember = "Name";
            ContactTypeText.Properties.ValueMember = "Code";
            ContactTypeText.Properties.DataSource = CDSLRowEditors.CodeTable("E", "Email", "P", "Phone", "M", "Mobile", "F", "Fax");
            rowEditors.Add(ISDText, "ISD");
            rowEditors.Add(STDText, "STD");
            rowEditors.Add(ContactNumberText, "ContactNo");
            rowEditors.Add(EmailIDText, "ContactEmail");
            ContactTypeText.EditValueChanged += ContactTypeText_EditValueChanged;
        }

        /// <summary>
        /// Shows the first contact of the grid, a primary one when there is one.
        /// </summary>
        public void ShowDefault()
        {
            ShowRow(CDSLRowEditors.FirstRow(ContactGridControl.DataSource as DataTable, "PrimaryFlag"));
        }

        public void ShowRow(DataRow row)
        {
            ContactTypeText.EditValue = row == null ? null : Util.ToOrionString(row["ContactType"]);
            rowEditors.Show(row);
        }

        public void RefreshAction()
        {
            ContactTypeText.EditValue = null;
            rowEditors.Show(null);
            rowEditors.ResetColors();
        }

        private void ContactTypeText_EditValueChanged(object sender, EventArgs e)
        {
            rowEditors.Show(CDSLRowEditors.FindRow(ContactGridControl.DataSource as DataTable, "ContactType", Util.ToOrionString(ContactTypeText.EditValue), "PrimaryFlag"));
        }
    }
}
