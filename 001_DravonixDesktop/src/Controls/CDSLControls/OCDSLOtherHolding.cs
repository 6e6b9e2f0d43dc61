/*
 * Shows the details of one other holder of an account in a set of editors. Picking a row in the
 * ShowData lookup passes that row's DataRow to rowEditors.Show, or null when nothing usable is
 * selected. RefreshAction drops the list and also calls Show with null.
 */
using System;
using System.Data;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Other holders of a CDSL account: the holder chosen in ShowData is shown in the editors.
    /// </summary>
    public partial class OCDSLOtherHolding : DevExpress.XtraEditors.XtraUserControl
    {
        readonly CDSLRowEditors rowEditors = new CDSLRowEditors();

        public ClientMasterMainDetail MainDetail { get; set; }

        public OCDSLOtherHolding()
        {
            InitializeComponent();
            // The lookup displays each row's Name column and keeps that row's SlNo as its edit
            // value.
            ShowData.Properties.DisplayMember = "Name";
            ShowData.Properties.ValueMember = "SlNo";
            // Each editor is registered against the column name it reads from the row later given
            // to Show.
            rowEditors.Add(NameText, "Name");
            rowEditors.Add(PANNoText, "PANNO");
            rowEditors.Add(DOBDate, "DOB");
            rowEditors.Add(MobileText, "Mobile");
            rowEditors.Add(EmailText, "Email");
            rowEditors.Add(CKYCRefNo, "CKYCRefNo");
            ShowData.EditValueChanged += ShowData_EditValueChanged;
        }

        public void RefreshAction()
        {
            ShowData.EditValue = null;
            ShowData.Properties.DataSource = null;
            rowEditors.Show(null);
        }

        private void ShowData_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView row = ShowData.GetSelectedDataRow() as DataRowView;
            // The as-cast yields null when nothing is selected or the selected item is not a
            // DataRowView, so Show then receives null.
            rowEditors.Show(row == null ? null : row.Row);
        }
    }
}
