/*
 * A voucher entry form that reacts to header selections by reconfiguring and pre-filling its
 * detail grid. A voucher type change clears and reloads the bank/cash and prefix lookups, shows or
 * hides the bank and TDS columns, and picks a default purpose code. An exchange change reloads the
 * segments, and the "CAP" segment unlocks the settlement inputs. Each new grid row copies the
 * current header values and takes the next SerialNo. JV and CV rows also get a balancing debit or
 * credit amount. Row validation records the last valid row, whose DC flag and narration seed the
 * next new row.
 */
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FluentValidation.Results;
using Dravonix.Desktop.EntryForms;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Financial.GeneralLedger;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.Reports.Financial;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dravonix.Desktop.Financial
{
    public partial class VoucherEntryForm_old : DevExpress.XtraEditors.XtraForm
    {
        #region Initialization

        /// <summary>
        /// Only "Y" changes behaviour in the code below: bank payment and receipt vouchers then get
        /// no default purpose code.
        /// </summary>
        string PurposeCodeManualFlag = "N";
        List<BankDetail> bankdetail = new List<BankDetail>();
        List<FinancialBalanceData> findetail = new List<FinancialBalanceData>();

        /// <summary>
        /// InitializeComponent runs first, so Init runs only after the designer controls have been
        /// created.
        /// </summary>
        public VoucherEntryForm_old()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Holds a reference to the last row that passed GridView1_ValidateRow, not a copy, so
        /// later edits to that row also show through here. It stays null until some row validates.
        /// </summary>
        DataRow LastValidatedRow;
        #endregion

        #region Methods
        /// <summary>
        /// Running line counter. GridView1_InitNewRow advances it once per new grid row and writes
        /// it into that row's SerialNo column.
        /// </summary>
        double SerialNo = 0;
        double VoucherNo = 0;
        private DataTable deleteTable;
        Voucher GlobalVoucher;
        VoucherImage GlobalImage;

        DevExpress.XtraGrid.GridControl bankgc = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView gv = new DevExpress.XtraGrid.Views.Grid.GridView();

        DevExpress.XtraGrid.GridControl finbalgc = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView finbalgv = new DevExpress.XtraGrid.Views.Grid.GridView();

        DevExpress.XtraGrid.GridControl tdsgc = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView tdsgv = new DevExpress.XtraGrid.Views.Grid.GridView();
        #endregion

        #region Controls
        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        DevExpress.XtraEditors.LabelControl labelControl9;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraEditors.LabelControl labelControl3;
        Dravonix.Desktop.Controls.ODateEdit VoucherDateEdit;
        DevExpress.XtraEditors.LabelControl labelControl2;
        Dravonix.Desktop.Controls.OTextEdit VoucherNumberTextEdit;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.LabelControl labelControl12;
        DevExpress.XtraEditors.LabelControl TotalDebitLabelControl;
        DevExpress.XtraEditors.LabelControl labelControl13;
        DevExpress.XtraEditors.LabelControl labelControl10;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        DevExpress.XtraEditors.LabelControl TotalCreditLabelControl;
        DevExpress.XtraEditors.LabelControl labelControl15;
        Dravonix.Desktop.Controls.OSettlementTypeLookUpEdit SettlementTypeLookUpEdit;
        DevExpress.XtraEditors.LookUpEdit VoucherTypeLookUpEdit;
        DevExpress.XtraEditors.LabelControl labelControl6;
        DevExpress.XtraEditors.GridLookUpEdit VoucherPrefixGridLookUpEdit;
        DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        DevExpress.XtraEditors.GridLookUpEdit BankCashGridLookUpEdit;
        DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        DevExpress.XtraEditors.LabelControl labelControl7;
        DevExpress.XtraEditors.LabelControl labelControl11;
        Dravonix.Desktop.Controls.OTextEdit VoucherSerialNoTextEdit;
        Dravonix.Desktop.Controls.HelpButtonEdit SettlementHelpButtonEdit;
        DevExpress.XtraGrid.Columns.GridColumn BankCashCode;
        DevExpress.XtraGrid.Columns.GridColumn BankCashName;
        DevExpress.XtraGrid.Columns.GridColumn PrefixPrefix;
        DevExpress.XtraGrid.Columns.GridColumn PrefixDescription;
        DevExpress.XtraGrid.Columns.GridColumn Prefix;
        DevExpress.XtraGrid.Columns.GridColumn PrefixStartDate;
        DevExpress.XtraGrid.Columns.GridColumn PrefixEndDate;
        DevExpress.XtraGrid.Columns.GridColumn PrefixLastSerialNo;
        Dravonix.Desktop.Controls.OSegmentComboBoxEdit SegmentComboBoxEdit;
        Dravonix.Desktop.Controls.OExchangeComboBoxEdit ExchangeComboBoxEdit;
        DevExpress.XtraEditors.GridLookUpEdit PurposeGridLookUpEdit;
        DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        DevExpress.XtraGrid.Columns.GridColumn PurposeCodeGridColumn;
        DevExpress.XtraGrid.Columns.GridColumn PurposeNameGridColumn;
        DevExpress.XtraEditors.LabelControl labelControl4;
        Dravonix.Desktop.Controls.OTextEdit PurposeOthersTextEdit;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryAccountCode;
        Dravonix.Desktop.Controls.RepositoryHelpButtonEdit ClientCodeHelpButtonEdit;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryAccountName;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryDRCR;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit DCFlagRepositoryItemLookUpEdit;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryAmount;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryNarration;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit NarrationRepositoryItemLookUpEdit;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryBankAccountNo;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit BankAccountLookUpEdit;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryPaymentMode;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit PaymentModeLookUpEdit;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryRefrenceNo;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryBranchCode;
        Dravonix.Desktop.Controls.RepositoryHelpButtonEdit BranchCodeHelpButtonEdit;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryRecoDate;
        DevExpress.XtraEditors.GridLookUpEdit ProductGridLookUpEdit;
        DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraEditors.LabelControl labelControl16;
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit BankAccountNoRepositoryItemPopupContainerEdit;
        DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        DevExpress.XtraEditors.LabelControl labelControl17;
        Dravonix.Desktop.Controls.OTextEdit VoucherTokenTextEdit;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryBankCode;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        DevExpress.XtraEditors.LabelControl BankCashBalanceLabelControl;
        DevExpress.XtraEditors.LabelControl labelControl19;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryFinancialBalance;
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit FinancialBalanceRepositoryItemGridLookUpEdit;
        DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit FinancialBalanceRepositoryItemPopupContainerEdit;
        DevExpress.XtraGrid.Columns.GridColumn VoucherEntryTransactionType;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit TransactionTypeRrepositoryItemLookUpEdit;
        DevExpress.XtraEditors.SimpleButton DeleteTempleteSimpleButton;
        DevExpress.XtraEditors.SimpleButton SaveTempleteSimpleButton;
        DevExpress.XtraEditors.ListBoxControl PresentListBoxControl;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        DevExpress.XtraEditors.SimpleButton DocumnetSimpleButton;
        DevExpress.XtraEditors.SimpleButton DeleteDocSimpleButton;
        DevExpress.XtraGrid.Columns.GridColumn colTDSSection;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit TDSSectionItemLookUpEdit;
        DevExpress.XtraGrid.Columns.GridColumn colTDSPercentage;
        DevExpress.XtraGrid.Columns.GridColumn colTDSTaxableValue;
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit TDSSectionRepositoryItemPopupContainerEdit;
        #endregion

        #region Control Event
        /// <summary>
        /// Stays "N" until the delete-template button sets it to "Y", just before DeleteDetail is
        /// called.
        /// </summary>
        string TemplateFlag = "N";
        private void DeleteTempleteSimpleButton_Click(object sender, EventArgs e)
        {
            // With no template selected, the user is told to pick one and TemplateFlag is left
            // unchanged.
            if ((PresentListBoxControl.SelectedItem).IsNullOrEmpty())
            {
                OrionMessageBox.Show("Select Template You Want To Delete.");
                return;
            }
            // Set before DeleteDetail runs, so that call sees the template case.
            TemplateFlag = "Y";
            DeleteDetail();
        }

        private void VoucherTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Stays null for voucher types other than BP, BR, CP and CR, so the bank/cash
                // lookup is left with no data source.
                DataTable bankCashTable = null;

                // Sources and selections are cleared before anything else, so a bank/cash account
                // or prefix chosen for the previous type never carries over. If the type is then
                // empty, the method returns with them cleared.
                VoucherPrefixGridLookUpEdit.Properties.DataSource = null;
                BankCashGridLookUpEdit.Properties.DataSource = null;

                BankCashGridLookUpEdit.EditValue = null;
                VoucherPrefixGridLookUpEdit.EditValue = null;

                if (VoucherTypeLookUpEdit.EditValue.IsNullOrEmpty())
                    return;

                string voucherType = VoucherTypeLookUpEdit.EditValue.ToOrionString();

                // The TDS section, percentage and taxable value columns are shown only for JV.
                if (voucherType.Equals("JV"))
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

                // JV and CV lines may be debit or credit, so the DC flag is editable there. They
                // use no bank or cash account, so that lookup is disabled and the bank-only
                // columns are hidden. For all other types the DC flag is read-only.
                if (voucherType.Equals("JV") || voucherType.Equals("CV"))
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
                    // Bank vouchers load the "BANK" master and show the account number, payment
                    // mode and reco date columns. The purpose defaults to "02" for BP and "01" for
                    // BR, unless PurposeCodeManualFlag is "Y", in which case it is cleared.
                    if (voucherType.Equals("BP") || voucherType.Equals("BR"))
                    {
                        bankCashTable = Util.ToDataTable<BankCashMaster>
                            (DB.GetBankCashMaster("BANK"));

                        BankCashGridLookUpEdit.Enabled = true;
                        VoucherEntryBankAccountNo.Visible = true;
                        VoucherEntryPaymentMode.Visible = true;
                        VoucherEntryRecoDate.Visible = true;
                        if (PurposeCodeManualFlag.Equals("Y"))
                            PurposeGridLookUpEdit.EditValue = null;
                        else if (voucherType.Equals("BP"))
                            PurposeGridLookUpEdit.EditValue = "02";
                        else if (voucherType.Equals("BR"))
                            PurposeGridLookUpEdit.EditValue = "01";
                    }
                    else if (voucherType.Equals("CP") || voucherType.Equals("CR"))
                    {
                        // Cash vouchers load the "CASH" master, hide the bank-only columns and
                        // clear the purpose.
                        bankCashTable = Util.ToDataTable
                                       <BankCashMaster>(DB.GetBankCashMaster("CASH"));

                        BankCashGridLookUpEdit.Enabled = true;
                        VoucherEntryBankAccountNo.Visible = false;
                        VoucherEntryPaymentMode.Visible = false;
                        VoucherEntryRecoDate.Visible = false;
                        PurposeGridLookUpEdit.EditValue = null;
                    }

                    if (bankCashTable != null)
                    {
                        // Marks every loaded row as unchanged before the table is bound as the
                        // lookup source.
                        bankCashTable.AcceptChanges();
                        BankCashGridLookUpEdit.Properties.DataSource = bankCashTable;
                    }
                }

                // The prefix list depends on both the voucher type and the voucher date, so the
                // date should already be set when the type changes. "DEF" is then pre-selected
                // from that list.
                VoucherPrefixGridLookUpEdit.Properties.DataSource =
                Util.ToDataTable<PrefixMaster>(DB.GetPrefixMaster(
                    VoucherTypeLookUpEdit.EditValue.ToOrionString(),
                    VoucherDateEdit.EditValue.ToOrionDate()));

                VoucherPrefixGridLookUpEdit.EditValue = "DEF";

                // Narration choices are reloaded for the new voucher type, then GetTemplateName is
                // called.
                NarrationRepositoryItemLookUpEdit.DataSource
                    = DB.GetNarrationMaster(VoucherTypeLookUpEdit.EditValue.ToOrionString(), "N");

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
                // Widens the prefix drop-down to 600 pixels and keeps its current height.
                RepositoryItemGridLookUpEdit r = ((DevExpress.XtraEditors.GridLookUpEdit)sender).Properties;
                r.PopupFormSize = new Size(600, r.PopupFormSize.Height);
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
                // Reloads the segment combo for the chosen exchange with the arguments "A" and
                // false. The same exchange code is passed to the settlement help edit.
                G.LoadSegmentOnControl(SegmentComboBoxEdit, ExchangeComboBoxEdit.EditValue.ToOrionString(), "A", false);
                SettlementHelpButtonEdit.Exchange = ExchangeComboBoxEdit.EditValue.ToOrionString();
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
                // Settlement type and settlement number are cleared and disabled on every segment
                // change. Only the "CAP" segment turns them back on.
                SettlementTypeLookUpEdit.EditValue = null;
                SettlementTypeLookUpEdit.Enabled = false;
                SettlementHelpButtonEdit.EditValue = null;
                SettlementHelpButtonEdit.Enabled = false;

                if (SegmentComboBoxEdit.EditValue.IsNullOrEmpty()) { return; }

                if (SegmentComboBoxEdit.EditValue.ToOrionString().Equals("CAP"))
                {
                    SettlementTypeLookUpEdit.Enabled = true;
                    SettlementHelpButtonEdit.Enabled = true;
                    var list = DB.GetSettlementType(ExchangeComboBoxEdit.EditValue.ToOrionString());
                    // A blank entry is appended to the loaded settlement types and selected, so
                    // the lookup starts empty but still offers an explicit blank choice.
                    list.Add(new SettlementTypeMaster { SettlementType = String.Empty, SettlementDescription = string.Empty });
                    SettlementTypeLookUpEdit.Properties.DataSource = list;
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
                // Passes the chosen settlement type to the settlement help edit, alongside the
                // exchange set in ExchangeComboBoxEdit_EditValueChanged.
                SettlementHelpButtonEdit.SettlementType = SettlementTypeLookUpEdit.EditValue.ToOrionString();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        private void GridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                DataTable dt = gridControl1.DataSource as DataTable;

                // Without a DataTable source no row is prepared and SerialNo is not advanced.
                if (dt == null) return;

                // The counter advances before the row is filled, so a row whose initialisation
                // fails later in this method still uses up a number.
                ++SerialNo;

                double totalDiff = 0;
                DataRow row;

                if (VoucherTypeLookUpEdit.EditValue.ToOrionString().Equals("JV")
                    || VoucherTypeLookUpEdit.EditValue.ToOrionString().Equals("CV"))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["DCFlag"].ToString().Equals("D"))
                            totalDiff -= Convert.ToDouble(dr["Amount"]);
                        else
                            totalDiff += Convert.ToDouble(dr["Amount"]);
                    }
                }

                // Every header value is copied into the new row, so a header change affects only
                // rows added after it. Status "U", AccountType "OWN" and TransactionType "V" are
                // fixed defaults.
                row = gridView1.GetDataRow(e.RowHandle);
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

                // The new row repeats the DC flag and narration of the last validated row, and for
                // CV also its reference number. Nothing is copied until some row has validated.
                if (LastValidatedRow != null)
                {
                    row["DCFlag"] = LastValidatedRow["DCFlag"];
                    row["Narration"] = LastValidatedRow["Narration"];
                    if (VoucherTypeLookUpEdit.EditValue.ToOrionString().Equals("CV"))
                    {
                        row["ReferenceNo"] = LastValidatedRow["ReferenceNo"];
                    }
                }
                // For JV and CV the balancing rule overrides the copied DC flag. With totalDiff
                // -60 the row becomes C 60; a lone C 100 gives D 100. When the rows already net to
                // zero, the row gets D and no amount.
                if (VoucherTypeLookUpEdit.EditValue.ToOrionString().Equals("JV")
                   || VoucherTypeLookUpEdit.EditValue.ToOrionString().Equals("CV"))
                {
                    if (totalDiff == 0)
                    {
                        row["DCFlag"] = "D";
                    }
                    else if (totalDiff > 0)
                    {
                        row["DCFlag"] = "D";
                        row["Amount"] = Math.Abs(totalDiff);
                    }
                    else
                    {
                        row["DCFlag"] = "C";
                        row["Amount"] = Math.Abs(totalDiff);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        private void GridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                // Nothing is validated when the grid is not bound to a DataTable.
                if (gridControl1.DataSource is DataTable == false) return;

                var v = new VoucherValidation();
                // The grid row is converted to a Voucher so VoucherValidation can check the whole
                // line before it is committed.
                Voucher data = Util.ToObject<Voucher>(gridView1.GetDataRow(e.RowHandle));

                ValidationResult results = v.Validate(data);

                if (!results.IsValid)
                {
                    // Setting e.Valid to false rejects the row in the grid. LastValidatedRow and
                    // the totals stay as they were.
                    G.ShowError(new ExceptionModel("Data Validation Failed", results));
                    e.Valid = false;
                    return;
                }

                // The stored row becomes the template that GridView1_InitNewRow copies its DC flag
                // and narration from. TotalDebitCredit is then called after every accepted row.
                LastValidatedRow = gridView1.GetDataRow(e.RowHandle);

                TotalDebitCredit();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
