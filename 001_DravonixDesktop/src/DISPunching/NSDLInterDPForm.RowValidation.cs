/*
 * Checks one edited grid row before the grid accepts it, starting with the row's account, DP, ISIN
 * and quantity cells. When all five settlement-related editors on the form are empty, it also
 * enforces a chain of rules tied to the form's trade reason and the row's consideration and
 * payment cells. The handler stores the row in the shared LastValidatedRow field, runs the checks
 * in a fixed order and stops at the first failure, setting ErrorText and clearing Valid. A row
 * that passes every check leaves e.Valid as the grid supplied it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Dravonix;
using Dravonix.Desktop;
using Dravonix.Desktop.Controls;
using Dravonix.Models;
using Dravonix.Models.Common;
using Dravonix.Utility;




using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Imaging;
using SavedCartList = System.Collections.Generic.List<string>;
using Dravonix.Desktop.DISPunching;
using Newtonsoft.Json.Linq;
using log4net;

namespace Dravonix.Desktop.DISPunching
{
    public partial class NSDLInterDPForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles ValidateRow for gridView1. Each failing rule returns at once, so the user sees
        /// only the first problem found in this order.
        /// </summary>
        private void GridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // The field is overwritten on every call, before any check, so it holds the row even
            // when validation fails, and holds null when the handle maps to no data row.
            LastValidatedRow = this.gridView1.GetDataRow(e.RowHandle);

            // With no data row there is nothing to check, and the row is accepted without an
            // error.
            if (LastValidatedRow == null) return;

            // Only DBNull is caught here. An empty string passes this test and is then rejected by
            // the length check below.
            if (LastValidatedRow["ToAccountID"] == DBNull.Value)
            {
                e.ErrorText = "Account ID Can't Be Empty";
                e.Valid = false;
                return;
            }

            // The string form must be exactly 8 characters long. For example, "1234567" (7) and
            // "123456789" (9) both fail.
            if (Util.ToOrionString(LastValidatedRow["ToAccountID"]).Length != 8)
            {
                e.ErrorText = "Account ID Should Be of 8 Charater's";
                e.Valid = false;
                return;
            }

            // Uses the same two-step pattern as ToAccountID: a DBNull test, then an exact
            // 8-character length.
            if (LastValidatedRow["ToDPID"] == DBNull.Value)
            {
                e.ErrorText = "DP ID Can't Be Empty";
                e.Valid = false;
                return;
            }

            if (Util.ToOrionString(LastValidatedRow["ToDPID"]).Length != 8)
            {
                e.ErrorText = "DP ID Should Be of 8 Charater's";
                e.Valid = false;
                return;
            }

            // ISIN gets only a DBNull test. It has no length check, so any non-null value passes.
            if (LastValidatedRow["ISIN"] == DBNull.Value)
            {
                e.ErrorText = "ISIN Can't Be Empty";
                e.Valid = false;
                return;
            }

            // Quantity uses Util.IsNullOrEmpty rather than a DBNull comparison. Its value is not
            // range-checked here.
            if (Util.IsNullOrEmpty(LastValidatedRow["Quantity"]))
            {
                e.ErrorText = "Quantity Can't Be Empty";
                e.Valid = false;
                return;
            }

            // The trade-reason rules run only when all five form editors are empty. If any one has
            // a value, the row is accepted once the quantity check passes.
            if (Util.IsNullOrEmpty(this.CMBPIDTextEdit.EditValue) && Util.IsNullOrEmpty(this.CCIDTextEdit.EditValue) && Util.IsNullOrEmpty(this.MarketTypeLookUpEdit.EditValue) && Util.IsNullOrEmpty(this.NSDLSettlementNoTextEdit.EditValue) && Util.IsNullOrEmpty(this.CDSLSettlementNoDetailTextEdit.EditValue))
            {
                // Trade reason is required only inside this branch.
                if (Util.IsNullOrEmpty(this.TradeReasonLookUpEdit.EditValue))
                {
                    e.ErrorText = "Trade Reason Can't Be Empty";
                    e.Valid = false;
                    return;
                }

                // Consideration is required when the reason is "1", or the flag is empty, or the
                // flag is "N". For example, reason "2" with flag "Y" skips this check.
                if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") || Util.IsNullOrEmpty(LastValidatedRow["WithOutConsiderationFlag"]) || Util.ToOrionString(LastValidatedRow["WithOutConsiderationFlag"]).Equals("N"))
                {
                    if (Util.IsNullOrEmpty(LastValidatedRow["Consideration"]))
                    {
                        e.ErrorText = "Consideration Can't Be Empty if Trade Reason is 1 or WithOut Consideration is UnChecked"; e.Valid = false;
                        return;
                    }
                }

                // This is the converse of the check above. With reason other than "1" and flag
                // "Y", a filled Consideration is rejected. Reason "1" with flag "Y" is instead
                // caught by the final check.
                if (!Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && Util.ToOrionString(LastValidatedRow["WithOutConsiderationFlag"]).Equals("Y") && !Util.IsNullOrEmpty(LastValidatedRow["Consideration"]))
                {
                    e.ErrorText = "Consideration Should Be Empty if WithOut Consideration is Checked";
                    e.Valid = false;
                    return;
                }

                // For reason "1", three fields are required in order: payment mode, payment date,
                // then buyer name.
                if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && Util.IsNullOrEmpty(LastValidatedRow["PaymentMode"]))
                {
                    e.ErrorText = "Mode Of Payment Can't Be Empty if Trade Reason is 1";
                    e.Valid = false;
                    return;
                }

                // PaymentDate is tested against DBNull, unlike the neighbouring fields.
                if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && LastValidatedRow["PaymentDate"] == DBNull.Value)
                {
                    e.ErrorText = "Payment Date Can't Be Empty if Trade Reason is 1";
                    e.Valid = false;
                    return;
                }

                if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && Util.IsNullOrEmpty(LastValidatedRow["BuyerName"]))
                {
                    e.ErrorText = "Buyer Name Can't Be Empty if Trade Reason is 1";
                    e.Valid = false;
                    return;
                }

                // This block and the two after it apply one pattern to BuyerBankAcNo,
                // BuyerBankName and PaymentRefrenceNo. Mode "01" requires the field to be empty
                // whatever the reason. Reason "1" with any other mode requires it. Reason other
                // than "1" with a mode other than "01" matches no branch, so the field is left
                // unchecked. For example, reason "2" with mode "02" accepts any value.
                if (!Util.IsNullOrEmpty(LastValidatedRow["PaymentMode"]))
                {
                    // This first branch and the third differ only in the reason test. Together
                    // they reject a filled bank account number whenever the mode is "01".
                    if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && Util.ToOrionString(LastValidatedRow["PaymentMode"]).Equals("01"))
                    {
                        if (!Util.IsNullOrEmpty(LastValidatedRow["BuyerBankAcNo"]))
                        {
                            e.ErrorText = "Bank Account No. Should Be Empty if Mode Of Payment is 01";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && !Util.ToOrionString(LastValidatedRow["PaymentMode"]).Equals("01"))
                    {
                        if (Util.IsNullOrEmpty(LastValidatedRow["BuyerBankAcNo"]))
                        {
                            e.ErrorText = "Bank Account No. Can't Be Empty if Transfer Reason is 1";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (!Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && Util.ToOrionString(LastValidatedRow["PaymentMode"]).Equals("01"))
                    {
                        if (!Util.IsNullOrEmpty(LastValidatedRow["BuyerBankAcNo"]))
                        {
                            e.ErrorText = "Bank Account No. Should Be Empty if Mode of Payment is 01";
                            e.Valid = false;
                            return;
                        }
                    }
                }

                // Applies the same mode and reason pattern to BuyerBankName.
                if (!Util.IsNullOrEmpty(LastValidatedRow["PaymentMode"]))
                {
                    if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && Util.ToOrionString(LastValidatedRow["PaymentMode"]).Equals("01"))
                    {
                        if (!Util.IsNullOrEmpty(LastValidatedRow["BuyerBankName"]))
                        {
                            e.ErrorText = "Bank Name Should Be Empty if Mode Of Payment is 01";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && !Util.ToOrionString(LastValidatedRow["PaymentMode"]).Equals("01"))
                    {
                        if (Util.IsNullOrEmpty(LastValidatedRow["BuyerBankName"]))
                        {
                            e.ErrorText = "Bank Name Can't Be Empty if Trade Reason is 1";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (!Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && Util.ToOrionString(LastValidatedRow["PaymentMode"]).Equals("01"))
                    {
                        if (!Util.IsNullOrEmpty(LastValidatedRow["BuyerBankName"]))
                        {
                            e.ErrorText = "Bank Name Should Be Empty if Mode of Payment is 01";
                            e.Valid = false;
                            return;
                        }
                    }
                }

                // Applies the same mode and reason pattern to PaymentRefrenceNo.
                if (!Util.IsNullOrEmpty(LastValidatedRow["PaymentMode"]))
                {
                    if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && Util.ToOrionString(LastValidatedRow["PaymentMode"]).Equals("01"))
                    {
                        if (!Util.IsNullOrEmpty(LastValidatedRow["PaymentRefrenceNo"]))
                        {
                            e.ErrorText = "Reference No. Should Be Empty if Mode Of Payment is 01";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && !Util.ToOrionString(LastValidatedRow["PaymentMode"]).Equals("01"))
                    {
                        if (Util.IsNullOrEmpty(LastValidatedRow["PaymentRefrenceNo"]))
                        {
                            e.ErrorText = "Reference No. Can't Be Empty if Trade Reason is 1";
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (!Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && Util.ToOrionString(LastValidatedRow["PaymentMode"]).Equals("01"))
                    {
                        if (!Util.IsNullOrEmpty(LastValidatedRow["PaymentRefrenceNo"]))
                        {
                            e.ErrorText = "Reference No. Should Be Empty if Mode of Payment is 01";
                            e.Valid = false;
                            return;
                        }
                    }
                }

                // Stamp duty is required when the reason is "1" or the flag is "N". Unlike the
                // consideration rule, an empty flag alone does not require it.
                if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") || Util.ToOrionString(LastValidatedRow["WithOutConsiderationFlag"]).Equals("N"))
                {
                    if (Util.IsNullOrEmpty(LastValidatedRow["StampDutyIndicator"]))
                    {
                        e.ErrorText = "Stamp Duty Can't Be Empty if Trade Reason is 1 OR WithOut Consideration FLag is UnChecked"; e.Valid = false;
                        return;
                    }
                }

                // Reason "1" with flag "Y" is rejected last. The check at 93 already requires
                // Consideration for reason "1", so an empty Consideration is reported before this
                // message appears.
                if (Util.ToOrionString(this.TradeReasonLookUpEdit.EditValue).Equals("1") && Util.ToOrionString(LastValidatedRow["WithOutConsiderationFlag"]) == "Y")
                {
                    e.ErrorText = "WithOut Consideration Can't Be Checked if Trade Reason is 1";
                    e.Valid = false;
                    return;
                }
            }
        }
    }
}
