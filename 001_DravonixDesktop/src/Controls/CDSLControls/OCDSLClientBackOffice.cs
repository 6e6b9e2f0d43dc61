using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Back-office detail of a CDSL client (KYC references, GST, AMC, slab and flags); the view
    /// form fills and saves it.
    /// </summary>
    public partial class OCDSLClientBackOffice : DevExpress.XtraEditors.XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public OCDSLClientBackOffice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties every editor of the section.
        /// </summary>
        public void RefresAction()
        {
            CKYCRefNo.EditValue = null;
            KYCEReferenceNo.EditValue = null;
            RiskCategory.EditValue = null;
            TradingBOCode.EditValue = null;
            UPIID.EditValue = null;
            GSTRegistrationNo.EditValue = null;
            GSTRegistrationDate.EditValue = null;
            SlabID.EditValue = null;
            AMCStartDate.EditValue = null;
            ClientBackOffStatus.EditValue = null;
            Remark.EditValue = null;
            KRAStatus.EditValue = null;
            BillType.EditValue = null;
            DISBookReq.EditValue = null;
            BalanceTransferFlag.EditValue = null;
            BSDAFlag.EditValue = null;
            BSDANegFlag.EditValue = null;
            IntroCommissionEnable.EditValue = null;
        }
    }
}
