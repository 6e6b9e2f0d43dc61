/*
 * Handles the events of the voucher entry screen's detail grid and its side controls. The grid's
 * ValidatingEditor handler checks each edited cell by its column (account, debit/credit flag,
 * amount, reference number) against the header voucher type, and fills in the cells that follow
 * from it. Popup editors copy the bank and TDS section chosen in their own grids into the focused
 * detail row. Template loading rebuilds the grid from saved JSON and hooks the table's row events
 * so totals are recalculated on every change. Scanner and document buttons keep GlobalImage in
 * step with GlobalVoucher.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Financial;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using Newtonsoft.Json;
using DevExpress.Utils.Drawing;
using Dravonix.Models.Reports;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using DevExpress.XtraRichEdit.Internal;



namespace Dravonix.Desktop.Financial
{
    public partial class VoucherEntryForm : XtraForm
    {
        /// <summary>
        /// Runs before a grid editor's value is committed. Setting e.Valid to false keeps the
        /// editor open with e.ErrorText shown. The reconciled and system-voucher checks come first
        /// and apply to every column. The later branches depend on the focused column and on the
        /// header voucher type (BP, BR, CP, CR, JV).
        /// </summary>
        private void GridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                #region Recoflag Check

                // A row with RecoFlag "Y" cannot be edited at all. A row with SystemVoucher "Y"
                // can be edited only by users holding the SystemVoucherEdit role.
                DataRow sv = this.gridView1.GetFocusedDataRow();

                if (sv != null)
                {
                    if (sv["RecoFlag"] != DBNull.Value && sv["RecoFlag"].ToString().Equals("Y"))
                    {
                        e.ErrorText = "This Voucher is Reconciled Can Not Modified";
                        e.Valid = false;
                        return;
                    }
                    else if (sv["SystemVoucher"] != DBNull.Value && sv["SystemVoucher"].ToString().Equals("Y") && !G.IsInRole("SystemVoucherEdit", false))
                    {
                        e.ErrorText = "This Voucher is System Generated Can Not Modified";
                        e.Valid = false;
                        return;
                    }
                }

                #endregion
                DevExpress.XtraGrid.Views.Grid.GridView gvs = this.gridView1;
                String voucherType = Util.ToOrionString(this.VoucherTypeLookUpEdit.EditValue);

                // Account column: AccountName is blanked first, so a null or rejected entry never
                // leaves the previous account's name on the row.
                if (gvs.FocusedColumn.FieldName.Equals("AccountID", StringComparison.OrdinalIgnoreCase))
                {
                    gvs.SetRowCellValue(gvs.FocusedRowHandle, "AccountName", string.Empty);

                    if (e.Value == null)
                    {
                        return;
                    }

                    // Client details come from the help object behind ClientCodeHelpButtonEdit
                    // rather than from e.Value. With no help object, the entry is rejected.
                    ClientMasterHelp cms = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;
                    if (cms == null)
                    {
                        e.ErrorText = "Invalid Client Code";
                        e.Valid = false;
                        return;
                    }

                    // Closed and Registered accounts are refused. Inactive accounts below only
                    // raise a warning, and the row is still filled.
                    if (!string.IsNullOrEmpty(cms.ClientStatus))
                    {
                        if (cms.ClientStatus.Equals("Closed", StringComparison.InvariantCultureIgnoreCase) || cms.ClientStatus.Equals("Registered", StringComparison.InvariantCultureIgnoreCase))
                        {
                            e.ErrorText = "Account Status is Closed or Registered";
                            e.Valid = false;
                            return;
                        }
                    }

                    if (!string.IsNullOrEmpty(cms.ClientStatus) && cms.ClientStatus.Equals("Inactive", StringComparison.InvariantCultureIgnoreCase))
                    {
                        OrionMessageBox.Show("This Account Is Inactive Kindly Check!");
                    }

                    gvs.SetRowCellValue(gvs.FocusedRowHandle, "AccountName", cms.ClientName);
                    gvs.SetRowCellValue(gvs.FocusedRowHandle, "BranchCode", cms.BranchCode);

                    // Loads the ledger balance for the chosen client. The Amount branch later
                    // reads it back from the row's FinancialBalance cell to compare against the
                    // entered amount.
                    GetFinancialBalance(cms.ClientCode);
                    #region Narration

                    // A default narration is written only when the row has none yet, so text the
                    // user typed is kept. JV and other types get no default.
                    if (string.IsNullOrEmpty(gvs.GetRowCellValue(gvs.FocusedRowHandle, "Narration") as string))
                    {
                        if (voucherType.Equals("BP"))
                        {
                            gvs.SetRowCellValue(gvs.FocusedRowHandle, "Narration", "Cheque Paid");
                        }
                        else if (voucherType.Equals("BR"))
                        {
                            gvs.SetRowCellValue(gvs.FocusedRowHandle, "Narration", "Cheque Received");
                        }
                        else if (voucherType.Equals("CP"))
                        {
                            gvs.SetRowCellValue(gvs.FocusedRowHandle, "Narration", "Cash Paid");
                        }
                        else if (voucherType.Equals("CR"))
                        {
                            gvs.SetRowCellValue(gvs.FocusedRowHandle, "Narration", "Cash Received");
                        }
                    }

                    #endregion

                    #region DC Set

                    // Payments (BP, CP) are forced to debit and receipts (BR, CR) to credit. Focus
                    // moves to DCFlag, whose own branch below enforces the same pairing. Any other
                    // type keeps an existing flag, or gets C when the cell is empty, and focus
                    // moves to AccountName.
                    if (voucherType.Equals("BP") || voucherType.Equals("CP"))
                    {
                        gvs.SetRowCellValue(gvs.FocusedRowHandle, "DCFlag", "D");
                        gvs.FocusedColumn = gvs.Columns["DCFlag"];
                    }
                    else if (voucherType.Equals("BR") || voucherType.Equals("CR"))
                    {
                        gvs.SetRowCellValue(gvs.FocusedRowHandle, "DCFlag", "C");
                        gvs.FocusedColumn = gvs.Columns["DCFlag"];
                    }
                    else
                    {
                        if (gvs.GetRowCellValue(gvs.FocusedRowHandle, "DCFlag") == DBNull.Value)
                        {
                            gvs.SetRowCellValue(gvs.FocusedRowHandle, "DCFlag", "C");
                        }
                        gvs.FocusedColumn = gvs.Columns["AccountName"];
                    }

                    #endregion

                    // Bank details are looked up only when the AccountName column is shown.
                    if (this.gridView1.Columns["AccountName"].Visible)
                    {
                        GetBankDetail();
                    }
                }
                else if (gvs.FocusedColumn.FieldName.Equals("DCFlag", StringComparison.OrdinalIgnoreCase))
                {
                    if (e.Value == null)
                    {
                        return;
                    }
                    // Flag column: payment types accept only "D" and receipt types only "C". JV
                    // and other types accept any value here.
                    if (voucherType.Equals("BP") || voucherType.Equals("CP"))
                    {
                        if (Util.ToOrionString(e.Value) != "D")
                        {
                            e.ErrorText = "Only Debit Required";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if ((voucherType.Equals("BR") || voucherType.Equals("CR")))
                    {
                        if (Util.ToOrionString(e.Value) != "C")
                        {
                            e.ErrorText = "Only Credit Required";
                            e.Valid = false;
                            return;
                        }
                    }
                }
                else if (gvs.FocusedColumn.FieldName.Equals("Amount", StringComparison.OrdinalIgnoreCase))
                {
                    if (e.Value == null)
                    {
                        return;
                    }
                    double num;
                    // Shows the amount in words and widens the text box to its best-fit width plus
                    // 10 pixels. A value that does not parse as a double clears the words instead.
                    if (double.TryParse(e.Value.ToString(), out num))
                    {
                        string word = NumberToWordsWithCents(num);
                        this.AmountInWordTextEdit.EditValue = word;
                        Size textSize = this.AmountInWordTextEdit.CalcBestSize();
                        this.AmountInWordTextEdit.Size = new Size(textSize.Width + 10, AmountInWordTextEdit.Height);
                    }
                    else
                    {
                        this.AmountInWordTextEdit.EditValue = "";
                    }

                    #region Forex
                    double? amt = Util.ToNumberDouble(e.Value);
                    // When IFSCFlag is "Y", the entered amount is taken as local currency and
                    // converted at CurRateoTextEdit's rate, rounded to 2 places. Example: 1000 at
                    // rate 83.33 gives 12.0005, rounded to 12.00. Then 83.33 × 12.00 = 999.96, so
                    // LocalDiff is −0.04. OrgAmount keeps 1000 and the cell itself becomes 12.00.
                    if (IFSCFlag == "Y")
                    {
                        double? rate = Util.ToNumberDouble(this.CurRateoTextEdit.EditValue);
                        double? rslt = amt / rate;
                        double? truncated = Math.Round(rslt ?? 0, 2);
                        rslt = truncated;
                        double? disper = rate * rslt;
                        double? tax = disper - amt;

                        gvs.SetRowCellValue(gvs.FocusedRowHandle, "OrgAmount", amt);
                        gvs.SetRowCellValue(gvs.FocusedRowHandle, "LocalDiff", tax);
                        gvs.SetRowCellValue(gvs.FocusedRowHandle, "OrgCurrency", Util.ToOrionString(this.CurGridLookUpEdit.EditValue));
                        gvs.SetRowCellValue(gvs.FocusedRowHandle, "CurrencyRate", rate);
                        // From here on, amt is the converted amount, so the checks below run on
                        // the foreign figure and not the typed one.
                        amt = truncated;
                        // The handler is detached while e.Value is replaced with the converted
                        // amount and attached again right after.
                        this.gridView1.ValidatingEditor -= new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.GridView1_ValidatingEditor);
                        e.Value = truncated;
                        this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.GridView1_ValidatingEditor);
                    }
                    #endregion

                    // dcFlag defaults to "D" and the balance to 0 when the row's cells are DBNull.
                    // An unset flag is therefore treated as a debit in the JV check.
                    double? FinancialBalance = 0;
                    String dcFlag = "D";
                    if (gvs.GetRowCellValue(gvs.FocusedRowHandle, "DCFlag") != DBNull.Value)
                    {
                        dcFlag = gvs.GetRowCellValue(gvs.FocusedRowHandle, "DCFlag").ToString();
                    }

                    if (gvs.GetRowCellValue(gvs.FocusedRowHandle, "FinancialBalance") != DBNull.Value)
                    {
                        FinancialBalance = Util.ToNumberDouble(gvs.GetRowCellValue(gvs.FocusedRowHandle, "FinancialBalance"));
                    }

                    #region Amount Check
                    // Null, zero and negative amounts are rejected outright, after any forex cells
                    // have already been written.
                    if (!amt.HasValue || amt <= 0)
                    {
                        e.ErrorText = "Amount Should Be Greater Then 0";
                        e.Valid = false;
                        return;
                    }

                    // For bank payments, an amount above the ledger balance only warns; the value
                    // is still accepted. A lifted comparison with a null side is false, so no
                    // warning appears when either value is missing.
                    if (voucherType.Equals("BP"))
                    {
                        if (FinancialBalance < amt && FinancialBalance != null && amt != null)
                         {
                        
                             OrionMessageBox.Show("Voucher Amount Should be <= Ledger Balance Please Check");
                         }
                    }

                    // For journal vouchers, the same soft balance warning applies only to debit
                    // lines. Credit lines skip it.
                    if (voucherType.Equals("JV") )
                    {
                        if(dcFlag.Equals("D"))
                        {
                            if (FinancialBalance < amt && FinancialBalance != null && amt != null)
                            {
                                OrionMessageBox.Show("Voucher Amount Should be <= Ledger Balance Please Check");
                            }
                        }
                        

                        if (gvs.GetRowCellValue(gvs.FocusedRowHandle, "TDSPercentage") != DBNull.Value)
                        {
                            // The line holds the deducted tax, so the taxable value is amount * 100 /
                            // percentage, as the TDS section popup sets it: 200 at 2% gives 10000.
                            double? rate = Util.ToNumberDouble(gvs.GetRowCellValue(gvs.FocusedRowHandle, "TDSPercentage"));
                            double? resAmount = amt * 100 / rate;
                            gvs.SetRowCellValue(gvs.FocusedRowHandle, "TDSTaxableValue", resAmount.GetValueOrDefault());
                        }

                    }
                }
                #endregion
                else if (gvs.FocusedColumn.FieldName.Equals("ReferenceNo", StringComparison.OrdinalIgnoreCase))
                {
                    if (e.Value == null)
                    {
                        return;
                    }

                    // A reference number already used for the row's account always triggers a
                    // message. The entry is blocked only when the firm parameter
                    // STOP_VOUCHER_ON_DUPLICATE_REFNO is "Y". A missing parameter counts as "N",
                    // so the duplicate is allowed.
                    if (Dravonix.Desktop.Repository.DB.IsRefNoExist(gvs.GetRowCellValue(gvs.FocusedRowHandle, "AccountID").ToString(), e.Value.ToString()))
                    {
                        String checkflag = G.GetFirmParameters("STOP_VOUCHER_ON_DUPLICATE_REFNO");
                        if (string.IsNullOrEmpty(checkflag))
                        {
                            checkflag = "N";
                        }
                        OrionMessageBox.Show("This Reference No is Already Exist.");
                        if (checkflag.Equals("Y"))
                        {
                            e.Valid = false;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown, and the method returns without setting
                // e.Valid itself.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Each change first disables and clears the free-text purpose box. Only purpose code "99"
        /// enables it again, so switching away from "99" discards any text typed there.
        /// </summary>
        private void PurposeGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.PurposeOthersTextEdit.Enabled = false;
                this.PurposeOthersTextEdit.EditValue = null;
                if (Util.IsNullOrEmpty(this.PurposeGridLookUpEdit.EditValue))
                {
                    return;
                }
                if (Util.ToOrionString(this.PurposeGridLookUpEdit.EditValue).Equals("99"))
                {
                    this.PurposeOthersTextEdit.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Refreshes the bank detail list each time the bank account popup editor gets focus, so
        /// the popup reflects the row's current account.
        /// </summary>
        private void BankAccountNoRepositoryItemPopupContainerEdit_Enter(object sender, EventArgs e)
        {
            try
            {
                this.GetBankDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies BankCode from the row focused in the bank popup grid (gv) into the focused
        /// voucher row. Nothing is copied if either grid has no focused data row.
        /// </summary>
        private void BankAccountNoRepositoryItemPopupContainerEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            try
            {
                DataRow gridViewData = this.gv.GetFocusedDataRow();
                DataRow detailData = this.gridView1.GetFocusedDataRow();
                if (gridViewData != null && detailData != null)
                {
                    detailData["BankCode"] = gridViewData["BankCode"];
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
                this.GetTDSSection();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies section and percentage from the TDS popup grid into the voucher row and derives
        /// the taxable value as amount × 100 / percentage. A missing amount counts as 0. Example:
        /// amount 500 at 5% gives 10000.
        /// </summary>
        private void TDSSectionRepositoryItemPopupContainerEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            try
            {
                DataRow gridViewData = this.tdsgv.GetFocusedDataRow();
                DataRow detailData = this.gridView1.GetFocusedDataRow();
                if (gridViewData != null && detailData != null)
                {
                    detailData["TDSSection"] = gridViewData["Section"];
                    detailData["TDSPercentage"] = gridViewData["Percentage"];
                    var v1 = Util.ToNumberDouble(gridViewData["Percentage"]);
                    var v2 = Util.ToNumberDouble(detailData["Amount"]) ?? 0;
                    detailData["TDSTaxableValue"] = ((v2 * 100) / v1).GetValueOrDefault();

                }

            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Attached to both RowChanged and RowDeleted of the grid's table when a template is
        /// loaded, so debit and credit totals are recomputed after every row edit or delete.
        /// </summary>
        private void Tbl_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            this.TotalDebitCredit();
        }

        /// <summary>
        /// Calls GetFinancialBalance with an empty code, unlike the account branch of validation,
        /// which passes the selected client code.
        /// </summary>
        private void FinancialBalanceRepositoryItemPopupContainerEdit_Enter(object sender, EventArgs e)
        {
            try
            {
                this.GetFinancialBalance(string.Empty);
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the balance of the selected bank or cash account as of the financial year's end
        /// date, formatted to two decimals (1234.5 shows as "1234.50"). An empty selection or no
        /// balance row leaves the label as it was.
        /// </summary>
        private void BankCashGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                String accountID = Util.ToOrionString(this.BankCashGridLookUpEdit.EditValue);
                if (string.IsNullOrEmpty(accountID))
                {
                    return;
                }
                var fb = new FinancialBalanceRequest { AsOnDate = G.FinancialYearDetail.EndDate, AccountID = accountID };
                FinancialBalanceData financialBalanceData = DB.GetFinancialBalance(fb).FirstOrDefault();
                if (financialBalanceData != null)
                {
                    this.BankCashBalanceLabelControl.Text = string.Format("{0:0.00}", financialBalanceData.FinancialBalance);
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Used as the closing handler of a VoucherViewForm. The voucher picked there, if any, is
        /// shown on this form and kept as GlobalVoucher. Closing without a pick changes nothing.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                var frm = sender as VoucherViewForm;
                Voucher voucher = frm.EditVoucher;
                if (voucher == null)
                {
                    return;
                }
                this.ShowData(voucher);
                GlobalVoucher = new Voucher();
                GlobalVoucher = voucher;

            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// TemplateFlag is set to "Y" before SaveDetail runs, so the save that follows sees the
        /// template flag already set.
        /// </summary>
        private void SaveTempleteSimpleButton_Click(object sender, EventArgs e)
        {
            TemplateFlag = "Y";
            SaveDetail();
        }

        /// <summary>
        /// Loads the template selected in the list into the grid. It needs the
        /// CAPFNOVoucherTemplate role, a generated voucher number, a voucher type and the user's
        /// confirmation. AddRowAction runs before those later checks.
        /// </summary>
        private void PresentListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!G.IsInRole("CAPFNOVoucherTemplate", true))
                {
                    return;
                }
                this.AddRowAction();

                if (Util.IsNullOrEmpty(this.VoucherNumberTextEdit.EditValue))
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

                // Templates are looked up by the current voucher type and the selected list item's
                // text. Only the first match is used.
                VoucherTemplateDetail template = DB.GetVoucherTemplateData(Util.ToOrionString(this.VoucherTypeLookUpEdit.EditValue), Util.ToOrionString(this.PresentListBoxControl.SelectedItem)).FirstOrDefault();
                if (template != null)
                {
                    List<Voucher> voucherData = JsonConvert.DeserializeObject<List<Voucher>>(template.TemplateData);
                    // Each stored line is reset to a fresh, unreconciled, unchecked line: status
                    // "U", SystemVoucher "N", with token and reconcile, checker and modify fields
                    // cleared. It then takes every header value (type, dates, bank, number,
                    // exchange, segment, settlement, product, purpose) from the form's current
                    // controls.
                    foreach (Voucher v in voucherData)
                    {
                        v.FirmID = G.FirmID;
                        v.RecoFlag = null;
                        v.RecoDate = null;
                        v.TokenNo = null;
                        v.ReconcileBy = null;
                        v.ReconcileDate = null;
                        v.SystemVoucher = "N";
                        v.Status = "U";
                        v.Checker = null;
                        v.CheckerDate = null;
                        v.ModifyBy = null;
                        v.ModifyDate = null;
                        v.BankToken = null;
                        v.VoucherType = Util.ToOrionString(this.VoucherTypeLookUpEdit.EditValue);
                        v.VoucherDate = Util.ToOrionDate(this.VoucherDateEdit.EditValue);
                        v.FinancialDate = Util.ToOrionDate(this.VoucherDateEdit.EditValue);
                        v.BankCashCode = Util.ToOrionString(this.BankCashGridLookUpEdit.EditValue);
                        v.Prefix = Util.ToOrionString(this.VoucherPrefixGridLookUpEdit.EditValue);
                        v.VoucherNo = Util.ToNumberDouble(this.VoucherSerialNoTextEdit.EditValue);
                        v.BillNo = Util.ToOrionString(this.VoucherNumberTextEdit.EditValue);
                        v.Exchange = Util.ToOrionString(this.ExchangeComboBoxEdit.EditValue);
                        v.Segment = Util.ToOrionString(this.SegmentComboBoxEdit.EditValue);
                        v.SettlementType = Util.ToOrionString(this.SettlementTypeLookUpEdit.EditValue);
                        v.SettlementNo = Util.ToOrionString(this.SettlementHelpButtonEdit.EditValue);
                        v.Product = Util.ToOrionString(this.ProductGridLookUpEdit.EditValue);
                        v.PurposeCode = Util.ToOrionString(this.PurposeGridLookUpEdit.EditValue);
                        v.PurposeOther = Util.ToOrionString(this.PurposeOthersTextEdit.EditValue);
                    }
                    DataTable tbl = Util.ToDataTable(voucherData);
                    // The data source is cleared before the new table is bound, so the grid
                    // rebinds to the template table.
                    this.gridControl1.DataSource = null;
                    this.gridControl1.DataSource = tbl;
                    if (voucherData != null)
                    {
                        // The next serial number becomes one past the highest SerialNo in the
                        // template. Example: serials 1, 3, 2 give 4. When no row has a positive
                        // serial, SerialNo stays 0.
                        this.SerialNo = 0;
                        foreach (DataRow dr in tbl.Rows)
                        {
                            double? sno = Util.ToNumberDouble(dr["SerialNo"]);
                            if (sno != null && this.SerialNo < sno)
                            {
                                this.SerialNo = sno.Value;
                            }
                        }

                        if (this.SerialNo > 0)
                        {
                            this.SerialNo++;
                        }
                        this.gridControl1.Enabled = true;
                        this.TotalDebitCredit();
                        // Row events are hooked on the new table only after the first total, so
                        // later edits keep the debit and credit totals current.
                        tbl.RowChanged += new DataRowChangeEventHandler(this.Tbl_RowChanged);
                        tbl.RowDeleted += new DataRowChangeEventHandler(this.Tbl_RowChanged);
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
        /// Runs when the scanner form closes. A scan with both data and file name replaces the
        /// upload on the existing GlobalImage, or creates a new undeleted image keyed to
        /// GlobalVoucher's token, type and number. A scan without both leaves GlobalImage
        /// untouched.
        /// </summary>
        private void Scn_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                byte[] res = ((Scanner)sender).ByteFormData;
                String fileName = ((Scanner)sender).FileName;
                if (this.GlobalImage != null)
                {
                    if (res != null && fileName != null)
                    {
                        this.GlobalImage.UploadFileName = fileName;
                        this.GlobalImage.UploadData = res;
                    }
                }
                else
                {
                    if (res != null && fileName != null)
                    {
                        this.GlobalImage = new VoucherImage { DeleteFlag = "N", TokenNo = Util.ToOrionString(this.GlobalVoucher.TokenNo), UploadData = res, VoucherType = this.GlobalVoucher.VoucherType, VoucherNo = Util.ToOrionString(this.GlobalVoucher.VoucherNo), UploadFileName = fileName };
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }

        }

        private void DocumnetSimpleButton_Click(object sender, EventArgs e)
        {
            this.ShowVoucherImage();
        }

        /// <summary>
        /// Deletion is sent through InsertUpdateVoucherImage with DeleteFlag "Y". The returned
        /// value is shown as a count of deleted documents. GlobalImage is then cleared and the
        /// delete button disabled. With no current image, confirming does nothing.
        /// </summary>
        private void DeleteDocSimpleButton_Click(object sender, EventArgs e)
        {
            if ((OrionMessageBox.Show("Are You Sure You Want to Delete This Document?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes))
            {
                if (this.GlobalImage != null)
                {
                    this.GlobalImage.DeleteFlag = "Y";
                    decimal scan = DB.InsertUpdateVoucherImage(this.GlobalImage);
                    OrionMessageBox.Show(string.Format("{0:0} Document Deleted Successfully.", Convert.ToInt32(scan)));
                    this.GlobalImage = null;
                    this.DeleteDocSimpleButton.Enabled = false;
                }
            }

        }


    }
}
