using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.DISPunching
{
    public partial class NSDLInterDPForm
    {
        /// <summary>
        /// Per-cell checks of the transfer grid, chosen by the column's designer name: target
        /// account and DP ID of 8 characters, an active ISIN, and for the quantity the holding
        /// check and the valuation (rate times quantity) with the high-value flag of the slip.
        /// </summary>
        private void GridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // An execution date before the payout date only warns here; SaveAction refuses it.
                DateChecking(Util.ToOrionDate(ToDateEdit.EditValue));

                GridView view = sender as GridView;
                if (view == null)
                    return;

                DataRow row = gridView1.GetFocusedDataRow();
                if (row == null)
                    return;

                if (view.FocusedColumn.Name == "gridColumn3")
                {
                    if (Util.IsNullOrEmpty(e.Value))
                    {
                        e.ErrorText = "DP ID Can't Be Empty";
                        e.Valid = false;
                        return;
                    }
                    if (Util.ToOrionString(e.Value).Length != 8)
                    {
                        e.ErrorText = "DP ID Should Have Exectly 8 Charater's";
                        e.Valid = false;
                        return;
                    }
                }
                else if (view.FocusedColumn.Name == "gridColumn1")
                {
                    if (Util.IsNullOrEmpty(e.Value))
                    {
                        e.ErrorText = "Account ID Can't Be Empty";
                        e.Valid = false;
                        return;
                    }
                    if (Util.ToOrionString(e.Value).Length != 8)
                    {
                        e.ErrorText = "Account ID Should Have Exectly 8 Charater's";
                        e.Valid = false;
                        return;
                    }
                }
                else if (view.FocusedColumn.Name == "gridColumn5")
                {
                    if (Util.IsNullOrEmpty(e.Value))
                    {
                        e.ErrorText = "ISIN Can't Be Empty";
                        e.Valid = false;
                        return;
                    }
                    NSDLISINMasterHelp help = ISINRepository.HelpObject as NSDLISINMasterHelp;
                    if (help == null)
                    {
                        e.ErrorText = "ISIN Detail is Not Present";
                        e.Valid = false;
                        return;
                    }
                    if (!Util.ToOrionString(help.ISINStatus).Equals("01"))
                    {
                        OrionMessageBox.Show(help.ISIN + " is Not Active, So Punching of " + help.ISIN + " is Not Allowed");
                        row["ISINName"] = null;
                        e.Valid = false;
                        return;
                    }
                }
                else if (view.FocusedColumn.Name == "gridColumn7")
                {
                    if (Util.IsNullOrEmpty(e.Value))
                    {
                        OrionMessageBox.Show("Quantity Can't Be Empty");
                        return;
                    }
                    DataSet ds = ShowHoldingRate();
                    if (ds == null || ds.Tables.Count < 2)
                        return;
                    NSDLRate rate = Util.ToListof<NSDLRate>(ds.Tables[0]).FirstOrDefault();
                    NSDLHolding holding = Util.ToListof<NSDLHolding>(ds.Tables[1]).FirstOrDefault();
                    if (holding == null)
                    {
                        OrionMessageBox.Show("Holding Is Not Vailable");
                    }
                    else if (Util.ToNumberDouble(e.Value) > Util.ToNumberDouble(holding.Holding))
                    {
                        OrionMessageBox.Show("Quantity Can't Be Greater Than Holding");
                    }

                    row["Rate"] = rate == null ? 0 : Util.ToNumberDouble(rate.Rate) ?? 0;
                    row["EvaluateValue"] = (Util.ToNumberDouble(row["Rate"]) ?? 0) * (Util.ToNumberDouble(e.Value) ?? 0);

                    // The slip's value and its high-value flag follow the rows of the grid,
                    // including the new row that is not yet part of the table.
                    DataTable dt = gridControl1.DataSource as DataTable;
                    double? totvalue = 0;
                    foreach (DataRow rw in dt.Rows)
                    {
                        if (rw != row)
                            totvalue = totvalue + (Util.ToNumberDouble(rw["EvaluateValue"]) ?? 0);
                    }
                    totvalue = totvalue + (Util.ToNumberDouble(row["EvaluateValue"]) ?? 0);
                    if (totvalue > HighTrxnValue)
                    {
                        OrionMessageBox.Show("Total Evaluation is Greater Than " + HighTrxnValue);
                        HighValueCheckEdit.EditValue = "Y";
                    }
                    else
                    {
                        HighValueCheckEdit.EditValue = "N";
                    }
                    TrxnValueTextEdit.EditValue = totvalue;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A slip loaded under one mode is not kept under another: the grid is cleared, and the
        /// slip is loaded again when a DIS number is given. View mode leaves the grid read-only.
        /// </summary>
        private void ModeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            gridView1.OptionsBehavior.Editable = !"VI".Equals(Util.ToOrionString(ModeLookUpEdit.EditValue));
            VerifDataTable = null;
            gridControl1.DataSource = null;
            if (!Util.IsNullOrEmpty(ModeLookUpEdit.EditValue) && !Util.IsNullOrEmpty(DISNoTextEdit.EditValue))
                ShowData();
        }

        /// <summary>
        /// The NSDL settlement number gives the settlement dates, whose payout date the execution
        /// date must not precede; the rows become transfers without consideration.
        /// </summary>
        private void SettlementNoTextEdit_Validating(object sender, CancelEventArgs e)
        {
            ShowSettlementDetail();
            DateChecking(Util.ToOrionDate(ToDateEdit.EditValue));
            DisableControls();
            ChcekUnCheckConsiderationFlag();
        }

        private void CDSLSettlementNoDetailTextEdit_Validating(object sender, CancelEventArgs e)
        {
            DisableControls();
            ChcekUnCheckConsiderationFlag();
        }

        private void TradeReasonLookUpEdit_Validating(object sender, CancelEventArgs e)
        {
            DisableControls();
        }

        /// <summary>
        /// Reason "1" is a transfer with consideration, any other reason one without; the rows
        /// already keyed follow the reason, as new rows do in GridView1_InitNewRow.
        /// </summary>
        private void TradeReasonLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (Util.IsNullOrEmpty(TradeReasonLookUpEdit.EditValue) || !Util.IsNullOrEmpty(CDSLSettlementNoDetailTextEdit.EditValue) || !Util.IsNullOrEmpty(NSDLSettlementNoTextEdit.EditValue))
                return;
            string flag = Util.ToOrionString(TradeReasonLookUpEdit.EditValue).Equals("1") ? "N" : "Y";
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                gridView1.SetRowCellValue(i, "WithOutConsiderationFlag", flag);
            }
        }

        private void MarketTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            ShowSettlementDetail();
            DisableControls();
        }
    }
}
