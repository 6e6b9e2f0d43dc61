/*
 * Implements the toolbar actions and section handling of the PMS client master form. A code
 * reaches ValidateData through ViewAction or the code box's Validating handler. ShowDetail loads
 * the client, records the loaded code in ClientCodeHelpButtonEdit.Tag and enables the detail
 * sections only when KycMaster is set. SaveAction and DeleteAction depend on shared state:
 * FormActiveControl blocks them while the code box has focus, StatusLookUpEdit.Tag holds the
 * loaded status, and ActiveElement picks the section to save. The Refresh methods reset the form
 * to a new registered client, and the Show methods bind grids from clientMasterDetail.
 */
namespace Dravonix.Desktop.Masters
{
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using Dravonix.Desktop.API;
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

    /// <summary>
    /// The toolbar actions, the loading and resetting of the sections and the handlers that Init
    /// and the designer attach, as the client master has them, for the sections of the PMS
    /// client master.
    /// </summary>
    public partial class PMClientMasterDetailForm
    {
        #region Global Action

        /// <summary>
        /// Checks run in order, and each failing one returns: edit role, masked information, code
        /// box focus, status rules, then the save of the open section. Exceptions are shown but not
        /// logged.
        /// </summary>
        public void SaveAction()
        {
            try
            {
                if (!G.IsInRole("ClientMasterEdit", true))
                {
                    return;
                }
                // Users in the MaskedInfoInClientMaster role can never save from this form.
                if (G.IsInRole("MaskedInfoInClientMaster", false))
                {
                    OrionMessageBox.Show("Masked Information Found.Can Not Save.");
                    return;
                }
                // While the client code box still has focus its Validating handler has not run, so
                // the rest of the form may not match the typed code yet.
                if (this.FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
                {
                    OrionMessageBox.Show("First Press Tab then Save Data");
                    return;
                }
                // Status rules are applied only when a loaded status sits in Tag.
                if (!Util.IsNullOrEmpty(this.StatusLookUpEdit.Tag))
                {
                    // Tag holds the loaded status and EditValue the edited one. Examples: a loaded
                    // 05 is refused whatever the new value; a loaded 01 edited to 07 is refused; a
                    // loaded 07 edited to 01 needs ActiveClientDetailEdit; a loaded 07 kept at 07
                    // passes without that role.
                    if (Util.ToOrionString(this.StatusLookUpEdit.Tag).Equals("05"))
                    {
                        OrionMessageBox.Show("Closed Account Can Not Modify");
                        return;
                    }
                    if ((!Util.ToOrionString(this.StatusLookUpEdit.Tag).Equals("07")) && Util.ToOrionString(this.StatusLookUpEdit.EditValue).Equals("07"))
                    {
                        OrionMessageBox.Show("Client Status Can Not Change Back to Registered.");
                        return;
                    }
                    if (!Util.ToOrionString(this.StatusLookUpEdit.EditValue).Equals("07") && !G.IsInRole("ActiveClientDetailEdit", true))
                    {
                        return;
                    }
                    if (Util.ToOrionString(this.StatusLookUpEdit.EditValue).Equals("05"))
                    {
                        // Closing is allowed only when the balances at the end of the financial
                        // year add up to zero.
                        List<FinancialBalanceData> balanceList = DB.GetFinancialBalance(new FinancialBalanceRequest
                        {
                            AsOnDate = G.FinancialYearDetail.EndDate,
                            AccountID = Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue),
                        });
                        // Each balance is multiplied by 100 and converted to decimal before
                        // summing, so the test is on the total in hundredths: 10.50 and -10.50
                        // give 1050 and -1050, a zero sum, and the close goes ahead. A null list
                        // skips the check.
                        if (balanceList != null && balanceList.Sum(xx => Convert.ToDecimal(xx.FinancialBalance.Value * 100)) != 0)
                        {
                            OrionMessageBox.Show("Financial Balance Exist Can Not Close This Account");
                            return;
                        }
                    }
                }
                // Only the accordion section now open is saved.
                if (this.ActiveElement.Name.Equals(this.KYCDetailAccordionControlElement.Name))
                {
                    this.SaveClientMaster();
                }
                else if (this.ActiveElement.Name.Equals(this.AddressDetailAccordionControlElement.Name))
                {
                    this.SaveAddressDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.BankDetailAccordionControlElement.Name))
                {
                    this.SaveBankDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.DepositoryDetailAccordionControlElement.Name))
                {
                    this.SaveDPDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.ContactDetailAccordionControlElement.Name))
                {
                    this.SaveContactDetail();
                }
                else if (this.ActiveElement.Name.Equals(this.CustomAccordionControlElement.Name))
                {
                    this.SaveClientCustomField();
                }
                else if (this.ActiveElement.Name.Equals(this.ClientBackOfficeDetailAccordionControlElement.Name))
                {
                    this.SaveClientBackOffice();
                }
                else
                {
                    // Documents, risk profiles, nominees and directors are shown here but saved
                    // elsewhere.
                    OrionMessageBox.Show("Nothing To Save");
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the client through the API after the role check, the focus guard and a
        /// confirmation; the deletion rule reads the loaded status in Tag, not the edited value.
        /// </summary>
        public void DeleteAction()
        {
            try
            {
                if (!G.IsInRole("ClientMasterDelete", true))
                {
                    return;
                }
                if (this.FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
                {
                    OrionMessageBox.Show("First Press Tab then Delete Data");
                    return;
                }
                // Only No cancels; the dialog offers Yes and No, so Yes goes on.
                if (OrionMessageBox.Show("Are you sure you want to delete " + Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return;
                }
                // Only a client whose loaded status is 07 (registered) can be deleted.
                if (Util.ToOrionString(this.StatusLookUpEdit.Tag).Equals("07"))
                {
                    ApiService obj = new ApiService();
                    // The code is URL-encoded into the query string, and the reply is awaited
                    // synchronously through Result.
                    var response = obj.DeleteResponse("Masters/AccountMaster/Delete?Code=" + Util.OrionUrlEncode(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue)));
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // The body is read as a decimal count and printed with {0:0}, so 1 shows
                        // as "1 Record Deleted.". Only the header and the KYC control are then
                        // reset; the other section grids keep their rows.
                        decimal result = response.Content.ReadAsAsync<decimal>().Result;
                        OrionMessageBox.Show(string.Format("{0:0} Record Deleted.", result));
                        this.RefreshMainControl();
                        this.okycMasterControl1.RefreshControl();
                    }
                    else
                    {
                        // On any non-OK status, the raw response body is logged and a generic
                        // message is shown.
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
        /// Returns the form to a blank client with the KYC section open; ActiveElement is set last,
        /// so a later SaveAction targets the KYC section.
        /// </summary>
        public void RefreshAction()
        {
            HideControl();
            this.KYCDetailAccordionControlElement.Image = global::Dravonix.Desktop.Properties.Resources.IconSetSigns3_16x16;
            this.okycMasterControl1.Visible = true;
            RefreshControl();
            ActiveElement = this.KYCDetailAccordionControlElement;
        }

        /// <summary>
        /// Each section is reset through its own refresh method and its grid is unbound, then the
        /// detail elements are disabled; the KYC element is not disabled here.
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
            oContactDynamic1.RefreshAction();
            oContactDynamic1.ContactGridControl.DataSource = null;
            oNomineeAddress1.RefreshAction();
            oNomineeAddress1.NomineeGridControl.DataSource = null;
            // The nominee opt-in resets to N for every cleared client.
            this.oNomineeAddress1.OptedSelection.EditValue = "N";
            this.oClientCustomField1.ClienGridControl.DataSource = null;
            this.oClientBrokOfficeDetail1.RefresAction();
            this.oClientDocument1.DocumentGridControl.DataSource = null;
            this.oRiskProfile1.RiskProfileGridControl.DataSource = null;
            // Detail sections stay disabled until ShowDetail finds the client.
            this.AddressDetailAccordionControlElement.Enabled = false;
            this.BankDetailAccordionControlElement.Enabled = false;
            this.DepositoryDetailAccordionControlElement.Enabled = false;
            this.DirectoryDetailAccordionControlElement.Enabled = false;
            this.ContactDetailAccordionControlElement.Enabled = false;
            this.NomineeDetailAccordionControlElement.Enabled = false;
            this.CustomAccordionControlElement.Enabled = false;
            this.ClientBackOfficeDetailAccordionControlElement.Enabled = false;
            this.ClientDocumentAccordionControlElement.Enabled = false;
            this.RiskProfileAccordionControlElement.Enabled = false;
        }

        public void RefreshMainControl()
        {
            // An empty Tag makes the next code differ from the loaded one in ShowDetail's
            // comparison, so that code is loaded in full.
            ClientCodeHelpButtonEdit.Tag = string.Empty;
            ClientCodeHelpButtonEdit.EditValue = string.Empty;
            PANNoTextEdit.EditValue = string.Empty;
            ClientTypeLookUpEdit.EditValue = "I";
            // New clients start at status 07 (registered) in both the edit value and Tag.
            StatusLookUpEdit.EditValue = "07";
            StatusLookUpEdit.Tag = "07";
            StatusLookUpEdit.ReadOnly = false;
            ClientNameTextEdit.EditValue = string.Empty;
            this.DateOfBirthEdit.EditValue = null;
            this.BranchButtonEdit.EditValue = string.Empty;
            this.BranchButtonEdit.Tag = string.Empty;
            this.SubBranchButtonEdit.EditValue = string.Empty;
            this.RMButtonEdit.EditValue = string.Empty;
            // The open date defaults to today's date without a time part.
            this.OpenDateEdit.EditValue = DateTime.Now.Date;
            this.CloseDateEdit.EditValue = null;
            this.AadharSeededLookUpEdit.EditValue = null;
            this.FamilyGroupHelpButtonEdit.EditValue = null;
            // ViewType is cleared so the next Validating runs its TAB validation.
            ViewType = string.Empty;
        }

        public void ExitAction()
        {
            // Only a registered client (status 07) asks for confirmation before closing.
            if (!Util.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue) && Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07"))
            {
                // The form closes only when G.OnFormClosing returns true; with an empty code or
                // any other status it closes at once.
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

        public void ShowDetail()
        {
            // An empty code resets the whole form and returns, leaving every detail section
            // disabled.
            if (string.IsNullOrEmpty(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue)))
            {
                RefreshAction();
                return;
            }
            if (this.detail == null)
            {
                this.detail = new Models.Masters.ClientMasterMainDetail();
            }
            ClientMasterMainDetail();
            var objHelp = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;
            // When the code equals the one already loaded (kept in Tag), nothing is reloaded, so a
            // repeat Validating does not wipe unsaved edits.
            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) == Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))
            {
                return;
            }
            // When the code box carries a ClientMasterHelp object, every section is cleared first.
            // RefreshControl also empties the code box, which is why the next line restores the
            // code from detail.ClientCode.
            if (objHelp != null)
            {
                RefreshControl();
            }
            this.ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(this.detail.ClientCode);
            // Tag is set before the pattern check, so an invalid code is also recorded as loaded,
            // and the same code entered again stops at the Tag comparison.
            ClientCodeHelpButtonEdit.Tag = Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue);
            if (!G.PatternTesting(Util.ToOrionString(this.ClientCodeHelpButtonEdit.EditValue)))
            {
                OrionMessageBox.Show("Invalid Charecter Or Blank Code!");
                return;
            }
            ShowSavedClientDetail();
            if (this.KycMaster != null)
            {
                // Examples: for type I, directors stay disabled and nominees are enabled; for NI
                // it is the reverse; any other type enables both.
                this.AddressDetailAccordionControlElement.Enabled = true;
                this.BankDetailAccordionControlElement.Enabled = true;
                this.DepositoryDetailAccordionControlElement.Enabled = true;
                this.ContactDetailAccordionControlElement.Enabled = true;
                // Directors apply to non-individual clients, nominees to the others.
                this.DirectoryDetailAccordionControlElement.Enabled = Util.ToOrionString(this.ClientTypeLookUpEdit.EditValue) != "I";
                this.NomineeDetailAccordionControlElement.Enabled = Util.ToOrionString(this.ClientTypeLookUpEdit.EditValue) != "NI";
                this.CustomAccordionControlElement.Enabled = true;
                this.ClientBackOfficeDetailAccordionControlElement.Enabled = true;
                this.ClientDocumentAccordionControlElement.Enabled = true;
                this.RiskProfileAccordionControlElement.Enabled = true;
            }
        }

        /// <summary>
        /// Looks up the typed code and stores the first match as the form's help object, or clears
        /// G.HelpObject when there is none, then validates in VIEW mode.
        /// </summary>
        public void ViewAction()
        {
            // The PMS KYC record carries no account type (ClientMasterControlToObject sets none),
            // so the code is looked up among all account types.
            DataTable dtClient = Util.ToDataTable(DB.GetClientHelp(string.Empty, Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), AccountType.All));
            if (dtClient != null && dtClient.Rows.Count > 0)
            {
                // Only the first row is used when several clients match.
                G.SetHelpObject(this, HelpTypeEnum.Client, dtClient.Rows[0]);
            }
            else
            {
                G.HelpObject = null;
            }
            // ViewType is set after ValidateData, and only while the client code box has focus, so
            // the Validating handler that follows skips its own TAB validation and then clears the
            // flag.
            ValidateData("VIEW");
            if (FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
            {
                ViewType = "VIEW";
            }
        }

        #endregion

        /// <summary>
        /// A client saved for the first time gets the firm's exchange segments, open from its
        /// open date; a client that already has segments keeps them as they are.
        /// </summary>
        public void SaveExchangeSegment()
        {
            try
            {
                string code = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
                // A null clientMasterDetail, as for a client not yet saved, does not stop the
                // save; an empty code does.
                if (string.IsNullOrEmpty(code) || (clientMasterDetail != null && clientMasterDetail.segmentDetail != null && clientMasterDetail.segmentDetail.Count > 0))
                {
                    return;
                }
                // One row is built per segment master entry, each with trading allowed and active
                // from the open date.
                List<ClientSegmentMaster> segments = DB.GetSegmentMaster().Select(xx => new ClientSegmentMaster
                {
                    FirmID = G.FirmID,
                    ClientCode = code,
                    ExchangeID = xx.ExchangeID,
                    SegmentID = xx.SegmentID,
                    ActiveDate = OpenDateEdit.EditValue.ToOrionDate(),
                    TradingAllow = "Y"
                }).ToList();
                // With no segment master rows, nothing is posted.
                if (segments.Count == 0)
                {
                    return;
                }
                // All segments go in one request; a non-OK reply is shown as the returned
                // ExceptionModel.
                HttpResponseMessage response = new ApiService().PostResponse("Masters/ClientSegment/Post", segments);
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds the client's risk profiles from clientMasterDetail; Value is not read.
        /// </summary>
        public void ShowRiskProfile(string Value)
        {
            try
            {
                // A null list binds an empty table, so the grid is cleared rather than left with
                // the previous client's rows; a null clientMasterDetail throws, and the exception
                // is logged and shown.
                oRiskProfile1.RiskProfileGridControl.DataSource = (clientMasterDetail.RiskProfiles ?? new List<Models.Advisory.RiskProfile>()).ToDataTable();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds the nominees of clientMasterDetail into the nominee grid; Value is not read.
        /// </summary>
        public void ShowNomineeDetail(string Value)
        {
            try
            {
                DataTable dataTable = clientMasterDetail.nomineeDetail.ToDataTable();
                // AcceptChanges marks every loaded row Unchanged, so only edits made in the grid
                // show as added, modified or deleted rows.
                dataTable.AcceptChanges();
                oNomineeAddress1.NomineeGridControl.DataSource = dataTable;
                // Column widths are reset to 150 on each load.
                G.ResetColumnWidth(oNomineeAddress1.NomineeGridView, 150);
                oNomineeAddress1.ShowDefault();
            }
            catch (Exception e)
            {
                Logger.Log(e.Message);
                OrionMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Binds the related persons of clientMasterDetail into the director grid, the same way as
        /// the nominees; Value is not read.
        /// </summary>
        public void ShowDirectorDetail(string Value)
        {
            try
            {
                DataTable dataTable = clientMasterDetail.relatedPersonDetail.ToDataTable();
                dataTable.AcceptChanges();
                oDirectorDynamic1.DirectorGridControl.DataSource = dataTable;
                G.ResetColumnWidth(oDirectorDynamic1.DirectorGridView, 150);
                oDirectorDynamic1.ShowDefault();
            }
            catch (Exception e)
            {
                Logger.Log(e.Message);
                OrionMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Binds the saved client documents from clientMasterDetail; ClientCode is not read.
        /// Documents of a client that is not registered (07) need the ActiveClientDocumentView
        /// role.
        /// </summary>
        public void ShowClientDocument(string ClientCode)
        {
            try
            {
                // The check reads the edited status, not the loaded one in Tag; without access the
                // grid is unbound instead of keeping the last client's documents.
                if (!StatusLookUpEdit.EditValue.ToOrionString().Equals("07") && !G.IsInRole("ActiveClientDocumentView", false))
                {
                    oClientDocument1.DocumentGridControl.DataSource = null;
                    return;
                }
                var tableDocument = clientMasterDetail.documentDetail.ToDataTable();
                tableDocument.AcceptChanges();
                oClientDocument1.DocumentGridControl.DataSource = tableDocument;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets the KYC control for a non-individual client: personal fields are cleared, both ID
        /// proof types are preset to "03" and the registration and incorporation dates start at
        /// today.
        /// </summary>
        public void ApplyNonIndividualSetting()
        {
            okycMasterControl1.FatherSpouse.EditValue = string.Empty;
            okycMasterControl1.FatherPrefix.Text = string.Empty;
            okycMasterControl1.FatherName.EditValue = string.Empty;
            okycMasterControl1.MotherPrefix.Text = string.Empty;
            okycMasterControl1.MotherName.EditValue = string.Empty;
            okycMasterControl1.MaidenPrefix.Text = string.Empty;
            okycMasterControl1.MaidenName.EditValue = string.Empty;
            okycMasterControl1.Gender.EditValue = string.Empty;
            okycMasterControl1.MaritalStatus.EditValue = string.Empty;
            okycMasterControl1.ResidentialStatus.EditValue = string.Empty;
            okycMasterControl1.Citizenship.EditValue = string.Empty;
            okycMasterControl1.Occupation.EditValue = string.Empty;
            okycMasterControl1.OccupationOther.EditValue = string.Empty;
            // Both ID proof types are preset to 03, while the first expiry and IPV dates are
            // cleared and the second ones are set to today.
            okycMasterControl1.IDProof.EditValue = "03";
            okycMasterControl1.IDProofRef.EditValue = string.Empty;
            okycMasterControl1.IDProofExpDate.EditValue = null;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = null;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            okycMasterControl1.IPVDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.PEP.EditValue = string.Empty;
            okycMasterControl1.IDProof2.EditValue = "03";
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.DOC.EditValue = DateTime.Now.Date;
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            // The annual income list switches to static code 00010 for this layout.
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");
            // Nominees are disabled and directors enabled, matching ShowDetail's rule for NI.
            NomineeDetailAccordionControlElement.Enabled = false;
            DirectoryDetailAccordionControlElement.Enabled = true;
        }

        /// <summary>
        /// Resets the KYC control for an institution client: fixed codes for relation, gender,
        /// marital status, residence, citizenship, occupation and PEP, and every date at today.
        /// </summary>
        public void ApplyInstitutionSetting()
        {
            // Unlike the non-individual layout, relation, gender, marital status, residence,
            // citizenship, occupation and PEP get fixed codes instead of being cleared.
            okycMasterControl1.FatherSpouse.EditValue = "F";
            okycMasterControl1.FatherPrefix.Text = string.Empty;
            okycMasterControl1.FatherName.EditValue = string.Empty;
            okycMasterControl1.MotherPrefix.Text = string.Empty;
            okycMasterControl1.MotherName.EditValue = string.Empty;
            okycMasterControl1.MaidenPrefix.Text = string.Empty;
            okycMasterControl1.MaidenName.EditValue = string.Empty;
            okycMasterControl1.Gender.EditValue = "M";
            okycMasterControl1.MaritalStatus.EditValue = "M";
            okycMasterControl1.ResidentialStatus.EditValue = "R";
            okycMasterControl1.Citizenship.EditValue = "IN";
            okycMasterControl1.Occupation.EditValue = "02";
            okycMasterControl1.OccupationOther.EditValue = string.Empty;
            okycMasterControl1.IDProof.EditValue = "03";
            okycMasterControl1.IDProofRef.EditValue = string.Empty;
            okycMasterControl1.IDProofExpDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            okycMasterControl1.IPVDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.PEP.EditValue = "03";
            okycMasterControl1.IDProof2.EditValue = "03";
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.DOC.EditValue = DateTime.Now.Date;
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");
            NomineeDetailAccordionControlElement.Enabled = true;
            DirectoryDetailAccordionControlElement.Enabled = true;
        }

        /// <summary>
        /// Shows the section of the clicked element (by its caption) and marks it; ActiveElement
        /// tells SaveAction which section to save. A code must be entered first.
        /// </summary>
        private void AccordionControl1_ElementClick(object sender, ElementClickEventArgs e)
        {
            // The empty-code check comes before anything changes, so the current section, its mark
            // and ActiveElement all stay.
            if (string.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue.ToOrionString()))
            {
                OrionMessageBox.Show("Client Code Can't Be Empty");
                return;
            }
            ActiveElement = e.Element;
            HideControl();
            // Sections are chosen by the element's caption here, while SaveAction matches elements
            // by Name, so a caption change needs the matching case below.
            switch (e.Element.Text)
            {
                case "KYC Detail":
                    okycMasterControl1.Visible = true;
                    break;
                case "Address Detail":
                    oAddressDynamic1.Visible = true;
                    break;
                case "Bank Detail":
                    oBankDetailDynamic1.Visible = true;
                    break;
                case "Depository Detail":
                    oDepositoryDynamic1.Visible = true;
                    break;
                case "Contact Detail":
                    oContactDynamic1.Visible = true;
                    break;
                case "Client Custom Field":
                    oClientCustomField1.Visible = true;
                    break;
                case "Client Back Office Detail":
                    oClientBrokOfficeDetail1.Visible = true;
                    break;
                case "Client Document":
                    oClientDocument1.Visible = true;
                    break;
                case "Risk Profiling":
                    oRiskProfile1.Visible = true;
                    break;
                case "Nominee Detail":
                    oNomineeAddress1.Visible = true;
                    break;
                case "Director Detail":
                    oDirectorDynamic1.Visible = true;
                    break;
                default:
                    // With an unmatched caption every section stays hidden, yet ActiveElement and
                    // the mark still move to the clicked element.
                    OrionMessageBox.Show("Wrong Choice");
                    break;
            }
            e.Element.Image = Dravonix.Desktop.Properties.Resources.IconSetSigns3_16x16;
        }

        /// <summary>
        /// Shows the KYC fields of the chosen client type and applies its defaults, with the same
        /// three layouts as Init: "I" individual, "NI" non-individual, any other institution.
        /// </summary>
        private void ClientTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (Util.IsNullOrEmpty(ClientTypeLookUpEdit.EditValue))
            {
                return;
            }
            // The KYC control switches its layout before the defaults are written into it.
            okycMasterControl1.SetClientType(ClientTypeLookUpEdit.EditValue.ToOrionString());
            if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
            {
                ApplyIndividualSetting();
            }
            else if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "NI")
            {
                ApplyNonIndividualSetting();
            }
            else
            {
                ApplyInstitutionSetting();
            }
            // When detail exists, its client type is kept in step with the header.
            if (detail != null)
            {
                detail.ClientType = ClientTypeLookUpEdit.EditValue.ToOrionString();
            }
        }

        private void ClientCodeHelpButtonEdit_GotFocus(object sender, EventArgs e)
        {
            // This marker blocks SaveAction and DeleteAction and makes ViewAction set ViewType,
            // until Validating clears it.
            FormActiveControl = "ClientCodeHelpButtonEdit";
        }

        private void ClientCodeHelpButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            if (Util.IsNullOrEmpty(ViewType))
            {
                // In view mode ViewAction has already loaded the client.
                ValidateData("TAB");
            }
            // Both flags are cleared on every exit, and e.Cancel is never set, so focus always
            // leaves the box.
            ViewType = string.Empty;
            FormActiveControl = string.Empty;
        }

        /// <summary>The sub-branch help lists the sub-branches of the chosen branch.</summary>
        private void BranchButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            SubBranchButtonEdit.MainBranchControlName = BranchButtonEdit.EditValue.ToOrionString();
            // When detail exists, its branch follows the branch box.
            if (detail != null)
            {
                detail.Branch = BranchButtonEdit.EditValue.ToOrionString();
            }
        }
    }
}
