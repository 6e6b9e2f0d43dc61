/*
 * Backs the toolbar and event actions of the client master detail form: saving, deleting,
 * refreshing, exiting, loading a client and viewing one. SaveAction checks permissions and status
 * rules, then hands off to the save method of whichever accordion section ActiveElement points at.
 * Several fields tie the handlers together. FormActiveControl is set when the client code box gets
 * focus and cleared when it is validated, and Save and Delete refuse to run while it is set.
 * ViewType lets ViewAction stop the next validation from loading again. The code box's Tag records
 * the last loaded code, and the status box's Tag is read as the status before editing.
 */
#region USING

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Properties;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports;
using Dravonix.Models.Reports.Financial;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System.Drawing.Printing;

#endregion


namespace Dravonix.Desktop.Masters
{
    public partial class TMClientMasterDetailForm : XtraForm
    { 
        /// <summary>
        /// Returns after the first failed guard, or runs exactly one section save, chosen by
        /// ActiveElement. Any exception is shown as a message rather than thrown to the caller.
        /// </summary>
        public void SaveAction()
        {

            #region ON SAVE ACTION

            try
            {
                // The permission check comes before every other rule, so a user without edit
                // rights gets no status-specific messages.
                if (!G.IsInRole("ClientMasterEdit", true))
                {
                    return;
                }

                if (G.IsInRole("MaskedInfoInClientMaster", false))
                {
                    OrionMessageBox.Show("Masked Information Found.Can Not Save.");
                    return;
                }

                // While focus is still in the client code box, its Validating handler has not
                // loaded the typed code yet, so saving now could write against a different client.
                if (FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
                {
                    OrionMessageBox.Show("First Press Tab then Save Data");
                    return;
                }

                // The status checks compare Tag, used as the status before editing, with
                // EditValue, the status being saved. RefreshMainControl sets both to "07", so a
                // fresh record passes the first two checks.
                if (!Util.IsNullOrEmpty(StatusLookUpEdit.Tag))
                {
                    // Any status change is refused once the prior status is "05", which the
                    // message treats as closed.
                    if (Util.ToOrionString(StatusLookUpEdit.Tag).Equals("05"))
                    {
                        OrionMessageBox.Show("Closed Account Can Not Modify");
                        return;
                    }

                    // Moving from any other status to "07" is refused. Keeping "07" is allowed.
                    if (!Util.ToOrionString(StatusLookUpEdit.Tag).Equals("07") && Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07"))
                    {
                        OrionMessageBox.Show("Client Status Can Not Change Back to Registered.");
                        return;
                    }

                    // A record saved with a status other than "07" also needs the
                    // ActiveClientDetailEdit role.
                    if (!Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07") && !G.IsInRole("ActiveClientDetailEdit", true))
                    {
                        return;
                    }
                    

                    // Closing is only checked when the target status is "05". A null balance list
                    // skips the check, and the close goes ahead.
                    if (Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("05"))
                    {
                        List<FinancialBalanceData> financialbalance = DB.GetFinancialBalance(new FinancialBalanceRequest() { AsOnDate = G.FinancialYearDetail.EndDate, AccountID = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue) });
                        if (financialbalance != null)
                        {
                            decimal balance = 0;
                            foreach (FinancialBalanceData data in financialbalance)
                            {
                                // Each balance is scaled by 100 and added into one sum, so
                                // offsetting entries cancel. For example, 12.50 and -12.50 give
                                // 1250 + -1250 = 0, and the close is allowed, while a single 0.01
                                // gives 1 and blocks it.
                                balance = balance + Convert.ToDecimal(data.FinancialBalance.Value * 100);
                            }

                            if (balance != 0)
                            {
                                OrionMessageBox.Show("Financial Balance Exist Can Not Close This Account");
                                return;
                            }
                        }
                    }
                }

                // Only the KYC, address, bank and contact sections run CheckCodeStatus first. A
                // true result abandons the save silently.
                if (ActiveElement.Name.Equals(KYCDetailAccordionControlElement.Name))
                {
                    if (CheckCodeStatus(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
                    {
                        return;
                    }
                    SaveClientMaster();
                    return;
                }
                if (ActiveElement.Name.Equals(AddressDetailAccordionControlElement.Name))
                {
                    if (CheckCodeStatus(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
                    {
                        return;
                    }

                    SaveAddressDetail();
                    return;
                }

                if (ActiveElement.Name.Equals(BankDetailAccordionControlElement.Name))
                {
                    if (CheckCodeStatus(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
                    {
                        return;
                    }

                    SaveBankDetail();
                    return;
                }

                // The remaining sections save directly, without the CheckCodeStatus call.
                if (ActiveElement.Name.Equals(RemarkAccordionControlElement.Name))
                {
                    SaveRemarkDetail();
                    return;
                }

                if (ActiveElement.Name.Equals(DepositoryDetailAccordionControlElement.Name))
                {
                    SaveDPDetail();
                    return;
                }

                if (ActiveElement.Name.Equals(DirectoryDetailAccordionControlElement.Name))
                {
                    SaveDirectorDetail();
                    return;
                }

                if (ActiveElement.Name.Equals(UBOAccordionControlElement.Name))
                {
                    SaveUBODetail();
                    return;
                }
                
                if (ActiveElement.Name.Equals(ContactDetailAccordionControlElement.Name))
                {
                    if (CheckCodeStatus(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
                    {
                        return;
                    }

                    SaveContactDetail();
                    return;
                }

                if (ActiveElement.Name.Equals(NomineeDetailAccordionControlElement.Name))
                {
                    SaveNomineeDetail();
                    return;
                }

                if (ActiveElement.Name.Equals(BrokerageDetailAccordionControlElement.Name))
                {
                    SaveBrokerageMapping();
                    return;
                }

                if (ActiveElement.Name.Equals(ExchangeAccordionControlElement.Name))
                {
                    SaveClientExchange();
                    return;
                }

                if (ActiveElement.Name.Equals(CustomAccordionControlElement.Name))
                {
                    SaveClientCustomField();
                    return;
                }

                if (ActiveElement.Name.Equals(ClientBackOfficeDetailAccordionControlElement.Name))
                {
                    SaveClientBackOffice();
                    return;
                }

                if (ActiveElement.Name.Equals(ClientDocumentAccordionControlElement.Name))
                {
                    SaveClientDocumnet();
                    return;
                }

                if (ActiveElement.Name.Equals(LegalEntityDocumentsAccordionControlElement.Name))
                {
                    SaveDirectorDocument();
                    return;
                }

                if (ActiveElement.Name.Equals(OtherHolderAccordionControlElement.Name))
                {
                    SaveOtherHolderDetail();
                    return;
                }
                if (ActiveElement.Name.Equals(MutualFundAccordionControlElement.Name))
                {
                    SaveMutualFund();
                    return;
                }

                // The expense section has no save of its own, and a section not matched here does
                // nothing.
                if (ActiveElement.Name.Equals(ExpenseAccordionControlElement.Name))
                {
                    OrionMessageBox.Show("Nothing To Save");
                    return;
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
            #endregion

        }

        /// <summary>
        /// Deletion only goes ahead when the user has the delete role, focus has left the code box,
        /// the user confirms, and the prior status is "07". Errors are logged as well as shown.
        /// </summary>
        public void DeleteAction()
        {
            #region ON DELETE ACTION

            try
            {
                if (!G.IsInRole("ClientMasterDelete", true))
                {
                    return;
                }

                if (FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
                {
                    OrionMessageBox.Show("First Press Tab then Delete Data");
                    return;
                }

                // The confirmation is asked before the status check, so a non-"07" client still
                // sees the prompt before hearing it cannot be deleted.
                if (OrionMessageBox.Show("Are you sure you want to delete " + Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), "Confirmation", MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return;
                }

                if (Util.ToOrionString(StatusLookUpEdit.Tag).Equals("07"))
                {
                    ApiService service = new ApiService();
                    // The client code is appended to the query string as it stands.
                    HttpResponseMessage response = service.DeleteResponse("Masters/AccountMaster/Delete?Code=" + Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // The body is read as a decimal and waited on synchronously. "{0:0}"
                        // prints it with no decimals, so 1 shows as "1 Record Deleted."
                        Task<decimal> message = response.Content.ReadAsAsync<decimal>();
                        message.Wait();

                        OrionMessageBox.Show(string.Format("{0:0} Record Deleted.", message.Result));
                        // After a successful delete, only the main fields and the KYC control are
                        // reset. The other section controls keep their data until a full refresh.
                        RefreshMainControl();
                        okycMasterControl1.RefreshControl();
                    }
                    else
                    {
                        // For any non-OK status, the raw response body goes to the log and the
                        // user gets a generic message.
                        Logger.Log(response.Content.ReadAsStringAsync().Result);
                        OrionMessageBox.Show("Error On Request.Please Check Log");
                    }
                }
                else
                {
                    OrionMessageBox.Show("Only Registered Account Can Be Deleted.");
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// Returns the form to new-entry mode. The sections are hidden, the KYC section is shown,
        /// every control is cleared, and ActiveElement is set to KYC, so the next SaveAction calls
        /// SaveClientMaster.
        /// </summary>
        public void RefreshAction()
        {
            #region ON REFRESH ACTION

            HideControl();
            KYCDetailAccordionControlElement.Image = Resources.IconSetSigns3_16x16;
            splitContainerControl4.PanelVisibility = SplitPanelVisibility.Panel2;
            okycMasterControl1.Visible = true;
            RefreshControl();
            ActiveElement = KYCDetailAccordionControlElement;
            #endregion
        }

        /// <summary>
        /// Clears the main fields, then each section control. Every grid DataSource is set to null
        /// so no rows of the previous client stay visible.
        /// </summary>
        public void RefreshControl()
        {
            RefreshMainControl();
            okycMasterControl1.RefreshControl();

            oAddressDynamic1.RefreshAction();
            oAddressDynamic1.AddressGridControl.DataSource = null;

            oBankDetailDynamic1.RefreshAction();
            oBankDetailDynamic1.BankGridControl.DataSource = null;

            oDepositoryDynamic1.RefreshAction();
            oDepositoryDynamic1.DepositoryGridControl.DataSource = null;

            oDirectorDynamic1.RefreshAction();
            oDirectorDynamic1.DirectorGridControl.DataSource = null;

            OUBOClientDetailControl.RefreshAction();
            OUBOClientDetailControl.UBOGridControl.DataSource = null;

            ORemarkDetailControl.RefreshAction();
            ORemarkDetailControl.RemarkGridControl.DataSource = null;

            oExpenceDetail1.RefreshData();

            oContactDynamic1.RefreshAction();
            oContactDynamic1.ContactGridControl.DataSource = null;

            oNomineeAddress1.RefreshAction();
            oNomineeAddress1.NomineeGridControl.DataSource = null;
            // The nominee opted selection goes back to "N" along with its grid.
            oNomineeAddress1.OptedSelection.EditValue = "N";

            oOtherHolderDetail1.RefreshAction();
            oOtherHolderDetail1.OtherGridControl.DataSource = null;

            omfDetail1.RefreshData();

            oClientBrokerageMappingDynamic1.RefreshAction();

            oClientExchange1.RefresAction();

            oClientCustomField1.ClienGridControl.DataSource = null;

            oClientBrokOfficeDetail1.RefresAction();

            oClientDocument1.DocumentGridControl.DataSource = null;

            oDirectorDocument1.RelatedPersonGridControl.DataSource = null;
            oDirectorDocument1.DocumentGridControl.DataSource = null;

            //disable detail capturing accordion
            AddressDetailAccordionControlElement.Enabled = false;
            // Every section except KYC is left disabled until ShowDetail enables them for a loaded
            // client. That stops SaveAction from reaching a section save with no client behind it.
            BankDetailAccordionControlElement.Enabled = false;
            RemarkAccordionControlElement.Enabled = false;
            DepositoryDetailAccordionControlElement.Enabled = false;
            DirectoryDetailAccordionControlElement.Enabled = false;
            UBOAccordionControlElement.Enabled = false;
            ContactDetailAccordionControlElement.Enabled = false;
            NomineeDetailAccordionControlElement.Enabled = false;
            ExchangeAccordionControlElement.Enabled = false;
            BrokerageDetailAccordionControlElement.Enabled = false;
            CustomAccordionControlElement.Enabled = false;
            ClientBackOfficeDetailAccordionControlElement.Enabled = false;
            ClientDocumentAccordionControlElement.Enabled = false;
            LegalEntityDocumentsAccordionControlElement.Enabled = false;
            OtherHolderAccordionControlElement.Enabled = false;

            MutualFundAccordionControlElement.Enabled = false;
            ExpenseAccordionControlElement.Enabled = false;
        }

        /// <summary>
        /// Puts the main fields back to new-record defaults: client type "NI", status "07" in both
        /// Tag and EditValue, and today's date as the open date.
        /// </summary>
        public void RefreshMainControl()
        {
            // An empty Tag makes ShowDetail's "same code" shortcut fail, so the next code entered
            // is always loaded.
            ClientCodeHelpButtonEdit.Tag = string.Empty;
            ClientCodeHelpButtonEdit.EditValue = string.Empty;
            PANNoTextEdit.EditValue = string.Empty;
            ClientTypeLookUpEdit.EditValue = "NI";
            StatusLookUpEdit.EditValue = "07";
            StatusLookUpEdit.Tag = "07";
            StatusLookUpEdit.ReadOnly = false;
            ClientNameTextEdit.EditValue = string.Empty;
            ClientPrefixComboBoxEdit.EditValue = string.Empty;
            RMNameTextEdit.EditValue = string.Empty;
            DateOfBirthEdit.EditValue = null;
            BranchButtonEdit.EditValue = string.Empty;
            BranchButtonEdit.Tag = string.Empty;
            SubBranchButtonEdit.EditValue = string.Empty;
            RMButtonEdit.EditValue = string.Empty;
            OpenDateEdit.EditValue = DateTime.Now.Date;
            CloseDateEdit.EditValue = null;
            AadharSeededLookUpEdit.EditValue = null;
            FamilyGroupHelpButtonEdit.EditValue = null;
            LastModifyByTextEdit.EditValue = null;
            LastModifyDateEdit.EditValue = null;
            MainLastTradeDateEdit.EditValue = null;
            // Clearing ViewType lets the next validation of the code box run its "TAB" load.
            ViewType = string.Empty;
            RegionIDTextEdit.EditValue = string.Empty;
            ZoneIDTextEdit.EditValue = string.Empty;

            gc.DataSource = null;
        }

        /// <summary>
        /// Calls G.OnFormClosing() only when a client code is present and its status is "07". It
        /// closes only if that returns true. In every other case, including an empty code or
        /// status, the form closes at once.
        /// </summary>
        public void ExitAction()
        {
            #region ON EXIT ACTION

            if (!Util.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue))
            {
                if (!Util.IsNullOrEmpty(StatusLookUpEdit.EditValue))
                {
                    if (Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07"))
                    {
                        if (G.OnFormClosing().Equals(true))
                        {
                            Close();
                        }
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
                
            }
            else
            {
                Close();
            }

            #endregion
        }

        /// <summary>
        /// Loads the client named in the code box and enables the sections that fit its type. An
        /// empty code resets the form through RefreshAction instead.
        /// </summary>
        public void ShowDetail()
        {
            #region ON SHOW DETAIL

            if (string.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
            {
                RefreshAction();
                return;
            }

            // detail is created once and reused, since later handlers such as
            // CustCodeButton_ButtonClick read from it.
            if (detail == null)
            {
                detail = new ClientMasterMainDetail();
            }

            ClientMasterMainDetail();
            ClientMasterHelp helpItem = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;

            // If the code matches the Tag from the last load, nothing is reloaded. This makes
            // repeated validation of the same code cheap.
            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) == Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))
            {
                return;
            }

            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) != Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))
            {
                if (helpItem != null)
                {
                    // RefreshControl also clears the code box, so the code is put back from
                    // detail.ClientCode straight after.
                    RefreshControl();
                }
                ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(detail.ClientCode);
            }

            // Tag is stored before the pattern test. A code that fails the test is then treated as
            // already loaded, and validating it again returns early.
            ClientCodeHelpButtonEdit.Tag = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);

            if (!G.PatternTesting(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
            {
                OrionMessageBox.Show("Invalid Charecter Or Blank Code!");
                return;
            }

            ShowSavedClientDetail();

            // Sections are enabled only when KycMaster is not null. Without it, they keep whatever
            // state they already had.
            if (KycMaster != null)
            {
                AddressDetailAccordionControlElement.Enabled = true;
                BankDetailAccordionControlElement.Enabled = true;
                RemarkAccordionControlElement.Enabled = true;
                DepositoryDetailAccordionControlElement.Enabled = true;

                // Type "I" disables the director and UBO sections. Every other type enables them.
                if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "I")
                {
                    DirectoryDetailAccordionControlElement.Enabled = false;
                    UBOAccordionControlElement.Enabled = false;
                }
                else
                {
                    DirectoryDetailAccordionControlElement.Enabled = true;
                    UBOAccordionControlElement.Enabled = true;
                }

                ContactDetailAccordionControlElement.Enabled = true;

                // Type "NI" disables the nominee and other-holder sections, and every other type
                // enables them. That means "I" gets nominees but no directors, and "NI" gets
                // directors but no nominees.
                if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "NI")
                {
                    NomineeDetailAccordionControlElement.Enabled = false;
                    OtherHolderAccordionControlElement.Enabled = false;
                }
                else
                {
                    NomineeDetailAccordionControlElement.Enabled = true;
                    OtherHolderAccordionControlElement.Enabled = true;
                }

                ExchangeAccordionControlElement.Enabled = true;
                BrokerageDetailAccordionControlElement.Enabled = true;
                CustomAccordionControlElement.Enabled = true;
                ClientBackOfficeDetailAccordionControlElement.Enabled = true;
                ClientDocumentAccordionControlElement.Enabled = true;
                LegalEntityDocumentsAccordionControlElement.Enabled = true;
                ExpenseAccordionControlElement.Enabled = true;

                if (clientMasterDetail.segmentDetail != null)
                {
                    // The mutual fund section is only switched on here, never off, and only when
                    // the segment list has an "MF" entry whose TradingAllow is "Y".
                    ClientSegmentMaster mf = clientMasterDetail.segmentDetail.Where(xx => xx.SegmentID.Equals("MF") && xx.TradingAllow.Equals("Y")).FirstOrDefault();
                    if (mf != null)
                    {
                        MutualFundAccordionControlElement.Enabled = true;
                    }
                }
            }
            #endregion


        }

        /// <summary>
        /// Looks up the client help data for the typed code. The first returned row is passed to
        /// G.SetHelpObject, and if there is no row, G.HelpObject is cleared. The code is then
        /// validated in "VIEW" mode.
        /// </summary>
        public void ViewAction()
        {
            #region ON VIEW ACTION

            DataTable dtClientHelp = Util.ToDataTable(DB.GetClientHelp(string.Empty, Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), AccountType.All));
            if (dtClientHelp != null && dtClientHelp.Rows.Count > 0)
            {
                G.SetHelpObject(this, HelpTypeEnum.Client, dtClientHelp.Rows[0]);
            }
            else
            {
                G.HelpObject = null;
            }

            ValidateData("VIEW");

            // ViewType is set after ValidateData, and only while the client code box has focus, so
            // the Validating handler that fires afterwards skips the "TAB" load once and then
            // resets the flag.
            if (FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
            {
                ViewType = "VIEW";
            }
            #endregion
        }

        /// <summary>
        /// Runs PAN verification each time focus leaves the client name box.
        /// </summary>
        private void ClientNameTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //INVOKE PAN VERIFY
            PANVerification();
        }

        #region CLIENT BROKERAGE METHODS

        /// <summary>
        /// Shows the UCC linking rows for the current client in a modal grid. Nothing happens when
        /// no code is entered.
        /// </summary>
        private void CheckUCCLinking_Click(object sender, EventArgs e)
        {
            #region ON CLICK

            try
            {
                if (Util.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue))
                {
                    return;
                }
                ApiService service = new ApiService();
                HttpResponseMessage response = service.GetResponse("Masters/UCCLinkinhDetail/Get?AccountID=" + Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Task<DataTable> result = response.Content.ReadAsAsync<DataTable>();
                    result.Wait();
                    DataTable callResult = result.Result;

                    // The grid is only shown for more than one row. A single row or an empty table
                    // displays nothing, with no message.
                    if (callResult != null && callResult.Rows.Count > 1)
                    {
                        Form frm = new OrionGridDisplayForm(callResult)
                        {

                            StartPosition = FormStartPosition.CenterScreen

                        };
                        frm.ShowDialog();
                    }
                }
                else
                {
                    // A non-OK response logs the body and shows a fixed error message. Exceptions
                    // are only shown, not logged.
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Getting UCC Linking Detail");
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// Opens the custodian form for the CPCode of the focused row in the exchange grid. An
        /// empty CPCode does nothing.
        /// </summary>
        private void CustCodeButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region ON BUTTON CLICK


            string custodianCode = Util.ToOrionString(oClientExchange1.GridView3.GetFocusedRowCellValue("CPCode"));
            if (!string.IsNullOrEmpty(custodianCode))
            {
                // The custodian code is written into the shared detail object before it is passed
                // in as MainDetail, so the custodian form sees it.
                detail.CustCode = custodianCode;
                AccountCustodianForm frm = new AccountCustodianForm() { OCustodianDetailControl = { MainDetail = detail }, StartPosition = FormStartPosition.CenterScreen };
                frm.OCustodianDetailControl.ShowCustodianDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), string.Empty, custodianCode, string.Empty);

                frm.ShowDialog();
            }

            #endregion
        }

        #endregion

        private void IncomeHistoryPopupContainerEdit_Enter(object sender, EventArgs e)
        {
            #region ON POPUP ENTER

            // The income view is assigned as the main view before binding, so the income history
            // table shows through that view, even when the load fails.
            gc.MainView = IncomeGV;
            try
            {
                if (!Util.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue))
                {
                    DataTable dtIncome = DB.GetIncomeDetailHistory(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
                    gc.DataSource = dtIncome;
                }
                else
                {
                    gc.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
                Logger.Log(ex);
            }
            #endregion
        }

        /// <summary>
        /// The open date can only be edited while the status is "07". An empty status leaves the
        /// date's Enabled state as it was.
        /// </summary>
        private void StatusLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!Util.IsNullOrEmpty(StatusLookUpEdit.EditValue))
            {
                if (Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07"))
                {
                    OpenDateEdit.Enabled = true;
                }
                else
                {
                    OpenDateEdit.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Marks the code box as active. SaveAction and DeleteAction refuse to run until the
        /// Validating handler clears this.
        /// </summary>
        private void ClientCodeHelpButtonEdit_GotFocus(object sender, EventArgs e)
        {
            FormActiveControl = "ClientCodeHelpButtonEdit";
        }

        /// <summary>
        /// Loads the typed client in "TAB" mode unless ViewAction has just set ViewType. Both flags
        /// are always cleared afterwards, so the skip applies once only.
        /// </summary>
        private void ClientCodeHelpButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Util.IsNullOrEmpty(ViewType))
            {
                ValidateData("TAB");
            }

            ViewType = string.Empty;
            FormActiveControl = string.Empty; //Tabbing Completed
        }
    }
}
