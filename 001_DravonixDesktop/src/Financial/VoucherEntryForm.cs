/*
 * Drives a voucher entry screen in which header controls set up a grid of debit and credit lines.
 * Choosing a voucher type shows or hides grid columns, sets the Dr/Cr lock and loads the bank or
 * cash account list, the prefixes, the narrations and the template names. Exchange and segment
 * choices cascade into the settlement controls. Each new grid row is stamped from the header and,
 * for JV and CV, given the amount that balances the lines already entered; each row that passes
 * validation is remembered and refreshes the totals. Static helpers spell amounts in words using
 * crore and lakh grouping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Utility;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Masters;
using Dravonix.Models;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Dravonix.Models.Reports.Financial;
using System.Net.Http.Formatting;


namespace Dravonix.Desktop.Financial
{
    public partial class VoucherEntryForm : XtraForm
    {
        /// <summary>
        /// SerialNo is incremented once for every new grid row and stamped into that row's SerialNo
        /// column, so lines are numbered in the order they are started.
        /// </summary>
        double SerialNo, VoucherNo;
        /// <summary>
        /// Last row that passed ValidateRow; InitNewRow copies its Dr/Cr flag and narration (and
        /// its reference number for CV) into the next row so repeated lines need less typing.
        /// </summary>
        DataRow LastValidatedRow;
        DataTable deleteTable;

        /// <summary>
        /// "Y" makes BP and BR vouchers start with an empty purpose code instead of the preset "02"
        /// or "01".
        /// </summary>
        string PurposeCodeManualFlag = "N";
        List<Dravonix.Models.Masters.BankDetail> bankdetail = new List<Dravonix.Models.Masters.BankDetail>();
        List<FinancialBalanceData> findetail = new List<FinancialBalanceData>();

        GridControl bankgc = new GridControl();
        GridView gv = new GridView();

        GridControl finbalgc = new GridControl();
        GridView finbalgv = new GridView();

        GridControl tdsgc = new GridControl();
        GridView tdsgv = new GridView();

        Dravonix.Models.Financial.Voucher.Voucher GlobalVoucher;
        Dravonix.Models.Financial.Voucher.VoucherImage GlobalImage;

        /// <summary>
        /// Set to "Y" by the delete-template button just before DeleteDetail runs.
        /// </summary>
        string TemplateFlag = "N";
        /// <summary>
        /// When "Y", a balancing row in InitNewRow also gets original amount, currency, rate and
        /// rounding difference.
        /// </summary>
        string IFSCFlag = "N";

        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl3;
        private LabelControl labelControl9;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private ODateEdit VoucherDateEdit;
        private LabelControl labelControl2;
        private OTextEdit VoucherNumberTextEdit;
        private LabelControl labelControl1;
        private LabelControl labelControl12;
        private LabelControl TotalDebitLabelControl;
        private LabelControl labelControl13;
        private LabelControl labelControl10;
        private SplitContainerControl splitContainerControl4;
        private LabelControl TotalCreditLabelControl;
        private LabelControl labelControl15;
        private OSettlementTypeLookUpEdit SettlementTypeLookUpEdit;
        private LookUpEdit VoucherTypeLookUpEdit;
        private LabelControl labelControl6;
        private GridLookUpEdit VoucherPrefixGridLookUpEdit;
        private GridView gridView3;
        private GridLookUpEdit BankCashGridLookUpEdit;
        private GridView gridLookUpEdit1View;
        private LabelControl labelControl7;
        private LabelControl labelControl11;
        private OTextEdit VoucherSerialNoTextEdit;
        private HelpButtonEdit SettlementHelpButtonEdit;
        private GridColumn BankCashCode;
        private GridColumn BankCashName;
        private GridColumn PrefixPrefix;
        private GridColumn PrefixDescription;
        private GridColumn Prefix;
        private GridColumn PrefixStartDate;
        private GridColumn PrefixEndDate;
        private GridColumn PrefixLastSerialNo;
        private OSegmentComboBoxEdit SegmentComboBoxEdit;
        private OExchangeComboBoxEdit ExchangeComboBoxEdit;
        private GridLookUpEdit PurposeGridLookUpEdit;
        private GridView gridView4;
        private GridColumn PurposeCodeGridColumn;
        private GridColumn PurposeNameGridColumn;
        private LabelControl labelControl4;
        private OTextEdit PurposeOthersTextEdit;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn VoucherEntryAccountCode;
        private RepositoryHelpButtonEdit ClientCodeHelpButtonEdit;
        private GridColumn VoucherEntryAccountName;
        private GridColumn VoucherEntryDRCR;
        private RepositoryItemLookUpEdit DCFlagRepositoryItemLookUpEdit;
        private GridColumn VoucherEntryAmount;
        private GridColumn VoucherEntryNarration;
        private RepositoryItemLookUpEdit NarrationRepositoryItemLookUpEdit;
        private GridColumn VoucherEntryBankAccountNo;
        private RepositoryItemLookUpEdit BankAccountLookUpEdit;
        private GridColumn VoucherEntryPaymentMode;
        private RepositoryItemLookUpEdit PaymentModeLookUpEdit;
        private GridColumn VoucherEntryRefrenceNo;
        private GridColumn VoucherEntryBranchCode;
        private RepositoryHelpButtonEdit BranchCodeHelpButtonEdit;
        private GridColumn VoucherEntryRecoDate;
        private GridLookUpEdit ProductGridLookUpEdit;
        private GridView gridView5;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private LabelControl labelControl16;
        private RepositoryItemPopupContainerEdit BankAccountNoRepositoryItemPopupContainerEdit;
        private XtraScrollableControl xtraScrollableControl3;
        private LabelControl labelControl17;
        private OTextEdit VoucherTokenTextEdit;
        private GridColumn VoucherEntryBankCode;
        private SplitContainerControl splitContainerControl7;
        private LabelControl BankCashBalanceLabelControl;
        private LabelControl labelControl19;
        private GridColumn VoucherEntryFinancialBalance;
        private RepositoryItemGridLookUpEdit FinancialBalanceRepositoryItemGridLookUpEdit;
        private GridView gridView6;
        private RepositoryItemPopupContainerEdit FinancialBalanceRepositoryItemPopupContainerEdit;
        private GridColumn VoucherEntryTransactionType;
        private RepositoryItemLookUpEdit TransactionTypeRrepositoryItemLookUpEdit;
        private SimpleButton DeleteTempleteSimpleButton;
        private SimpleButton SaveTempleteSimpleButton;
        private ListBoxControl PresentListBoxControl;
        private GridColumn gridColumn3;
        private SimpleButton DocumnetSimpleButton;
        private SimpleButton DeleteDocSimpleButton;
        private GridColumn colTDSSection;
        private RepositoryItemLookUpEdit TDSSectionItemLookUpEdit;
        private GridColumn colTDSPercentage;
        private GridColumn colTDSTaxableValue;
        private RepositoryItemPopupContainerEdit TDSSectionRepositoryItemPopupContainerEdit;
        private GridColumn colCurrency;
        private GridColumn colINRAmount;
        private GridColumn colCurDiff;
        private LabelControl lblCurrency;
        private GridLookUpEdit CurGridLookUpEdit;
        private GridView gridView2;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private LabelControl lblCurrencyRate;
        private TextEdit CurRateoTextEdit;
        private GridColumn colCurrRate;
        private LabelControl labelControl8;
        private TextEdit AmountInWordTextEdit;

        public VoucherEntryForm()
        {
            // The designer controls must exist before Init runs, so this order is required.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Deletes the template selected in the list; nothing happens beyond a message when no item
        /// is selected.
        /// </summary>
        private void DeleteTempleteSimpleButton_Click(object sender, EventArgs e)
        {
            if ((Dravonix.Utility.Util.IsNullOrEmpty(PresentListBoxControl.SelectedItem)))
            {
                OrionMessageBox.Show("Select Template You Want To Delete.");
                return;
            }
            // The flag is set before DeleteDetail is called so that call already sees it.
            TemplateFlag = "Y";
            DeleteDetail();
        }

        /// <summary>
        /// Reconfigures the header and grid for the chosen voucher type: TDS columns, Dr/Cr
        /// editing, bank or cash accounts, purpose code, prefixes and narrations.
        /// </summary>
        private void VoucherTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable accdt = null;

                // Dependent lookups are cleared first, so an account or prefix picked for the
                // previous type never survives, even when the type is emptied and the method
                // returns early.
                VoucherPrefixGridLookUpEdit.Properties.DataSource = null;
                BankCashGridLookUpEdit.Properties.DataSource = null;
                BankCashGridLookUpEdit.EditValue = null;
                VoucherPrefixGridLookUpEdit.EditValue = null;
                if (Dravonix.Utility.Util.IsNullOrEmpty(VoucherTypeLookUpEdit.EditValue)) return;

                string v = Dravonix.Utility.Util.ToOrionString(VoucherTypeLookUpEdit.EditValue);
                // The TDS section, percentage and taxable value columns are shown only for JV.
                if (v.Equals("JV"))
                {
                    colTDSTaxableValue.Visible = true;
                    colTDSPercentage.Visible = true;
                    colTDSSection.Visible = true;
                }
                else
                {
                    colTDSTaxableValue.Visible = false;
                    colTDSPercentage.Visible = false;
                    colTDSSection.Visible = false;
                }
                // JV and CV lines carry their own Dr/Cr flag and have no bank or cash account, so
                // bank-only columns are hidden; every other type locks the Dr/Cr flag.
                if (v.Equals("JV") || v.Equals("CV"))
                {
                    DCFlagRepositoryItemLookUpEdit.ReadOnly = false;
                    BankCashGridLookUpEdit.Enabled = false;
                    VoucherEntryBankAccountNo.Visible = false;
                    VoucherEntryPaymentMode.Visible = false;
                    VoucherEntryRecoDate.Visible = false;
                    PurposeGridLookUpEdit.EditValue = null;
                }
                else
                {
                    DCFlagRepositoryItemLookUpEdit.ReadOnly = true;
                    if (v.Equals("BP") || v.Equals("BR"))
                    {
                        accdt = Util.ToDataTable(DB.GetBankCashMaster("BANK"));
                        BankCashGridLookUpEdit.Enabled = true;
                        VoucherEntryBankAccountNo.Visible = true;
                        VoucherEntryPaymentMode.Visible = true;
                        VoucherEntryRecoDate.Visible = true;

                        // Default purpose codes: "02" for bank payment, "01" for bank receipt,
                        // unless manual entry is on.
                        if (PurposeCodeManualFlag.Equals("Y"))
                        {
                            PurposeGridLookUpEdit.EditValue = null;
                        }
                        else if (v.Equals("BP")) PurposeGridLookUpEdit.EditValue = "02";
                        else if (v.Equals("BR")) PurposeGridLookUpEdit.EditValue = "01";
                    }
                    else if (v.Equals("CP") || v.Equals("CR"))
                    {
                        accdt = Util.ToDataTable(DB.GetBankCashMaster("CASH"));
                        BankCashGridLookUpEdit.Enabled = true;
                        VoucherEntryBankAccountNo.Visible = false;
                        VoucherEntryPaymentMode.Visible = false;
                        VoucherEntryRecoDate.Visible = false;
                        PurposeGridLookUpEdit.EditValue = null;
                    }
                    // accdt stays null for types other than BP, BR, CP and CR, leaving the account
                    // list empty.
                    if (accdt != null)
                    {
                        // Marks the loaded rows as unchanged before they are bound.
                        accdt.AcceptChanges();
                        BankCashGridLookUpEdit.Properties.DataSource = accdt;
                    }
                }
                // Prefixes depend on both voucher type and voucher date; "DEF" is then
                // preselected.
                VoucherPrefixGridLookUpEdit.Properties.DataSource = Util.ToDataTable(DB.GetPrefixMaster(Util.ToOrionString(VoucherTypeLookUpEdit.EditValue), Util.ToOrionDate(VoucherDateEdit.EditValue)));
                VoucherPrefixGridLookUpEdit.EditValue = "DEF";
                NarrationRepositoryItemLookUpEdit.DataSource = DB.GetNarrationMaster(Util.ToOrionString(VoucherTypeLookUpEdit.EditValue), "N");
                // Refreshes the template list for the new voucher type.
                GetTemplateName();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        private void VoucherPrefixGridLookUpEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit p = ((GridLookUpEdit)sender).Properties;
                // Widens the prefix popup to 600 pixels and keeps its current height so all prefix
                // columns fit.
                p.PopupFormSize = new System.Drawing.Size(600, p.PopupFormSize.Height);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        private void ExchangeComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the segment list for the new exchange and passes the exchange on to the
                // settlement help button.
                G.LoadSegmentOnControl(SegmentComboBoxEdit, Util.ToOrionString(ExchangeComboBoxEdit.EditValue), "A", false);
                SettlementHelpButtonEdit.Exchange = Util.ToOrionString(ExchangeComboBoxEdit.EditValue);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        private void SegmentComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Settlement controls are emptied and disabled on every segment change; only the
                // "CAP" segment turns them back on.
                SettlementTypeLookUpEdit.EditValue = null;
                SettlementTypeLookUpEdit.Enabled = false;
                SettlementHelpButtonEdit.EditValue = null;
                SettlementHelpButtonEdit.Enabled = false;

                if (Util.IsNullOrEmpty(SegmentComboBoxEdit.EditValue)) return;

                if (Util.ToOrionString(SegmentComboBoxEdit.EditValue).Equals("CAP"))
                {
                    SettlementTypeLookUpEdit.Enabled = true;
                    SettlementHelpButtonEdit.Enabled = true;
                    List<Dravonix.Models.Masters.SettlementTypeMaster> settltypedt = DB.GetSettlementType(Util.ToOrionString(ExchangeComboBoxEdit.EditValue));
                    // A blank settlement type is appended and selected, so the user starts with no
                    // settlement type and can return to none.
                    Dravonix.Models.Masters.SettlementTypeMaster newRow = new Dravonix.Models.Masters.SettlementTypeMaster() { SettlementType = string.Empty, SettlementDescription = string.Empty };
                    settltypedt.Add(newRow);
                    SettlementTypeLookUpEdit.Properties.DataSource = settltypedt;
                    SettlementTypeLookUpEdit.EditValue = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        private void SettlementTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the settlement help button filtered by the chosen settlement type.
                SettlementHelpButtonEdit.SettlementType = Dravonix.Utility.Util.ToOrionString(SettlementTypeLookUpEdit.EditValue);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills a new grid row from the header controls and, for JV and CV, sets the amount and
        /// Dr/Cr flag that would balance the voucher.
        /// </summary>
        private void GridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                DataTable dt = gridControl1.DataSource as DataTable;
                if (dt == null) return;

                // Incremented before anything else, so the counter moves on even if a later step
                // throws.
                SerialNo++;

                double diff = 0, localdiff = 0;
                // diff ends as credits minus debits and localdiff does the same for original
                // amounts; empty amounts count as 0. Example: lines D 500 and C 200 give diff =
                // -500 + 200 = -300.
                if (Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("JV") || Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("CV"))
                {
                    foreach (DataRow datum in dt.Rows)
                    {
                        if (datum["DCFlag"].ToString().Equals("D"))
                        {
                            diff = diff - (datum["Amount"] == DBNull.Value ? 0 : Convert.ToDouble(datum["Amount"]));
                            localdiff = localdiff - (datum["OrgAmount"] == DBNull.Value ? 0 : Convert.ToDouble(datum["OrgAmount"]));
                        }
                        else
                        {
                            diff = diff + (datum["Amount"] == DBNull.Value ? 0 : Convert.ToDouble(datum["Amount"]));
                            localdiff = localdiff + (datum["OrgAmount"] == DBNull.Value ? 0 : Convert.ToDouble(datum["OrgAmount"]));
                        }
                    }
                }

                // Header values are copied into every line; Status "U", AccountType "OWN" and
                // TransactionType "V" are fixed defaults.
                DataRow row = gridView1.GetDataRow(e.RowHandle);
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
                row["SerialNo"] = SerialNo;
                row["Product"] = ProductGridLookUpEdit.EditValue;
                row["PurposeCode"] = PurposeGridLookUpEdit.EditValue;
                row["PurposeOther"] = PurposeOthersTextEdit.EditValue;
                row["Status"] = "U";
                row["AccountType"] = "OWN";
                row["TransactionType"] = "V";

                // A deleted or detached row can no longer be read, so the reference is dropped
                // before its values are used.
                if (LastValidatedRow != null && (LastValidatedRow.RowState == DataRowState.Deleted || LastValidatedRow.RowState == DataRowState.Detached))
                    LastValidatedRow = null;
                if (LastValidatedRow != null)
                {
                    // The Dr/Cr flag copied here is replaced below for JV and CV, so for those
                    // types only the narration and reference survive.
                    row["DCFlag"] = LastValidatedRow["DCFlag"];
                    row["Narration"] = LastValidatedRow["Narration"];
                    if (Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("CV"))
                    {
                        row["ReferenceNo"] = LastValidatedRow["ReferenceNo"];
                    }
                }
                if (Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("JV") || Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("CV"))
                {
                    // Balanced lines give a debit row with no preset amount. With diff = -300 from
                    // the example above, the row becomes C 300, which brings the voucher back to
                    // zero.
                    if (diff == 0)
                    {
                        row["DCFlag"] = "D";
                    }
                    else
                    {
                        if (diff > 0)
                        {
                            row["DCFlag"] = "D";
                            row["Amount"] = Math.Abs(diff);
                        }
                        else
                        {
                            row["DCFlag"] = "C";
                            row["Amount"] = Math.Abs(diff);
                        }
                        // For foreign currency, ldiff is the rounding gap from converting the
                        // original amount at the rate to two decimals and back. Example: localdiff
                        // 1000 at rate 83 gives 1000 / 83 = 12.048, rounded 12.05, times 83 =
                        // 1000.15, so ldiff = 0.15.
                        if (IFSCFlag == "Y")
                        {
                            double? cd = Util.ToNumberDouble(CurRateoTextEdit.EditValue);

                            // If the rate is empty the division falls back to 0, but multiplying
                            // by the null rate still leaves ldiff null.
                            double? ldiff = Math.Round((Math.Abs(localdiff) / cd ?? 0), 2) * cd - Math.Abs(localdiff);

                            row["OrgAmount"] = Math.Abs(localdiff);
                            row["OrgCurrency"] = Util.ToOrionString(CurGridLookUpEdit.EditValue);
                            row["CurrencyRate"] = cd;
                            row["LocalDiff"] = ldiff;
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
        /// Checks a finished row with VoucherValidation after turning it into a Voucher model; a
        /// failure shows the errors and keeps the user in the row.
        /// </summary>
        private void GridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                DataTable dt1 = gridControl1.DataSource as DataTable;
                if (dt1 == null) return;
                VoucherValidation validator = new VoucherValidation();
                Dravonix.Models.Financial.Voucher.Voucher v = Util.ToObject<Dravonix.Models.Financial.Voucher.Voucher>(gridView1.GetDataRow(e.RowHandle));
                var result = validator.Validate(v);
                if (result.IsValid == false)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                    // Marking the row invalid stops the grid from accepting it, so
                    // LastValidatedRow and the totals are left unchanged.
                    e.Valid = false;
                }
                else
                {

                    // Only rows that pass validation become the template for the next new row and
                    // count towards the totals.
                    LastValidatedRow = gridView1.GetDataRow(e.RowHandle);
                    TotalDebitCredit();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Spells a whole number using crore, lakh, thousand and hundred groups, recursing for each
        /// group count. Example: 1234567 gives "Twelve Lakh Thirty-Four Thousand Five Hundred and
        /// Sixty-Seven".
        /// </summary>
        public static string NumberToWords(int number)
        {
            if (number == 0)
                return "Zero";

            if (number < 0)
                return "Minus " + NumberToWords(Math.Abs(number));

            string words = "";

            // A group count above 99 is spelled by recursion, e.g. 1000000000 gives "One Hundred
            // Crore".
            if ((number / 10000000) > 0) // Crore
            {
                words += NumberToWords(number / 10000000) + " Crore ";
                number %= 10000000;
            }

            if ((number / 100000) > 0) // Lakh
            {
                words += NumberToWords(number / 100000) + " Lakh ";
                number %= 100000;
            }

            if ((number / 1000) > 0) // Thousand
            {
                words += NumberToWords(number / 1000) + " Thousand ";
                number %= 1000;
            }

            if ((number / 100) > 0) // Hundred
            {
                words += NumberToWords(number / 100) + " Hundred ";
                number %= 100;
            }

            // "and " is added only after higher groups have produced words: 5 gives "Five", 105
            // gives "One Hundred and Five".
            if (number > 0)
            {
                if (words != "")
                    words += "and ";

                string[] unitsMap = new[] {
            "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight",
            "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen",
            "Sixteen", "Seventeen", "Eighteen", "Nineteen" };

                string[] tensMap = new[] {
            "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty",
            "Ninety" };

                // Values below 20 come straight from unitsMap; larger values join tens and units
                // with a hyphen, e.g. 47 gives "Forty-Seven", 40 gives "Forty".
                if (number < 20)
                    words += unitsMap[number];
                else
                {
                    words += tensMap[number / 10];
                    if ((number % 10) > 0)
                        words += "-" + unitsMap[number % 10];
                }
            }

            // Trim removes the trailing space left by a group word, e.g. 2000 gives "Two
            // Thousand".
            return words.Trim();
        }
        /// <summary>
        /// Spells a rupee amount with its paise as "Point ..." and wraps it in "Rs. " and " Only".
        /// Zero returns "Zero Only" without the prefix, and a negative amount puts "Minus " before
        /// the prefix, e.g. -5 gives "Minus Rs. Five Only".
        /// </summary>
        public static string NumberToWordsWithCents(double number)
        {
            if (number == 0)
                return "Zero Only";

            if (number < 0)
                return "Minus " + NumberToWordsWithCents(Math.Abs(number));

            int integerPart = (int)Math.Floor(number);
            // The fraction is rounded to whole hundredths. Example: 10.5 gives 50, read as "Point
            // Fifty", and 10.05 gives 5, read as "Point Zero Five". A fraction such as .996 rounds
            // to 100 and is spelled "One Hundred" rather than carried into the integer part.
            int decimalPart = (int)Math.Round((number - integerPart) * 100);
            // Example: 1234.5 gives "Rs. One Thousand Two Hundred and Thirty-Four and Point Fifty
            // Only".
            string words = NumberToWords(integerPart);

            // A fraction that rounds to 0, such as .004, adds nothing, so 7.004 gives "Rs. Seven
            // Only".
            if (decimalPart > 0)
                words += " and Point " + (decimalPart < 10 ? "Zero " : string.Empty) + NumberToWords(decimalPart);

            return "Rs. " + words + " Only";
        }
    }
}
