/*
 * Partial form logic for NSDL and inter-DP punching: database lookups that fill dependent fields,
 * locking rules for the settlement and trade-reason inputs, and checks run before punching.
 * ShowCCIDDetail fills the CMBP name and CC fields and then calls ShowMarkettype, which reads the
 * CC ID it just wrote, so the two run as a chain. ShowSettlementDetail needs CC ID, market type
 * and NSDL settlement number before it fills the date range. ControlDataCheck and GridDataCheck
 * compare a new row against an old row and append differences to a list the caller supplies, so
 * every mismatch is collected before the caller decides.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.DISPunching;
using Dravonix.Desktop.Repository;
using Dravonix.Models.DISPunching;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dravonix.Desktop.DISPunching
{
    /// <summary>
    /// This is for NSDL and InterDP Punching
    /// </summary>
    public partial class NSDLInterDPForm : XtraForm
    {
        #region "User Defined"

        public void ShowCCIDDetail()
        {
            // With no CMBP ID the method exits silently, and the name and CC fields keep whatever
            // they held before.
            if (string.IsNullOrEmpty(CMBPIDTextEdit.EditValue.ToOrionString()))
            {
                return;
            }

            // Only the first returned record is used; further records for the same CMBP ID are
            // ignored.
            var list = DB.GetCCIDDetail(CMBPIDTextEdit.EditValue.ToOrionString());
            var nsdlccid = list.FirstOrDefault();
            if (nsdlccid == null)
            {
                OrionMessageBox.Show("Corresponding CMBP ID Detail is Not Present For " + CMBPIDTextEdit.EditValue.ToOrionString());
                return;
            }
            // These fields must be set before ShowMarkettype runs, because that method reads
            // CCIDTextEdit for its lookup.
            CMBPNameTextEdit.EditValue = nsdlccid.DPName.ToOrionString();
            CCIDTextEdit.EditValue = nsdlccid.CCID.ToOrionString();
            CCNameTextEdit.EditValue = nsdlccid.CCIDName.ToOrionString();


            // Runs only after a CMBP record was found, so a failed lookup leaves the market-type
            // list bound to the previous CC ID.
            ShowMarkettype();
        }

        public void ShowMarkettype()
        {
            // An empty CC ID leaves the lookup's existing data source untouched.
            if (string.IsNullOrEmpty(CCIDTextEdit.EditValue.ToOrionString()))
            {
                return;
            }

            var list = DB.GetMarketTypeDetail(CCIDTextEdit.EditValue.ToOrionString());
            // Only null is reported here; an empty list is not null, so it is bound as an empty
            // table and no message appears.
            if (list == null)
            {
                OrionMessageBox.Show("Market type Detail is not Present for " + CCIDTextEdit.EditValue.ToOrionString() + " CC ID");
                return;
            }

            // The lookup shows Name but stores Code, so MarketTypeLookUpEdit.EditValue holds the
            // code that ShowSettlementDetail later sends to the database.
            MarketTypeLookUpEdit.Properties.DisplayMember = "Name";
            MarketTypeLookUpEdit.Properties.ValueMember = "Code";
            MarketTypeLookUpEdit.Properties.DataSource = list.ToDataTable();
        }

        public void ShowSettlementDetail()
        {
            // All three values are required; if any is empty, the method returns and the date
            // fields keep their old values.
            if (string.IsNullOrEmpty(CCIDTextEdit.EditValue.ToOrionString()) || string.IsNullOrEmpty(MarketTypeLookUpEdit.EditValue.ToOrionString()) || string.IsNullOrEmpty(NSDLSettlementNoTextEdit.EditValue.ToOrionString()))
            {
                return;
            }

            var list = DB.GetSettlementDetail(CCIDTextEdit.EditValue.ToOrionString(), MarketTypeLookUpEdit.EditValue.ToOrionString(), NSDLSettlementNoTextEdit.EditValue.ToOrionString());
            var nsdlsettlement = list.FirstOrDefault();
            if (nsdlsettlement == null)
            {
                OrionMessageBox.Show("Settlement Detail is Not Present");
                return;
            }

            // The date range comes from the first matching settlement record only.
            FromDateEdit.EditValue = nsdlsettlement.FromDate.ToOrionDate();
            ToDateEdit.EditValue = nsdlsettlement.ToDate.ToOrionDate();
        }

        /// <summary>
        /// Returns false and warns when the execution date is empty or falls before the payout
        /// date. Only the date parts are compared, so an execution on the payout day itself passes.
        /// A null payout date always passes.
        /// </summary>
        public bool DateChecking(DateTime? PayoutDate)
        {
            if (PayoutDate != null) 
            {
                if (ExecutionDateEdit.EditValue.ToOrionDate() == null)
                {
                    OrionMessageBox.Show("Can't Perform Punching Because Execution Date Is Empty");
                    return false;
                }
                // Times of day are dropped first: payout at 18:00 on the 10th and execution at
                // 09:00 on the 10th give equal dates, so the check passes. Execution on the 9th
                // fails.
                if (ExecutionDateEdit.EditValue.ToOrionDate().Value.Date < PayoutDate.Value.Date)
                {
                    OrionMessageBox.Show("Can't Perform Punching Because Execution Date Should Greater Than Or EqualTo Payout Date");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only the first matching branch runs, in priority order: CDSL settlement number, then
        /// NSDL settlement number, then trade reason, then market type. A filled CDSL number
        /// therefore locks the NSDL field even when both hold values.
        /// </summary>
        public void DisableControls()
        {

            if (!CDSLSettlementNoDetailTextEdit.EditValue.IsNullOrEmpty())
            {
                CDSLSettlementNoDetailTextEdit.ReadOnly = false;
                NSDLSettlementNoTextEdit.ReadOnly = true;
                TradeReasonLookUpEdit.ReadOnly = true;
                FamilyTreeListLookUpEdit.ReadOnly = true;
                MarketTypeLookUpEdit.ReadOnly = true;

                // The CDSL path forces the trade reason to a fixed code while it locks that field,
                // so the user cannot change it.
                TradeReasonLookUpEdit.EditValue = "10";
            }
            else if (!NSDLSettlementNoTextEdit.EditValue.IsNullOrEmpty())
            {
                NSDLSettlementNoTextEdit.ReadOnly = false;
                CDSLSettlementNoDetailTextEdit.ReadOnly = true;
                TradeReasonLookUpEdit.ReadOnly = true;
                FamilyTreeListLookUpEdit.ReadOnly = true;
                MarketTypeLookUpEdit.ReadOnly = false;
            }
            else if (!TradeReasonLookUpEdit.EditValue.IsNullOrEmpty())
            {
                TradeReasonLookUpEdit.ReadOnly = false;
                CDSLSettlementNoDetailTextEdit.ReadOnly = true;
                NSDLSettlementNoTextEdit.ReadOnly = true;
                FamilyTreeListLookUpEdit.ReadOnly = false;
                MarketTypeLookUpEdit.ReadOnly = true;
            }
            else if (!MarketTypeLookUpEdit.EditValue.IsNullOrEmpty())
            {
                NSDLSettlementNoTextEdit.ReadOnly = false;
                CDSLSettlementNoDetailTextEdit.ReadOnly = true;
                TradeReasonLookUpEdit.ReadOnly = true;
                FamilyTreeListLookUpEdit.ReadOnly = true;
                MarketTypeLookUpEdit.ReadOnly = false;
            }

            // When none of the three main inputs hold a value, these four fields are unlocked
            // whatever the branch above set. In the market-type-only case this overrides that
            // branch's locks. MarketTypeLookUpEdit is not touched here and keeps its earlier
            // ReadOnly state.
            if (NSDLSettlementNoTextEdit.EditValue.IsNullOrEmpty()
                && CDSLSettlementNoDetailTextEdit.EditValue.IsNullOrEmpty()
                && TradeReasonLookUpEdit.EditValue.IsNullOrEmpty())
            {
                CDSLSettlementNoDetailTextEdit.ReadOnly = false;
                NSDLSettlementNoTextEdit.ReadOnly = false;
                TradeReasonLookUpEdit.ReadOnly = false;
                FamilyTreeListLookUpEdit.ReadOnly = false;
            }
        }

        /// <summary>
        /// Returns false only when all five fields are empty. Any single filled field, for example
        /// just the CMBP ID, is enough to return true.
        /// </summary>
        public bool ValidationCheck() 
        {
            if (CMBPIDTextEdit.EditValue.IsNullOrEmpty()
                && CCIDTextEdit.EditValue.IsNullOrEmpty()
                && MarketTypeLookUpEdit.EditValue.IsNullOrEmpty()
                && NSDLSettlementNoTextEdit.EditValue.IsNullOrEmpty()
                && CDSLSettlementNoDetailTextEdit.EditValue.IsNullOrEmpty())
            {
                return false;
            }
            return true;
        }

        public void ChcekUnCheckConsiderationFlag() 
        {
            // With either settlement number present, each grid row gets "Y" in one column and a
            // cleared value in another. With neither present, the rows are left as they are and
            // nothing is reset.
            if (!NSDLSettlementNoTextEdit.EditValue.IsNullOrEmpty() || !CDSLSettlementNoDetailTextEdit.EditValue.IsNullOrEmpty()) 
            {
                for (int i = 0; i < gridView1.RowCount; i++) 
                {
                    // Columns are addressed by their index in the Columns collection (11 and 7),
                    // so adding or reordering columns changes which cells are written.
                    gridView1.SetRowCellValue(i, gridView1.Columns[11], "Y");
                    gridView1.SetRowCellValue(i, gridView1.Columns[7], null);
                }
            }
        }

        /// <summary>
        /// Compares header-level fields as text with ordinal, case-sensitive equality. DBNull
        /// converts to an empty string, so DBNull and "" count as equal. Each named column must
        /// exist in both rows, or the DataRow indexer throws. The list is only appended to; the
        /// caller checks its count afterwards.
        /// </summary>
        public void ControlDataCheck(DataRow NewData, DataRow OldData, ref List<string> ErrorListData) 
        {
            if (!NewData["FromMarketType"].ToString().Equals(OldData["FromMarketType"].ToString())) 
            {
                // Messages label NewData as the checker's value and OldData as the maker's.
                ErrorListData.Add("Maker From Market Type is Different From Checker From Market Type , Checker = " + NewData["FromMarketType"].ToString() + " And Maker = " + OldData["FromMarketType"].ToString());
            }
            if (!NewData["FromSettlementNo"].ToString().Equals(OldData["FromSettlementNo"].ToString()))
            {
                ErrorListData.Add("Maker From Settlement No is Different From Checker From Settlement No , Checker = " + NewData["FromSettlementNo"].ToString() + " And Maker = " + OldData["FromSettlementNo"].ToString());
            }
            if (!NewData["CDSLSettlementNo"].ToString().Equals(OldData["CDSLSettlementNo"].ToString()))
            {
                // The CDSLSettlementNo column is reported to the user as the "To Settlement No".
                ErrorListData.Add("Maker To Settlement No is Different From Checker To Settlement No , Checker = " + NewData["CDSLSettlementNo"].ToString() + " And Maker = " + OldData["CDSLSettlementNo"].ToString());
            }
            if (!NewData["TransferReason"].ToString().Equals(OldData["TransferReason"].ToString()))
            {
                ErrorListData.Add("Maker Trade Reason is Different From Checker Trade Reason , Checker = " + NewData["TransferReason"].ToString() + " And Maker = " + OldData["TransferReason"].ToString());
            }
            if (!NewData["FamilyID"].ToString().Equals(OldData["FamilyID"].ToString()))
            {
                ErrorListData.Add("Maker Family ID is Different From Checker Family ID , Checker = " + NewData["FamilyID"].ToString() + " And Maker = " + OldData["FamilyID"].ToString());
            }
            if (!NewData["DormantFlag"].ToString().Equals(OldData["DormantFlag"].ToString()))
            {
                ErrorListData.Add("Maker Dormant Flag is Different From Checker Dormant Flag , Checker = " + NewData["DormantFlag"].ToString() + " And Maker = " + OldData["DormantFlag"].ToString());
            }
            if (!NewData["HighValueFlag"].ToString().Equals(OldData["HighValueFlag"].ToString()))
            {
                ErrorListData.Add("Maker High Value Flag is Different From Checker High Value Flag , Checker = " + NewData["HighValueFlag"].ToString() + " And Maker = " + OldData["HighValueFlag"].ToString());
            }
            if (!NewData["CombineValue"].ToString().Equals(OldData["CombineValue"].ToString()))
            {
                // The CombineValue column is reported to the user as the UCC linking detail.
                ErrorListData.Add("Maker UCC Linking Detail is Different From Checker UCC Linking Detail , Checker = " + NewData["CombineValue"].ToString() + " And Maker = " + OldData["CombineValue"].ToString());
            }
            if (!NewData["BlockIndicator"].ToString().Equals(OldData["BlockIndicator"].ToString()))
            {
                ErrorListData.Add("Maker Block Indicator is Different From Checker Block Indicator , Checker = " + NewData["BlockIndicator"].ToString() + " And Maker = " + OldData["BlockIndicator"].ToString());
            }
        }

        /// <summary>
        /// Compares one grid row pair field by field, appending every mismatch instead of stopping
        /// at the first. Text columns use the same ToString comparison as ControlDataCheck.
        /// </summary>
        public void GridDataCheck(DataRow NewData, DataRow OldData, ref List<string> ErrorListData)
        {
            // A SerialNo mismatch is reported without values. Rows must be paired in the same
            // order by the caller, or every later row will also report differences.
            if (!NewData["SerialNo"].ToString().Equals(OldData["SerialNo"].ToString()))
            {
                ErrorListData.Add("Position of the Row Mismatch with each other");
            }
            if (!NewData["ToDPID"].ToString().Equals(OldData["ToDPID"].ToString()))
            {
                ErrorListData.Add("Maker To DPID is Different From Checker To DPID , Checker = " + NewData["ToDPID"].ToString() + " And Maker = " + OldData["ToDPID"].ToString());
            }
            if (!NewData["ToAccountID"].ToString().Equals(OldData["ToAccountID"].ToString()))
            {
                ErrorListData.Add("Maker To AccountID is Different From Checker To AccountID , Checker = " + NewData["ToAccountID"].ToString() + " And Maker = " + OldData["ToAccountID"].ToString());
            }
            if (!NewData["ISIN"].ToString().Equals(OldData["ISIN"].ToString()))
            {
                ErrorListData.Add("Maker ISIN is Different From Checker ISIN , Checker = " + NewData["ISIN"].ToString() + " And Maker = " + OldData["ISIN"].ToString());
            }
            // Quantity and Consideration are compared as doubles from ToNumberDouble rather than
            // as text. The message prints those converted values, not the raw cell contents.
            if (!(Dravonix.Utility.Util.ToNumberDouble(NewData["Quantity"]) == Dravonix.Utility.Util.ToNumberDouble(OldData["Quantity"])))
            {
                ErrorListData.Add("Maker Quantity is Different From Checker Quantity , Checker = " + Dravonix.Utility.Util.ToNumberDouble(NewData["Quantity"]).ToString() + " And Maker = " + Dravonix.Utility.Util.ToNumberDouble(OldData["Quantity"]).ToString());
            }
            if (!(Dravonix.Utility.Util.ToNumberDouble(NewData["Consideration"]) == Dravonix.Utility.Util.ToNumberDouble(OldData["Consideration"])))
            {
                ErrorListData.Add("Maker Consideration is Different From Checker Consideration , Checker = " + Dravonix.Utility.Util.ToNumberDouble(NewData["Consideration"]).ToString() + " And Maker = " + Dravonix.Utility.Util.ToNumberDouble(OldData["Consideration"]).ToString());
            }
            if (!NewData["PaymentMode"].ToString().Equals(OldData["PaymentMode"].ToString()))
            {
                ErrorListData.Add("Maker Payment Mode is Different From Checker Payment Mode , Checker = " + NewData["PaymentMode"].ToString() + " And Maker = " + OldData["PaymentMode"].ToString());
            }
            // Payment dates are compared after ToOrionDate conversion, so the raw cell text is not
            // what decides equality.
            if (!(Dravonix.Utility.Util.ToOrionDate(NewData["PaymentDate"]) == Dravonix.Utility.Util.ToOrionDate(OldData["PaymentDate"])))
            {
                ErrorListData.Add("Maker Payment Date is Different From Checker Payment Date , Checker = " + Dravonix.Utility.Util.ToOrionDate(NewData["PaymentDate"]).ToString() + " And Maker = " + Dravonix.Utility.Util.ToOrionDate(OldData["PaymentDate"]).ToString());
            }
            if (!NewData["BuyerName"].ToString().Equals(OldData["BuyerName"].ToString()))
            {
                ErrorListData.Add("Maker Buyer Name is Different From Checker Buyer Name, Checker = " + NewData["BuyerName"].ToString() + " And Maker = " + OldData["BuyerName"].ToString());
            }
            if (!NewData["BuyerBankAcNo"].ToString().Equals(OldData["BuyerBankAcNo"].ToString()))
            {
                ErrorListData.Add("Maker Buyer Bank Acc. No is Different From Checker Buyer Bank Acc. No, Checker = " + NewData["BuyerBankAcNo"].ToString() + " And Maker = " + OldData["BuyerBankAcNo"].ToString());
            }
            if (!NewData["BuyerBankName"].ToString().Equals(OldData["BuyerBankName"].ToString()))
            {
                ErrorListData.Add("Maker Buyer Bank Name is Different From Checker Buyer Bank Name, Checker = " + NewData["BuyerBankName"].ToString() + " And Maker = " + OldData["BuyerBankName"].ToString());
            }
            if (!NewData["PaymentRefrenceNo"].ToString().Equals(OldData["PaymentRefrenceNo"].ToString()))
            {
                ErrorListData.Add("Maker Payment Refrence No is Different From Checker Payment Refrence No, Checker = " + NewData["PaymentRefrenceNo"].ToString() + " And Maker = " + OldData["PaymentRefrenceNo"].ToString());
            }
            if (!NewData["WithOutConsiderationFlag"].ToString().Equals(OldData["WithOutConsiderationFlag"].ToString()))
            {
                ErrorListData.Add("Maker WithOut Consideration Flag is Different From Checker WithOut Consideration Flag , Checker = " + NewData["WithOutConsiderationFlag"].ToString() + " And Maker = " + OldData["WithOutConsiderationFlag"].ToString());
            }
            if (!NewData["StampDutyIndicator"].ToString().Equals(OldData["StampDutyIndicator"].ToString()))
            {
                ErrorListData.Add("Maker Stamp Duty Indicator is Different From Checker Stamp Duty Indicator , Checker = " + NewData["StampDutyIndicator"].ToString() + " And Maker = " + OldData["StampDutyIndicator"].ToString());
            }
        }

        /// <summary>
        /// Delegates entirely to ShowData and adds no logic of its own.
        /// </summary>
        public void ViewAction() 
        {
            ShowData();
        }

        #endregion
    }
}
