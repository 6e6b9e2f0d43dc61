/*
 * Supports a maker/checker punching screen. It decides from the saved row and the mode lookup
 * whether an action may go ahead, and it fills linked fields in a chain: account ID to CMBP ID,
 * then to CC ID and names, then to the market type list. It also fills settlement dates, switches
 * fields between read-only and editable, and compares maker and checker rows field by field.
 * ShowCMBPIDDetail calls ShowCCIDDetail, which calls ShowMarkettype, so one call runs the whole
 * chain, and each step stops when the field it reads is empty. The two compare methods add
 * messages to a list the caller owns and return nothing.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraSpreadsheet;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls.NSDLControls;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.DISPunching;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Windows.Forms;

namespace Dravonix.Desktop.DISPunching
{
    public partial class NSDLPOAInterDPForm : XtraForm
    {
        /// <summary>
        /// Returns false and shows a message when the mode in ModeLookUpEdit does not fit the saved
        /// data; otherwise it returns true. With rows: "E" or "V" fails once Checker or DualCheckBy
        /// is filled. Without rows: "V", "DV" and "VI" fail, and any other mode such as "E" passes.
        /// A null table counts the same as an empty one.
        /// </summary>
        public bool CheckStatus(DataTable tbl, bool ShowText)
        {
            if((!Object.ReferenceEquals(tbl, null)) && ((tbl.Rows).Count > 0))
            {
                // Only the first row is used; any later rows in the table are ignored.
                var Detail = Util.ToListof<NSDLDISDetail>(tbl).FirstOrDefault();
                if (ShowText)
                {
                    // Every part after "Recived By" starts with ", ", so when Maker is empty the
                    // text begins with a comma. Example: Maker "A", BatchNo "7", others empty
                    // gives "Recived By : A, Batch No. : 7".
                    string StrStatus = string.Empty;
                    if (!string.IsNullOrEmpty(Detail.Maker))
                    {
                        StrStatus += "Recived By : " + (Detail.Maker).ToOrionString();
                    }
                    if (!string.IsNullOrEmpty(Detail.Checker))
                    {
                        StrStatus += ", Checked By : " + (Detail.Checker).ToOrionString();
                    }
                    if (!string.IsNullOrEmpty(Detail.DualCheckBy))
                    {
                        StrStatus += ", Dual Check By : " + (Detail.DualCheckBy).ToOrionString();
                    }
                    if (!string.IsNullOrEmpty(Detail.BatchNo))
                    {
                        StrStatus += ", Batch No. : " + (Detail.BatchNo).ToOrionString();
                    }
                    StatusTextEdit.EditValue = StrStatus;
                }
                // A record counts as verified when either checker field holds text; either one is
                // enough to block editing.
                if ((ModeLookUpEdit.EditValue).Equals("E"))
                {
                    if ((!string.IsNullOrEmpty((Detail.Checker).ToOrionString())) || (!string.IsNullOrEmpty((Detail.DualCheckBy).ToOrionString())))
                    {
                        OrionMessageBox.Show("Can't Perform Editing Becasue It is Already Verified");
                        {
                            return false;
                        }
                    }
                }
                // Only "V" is blocked here; "DV" with an existing record that is already checked
                // goes on to the final true.
                if ((ModeLookUpEdit.EditValue).Equals("V") && ((!string.IsNullOrEmpty((Detail.Checker).ToOrionString())) || (!string.IsNullOrEmpty((Detail.DualCheckBy).ToOrionString()))))
                {
                    OrionMessageBox.Show("Can't Perform Verfication Becasue It is Already Verified");
                    {
                        return false;
                    }
                }
            }
            else
            {
                // With no saved entry there is nothing to verify or view, so these modes are
                // refused.
                if ((ModeLookUpEdit.EditValue).Equals("V") || (ModeLookUpEdit.EditValue).Equals("DV"))
                {
                    OrionMessageBox.Show("Can't Perform Verification Becasue Entry is Not Done");
                    {
                        return false;
                    }
                }
                if ((ModeLookUpEdit.EditValue).Equals("VI"))
                {
                    OrionMessageBox.Show("Can't Perfrom View Becasue No Data Is Avilable");
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// First step of the lookup chain; it does nothing unless an account ID is entered.
        /// </summary>
        public void ShowCMBPIDDetail()
        {
            if (string.IsNullOrEmpty((AccountIDHelpButtonEdit.EditValue).ToOrionString()))
            {
                return;
            }
            // Only the first matching record is used. When there is none, the method returns
            // without a message and CMBPIDTextEdit keeps its old value.
            var Detail = DB.GetCMBPIDDetail((AccountIDHelpButtonEdit.EditValue).ToOrionString()).FirstOrDefault();
            if(Object.ReferenceEquals(Detail, null))
            {
                return;
            }
            else
            {
                CMBPIDTextEdit.EditValue = (Detail.CMBPID).ToOrionString();
                // Moves the chain on to the CC ID lookup from the value just written.
                ShowCCIDDetail();
            }
        }

        /// <summary>
        /// Second step of the chain, keyed on CMBPIDTextEdit. It can also be called alone after the
        /// CMBP ID is typed in.
        /// </summary>
        public void ShowCCIDDetail()
        {
            if (string.IsNullOrEmpty((CMBPIDTextEdit.EditValue).ToOrionString()))
            {
                return;
            }
            // Unlike the previous step, a missing record here is reported to the user.
            var Detail = DB.GetCCIDDetail((CMBPIDTextEdit.EditValue).ToOrionString()).FirstOrDefault();
            if (Object.ReferenceEquals(Detail, null))
            {
                OrionMessageBox.Show("Corresponding CMBP ID Detail is Not Present For " + (CMBPIDTextEdit.EditValue).ToOrionString());
                return;
            }
            else
            {
                CMBPNameTextEdit.EditValue = (Detail.DPName).ToOrionString();
                CCIDTextEdit.EditValue = (Detail.CCID).ToOrionString();
                CCNameTextEdit.EditValue = (Detail.CCIDName).ToOrionString();
                // Loads the market type list for the CC ID just filled in.
                ShowMarkettype();
            }
        }

        /// <summary>
        /// Last step of the chain. It rebinds MarketTypeLookUpEdit to the market types returned for
        /// the current CC ID, showing Name and storing Code. It does not clear the lookup's current
        /// EditValue.
        /// </summary>
        public void ShowMarkettype()
        {
            if (string.IsNullOrEmpty((CCIDTextEdit.EditValue).ToOrionString()))
            {
                return;
            }
            var Detail = DB.GetMarketTypeDetail((CCIDTextEdit.EditValue).ToOrionString());
            if (Object.ReferenceEquals(Detail, null))
            {
                OrionMessageBox.Show("Market type Detail is not Present for " + (CCIDTextEdit.EditValue).ToOrionString() + " CC ID");
                return;
            }
            // The display and value members are set before DataSource so the new table binds with
            // the right columns.
            MarketTypeLookUpEdit.Properties.DisplayMember = "Name";
            MarketTypeLookUpEdit.Properties.ValueMember = "Code";
            MarketTypeLookUpEdit.Properties.DataSource = Detail.ToDataTable<NSDLMarketType>();
        }

        /// <summary>
        /// Needs CC ID, market type and NSDL settlement number all filled; if any is empty it
        /// returns without a message. Only the first settlement record is used, to fill the from
        /// and to dates.
        /// </summary>
        public void ShowSettlementDetail()
        {
            if (string.IsNullOrEmpty((CCIDTextEdit.EditValue).ToOrionString()) || string.IsNullOrEmpty((MarketTypeLookUpEdit.EditValue).ToOrionString()) || string.IsNullOrEmpty((NSDLSettlementNoTextEdit.EditValue).ToOrionString()))
            {
                return;
            }
            var Detail = DB.GetSettlementDetail((CCIDTextEdit.EditValue).ToOrionString(),(MarketTypeLookUpEdit.EditValue).ToOrionString(),(NSDLSettlementNoTextEdit.EditValue).ToOrionString()).FirstOrDefault();  
            if(Object.ReferenceEquals(Detail,null))
            {
                OrionMessageBox.Show("Settlement Detail is Not Present");
                return;
            }
            else
            {
                FromDateEdit.EditValue = (Detail.FromDate).ToOrionDate();
                ToDateEdit.EditValue = (Detail.ToDate).ToOrionDate();
            }
        }

        /// <summary>
        /// Returns false and shows a message only when a payout date is given and the execution
        /// date is empty or falls before it; comparison uses the date part only, so a same-day
        /// execution passes. A null payout date always passes.
        /// </summary>
        public bool DateChecking(DateTime? PayoutDate)
        {
            if(PayoutDate != null)
            {
                if ((ExecutionDateEdit.EditValue).ToOrionDate() == null)
                {
                    OrionMessageBox.Show("Can't Perform Punching Because Execution Date Is Empty");
                    return false;
                }
                if((ExecutionDateEdit.EditValue).ToOrionDate().Value.Date < PayoutDate.Value.Date)
                {
                    OrionMessageBox.Show("Can't Perform Punching Because Execution Date Should Greater Than Or EqualTo Payout Date");
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Decides which fields stay editable from the first non-empty field, checked in this
        /// order: CDSL settlement, NSDL settlement, trade reason, market type. Example: a CDSL
        /// number locks NSDL settlement, trade reason, family and market type, and forces trade
        /// reason to "10". With only a market type filled, the last branch locks CDSL, trade reason
        /// and family, but the final block then unlocks them again.
        /// </summary>
        public void DisableControls()
        {
            if(!Util.IsNullOrEmpty(CDSLSettlementNoDetailTextEdit.EditValue))
            {
                CDSLSettlementNoDetailTextEdit.ReadOnly = false;                
                NSDLSettlementNoTextEdit.ReadOnly = true;
                TradeReasonLookUpEdit.ReadOnly = true;
                FamilyTreeListLookUpEdit.ReadOnly = true;
                MarketTypeLookUpEdit.ReadOnly = true;
                TradeReasonLookUpEdit.EditValue = "10";                
            }
            else if(!Util.IsNullOrEmpty(NSDLSettlementNoTextEdit.EditValue))
            {
                NSDLSettlementNoTextEdit.ReadOnly = false;
                CDSLSettlementNoDetailTextEdit.ReadOnly = true;
                TradeReasonLookUpEdit.ReadOnly = true;
                FamilyTreeListLookUpEdit.ReadOnly = true;                
                MarketTypeLookUpEdit.ReadOnly = false;
            }
            else if(!Util.IsNullOrEmpty(TradeReasonLookUpEdit.EditValue))
            {
                TradeReasonLookUpEdit.ReadOnly = false;
                CDSLSettlementNoDetailTextEdit.ReadOnly = true;
                NSDLSettlementNoTextEdit.ReadOnly = true;
                FamilyTreeListLookUpEdit.ReadOnly = false;
                MarketTypeLookUpEdit.ReadOnly = true;
            }
            else if(!Util.IsNullOrEmpty(MarketTypeLookUpEdit.EditValue))
            {
                NSDLSettlementNoTextEdit.ReadOnly = false;
                CDSLSettlementNoDetailTextEdit.ReadOnly = true;
                TradeReasonLookUpEdit.ReadOnly = true;
                FamilyTreeListLookUpEdit.ReadOnly = true;                
                MarketTypeLookUpEdit.ReadOnly = false;
            }
            // Runs after whichever branch was taken. When none of the three main fields holds a
            // value, four of them become editable again. MarketTypeLookUpEdit is not changed here,
            // so it keeps whatever the branches above set.
            if ((Util.IsNullOrEmpty(NSDLSettlementNoTextEdit.EditValue)) && (Util.IsNullOrEmpty(CDSLSettlementNoDetailTextEdit.EditValue)) && (Util.IsNullOrEmpty(TradeReasonLookUpEdit.EditValue)))
            {
                CDSLSettlementNoDetailTextEdit.ReadOnly = false;
                NSDLSettlementNoTextEdit.ReadOnly = false;
                TradeReasonLookUpEdit.ReadOnly = false;
                FamilyTreeListLookUpEdit.ReadOnly = false;
            }
        }

        /// <summary>
        /// Returns false only when all five fields are empty; one filled field is enough to pass.
        /// </summary>
        public bool ValidationCheck()
        {
            if(Util.IsNullOrEmpty(CMBPIDTextEdit.EditValue) && Util.IsNullOrEmpty(CCIDTextEdit.EditValue) && Util.IsNullOrEmpty(MarketTypeLookUpEdit.EditValue) && Util.IsNullOrEmpty(NSDLSettlementNoTextEdit.EditValue) && Util.IsNullOrEmpty(CDSLSettlementNoDetailTextEdit.EditValue))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs only when a settlement number is present. It writes "Y" into column 13 and clears
        /// column 9 on every row. The columns are picked by their position in gridView1.Columns, so
        /// reordering or adding columns in the view changes which cells are written. An empty grid
        /// is left unchanged.
        /// </summary>
        public void ChcekUnCheckConsiderationFlag()
        {
            if((!Util.IsNullOrEmpty(NSDLSettlementNoTextEdit.EditValue)  || (!Util.IsNullOrEmpty(CDSLSettlementNoDetailTextEdit.EditValue))))
            {
                for(int RowHandle = 0; RowHandle < gridView1.RowCount;RowHandle++)
                {                    
                    this.gridView1.SetRowCellValue(RowHandle,this.gridView1.Columns[13], "Y");
                    this.gridView1.SetRowCellValue(RowHandle, this.gridView1.Columns[9],null);
                }
            }
        }

        /// <summary>
        /// Compares header fields of the checker row (NewData) with the maker row (OldData) as text
        /// and adds one message per difference to the caller's list. It never clears the list. A
        /// DBNull value turns into an empty string, so null and empty compare as equal. A missing
        /// column name makes the DataRow indexer throw.
        /// </summary>
        public void ControlDataCheck(DataRow NewData,DataRow OldData, ref List<string> ErrorListData)
        {
            if(!((NewData["FromMarketType"]).ToString().Equals((OldData["FromMarketType"]).ToString())))
            {
                ErrorListData.Add("Maker From Market Type is Different From Checker From Market Type , Checker = " + (NewData["FromMarketType"]).ToString() + " And Maker = " + (OldData["FromMarketType"]).ToString());
            }
            if(!((NewData["FromSettlementNo"]).ToString().Equals((OldData["FromSettlementNo"]).ToString())))
            {
                ErrorListData.Add("Maker From Settlement No is Different From Checker From Settlement No , Checker = " + (NewData["FromSettlementNo"]).ToString() + " And Maker = " + (OldData["FromSettlementNo"]).ToString());
            }
            // The CDSL settlement number is reported to the user as the "To Settlement No".
            if (!((NewData["CDSLSettlementNo"]).ToString().Equals((OldData["CDSLSettlementNo"]).ToString())))
            {
                ErrorListData.Add("Maker To Settlement No is Different From Checker To Settlement No , Checker = " + (NewData["CDSLSettlementNo"]).ToString() + " And Maker = " + (OldData["CDSLSettlementNo"]).ToString());
            }
            if (!((NewData["TransferReason"]).ToString().Equals((OldData["TransferReason"]).ToString())))
            {
                ErrorListData.Add("Maker Trade Reason is Different From Checker Trade Reason , Checker = " + (NewData["TransferReason"]).ToString() + " And Maker = " + (OldData["TransferReason"]).ToString());
            }
            if (!((NewData["FamilyID"]).ToString().Equals((OldData["FamilyID"]).ToString())))
            {
                ErrorListData.Add("Maker Family ID is Different From Checker Family ID , Checker = " + (NewData["FamilyID"]).ToString() + " And Maker = " + (OldData["FamilyID"]).ToString());
            }
            if (!((NewData["DormantFlag"]).ToString().Equals((OldData["DormantFlag"]).ToString())))
            {
                ErrorListData.Add("Maker Dormant Flag is Different From Checker Dormant Flag , Checker = " + (NewData["DormantFlag"]).ToString() + " And Maker = " + (OldData["DormantFlag"]).ToString());
            }
            if (!((NewData["HighValueFlag"]).ToString().Equals((OldData["HighValueFlag"]).ToString())))
            {
                ErrorListData.Add("Maker High Value Flag is Different From Checker High Value Flag , Checker = " + (NewData["HighValueFlag"]).ToString() + " And Maker = " + (OldData["HighValueFlag"]).ToString());
            }
        }

        /// <summary>
        /// Compares one grid row from the checker with the matching maker row and adds messages to
        /// the caller's list. Text fields are compared by exact, case-sensitive string equality.
        /// Quantity and consideration are compared as numbers after ToNumberDouble, and the payment
        /// date after ToOrionDate.
        /// </summary>
        public void GridDataCheck(DataRow NewData,DataRow OldData, ref List<string> ErrorListData)
        {
            if (!((NewData["SerialNo"]).ToString().Equals((OldData["SerialNo"]).ToString())))
            {
                // A different SerialNo means the two rows being compared are not the same entry,
                // so this message gives no values.
                ErrorListData.Add("Position of the Row Mismatch with each other");
            }
            if(!(NewData["ToDPID"]).ToString().Equals((OldData["ToDPID"]).ToString()))
            {
                ErrorListData.Add("Maker To DPID is Different From Checker To DPID , Checker = " + (NewData["ToDPID"]).ToString() + " And Maker = " + (OldData["ToDPID"]).ToString());
            }
            if (!(NewData["ToAccountID"]).ToString().Equals((OldData["ToAccountID"]).ToString()))
            {
                ErrorListData.Add("Maker To AccountID is Different From Checker To AccountID , Checker = " + (NewData["ToAccountID"]).ToString() + " And Maker = " + (OldData["ToAccountID"]).ToString());
            }
            if (!(NewData["FromAccountID"]).ToString().Equals((OldData["FromAccountID"]).ToString()))
            {
                ErrorListData.Add("Maker From AccountID is Different From Checker From Account ID , Checker = " + (NewData["FromAccountID"]).ToString() + " And Maker = " + (OldData["FromAccountID"]).ToString());
            }
            if(!(NewData["ISIN"]).ToString().Equals((OldData["ISIN"]).ToString()))
            {
                ErrorListData.Add("Maker ISIN is Different From Checker ISIN , Checker = " + (NewData["ISIN"]).ToString() + " And Maker = " + (OldData["ISIN"]).ToString());
            }            
            // Numeric comparison lets values that differ only in text form count as equal,
            // provided ToNumberDouble reads them to the same number.
            if((NewData["Quantity"]).ToNumberDouble() != (OldData["Quantity"]).ToNumberDouble())
            {
                ErrorListData.Add("Maker Quantity is Different From Checker Quantity , Checker = " + (NewData["Quantity"]).ToNumberDouble() + " And Maker = " + (OldData["Quantity"]).ToNumberDouble());
            }
            if ((NewData["Consideration"]).ToNumberDouble() != (OldData["Consideration"]).ToNumberDouble())
            {
                ErrorListData.Add("Maker Consideration is Different From Checker Consideration , Checker = " + (NewData["Consideration"]).ToNumberDouble() + " And Maker = " + (OldData["Consideration"]).ToNumberDouble());
            }
            if (!(NewData["PaymentMode"]).ToString().Equals((OldData["PaymentMode"]).ToString()))
            {
                ErrorListData.Add("Maker Payment Mode is Different From Checker Payment Mode , Checker = " + (NewData["PaymentMode"]).ToString() + " And Maker = " + (OldData["PaymentMode"]).ToString());
            }
            if ((NewData["PaymentDate"]).ToOrionDate() != (OldData["PaymentDate"]).ToOrionDate())
            {
                ErrorListData.Add("Maker Payment Date is Different From Checker Payment Date , Checker = " + (NewData["PaymentDate"]).ToOrionDate() + " And Maker = " + (OldData["PaymentDate"]).ToOrionDate());
            }
            if (!(NewData["BuyerName"]).ToString().Equals((OldData["BuyerName"]).ToString()))
            {
                ErrorListData.Add("Maker Buyer Name is Different From Checker Buyer Name, Checker = " + (NewData["BuyerName"]).ToString() + " And Maker = " + (OldData["BuyerName"]).ToString());
            }
            if (!(NewData["BuyerBankAcNo"]).ToString().Equals((OldData["BuyerBankAcNo"]).ToString()))
            {
                ErrorListData.Add("Maker Buyer Bank Acc. No is Different From Checker Buyer Bank Acc. No, Checker = " + (NewData["BuyerBankAcNo"]).ToString() + " And Maker = " + (OldData["BuyerBankAcNo"]).ToString());
            }
            if (!(NewData["BuyerBankName"]).ToString().Equals((OldData["BuyerBankName"]).ToString()))
            {
                ErrorListData.Add("Maker Buyer Bank Name is Different From Checker Buyer Bank Name, Checker = " + (NewData["BuyerBankName"]).ToString() + " And Maker = " + (OldData["BuyerBankName"]).ToString());
            }
            if (!(NewData["PaymentRefrenceNo"]).ToString().Equals((OldData["PaymentRefrenceNo"]).ToString()))
            {
                ErrorListData.Add("Maker Payment Refrence No is Different From Checker Payment Refrence No, Checker = " + (NewData["PaymentRefrenceNo"]).ToString() + " And Maker = " + (OldData["PaymentRefrenceNo"]).ToString());
            }
            if(!(NewData["WithOutConsiderationFlag"]).ToString().Equals((OldData["WithOutConsiderationFlag"]).ToString()))
            {
                ErrorListData.Add("Maker WithOut Consideration Flag is Different From Checker WithOut Consideration Flag , Checker = " + (NewData["WithOutConsiderationFlag"]).ToString() + " And Maker = " + (OldData["WithOutConsiderationFlag"]).ToString());
            }
            if(!(NewData["StampDutyIndicator"]).ToString().Equals((OldData["StampDutyIndicator"]).ToString()))
            {
                ErrorListData.Add("Maker Stamp Duty Indicator is Different From Checker Stamp Duty Indicator , Checker = " + (NewData["StampDutyIndicator"]).ToString() + " And Maker = " + (OldData["StampDutyIndicator"]).ToString());
            }
        }

        /// <summary>
        /// Loads linking records for Code from the API with a blocking GET, and binds them to the
        /// gc grid as a DataTable. Code is joined into the query string as it stands.
        /// </summary>
        public void ShowUCCLinkingDetail(string Code)
        {
            try
            {
                ApiService ApiObj = new ApiService();
                HttpResponseMessage Response = ApiObj.GetResponse("Masters/NSDLBOUCCLinking/Get?Code=" + Code);
                // Only 200 counts as success; any other status reads the body as an
                // ExceptionModel.
                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    var ResponseDateModels = Response.Content.ReadAsAsync<List<NSDLBOUCCLinking>>();
                    // Waits here for the body to be read, so the calling thread is held until the
                    // list arrives.
                    ResponseDateModels.Wait();
                    DataTable Items = ResponseDateModels.Result.ToDataTable();
                    gc.DataSource = Items;
                }
                else
                {
                    var ResultResponse = Response.Content.ReadAsAsync<ExceptionModel>();
                    // Thrown into the catch below, so the error reaches the user as a message and
                    // the grid keeps its previous data source.
                    throw new Exception("Request Not Successfull With Error " + ResultResponse.Result.ExceptionMessage);
                }
            }
            catch (Exception ex)
            {
                // Every failure is shown and logged but not rethrown, including network errors and
                // a body that cannot be read as the expected model.
                OrionMessageBox.Show(ex.Message);
                Logger.Log(ex.Message);
            }
        }

        public void ViewAction()
        {
            ShowData();
        }
    }
}
