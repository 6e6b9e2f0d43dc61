/*
 * Backs the voucher entry form: it totals debit and credit lines from the grid's DataTable, fills
 * side grids (bank details, TDS sections, financial balances) for the focused row's account, lists
 * saved templates, and saves or deletes vouchers or templates. Bank details and balances are kept
 * per account in the bankdetail and findetail lists, so each account is fetched from DB once until
 * those lists are replaced. Save and delete copy the header editors onto every grid row, convert
 * the rows to Voucher objects and send them to DB with an operation code ("IU", "D", "TEMPLATE_IU"
 * or "TEMPLATE_D"). TemplateFlag picks the template path over the voucher path and is set back to
 * "N" afterwards, and deleteTable holds rows sent as deletes after a save. The JV/CV balance check
 * in SaveDetail reads the labels that TotalDebitCredit writes, so totals must be recomputed after
 * grid edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Utility;
using System.Windows.Forms;
using Dravonix.Models.Reports.Financial;
using System.Linq;
using Dravonix.Models.Masters;
using Dravonix.Desktop.Repository;

namespace Dravonix.Desktop.Financial
{
    public partial class VoucherEntryForm : DevExpress.XtraEditors.XtraForm
    {
        #region Initiate Function

        /// <summary>
        /// Recomputes both footer totals from every grid row. Rows with DCFlag "D" add to debit,
        /// any other non-empty flag adds to credit, and rows with an empty flag are skipped; a null
        /// amount counts as 0. Example: D 100, C 60, C 40 gives 100.00 and 100.00.
        /// </summary>
        private void TotalDebitCredit()
        {
            try
            {
                double debitamount = 0.00;
                double creditamount = 0.00;
                // With no DataTable bound, the labels keep their previous text.
                DataTable dt = gridControl1.DataSource as DataTable;
                if (dt == null) return;
                foreach (DataRow dr in dt.Rows)
                {
                    if (!dr["DCFlag"].IsNullOrEmpty())
                    {
                        if (dr["DCFlag"].ToOrionString().Equals("D"))
                        {
                            debitamount = debitamount + (dr["Amount"].ToNumberDouble() ?? 0);
                        }
                        else
                        {
                            creditamount = creditamount + (dr["Amount"].ToNumberDouble() ?? 0);
                        }
                    }
                }
                // Two fixed decimals; SaveDetail parses these strings back to compare debit with
                // credit, so both are compared after rounding.
                TotalDebitLabelControl.Text = string.Format("{0:0.00}", debitamount);
                TotalCreditLabelControl.Text = string.Format("{0:0.00}", creditamount);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the bank accounts of the focused row's account in bankgc and, for BR/BP vouchers,
        /// writes the primary bank account number into the row's BankAcNo cell.
        /// </summary>
        private void GetBankDetail()
        {
            string Code = string.Empty;
            // int.MinValue is the DevExpress invalid row handle, meaning no row is focused.
            if (gridView1.FocusedRowHandle == int.MinValue) return;
            DataRow gridrow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (gridrow == null) return;
            if (Util.IsNullOrEmpty(gridrow["AccountID"])) return;
            Code = Util.ToOrionString(gridrow["AccountID"]);
            DataTable dt = BankAccountLookUpEdit.DataSource as DataTable;
            // If the account code already appears as a ClientCode in the bank/cash lookup's data,
            // the method stops here and leaves bankgc and BankAcNo unchanged.
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (Util.ToOrionString(dr["ClientCode"]).Equals(Code))
                    {
                        return;
                    }
                }
            }
            // An empty cache is replaced by a new list, so the code below can always add to it.
            if (bankdetail == null || bankdetail.Count == 0)
            {
                bankdetail = new List<BankDetail>();
            }
            // Fetch only on a cache miss; Where(...).Count is 0 only the first time this code is
            // seen.
            if (bankdetail.Where(xx => xx.ClientCode == Code).ToList().Count == 0)
            {
                List<BankDetail> fetchedBanks = DB.GetBankDetail(Util.ToOrionString(gridrow["AccountID"]), string.Empty, "D");
                // A blank BankDetail carrying only ClientCode is stored next to the fetched rows,
                // so an account with no banks still counts as cached and is not fetched again;
                // this blank entry also appears as a row in bankgc.
                bankdetail.Add(new BankDetail() { ClientCode = Code });
                bankdetail.AddRange(fetchedBanks);
            }
            List<BankDetail> temp = bankdetail.Where(xx => xx.ClientCode == Code).ToList();
            DataTable d = temp.ToDataTable();
            bankgc.DataSource = d;
            var veiw = Util.ToOrionString(VoucherTypeLookUpEdit.EditValue);
            // Only bank receipt and bank payment types fill BankAcNo; with several primary entries
            // the last one wins.
            if (veiw.Equals("BR") || veiw.Equals("BP"))
            {
                foreach (BankDetail d1 in temp)
                {
                    if(!string.IsNullOrEmpty(d1.PrimaryFlag) && d1.PrimaryFlag.Equals("Y"))
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "BankAcNo", d1.BankAccountNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the TDS sections for the focused row's account, dated by the voucher date, into
        /// tdsgc; unlike bank details this is not cached and calls DB every time.
        /// </summary>
        private void GetTDSSection()
        {
            string Code = string.Empty;
            if (gridView1.FocusedRowHandle == int.MinValue) return;
            DataRow gridrow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (gridrow == null) return;
            if (Util.IsNullOrEmpty(gridrow["AccountID"])) return;
            Code = Util.ToOrionString(gridrow["AccountID"]);
            DataTable d = DB.GetClientTDSSection(Code, Util.ToOrionDate(VoucherDateEdit.EditValue)).ToDataTable();
            tdsgc.DataSource = d;
        }

        /// <summary>
        /// Shows the financial balances of an account in finbalgc and writes their ClearBalance sum
        /// into the focused row's FinancialBalance cell. XCode, when non-empty, names the account;
        /// otherwise it is taken from the focused row.
        /// </summary>
        private void GetFinancialBalance(string XCode)
        {
            string Code = string.Empty;
            DataRow gridrow=null;
            if (string.IsNullOrEmpty(XCode))
            {
                if (gridView1.FocusedRowHandle == int.MinValue) return;
                gridrow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (gridrow == null) return;
                if (Util.IsNullOrEmpty(gridrow["AccountID"])) return;
                Code = Util.ToOrionString(gridrow["AccountID"]);
            }
            else
            {
                Code = XCode;
            }
            // findetail works as a per-account cache the same way bankdetail does in
            // GetBankDetail.
            if (findetail == null || findetail.Count == 0)
            {
                findetail = new List<FinancialBalanceData>();
            }
            if (findetail.Where(xx => xx.AccountID == Code).ToList().Count == 0)
            {
                // Balances are asked for as of the financial year's end date across all segments,
                // not as of the voucher date.
                findetail.AddRange(DB.GetFinancialBalance(new FinancialBalanceRequest() {AccountID=Code,AsOnDate=G.FinancialYearDetail.EndDate,Segment="ALL"}));
            }
            DataTable d = findetail.Where(xx => xx.AccountID == Code).ToList().ToDataTable();            
            finbalgc.DataSource = d;
            double total = 0.00;
            if (d != null && d.Rows.Count > 0)
            {
                // DataTable.Compute sums the ClearBalance column over the rows cached for this
                // account. Example: rows of 1500 and -200 give 1300.
                total = Convert.ToDouble(d.Compute("SUM(ClearBalance)", ""));
            }
            else
            {
                total = 0.00;
            }
            // The total goes to the focused row even when XCode was given, so the caller must have
            // the matching row focused.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FinancialBalance", total);
        }

        /// <summary>
        /// Fills PresentListBoxControl with the template names saved for the current voucher type;
        /// it does nothing without the CAPFNOVoucherTemplate role.
        /// </summary>
        public void GetTemplateName()
        {
            if (G.IsInRole("CAPFNOVoucherTemplate", false))
            {
                // The list is cleared only after this check, so an empty voucher type leaves the
                // previous names in place.
                if (string.IsNullOrEmpty(Util.ToOrionString(VoucherTypeLookUpEdit.EditValue))) return;
                PresentListBoxControl.Items.Clear();
                foreach (DataRow dr in DB.GetVoucherTemplate(Util.ToOrionString(VoucherTypeLookUpEdit.EditValue)).Rows)
                {
                    PresentListBoxControl.Items.Add(dr["TemplateName"]);
                }
            }
        }

        #endregion

        #region Action

        /// <summary>
        /// Validates and saves the grid as one voucher (or as a template when TemplateFlag is "Y"),
        /// then sends the rows held in deleteTable as deletes.
        /// </summary>
        public void SaveDetail()
        {
            try
            {
                // Commits pending edits in the grid first, so the DataTable and totals include the
                // cell being edited; an invalid current row stops the save.
                G.UpdateGrid(gridControl1);
                if (!gridView1.UpdateCurrentRow()) return;

                List<Voucher> voucherLines = new List<Voucher>();

                DataTable dt = gridControl1.DataSource as DataTable;
                if (dt == null)
                {
                    OrionMessageBox.Show("Invalid Datasource");
                    return;
                }

                // Journal and contra vouchers must balance; other types may be saved one-sided.
                if (Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("JV") || Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("CV"))
                {
                    if (Convert.ToDouble(TotalDebitLabelControl.Text) != Convert.ToDouble(TotalCreditLabelControl.Text))
                    {
                        OrionMessageBox.Show("Debit & Credit Both are not Equal?");
                        return;
                    }
                }
                // An empty grid returns here without a prompt, so rows waiting in deleteTable are
                // not sent on this call.
                if (dt.Rows.Count == 0 || OrionMessageBox.Show("Are you sure save changes?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // Each known segment needs its own edit role; a segment outside this list passes
                // with no role check.
                if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("CAP"))
                {
                    if (!G.IsInRole("VoucherEntryCapEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("COM"))
                {
                    if (!G.IsInRole("VoucherEntryComEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("CUR"))
                {
                    if (!G.IsInRole("VoucherEntryCurEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("FNO"))
                {
                    if (!G.IsInRole("VoucherEntryFnoEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("MF"))
                {
                    if (!G.IsInRole("VoucherEntryMFEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("SLB"))
                {
                    if (!G.IsInRole("VoucherEntrySLBEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Header editors are copied onto every line, because each Voucher row carries
                    // the full header when saved.
                    foreach (DataRow dr in dt.Rows)
                    {
                        dr["FirmID"] = G.FirmID;
                        dr["VoucherType"] = VoucherTypeLookUpEdit.EditValue;
                        dr["VoucherDate"] = VoucherDateEdit.EditValue;
                        dr["FinancialDate"] = VoucherDateEdit.EditValue;
                        dr["BankCashCode"] = BankCashGridLookUpEdit.EditValue;
                        dr["Prefix"] = VoucherPrefixGridLookUpEdit.EditValue;
                        dr["VoucherNo"] = VoucherSerialNoTextEdit.EditValue;
                        dr["BillNo"] = VoucherNumberTextEdit.EditValue;
                        dr["Exchange"] = ExchangeComboBoxEdit.EditValue;
                        dr["Segment"] = SegmentComboBoxEdit.EditValue;
                        dr["SettlementType"] = SettlementTypeLookUpEdit.EditValue;
                        dr["SettlementNo"] = SettlementHelpButtonEdit.EditValue;
                        dr["Product"] = ProductGridLookUpEdit.EditValue;
                        dr["PurposeCode"] = PurposeGridLookUpEdit.EditValue;
                        dr["PurposeOther"] = PurposeOthersTextEdit.EditValue;
                        // Status defaults to "U" only where it is DBNull, so an existing status is
                        // kept.
                        if (dr["Status"] == System.DBNull.Value)
                        {
                            dr["Status"] = "U";
                        }
                        dr["AccountType"] = "OWN";
                    }
                    // The list is built after stamping, so every Voucher carries the header
                    // values.
                    voucherLines = Util.ToListof<Voucher>(dt);
                    if (this.TemplateFlag == "Y")
                    {
                        if (!G.IsInRole("CAPFNOVoucherTemplate", true)) return;
                        // The template name is asked for each time, prefilled with the selected
                        // template or "Default"; an empty answer or cancel stops without saving.
                        string vtp = DevExpress.XtraEditors.XtraInputBox.Show("Enter a new value", "Change Template Name", Util.ToOrionString(this.PresentListBoxControl.SelectedItem) ?? "Default");
                        if (string.IsNullOrEmpty(vtp)) return;
                        foreach (Voucher v in voucherLines)
                        {
                            v.VoucherTemplateName = vtp;
                        }
                        DB.InsertUpdateVoucherTemplate("TEMPLATE_IU", voucherLines);
                        // Reloads the template list so a new name shows at once; the grid is kept
                        // in template mode.
                        this.GetTemplateName();
                        OrionMessageBox.Show("Voucher Template Inserted or Updated Successfully.");
                    }
                    else
                    {
                        // The attached image is stored before the voucher lines.
                        if (GlobalImage != null)
                        {
                            DB.InsertUpdateVoucherImage(GlobalImage);
                        }
                        DB.InsertUpdateVoucher("IU", voucherLines);
                        // Unbinding the grid after a normal save clears the entered lines.
                        gridControl1.DataSource = null;
                        OrionMessageBox.Show("Voucher Inserted or Updated Successfully");
                    }
                }
                // Rows removed from the grid are kept in deleteTable and sent with "D" after the
                // insert/update, stamped with the same header values as the saved lines.
                dt = this.deleteTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dr["FirmID"] = G.FirmID;
                        dr["VoucherType"] = VoucherTypeLookUpEdit.EditValue;
                        dr["VoucherDate"] = VoucherDateEdit.EditValue;
                        dr["FinancialDate"] = VoucherDateEdit.EditValue;
                        dr["BankCashCode"] = BankCashGridLookUpEdit.EditValue;
                        dr["Prefix"] = VoucherPrefixGridLookUpEdit.EditValue;
                        dr["VoucherNo"] = VoucherSerialNoTextEdit.EditValue;
                        dr["BillNo"] = VoucherNumberTextEdit.EditValue;
                        dr["Exchange"] = ExchangeComboBoxEdit.EditValue;
                        dr["Segment"] = SegmentComboBoxEdit.EditValue;
                        dr["SettlementType"] = SettlementTypeLookUpEdit.EditValue;
                        dr["SettlementNo"] = SettlementHelpButtonEdit.EditValue;
                        dr["Product"] = ProductGridLookUpEdit.EditValue;
                        dr["PurposeCode"] = PurposeGridLookUpEdit.EditValue;
                        dr["PurposeOther"] = PurposeOthersTextEdit.EditValue;
                        if (dr["Status"] == System.DBNull.Value)
                        {
                            dr["Status"] = "U";
                        }
                        dr["AccountType"] = "OWN";
                    }
                    voucherLines = Util.ToListof<Voucher>(dt);
                    DB.InsertUpdateVoucher("D", voucherLines);
                    // Cleared so the same rows are not deleted again on the next save.
                    deleteTable = null;
                }
                // A normal save resets the form through RefreshControl; a template save keeps the
                // entries and only returns the form to voucher mode.
                if (this.TemplateFlag != "Y")
                    RefreshControl();
                else
                    TemplateFlag = "N";
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                // Any failure also returns the form to voucher mode, so the next action does not
                // land on the template path.
                TemplateFlag = "N";
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the voucher (or template) whose lines are in the grid, after role,
        /// reconciliation and system-voucher checks.
        /// </summary>
        public void DeleteDetail()
        {
            try
            {
                if (!gridView1.UpdateCurrentRow()) return;
                if (OrionMessageBox.Show("Are you sure to delete?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                List<Voucher> voucherLines = new List<Voucher>();
                DataTable dt = gridControl1.DataSource as DataTable;
                if (dt == null)
                {
                    OrionMessageBox.Show("Invalid Datasource");
                    return;
                }
                if (dt!=null && dt.Rows.Count>0)
                {
                    // The delete role is chosen from the first line's Segment, not from the
                    // segment editor; every line is assumed to share it.
                    voucherLines = Util.ToListof<Voucher>(dt);
                    if (voucherLines[0].Segment.Equals("CAP"))
                    {
                        if (!G.IsInRole("VoucherEntryCapDelete", false))
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }
                    else if (voucherLines[0].Segment.Equals("COM"))
                    {
                        if (!G.IsInRole("VoucherEntryComDelete", false))
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }
                    else if (voucherLines[0].Segment.Equals("CUR"))
                    {
                        if (!G.IsInRole("VoucherEntryCurDelete", false))
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }
                    else if (voucherLines[0].Segment.Equals("FNO"))
                    {
                        if (!G.IsInRole("VoucherEntryFnoDelete", false))
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }
                    else if (voucherLines[0].Segment.Equals("MF"))
                    {
                        if (!G.IsInRole("VoucherEntryMFDelete", false))
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }
                    else if (voucherLines[0].Segment.Equals("SLB"))
                    {
                        if (!G.IsInRole("VoucherEntrySLBDelete", false))
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }
                    // One reconciled line (RecoFlag "Y") blocks deleting the whole voucher; a null
                    // flag counts as "N".
                    if (voucherLines.Where(zz => (zz.RecoFlag??"N").Equals("Y")).ToList().Count > 0)
                    {
                        OrionMessageBox.Show("This voucher is reconciled can not delete.");
                        return;
                    }
                    // System-generated vouchers can be deleted only by users with the
                    // SystemVoucherEdit role.
                    if (voucherLines.Where(zz => (zz.SystemVoucher ?? "N").Equals("Y")).ToList().Count > 0 && !G.IsInRole("SystemVoucherEdit", false))
                    {
                        OrionMessageBox.Show("This voucher is system generated can not delete.");
                        return;
                    }
                    if (this.TemplateFlag == "Y")
                    {
                        if (!G.IsInRole("CAPFNOVoucherTemplate", true)) return;
                        string vtp = DevExpress.XtraEditors.XtraInputBox.Show("Template Name", "Enter Template Name You Want to Delete", Util.ToOrionString(this.PresentListBoxControl.SelectedItem) ?? "Default");
                        foreach (Voucher v in voucherLines)
                        {
                            v.VoucherTemplateName = vtp;
                        }
                        DB.InsertUpdateVoucherTemplate("TEMPLATE_D", voucherLines);
                        this.GetTemplateName();
                        OrionMessageBox.Show("Voucher Template Deteled Successfully.");
                    }
                    else
                    {
                        // The image is not removed directly: it is marked with DeleteFlag "Y" and
                        // sent through the same insert/update call.
                        if (GlobalImage != null)
                        {
                            GlobalImage.DeleteFlag = "Y";
                            DB.InsertUpdateVoucherImage(GlobalImage);
                        }
                        // All grid lines are sent with "D", the same code SaveDetail uses for rows
                        // in deleteTable.
                        DB.InsertUpdateVoucher("D", voucherLines);
                        OrionMessageBox.Show("Voucher Deleted Successfully");
                    }
                    // Cleared in both modes, because the whole voucher is gone and earlier removed
                    // rows no longer apply.
                    deleteTable = null;
                }
                if (this.TemplateFlag != "Y")
                    RefreshControl();
                else
                    TemplateFlag = "N";
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                TemplateFlag = "N";
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void ExitAction()
        {
            Close();
        }

        /// <summary>
        /// Forces voucher mode, so the toolbar save always saves a voucher; the template path runs
        /// only when TemplateFlag is already "Y" when SaveDetail is called.
        /// </summary>
        public void SaveAction()
        {
            TemplateFlag = "N";
            SaveDetail();
        }

        /// <summary>
        /// Forces voucher mode for the same reason as SaveAction.
        /// </summary>
        public void DeleteAction()
        {
            TemplateFlag = "N";
            DeleteDetail();
        }

        /// <summary>
        /// Clears the entry through RefreshControl, then resets the header to defaults: today's
        /// date, no voucher type, bank/cash, prefix or settlement, and the default exchange and
        /// segment.
        /// </summary>
        public void RefreshAction()
        {
            RefreshControl();
            VoucherDateEdit.Enabled = true;
            VoucherDateEdit.DateTime = DateTime.Now;
            VoucherTypeLookUpEdit.EditValue = null;
            BankCashGridLookUpEdit.EditValue = null;
            VoucherPrefixGridLookUpEdit.EditValue = null;
            var defaultsegment = G.GetDefaultSegment("ALL");
            ExchangeComboBoxEdit.EditValue = defaultsegment.ExchangeID;
            SegmentComboBoxEdit.EditValue = defaultsegment.SegmentID;
            SettlementTypeLookUpEdit.EditValue = null;
            SettlementHelpButtonEdit.EditValue = null;
            TemplateFlag = "N";
            // When IFSCFlag is "Y" the currency defaults to USD and the rate editor and currency
            // columns are shown; otherwise INR is used and they are hidden.
            CurGridLookUpEdit.EditValue = (IFSCFlag == "Y") ? "USD" : "INR";
            CurGridLookUpEdit.Visible = CurRateoTextEdit.Visible = lblCurrency.Visible = lblCurrencyRate.Visible = colCurrRate.Visible = colCurDiff.Visible = colCurrency.Visible = colINRAmount.Visible = (IFSCFlag == "Y");

            // Focus starts at voucher type, which template loading and the BR/BP bank fill depend
            // on.
            VoucherTypeLookUpEdit.Focus();
        }

        #endregion
    }
}
