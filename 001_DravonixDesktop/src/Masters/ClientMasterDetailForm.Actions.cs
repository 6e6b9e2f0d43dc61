/*
 * Backs the toolbar actions and editor events of the client master form: save, delete, refresh,
 * exit, view and the detail load that follows a client code entry. SaveAction runs role and status
 * checks on the header, then sends the save to the routine for whichever accordion section is
 * active. ShowDetail loads a client, remembers the loaded code in the code box's Tag, and enables
 * the sections that suit the client type. RefreshControl and RefreshMainControl put everything
 * back to a blank registered record. The fields FormActiveControl and ViewType tie the code box's
 * focus and validation events to Save, Delete and View.
 */
namespace Dravonix.Desktop.Masters
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using Dravonix.Desktop.API;
    using Dravonix.Desktop.Controls;
    using Dravonix.Desktop.Repository;
    using Dravonix.Models;
    using Dravonix.Models.Masters;
    using Dravonix.Models.Reports.Financial;
    using Dravonix.Models.Reports.Masters;
    using Dravonix.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Net.Http;
    using System.Windows.Forms;

    public partial class ClientMasterDetailForm : XtraForm
    {
        #region Global Action

        /// <summary>
        /// The header checks run first and each returns early without a message, or after showing
        /// one. Only then is the save handed to the active section, so a change made in any section
        /// passes the same role and status rules.
        /// </summary>
        public void SaveAction()
        {
            try
            {
                // The second argument of IsInRole differs between checks here: true for edit
                // rights and false for the masked-info role. Whatever that flag controls, both
                // checks stop the save with no further message from this method.
                if (!G.IsInRole("ClientMasterEdit",true))
                {
                    return;
                }

                if (G.IsInRole("MaskedInfoInClientMaster", false))
                {
                    OrionMessageBox.Show("Masked Information Found.Can Not Save.");
                    return;
                }

                // FormActiveControl is set when the code box gets focus and cleared by its
                // Validating handler. While it still names the code box, the typed code has not
                // been validated and loaded yet, so saving would use the fields of the previous
                // client.
                if (this.FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
                {
                    OrionMessageBox.Show("First Press Tab then Save Data");
                    return;
                }

                // StatusLookUpEdit.Tag holds the status as it was loaded, and EditValue holds the
                // user's choice. RefreshMainControl sets both to "07" for a new record. An empty
                // Tag skips every status rule below.
                if (!Util.IsNullOrEmpty(this.StatusLookUpEdit.Tag))
                {
                    // The check uses the stored status, so an account saved as "05" is locked even
                    // if the user picks another status in the lookup.
                    if (Util.ToOrionString(this.StatusLookUpEdit.Tag).Equals("05"))
                    {
                        OrionMessageBox.Show("Closed Account Can Not Modify");
                        return;
                    }

                    // "07" is shown to the user as Registered. An account stored with any other
                    // status may not be set back to it; a stored "07" kept as "07" passes.
                    if ((!Util.ToOrionString(this.StatusLookUpEdit.Tag).Equals("07")) && Util.ToOrionString(this.StatusLookUpEdit.EditValue).Equals("07"))
                    {
                        OrionMessageBox.Show("Client Status Can Not Change Back to Registered.");
                        return;
                    }

                    // Any save that leaves or keeps a status other than "07" needs the extra
                    // ActiveClientDetailEdit right. Only saves that keep a record at "07" skip
                    // this role check.
                    if (!Util.ToOrionString(this.StatusLookUpEdit.EditValue).Equals("07") && !G.IsInRole("ActiveClientDetailEdit", true))
                    {
                        return;
                    }

                    // Choosing "05" is allowed only when the client's balances up to the financial
                    // year end date add up to zero. A null list skips the balance check entirely.
                    if (Util.ToOrionString(this.StatusLookUpEdit.EditValue).Equals("05"))
                    {
                        List<FinancialBalanceData> balanceList = DB.GetFinancialBalance(new FinancialBalanceRequest
                        {
                            AsOnDate = G.FinancialYearDetail.EndDate,
                            AccountID = Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue),
                        });

                        if (balanceList != null)
                        {
                            // Each balance is multiplied by 100 before it is summed, so the test
                            // works on whole hundredths. For example, 12.50 and -12.50 give 1250
                            // and -1250, which sum to 0, and closing goes ahead. A single balance
                            // of 0.01 gives 1 and blocks the close.
                            Decimal totalDebitAmount = 0;
                            foreach (var item in balanceList)
                            {
                                totalDebitAmount += Convert.ToDecimal((item.FinancialBalance.Value * 100));
                            }

                            if (totalDebitAmount != 0)
                            {
                                OrionMessageBox.Show("Financial Balance Exist Can Not Close This Account");
                                return;
                            }
                        }
                    }
                }

                // Only the KYC, address, bank and contact sections call CheckCodeStatus first; a
                // true result stops the save. The other sections save directly. An ActiveElement
                // that matches no branch does nothing.
                if (this.ActiveElement.Name.Equals(this.KYCDetailAccordionControlElement.Name))
                {
                    if (this.CheckCodeStatus(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue)))
                        return;
                    this.SaveClientMaster();
                }
                else if (this.ActiveElement.Name.Equals(this.AddressDetailAccordionControlElement.Name))
                {
                    if (this.CheckCodeStatus(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue)))
                        return;
                    this.SaveAddressDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.BankDetailAccordionControlElement.Name))
                {
                    if (this.CheckCodeStatus(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue)))
                        return;
                    this.SaveBankDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.RemarkAccordionControlElement.Name))
                {
                    this.SaveRemarkDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.DepositoryDetailAccordionControlElement.Name))
                {
                    this.SaveDPDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.DirectoryDetailAccordionControlElement.Name))
                {
                    this.SaveDirectorDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.UBOAccordionControlElement.Name))
                {
                    this.SaveUBODetail();
                }
                else if (this.ActiveElement.Name.Equals(this.ContactDetailAccordionControlElement.Name))
                {
                    if (this.CheckCodeStatus(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue)))
                        return;
                    this.SaveContactDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.NomineeDetailAccordionControlElement.Name))
                {
                    this.SaveNomineeDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.BrokerageDetailAccordionControlElement.Name))
                {
                    this.SaveBrokerageMapping();
                }
                else if (this.ActiveElement.Name.Equals(this.ExchangeAccordionControlElement.Name))
                {
                    this.SaveClientExchange();
                }
                else if (this.ActiveElement.Name.Equals(this.CustomAccordionControlElement.Name))
                {
                    this.SaveClientCustomField();
                }
                else if (this.ActiveElement.Name.Equals(this.ClientBackOfficeDetailAccordionControlElement.Name))
                {
                    this.SaveClientBackOffice();
                }
                else if (this.ActiveElement.Name.Equals(this.ClientDocumentAccordionControlElement.Name))
                {
                    this.SaveClientDocumnet();
                }
                else if (this.ActiveElement.Name.Equals(this.LegalEntityDocumentsAccordionControlElement.Name))
                {
                    this.SaveDirectorDocument();
                }
                else if (this.ActiveElement.Name.Equals(this.OtherHolderAccordionControlElement.Name))
                {
                    this.SaveOtherHolderDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.MutualFundAccordionControlElement.Name))
                {
                    this.SaveMutualFund();
                }
                else if (this.ActiveElement.Name.Equals(this.ExpenseAccordionControlElement.Name))
                {
                    OrionMessageBox.Show("Nothing To Save");
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletion needs the delete role, a validated client code and a Yes on the confirmation.
        /// It then requires the stored status to be "07" before calling the DELETE endpoint.
        /// </summary>
        public void DeleteAction()
        {
            try
            {
                if (!G.IsInRole("ClientMasterDelete", true))
                {
                    return;
                }

                // This is the same focus guard as in SaveAction. It stops a delete of a code that
                // was typed but not yet validated.
                if (this.FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
                {
                    OrionMessageBox.Show("First Press Tab then Delete Data");
                    return;
                }

                if (OrionMessageBox.Show("Are you sure you want to delete " + Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return;
                }

                // The check reads Tag, the status as loaded, and not the lookup value. Changing
                // the lookup to "07" on screen therefore does not make a stored account deletable.
                if (Util.ToOrionString(this.StatusLookUpEdit.Tag).Equals("07"))
                {
                    ApiService obj = new ApiService();

                    var response = obj.DeleteResponse("Masters/AccountMaster/Delete?Code=" + Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue));
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // The body is read as a decimal count and shown with format {0:0}, so a
                        // result of 1 displays as "1 Record Deleted.".
                        decimal result = response.Content.ReadAsAsync<decimal>().Result;
                        OrionMessageBox.Show(string.Format("{0:0} Record Deleted.", result));
                        // Only the header and the KYC control are cleared after a delete. The
                        // section grids keep their data until the next RefreshControl.
                        this.RefreshMainControl();
                        this.okycMasterControl1.RefreshControl();
                    }
                    else
                    {
                        // For a non-OK reply the raw body goes to the log, and the user only sees
                        // a generic message.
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
        }

        /// <summary>
        /// Returns the form to its starting layout: controls hidden, only panel 2 of the split
        /// shown, the KYC control visible, and every section reset. The KYC section becomes the
        /// active element, so the next SaveAction goes to SaveClientMaster.
        /// </summary>
        public void RefreshAction()
        {
            HideControl();
            this.KYCDetailAccordionControlElement.Image = global::Dravonix.Desktop.Properties.Resources.IconSetSigns3_16x16;
            this.splitContainerControl4.PanelVisibility = SplitPanelVisibility.Panel2;
            this.okycMasterControl1.Visible = true;
            RefreshControl();
            ActiveElement = this.KYCDetailAccordionControlElement;
        }

        /// <summary>
        /// Empties every section control and its grid, then disables all accordion elements except
        /// KYC. The disabled sections are enabled again only in ShowDetail, after a saved client's
        /// KYC data loads, so no section can be edited without a loaded client.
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
            this.oExpenceDetail1.RefreshData();
            oContactDynamic1.RefreshAction();
            oContactDynamic1.ContactGridControl.DataSource = null;
            oNomineeAddress1.RefreshAction();
            oNomineeAddress1.NomineeGridControl.DataSource = null;
            // The nominee "opted" choice returns to "N" so that a new client starts without a
            // nominee selection.
            this.oNomineeAddress1.OptedSelection.EditValue = "N";
            oOtherHolderDetail1.RefreshAction();
            oOtherHolderDetail1.OtherGridControl.DataSource = null;
            this.omfDetail1.RefreshData();
            this.oClientBrokerageMappingDynamic1.RefreshAction();
            this.oClientExchange1.RefresAction();
            this.oClientCustomField1.ClienGridControl.DataSource = null;
            this.oClientBrokOfficeDetail1.RefresAction();
            this.oClientDocument1.DocumentGridControl.DataSource = null;
            this.oDirectorDocument1.RelatedPersonGridControl.DataSource = null;
            this.oDirectorDocument1.DocumentGridControl.DataSource = null;
            this.AddressDetailAccordionControlElement.Enabled = false;
            this.BankDetailAccordionControlElement.Enabled = false;
            this.RemarkAccordionControlElement.Enabled = false;
            this.DepositoryDetailAccordionControlElement.Enabled = false;
            this.DirectoryDetailAccordionControlElement.Enabled = false;
            this.UBOAccordionControlElement.Enabled = false;
            this.ContactDetailAccordionControlElement.Enabled = false;
            this.NomineeDetailAccordionControlElement.Enabled = false;
            this.ExchangeAccordionControlElement.Enabled = false;
            this.BrokerageDetailAccordionControlElement.Enabled = false;
            this.CustomAccordionControlElement.Enabled = false;
            this.ClientBackOfficeDetailAccordionControlElement.Enabled = false;
            this.ClientDocumentAccordionControlElement.Enabled = false;
            this.LegalEntityDocumentsAccordionControlElement.Enabled = false;
            this.OtherHolderAccordionControlElement.Enabled = false;
            this.MutualFundAccordionControlElement.Enabled = false;
            this.ExpenseAccordionControlElement.Enabled = false;
        }

        /// <summary>
        /// The Tag and EditValue values set here are the defaults for a new record. Client type
        /// becomes "I", and both status Tag and EditValue become "07", so the status rules in
        /// SaveAction treat the blank form as registered. The open date becomes today. Because Tag
        /// is cleared, ShowDetail sees the next code as a new one.
        /// </summary>
        public void RefreshMainControl()
        {
            ClientCodeHelpButtonEdit.Tag = string.Empty;
            ClientCodeHelpButtonEdit.EditValue = string.Empty;
            PANNoTextEdit.EditValue = string.Empty;
            ClientTypeLookUpEdit.EditValue = "I";
            StatusLookUpEdit.EditValue = "07";
            StatusLookUpEdit.Tag = "07";
            StatusLookUpEdit.ReadOnly = false;
            ClientNameTextEdit.EditValue = string.Empty;
            ClientPrefixComboBoxEdit.EditValue = string.Empty;
            this.RMNameTextEdit.EditValue = string.Empty;
            this.DateOfBirthEdit.EditValue = null;
            this.BranchButtonEdit.EditValue = string.Empty;
            this.BranchButtonEdit.Tag = string.Empty;
            this.SubBranchButtonEdit.EditValue = string.Empty;
            this.RMButtonEdit.EditValue = string.Empty;
            this.OpenDateEdit.EditValue = DateTime.Now.Date;
            this.CloseDateEdit.EditValue = null;
            this.AadharSeededLookUpEdit.EditValue = null;
            this.FamilyGroupHelpButtonEdit.EditValue = null;
            this.LastModifyByTextEdit.EditValue = null;
            this.LastModifyDateEdit.EditValue = null;
            this.MainLastTradeDateEdit.EditValue = null;
            ViewType = string.Empty;
            this.RegionIDTextEdit.EditValue = string.Empty;
            this.ZoneIDTextEdit.EditValue = string.Empty;
            gc.DataSource = null;
        }

        /// <summary>
        /// The form closes at once except when a client code is loaded and its status is "07". In
        /// that case G.OnFormClosing decides, and the form stays open unless it returns true.
        /// </summary>
        public void ExitAction()
        {
            if (!Util.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue))
            {
                if (!Util.IsNullOrEmpty(StatusLookUpEdit.EditValue))
                {
                    if (Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07"))
                    {
                        if (G.OnFormClosing().Equals(true))
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
        /// <summary>
        /// Called after a client code is entered. An empty code only resets the form. Otherwise the
        /// client is loaded unless its code equals the Tag, which holds the last code loaded, so
        /// loading the same code again does nothing.
        /// </summary>
        public void ShowDetail()
        {
            if (string.IsNullOrEmpty(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue)))
            {
                RefreshAction();
                return;
            }

            if (this.detail == null)
            {
                // detail is created on first use, so ClientMasterMainDetail and the later read of
                // detail.ClientCode always have an object to work with.
                this.detail = new Models.Masters.ClientMasterMainDetail();
            }

            ClientMasterMainDetail();
            var objHelp = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;

            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) == Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))
            {
                return;
            }

            // Reached only when the entered code differs from the loaded one. RefreshControl
            // clears the code box through RefreshMainControl, so the code is written back from
            // detail.ClientCode right after the reset.
            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) != Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue))
            {
                if (objHelp != null)
                {
                    RefreshControl();
                }

                this.ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(this.detail.ClientCode);
            }

            // Recording the code in Tag is what makes the equality check above return early the
            // next time the same code is validated.
            ClientCodeHelpButtonEdit.Tag = Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue);

            // The code is checked after Tag is set, so a code that fails the pattern is still
            // marked as loaded. Its details are never shown, and the sections stay disabled.
            if (!G.PatternTesting(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue)))
            {
                OrionMessageBox.Show("Invalid Charecter Or Blank Code!");
                return;
            }

            ShowSavedClientDetail();
            // The sections open only when ShowSavedClientDetail found KYC data. A code with no
            // saved KYC leaves the user on the KYC section alone.
            if (this.KycMaster != null)
            {
                this.AddressDetailAccordionControlElement.Enabled = true;
                this.BankDetailAccordionControlElement.Enabled = true;
                this.RemarkAccordionControlElement.Enabled = true;
                this.DepositoryDetailAccordionControlElement.Enabled = true;
                // Director and UBO sections are for every client type except "I". Nominee and
                // other-holder sections are for every type except "NI". Any other type code gets
                // all four.
                if (!(Util.ToOrionString(this.ClientTypeLookUpEdit.EditValue) == "I"))
                {
                    this.DirectoryDetailAccordionControlElement.Enabled = true;
                    this.UBOAccordionControlElement.Enabled = true;
                }
                else
                {
                    this.DirectoryDetailAccordionControlElement.Enabled = false;
                    this.UBOAccordionControlElement.Enabled = false;

                }
                this.ContactDetailAccordionControlElement.Enabled = true;
                if (!(Util.ToOrionString(this.ClientTypeLookUpEdit.EditValue) == "NI"))
                {
                    this.NomineeDetailAccordionControlElement.Enabled = true;
                    this.OtherHolderAccordionControlElement.Enabled = true;
                }
                else
                {
                    this.NomineeDetailAccordionControlElement.Enabled = false;
                    this.OtherHolderAccordionControlElement.Enabled = false;
                }

                this.ExchangeAccordionControlElement.Enabled = true;
                this.BrokerageDetailAccordionControlElement.Enabled = true;
                this.CustomAccordionControlElement.Enabled = true;
                this.ClientBackOfficeDetailAccordionControlElement.Enabled = true;
                this.ClientDocumentAccordionControlElement.Enabled = true;
                this.LegalEntityDocumentsAccordionControlElement.Enabled = true;
                this.ExpenseAccordionControlElement.Enabled = true;

                // The mutual fund section is enabled only when an "MF" segment has TradingAllow
                // "Y". No branch here disables it, so it keeps the state left by the last
                // RefreshControl.
                if (clientMasterDetail.segmentDetail != null)
                {
                    if (clientMasterDetail.segmentDetail.Where(xx => xx.SegmentID.Equals("MF") && xx.TradingAllow.Equals("Y")).FirstOrDefault() != null)
                    {
                        this.MutualFundAccordionControlElement.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Looks up the typed code through the client help query. The first returned row becomes
        /// the form's help object, and an empty result clears it. The code is then loaded through
        /// ValidateData in "VIEW" mode.
        /// </summary>
        public void ViewAction()
        {
            DataTable dtClient = Util.ToDataTable(DB.GetClientHelp(string.Empty, Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), AccountType.Client));
            if (dtClient != null && dtClient.Rows.Count > 0)
            {
                G.SetHelpObject(this, HelpTypeEnum.Client, dtClient.Rows[0]);
            }
            else
            {
                G.HelpObject = null;
            }
            // ViewType is set after ValidateData, and only while the client code box has focus, so
            // the Validating handler that follows skips its own TAB validation and then clears the
            // flag. This stops the same code from being loaded twice.
            ValidateData("VIEW");
            if (FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
            {
                ViewType = "VIEW";
            }
        }

        #endregion

        /// <summary>
        /// PAN verification runs on every validation of the client name. e.Cancel is never set, so
        /// focus can always leave the box.
        /// </summary>
        private void ClientNameTextEdit_Validating(object sender, CancelEventArgs e)
        {
            this.PANVerification();
        }

        /// <summary>
        /// Fetches the UCC linking rows for the loaded client. No client code means no request.
        /// </summary>
        private void CheckUCCLinking_Click(object sender, EventArgs e)
        {
            try
            {
                if (Util.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue))
                {
                    return;
                }

                ApiService obj = new ApiService();
                var response = obj.GetResponse("Masters/UCCLinkinhDetail/Get?AccountID=" + Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    DataTable dtResponse = response.Content.ReadAsAsync<DataTable>().Result;
                    // The grid dialog opens only when more than one row comes back. Zero or one
                    // row shows nothing.
                    if (dtResponse != null && dtResponse.Rows.Count > 1)
                    {
                        Form frm = new OrionGridDisplayForm(dtResponse);
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }

                }
                else
                {
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Getting UCC Linking Detail");
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the CP code of the focused row in the exchange grid. The code is copied into
        /// detail.CustCode, and the custodian form opens modally for this client with that code.
        /// When no row is focused or the CP code is empty, nothing happens.
        /// </summary>
        private void CustCodeButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            string strSelectedCPCode = Util.ToOrionString(oClientExchange1.GridView3.GetFocusedRowCellValue("CPCode"));
            if (!string.IsNullOrEmpty(strSelectedCPCode))
            {
                this.detail.CustCode = strSelectedCPCode;
                var dd = new AccountCustodianForm();
                dd.OCustodianDetailControl.MainDetail = this.detail;
                dd.OCustodianDetailControl.ShowCustodianDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), string.Empty, strSelectedCPCode, string.Empty);
                dd.StartPosition = FormStartPosition.CenterScreen;
                dd.ShowDialog();
            }
        }

        /// <summary>
        /// The shared grid gc is switched to the income view before loading, so the history uses
        /// the income columns. With no client code the grid is emptied instead of keeping the last
        /// client's history.
        /// </summary>
        private void IncomeHistoryPopupContainerEdit_Enter(object sender, EventArgs e)
        {
            gc.MainView = this.IncomeGV;
            try
            {
                if (!Util.IsNullOrEmpty(this.ClientCodeHelpButtonEdit.EditValue))
                {
                    DataTable dt = DB.GetIncomeDetailHistory(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue));
                    gc.DataSource = dt;
                }
                else
                {
                    this.gc.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
                Logger.Log(ex);
            }
        }
        /// <summary>
        /// The open date can be edited only while the chosen status is "07". An empty status leaves
        /// the date's Enabled state as it was.
        /// </summary>
        private void StatusLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!Util.IsNullOrEmpty(this.StatusLookUpEdit.EditValue))
            {
                if (Util.ToOrionString(this.StatusLookUpEdit.EditValue).Equals("07"))
                {
                    this.OpenDateEdit.Enabled = true;
                }
                else
                {
                    this.OpenDateEdit.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Marks the code box as active so SaveAction and DeleteAction refuse to run until its
        /// Validating handler clears the mark.
        /// </summary>
        private void ClientCodeHelpButtonEdit_GotFocus(object sender, EventArgs e)
        {
            FormActiveControl = "ClientCodeHelpButtonEdit";
        }

        /// <summary>
        /// Leaving the code box by tab or click loads the code in "TAB" mode, unless ViewAction has
        /// just loaded it. Both flags are cleared afterwards, so Save and Delete work again and the
        /// next validation runs normally.
        /// </summary>
        private void ClientCodeHelpButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            if (Util.IsNullOrEmpty(ViewType))
            {
                ValidateData("TAB");
            }
            ViewType = string.Empty;
            FormActiveControl = string.Empty;
        }
    }
}
