using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Desktop.Repository;
using Dravonix.Utility;

namespace Dravonix.Desktop.Financial
{
    public partial class SellPurchaseVoucherEntryForm : XtraForm
    {
        /// <summary>
        /// A new voucher: the form is cleared, dated today and set to the user's default exchange
        /// and segment; the type, party and branch are left to choose.
        /// </summary>
        public void RefreshAction()
        {
            RefreshControl();
            VoucherDateEdit.EditValue = DateTime.Now.Date;
            VoucherTypeLookUpEdit.EditValue = null;
            VoucherPrefixGridLookUpEdit.EditValue = null;
            // The party's lookup result goes too: the account check reads it when the focus leaves.
            AccountIdHelpButtonEdit.EditValue = null;
            AccountIdHelpButtonEdit.HelpObject = null;
            BranchHelpButtonEdit.HelpObject = null;
            AccountNameTextEdit.EditValue = null;
            BrGSTISDRegistrationNoTextEdit.EditValue = null;
            var defaultsegment = G.GetDefaultSegment("ALL");
            ExchangeComboBoxEdit.EditValue = defaultsegment.ExchangeID;
            SegmentComboBoxEdit.EditValue = defaultsegment.SegmentID;
            TotalDebitLabelControl.Text = "0.00";
            VoucherTypeLookUpEdit.Focus();
        }

        /// <summary>
        /// Adds a line once the voucher type, prefix and party are chosen. The first line gives the
        /// voucher its number (the next of its type and prefix) and fixes the type and prefix.
        /// </summary>
        public void AddRowAction()
        {
            try
            {
                if (Util.IsNullOrEmpty(VoucherTypeLookUpEdit.EditValue) || Util.IsNullOrEmpty(VoucherPrefixGridLookUpEdit.EditValue) || Util.IsNullOrEmpty(AccountIdHelpButtonEdit.EditValue))
                {
                    OrionMessageBox.Show("Select Voucher Type, Prefix and Party Account First.");
                    return;
                }
                if (Util.IsNullOrEmpty(VoucherSerialNoTextEdit.EditValue))
                {
                    string prefix = Util.ToOrionString(VoucherPrefixGridLookUpEdit.EditValue);
                    VoucherNo = DB.GetVoucherNo(Util.ToOrionString(VoucherTypeLookUpEdit.EditValue), prefix, Util.ToOrionDate(VoucherDateEdit.EditValue));
                    VoucherSerialNoTextEdit.EditValue = VoucherNo;
                    VoucherNumberTextEdit.EditValue = string.Format("{0}/{1}/{2:0}", prefix, VoucherTypeLookUpEdit.EditValue, VoucherNo);
                    VoucherTypeLookUpEdit.ReadOnly = true;
                    VoucherPrefixGridLookUpEdit.ReadOnly = true;
                    // As for a loaded voucher, the total follows every line kept or removed.
                    DataTable table = gridControl1.DataSource as DataTable;
                    table.RowChanged += new DataRowChangeEventHandler(Tbl_RowChanged);
                    table.RowDeleted += new DataRowChangeEventHandler(Tbl_RowChanged);
                }
                gridControl1.Enabled = true;
                gridView1.AddNewRow();
                gridView1.FocusedColumn = gridView1.Columns["AccountID"];
                gridControl1.Focus();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists the saved vouchers; the one chosen there is loaded when the list closes.
        /// </summary>
        public void ViewAction()
        {
            SellPurchaseVoucherViewForm frm = new SellPurchaseVoucherViewForm();
            frm.FormClosing += new FormClosingEventHandler(Frm_FormClosing);
            frm.ShowDialog(this);
        }
    }
}
