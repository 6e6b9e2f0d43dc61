using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Utility;

namespace Dravonix.Desktop.DISPunching
{
    public partial class NSDLPOAInterDPForm
    {
        /// <summary>
        /// A slip loaded under one mode is not kept under another: the grid is cleared, and the
        /// slip is loaded again when a DIS number is given. View mode leaves the grid read-only.
        /// </summary>
        private void ModeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            gridView1.OptionsBehavior.Editable = !"VI".Equals(Util.ToOrionString(ModeLookUpEdit.EditValue));
            VerifDataTable = null;
            gridControl1.DataSource = null;
            if (!Util.IsNullOrEmpty(ModeLookUpEdit.EditValue) && !Util.IsNullOrEmpty(DISNoTextEdit.EditValue))
                ShowData();
        }

        /// <summary>
        /// The NSDL settlement number gives the settlement dates, whose payout date the execution
        /// date must not precede; the rows become transfers without consideration.
        /// </summary>
        private void SettlementNoTextEdit_Validating(object sender, CancelEventArgs e)
        {
            ShowSettlementDetail();
            DateChecking(ToDateEdit.EditValue.ToOrionDate());
            DisableControls();
            ChcekUnCheckConsiderationFlag();
        }

        private void CDSLSettlementNoDetailTextEdit_Validating(object sender, CancelEventArgs e)
        {
            DisableControls();
            ChcekUnCheckConsiderationFlag();
        }

        private void TradeReasonLookUpEdit_Validating(object sender, CancelEventArgs e)
        {
            DisableControls();
        }

        /// <summary>
        /// Reason "1" is a transfer with consideration, any other reason one without; the rows
        /// already keyed follow the reason, as new rows do in GridView1_InitNewRow.
        /// </summary>
        private void TradeReasonLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (TradeReasonLookUpEdit.EditValue.IsNullOrEmpty() || !CDSLSettlementNoDetailTextEdit.EditValue.IsNullOrEmpty() || !NSDLSettlementNoTextEdit.EditValue.IsNullOrEmpty())
                return;
            string flag = TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") ? "N" : "Y";
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                gridView1.SetRowCellValue(i, "WithOutConsiderationFlag", flag);
            }
        }

        private void MarketTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            ShowSettlementDetail();
            DisableControls();
        }

        /// <summary>
        /// The UCC popup lists the UCCs linked to the source account of the focused row.
        /// </summary>
        private void UCCLinkingPopupContainerEdit_Enter(object sender, EventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            gc.DataSource = null;
            if (row == null || row["FromAccountID"].IsNullOrEmpty())
                return;
            ShowUCCLinkingDetail(row["FromAccountID"].ToOrionString());
        }

        /// <summary>
        /// The UCC clicked in the popup becomes the trade UCC of the focused row.
        /// </summary>
        private void Gv_RowClick(object sender, RowClickEventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            DataRow ucc = gv.GetDataRow(e.RowHandle);
            if (row == null || ucc == null)
                return;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TRUCCCode", ucc["UCC"]);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TRTMID", ucc["TMCode"]);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TRExchangeID", ucc["ExchangeID"]);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TRSegmentID", ucc["SegmentID"]);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TRPANNo", ucc["PANNo"]);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "CombineValue", ucc["CombineValue"]);
            PopupContainerControl popup = gc.Parent as PopupContainerControl;
            if (popup != null && popup.OwnerEdit != null)
            {
                popup.OwnerEdit.EditValue = ucc["CombineValue"];
                popup.OwnerEdit.ClosePopup();
            }
        }
    }
}
