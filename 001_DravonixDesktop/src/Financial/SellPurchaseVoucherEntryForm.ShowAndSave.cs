/*
 * Loads, displays, totals and saves sell/purchase vouchers in a grid-based entry form, with one
 * grid row per voucher line and header controls shared by all lines. ShowData fetches a voucher's
 * rows, fills the header from the first row, and calls GetGSTParameters and GetTDSMaster to set
 * which tax columns can be edited and which TDS sections are offered. SaveAction writes the header
 * values back onto every row and sends the rows with "IU", then sends any rows held in deleteTable
 * with "D", and ends with RefreshControl. GlobalVoucher, set by ShowData, gates ShowVoucherImage,
 * and the GlobalImage it caches is saved with the voucher.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.Controls;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Financial
{
    public partial class SellPurchaseVoucherEntryForm : XtraForm
    {
        /// <summary>
        /// Puts the form back into a blank new-voucher state: an empty, disabled grid, cleared
        /// header fields, unlocked header controls and cleared shared state. Without this, the next
        /// save would still carry the previous voucher's pending deletions and image.
        /// </summary>
        private void RefreshControl()
        {
            // An empty SPVoucher list is converted so the grid is bound to a table with no rows.
            // The grid stays disabled until ShowData enables it.
            List<SPVoucher> vou = new List<SPVoucher>();
            gridControl1.DataSource = vou.ToDataTable();
            gridControl1.Enabled = false;

            VoucherDateEdit.Enabled = true;

            VoucherSerialNoTextEdit.EditValue = null;
            VoucherNumberTextEdit.EditValue = null;
            BranchHelpButtonEdit.EditValue = null;
            BranchNameTextEdit.EditValue = null;
            NarrationTextEdit.EditValue = null;
            InvoiceNoTextEdit.EditValue = null;
            InvoiceDateEdit.EditValue = null;

            LastValidatedRow = null;
            // SerialNo restarts at zero. ShowData recomputes it from the loaded rows.
            SerialNo = 0.0;
            VoucherNo = 0.0;

            AccountIdHelpButtonEdit.Focus();
            // SaveAction sends every row in deleteTable with "D", so leaving it set would delete
            // rows on the next save.
            deleteTable = null;

            // Header controls are reopened for editing. ShowData locks the type and prefix
            // lookups, and this undoes that.
            VoucherTypeLookUpEdit.ReadOnly = false;
            AccountIdHelpButtonEdit.ReadOnly = false;
            VoucherPrefixGridLookUpEdit.ReadOnly = false;
            VoucherDateEdit.ReadOnly = false;
            ExchangeComboBoxEdit.ReadOnly = false;
            SegmentComboBoxEdit.ReadOnly = false;
            InvoiceNoTextEdit.ReadOnly = false;
            InvoiceDateEdit.ReadOnly = false;

            bankdetail = null;

            TDSCodeTextEdit.EditValue = null;
            TDSPercentNumberEdit.EditValue = null;
            // The GST and TDS tables are replaced with empty ones. They are refilled by
            // GetGSTParameters and GetTDSMaster.
            tblGST = new DataTable();
            tblTDS = new DataTable();
            TDSSectionLookUpEdit.EditValue = null;
            GSTInvoiceNoTextEdit.EditValue = null;
            ClientGSTGridLookUpEdit.EditValue = null;
            BranchGSTGridLookUpEdit.EditValue = null;
            GSTRegistrationNoTextEdit.EditValue = null;
            // With GlobalVoucher null, ShowVoucherImage returns at once. With GlobalImage null,
            // the next image request fetches from the repository again. The two buttons are
            // disabled to match.
            GlobalVoucher = null;
            GlobalImage = null;
            DocumnetSimpleButton.Enabled = false;
            DeleteDocSimpleButton.Enabled = false;

            // The reverse-charge, ISD and round-off flags default to "N" for a new voucher.
            RCMComboBoxEdit.EditValue = "N";
            ISDInvoiceComboBoxEdit.EditValue = "N";
            RoundAmountCheckEdit.EditValue = "N";
        }

        /// <summary>
        /// Fetches the voucher's lines, using its FinancialDate as both the from and the to date,
        /// plus its bill number and its token number. The token is formatted with no decimals, so
        /// 12 becomes "12". The remaining filters are passed as empty strings.
        /// </summary>
        public void ShowData(SPVoucher vou)
        {
            DataTable tbl = Dravonix.Utility.Util.ToDataTable<SPVoucher>(
                Dravonix.Desktop.Repository.DB.GetSPVoucherDetail(
                vou.VoucherType, vou.FinancialDate, vou.FinancialDate,
                String.Empty, String.Empty, vou.BillNo,
                String.Empty, String.Format("{0:0}", vou.TokenNo)));

            // When nothing is found, only a message is shown and every control keeps its current
            // value.
            if (tbl == null || tbl.Rows.Count <= 0)
            {
                OrionMessageBox.Show("No Voucher Found For Display");
                return;
            }
            // The passed voucher is kept in GlobalVoucher so ShowVoucherImage can find its image
            // by type, number and token. This also enables the document button.
            GlobalVoucher = new SPVoucher();
            GlobalVoucher = vou;
            DocumnetSimpleButton.Enabled = true;
            // Header values are read from the first row only. SaveAction later writes the same
            // header values onto every row, so all lines of a voucher share them.
            DataRow da = tbl.Rows[0];
            VoucherTypeLookUpEdit.EditValue = da["VoucherType"];
            VoucherDateEdit.EditValue = da["VoucherDate"];
            BranchHelpButtonEdit.EditValue = da["BranchCode"];
            AccountIdHelpButtonEdit.EditValue = da["ReverseCode"];
            VoucherPrefixGridLookUpEdit.EditValue = da["Prefix"];
            VoucherSerialNoTextEdit.EditValue = da["VoucherNo"];
            VoucherNumberTextEdit.EditValue = da["BillNo"];
            ExchangeComboBoxEdit.EditValue = da["Exchange"];
            SegmentComboBoxEdit.EditValue = da["Segment"];
            NarrationTextEdit.EditValue = da["Narration"];
            InvoiceNoTextEdit.EditValue = da["InvoiceNo"];
            InvoiceDateEdit.EditValue = da["InvoiceDate"];
            ClientGSTGridLookUpEdit.EditValue = da["ClientState"];
            BranchGSTGridLookUpEdit.EditValue = da["BranchState"];
            RCMComboBoxEdit.EditValue = da["RCMFlag"];
            ISDInvoiceComboBoxEdit.EditValue = da["ISDInvoiceFlag"];
            // Branch and account names come from the same help lookup but with different account
            // types (BROK and SUN). When no record matches, the name box is cleared and the help
            // object is set to null.
            ClientMasterHelp BranchName = Dravonix.Desktop.Repository.DB.GetClientHelp(string.Empty, da["BranchCode"].ToString(), AccountType.BROK).FirstOrDefault();
            BranchNameTextEdit.EditValue = BranchName != null ? BranchName.ClientName : null;
            BranchHelpButtonEdit.HelpObject = BranchName;
            ClientMasterHelp AccountName = Dravonix.Desktop.Repository.DB.GetClientHelp(string.Empty, da["ReverseCode"].ToString(), AccountType.SUN).FirstOrDefault();
            AccountNameTextEdit.EditValue = AccountName != null ? AccountName.ClientName : null;
            AccountIdHelpButtonEdit.HelpObject = AccountName;
            // The order matters. GetGSTParameters builds its query from the branch and account
            // codes set just above. GetTDSMaster needs the voucher type, account and date, and it
            // must run before TDSSection is assigned so the lookup already has its data source.
            GetGSTParameters();
            GetTDSMaster();
            TDSSectionLookUpEdit.EditValue = da["TDSSection"];
            TDSPercentNumberEdit.EditValue = da["TDSPercent"];
            TDSCodeTextEdit.EditValue = da["TDSControlAc"];

            GSTInvoiceNoTextEdit.EditValue = da["GSTInvoiceNo"];
            RoundAmountCheckEdit.EditValue = da["RoundoffInvoice"];
            // The fetched table itself becomes the grid source, so edits in the grid change these
            // rows directly.
            gridControl1.DataSource = tbl;

            // Type and prefix are locked so a loaded voucher keeps its numbering series. Other
            // header fields stay editable.
            VoucherTypeLookUpEdit.ReadOnly = true;
            VoucherPrefixGridLookUpEdit.ReadOnly = true;
            gridControl1.Enabled = true;

            TotalDebitCredit();
            // SerialNo is set one past the highest SerialNo among the rows. For example, rows
            // numbered 1, 2 and 5 give 6. If no row has a number above zero, it stays 0 and is not
            // incremented.
            SerialNo = 0;
            foreach (DataRow dr in tbl.Rows)
            {
                Double? no = Util.ToNumberDouble(dr["SerialNo"]);
                if (no != null && SerialNo < no.GetValueOrDefault())
                {
                    SerialNo = no.Value;
                }
            }
            if (SerialNo > 0)
            {
                SerialNo++;
            }
            // The handlers are attached only after the table is filled and bound. Loading
            // therefore does not raise them, and later edits or deletions do.
            tbl.RowChanged += new DataRowChangeEventHandler(Tbl_RowChanged);
            tbl.RowDeleted += new DataRowChangeEventHandler(Tbl_RowChanged);
        }

        /// <summary>
        /// Sums Amount plus CGST, SGST, IGST and UGST over all rows, counting each null result as
        /// zero. The total is shown with two decimals. For example, one row with Amount 1000, CGST
        /// 90 and SGST 90 gives "1180.00".
        /// </summary>
        private void TotalDebitCredit()
        {
            try
            {
                Double totDebit = 0.0;
                DataTable tbl = gridControl1.DataSource as DataTable;
                // If the grid is not bound to a DataTable, the label keeps its previous text.
                if (tbl == null) return;
                foreach (DataRow r in tbl.Rows)
                {
                    totDebit +=
                        (Util.ToNumberDouble(r["Amount"]).GetValueOrDefault() +
                        Util.ToNumberDouble(r["CGST"]).GetValueOrDefault() +
                        Util.ToNumberDouble(r["SGST"]).GetValueOrDefault() +
                        Util.ToNumberDouble(r["IGST"]).GetValueOrDefault() +
                        Util.ToNumberDouble(r["UGST"]).GetValueOrDefault());
                }
                TotalDebitLabelControl.Text = String.Format("{0:0.00}", totDebit);
            }
            catch (Exception e)
            {
                Logger.Log(e);
                OrionMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Fetches GST parameters for the current branch and client from the API, then decides
        /// which tax columns are editable. If the client and branch states are equal, CGST is
        /// opened together with either SGST (branch state type "S") or UGST. If they differ, only
        /// IGST is opened.
        /// </summary>
        private void GetGSTParameters()
        {
            try
            {
                // Cleared first, so a failed call leaves it null rather than holding the previous
                // account's parameters.
                tblGST = null;
                Dravonix.Desktop.API.ApiService web = new Dravonix.Desktop.API.ApiService();
                // Both codes are URL-encoded before being placed in the query string.
                var response = web.GetResponse("Vouchers/SPVoucherGSTParam/Get?" +
                    "BranchCode=" + Util.OrionUrlEncode(Util.ToOrionString(BranchHelpButtonEdit.EditValue)) +
                    "&ClientCode=" + Util.OrionUrlEncode(Util.ToOrionString(AccountIdHelpButtonEdit.EditValue)));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The content is read synchronously by waiting on the task before its result
                    // is used.
                    var task = response.Content.ReadAsAsync<DataTable>();
                    task.Wait();
                    tblGST = task.Result;
                    if (tblGST != null && tblGST.Rows.Count > 0)
                    {
                        // The state lookups are filled from the first parameter row only when they
                        // are empty. States already loaded by ShowData are kept.
                        if (Util.IsNullOrEmpty(ClientGSTGridLookUpEdit.EditValue))
                            ClientGSTGridLookUpEdit.EditValue = tblGST.Rows[0]["ClientState"].ToString();
                        if (Util.IsNullOrEmpty(BranchGSTGridLookUpEdit.EditValue))
                            BranchGSTGridLookUpEdit.EditValue = tblGST.Rows[0]["BranchState"].ToString();
                    }
                    if (tblGST != null && tblGST.Rows.Count > 0)
                    {
                        String ClientSt = Util.ToOrionString(ClientGSTGridLookUpEdit.EditValue);
                        String BranchSt = Util.ToOrionString(BranchGSTGridLookUpEdit.EditValue);
                        String BranchStateType = tblGST.Rows[0]["BranchStateType"].ToString();
                        // The comparison is an exact string match. For example, client "27" with
                        // branch "27" counts as the same state, and "27" with "29" gives IGST
                        // only.
                        if (ClientSt.Equals(BranchSt))
                        {
                            VoucherEntryIGST.OptionsColumn.ReadOnly = true;
                            VoucherEntryCGST.OptionsColumn.ReadOnly = false;
                            if (BranchStateType.Equals("S"))
                            {
                                VoucherEntrySGST.OptionsColumn.ReadOnly = false;
                                VoucherEntryUGST.OptionsColumn.ReadOnly = true;
                            }
                            else
                            {
                                VoucherEntrySGST.OptionsColumn.ReadOnly = true;
                                VoucherEntryUGST.OptionsColumn.ReadOnly = false;
                            }
                        }
                        else
                        {
                            VoucherEntryCGST.OptionsColumn.ReadOnly = true;
                            VoucherEntrySGST.OptionsColumn.ReadOnly = true;
                            VoucherEntryUGST.OptionsColumn.ReadOnly = true;
                            VoucherEntryIGST.OptionsColumn.ReadOnly = false;
                        }
                    }
                }
                else
                {
                    // On any status other than OK, the column read-only settings stay as they
                    // were.
                    OrionMessageBox.Show("Error in fetching GST Parameters");
                }
            }
            catch (Exception e)
            {
                OrionMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Loads the TDS sections for the selected account as of the voucher date and uses them as
        /// the section lookup's source. This happens only for voucher type "PV" with both an
        /// account and a date set. In every other case it returns early and leaves tblTDS and the
        /// lookup source unchanged.
        /// </summary>
        private void GetTDSMaster() 
        {
            try
            {
                if (String.IsNullOrEmpty(
                    Util.ToOrionString(VoucherTypeLookUpEdit.EditValue)))
                {
                    return;
                }
                if (!Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("PV"))
                {
                    return;
                }
                if (AccountIdHelpButtonEdit.EditValue == null || VoucherDateEdit.EditValue == null)
                {
                    return;
                }
                tblTDS = Util.ToDataTable<TDSSection>(
                    Dravonix.Desktop.Repository.DB.GetClientTDSSection(
                    Util.ToOrionString(AccountIdHelpButtonEdit.EditValue),
                    Util.ToOrionDate(VoucherDateEdit.EditValue)));
                TDSSectionLookUpEdit.Properties.DataSource = tblTDS;
            }
            catch (Exception e)
            {
                OrionMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Opens the scanner window for the displayed voucher, and does nothing if ShowData has not
        /// set GlobalVoucher. A cached GlobalImage is shown directly. Otherwise the image is
        /// fetched by voucher type, voucher number and token. If none exists, a message is shown
        /// and an empty scanner opens.
        /// </summary>
        public void ShowVoucherImage()
        {
            if (GlobalVoucher == null)
            {
                return;
            }
            Scanner scanner = null;
            if (GlobalImage != null)
            {
                DeleteDocSimpleButton.Enabled = true;
                scanner = new Scanner(GlobalImage.UploadData, GlobalImage.UploadFileName);
                scanner.Show();
            }
            else
            {
                GlobalImage = new VoucherImage();
                // The token is formatted with no decimals, in the same way as in ShowData's
                // lookup.
                GlobalImage = Dravonix.Desktop.Repository.DB.GetVoucherImage(GlobalVoucher.VoucherType, 
                    GlobalVoucher.VoucherNo.ToOrionString(), String.Format("{0:0}",GlobalVoucher.TokenNo)).FirstOrDefault();
                if (GlobalImage == null)
                {
                    OrionMessageBox.Show("No Voucher Image Uploaded");
                    scanner = new Scanner();
                    scanner.Show();
                }
                else
                {
                    DeleteDocSimpleButton.Enabled = true;
                    scanner = new Scanner(GlobalImage.UploadData, GlobalImage.UploadFileName);
                    scanner.Show();
                }
            }
            // Every branch above creates and shows a scanner, so the close handler is always
            // attached.
            scanner.FormClosed += new FormClosedEventHandler(Scn_FormClosed);
        }

        /// <summary>
        /// Closes the form; nothing is saved here.
        /// </summary>
        public void ExitAction()
        {
            this.Close();
        }

        /// <summary>
        /// Saves in this order: commit grid edits, confirm, check the segment permission, write the
        /// header onto each row and send the rows as insert/update, then send the deleted rows. It
        /// ends with a message and a form reset.
        /// </summary>
        public void SaveAction()
        {
            try
            {
                // Pending grid edits are posted first. If the current row cannot be updated, the
                // save stops without a message.
                G.UpdateGrid(gridControl1);
                if (!(gridView1.UpdateCurrentRow()))
                {
                    return;
                }

                // Status starts as "U". Any row that already has a Status replaces it, so the last
                // such row sets the value given to every voucher in the list and to deleted rows
                // with no Status. For example, rows with null, "N", null leave Status at "N".
                String Status = "U";
                List<SPVoucher> vou = new List<SPVoucher>();
                DataTable tbl = gridControl1.DataSource as DataTable;
                if (tbl == null)
                {
                    OrionMessageBox.Show("Invalid Datasource");
                    return;
                }
                // An empty grid ends the save here without a prompt, before deleteTable is
                // processed.
                if (tbl.Rows.Count == 0 ||
                    OrionMessageBox.Show("Are you sure save changes?", "Confirmation",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // Each of CAP, COM, CUR, FNO, MF and SLB requires its own role. Any other segment
                // value, including an empty one, passes with no role check.
                if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("CAP"))
                {
                    if (!G.IsInRole("SellPurchaseVoucherEntryCapEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("COM"))
                {
                    if (!G.IsInRole("SellPurchaseVoucherEntryComEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("CUR"))
                {
                    if (!G.IsInRole("SellPurchaseVoucherEntryCurEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("FNO"))
                {
                    if (!G.IsInRole("SellPurchaseVoucherEntryFnoEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("MF"))
                {
                    if (!G.IsInRole("SellPurchaseEntryMFEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                else if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("SLB"))
                {
                    if (!G.IsInRole("SellPurchaseEntrySLBEntryEdit", false))
                    {
                        OrionMessageBox.Show("Access Denied.");
                        return;
                    }
                }
                if (tbl != null && tbl.Rows.Count > 0)
                {
                    // Each row is overwritten with the header values, so lines edited separately
                    // still go out with identical header data. A missing invoice date and empty
                    // optional TDS/GST fields are stored as DBNull.
                    foreach (DataRow row in tbl.Rows)
                    {
                        row["FirmID"] = G.FirmID;
                        row["VoucherType"] = VoucherTypeLookUpEdit.EditValue;
                        row["VoucherDate"] = VoucherDateEdit.EditValue;
                        row["FinancialDate"] = VoucherDateEdit.EditValue;
                        row["ReverseCode"] = AccountIdHelpButtonEdit.EditValue;
                        row["Prefix"] = VoucherPrefixGridLookUpEdit.EditValue;
                        row["VoucherNo"] = VoucherSerialNoTextEdit.EditValue;
                        row["BillNo"] = VoucherNumberTextEdit.EditValue;
                        row["Exchange"] = ExchangeComboBoxEdit.EditValue;
                        row["Segment"] = SegmentComboBoxEdit.EditValue;
                        row["InvoiceNo"] = InvoiceNoTextEdit.EditValue;
                        if (InvoiceDateEdit.EditValue == null)
                        {
                            row["InvoiceDate"] = DBNull.Value;
                        }
                        else
                        {
                            row["InvoiceDate"] = Util.ToOrionDate(InvoiceDateEdit.EditValue);
                        }
                        row["BranchCode"] = BranchHelpButtonEdit.EditValue;
                        row["Narration"] = NarrationTextEdit.EditValue;

                        row["TDSSection"] = TDSSectionLookUpEdit.EditValue ?? DBNull.Value;
                        row["TDSPercent"] = TDSPercentNumberEdit.EditValue ?? DBNull.Value;
                        row["TDSControlAc"] = TDSCodeTextEdit.EditValue ?? DBNull.Value;

                        row["ClientState"] = ClientGSTGridLookUpEdit.EditValue ?? DBNull.Value;
                        row["BranchState"] = BranchGSTGridLookUpEdit.EditValue ?? DBNull.Value;
                        row["GSTInvoiceNo"] = GSTInvoiceNoTextEdit.EditValue ?? DBNull.Value;
                        row["RCMFlag"] = RCMComboBoxEdit.EditValue ?? DBNull.Value;
                        row["ISDInvoiceFlag"] = ISDInvoiceComboBoxEdit.EditValue ?? DBNull.Value;

                        // The TDS taxable value is copied from Amount only when the TDS percent is
                        // above zero. A null percent compares false, so for example 2 copies
                        // Amount and null leaves the column as it was.
                        Double? tdsperc = Util.ToNumberDouble(TDSPercentNumberEdit.EditValue);
                        if (tdsperc > 0)
                        {
                            row["TDSTaxableValue"] = row["Amount"];
                        }

                        if (row["Status"] == DBNull.Value)
                        {
                            row["Status"] = Status;
                        }
                        else
                        {
                            Status = row["Status"].ToString();
                        }
                        // Every saved line gets account type "OWN".
                        row["AccountType"] = "OWN";
                    }

                    // Status and RoundoffInvoice are set on the converted objects, not on the
                    // rows. RoundoffInvoice is applied only to insert/update vouchers.
                    vou = tbl.ToListof<SPVoucher>();
                    foreach (SPVoucher v in vou)
                    {
                        v.Status = Status;
                        v.RoundoffInvoice = RoundAmountCheckEdit.EditValue.ToOrionString();
                    }

                    // The image is saved before the vouchers, and only when one was loaded or
                    // shown through ShowVoucherImage.
                    if (GlobalImage != null)
                    {
                        Dravonix.Desktop.Repository.DB.InsertUpdateVoucherImage(GlobalImage);
                    }

                    Dravonix.Desktop.Repository.DB.InsertUpdateSPVoucher("IU", vou);

                    // The grid is unbound once the insert/update call returns. RefreshControl
                    // rebinds it with an empty table.
                    gridControl1.DataSource = null;
                }
                // Rows in deleteTable get the same header and status handling and are sent with
                // "D". The table is then cleared so they are not sent again.
                tbl = deleteTable;
                if (tbl != null && tbl.Rows.Count > 0)
                {
                    foreach (DataRow row in tbl.Rows)
                    {
                        row["FirmID"] = G.FirmID;
                        row["VoucherType"] = VoucherTypeLookUpEdit.EditValue;
                        row["VoucherDate"] = VoucherDateEdit.EditValue;
                        row["FinancialDate"] = VoucherDateEdit.EditValue;
                        row["ReverseCode"] = AccountIdHelpButtonEdit.EditValue;
                        row["Prefix"] = VoucherPrefixGridLookUpEdit.EditValue;
                        row["VoucherNo"] = VoucherSerialNoTextEdit.EditValue;
                        row["BillNo"] = VoucherNumberTextEdit.EditValue;
                        row["Exchange"] = ExchangeComboBoxEdit.EditValue;
                        row["Segment"] = SegmentComboBoxEdit.EditValue;
                        row["InvoiceNo"] = InvoiceNoTextEdit.EditValue;
                        if (InvoiceDateEdit.EditValue == null)
                        {
                            row["InvoiceDate"] = DBNull.Value;
                        }
                        else
                        {
                            row["InvoiceDate"] = Util.ToOrionDate(InvoiceDateEdit.EditValue);
                        }
                        row["BranchCode"] = BranchHelpButtonEdit.EditValue;

                        row["Narration"] = NarrationTextEdit.EditValue;

                        row["TDSSection"] = TDSSectionLookUpEdit.EditValue ?? DBNull.Value;
                        row["TDSPercent"] = TDSPercentNumberEdit.EditValue ?? DBNull.Value;
                        row["TDSControlAc"] = TDSCodeTextEdit.EditValue ?? DBNull.Value;

                        row["ClientState"] = ClientGSTGridLookUpEdit.EditValue ?? DBNull.Value;
                        row["BranchState"] = BranchGSTGridLookUpEdit.EditValue ?? DBNull.Value;
                        row["GSTInvoiceNo"] = GSTInvoiceNoTextEdit.EditValue ?? DBNull.Value;
                        row["RCMFlag"] = RCMComboBoxEdit.EditValue ?? DBNull.Value;
                        row["ISDInvoiceFlag"] = ISDInvoiceComboBoxEdit.EditValue ?? DBNull.Value;


                        Double? tdsperc = Util.ToNumberDouble(TDSPercentNumberEdit.EditValue);
                        if (tdsperc > 0)
                        {
                            row["TDSTaxableValue"] = row["Amount"];
                        }

                        if (row["Status"] == DBNull.Value)
                        {
                            row["Status"] = Status;
                        }
                        else
                        {
                            Status = row["Status"].ToString();
                        }
                        row["AccountType"] = "OWN";
                    }
                    vou = tbl.ToListof<SPVoucher>();
                    foreach (SPVoucher v in vou)
                    {
                        // Only Status is applied to deleted vouchers. RoundoffInvoice is not set
                        // here.
                        v.Status = Status;
                    }

                    Dravonix.Desktop.Repository.DB.InsertUpdateSPVoucher("D", vou);
                    deleteTable = null;
                }
                // The form is reset only after both calls succeed.
                OrionMessageBox.Show("Voucher Inserted or Updated Successfully");
                RefreshControl();
            }
            catch (Exception ed)
            {
                // Any exception is logged and its message shown, and the form is not reset. Rows
                // already sent before the failure stay sent.
                Logger.Log(ed);
                OrionMessageBox.Show(ed.Message);
            }
        }
    }
}
