using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dravonix.Desktop.Financial
{
    public partial class VoucherEntryForm : DevExpress.XtraEditors.XtraForm
    {
        private void Init()
        {
            try
            {
                PurposeCodeManualFlag = G.GetFirmParameters("PURPOSE_CODE_MANUAL_FLAG");
                if (string.IsNullOrEmpty(PurposeCodeManualFlag))
                {
                    PurposeCodeManualFlag = "N";
                }

                G.SetDateBoundary(new DevExpress.XtraEditors.DateEdit[] { VoucherDateEdit });

                DataTable list = new DataTable();
                list.Columns.Add("Code");
                list.Columns.Add("Name");

                list.Rows.Add("V", "Voucher");
                list.Rows.Add("CASH-MARGIN", "Cash Margin");

                TransactionTypeRrepositoryItemLookUpEdit.DataSource = list;

                VoucherPrefixGridLookUpEdit.QueryPopUp += VoucherPrefixGridLookUpEdit_QueryPopUp;

                VoucherDateEdit.EditValue = DateTime.Now;

                VoucherTypeLookUpEdit.Properties.DataSource = DB.GetVoucherTypeMaster("DEF");
                VoucherTypeLookUpEdit.EditValueChanged += VoucherTypeLookUpEdit_EditValueChanged;

                G.LoadExchangeOnControl(ExchangeComboBoxEdit, false, "A");

                ExchangeComboBoxEdit.EditValueChanged += ExchangeComboBoxEdit_EditValueChanged;

                SegmentComboBoxEdit.EditValueChanged += SegmentComboBoxEdit_EditValueChanged;
                SettlementTypeLookUpEdit.EditValueChanged += SettlementTypeLookUpEdit_EditValueChanged;

                PaymentModeLookUpEdit.DataSource = G.GetStaticCode("00034");
                DCFlagRepositoryItemLookUpEdit.DataSource = G.GetStaticCode("00035");
                PurposeGridLookUpEdit.Properties.DataSource = G.GetStaticCode("00036");
                ProductGridLookUpEdit.Properties.DataSource = G.GetStaticCode("00037");

                BankCashGridLookUpEdit.EditValueChanged += BankCashGridLookUpEdit_EditValueChanged;

                DataTable currency = new DataTable();
                currency.Columns.Add("Code");
                currency.Columns.Add("Name");
                currency.Rows.Add("INR", "Indian Rupees");
                currency.Rows.Add("USD", "US Dollar");

                CurGridLookUpEdit.Properties.DataSource = currency;

                IFSCFlag = Dravonix.Desktop.Repository.DB.GetIFSCFlag() ?? "N";

                RefreshAction();

                gridView1.ValidatingEditor += GridView1_ValidatingEditor;
                gridView1.ValidateRow += GridView1_ValidateRow;
                gridView1.InitNewRow += GridView1_InitNewRow;
                gridView1.CellValueChanged += gridView1_CellValueChanged;

                PurposeGridLookUpEdit.EditValueChanged += PurposeGridLookUpEdit_EditValueChanged;

                BankAccountNoRepositoryItemPopupContainerEdit.Enter += BankAccountNoRepositoryItemPopupContainerEdit_Enter;
                BankAccountNoRepositoryItemPopupContainerEdit.CloseUp += BankAccountNoRepositoryItemPopupContainerEdit_CloseUp;
                FinancialBalanceRepositoryItemPopupContainerEdit.Popup += FinancialBalanceRepositoryItemPopupContainerEdit_Enter;
                TDSSectionRepositoryItemPopupContainerEdit.Enter += TDSSectionRepositoryItemPopupContainerEdit_Enter;
                TDSSectionRepositoryItemPopupContainerEdit.CloseUp += TDSSectionRepositoryItemPopupContainerEdit_CloseUp;

                SaveTempleteSimpleButton.Click += SaveTempleteSimpleButton_Click;
                DeleteTempleteSimpleButton.Click += DeleteTempleteSimpleButton_Click;
                PresentListBoxControl.DoubleClick += PresentListBoxControl_DoubleClick;

                DocumnetSimpleButton.Click += DocumnetSimpleButton_Click;
                DeleteDocSimpleButton.Click += DeleteDocSimpleButton_Click;

                gridControl1.Enabled = false;

                GetTemplateName();

                #region Popup Bank GridView

                bankgc.BeginInit();
                gv = new GridView();
                gv.BeginInit();

                gv.Columns.AddRange(new GridColumn[] {
new GridColumn() { Name = "gvBankAccountNumber", FieldName = "BankAccountNumber", Caption = "Account No.", Visible = true },
new GridColumn() { Name = "gvBankCode", FieldName = "BankCode", Caption = "Name", Width = 100, Visible = true },
new GridColumn() { Name = "gvBankIFSC", FieldName = "BankIFSC", Caption = "IFSC", Width = 35, Visible = true },
new GridColumn() { Name = "gvBankMICR", FieldName = "BankMICR", Caption = "MICR", Width = 35, Visible = true },
new GridColumn() { Name = "gvChequePrintName", FieldName = "ChequePrintName", Caption = "Cheque Print Name", Width = 100, Visible = true },
new GridColumn() { Name = "gvPrimaryFlag", FieldName = "PrimaryFlag", Caption = "Primary Flag", Width = 30, Visible = true }
                });

                gv.OptionsView.BestFitMaxRowCount = 100;
                gv.OptionsView.BestFitMode = GridBestFitMode.Fast;
                gv.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
                gv.OptionsView.ShowGroupPanel = false;

                gv.EndInit();

                // This is lookup edit. Readonly
                foreach (GridColumn col in gv.Columns)
                {
                    col.OptionsColumn.ReadOnly = true;
                }

                bankgc.MainView = gv;
                bankgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv });

                DevExpress.XtraEditors.PopupContainerControl pcc = new DevExpress.XtraEditors.PopupContainerControl();
                bankgc.Dock = DockStyle.Fill;
                pcc.Controls.Add(bankgc);

                // set popupcontrol
                BankAccountNoRepositoryItemPopupContainerEdit.PopupControl = pcc;

                // To hide unnecessary scrollbar.
                pcc.VerticalScroll.Visible = false;

                // Readonly
                gv.OptionsBehavior.Editable = false;

                gv.RowClick += (sender, e) =>
                {
                    DataRow dr = gv.GetFocusedDataRow();
                    if (dr == null)
                    {
                        pcc.OwnerEdit.CancelPopup();
                        return;
                    }

                    pcc.OwnerEdit.EditValue = dr["BankAccountNumber"];
                    pcc.OwnerEdit.ClosePopup();
                };

                gv.KeyPress += (sender, e) =>
                {
                    DataRow dr = gv.GetFocusedDataRow();
                    if (dr == null)
                    {
                        pcc.OwnerEdit.CancelPopup();
                        return;
                    }

                    pcc.OwnerEdit.EditValue = dr["BankAccountNumber"];
                    pcc.OwnerEdit.ClosePopup();
                };

                bankgc.EndInit();

                #endregion Popup Bank GridView

                #region Popup Financial Balance GridView

                finbalgc.BeginInit();
                finbalgv = new GridView();
                finbalgv.BeginInit();

                finbalgv.Columns.AddRange(new GridColumn[] {
new GridColumn() { Name = "gvExchange", FieldName = "Exchange", Caption = "Exchange", Width = 50, Visible = true },
new GridColumn() { Name = "gvFinancialBalance", FieldName = "FinancialBalance", Caption = "Financial Balance", Width = 50, Visible = true },
new GridColumn() { Name = "gvClearBalance", FieldName = "ClearBalance", Caption = "Clear Balance", Width = 50, Visible = true }
                });

                finbalgv.OptionsView.BestFitMaxRowCount = 100;
                finbalgv.OptionsView.BestFitMode = GridBestFitMode.Fast;
                finbalgv.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
                finbalgv.OptionsView.ShowGroupPanel = false;

                finbalgv.EndInit();

                // This is lookup edit. Readonly
                foreach (GridColumn col in finbalgv.Columns)
                {
                    col.OptionsColumn.ReadOnly = true;
                }

                finbalgc.MainView = finbalgv;
                finbalgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { finbalgv });

                DevExpress.XtraEditors.PopupContainerControl pccFinancial = new DevExpress.XtraEditors.PopupContainerControl();
                finbalgc.Dock = DockStyle.Fill;
                pccFinancial.Controls.Add(finbalgc);

                // set popupcontrol
                FinancialBalanceRepositoryItemPopupContainerEdit.PopupControl = pccFinancial;

                // To hide unnecessary scrollbar.
                pccFinancial.VerticalScroll.Visible = false;

                // Readonly
                finbalgv.OptionsBehavior.Editable = false;

                finbalgc.EndInit();

                #endregion Popup Financial Balance GridView

                #region Popup TDS Section GridView

                tdsgc.BeginInit();
                tdsgv = new GridView();
                tdsgv.BeginInit();

                tdsgv.Columns.AddRange(new GridColumn[] {
new GridColumn() { Name = "gvTDSSection", FieldName = "Section", Caption = "Section", Visible = true },
new GridColumn() { Name = "gvDescription", FieldName = "Description", Caption = "Description", Width = 100, Visible = true },
new GridColumn() { Name = "gvPercent", FieldName = "Percentage", Caption = "Percentage", Width = 35, Visible = true },
new GridColumn() { Name = "gvStartDate", FieldName = "StartDate", Caption = "StartDate", Width = 80, Visible = true }
                });

                tdsgv.OptionsView.BestFitMaxRowCount = 100;
                tdsgv.OptionsView.BestFitMode = GridBestFitMode.Fast;
                tdsgv.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
                tdsgv.OptionsView.ShowGroupPanel = false;

                tdsgv.EndInit();

                // This is lookup edit. Readonly
                foreach (GridColumn col in tdsgv.Columns)
                {
                    col.OptionsColumn.ReadOnly = true;
                }

                tdsgc.MainView = tdsgv;
                tdsgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { tdsgv });

                DevExpress.XtraEditors.PopupContainerControl tdspcc = new DevExpress.XtraEditors.PopupContainerControl();
                tdsgc.Dock = DockStyle.Fill;
                tdspcc.Controls.Add(tdsgc);

                // set popupcontrol
                TDSSectionRepositoryItemPopupContainerEdit.PopupControl = tdspcc;

                // To hide unnecessary scrollbar.
                tdspcc.VerticalScroll.Visible = false;

                // Readonly
                tdsgv.OptionsBehavior.Editable = false;

                tdsgv.RowClick += (sender, e) =>
                {
                    DataRow dr = tdsgv.GetFocusedDataRow();
                    if (dr == null)
                    {
                        tdspcc.OwnerEdit.CancelPopup();
                        return;
                    }

                    tdspcc.OwnerEdit.EditValue = dr["Section"];
                    tdspcc.OwnerEdit.ClosePopup();
                };

                tdsgv.KeyPress += (sender, e) =>
                {
                    DataRow dr = tdsgv.GetFocusedDataRow();
                    if (dr == null)
                    {
                        tdspcc.OwnerEdit.CancelPopup();
                        return;
                    }

                    tdspcc.OwnerEdit.EditValue = dr["Section"];
                    tdspcc.OwnerEdit.ClosePopup();
                };

                tdsgc.EndInit();

                #endregion Popup TDS Section GridView
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        private void RefreshControl()
        {
            List<Dravonix.Models.Financial.Voucher.Voucher> list = new List<Dravonix.Models.Financial.Voucher.Voucher>();
            gridControl1.DataSource = Util.ToDataTable(list);

            gridControl1.Enabled = false;

            VoucherDateEdit.Enabled = true;
            VoucherSerialNoTextEdit.EditValue = null;
            VoucherNumberTextEdit.EditValue = null;

            LastValidatedRow = null;

            TotalDebitLabelControl.Text = "0.00";
            TotalCreditLabelControl.Text = "0.00";
            BankCashBalanceLabelControl.Text = "0.00";

            SerialNo = 0;
            VoucherNo = 0;

            VoucherSerialNoTextEdit.Focus();

            deleteTable = null;

            ProductGridLookUpEdit.EditValue = "DEF";

            VoucherTypeLookUpEdit.ReadOnly = false;
            BankCashGridLookUpEdit.ReadOnly = false;
            VoucherPrefixGridLookUpEdit.ReadOnly = false;
            PurposeGridLookUpEdit.ReadOnly = false;
            PurposeOthersTextEdit.ReadOnly = false;

            VoucherDateEdit.ReadOnly = false;
            ExchangeComboBoxEdit.ReadOnly = false;
            SegmentComboBoxEdit.ReadOnly = false;
            SettlementHelpButtonEdit.ReadOnly = false;
            SettlementTypeLookUpEdit.ReadOnly = false;

            PurposeGridLookUpEdit.ReadOnly = false;
            PurposeOthersTextEdit.ReadOnly = false;
            ProductGridLookUpEdit.ReadOnly = false;

            CurGridLookUpEdit.ReadOnly = false;

            bankdetail = null;
            findetail = null;

            TemplateFlag = "N";

            GlobalVoucher = null;
            GlobalImage = null;

            DocumnetSimpleButton.Enabled = false;
            DeleteDocSimpleButton.Enabled = false;
        }

        public void ShowData(Dravonix.Models.Financial.Voucher.Voucher vou)
        {
            DataTable table = Util.ToDataTable(DB.GetVoucherDetail(vou.VoucherType, vou.VoucherDate, vou.VoucherDate, string.Empty, string.Empty, vou.BillNo, "", string.Format("{0:0}", vou.TokenNo)));

            if (table == null || table.Rows.Count <= 0)
            {
                OrionMessageBox.Show("No Voucher Found For Display");
                return;
            }

            if (GlobalVoucher == null)
            {
                GlobalVoucher = new Dravonix.Models.Financial.Voucher.Voucher();
                GlobalVoucher = vou;
            }

            DocumnetSimpleButton.Enabled = true;

            DataRow row = table.Rows[0];

            VoucherTypeLookUpEdit.EditValue = row["VoucherType"];
            VoucherDateEdit.EditValue = row["FinancialDate"];
            BankCashGridLookUpEdit.EditValue = row["BankCashCode"];
            VoucherPrefixGridLookUpEdit.EditValue = row["Prefix"];
            VoucherSerialNoTextEdit.EditValue = row["VoucherNo"];
            VoucherNumberTextEdit.EditValue = row["BillNo"];
            PurposeGridLookUpEdit.EditValue = row["PurposeCode"];
            PurposeOthersTextEdit.EditValue = row["PurposeOther"];
            ProductGridLookUpEdit.EditValue = row["Product"];

            ExchangeComboBoxEdit.EditValue = row["Exchange"];
            SegmentComboBoxEdit.EditValue = row["Segment"];
            SettlementTypeLookUpEdit.EditValue = row["SettlementType"];
            SettlementHelpButtonEdit.EditValue = row["SettlementNo"];

            gridControl1.DataSource = table;

            VoucherTypeLookUpEdit.ReadOnly = true;
            VoucherPrefixGridLookUpEdit.ReadOnly = true;

            List<DataRow> ListReco = table.AsEnumerable().Where(v => (v.Field<string>("RecoFlag") ?? "N").Equals("Y")).ToList();
            List<DataRow> ListSystem = table.AsEnumerable().Where(v => (v.Field<string>("SystemVoucher") ?? "N").Equals("Y")).ToList();

            if (ListReco.Count > 0 || (ListSystem.Count > 0 && !G.IsInRole("SystemVoucherEdit", false)))
            {
                PurposeGridLookUpEdit.ReadOnly = true;
                PurposeOthersTextEdit.ReadOnly = true;
                BankCashGridLookUpEdit.ReadOnly = true;
                ProductGridLookUpEdit.ReadOnly = true;

                VoucherDateEdit.Properties.ReadOnly = true;
                ExchangeComboBoxEdit.Properties.ReadOnly = true;
                SegmentComboBoxEdit.Properties.ReadOnly = true;
                SettlementTypeLookUpEdit.ReadOnly = true;
                SettlementHelpButtonEdit.ReadOnly = true;
            }
            else
            {
                PurposeGridLookUpEdit.ReadOnly = false;
                PurposeOthersTextEdit.ReadOnly = false;
                BankCashGridLookUpEdit.ReadOnly = false;
                ProductGridLookUpEdit.ReadOnly = false;

                VoucherDateEdit.Properties.ReadOnly = false;
                ExchangeComboBoxEdit.Properties.ReadOnly = false;
                SegmentComboBoxEdit.Properties.ReadOnly = false;
                SettlementTypeLookUpEdit.ReadOnly = false;
                SettlementHelpButtonEdit.ReadOnly = false;
            }

            gridControl1.Enabled = true;
            TotalDebitCredit();

            SerialNo = 0;
            foreach (DataRow dr in table.Rows)
            {
                double? number = Util.ToNumberDouble(dr["SerialNo"]);
                if (number != null && SerialNo < number)
                {
                    SerialNo = number.Value;
                }
            }

            if (SerialNo > 0)
            {
                ++SerialNo;
            }

            // Base Table Event
            table.RowChanged += Tbl_RowChanged;
            table.RowDeleted += Tbl_RowChanged;
        }

        public void ShowVoucherImage()
        {
            if (GlobalVoucher == null)
            {
                return;
            }

            Scanner scn = null;

            // If already upload image, then show in screen
            if (GlobalImage != null)
            {
                DeleteDocSimpleButton.Enabled = true;

                scn = new Scanner(GlobalImage.UploadData, GlobalImage.UploadFileName);
                scn.Show();
            }
            else
            {
                GlobalImage = new Dravonix.Models.Financial.Voucher.VoucherImage();
                GlobalImage = DB.GetVoucherImage(GlobalVoucher.VoucherType, Util.ToOrionString(GlobalVoucher.VoucherNo), string.Format("{0:0}", GlobalVoucher.TokenNo)).FirstOrDefault();

                if (GlobalImage == null)
                {
                    OrionMessageBox.Show("No Voucher Image Uploaded");

                    scn = new Scanner();

                    scn.Show();
                }
                else
                {
                    DeleteDocSimpleButton.Enabled = true;

                    scn = new Scanner(GlobalImage.UploadData, GlobalImage.UploadFileName);
                    scn.Show();
                }
            }

            scn.FormClosed += Scn_FormClosed;
        }
    }
}
