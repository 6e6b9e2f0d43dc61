/*
 * Event handlers for a voucher entry form: they check each cell edit in the voucher grid, copy
 * values picked in popup grids into the focused voucher row, show account balances, load saved
 * templates into the grid, and attach or delete a scanned document. Grid edits go through
 * GridView1_ValidatingEditor, which first blocks locked rows and then applies the rule for the
 * focused column. Loading a template replaces the grid's DataTable and hooks its RowChanged and
 * RowDeleted events to Tbl_RowChanged, so later edits and deletions re-run TotalDebitCredit. The
 * handlers share the form-level GlobalVoucher, GlobalImage, SerialNo and TemplateFlag. Most
 * handlers catch exceptions and show the message, and several log it first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Report;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dravonix.Desktop.Financial
{
    public partial class VoucherEntryForm_old : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs before a grid cell edit is accepted; setting e.Valid to false with an ErrorText
        /// rejects the value and keeps the editor open. The lock check comes before the column
        /// dispatch, so a reconciled row, or a system-generated row when the user lacks the
        /// SystemVoucherEdit role, refuses edits to every column. The dispatch handles only
        /// AccountID, DCFlag, Amount and ReferenceNo, and values in other columns pass unchecked.
        /// </summary>
        private void GridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                var RowView = gridView1.GetFocusedDataRow();
                if (RowView != null)
                {
                    if (RowView["RecoFlag"] != DBNull.Value && RowView["RecoFlag"].ToString().Equals("Y"))
                    {
                        e.ErrorText = "This Voucher is Reconciled Can Not Modified";
                        e.Valid = false;
                        return;
                    }
                    else if (RowView["SystemVoucher"] != DBNull.Value && RowView["SystemVoucher"].ToString().Equals("Y") && !G.IsInRole("SystemVoucherEdit", false))
                    {
                        e.ErrorText = "This Voucher is System Generated Can Not Modified";
                        e.Valid = false;
                        return;
                    }
                }
                object dataSource = gridControl1.DataSource;
                string VoucherTypeText = Util.ToOrionString(VoucherTypeLookUpEdit.EditValue);
                if (gridView1.FocusedColumn.FieldName.Equals("AccountID", StringComparison.OrdinalIgnoreCase))
                {
                    // The name is cleared before any check, so a rejected or empty code leaves no
                    // old account name in the row.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AccountName", string.Empty);
                    if (e.Value == null)
                        return;

                    // The client record is taken from ClientCodeHelpButtonEdit.HelpObject rather
                    // than parsed from e.Value; if that object is not a ClientMasterHelp, the code
                    // is rejected.
                    var data = ClientCodeHelpButtonEdit.HelpObject as Dravonix.Models.Reports.Masters.ClientMasterHelp;
                    if (data == null)
                    {
                        e.ErrorText = "Invalid Client Code";
                        e.Valid = false;
                        return;
                    }


                    // The status match ignores case, so "closed" or "REGISTERED" are rejected too,
                    // while an empty status passes.
                    if (!string.IsNullOrEmpty(data.ClientStatus))
                    {
                        if (data.ClientStatus.Equals("Closed", StringComparison.InvariantCultureIgnoreCase) ||
                            data.ClientStatus.Equals("Registered", StringComparison.InvariantCultureIgnoreCase))
                        {
                            e.ErrorText = "Account Status is Closed or Registered";
                            e.Valid = false;
                            return;
                        }
                    }

                    // Inactive accounts only raise a warning; the edit is still accepted.
                    if (!string.IsNullOrEmpty(data.ClientStatus))
                    {
                        if (data.ClientStatus.Equals("Inactive", StringComparison.InvariantCultureIgnoreCase))
                        {
                            OrionMessageBox.Show("This Account Is Inactive Kindly Check!");

                        }
                    }

                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AccountName", data.ClientName);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "BranchCode", data.BranchCode);
                    // The client code is passed here, whereas the balance cell's Enter handler
                    // passes an empty string.
                    GetFinancialBalance(data.ClientCode);
                    // A default narration is filled in only when the cell is empty, so a narration
                    // the user typed is kept; JV and any other type get no default.
                    if (string.IsNullOrEmpty(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Narration") as string))
                    {
                        if (VoucherTypeText.Equals("BP"))
                        {
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Narration", "Cheque Paid");
                        }
                        else if (VoucherTypeText.Equals("BR"))
                        {
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Narration", "Cheque Received");
                        }
                        else if (VoucherTypeText.Equals("CP"))
                        {
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Narration", "Cash Paid");
                        }
                        else if (VoucherTypeText.Equals("CR"))
                        {
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Narration", "Cash Received");
                        }
                    }

                    // The side set here matches the DCFlag rule further down (BP/CP need D, BR/CR
                    // need C), so the value written always passes that check when focus moves to
                    // the DCFlag column.
                    if (VoucherTypeText.Equals("BP") || VoucherTypeText.Equals("CP"))
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DCFlag", "D");
                        gridView1.FocusedColumn = gridView1.Columns["DCFlag"];
                    }
                    else if (VoucherTypeText.Equals("BR") || VoucherTypeText.Equals("CR"))
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DCFlag", "C");
                        gridView1.FocusedColumn = gridView1.Columns["DCFlag"];
                    }
                    else
                    {
                        // For other voucher types, an existing side is kept and only an empty one
                        // defaults to C; focus goes to AccountName instead of DCFlag.
                        if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DCFlag") == DBNull.Value)
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DCFlag", "C");

                        gridView1.FocusedColumn = gridView1.Columns["AccountName"];
                    }
                    // Bank details are looked up only while the AccountName column is shown.
                    if (gridView1.Columns["AccountName"].Visible)
                    {
                        GetBankDetail();
                    }

                }
                else if (gridView1.FocusedColumn.FieldName.Equals("DCFlag", StringComparison.OrdinalIgnoreCase))
                {
                    // An empty value passes; only a non-empty side that breaks the voucher-type
                    // rule is rejected, and JV or other types accept any side.
                    if (e.Value == null)
                        return;
                    if (VoucherTypeText.Equals("BP") || VoucherTypeText.Equals("CP"))
                    {
                        if (Util.ToOrionString(e.Value) != "D")
                        {
                            e.ErrorText = "Only Debit Required";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (VoucherTypeText.Equals("BR") || VoucherTypeText.Equals("CR"))
                    {
                        if (Util.ToOrionString(e.Value) != "C")
                        {
                            e.ErrorText = "Only Credit Required";
                            e.Valid = false;
                            return;
                        }
                    }
                }
                else if (gridView1.FocusedColumn.FieldName.Equals("Amount", StringComparison.OrdinalIgnoreCase))
                {
                    if (e.Value == null)
                        return;


                    // The side defaults to D and the balance to 0 when their cells are empty, so a
                    // row with no DCFlag is treated as a debit for the JV check below.
                    double? Amt = Util.ToNumberDouble(e.Value);

                    double? FinBal = 0.00;
                    String DC = "D";

                    if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DCFlag") != DBNull.Value)
                    {
                        DC = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DCFlag").ToString();
                    }

                    if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "FinancialBalance") != DBNull.Value)
                    {
                        FinBal = Util.ToNumberDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "FinancialBalance"));
                    }

                    // Anything that does not parse to a number, and any value of 0 or less, is
                    // rejected; for example "-5" or "abc" both fail here.
                    if (!Amt.HasValue || Amt <= 0)
                    {
                        e.ErrorText = "Amount Should Be Greater Then 0";
                        e.Valid = false;
                        return;
                    }

                    // For BP the balance check only warns and never rejects. With an empty balance
                    // cell FinBal is 0, so any positive amount, such as 100, triggers the warning.
                    if (VoucherTypeText.Equals("BP"))
                    {
                        if (FinBal < Amt)
                        {
                            OrionMessageBox.Show("Voucher Amount Should be <= Ledger Balance Please Check");
                        }
                    }


                    // For JV only debit rows are checked against the balance, again as a warning;
                    // credit rows skip it.
                    if (VoucherTypeText.Equals("JV"))
                    {
                        if (DC.Equals("D"))
                        {
                            if (FinBal < Amt)
                            {
                                OrionMessageBox.Show("Voucher Amount Should be <= Ledger Balance Please Check");
                            }

                        }
                        // The ?? applies to the whole result, so a null percentage gives 0. For
                        // example, an amount of 1000 and a percentage of 2 store 50000 as
                        // TDSTaxableValue.
                        if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "TDSPercentage") != DBNull.Value)
                        {
                            double? Per = Util.ToNumberDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "TDSPercentage"));
                            double Am = (Amt * 100) / Per ?? 0;
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TDSTaxableValue", Am);
                        }
                    }

                }

                else if (gridView1.FocusedColumn.FieldName.Equals("ReferenceNo", StringComparison.OrdinalIgnoreCase))
                {
                    if (e.Value == null)
                        return;


                    // A duplicate is looked up using the row's AccountID together with the entered
                    // reference number.
                    if (DB.IsRefNoExist(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AccountID").ToString(), e.Value.ToString()))
                    {
                        // The firm parameter decides whether a duplicate blocks the edit: an empty
                        // setting is treated as "N", which only shows the message, while "Y" also
                        // rejects the value, with no ErrorText set.
                        string STOP_VOUCHER_ON_DUPLICATE_REFNO = G.GetFirmParameters("STOP_VOUCHER_ON_DUPLICATE_REFNO");

                        if (string.IsNullOrEmpty(STOP_VOUCHER_ON_DUPLICATE_REFNO))
                        {
                            STOP_VOUCHER_ON_DUPLICATE_REFNO = "N";
                        }

                        OrionMessageBox.Show("This Reference No is Already Exist.");
                        if (STOP_VOUCHER_ON_DUPLICATE_REFNO.Equals("Y"))
                        {
                            e.Valid = false;
                            return;
                        }
                    }

                }


            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Every change first disables and clears the free-text purpose box, so text typed for an
        /// earlier choice never stays. The box is enabled again only when the selected purpose code
        /// is "99".
        /// </summary>
        private void PurposeGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                PurposeOthersTextEdit.Enabled = false;
                PurposeOthersTextEdit.EditValue = null;
                if (Util.IsNullOrEmpty(PurposeGridLookUpEdit.EditValue))
                    return;
                if (Util.ToOrionString(PurposeGridLookUpEdit.EditValue).Equals("99"))
                {
                    PurposeOthersTextEdit.Enabled = true;
                }
            }
            catch (Exception x)
            {
                Logger.Log(x);
                OrionMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Bank details are reloaded each time the bank account popup cell gets focus.
        /// </summary>
        private void BankAccountNoRepositoryItemPopupContainerEdit_Enter(object sender, EventArgs e)
        {
            try
            {
                GetBankDetail();


            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On close, the bank code of the row focused in the popup grid gv is copied into the
        /// focused voucher row. If either grid has no focused data row, nothing is copied. Errors
        /// here are shown but not logged.
        /// </summary>
        private void BankAccountNoRepositoryItemPopupContainerEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            try
            {
                var v1 = gv.GetFocusedDataRow();
                var v2 = gridView1.GetFocusedDataRow();

                if (v1 != null && v2 != null)
                {
                    v2["BankCode"] = v1["BankCode"];

                }

            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);

            }
        }
        private void TDSSectionRepositoryItemPopupContainerEdit_Enter(object sender, EventArgs e)
        {
            try
            {
                GetTDSSection();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the section and rate of the row focused in the TDS popup grid tdsgv into the
        /// voucher row, then recomputes the taxable value from the row's current amount. This is
        /// the same formula the Amount edit uses, so changing either the amount or the section
        /// keeps TDSTaxableValue current.
        /// </summary>
        private void TDSSectionRepositoryItemPopupContainerEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            try
            {
                var v1 = tdsgv.GetFocusedDataRow();
                var v2 = gridView1.GetFocusedDataRow();

                if (v1 != null && v2 != null)
                {
                    v2["TDSSection"] = v1["Section"];
                    v2["TDSPercentage"] = v1["Percentage"];

                    double? PercentageValue = Util.ToNumberDouble(v1["Percentage"]);
                    double? AmountValue = v2["Amount"] == DBNull.Value ? 0 : Convert.ToDouble(v2["Amount"]);

                    // For example, an amount of 1000 at a rate of 2 gives a taxable value of 1000
                    // × 100 / 2 = 50000. An empty amount counts as 0; an empty rate gives 0, as in
                    // the amount edit.
                    double? convert = (AmountValue * 100) / PercentageValue;

                    v2["TDSTaxableValue"] = convert ?? 0;

                }

            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Fires on every change or deletion in the grid table once the template loader has hooked
        /// it, so the debit and credit totals follow each edit.
        /// </summary>
        private void Tbl_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            TotalDebitCredit();
        }

        private void FinancialBalanceRepositoryItemPopupContainerEdit_Enter(object sender, EventArgs e)
        {
            try
            {
                GetFinancialBalance(string.Empty);
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Shows the balance of the chosen bank or cash account as on the end date of the current
        /// financial year, formatted to two decimals; for example 1234.5 shows as "1234.50". If the
        /// account is cleared or no balance row comes back, the label keeps its previous text.
        /// </summary>
        private void BankCashGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {

                String BankCashCode = Util.ToOrionString(BankCashGridLookUpEdit.EditValue);
                if (string.IsNullOrEmpty(BankCashCode))
                {
                    return;
                }

                var detail = Repository.DB.GetFinancialBalance(new Dravonix.Models.Reports.Financial.FinancialBalanceRequest()
                {
                    AsOnDate = G.FinancialYearDetail.EndDate,
                    AccountID = BankCashCode
                }).FirstOrDefault();

                if (detail != null)
                {
                    BankCashBalanceLabelControl.Text = String.Format("{0:0.00}", detail.FinancialBalance);
                }




            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs when the voucher view window closes. If the user picked a voucher there, it is
        /// shown on this form and kept as GlobalVoucher; with no pick, the form is left unchanged.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                var Edit = (sender as VoucherViewForm).EditVoucher;
                if (Edit == null)
                    return;

                ShowData(Edit);


                GlobalVoucher = new Voucher();
                GlobalVoucher = Edit;
            }
            catch (Exception x)
            {
                Logger.Log(x);
                OrionMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// TemplateFlag is set to "Y" before SaveDetail runs, so the flag is already set during
        /// that save.
        /// </summary>
        private void SaveTempleteSimpleButton_Click(object sender, EventArgs e)
        {
            TemplateFlag = "Y";
            SaveDetail();
        }

        /// <summary>
        /// Loads a saved template, chosen by voucher type and the selected list item, into the
        /// grid. The user needs the CAPFNOVoucherTemplate role, a generated voucher number and a
        /// voucher type, and must confirm.
        /// </summary>
        private void PresentListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!G.IsInRole("CAPFNOVoucherTemplate", true))
                    return;
                AddRowAction();
                if (Util.IsNullOrEmpty(VoucherNumberTextEdit.EditValue))
                {
                    OrionMessageBox.Show("Voucher Number Is Not Yet Generated.");
                    return;
                }
                if (string.IsNullOrEmpty(Util.ToOrionString(VoucherTypeLookUpEdit.EditValue)))
                {
                    return;
                }
                if (OrionMessageBox.Show("Do You Want to Get Data From Peviously Saved Template?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // Only the first matching template is used; if none matches, the grid is left as
                // it is.
                var result = Repository.DB.GetVoucherTemplateData(Util.ToOrionString(VoucherTypeLookUpEdit.EditValue), Util.ToOrionString(PresentListBoxControl.SelectedItem)).FirstOrDefault();
                if (result != null)
                {
                    // Each template line has its reconciliation, checker, modify and token fields
                    // cleared, is marked as non-system and unposted ("U"), and takes every header
                    // value from the current form, so the lines belong to the voucher being
                    // entered and not to the one the template was saved from.
                    var group = JsonConvert.DeserializeObject<List<Voucher>>(result.TemplateData);
                    foreach (var item in group)
                    {
                        item.FirmID = G.FirmID;
                        item.RecoFlag = null;
                        item.RecoDate = null;
                        item.TokenNo = null;
                        item.ReconcileBy = null;
                        item.ReconcileDate = null;
                        item.SystemVoucher = "N";
                        item.Status = "U";
                        item.Checker = null;
                        item.CheckerDate = null;
                        item.ModifyBy = null;
                        item.ModifyDate = null;
                        item.BankToken = null;

                        item.VoucherType = Util.ToOrionString(VoucherTypeLookUpEdit.EditValue);
                        item.VoucherDate = Util.ToOrionDate(VoucherDateEdit.EditValue);
                        item.FinancialDate = Util.ToOrionDate(VoucherDateEdit.EditValue);
                        item.BankCashCode = Util.ToOrionString(BankCashGridLookUpEdit.EditValue);
                        item.Prefix = Util.ToOrionString(VoucherPrefixGridLookUpEdit.EditValue);
                        item.VoucherNo = Util.ToNumberDouble(VoucherSerialNoTextEdit.EditValue);
                        item.BillNo = Util.ToOrionString(VoucherNumberTextEdit.EditValue);
                        item.Exchange = Util.ToOrionString(ExchangeComboBoxEdit.EditValue);
                        item.Segment = Util.ToOrionString(SegmentComboBoxEdit.EditValue);
                        item.SettlementType = Util.ToOrionString(SettlementTypeLookUpEdit.EditValue);
                        item.SettlementNo = Util.ToOrionString(SettlementHelpButtonEdit.EditValue);
                        item.Product = Util.ToOrionString(ProductGridLookUpEdit.EditValue);
                        item.PurposeCode = Util.ToOrionString(PurposeGridLookUpEdit.EditValue);
                        item.PurposeOther = Util.ToOrionString(PurposeOthersTextEdit.EditValue);
                    }
                    var tb = Util.ToDataTable(group);
                    // The grid is unbound and then bound to the new table, so it shows only the
                    // template lines in place of the previous rows.
                    gridControl1.DataSource = null;
                    gridControl1.DataSource = tb;
                    if (group != null)
                    {
                        // The next serial number is one more than the highest SerialNo in the
                        // template. For example, lines numbered 1, 3 and 2 leave SerialNo at 4. If
                        // no line has a number, it stays 0.
                        SerialNo = 0;
                        foreach (DataRow row in tb.Rows)
                        {
                            var val = Util.ToNumberDouble(row["SerialNo"]);
                            if (val.HasValue)
                            {
                                if (SerialNo < val)
                                {
                                    SerialNo = val.Value;
                                }
                            }
                        }

                        if (SerialNo > 0)
                            SerialNo = SerialNo + 1;

                        // The totals are computed once for the loaded lines. The change handlers
                        // are attached to this new table afterwards, because the old table's
                        // handlers do not carry over to it.
                        gridControl1.Enabled = true;
                        TotalDebitCredit();
                        tb.RowChanged += new DataRowChangeEventHandler(Tbl_RowChanged);
                        tb.RowDeleted += new DataRowChangeEventHandler(Tbl_RowChanged);
                    }

                }
            }
            catch (Exception x)
            {
                Logger.Log(x);
                OrionMessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Runs when the scanner window closes and takes the scanned bytes and file name only if
        /// both are present. An existing document record just gets the new file and data. Otherwise
        /// a new record is built from GlobalVoucher's type, number and token, so GlobalVoucher must
        /// be set by then.
        /// </summary>
        private void Scn_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                var scn = sender as Scanner;
                byte[] byteFormData = scn.ByteFormData;
                String FileName = scn.FileName;

                if (GlobalImage != null)
                {
                    if (byteFormData != null && FileName != null)
                    {
                        GlobalImage.UploadFileName = FileName;
                        GlobalImage.UploadData = byteFormData;
                    }
                }
                else if (byteFormData != null && FileName != null)
                {
                    GlobalImage = new VoucherImage()
                    {
                        DeleteFlag = "N",
                        TokenNo = Util.ToOrionString(GlobalVoucher.TokenNo),
                        UploadData = byteFormData,
                        VoucherType = GlobalVoucher.VoucherType,
                        VoucherNo = Util.ToOrionString(GlobalVoucher.VoucherNo),
                        UploadFileName = FileName,
                    };
                }
            }
            catch (Exception x)
            {
                Logger.Log(x);
                OrionMessageBox.Show(x.Message);
            }
        }

        private void DocumnetSimpleButton_Click(object sender, EventArgs e)
        {
            ShowVoucherImage();
        }

        /// <summary>
        /// After the user confirms, the document is sent through InsertUpdateVoucherImage with
        /// DeleteFlag "Y". The returned count is shown with no decimals, for example 1 gives "1
        /// Document Deleted Successfully.". The record is then dropped from the form and the delete
        /// button is disabled. If no document is held, nothing happens after the prompt.
        /// </summary>
        private void DeleteDocSimpleButton_Click(object sender, EventArgs e)
        {
            if (OrionMessageBox.Show("Are You Sure You Want to Delete This Document?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                if (GlobalImage != null)
                {
                    GlobalImage.DeleteFlag = "Y";
                    var result = Repository.DB.InsertUpdateVoucherImage(GlobalImage);
                    OrionMessageBox.Show(String.Format("{0:0} Document Deleted Successfully.", Convert.ToInt32(result)));
                    GlobalImage = null;
                    DeleteDocSimpleButton.Enabled = false;
                }
            }
        }
    }
}
