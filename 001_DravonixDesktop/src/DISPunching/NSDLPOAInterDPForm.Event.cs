/*
 * Validates rows of a DevExpress grid on this form at two points: each cell value while it is
 * being edited, and the whole row when it is committed. GridView1_ValidatingEditor branches on the
 * focused column's Name and applies the single-field rule for that column. For the quantity column
 * it also fetches holding and rate through ShowHoldingRate, writes Rate and EvaluateValue into the
 * row, and recalculates the slip total into TrxnValueTextEdit and HighValueCheckEdit.
 * GridView1_ValidateRow then re-checks every required field and the trade-reason, payment and
 * stamp-duty rules together, reporting only the first failure. Both handlers read header editors
 * such as TradeReasonLookUpEdit, so changing a header value later does not re-run either handler
 * on rows that were already entered.
 */
namespace Dravonix.Desktop.DISPunching
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Net.Http;

    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    using log4net;

    using Dravonix.Models.Masters;
    using Dravonix.Models.DISPunching;
    using Dravonix.Models.Reports;
    using Dravonix.Utility;

    using Dravonix.Desktop.Masters;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public partial class NSDLPOAInterDPForm
    {
        /// <summary>
        /// Runs the checks in a fixed order; the first one that fails sets ErrorText, clears Valid
        /// and returns, so the user sees one message per attempt. The order therefore decides which
        /// message appears when several fields are wrong at once.
        /// </summary>
        private void GridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // LastValidatedRow is stored before the null test, so after a handle with no data row
            // it holds null rather than the previous row.
            this.LastValidatedRow = this.gridView1.GetDataRow(e.RowHandle);
            DataRow testrow = this.LastValidatedRow;
            if (testrow == null)
            {
                return;
            }

            // Only DBNull is rejected here; an empty string passes this test but then fails the
            // length test below, because its length of 0 is not 8.
            if (testrow["ToAccountID"] == DBNull.Value)
            {
                e.ErrorText = "Account ID Can't Be Empty";
                e.Valid = false;
                return;
            }

            // The string form must be exactly 8 characters: "12345678" passes, while "1234567" or
            // "123456789" fail with this message.
            if (testrow["ToAccountID"].ToOrionString().Length != 8)
            {
                e.ErrorText = "Account ID Should Be of 8 Charater's";
                e.Valid = false;
                return;
            }

            if (testrow["ToDPID"] == DBNull.Value)
            {
                e.ErrorText = "DP ID Can't Be Empty";
                e.Valid = false;
                return;
            }

            if (testrow["ToDPID"].ToOrionString().Length != 8)
            {
                e.ErrorText = "DP ID Should Be of 8 Charater's";
                e.Valid = false;
                return;
            }

            // ISIN is only tested for presence here; its active status is checked in the cell
            // editor when the value is entered.
            if (testrow["ISIN"] == DBNull.Value)
            {
                e.ErrorText = "ISIN Can't Be Empty";
                e.Valid = false;
                return;
            }

            if (testrow["Quantity"].IsNullOrEmpty())
            {
                e.ErrorText = "Quantity Can't Be Empty";
                e.Valid = false;
                return;
            }

            // The trade-reason block runs only when CMBPIDTextEdit, CCIDTextEdit,
            // MarketTypeLookUpEdit, NSDLSettlementNoTextEdit and CDSLSettlementNoDetailTextEdit
            // are all empty; if any one of them has a value, none of the consideration, payment,
            // bank or stamp-duty rules below apply to the row.
            if (this.CMBPIDTextEdit.EditValue.IsNullOrEmpty() && this.CCIDTextEdit.EditValue.IsNullOrEmpty() && this.MarketTypeLookUpEdit.EditValue.IsNullOrEmpty() && this.NSDLSettlementNoTextEdit.EditValue.IsNullOrEmpty() && this.CDSLSettlementNoDetailTextEdit.EditValue.IsNullOrEmpty())
            {
                if (this.TradeReasonLookUpEdit.EditValue.IsNullOrEmpty())
                {
                    e.ErrorText = "Trade Reason Can't Be Empty";
                    e.Valid = false;
                    return;
                }

                // Consideration is required when the trade reason is "1", or the flag is empty, or
                // the flag is "N". Example: reason "2" with flag "Y" skips this test, but reason
                // "2" with an empty flag requires a consideration.
                if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") || testrow["WithOutConsiderationFlag"].IsNullOrEmpty() || testrow["WithOutConsiderationFlag"].ToOrionString().Equals("N"))
                {
                    if (testrow["Consideration"].IsNullOrEmpty())
                    {
                        e.ErrorText = "Consideration Can't Be Empty if Trade Reason is 1 or WithOut Consideration is UnChecked";
                        e.Valid = false;
                        return;
                    }
                }

                // Mirror of the previous rule: with a reason other than "1" and the flag set to
                // "Y", any consideration value is rejected.
                if (!this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["WithOutConsiderationFlag"].ToOrionString().Equals("Y") && !testrow["Consideration"].IsNullOrEmpty())
                {
                    e.ErrorText = "Consideration Should Be Empty if WithOut Consideration is Checked";
                    e.Valid = false;
                    return;
                }

                // The next three checks apply only to reason "1" and require payment mode, payment
                // date and buyer name, in that order.
                if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["PaymentMode"].IsNullOrEmpty())
                {
                    e.ErrorText = "Mode Of Payment Can't Be Empty if Trade Reason is 1";
                    e.Valid = false;
                    return;
                }

                if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["PaymentDate"] == DBNull.Value)
                {
                    e.ErrorText = "Payment Date Can't Be Empty if Trade Reason is 1";
                    e.Valid = false;
                    return;
                }

                if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["BuyerName"].IsNullOrEmpty())
                {
                    e.ErrorText = "Buyer Name Can't Be Empty if Trade Reason is 1";
                    e.Valid = false;
                    return;
                }

                // Bank account, bank name and reference number each follow the same three-way
                // rule, and only when PaymentMode has a value. With reason "1" and mode "01" the
                // field must be empty; with reason "1" and any other mode it must be filled; with
                // another reason and mode "01" it must be empty; any other combination is not
                // checked. Example: reason "1", mode "02", empty BuyerBankAcNo gives "Bank Account
                // No. Can't Be Empty".
                if (!testrow["PaymentMode"].IsNullOrEmpty())
                {
                    if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["PaymentMode"].ToOrionString().Equals("01"))
                    {
                        if (!testrow["BuyerBankAcNo"].IsNullOrEmpty())
                        {
                            e.ErrorText = "Bank Account No. Should Be Empty if Mode Of Payment is 01";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && !testrow["PaymentMode"].ToOrionString().Equals("01"))
                    {
                        if (testrow["BuyerBankAcNo"].IsNullOrEmpty())
                        {
                            e.ErrorText = "Bank Account No. Can't Be Empty if Transfer Reason is 1";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (!this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["PaymentMode"].ToOrionString().Equals("01") && !testrow["BuyerBankAcNo"].IsNullOrEmpty())
                    {
                        e.ErrorText = "Bank Account No. Should Be Empty if Mode of Payment is 01";
                        e.Valid = false;
                        return;
                    }
                }

                // Same three-way rule as above, applied to BuyerBankName.
                if (!testrow["PaymentMode"].IsNullOrEmpty())
                {
                    if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["PaymentMode"].ToOrionString().Equals("01"))
                    {
                        if (!testrow["BuyerBankName"].IsNullOrEmpty())
                        {
                            e.ErrorText = "Bank Name Should Be Empty if Mode Of Payment is 01";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && !testrow["PaymentMode"].ToOrionString().Equals("01"))
                    {
                        if (testrow["BuyerBankName"].IsNullOrEmpty())
                        {
                            e.ErrorText = "Bank Name Can't Be Empty if Trade Reason is 1";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (!this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["PaymentMode"].ToOrionString().Equals("01") && !testrow["BuyerBankName"].IsNullOrEmpty())
                    {
                        e.ErrorText = "Bank Name Should Be Empty if Mode of Payment is 01";
                        e.Valid = false;
                        return;
                    }
                }

                // Same three-way rule again, applied to PaymentRefrenceNo.
                if (!testrow["PaymentMode"].IsNullOrEmpty())
                {
                    if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["PaymentMode"].ToOrionString().Equals("01"))
                    {
                        if (!testrow["PaymentRefrenceNo"].IsNullOrEmpty())
                        {
                            e.ErrorText = "Reference No. Should Be Empty if Mode Of Payment is 01";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && !testrow["PaymentMode"].ToOrionString().Equals("01"))
                    {
                        if (testrow["PaymentRefrenceNo"].IsNullOrEmpty())
                        {
                            e.ErrorText = "Reference No. Can't Be Empty if Trade Reason is 1";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (!this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["PaymentMode"].ToOrionString().Equals("01") && !testrow["PaymentRefrenceNo"].IsNullOrEmpty())
                    {
                        e.ErrorText = "Reference No. Should Be Empty if Mode of Payment is 01";
                        e.Valid = false;
                        return;
                    }
                }

                // Stamp duty is required for reason "1" or an explicit "N" flag. Unlike the
                // consideration rule, an empty flag with another reason does not require it.
                if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") || testrow["WithOutConsiderationFlag"].ToOrionString().Equals("N"))
                {
                    if (testrow["StampDutyIndicator"].IsNullOrEmpty())
                    {
                        e.ErrorText = "Stamp Duty Can't Be Empty if Trade Reason is 1 OR WithOut Consideration FLag is UnChecked";
                        e.Valid = false;
                        return;
                    }
                }
                
                // This test comes last, so reason "1" with flag "Y" and no consideration reports
                // the missing consideration first, since the rule at the consideration step fires
                // for reason "1" regardless of the flag.
                if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && testrow["WithOutConsiderationFlag"].ToOrionString() == "Y")
                {
                    e.ErrorText = "WithOut Consideration Can't Be Checked if Trade Reason is 1";
                    e.Valid = false;
                    return;
                }
            }
        }
        /// <summary>
        /// Checks the value being typed into one cell (e.Value) before it reaches the row, choosing
        /// the rule by the designer name of the focused column. Renaming a grid column in the
        /// designer therefore disables its check here without any error. Most rules repeat those in
        /// GridView1_ValidateRow, but here they run whether or not the header settlement fields are
        /// filled.
        /// </summary>
        private void GridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // An execution date before the payout date only warns here; the cell checks
                // below still run, and SaveAction refuses the slip.
                this.DateChecking(this.ToDateEdit.EditValue.ToOrionDate());

                // Anything other than a GridView as sender ends the handler with the value
                // accepted.
                GridView view = sender as GridView;
                if (view == null)
                {
                    return;
                }

                // The rest of the checks need the focused DataRow; when there is none, the value
                // is accepted unchecked.
                DataRow row = this.gridView1.GetFocusedDataRow();
                if (row != null)
                {
                    // Mirrors the DP ID checks of GridView1_ValidateRow, but on the value being
                    // entered rather than the stored one.
                    if (view.FocusedColumn.Name == "gridColumn3")
                    {
                        if (e.Value.IsNullOrEmpty())
                        {
                            e.ErrorText = "DP ID Can't Be Empty";
                            e.Valid = false;
                            return;
                        }

                        if (e.Value.ToOrionString().Length != 8)
                        {
                            e.ErrorText = "DP ID Should Have Exectly 8 Charater's";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn1")
                    {
                        // Mirrors the Account ID checks of GridView1_ValidateRow on the entered
                        // value.
                        if (e.Value.IsNullOrEmpty())
                        {
                            e.ErrorText = "Account ID Can't Be Empty";
                            e.Valid = false;
                            return;
                        }

                        if (e.Value.ToOrionString().Length != 8)
                        {
                            e.ErrorText = "Account ID Should Have Exectly 8 Charater's";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn5")
                    {
                        if (e.Value.IsNullOrEmpty())
                        {
                            e.ErrorText = "ISIN Can't Be Empty";
                            e.Valid = false;
                            return;
                        }

                        // The ISIN status comes from the lookup's HelpObject, which the cell editor
                        // sets from the ISIN typed or picked when the cell is left.
                        NSDLISINMasterHelp help = this.ISINRepository.HelpObject as NSDLISINMasterHelp;
                        // A HelpObject that is null or of another type is treated as an unknown
                        // ISIN and the value is refused.
                        if (help == null)
                        {
                            e.ErrorText = "ISIN Detail is Not Present";
                            e.Valid = false;
                            return;
                        }

                        // Any status other than "01" refuses the value: a message box is shown and
                        // ISINName on the focused row is cleared. ErrorText is left unset here, so
                        // the grid gets no text of its own for this refusal.
                        if (!help.ISINStatus.Equals("01"))
                        {
                            OrionMessageBox.Show(help.ISIN + " is Not Active, So Punching of " + help.ISIN + " is Not Allowed");
                            DataRow filterow = this.gridView1.GetFocusedDataRow();
                            if (filterow != null)
                            {
                                filterow["ISINName"] = null;
                            }
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn7")
                    {
                        // An empty quantity only shows a message; Valid is not cleared, so the
                        // editor accepts it, and the row is refused later by
                        // GridView1_ValidateRow.
                        if (e.Value.IsNullOrEmpty())
                        {
                            OrionMessageBox.Show("Quantity Can't Be Empty");
                            return;
                        }


                        // Which branch runs depends on whether the row already has a Rate. If it
                        // has one, only the holding is fetched and the stored rate is reused; if
                        // not, the rate is fetched as well and stored in the row.
                        if (row["Rate"] != DBNull.Value)
                        {
                            // ShowHoldingRate returns a DataSet whose Tables[1] holds the holding
                            // rows and Tables[0] the rate rows; only the first row of each is
                            // used.
                            NSDLHolding holding = this.ShowHoldingRate().Tables[1].ToListof<NSDLHolding>().FirstOrDefault();
                            if (holding == null)
                            {
                                OrionMessageBox.Show("Holding Is Not Vailable");
                            }
                            else
                            {
                                // Exceeding the holding only warns; e.Valid is untouched, so the
                                // larger quantity is still accepted.
                                if (e.Value.ToNumberDouble() > holding.Holding.ToNumberDouble())
                                {
                                    OrionMessageBox.Show("Quantity Can't Be Greater Than Holding");
                                }
                            }

                            // EvaluateValue is rate times the new quantity, for example rate 12.5
                            // and quantity 40 give 500.
                            row["EvaluateValue"] = row["Rate"].ToNumberDouble() * e.Value.ToNumberDouble();
                            DataTable dt = this.gridControl1.DataSource as DataTable;
                            double? totvalue = 0;
                            // The total sums EvaluateValue over every row of the bound DataTable;
                            // the focused row already carries the value written just above.
                            foreach (DataRow rw in dt.Rows)
                            {
                                totvalue = totvalue + rw["EvaluateValue"].ToNumberDouble();
                            }

                            // When the table and the view report different row counts and focus is
                            // on the last visible row, the focused row's value is added once more.
                            // Example: table rows of 500 and 300 give 800; with the counts
                            // differing and a focused last row of 200, the total becomes 1000.
                            if (!dt.Rows.Count.Equals(gridView1.RowCount))
                            {
                                if (this.gridView1.IsLastVisibleRow)
                                {
                                    totvalue = totvalue + row["EvaluateValue"].ToNumberDouble();
                                }
                            }

                            // The comparison is strictly greater than HighTrxnValue, so a total
                            // equal to it sets the flag to "N". The flag is recomputed on every
                            // quantity edit, so lowering a quantity can switch it back from "Y".
                            if (totvalue > HighTrxnValue)
                            {
                                OrionMessageBox.Show("Total Evaluation is Greater Than " + HighTrxnValue.ToString());
                                this.HighValueCheckEdit.EditValue = "Y";
                            }
                            else
                            {
                                this.HighValueCheckEdit.EditValue = "N";
                            }

                            // The header transaction value always shows the latest recomputed
                            // total.
                            this.TrxnValueTextEdit.EditValue = totvalue;
                        }
                        else
                        {
                            // A single call supplies both the holding table and the rate table for
                            // this branch.
                            DataSet ds = this.ShowHoldingRate();
                            NSDLHolding holding = ds.Tables[1].ToListof<NSDLHolding>().FirstOrDefault();
                            NSDLRate rate = ds.Tables[0].ToListof<NSDLRate>().FirstOrDefault();
                            if (holding == null)
                            {
                                OrionMessageBox.Show("Holding Is Not Vailable");
                            }
                            else
                            {
                                // As in the other branch, exceeding the holding is only a warning.
                                if (e.Value.ToNumberDouble() > holding.Holding.ToNumberDouble())
                                {
                                    OrionMessageBox.Show("Quantity Can't Be Greater Than Holding");
                                }
                            }

                            // With no rate row, Rate is stored as 0 and the row adds nothing to
                            // the total. Because Rate is then no longer DBNull, later quantity
                            // edits on this row take the first branch and never fetch a rate
                            // again.
                            if (rate != null)
                            {
                                row["Rate"] = rate.Rate.ToNumberDouble();
                                row["EvaluateValue"] = rate.Rate.ToNumberDouble() * e.Value.ToNumberDouble();
                            }
                            else
                            {
                                row["Rate"] = 0;
                                row["EvaluateValue"] = e.Value.ToNumberDouble() * 0;
                            }
                            
                            // Same totalling, extra last-row adjustment and high-value flagging as
                            // in the branch above.
                            DataTable dt = this.gridControl1.DataSource as DataTable;
                            double? totvalue = 0;
                            foreach (DataRow rw in dt.Rows)
                            {
                                totvalue = totvalue + rw["EvaluateValue"].ToNumberDouble();
                            }

                            if (!dt.Rows.Count.Equals(gridView1.RowCount))
                            {
                                if (this.gridView1.IsLastVisibleRow)
                                {
                                    totvalue = totvalue + row["EvaluateValue"].ToNumberDouble();
                                }
                            }

                            if (totvalue > HighTrxnValue)
                            {
                                OrionMessageBox.Show("Total Evaluation is Greater Than " + HighTrxnValue.ToString());
                                this.HighValueCheckEdit.EditValue = "Y";
                            }
                            else
                            {
                                this.HighValueCheckEdit.EditValue = "N";
                            }

                            this.TrxnValueTextEdit.EditValue = totvalue;
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn8")
                    {
                        // When ValidationCheck returns false, the handler returns with e.Valid
                        // untouched, so the value is accepted without the rule below. The same
                        // guard precedes every payment-related column.
                        if (!this.ValidationCheck())
                        {
                            return;
                        }

                        // The flag is read from the row's stored value, so changing the flag cell
                        // afterwards does not re-test the consideration until the row is validated
                        // as a whole.
                        if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") || row["WithOutConsiderationFlag"].ToOrionString().Equals("N"))
                        {
                            if (e.Value.IsNullOrEmpty())
                            {
                                e.ErrorText = "Consideration Can't Be Empty if Trade Reason is 1 or WithOut Consideration is UnChecked";
                                e.Valid = false;
                                return;
                            }
                        }

                        // With a reason other than "1" and the stored flag "Y", entering any
                        // consideration is refused.
                        if (!this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && row["WithOutConsiderationFlag"].ToOrionString().Equals("Y") && !e.Value.IsNullOrEmpty())
                        {
                            e.ErrorText = "Consideration Should Be Empty if WithOut Consideration is Checked";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn13")
                    {
                        if (!this.ValidationCheck())
                        {
                            return;
                        }

                        // Only reason "1" makes payment mode mandatory at cell level.
                        if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && e.Value.IsNullOrEmpty())
                        {
                            e.ErrorText = "Mode Of Payment Can't Be Empty if Trade Reason is 1";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn14")
                    {
                        if (!this.ValidationCheck())
                        {
                            return;
                        }

                        // Only reason "1" makes payment date mandatory at cell level.
                        if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && e.Value.IsNullOrEmpty())
                        {
                            e.ErrorText = "Payment Date Can't Be Empty if Trade Reason is 1";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn15")
                    {
                        if (!this.ValidationCheck())
                        {
                            return;
                        }

                        // Only reason "1" makes buyer name mandatory at cell level.
                        if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && e.Value.IsNullOrEmpty())
                        {
                            e.ErrorText = "Buyer Name Can't Be Empty if Trade Reason is 1";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn16")
                    {
                        if (!this.ValidationCheck())
                        {
                            return;
                        }

                        // Same three-way rule as GridView1_ValidateRow for bank account, using the
                        // stored PaymentMode and the entered value. With no payment mode chosen
                        // yet, nothing is checked.
                        if (!row["PaymentMode"].IsNullOrEmpty())
                        {
                            if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && row["PaymentMode"].ToOrionString().Equals("01"))
                            {
                                if (!e.Value.IsNullOrEmpty())
                                {
                                    e.ErrorText = "Bank Account No. Should Be Empty if Mode Of Payment is 01";
                                    e.Valid = false;
                                    return;
                                }
                            }
                            else if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && !row["PaymentMode"].ToOrionString().Equals("01"))
                            {
                                if (e.Value.IsNullOrEmpty())
                                {
                                    e.ErrorText = "Bank Account No. Can't Be Empty if Trade Reason is 1";
                                    e.Valid = false;
                                    return;
                                }
                            }
                            else if (!this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && row["PaymentMode"].ToOrionString().Equals("01") && !e.Value.IsNullOrEmpty())
                            {
                                e.ErrorText = "Bank Account No. Should Be Empty if Mode of Payment is 01";
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn17")
                    {
                        if (!this.ValidationCheck())
                        {
                            return;
                        }

                        // Same three-way rule, for bank name.
                        if (!row["PaymentMode"].IsNullOrEmpty())
                        {
                            if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && row["PaymentMode"].ToOrionString().Equals("01"))
                            {
                                if (!e.Value.IsNullOrEmpty())
                                {
                                    e.ErrorText = "Bank Name Should Be Empty if Mode Of Payment is 01";
                                    e.Valid = false;
                                    return;
                                }
                            }
                            else if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && !row["PaymentMode"].ToOrionString().Equals("01"))
                            {
                                if (e.Value.IsNullOrEmpty())
                                {
                                    e.ErrorText = "Bank Name Can't Be Empty if Trade Reason is 1";
                                    e.Valid = false;
                                    return;
                                }
                            }
                            else if (!this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && row["PaymentMode"].ToOrionString().Equals("01") && !e.Value.IsNullOrEmpty())
                            {
                                e.ErrorText = "Bank Name Should Be Empty if Mode of Payment is 01";
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn18")
                    {
                        if (!this.ValidationCheck())
                        {
                            return;
                        }

                        // Same three-way rule, for reference number.
                        if (!row["PaymentMode"].IsNullOrEmpty())
                        {
                            if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && row["PaymentMode"].ToOrionString().Equals("01"))
                            {
                                if (!e.Value.IsNullOrEmpty())
                                {
                                    e.ErrorText = "Reference No. Should Be Empty if Mode Of Payment is 01";
                                    e.Valid = false;
                                    return;
                                }
                            }
                            else if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && !row["PaymentMode"].ToOrionString().Equals("01"))
                            {
                                if (e.Value.IsNullOrEmpty())
                                {
                                    e.ErrorText = "Reference No. Can't Be Empty if Trade Reason is 1";
                                    e.Valid = false;
                                    return;
                                }
                            }
                            else if (!this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && row["PaymentMode"].ToOrionString().Equals("01") && !e.Value.IsNullOrEmpty())
                            {
                                e.ErrorText = "Reference No. Should Be Empty if Mode of Payment is 01";
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn19")
                    {
                        if (!this.ValidationCheck())
                        {
                            return;
                        }

                        // Stamp duty is required for reason "1" or a stored flag of "N"; an empty
                        // flag alone does not require it.
                        if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") || row["WithOutConsiderationFlag"].ToOrionString().Equals("N"))
                        {
                            if (e.Value.IsNullOrEmpty())
                            {
                                e.ErrorText = "Stamp Duty Can't Be Empty if Trade Reason is 1 OR WithOut Consideration FLag is UnChecked";
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                    else if (view.FocusedColumn.Name == "gridColumn12")
                    {
                        if (!this.ValidationCheck())
                        {
                            return;
                        }

                        // Checking the flag is refused for reason "1"; this is the last step of
                        // the handler, so no return follows it.
                        if (this.TradeReasonLookUpEdit.EditValue.ToOrionString().Equals("1") && e.Value.ToOrionString() == "Y")
                        {
                            e.ErrorText = "WithOut Consideration Flag Can't Be Checked if Trade Reason is 1";
                            e.Valid = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised by a check, including one from the ShowHoldingRate call, is
                // logged and shown in a message box. e.Valid is not changed here, so the value
                // keeps whatever validity had been set before the failure.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
