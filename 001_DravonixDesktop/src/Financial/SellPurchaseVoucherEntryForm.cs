/*
 * Backs a DevExpress form for entering sell and purchase vouchers, with header editors for voucher
 * type, prefix, date, account, branch, invoice, TDS and GST details above an entry grid. Choosing
 * the account fills in the branch, the party's GST registration and HSN code, and reloads the GST
 * parameters and TDS master. Changing the voucher type switches the purchase-only controls (TDS,
 * RCM, ISD, rounding) on or off and reloads the prefix and narration lists. Each new grid row
 * copies the current header values and gets the next serial number, and each row is checked with
 * the FluentValidation SPVoucherValidation rules before the grid accepts it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FluentValidation.Results;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dravonix.Desktop.Financial
{
    public partial class SellPurchaseVoucherEntryForm : XtraForm
    {
        /// <summary>
        /// Holds the most recent grid row that passed validation; it is replaced only when a row
        /// passes, so a failing row leaves the previous one here.
        /// </summary>
        private DataRow LastValidatedRow = null;
        /// <summary>
        /// Running serial number for entry rows, raised by one each time the grid creates a new
        /// row.
        /// </summary>
        private double SerialNo = 0;
        private double VoucherNo = 0;
        private DataTable deleteTable = null;
        private List<BankDetail> bankdetail = new List<BankDetail>();
        private Dravonix.Models.Financial.Voucher.SPVoucher GlobalVoucher;
        private VoucherImage GlobalImage;
        private GridControl bankgc = new GridControl();
        /// <summary>
        /// GST parameter table; a new grid row reloads it through GetGSTParameters whenever it is
        /// null or has no rows.
        /// </summary>
        private DataTable tblGST = new DataTable();
        private DataTable tblTDS = new DataTable();
        private DataTable tblClientState = new DataTable();
        private DataTable tblBranchState = new DataTable();
        private string ClientState = string.Empty;
        private string BranchState = string.Empty;
        private string BranchStateType = string.Empty;
        /// <summary>
        /// HSN code taken from the chosen account's general ledger record, replaced each time an
        /// account is accepted.
        /// </summary>
        private string PVHSNCode = string.Empty;

        private System.ComponentModel.IContainer components;
        private XtraScrollableControl xtraScrollableControl3;
        private SplitContainerControl splitContainerControl1;
        private ComboBoxEdit RCMComboBoxEdit;
        private LabelControl labelControl22;
        private SimpleButton DeleteDocSimpleButton;
        private SimpleButton DocumnetSimpleButton;
        private LabelControl labelControl21;
        private OTextEdit GSTRegistrationNoTextEdit;
        private LabelControl labelControl20;
        private OTextEdit GSTInvoiceNoTextEdit;
        private SplitContainerControl splitContainerControl3;
        private LabelControl TotalDebitLabelControl;
        private LabelControl labelControl19;
        private GridLookUpEdit BranchGSTGridLookUpEdit;
        private GridView gridView2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridLookUpEdit ClientGSTGridLookUpEdit;
        private GridView gridLookUpEdit1View;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private LabelControl labelControl18;
        private LabelControl labelControl16;
        private ODateEdit InvoiceDateEdit;
        private LabelControl labelControl15;
        private OTextEdit TDSCodeTextEdit;
        private LabelControl labelControl14;
        private ONumberEdit TDSPercentNumberEdit;
        private LabelControl labelControl13;
        private LookUpEdit TDSSectionLookUpEdit;
        private LabelControl labelControl12;
        private OTextEdit BranchNameTextEdit;
        private HelpButtonEdit BranchHelpButtonEdit;
        private LabelControl labelControl9;
        private OTextEdit NarrationTextEdit;
        private LabelControl labelControl8;
        private LabelControl labelControl4;
        private OTextEdit InvoiceNoTextEdit;
        private OTextEdit AccountNameTextEdit;
        private HelpButtonEdit AccountIdHelpButtonEdit;
        private LabelControl labelControl17;
        private OTextEdit VoucherTokenTextEdit;
        private OSegmentComboBoxEdit SegmentComboBoxEdit;
        private OExchangeComboBoxEdit ExchangeComboBoxEdit;
        private GridLookUpEdit VoucherPrefixGridLookUpEdit;
        private GridView gridView3;
        private GridColumn PrefixPrefix;
        private GridColumn PrefixDescription;
        private GridColumn Prefix;
        private GridColumn PrefixStartDate;
        private GridColumn PrefixEndDate;
        private GridColumn PrefixLastSerialNo;
        private LookUpEdit VoucherTypeLookUpEdit;
        private LabelControl labelControl6;
        private LabelControl labelControl10;
        private LabelControl labelControl7;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private ODateEdit VoucherDateEdit;
        private LabelControl labelControl11;
        private OTextEdit VoucherSerialNoTextEdit;
        private LabelControl labelControl2;
        private OTextEdit VoucherNumberTextEdit;
        private LabelControl labelControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn VoucherEntryAccountCode;
        private RepositoryHelpButtonEdit ClientCodeHelpButtonEdit;
        private GridColumn VoucherEntryAccountName;
        private GridColumn VoucherEntryAmount;
        private GridColumn VoucherEntryParticular;
        private RepositoryItemLookUpEdit NarrationRepositoryItemLookUpEdit;
        private GridColumn VoucherEntryHSNSACCode;
        private GridColumn VoucherEntryGSTAmount;
        private GridColumn VoucherEntryCGST;
        private GridColumn VoucherEntrySGST;
        private GridColumn VoucherEntryIGST;
        private GridColumn VoucherEntryUGST;
        private GridColumn VoucherEntryTDS;
        private GridColumn VoucherEntryGSTInputType;
        private RepositoryItemLookUpEdit GSTInputRepositoryItemLookUpEdit;
        private RepositoryItemLookUpEdit DCFlagRepositoryItemLookUpEdit;
        private RepositoryHelpButtonEdit BranchCodeHelpButtonEdit;
        private RepositoryItemLookUpEdit BankAccountLookUpEdit;
        private RepositoryItemLookUpEdit PaymentModeLookUpEdit;
        private RepositoryItemPopupContainerEdit BankAccountNoRepositoryItemPopupContainerEdit;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private ComboBoxEdit ISDInvoiceComboBoxEdit;
        private LabelControl labelControl23;
        private OTextEdit BrGSTISDRegistrationNoTextEdit;
        private LabelControl labelControl24;
        private CheckEdit RoundAmountCheckEdit;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;

        /// <summary>
        /// Init runs after InitializeComponent, so the designer controls already exist when it is
        /// called.
        /// </summary>
        public SellPurchaseVoucherEntryForm()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Runs when the account editor loses focus and fills dependent header fields from the
        /// chosen account; setting e.Cancel keeps focus in the editor until a usable account is
        /// entered.
        /// </summary>
        private void AccountIdHelpButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            try
            {

                // Account defaults and GST parameters below run while no branch is chosen or an
                // account is selected; the branch fill runs only while no branch is chosen.
                if (string.IsNullOrEmpty(BranchHelpButtonEdit.EditValue.ToOrionString()) || AccountIdHelpButtonEdit.HelpObject is ClientMasterHelp)
                {

                    // Returning here also skips GetTDSMaster below, so the TDS master is not
                    // reloaded when no branch is set and the account has no client help object.
                    if (!(AccountIdHelpButtonEdit.HelpObject is ClientMasterHelp AccountHelp))
                    {
                        return;
                    }

                    // Fills the branch only when none is chosen; the branch is taken from the
                    // account's own branch code.
                    if (string.IsNullOrEmpty(BranchHelpButtonEdit.EditValue.ToOrionString()))
                    {
                        BranchHelpButtonEdit.EditValue = AccountHelp.BranchCode;
                        ClientMasterHelp BranchHelp = DB.GetClientHelp(string.Empty, AccountHelp.BranchCode, AccountType.BRANCH).FirstOrDefault();
                        BranchNameTextEdit.EditValue = BranchHelp.ClientName;
                        BranchHelpButtonEdit.HelpObject = BranchHelp;
                    }
                    // The status check applies only when the account carries a status, and the
                    // comparison ignores case, so "closed" is rejected just like "Closed".
                    if (!string.IsNullOrEmpty(AccountHelp.ClientStatus)) {
                        if (AccountHelp.ClientStatus.Equals("Closed", StringComparison.InvariantCultureIgnoreCase) || AccountHelp.ClientStatus.Equals("Registered", StringComparison.InvariantCultureIgnoreCase))
                        {
                            OrionMessageBox.Show("Account Status is Closed or Registered");
                            e.Cancel = true;
                            return;
                        }
                    }

                    // The GST registration number and HSN code come from the general ledger record
                    // for the account code, not from the help object.
                    Dravonix.Models.Masters.GeneralLedger GeneralLedger = DB.GetGeneralLedger(AccountHelp.ClientCode).FirstOrDefault();
                    GSTRegistrationNoTextEdit.EditValue = GeneralLedger.GSTRegNo;

                    PVHSNCode = GeneralLedger.HSNCode;

                    // GST parameters must be loaded before ResetGSTValue runs, since the reset
                    // works from them. The party state is emptied first so that it is filled from
                    // this party, not kept from the previous voucher's party.
                    ClientGSTGridLookUpEdit.EditValue = null;
                    GetGSTParameters();

                    ResetGSTValue();

                }

                // Runs whenever the method gets this far, including when a branch is already set
                // and the account help is not a client help object.
                GetTDSMaster();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the voucher-type-dependent controls each time the type changes, so
        /// purchase-only settings never carry over to another type.
        /// </summary>
        private void VoucherTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The prefix list is cleared before the empty-type check, so clearing the voucher
                // type also leaves no stale prefixes behind.
                VoucherPrefixGridLookUpEdit.Properties.DataSource = null;
                VoucherPrefixGridLookUpEdit.EditValue = null;

                if (VoucherTypeLookUpEdit.EditValue.IsNullOrEmpty()) return;

                // Every type other than "PV", including "SV", locks the TDS fields, RCM and ISD
                // and hides rounding; the TDS values are cleared first so no leftover percent
                // stays on a non-purchase voucher.
                if (!VoucherTypeLookUpEdit.EditValue.ToOrionString().Equals("PV"))
                {
                    TDSSectionLookUpEdit.EditValue = null;
                    TDSPercentNumberEdit.EditValue = null;

                    TDSSectionLookUpEdit.ReadOnly = true;
                    TDSPercentNumberEdit.ReadOnly = true;

                    GSTInputRepositoryItemLookUpEdit.DataSource = null;

                    RCMComboBoxEdit.Enabled = false;
                    RCMComboBoxEdit.EditValue = "N";

                    ISDInvoiceComboBoxEdit.Enabled = false;
                    ISDInvoiceComboBoxEdit.EditValue = "N";

                    RoundAmountCheckEdit.Visible = false;
                    RoundAmountCheckEdit.EditValue = "N";

                }
                else
                {
                    TDSSectionLookUpEdit.ReadOnly = false;
                    TDSPercentNumberEdit.ReadOnly = false;

                    // Only purchase vouchers get a list for the GST input type column; other types
                    // have its data source set to null.
                    GSTInputRepositoryItemLookUpEdit.DataSource = G.GetStaticCode("00079");

                    RCMComboBoxEdit.Enabled = true;
                    RCMComboBoxEdit.EditValue = "N";

                    ISDInvoiceComboBoxEdit.Enabled = true;
                    ISDInvoiceComboBoxEdit.EditValue = "N";

                    RoundAmountCheckEdit.Visible = true;
                }

                VoucherEntryHSNSACCode.Visible = true;

                // Prefixes are fetched for both the voucher type and the voucher date, so a date
                // change alone does not refresh this list; "DEF" is then selected as the default
                // prefix.
                VoucherPrefixGridLookUpEdit.Properties.DataSource = Dravonix.Utility.Util.ToDataTable<PrefixMaster>(DB.GetPrefixMaster(VoucherTypeLookUpEdit.EditValue.ToOrionString(), VoucherDateEdit.EditValue.ToOrionDate()));
                VoucherPrefixGridLookUpEdit.EditValue = "DEF";
                NarrationRepositoryItemLookUpEdit.DataSource = DB.GetNarrationMaster(VoucherTypeLookUpEdit.EditValue.ToOrionString(), "N");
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
                GridLookUpEdit grid = (GridLookUpEdit)sender;
                // Only the popup width is forced to 600 pixels; the height is kept as it was.
                grid.Properties.PopupFormSize = new Size(600, grid.Properties.PopupFormSize.Height);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills a new grid row from the header controls, so every entry row carries the voucher's
        /// type, date, prefix, numbers, exchange, segment, branch and narration.
        /// </summary>
        private void GridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                if (tblGST is null || tblGST.Rows.Count <= 0) GetGSTParameters();

                // Returning before the increment means the serial counter advances only for rows
                // of a DataTable source.
                if (!(gridControl1.DataSource is DataTable)) return;

                // Example: with SerialNo at 2, the new row gets serial number 3.
                SerialNo++;

                System.Data.DataRow dr = gridView1.GetDataRow(e.RowHandle);
                dr["FirmID"] = G.FirmID;
                dr["VoucherType"] = VoucherTypeLookUpEdit.EditValue;
                dr["VoucherDate"] = VoucherDateEdit.EditValue;
                dr["FinancialDate"] = VoucherDateEdit.EditValue;
                dr["ReverseCode"] = AccountIdHelpButtonEdit.EditValue;
                dr["Prefix"] = VoucherPrefixGridLookUpEdit.EditValue;
                dr["VoucherNo"] = VoucherSerialNoTextEdit.EditValue;
                dr["BillNo"] = VoucherNumberTextEdit.EditValue;
                dr["Exchange"] = ExchangeComboBoxEdit.EditValue;
                dr["Segment"] = SegmentComboBoxEdit.EditValue;
                // Invoice number and date store DBNull when their editors are empty; the other
                // header values are copied as they are.
                dr["InvoiceNo"] = InvoiceNoTextEdit.EditValue ?? DBNull.Value;
                dr["InvoiceDate"] = InvoiceDateEdit.EditValue ?? DBNull.Value;
                dr["Narration"] = NarrationTextEdit.EditValue;
                dr["BranchCode"] = BranchHelpButtonEdit.EditValue;
                // GST percent and all four GST amounts start at zero; the voucher type check below
                // may raise the percent.
                dr["GSTPer"] = 0;
                dr["CGST"] = 0;
                dr["SGST"] = 0;
                dr["IGST"] = 0;
                dr["UGST"] = 0;
                dr["SerialNo"] = SerialNo;
                dr["Status"] = "U";
                dr["AccountType"] = "OWN";

                // Sell rows default to credit with an 18 percent GST rate, while every other type
                // defaults to debit and keeps the zero percent set above.
                if (VoucherTypeLookUpEdit.EditValue.ToOrionString().Equals("SV"))
                {
                    dr["DCFlag"] = "C";
                    dr["GSTPer"] = 18;
                }
                else
                {
                    dr["DCFlag"] = "D";
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the segment list for the newly chosen exchange.
        /// </summary>
        private void ExchangeComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                G.LoadSegmentOnControl(SegmentComboBoxEdit, ExchangeComboBoxEdit.EditValue.ToOrionString(), "A", false);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        private void SegmentComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks a finished grid row against the SPVoucherValidation rules before the grid commits
        /// it.
        /// </summary>
        private void GridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {

                // Rows are neither validated nor recorded as validated when the grid is not bound
                // to a DataTable.
                if (!(gridControl1.DataSource is DataTable)) return;

                SPVoucherValidation validator = new SPVoucherValidation();
                // The row is converted to an SPVoucher object so the FluentValidation rules run on
                // the model rather than on raw column values.
                SPVoucher spvoucher = gridView1.GetDataRow(e.RowHandle).ToObject<SPVoucher>();
                ValidationResult result = validator.Validate(spvoucher);

                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                    // Marking the row invalid keeps it in edit mode, so the user must correct it
                    // after the error list is shown.
                    e.Valid = false;
                    return;
                }

                LastValidatedRow = gridView1.GetDataRow(e.RowHandle);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
