/*
 * Editors for a CDSL account's flags and demographic codes. The constructor binds the Gender and
 * Occupation lookups to code tables, and RefreshAction clears every editor so the section can be
 * reused for another record.
 */
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// BO product and KYC flags of a CDSL account on the view form (read from the KYC record).
    /// </summary>
    public partial class OCDSLBOProductMasterControlView : DevExpress.XtraEditors.XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public OCDSLBOProductMasterControlView()
        {
            InitializeComponent();
            // DisplayMember and ValueMember are set before DataSource, so the lookup shows the
            // Name column but stores the Code column. For example, picking "Female" leaves
            // EditValue as "F".
            Gender.Properties.DisplayMember = "Name";
            Gender.Properties.ValueMember = "Code";
            Gender.Properties.DataSource = CDSLRowEditors.CodeTable("M", "Male", "F", "Female", "T", "Transgender");
            Occupation.Properties.DisplayMember = "Name";
            Occupation.Properties.ValueMember = "Code";
            // Occupation uses the same Name/Code binding, with its rows taken from a CDSL static
            // code list.
            Occupation.Properties.DataSource = G.GetCDSLStaticCode("00023");
        }

        /// <summary>
        /// Empties every editor of the section.
        /// </summary>
        public void RefreshAction()
        {
            // Each editor is set to null, not an empty string, so lookups show no selection and
            // the date editor shows a blank.
            BSDAFlag.EditValue = null;
            RGESSFlag.EditValue = null;
            PSIFlag.EditValue = null;
            ERDFlag.EditValue = null;
            ESFlag.EditValue = null;
            FAFlag.EditValue = null;
            ARFlag.EditValue = null;
            BSFlag.EditValue = null;
            ECSFlag.EditValue = null;
            ElectronicConformation.EditValue = null;
            CWFlag.EditValue = null;
            CASMode.EditValue = null;
            DPInternalRef.EditValue = null;
            Gender.EditValue = null;
            Occupation.EditValue = null;
            GeographicalCode.EditValue = null;
            EducationalCode.EditValue = null;
            AnnualIncome.EditValue = null;
            NationalityCode.EditValue = null;
            LanguageCode.EditValue = null;
            StaffCode.EditValue = null;
            StaffRelative.EditValue = null;
            TaxDeductSts.EditValue = null;
            GroupCode.EditValue = null;
            BOStaCycCode.EditValue = null;
            BOAccountOpeningSource.EditValue = null;
            ModeOfOperation.EditValue = null;
            CommPreference.EditValue = null;
            BSDAOptOutDTDate.EditValue = null;
            IncomeVerifyFlag.EditValue = null;
        }
    }
}
