/*
 * Backs a voucher entry form that works on a grid of voucher rows. For the focused row's account
 * it loads bank details, TDS sections and financial balances into side grids, keeping bank and
 * balance results in the bankdetail and findetail lists so each account is fetched once. Saving
 * and deleting check a segment-specific role, then send the grid rows as a voucher, or as a named
 * template when TemplateFlag is "Y". Rows held in deleteTable are sent with mode "D" during a
 * save. SaveAction and DeleteAction set TemplateFlag to "N" first, so only a caller that sets the
 * flag itself gets template mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dravonix.Utility;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using DevExpress.Utils;
using Dravonix.Utility.Exports;
using Dravonix.Models.Reports;
using Dravonix.Models.Reports.Financial;
using System.IO.Compression;
using log4net.Layout;
using Dravonix.Models.Masters;
using Dravonix.Desktop.Util.Import;
using DevExpress.XtraGrid.Columns;
using Dravonix.Models.Reports.Inventory;
using DevExpress.XtraBars;
using Dravonix.Models.Reports.Risk;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Financial.Bill;
using DevExpress.XtraGrid.Grid.Handler;

namespace Dravonix.Desktop.Financial
{
    public partial class VoucherEntryForm_old : XtraForm
    {
        #region Private Method

        /// <summary>
        /// Shows bank entries for the focused row's AccountID in bankgc, and for BR or BP vouchers
        /// copies the primary account number into that row's BankAcNo cell.
        /// </summary>
        private void GetBankDetail()
        {
            string Code = string.Empty;
            // A focused handle of int.MinValue, a missing row or an empty AccountID ends the
            // method with no change.
            if (gridView1.FocusedRowHandle == int.MinValue) return;

            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr == null) return;

            if (dr["AccountID"].IsNullOrEmpty())
            {
                return;
            }

            Code = dr["AccountID"].ToOrionString();
            DataTable dt = this.BankAccountLookUpEdit.DataSource as DataTable;
            if (dt != null)
            {
                // If the account already appears as a ClientCode in the bank account lookup's
                // table, the method stops here, leaving bankgc and BankAcNo as they were.
                foreach (DataRow row in dt.Rows)
                {
                    if (row["ClientCode"].ToOrionString() == Code)
                    {
                        return;
                    }
                }
            }
            // The list is created on first use; an empty list is also replaced, which only swaps
            // one empty list for another.
            if (bankdetail == null || bankdetail.Count == 0)
            {
                bankdetail = new List<BankDetail>();
            }
            // An entry carrying only ClientCode is added with the fetched rows, so the account is
            // found on later calls even when the fetch returns an empty list and is not fetched
            // again. That entry is also among the rows shown in bankgc.
            if (bankdetail.Where(xx => xx.ClientCode == Code).ToList().Count == 0)
            {
                List<BankDetail> xxx = DB.GetBankDetail(dr["AccountID"].ToOrionString(), String.Empty, "D");
                bankdetail.Add(new BankDetail() { ClientCode = Code });
                bankdetail.AddRange(xxx);
            }
            // Only cached entries whose ClientCode equals Code are shown, so fetched rows with
            // another ClientCode are stored but never displayed.
            List<BankDetail> pp = bankdetail.Where(xx => xx.ClientCode == Code).ToList();
            DataTable yyy = Util.ToDataTable<BankDetail>(pp);
            bankgc.DataSource = yyy;
            string qq = VoucherTypeLookUpEdit.EditValue.ToOrionString();
            // Each entry with PrimaryFlag "Y" writes its BankAccountNumber into BankAcNo. With two
            // such entries, the second value is the one left in the cell.
            if (qq.Equals("BR") || qq.Equals("BP"))
            {
                foreach (var xx in pp)
                {
                    if(string.IsNullOrEmpty( xx.PrimaryFlag)==false && xx.PrimaryFlag.Equals("Y"))
                    {
                        
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "BankAcNo", xx.BankAccountNumber);
                    }
                   
                }
            }
        }
        /// <summary>
        /// Loads the TDS sections for the focused row's account as of the voucher date into tdsgc.
        /// Unlike the bank and balance data, nothing is cached, so every call runs the lookup
        /// again.
        /// </summary>
        private void GetTDSSection()
        {
            string Code = string.Empty;
            if (gridView1.FocusedRowHandle == int.MinValue) return;

            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr == null) return;

            if (dr["AccountID"].IsNullOrEmpty())
            {
                return;
            }

            Code = dr["AccountID"].ToOrionString();

            DataTable yyy = Util.ToDataTable<TDSSection>(DB.GetClientTDSSection(Code,VoucherDateEdit.EditValue.ToOrionDate()));
            tdsgc.DataSource = yyy;
        }
        /// <summary>
        /// Shows the balance rows for one account in finbalgc and writes their ClearBalance total
        /// into the focused row's FinancialBalance cell. A non-empty XCode names the account
        /// directly; otherwise the focused row's AccountID is used, and the method returns when
        /// there is none.
        /// </summary>
        private void GetFinancialBalance(string XCode)
        {
            string Code = string.Empty;
            DataRow dr = null;
            if (string.IsNullOrEmpty(XCode))
            {
                if (gridView1.FocusedRowHandle == int.MinValue) return;

                 dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (dr == null) return;

                if (dr["AccountID"].IsNullOrEmpty())
                {
                    return;
                }

                Code = dr["AccountID"].ToOrionString();
            }
            else
            {
                Code = XCode;
            }
            // findetail starts empty the first time and collects balance rows for every account
            // looked up, tagged by AccountID.
            if (findetail == null || findetail.Count == 0)
            {
                findetail = new List<FinancialBalanceData>();
            }
            // Balances are requested as of the financial year's end date for segment "ALL". No
            // marker entry is stored, so an account whose request returns no rows is requested
            // again on every call.
            if (findetail.Where(xx => xx.AccountID == Code).ToList().Count == 0)
            {
                var xxx = DB.GetFinancialBalance(new FinancialBalanceRequest()
                {
                    AccountID = Code,
                    AsOnDate = G.FinancialYearDetail.EndDate,
                    Segment = "ALL"
                });
                
                findetail.AddRange(xxx);
            }
            DataTable yyy = Util.ToDataTable<FinancialBalanceData>(findetail.Where(xx => xx.AccountID == Code).ToList());
            finbalgc.DataSource = yyy;

            double faleg = 0;
            // ClearBalance is summed across the account's rows, so 1500 and -400 give 1100, while
            // no rows give 0.
            if(yyy !=null && yyy.Rows.Count >0)
            {
                faleg =Convert.ToDouble( yyy.Compute("SUM(ClearBalance)", ""));
            }
            else
            {
                faleg = 0;
            }
            // The total is written to the focused row even when XCode named the account.
            this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "FinancialBalance", faleg);

        }

        #region Method
        /// <summary>
        /// Reloads PresentListBoxControl with the TemplateName of each template stored for the
        /// selected voucher type. Without the CAPFNOVoucherTemplate role, or with no voucher type
        /// chosen, it returns before clearing, so the list keeps its old items.
        /// </summary>
        public void GetTemplateName()
        {
            if (G.IsInRole("CAPFNOVoucherTemplate", false) == false)
            {
                return;
            }
            if (Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).IsNullOrEmpty())
            {
                return;
            }
            string Type = Util.ToOrionString(VoucherTypeLookUpEdit.EditValue);
           
            
           

            PresentListBoxControl.Items.Clear();
            DataTable dt = DB.GetVoucherTemplate(Type);

            foreach (DataRow row in dt.Rows)
            {  
                
                PresentListBoxControl.Items.Add(row["TemplateName"]);
               
            }
        }


        /// <summary>
        /// Saves the grid as one voucher or as a template, then processes deleteTable. Before
        /// anything is stored, the current edit must commit, JV and CV totals must balance, the
        /// grid must have rows, the user must confirm and the segment's edit role must be held. Any
        /// exception is logged and shown, and TemplateFlag is reset to "N".
        /// </summary>
        public void SaveDetail()
        {
            try
            {
                G.UpdateGrid(gridControl1);

                // If the focused row's edit cannot be committed, the method stops before any check
                // or write.
                if (gridView1.UpdateCurrentRow() == false)
                {
                    return;
                }

                List<Voucher> entities = new List<Voucher>();
                DataTable dt = gridControl1.DataSource as DataTable;
                if (dt == null)
                {
                    OrionMessageBox.Show("Invalid Datasource");
                    return;
                }

                if (Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("JV") || Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("CV"))
                {
                    if (Convert.ToDouble(this.TotalDebitLabelControl.Text) != Convert.ToDouble(this.TotalCreditLabelControl.Text))
                    {
                        OrionMessageBox.Show("Debit & Credit Both are not Equal?");
                        return;
                    }
                }

                // An empty grid returns without prompting, which also skips the deleteTable step
                // below.
                if (dt.Rows.Count == 0 || OrionMessageBox.Show("Are you sure save changes?","Confirmation",MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // Each listed segment requires its own edit role. A segment value not in this
                // chain passes with no role check.
                if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("CAP"))
                {
                    if(G.IsInRole("VoucherEntryCapEntryEdit",false)==false)
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("COM"))
                {
                    if (G.IsInRole("VoucherEntryComEntryEdit", false) == false)
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("CUR"))
                {
                    if (G.IsInRole("VoucherEntryCurEntryEdit", false) == false)
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("FNO"))
                {
                    if (G.IsInRole("VoucherEntryFnoEntryEdit", false) == false)
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("MF"))
                {
                    if (G.IsInRole("VoucherEntryMFEntryEdit", false) == false)
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("SLB"))
                {
                    if (G.IsInRole("VoucherEntrySLBEntryEdit", false) == false)
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                
                // The header editors' values are copied into every row so each Voucher carries the
                // full header. An existing Status is kept, a missing one becomes "U", and
                // AccountType is set to "OWN" on each row.
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        row["FirmID"] = G.FirmID;
                        row["VoucherType"] = VoucherTypeLookUpEdit.EditValue;
                        row["VoucherDate"] = VoucherDateEdit.EditValue;
                        row["FinancialDate"] = VoucherDateEdit.EditValue;
                        row["BankCashCode"] = BankCashGridLookUpEdit.EditValue;
                        row["Prefix"] = VoucherPrefixGridLookUpEdit.EditValue;
                        row["VoucherNo"] = VoucherSerialNoTextEdit.EditValue;
                        row["BillNo"] = VoucherNumberTextEdit.EditValue;
                        row["Exchange"] = ExchangeComboBoxEdit.EditValue;
                        row["Segment"] = SegmentComboBoxEdit.EditValue;
                        row["SettlementType"] = SettlementTypeLookUpEdit.EditValue;
                        row["SettlementNo"] = SettlementHelpButtonEdit.EditValue;
                        row["Product"] = ProductGridLookUpEdit.EditValue;
                        row["PurposeCode"] = PurposeGridLookUpEdit.EditValue;
                        row["PurposeOther"] = PurposeOthersTextEdit.EditValue;
                        if (row["Status"] == DBNull.Value)
                        {
                            row["Status"] = "U";
                        }
                        row["AccountType"] = "OWN";
                    }
                    entities = dt.ToListof<Voucher>();

                    // Template mode: every entity takes the name the user enters, defaulting to
                    // the selected list item. A missing role or empty input returns here, before
                    // deleteTable is processed and without resetting TemplateFlag.
                    if (TemplateFlag == "Y")
                    {
                        if (G.IsInRole("CAPFNOVoucherTemplate", true) == false)
                        {
                            return;
                        }

                        string zz = DevExpress.XtraEditors.XtraInputBox.Show("Enter a new value", "Change Template Name", PresentListBoxControl.SelectedItem.ToOrionString() ?? "Default");
                        if (string.IsNullOrEmpty(zz))
                        {
                            return;
                        }

                        foreach (var row in entities)
                        {
                            row.VoucherTemplateName = zz;
                        }
                        // Reloading the list makes a newly created template name appear.
                        DB.InsertUpdateVoucherTemplate("TEMPLATE_IU", entities);
                        this.GetTemplateName();
                        OrionMessageBox.Show("Voucher Template Inserted or Updated Successfully.");
                    }
                    else
                    {
                        // The image, when one is held, is written before the voucher rows.
                        if (GlobalImage != null)
                        {
                            DB.InsertUpdateVoucherImage(GlobalImage);
                        }

                        DB.InsertUpdateVoucher("IU", entities);
                        // After a voucher save the grid is emptied; a template save leaves the
                        // grid's rows in place.
                        this.gridControl1.DataSource = null;
                        OrionMessageBox.Show("Voucher Inserted or Updated Successfully");
                    }

                }

                // Rows held in deleteTable get the same header values and are sent with mode "D",
                // then the table is cleared. This runs after both voucher and template saves.
                dt = deleteTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        row["FirmID"] = G.FirmID;
                        row["VoucherType"] = VoucherTypeLookUpEdit.EditValue;
                        row["VoucherDate"] = VoucherDateEdit.EditValue;
                        row["FinancialDate"] = VoucherDateEdit.EditValue;
                        row["BankCashCode"] = BankCashGridLookUpEdit.EditValue;
                        row["Prefix"] = VoucherPrefixGridLookUpEdit.EditValue;
                        row["VoucherNo"] = VoucherSerialNoTextEdit.EditValue;
                        row["BillNo"] = VoucherNumberTextEdit.EditValue;
                        row["Exchange"] = ExchangeComboBoxEdit.EditValue;
                        row["Segment"] = SegmentComboBoxEdit.EditValue;
                        row["SettlementType"] = SettlementTypeLookUpEdit.EditValue;
                        row["SettlementNo"] = SettlementHelpButtonEdit.EditValue;
                        row["Product"] = ProductGridLookUpEdit.EditValue;
                        row["PurposeCode"] = PurposeGridLookUpEdit.EditValue;
                        row["PurposeOther"] = PurposeOthersTextEdit.EditValue;
                        if (row["Status"] == DBNull.Value)
                        {
                            row["Status"] = "U";
                        }
                        row["AccountType"] = "OWN";
                    }
                    entities = dt.ToListof<Voucher>();
                    DB.InsertUpdateVoucher("D", entities);
                    deleteTable = null;
                }

                // A voucher save refreshes the form, while a template save only returns
                // TemplateFlag to "N".
                if (TemplateFlag != "Y")
                {
                    RefreshControl();
                }
                else
                {
                    TemplateFlag = "N";
                }

            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                TemplateFlag = "N";
                OrionMessageBox.Show(ex.Message);
            }
        }

       

        /// <summary>
        /// Deletes every grid row as one voucher, or as a template when TemplateFlag is "Y". The
        /// user confirms before the data source is checked. An exception is logged and shown, and
        /// TemplateFlag is reset to "N".
        /// </summary>
        public void DeleteDetail()
        {
            try
            {
                if (gridView1.UpdateCurrentRow() == false)
                {
                    return;
                }

                if (OrionMessageBox.Show("Are you sure to delete?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                List<Voucher> entities = new List<Voucher>();
                DataTable dt = gridControl1.DataSource as DataTable;
                if (dt == null)
                {
                    OrionMessageBox.Show("Invalid Datasource");
                    return;
                }

                // An empty grid skips all deletion but still reaches the refresh or flag reset
                // below.
                if (dt != null && dt.Rows.Count > 0)
                {
                    entities = dt.ToListof<Voucher>();

                    // The role is chosen from the first entity's Segment only. Segments outside
                    // this chain pass with no role check.
                    if (entities[0].Segment.Equals("CAP") )
                    {
                        if (G.IsInRole("VoucherEntryCapDelete", false) == false)
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }else if (entities[0].Segment.Equals("COM"))
                    {
                        if (G.IsInRole("VoucherEntryComDelete", false) == false)
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }
                    else if (entities[0].Segment.Equals("CUR"))
                    {
                        if (G.IsInRole("VoucherEntryCurDelete", false) == false)
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }
                    else if (entities[0].Segment.Equals("FNO"))
                    {
                        if (G.IsInRole("VoucherEntryFnoDelete", false) == false)
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }
                    else if (entities[0].Segment.Equals("MF"))
                    {
                        if (G.IsInRole("VoucherEntryMFDelete", false) == false)
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }
                    else if (entities[0].Segment.Equals("SLB"))
                    {
                        if (G.IsInRole("VoucherEntrySLBDelete", false) == false)
                        {
                            OrionMessageBox.Show("Access Denied.");
                            return;
                        }
                    }

                    // Any reconciled row blocks the delete whatever the user's roles; a null
                    // RecoFlag counts as "N".
                    if (entities.Where(zz => (zz.RecoFlag ?? "N").Equals("Y")).ToList().Count > 0)
                    {
                        OrionMessageBox.Show("This voucher is reconciled can not delete.");
                        return;
                    }
                    // Rows with SystemVoucher "Y" can be deleted only with the SystemVoucherEdit
                    // role; without it the whole delete stops.
                    if (entities.Where(zz => (zz.SystemVoucher ?? "N").Equals("Y")).ToList().Count > 0)
                    {
                        if (G.IsInRole("SystemVoucherEdit",false)==false)
                        {
                            OrionMessageBox.Show("This voucher is system generated can not delete.");
                            return;
                        }
                        
                    }

                    // Template mode: each entity takes the name the user enters, defaulting to the
                    // selected list item, before the TEMPLATE_D call. The list is then reloaded.
                    if (TemplateFlag == "Y")
                    {
                        if (G.IsInRole("CAPFNOVoucherTemplate", true) == false)
                        {
                            return;
                        }

                        string zz = DevExpress.XtraEditors.XtraInputBox.Show("Template Name", "Enter Template Name You Want to Delete", PresentListBoxControl.SelectedItem.ToOrionString() ?? "Default");

                        foreach (var row in entities)
                        {
                            row.VoucherTemplateName = zz;
                        }
                        DB.InsertUpdateVoucherTemplate("TEMPLATE_D", entities);
                        this.GetTemplateName();
                        OrionMessageBox.Show("Voucher Template Deteled Successfully.");
                    }
                    else
                    {
                        // The image is marked with DeleteFlag "Y" and written before the voucher
                        // rows are sent with mode "D".
                        if (GlobalImage != null)
                        {
                            GlobalImage.DeleteFlag = "Y";
                            DB.InsertUpdateVoucherImage(GlobalImage);
                        }

                        DB.InsertUpdateVoucher("D", entities);
                        OrionMessageBox.Show("Voucher Deleted Successfully");
                    }
                    // Rows held in deleteTable are dropped here, not sent separately, because the
                    // whole voucher was sent in the call above.
                    deleteTable = null;
                }

                if (TemplateFlag != "Y")
                {
                    RefreshControl();
                }
                else
                {
                    TemplateFlag = "N";
                }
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
            this.Close();
        }

        /// <summary>
        /// Forcing TemplateFlag to "N" keeps a leftover flag from turning this save into a template
        /// save.
        /// </summary>
        public void SaveAction()
        {
            TemplateFlag = "N";
            this.SaveDetail();
        }

        /// <summary>
        /// As with SaveAction, TemplateFlag is cleared so this delete runs on the voucher, not a
        /// template.
        /// </summary>
        public void DeleteAction()
        {
            TemplateFlag = "N";
            this.DeleteDetail();
        }

        /// <summary>
        /// After RefreshControl, the header is reset: the date is re-enabled and set to now, and
        /// voucher type, bank/cash, prefix and settlement are cleared. Exchange and segment come
        /// from the SegmentParameter returned for "ALL", TemplateFlag goes back to "N", and focus
        /// moves to the voucher type so entry starts there.
        /// </summary>
        public void RefreshAction()
        {
            this.RefreshControl();
            VoucherDateEdit.Enabled = true;
            VoucherDateEdit.DateTime = DateTime.Now;
            VoucherTypeLookUpEdit.EditValue = null;
            BankCashGridLookUpEdit.EditValue = null;
            VoucherPrefixGridLookUpEdit.EditValue = null;
            SegmentParameter segment = G.GetDefaultSegment("ALL");
            ExchangeComboBoxEdit.EditValue = segment.ExchangeID;
            SegmentComboBoxEdit.EditValue = segment.SegmentID;
            SettlementTypeLookUpEdit.EditValue = null;
            SettlementHelpButtonEdit.EditValue = null;
            TemplateFlag = "N";
            VoucherTypeLookUpEdit.Focus();
        }
        #endregion
        #endregion
    }
}
