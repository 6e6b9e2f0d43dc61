using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dravonix.Desktop.Financial
{
    public partial class VoucherEntryForm_old : DevExpress.XtraEditors.XtraForm
    {

        private void Init()
        {
            try
            {
                PurposeCodeManualFlag = G.GetFirmParameters("PURPOSE_CODE_MANUAL_FLAG");
                if (string.IsNullOrEmpty(PurposeCodeManualFlag))
                    PurposeCodeManualFlag = "N";

                G.SetDateBoundary(VoucherDateEdit);

                DataTable dt = new DataTable();
                dt.Columns.Add("Code");
                dt.Columns.Add("Name");
                dt.Rows.Add("V", "Voucher");
                dt.Rows.Add("CASH-MARGIN", "Cash Margin");
                TransactionTypeRrepositoryItemLookUpEdit.DataSource = dt;
            
                VoucherPrefixGridLookUpEdit.QueryPopUp += VoucherPrefixGridLookUpEdit_QueryPopUp;
                VoucherDateEdit.EditValue = DateTime.Now;

                VoucherTypeLookUpEdit.Properties.DataSource = DB.GetVoucherTypeMaster("DEF");
                VoucherTypeLookUpEdit.EditValueChanged += this.VoucherTypeLookUpEdit_EditValueChanged;

                G.LoadExchangeOnControl(ExchangeComboBoxEdit, false, "A");
                ExchangeComboBoxEdit.EditValueChanged += this.ExchangeComboBoxEdit_EditValueChanged;
                SegmentComboBoxEdit.EditValueChanged += this.SegmentComboBoxEdit_EditValueChanged;
                SettlementTypeLookUpEdit.EditValueChanged += this.SettlementTypeLookUpEdit_EditValueChanged;

                PaymentModeLookUpEdit.DataSource = G.GetStaticCode("00034");

                DCFlagRepositoryItemLookUpEdit.DataSource = G.GetStaticCode("00035");

                PurposeGridLookUpEdit.Properties.DataSource = G.GetStaticCode("00036");

                ProductGridLookUpEdit.Properties.DataSource = G.GetStaticCode("00037");
                BankCashGridLookUpEdit.EditValueChanged += this.BankCashGridLookUpEdit_EditValueChanged;

                RefreshAction();

                #region -> Others
                gridView1.ValidatingEditor += GridView1_ValidatingEditor;
                gridView1.ValidateRow += GridView1_ValidateRow;
                gridView1.InitNewRow += this.GridView1_InitNewRow;
                PurposeGridLookUpEdit.EditValueChanged += PurposeGridLookUpEdit_EditValueChanged;
                BankAccountNoRepositoryItemPopupContainerEdit.Enter += BankAccountNoRepositoryItemPopupContainerEdit_Enter;
                BankAccountNoRepositoryItemPopupContainerEdit.CloseUp += BankAccountNoRepositoryItemPopupContainerEdit_CloseUp;
                FinancialBalanceRepositoryItemPopupContainerEdit.Popup += FinancialBalanceRepositoryItemPopupContainerEdit_Enter;
                TDSSectionRepositoryItemPopupContainerEdit.Enter += TDSSectionRepositoryItemPopupContainerEdit_Enter;
                TDSSectionRepositoryItemPopupContainerEdit.CloseUp += TDSSectionRepositoryItemPopupContainerEdit_CloseUp;

                SaveTempleteSimpleButton.Click += this.SaveTempleteSimpleButton_Click;
                DeleteTempleteSimpleButton.Click += this.DeleteTempleteSimpleButton_Click;
                PresentListBoxControl.DoubleClick += this.PresentListBoxControl_DoubleClick;
                DocumnetSimpleButton.Click += this.DocumnetSimpleButton_Click;
                DeleteDocSimpleButton.Click += this.DeleteDocSimpleButton_Click;
                #endregion

                #region --> Create Bank Grid
                gridControl1.Enabled = false;
                GetTemplateName();
                bankgc.BeginInit();
                gv = new GridView();

                ((System.ComponentModel.ISupportInitialize)gv).BeginInit();
                gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvBankAccountNumber" , FieldName= "BankAccountNumber" , Caption= "Account No.", Visible = true },
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvBankCode" , FieldName= "BankCode" , Caption= "Name", Width= 100, Visible = true },
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvBankIFSC" , FieldName= "BankIFSC" , Caption= "IFSC", Width= 35, Visible = true },
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvBankMICR" , FieldName= "BankMICR" , Caption= "MICR", Width= 35, Visible = true },
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvChequePrintName" , FieldName= "ChequePrintName" , Caption= "Cheque Print Name", Width= 100, Visible = true },
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvPrimaryFlag" , FieldName= "PrimaryFlag" , Caption= "Primary Flag", Width= 30, Visible = true }
                });
                gv.OptionsView.BestFitMaxRowCount = 100;
                gv.OptionsView.BestFitMode = GridBestFitMode.Full;
                gv.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
                //Set the Best Fit to Full Mode so that the columns automatically adjust its width after
                // setting to Datasource.
                gv.OptionsView.ShowGroupPanel = false;
                ((System.ComponentModel.ISupportInitialize)gv).EndInit();
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in gv.Columns)
                {
                    item.OptionsColumn.ReadOnly = true;
                }
                bankgc.MainView = gv;
                bankgc.ViewCollection.AddRange(new BaseView[] { gv });
                PopupContainerControl pcc = new PopupContainerControl();
                bankgc.Dock = DockStyle.Fill;
                pcc.Controls.Add(bankgc);

                BankAccountNoRepositoryItemPopupContainerEdit.PopupControl = pcc;
                pcc.VerticalScroll.Visible = false;
                gv.OptionsBehavior.Editable = false;
                gv.RowClick += new RowClickEventHandler((sender, e) =>
                {
                    DataRow dr = gv.GetFocusedDataRow();
                    if (dr == null)
                    {
                        pcc.OwnerEdit.CancelPopup();
                        return;
                    }

                    pcc.OwnerEdit.EditValue = dr["BankAccountNumber"];
                    pcc.OwnerEdit.ClosePopup();
                });

                gv.KeyPress += new System.Windows.Forms.KeyPressEventHandler((send, e) =>
                {
                    DataRow dr = gv.GetFocusedDataRow();
                    if (dr == null)
                    {
                        pcc.OwnerEdit.CancelPopup();
                        return;
                    }

                    pcc.OwnerEdit.EditValue = dr["BankAccountNumber"];
                    pcc.OwnerEdit.ClosePopup();
                });

                bankgc.EndInit();
                #endregion
                #region -->Fin Bal Grid

                finbalgc.BeginInit();
                finbalgv = new GridView();

                ((System.ComponentModel.ISupportInitialize)finbalgv).BeginInit();
                finbalgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvExchange" , FieldName= "Exchange" , Caption= "Exchange", Width = 50, Visible = true },
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvFinancialBalance" , FieldName= "FinancialBalance" , Caption= "Financial Balance", Width= 50, Visible = true },
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvClearBalance" , FieldName= "ClearBalance" , Caption= "Clear Balance", Width= 50, Visible = true }
                });
                finbalgv.OptionsView.BestFitMaxRowCount = 100;
                finbalgv.OptionsView.BestFitMode = GridBestFitMode.Full;
                finbalgv.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
                finbalgv.OptionsView.ShowGroupPanel = false;
                //Set the Best Fit to Full Mode so that the columns automatically adjust its width after
                // setting to Datasource.
                ((System.ComponentModel.ISupportInitialize)finbalgv).EndInit();
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in finbalgv.Columns)
                {
                    item.OptionsColumn.ReadOnly = true;
                }

                finbalgc.MainView = finbalgv;
                finbalgc.ViewCollection.AddRange(new BaseView[] { finbalgv });
                PopupContainerControl pccfinbal = new PopupContainerControl();
                finbalgc.Dock = DockStyle.Fill;
                pccfinbal.Controls.Add(finbalgc);

                FinancialBalanceRepositoryItemPopupContainerEdit.PopupControl = pccfinbal;
                pccfinbal.VerticalScroll.Visible = false;
                finbalgv.OptionsBehavior.Editable = false;
                
                finbalgc.EndInit();
                #endregion
                #region --> TDS Grid
                tdsgc.BeginInit();
                tdsgv = new GridView();

                ((System.ComponentModel.ISupportInitialize)tdsgv).BeginInit();
                tdsgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvTDSSection" , FieldName= "Section" , Caption= "Section", Visible = true },
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvDescription" , FieldName= "Description" , Caption= "Description", Width= 100,Visible = true },
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvPercent" , FieldName= "Percentage" , Caption= "Percentage", Width= 35,Visible = true },
                        new DevExpress.XtraGrid.Columns.GridColumn{Name="gvStartDate" , FieldName= "StartDate" , Caption= "StartDate", Width= 80,Visible = true },
                });

                tdsgv.OptionsView.BestFitMaxRowCount = 100;
                tdsgv.OptionsView.BestFitMode = GridBestFitMode.Full;
                tdsgv.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
                tdsgv.OptionsView.ShowGroupPanel = false;
                //Set the Best Fit to Full Mode so that the columns automatically adjust its width after
                // setting to Datasource.
                ((System.ComponentModel.ISupportInitialize)tdsgv).EndInit();
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in tdsgv.Columns)
                {
                    item.OptionsColumn.ReadOnly = true;
                }
                tdsgc.MainView = tdsgv;
                tdsgc.ViewCollection.AddRange(new BaseView[] { tdsgv });
                PopupContainerControl pccTDS = new PopupContainerControl();
                tdsgc.Dock = DockStyle.Fill;
                pccTDS.Controls.Add(tdsgc);

                TDSSectionRepositoryItemPopupContainerEdit.PopupControl = pccTDS;
                pccTDS.VerticalScroll.Visible = false;
                tdsgv.OptionsBehavior.Editable = false;
                tdsgv.RowClick += new RowClickEventHandler((sender, e) =>
                {
                    DataRow dr = tdsgv.GetFocusedDataRow();
                    if (dr == null)
                    {
                        pccTDS.OwnerEdit.CancelPopup();
                        return;
                    }

                    pccTDS.OwnerEdit.EditValue = dr["Section"];
                    pccTDS.OwnerEdit.ClosePopup();
                });

                tdsgv.KeyPress += new System.Windows.Forms.KeyPressEventHandler((send, e) =>
                {
                    DataRow dr = tdsgv.GetFocusedDataRow();
                    if (dr == null)
                    {
                        pccTDS.OwnerEdit.CancelPopup();
                        return;
                    }

                    pccTDS.OwnerEdit.EditValue = dr["Section"];
                    pccTDS.OwnerEdit.ClosePopup();
                });


                tdsgc.EndInit();
                #endregion
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        private void RefreshControl()
        {
            List<Voucher> lstVoucher = new List<Voucher>();
            gridControl1.DataSource = lstVoucher.ToDataTable();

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
            bankdetail = null;
            findetail = null;
            TemplateFlag = "N";
            GlobalVoucher = null;
            GlobalImage = null;
            DocumnetSimpleButton.Enabled = false;
            DeleteDocSimpleButton.Enabled = false;
        }

        public void ShowData(Voucher vou)
        {
            DataTable dtVoucher = DB.GetVoucherDetail(vou.VoucherType, vou.VoucherDate, vou.VoucherDate, "", "", vou.BillNo, "", string.Format("{0:0}", vou.TokenNo)).ToDataTable();
            if (dtVoucher == null || dtVoucher.Rows.Count <= 0)
            {
                OrionMessageBox.Show("No Voucher Found For Display");
                return;
            }
            if (GlobalVoucher == null)
            {
                GlobalVoucher = new Voucher();
                GlobalVoucher = vou;
            }
            DocumnetSimpleButton.Enabled = true;
            DataRow drVoucher = dtVoucher.Rows[0];
            VoucherTypeLookUpEdit.EditValue = drVoucher["VoucherType"];
            VoucherDateEdit.EditValue = drVoucher["FinancialDate"];
            BankCashGridLookUpEdit.EditValue = drVoucher["BankCashCode"];
            VoucherPrefixGridLookUpEdit.EditValue = drVoucher["Prefix"];
            VoucherSerialNoTextEdit.EditValue = drVoucher["VoucherNo"];
            VoucherNumberTextEdit.EditValue = drVoucher["BillNo"];
            PurposeGridLookUpEdit.EditValue = drVoucher["PurposeCode"];
            PurposeOthersTextEdit.EditValue = drVoucher["PurposeOther"];
            ProductGridLookUpEdit.EditValue = drVoucher["Product"];
            ExchangeComboBoxEdit.EditValue = drVoucher["Exchange"];
            SegmentComboBoxEdit.EditValue = drVoucher["Segment"];
            SettlementTypeLookUpEdit.EditValue = drVoucher["SettlementType"];
            SettlementHelpButtonEdit.EditValue = drVoucher["SettlementNo"];

            gridControl1.DataSource = dtVoucher;
            VoucherTypeLookUpEdit.ReadOnly = true;
            VoucherPrefixGridLookUpEdit.ReadOnly = true;

            List<DataRow> recorows = dtVoucher.AsEnumerable().Where(v => (v.Field<string>("RecoFlag") ?? "N").Equals("Y")).ToList();
            List<DataRow> sysrows = dtVoucher.AsEnumerable().Where(v => (v.Field<string>("SystemVoucher") ?? "N").Equals("Y")).ToList();
            if (recorows.Count > 0 || (sysrows.Count > 0 && G.IsInRole("SystemVoucherEdit", false) == false))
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
            foreach (DataRow dr in dtVoucher.Rows)
            {
                double? n = dr["SerialNo"].ToNumberDouble();
                if (n.HasValue)
                {
                    if (SerialNo < n)
                        SerialNo = n.Value;
                }
            }
            if (SerialNo > 0)
                SerialNo = SerialNo + 1;

            dtVoucher.RowChanged += new DataRowChangeEventHandler(Tbl_RowChanged);
            dtVoucher.RowDeleted += new DataRowChangeEventHandler(Tbl_RowChanged);
        }

        public void ShowVoucherImage()
        {
            if (GlobalVoucher == null)
                return;

            Scanner scn = null;
            if (GlobalImage != null)
            {
                DeleteDocSimpleButton.Enabled = true;
                scn = new Scanner(GlobalImage.UploadData, GlobalImage.UploadFileName);
                scn.Show();
            }
            else
            {
                GlobalImage = new VoucherImage();
                GlobalImage = DB.GetVoucherImage(GlobalVoucher.VoucherType, GlobalVoucher.VoucherNo.ToOrionString(), string.Format("{0:0}", GlobalVoucher.TokenNo)).FirstOrDefault();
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
            scn.FormClosed += new FormClosedEventHandler(Scn_FormClosed);
        }

        private void TotalDebitCredit()
        {
            try
            {
                double ltotDeb = 0, ltotCred = 0;

                DataTable dtb = gridControl1.DataSource as DataTable;
                if (dtb == null)
                    return;

                foreach (DataRow dr in dtb.Rows)
                {
                    
                    if (!dr["DCFlag"].IsNullOrEmpty())
                    {
                        if (dr["DCFlag"].ToOrionString().Equals("D"))
                            ltotDeb = ltotDeb + (dr["Amount"].ToNumberDouble() ?? 0);
                        else
                            ltotCred = ltotCred + (dr["Amount"].ToNumberDouble() ?? 0);
                    }
                }

                TotalDebitLabelControl.Text = string.Format("{0:0.00}", ltotDeb);
                TotalCreditLabelControl.Text = string.Format("{0:0.00}", ltotCred);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
