/*
 * Drives the save, delete, refresh, exit, show, view and PAN-check actions of the client detail
 * form, across two modes chosen by CAOMCAOComboBoxEdit. In "CAO" mode, Save writes only the
 * section whose accordion element is active; in the other mode it validates and then writes every
 * section in one pass, reporting counts gathered in the shared UpdateCount array. StatusLookUpEdit
 * carries two values that the actions compare: Tag holds the status the record was loaded with and
 * EditValue holds the status chosen now. RefreshMainControl resets both to "07" and clears
 * DataRecivedFrom, and ShowDetail re-enables the accordion elements that RefreshControl disables.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FluentValidation;
using log4net;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Reports.Financial;
using Dravonix.Desktop.Properties;
using System.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;
using LookUpColumnInfo = DevExpress.XtraEditors.Controls.LookUpColumnInfo;
namespace Dravonix.Desktop.Masters
{
    public partial class CAOMCAODetailForm : XtraForm
    {
        #region Save
        /// <summary>
        ///Save Client Detail
        /// </summary>
        /// 
        public void SaveAction()
        {
            // Any exception from the checks or the save calls ends up in the catch below, which
            // shows the message but does not log it.
            try
            {
                // The edit role is required before anything else runs, and the method returns
                // quietly if the check fails.
                if (G.IsInRole("ClientMasterEdit", true) == false) return;

                // A user who holds the masked-information role sees masked values, so saving is
                // refused for that user.
                if (G.IsInRole("MaskedInfoInClientMaster", false) == true)
                {
                    OrionMessageBox.Show("Masked Information Found.Can Not Save.");
                    return;
                }
                // Saving is refused while focus is still in the client code box, and the message
                // asks the user to tab out first.
                if (FormActiveControl.Equals(nameof(ClientCodeHelpButtonEdit)))
                {
                    OrionMessageBox.Show("First Press Tab then Save Data");
                    return;
                }
                // The status rules apply only when a status was loaded into Tag; a form with an
                // empty Tag skips them all.
                if (Util.IsNullOrEmpty(StatusLookUpEdit.Tag) == false)
                {
                    // The message treats a loaded status of "05" as a closed account, and such a
                    // record cannot be saved at all.
                    if (Util.ToOrionString(StatusLookUpEdit.Tag).Equals("05"))
                    {
                        OrionMessageBox.Show("Closed Account Can Not Modify");
                        return;
                    }
                    // This blocks moving back to "07" from any other loaded status. For example,
                    // Tag "07" with EditValue "07" passes, while any other Tag with EditValue "07"
                    // is stopped here.
                    if ((Util.ToOrionString(StatusLookUpEdit.Tag).Equals("07") == false && Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07")))
                    {
                        OrionMessageBox.Show("Client Status Can Not Change Back to Registered.");
                        return;
                    }
                    // Choosing "05" is allowed only when the account has no balance left as of the
                    // financial year end date.
                    if (Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("05"))
                    {
                        var financialBalanceData = DB.GetFinancialBalance(new Models.Reports.Financial.FinancialBalanceRequest
                        {
                            AsOnDate = G.FinancialYearDetail.EndDate,
                            AccountID = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)
                        });
                        // A null result skips the balance check, so the status change is allowed.
                        if (financialBalanceData != null)
                        {
                            // Each balance is multiplied by 100 before being added. For example,
                            // 12.50 and -12.50 give 1250 + (-1250) = 0, which lets the close go
                            // ahead, while any nonzero total blocks it.
                            decimal sumAmount = 0;
                            foreach (var item in financialBalanceData)
                            {
                                sumAmount = sumAmount + Convert.ToDecimal(item.FinancialBalance.Value * 100);
                            }
                            if (sumAmount != 0)
                            {
                                OrionMessageBox.Show("Financial Balance Exist Can Not Close This Account");
                                return;
                            }
                        }
                    }
                }

                // In "CAO" mode only the section for ActiveElement is saved. If no element
                // matches, the method falls through and saves nothing.
                if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                {
                    #region //CAO

                    // Each branch returns right after its save, so exactly one section is written
                    // per press.
                    if (ActiveElement.Name.Equals(KYCRegistrationAccordionControlElement.Name))
                    {
                        SaveKYCRegistration();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(KYCDetailAccordionControlElement.Name))
                    {
                        SaveClientMaster();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(AddressDetailAccordionControlElement.Name))
                    {
                        SaveAddressDetail();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(BankDetailAccordionControlElement.Name))
                    {
                        SaveBankDetail();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(DepositoryDetailAccordionControlElement.Name))
                    {
                        SaveDPDetail();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(DirectoryDetailAccordionControlElement.Name))
                    {
                        SaveDirectorDetail();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(ContactDetailAccordionControlElement.Name))
                    {
                        SaveContactDetail();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(NomineeDetailAccordionControlElement.Name))
                    {
                        SaveNomineeDetail();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(BrokerageDetailAccordionControlElement.Name))
                    {
                        // Brokerage mapping is saved only in this mode; the full save sequence
                        // below has no brokerage step, and ShowDetail enables that tab only in
                        // "CAO" mode.
                        SaveBrokerageMapping();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(ExchangeAccordionControlElement.Name))
                    {
                        SaveClientExchange();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(ClientDocumentAccordionControlElement.Name))
                    {
                        SaveClientDocumnet();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(LegalEntityDocumentsAccordionControlElement.Name))
                    {
                        SaveDirectorDocument();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(OtherHolderAccordionControlElement.Name))
                    {
                        SaveOtherHolderDetail();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(BackOfficeDetailAccordionControlElement.Name))
                    {
                        SaveClientBackOffice();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(PaymentDetailAccordionControlElement.Name))
                    {
                        SavePaymentDetail();
                        return;
                    }
                    else if (ActiveElement.Name.Equals(CallLogAccordionControlElement.Name))
                    {
                        SaveClientCallLog();
                        return;
                    }
                    #endregion
                }
                else
                {
                    // Data marked "ONLINE" gets a shortcut for two sections when a client master
                    // record is loaded. Every other case goes on to the full save.
                    if (!string.IsNullOrEmpty(DataRecivedFrom) && DataRecivedFrom.Equals("ONLINE"))
                    {
                        if (ActiveElement.Name.Equals(LegalEntityDocumentsAccordionControlElement.Name) && clientMasterDetail != null)
                        {
                            // The related person details are validated before the legal entity
                            // documents are written. A failed validation shows the errors and
                            // saves nothing, while a null result skips validation and saves the
                            // documents.
                            relatedPersonDetails = RelatedPersonDetail();
                            if (relatedPersonDetails != null)
                            {
                                RRelatedPersonDetailValidation valiedator = new RRelatedPersonDetailValidation();
                                var result = valiedator.Validate(relatedPersonDetails);
                                if (!result.IsValid)
                                {
                                    ExceptionModel eModel = new ExceptionModel("Data Validation Failed", result);
                                    G.ShowError(eModel);
                                    return;
                                }
                            }
                            SaveDirectorDocument();
                            // UpdateCount index 10 holds the legal entity document count and index
                            // 14 the call log count. The same indexes are used in the summary
                            // below, so these slots must stay in step with the Save methods that
                            // fill them.
                            OrionMessageBox.Show(UpdateCount[10].ToString() + " Records Inserted/Updated Successfully");
                            ShowSavedClientDetail();
                            return;
                        }
                        else if (ActiveElement.Name.Equals("CallLogAccordionControlElement") && clientMasterDetail != null)
                        {
                            SaveClientCallLog();
                            OrionMessageBox.Show(UpdateCount[14].ToString() + " Records Inserted/Updated Successfully");
                            ShowSavedClientDetail();
                            return;
                        }
                    }

                    #region //MCAO
                    // SetValue runs before ValidationCheck so the check sees the current form
                    // values; a failed check stops the save before any write.
                    SetValue();
                    if (!ValidationCheck()) return;

                    // KYC registration, client master and modification sub-status are written
                    // first, because the child sections depend on their result.
                    SaveKYCRegistration();
                    SaveClientMaster();
                    SaveModifSubStatus();

                    // UpdateCount[0] is the KYC detail count shown first in the summary. When it
                    // is zero, none of the child sections are saved and no summary or refresh
                    // follows.
                    if (UpdateCount[0] != 0)
                    {
                        SaveAddressDetail();
                        SaveBankDetail();
                        SaveDPDetail();
                        SaveContactDetail();
                        SaveDirectorDetail();
                        SaveClientExchange();
                        SaveNomineeDetail();
                        SaveClientDocumnet();
                        SaveDirectorDocument();
                        SaveOtherHolderDetail();
                        SaveClientBackOffice();
                        SavePaymentDetail();
                        SaveClientCallLog();

                        // The summary lists UpdateCount indexes 0 to 13 in order. The call log
                        // count at index 14 is filled by SaveClientCallLog but does not appear
                        // here.
                        OrionMessageBox.Show(String.Format("{0} KYC Detail Updated Successfully.\n " +
                                            "{1} Address Detail Updated Successfully.\n " +
                                            "{2} Bank Detail Updated Successfully.\n " +
                                            "{3} Depository Detail Updated Successfully.\n " +
                                            "{4} Contact Detail Updated Successfully.\n " +
                                            "{5} Director Detail Updated Successfully.\n" +
                                            "{6} Exchange Detail Updated Successfully.\n" +
                                            "{7} Segment Detail Updated Successfully.\n" +
                                            "{8} Nominee Detail Updated Successfully.\n" +
                                            "{9} Document Detail Updated Successfully.\n" +
                                            "{10} Legal Entity Document Inserted/Updated Successfully.\n" +
                                            "{11} Other Holder Inserted/Updated Successfully.\n" +
                                            "{12} Client BackOffice Detail Inserted/Updated Successfully.\n" +
                                            "{13} Payment Detail Inserted/Updated Successfully.\n",
                                     UpdateCount[0], UpdateCount[1],
                                     UpdateCount[2], UpdateCount[3],
                                     UpdateCount[4], UpdateCount[5], UpdateCount[6],
                                     UpdateCount[7], UpdateCount[8],
                                     UpdateCount[9], UpdateCount[10], UpdateCount[11], UpdateCount[12],
                                     UpdateCount[13]
                                     ));

                        // After a full save the form is cleared: the main fields are reset, each
                        // section control is refreshed, and the document grids are unbound.
                        RefreshMainControl();

                        okycMasterControl1.RefreshControl();
                        oAddressDynamic1.RefreshAction();
                        oBankDetailDynamic1.RefreshAction();
                        oDepositoryDynamic1.RefreshAction();
                        oContactDynamic1.RefreshAction();
                        oDirectorDynamic1.RefreshAction();
                        oClientExchange1.RefresAction();
                        oNomineeAddress1.RefreshAction();
                        oOtherHolderDetail1.RefreshAction();
                        oClientBrokOfficeDetail1.RefresAction();
                        oPaymentDetailAndScheme1.RefreshPayment();
                        oClientCallingLog1.RefreshCallLog();
                        // HideControl, together with resetting the KYC registration image, returns
                        // the accordion to its starting look, as RefreshAction also does.
                        HideControl();
                        KYCRegistrationAccordionControlElement.Image = Resources.IconSetSigns3_16x16;
                        oClientDocument1.DocumentGridControl.DataSource = null;
                        oDirectorDocument1.DocumentGridControl.DataSource = null;
                        oDirectorDocument1.RelatedPersonGridControl.DataSource = null;
                        oModificationSubRequestsMaster1.RefresAction();
                    }
                    #endregion
                }

            }
            catch (Exception eX)
            {
                // Errors from any save step are shown to the user. Sections saved before the error
                // stay saved, because each step writes on its own.
                OrionMessageBox.Show(eX.Message);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        ///Delete Client Detail
        /// </summary>
        public void DeleteAction()
        {
            // The flow is: check the role, check focus, ask for confirmation, check the status,
            // call the delete API, then report the result. Each check that fails returns before
            // any request is sent.
            try
            {
                // The delete role is checked separately from the edit role used by SaveAction.
                if (G.IsInRole("ClientMasterDelete", true) == false) return;

                if (FormActiveControl.Equals(nameof(ClientCodeHelpButtonEdit)))
                {
                    OrionMessageBox.Show("First Press Tab then Delete Data");
                    return;
                }

                // Answering No ends the method; the dialog offers only Yes and No.
                if (OrionMessageBox.Show("Are you sure you want to delete " + Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    return;

                // The check uses Tag, the loaded status, so changing the lookup to "07" on screen
                // does not allow a delete. The else branch's message calls "07" a registered
                // account.
                if (Util.ToOrionString(StatusLookUpEdit.Tag).Equals("07"))
                {
                    ApiService _service = new ApiService();
                    // The client code is added to the query string as it is, without encoding.
                    HttpResponseMessage response = _service.DeleteResponse("Masters/AccountMaster/Delete?Code=" + Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // The response body is read as a decimal count, and the wait blocks the
                        // calling thread until it is read. The "{0:0}" format shows it with no
                        // decimals, so 1 is shown as "1 Record Deleted."
                        Task<decimal> _task = response.Content.ReadAsAsync<decimal>();
                        _task.Wait();
                        OrionMessageBox.Show(string.Format("{0:0} Record Deleted.", _task.Result));
                        // After a successful delete, the main fields and the KYC control are
                        // cleared so the deleted client is no longer on screen.
                        RefreshMainControl();
                        okycMasterControl1.RefreshControl();
                    }
                    else
                    {
                        // On a non-OK status, the response body is logged and the user is pointed
                        // to the log instead of being shown the body.
                        Logger.Log(response.Content.ReadAsStringAsync().Result);
                        OrionMessageBox.Show("Error On Request.Please Check Log");
                    }
                }
                else
                {
                    OrionMessageBox.Show("Only Registered Account Can Be Deleted.");
                }
            }
            catch (Exception eX)
            {
                Logger.Log(eX);
                OrionMessageBox.Show(eX.Message);
            }
        }
        #endregion

        #region Refresh Method
        /// <summary>
        ///Refresh Form
        /// </summary>
        public void RefreshAction()
        {
            // This is the full reset: the layout goes back to its starting state, all controls are
            // cleared, KYC registration becomes the active section, and UniqueTokenID is emptied.
            HideControl();
            KYCRegistrationAccordionControlElement.Image = Resources.IconSetSigns3_16x16;
            splitContainerControl4.PanelVisibility = SplitPanelVisibility.Panel2;
            RefreshControl();
            // ActiveElement is set back to KYC registration so that a later CAO-mode save targets
            // that section.
            ActiveElement = KYCRegistrationAccordionControlElement;
            UniqueTokenID = string.Empty;
        }

        /// <summary>
        ///Refresh User Control
        /// </summary>
        public void RefreshControl()
        {
            // The main fields are reset first, then each section control is refreshed and its grid
            // unbound, so no earlier client's rows stay visible.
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
            oContactDynamic1.RefreshAction();
            oContactDynamic1.ContactGridControl.DataSource = null;
            oNomineeAddress1.RefreshAction();
            oNomineeAddress1.NomineeGridControl.DataSource = null;
            oNomineeAddress1.OptedSelection.EditValue = "N";
            oOtherHolderDetail1.RefreshAction();
            oOtherHolderDetail1.OtherGridControl.DataSource = null;
            oClientBrokerageMappingDynamic1.RefreshAction();
            oClientExchange1.RefresAction();
            oClientDocument1.DocumentGridControl.DataSource = null;
            oDirectorDocument1.RelatedPersonGridControl.DataSource = null;
            oDirectorDocument1.DocumentGridControl.DataSource = null;
            oClientCallingLog1.RefreshCallLog();
            oOtherHolderDetail1.RefreshAction();
            oModificationSubRequestsMaster1.RefresAction();
            // Every section element except KYC registration is disabled here. ShowDetail
            // re-enables them once a client has loaded.
            KYCDetailAccordionControlElement.Enabled = false;
            AddressDetailAccordionControlElement.Enabled = false;
            BankDetailAccordionControlElement.Enabled = false;
            DepositoryDetailAccordionControlElement.Enabled = false;
            DirectoryDetailAccordionControlElement.Enabled = false;
            ContactDetailAccordionControlElement.Enabled = false;
            NomineeDetailAccordionControlElement.Enabled = false;
            ExchangeAccordionControlElement.Enabled = false;
            BrokerageDetailAccordionControlElement.Enabled = false;

            ClientDocumentAccordionControlElement.Enabled = false;
            LegalEntityDocumentsAccordionControlElement.Enabled = false;
            OtherHolderAccordionControlElement.Enabled = false;
            BackOfficeDetailAccordionControlElement.Enabled = false;
            PaymentDetailAccordionControlElement.Enabled = false;
            CallLogAccordionControlElement.Enabled = false;
        }

        /// <summary>
        ///Refresh User Control On Main Page
        /// </summary>
        public void RefreshMainControl()
        {
            // Code, PAN, name and branch are emptied, and the client type, status, account type
            // and open date are set to defaults.
            ClientCodeHelpButtonEdit.Tag = string.Empty;
            ClientCodeHelpButtonEdit.EditValue = string.Empty;
            PANNoTextEdit.EditValue = string.Empty;
            ClientTypeLookUpEdit.EditValue = "I";
            // Value and Tag are both set to "07", so the status rules in SaveAction and
            // DeleteAction treat a new entry as having a loaded status of "07".
            StatusLookUpEdit.EditValue = "07";
            StatusLookUpEdit.Tag = "07";
            StatusLookUpEdit.ReadOnly = false;
            ClientNameTextEdit.EditValue = string.Empty;
            ClientPrefixComboBoxEdit.EditValue = string.Empty;
            DateOfBirthEdit.EditValue = null;
            BranchButtonEdit.EditValue = string.Empty;
            BranchButtonEdit.Tag = string.Empty;
            SubBranchButtonEdit.EditValue = string.Empty;
            RMButtonEdit.EditValue = string.Empty;
            // The open date defaults to today's date, without a time part.
            OpenDateEdit.EditValue = System.DateTime.Now.Date;
            ViewType = string.Empty;
            RegionHelpButtonEdit.EditValue = string.Empty;
            ZoneHelpButtonEdit.EditValue = string.Empty;
            gc.DataSource = null;

            AccountTypeLookUpEdit.EditValue = "T";
            FormNoTextEdit.EditValue = string.Empty;
            UCCCodeTextEdit.EditValue = string.Empty;
            ServiceProviderTextEdit.EditValue = string.Empty;
            PODTextEdit.EditValue = string.Empty;
            AadharSeededLookUpEdit.EditValue = string.Empty;

            // Clearing DataRecivedFrom turns off the "ONLINE" shortcut in SaveAction until it is
            // set again.
            DataRecivedFrom = string.Empty;
        }
        #endregion

        #region Exit Method
        /// <summary>
        ///Exit Form
        /// </summary>
        public void ExitAction()
        {
            // The form asks G.OnFormClosing before closing only when a client code is present and
            // its on-screen status is "07". In every other case it closes straight away.
            if (!Util.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue))
            {
                if (!Util.IsNullOrEmpty(StatusLookUpEdit.EditValue))
                {
                    if (Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07"))
                    {
                        // The form stays open unless OnFormClosing returns true.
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
        }

        #endregion

        #region Show Method
        /// <summary>
        ///Show Updated Detail From Database
        /// </summary>
        public void ShowDetail()
        {
            // An empty client code is treated as a request to clear the form, not as an error.
            if (String.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
            {
                RefreshAction();
                return;
            }
            // Codes that fail G.PatternTesting are rejected before any lookup is made.
            if (!G.PatternTesting(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
            {
                OrionMessageBox.Show("Invalid Charecter Or Blank Code!");
                return;
            }

            // ShowSavedClientDetail loads the client. KycMaster being non-null afterwards is the
            // sign that a record was found.
            ShowSavedClientDetail();
            if (KycMaster != null && !Util.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue))
            {
                KYCRegistrationAccordionControlElement.Enabled = true;
                KYCDetailAccordionControlElement.Enabled = true;
                AddressDetailAccordionControlElement.Enabled = true;
                BankDetailAccordionControlElement.Enabled = true;
                DepositoryDetailAccordionControlElement.Enabled = true;
                // A client type of "I" disables the director and legal entity document sections;
                // every other type enables them.
                if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "I")
                {
                    DirectoryDetailAccordionControlElement.Enabled = false;
                    LegalEntityDocumentsAccordionControlElement.Enabled = false;
                }
                else
                {
                    DirectoryDetailAccordionControlElement.Enabled = true;
                    LegalEntityDocumentsAccordionControlElement.Enabled = true;
                }

                ContactDetailAccordionControlElement.Enabled = true;
                // A client type of "NI" disables the nominee and other holder sections; every
                // other type enables them, including "I".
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

                #region //Brokerage Tab
                // Outside "CAO" mode the brokerage element is left as it was; after RefreshControl
                // that means it stays disabled.
                if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                {
                    BrokerageDetailAccordionControlElement.Enabled = true;
                }
                #endregion

                ClientDocumentAccordionControlElement.Enabled = true;
                BackOfficeDetailAccordionControlElement.Enabled = true;
                PaymentDetailAccordionControlElement.Enabled = true;
                CallLogAccordionControlElement.Enabled = true;
            }
            else
            {
                // When nothing was loaded, the layout is reset and KYC registration becomes the
                // active section, but the field values are not cleared.
                HideControl();
                KYCRegistrationAccordionControlElement.Image = Resources.IconSetSigns3_16x16;
                groupControl1.Visible = false;
                splitContainerControl4.PanelVisibility = SplitPanelVisibility.Panel2;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                ActiveElement = KYCRegistrationAccordionControlElement;
            }
        }
        #endregion

        #region View Method
        /// <summary>
        ///View Client Data
        /// </summary>
        public void ViewAction()
        {
            try
            {
                DataTable _dt = null;
                // Both modes make the same help lookup with the same arguments, so the mode does
                // not change the result here.
                if (Util.ToOrionString(CAOMCAOComboBoxEdit.EditValue).Equals("CAO"))
                {
                    _dt = Util.ToDataTable<ClientMasterHelp>(DB.GetCAOMCAOClientHelp(string.Empty, Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), AccountType.Normal));
                }
                else
                {
                    _dt = Util.ToDataTable<ClientMasterHelp>(DB.GetCAOMCAOClientHelp(string.Empty, Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), AccountType.Normal));
                }

                // The first matching row becomes the help object. If there is no row, the help
                // object is cleared so ValidateData does not use an earlier client.
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    G.SetHelpObject(this, HelpTypeEnum.Client, _dt.Rows[0]);
                }
                else
                {
                    G.HelpObject = null;
                }
                ValidateData("VIEW");
                // ViewType is set only when focus is on the client code box; RefreshMainControl
                // clears it again.
                if (FormActiveControl.Equals(nameof(ClientCodeHelpButtonEdit)))
                {
                    ViewType = "VIEW";
                }
            }
            catch (Exception exu)
            {
                OrionMessageBox.Show(exu.Message);
                Logger.Log(exu);
            }
        }
        /// <summary>
        /// The client's PAN is checked online and the Aadhar seeding lookup is filled from the
        /// result. Nothing happens unless the first service returns "Y" and the status is empty or
        /// "07".
        /// </summary>
        public void PANVerification()
        {
            ApiService _service = new ApiService();
            // This first call returns a "Y" flag that gates the check. A non-OK status or any
            // other value ends the method with no message.
            HttpResponseMessage _response = _service.GetResponse("Services/EKYCPANEnquiry/Get");
            if (_response.StatusCode == HttpStatusCode.OK)
            {
                Task<string> _task = _response.Content.ReadAsAsync<string>();
                _task.Wait();
                if (_task.Result.Equals("Y"))
                {
                    if (Util.IsNullOrEmpty(StatusLookUpEdit.EditValue) || Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07"))
                    {
                        // PAN, name and date of birth are all required for the request, and none
                        // of them is filled in for the user.
                        if (Util.IsNullOrEmpty(PANNoTextEdit.EditValue) || Util.IsNullOrEmpty(ClientNameTextEdit.EditValue) || DateOfBirthEdit.EditValue == null)
                        {
                            OrionMessageBox.Show("PAN No, Client Name Or Date of Birth Is Empty");
                            return;
                        }
                        ApiService _service1 = new ApiService();
                        // The name is URL-encoded and the date of birth is sent as an ISO date
                        // string, but the PAN is added as typed and FatherName is always sent
                        // empty.
                        _response = _service1.GetResponse("Services/EKYCPANEnquiryNew/Get?PANNO=" + Util.ToOrionString(PANNoTextEdit.EditValue)
                                            + "&Name=" + Util.OrionUrlEncode(Util.ToOrionString(ClientNameTextEdit.EditValue))
                                            + "&FatherName=" + "" + "&DOB=" + Util.ToISODateString(Util.ToOrionDate(DateOfBirthEdit.EditValue)));
                        if (_response.StatusCode == HttpStatusCode.OK)
                        {
                            Task<Models.Services.PANEnquiryResponse> _task1 = _response.Content.ReadAsAsync<Models.Services.PANEnquiryResponse>();
                            _task1.Wait();
                            Models.Services.PANEnquiryResponse result = _task1.Result;
                            // The full response is logged as JSON before it is used.
                            Logger.Log("Online KYC PAN Check Response := " + Util.ConvertObjectToJSON(result));
                            if (result != null)
                            {
                                // A seeding status of "NA" is stored as "N/A" and any other value
                                // is stored as returned, so the lookup must contain those values.
                                AadharSeededLookUpEdit.EditValue = result.AadharSeedingStatus.Equals("NA") ? "N/A" : result.AadharSeedingStatus;
                                return;
                            }
                            OrionMessageBox.Show("ERROR: Could Not Verify Client PAN Detail");
                            return;
                        }
                        // A non-OK reply from the second call is logged and reported in the same
                        // way as a null result.
                        Logger.Log(_response.Content.ReadAsStringAsync().Result);
                        OrionMessageBox.Show("ERROR: Could Not Verify Client PAN Detail");
                    }
                }
            }
        }
        #endregion
    }
}
