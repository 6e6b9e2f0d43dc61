/*
 * Shows one nominee row in a set of editors: the ShowData lookup lists rows by Name, keyed on
 * SLNO. Each pick hands the row behind it to a CDSLRowEditors map that pairs each editor with a
 * column, and RefreshAction empties the lookup and the editors.
 */
using System;
using System.Data;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Nominees of a CDSL client: the nominee chosen in ShowData (by SLNO) is shown in the
    /// editors; only the registration number stays editable on the view form.
    /// </summary>
    public partial class OCDSLNomineeAddressView : DevExpress.XtraEditors.XtraUserControl
    {
        readonly CDSLRowEditors rowEditors = new CDSLRowEditors();

        public ClientMasterMainDetail MainDetail { get; set; }

        public OCDSLNomineeAddressView()
        {
            InitializeComponent();
            // Whatever table is later bound as DataSource must carry both the Name and SLNO
            // columns.
            ShowData.Properties.DisplayMember = "Name";
            ShowData.Properties.ValueMember = "SLNO";
            // Each editor is tied to the column named beside it, so renaming a table column means
            // changing this string.
            rowEditors.Add(NomineeNameText, "Name");
            rowEditors.Add(RelationText, "Relation");
            rowEditors.Add(DOBDate, "DOB");
            rowEditors.Add(PANNoText, "PANNO");
            rowEditors.Add(SharePerText, "SharePercentage");
            rowEditors.Add(Address1Text, "Address1");
            rowEditors.Add(Address2Text, "Address2");
            rowEditors.Add(Address3Text, "Address3");
            rowEditors.Add(CityText, "City");
            rowEditors.Add(PincodeText, "Pincode");
            rowEditors.Add(StateText, "State");
            rowEditors.Add(CountryText, "Country");
            rowEditors.Add(NomRegNo, "NomRegistrationNo");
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
            // The as-cast yields null when nothing is selected or the rows aren't DataRowViews;
            // both cases pass null, as RefreshAction does.
            DataRowView row = ShowData.GetSelectedDataRow() as DataRowView;
            rowEditors.Show(row == null ? null : row.Row);
        }
    }
}
