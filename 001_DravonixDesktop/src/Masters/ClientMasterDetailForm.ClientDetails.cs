/*
 * Moves one client's master data between the clientMasterDetail object, the form's editors and its
 * DevExpress grids, and posts edits to the API. Show methods turn the loaded lists into DataTables
 * and call AcceptChanges, so the matching Save methods can use GetChanges to send only rows the
 * user added, edited or deleted. Each Save method validates with a FluentValidation validator,
 * posts through ApiService, and on status 200 shows the count returned and refreshes.
 * BranchButtonEdit.Tag carries the branch as loaded into SaveClientMaster so that method can warn
 * about a branch change. Exceptions are logged and shown in a message box instead of being
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.ToastNotifications;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;

namespace Dravonix.Desktop.Masters;

/// <summary>
/// ClientMasterDetailForm
/// </summary>
public partial class ClientMasterDetailForm : XtraForm
{
    /// <summary>
    /// Shows the data into the respective controls.
    /// </summary>
    /// <param name="kyc">The KYC.</param>
    public void ClientMasterObjectToControl(ClientKYCMaster kyc)
    {
        // Fields are copied one for one from the KYC record. Dates go through ToOrionDate and most
        // text through ToOrionString, while AadharSeededFlag, LastModifyBy, LastModifyDate, ZoneID
        // and RegionID are assigned as they are.
        ClientCodeHelpButtonEdit.EditValue = kyc.ClientCode.ToOrionString();
        OpenDateEdit.EditValue = kyc.OpenDate.ToOrionDate();
        CloseDateEdit.EditValue = kyc.CloseDate.ToOrionDate();
        PANNoTextEdit.EditValue = kyc.PanNo.ToOrionString();
        ClientTypeLookUpEdit.EditValue = kyc.ClientType.ToOrionString();
        StatusLookUpEdit.EditValue = kyc.ClientStatus.ToOrionString();
        // Tag keeps its own copy of the status as loaded, so it does not follow later edits to
        // EditValue.
        StatusLookUpEdit.Tag = kyc.ClientStatus.ToOrionString();
        AadharSeededLookUpEdit.EditValue = kyc.AadharSeededFlag;
        LastModifyByTextEdit.EditValue = kyc.LastModifyBy;
        LastModifyDateEdit.EditValue = kyc.LastModifyDate;
        ZoneIDTextEdit.EditValue = kyc.ZoneID;
        RegionIDTextEdit.EditValue = kyc.RegionID;

        // The test reads back the value just assigned, so it checks the loaded ClientStatus. A
        // status of "05" makes the status editor read-only.
        if (StatusLookUpEdit.EditValue.ToOrionString().Equals("05"))
        {
            StatusLookUpEdit.ReadOnly = true;
        }

        ClientNameTextEdit.EditValue = kyc.ClientName.ToOrionString();
        ClientPrefixComboBoxEdit.EditValue = kyc.ClientPrefix;
        DateOfBirthEdit.EditValue = kyc.Dob.ToOrionDate();
        BranchButtonEdit.EditValue = kyc.BranchID.ToOrionString();
        // Tag keeps the branch as loaded. SaveClientMaster compares it with the current EditValue
        // to decide whether to warn about a branch change.
        BranchButtonEdit.Tag = BranchButtonEdit.EditValue;
        SubBranchButtonEdit.EditValue = kyc.SubBranchID.ToOrionString();
        RMButtonEdit.EditValue = kyc.RMCode.ToOrionString();
        RMNameTextEdit.EditValue = kyc.RMName.ToOrionString();
        FamilyGroupHelpButtonEdit.EditValue = kyc.FamilyID.ToOrionString();

        // Client type "I" turns the nominee section on and the directory and UBO sections off. Any
        // other value, including an empty one, gives the reverse.
        if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
        {
            DirectoryDetailAccordionControlElement.Enabled = false;
            NomineeDetailAccordionControlElement.Enabled = true;
            UBOAccordionControlElement.Enabled = false;
        }
        else
        {
            DirectoryDetailAccordionControlElement.Enabled = true;
            NomineeDetailAccordionControlElement.Enabled = false;
            UBOAccordionControlElement.Enabled = true;
        }

        // The same test picks which group of okyc editors is filled. For example, ClientType "C"
        // fills DOC, CINNo, RegNo and IPVCode2 and leaves FatherName and Gender as they were.
        if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
        {
            okycMasterControl1.FatherSpouse.EditValue = kyc.FatherOrSpouse.ToOrionString();
            okycMasterControl1.FatherPrefix.EditValue = kyc.FatherPrefix.ToOrionString();
            okycMasterControl1.FatherName.EditValue = kyc.FatherName.ToOrionString();
            okycMasterControl1.MotherPrefix.EditValue = kyc.MotherPrefix.ToOrionString();
            okycMasterControl1.MotherName.EditValue = kyc.MotherName.ToOrionString();
            okycMasterControl1.MaidenPrefix.EditValue = kyc.Maidenprefix.ToOrionString();
            okycMasterControl1.MaidenName.EditValue = kyc.MaidenName.ToOrionString();
            okycMasterControl1.Gender.EditValue = kyc.Gender.ToOrionString();
            okycMasterControl1.MaritalStatus.EditValue = kyc.MaritalStatus.ToOrionString();
            okycMasterControl1.ResidentialStatus.EditValue = kyc.ResidentialStatus.ToOrionString();
            okycMasterControl1.Citizenship.EditValue = kyc.Citizenship.ToOrionString();
            okycMasterControl1.Occupation.EditValue = kyc.Occupation.ToOrionString();
            okycMasterControl1.OccupationOther.EditValue = kyc.OccupationOther.ToOrionString();
            okycMasterControl1.IDProof.EditValue = kyc.IDProof.ToOrionString();
            okycMasterControl1.IDProofRef.EditValue = kyc.IDProofRef.ToOrionString();
            okycMasterControl1.IDProofExpDate.EditValue = kyc.IDProofExpiry.ToOrionDate();
            okycMasterControl1.AadharNo.EditValue = kyc.Aadhar.ToOrionString();
            okycMasterControl1.IPVCode.EditValue = kyc.IPVEmployee.ToOrionString();
            okycMasterControl1.IPVDate.EditValue = kyc.IPVDate.ToOrionDate();
            okycMasterControl1.PEP.EditValue = kyc.PEP.ToOrionString();
        }
        else
        {
            okycMasterControl1.DOC.EditValue = kyc.DOC.ToOrionDate();
            okycMasterControl1.IncorporationPlace.EditValue = kyc.IncorporationPlace.ToOrionString();
            okycMasterControl1.CINNo.EditValue = kyc.CIN.ToOrionString();
            okycMasterControl1.RegNo.EditValue = kyc.RegistrationNo.ToOrionString();
            okycMasterControl1.RegnDate.EditValue = kyc.RegistrationDate.ToOrionDate();
            okycMasterControl1.RegnPlace.EditValue = kyc.RegistrationPlace.ToOrionString();
            okycMasterControl1.RegnAuthority.EditValue = kyc.RegistrationAuthority.ToOrionString();
            // This branch reads the same IPVEmployee, IPVDate and IDProof properties as the
            // individual branch, but writes them to the editors suffixed "2".
            okycMasterControl1.IPVCode2.EditValue = kyc.IPVEmployee.ToOrionString();
            okycMasterControl1.IPVDate2.EditValue = kyc.IPVDate.ToOrionDate();
            okycMasterControl1.IDProof2.EditValue = kyc.IDProof.ToOrionString();
            okycMasterControl1.IDProofRef2.EditValue = kyc.IDProofRef.ToOrionString();
            okycMasterControl1.IDProofExpDate2.EditValue = kyc.IDProofExpiry.ToOrionDate();
        }
        // Income and net worth are filled for every client type, after either branch.
        okycMasterControl1.AnnualIncome.EditValue = kyc.AnnualIncome.ToOrionString();
        okycMasterControl1.AnnualIncomeDate.EditValue = kyc.AnnualIncomeDate.ToOrionDate();
        okycMasterControl1.Networth.EditValue = kyc.NetWorth.ToOrionString();
        okycMasterControl1.NetworthDate.EditValue = kyc.NetWorthDate.ToOrionDate();

        // Called last, so it runs only after every editor above holds the loaded record.
        ClientMasterMainDetail();
    }

    /// <summary>
    /// Shows the client master.
    /// </summary>
    /// <param name="Value">The value.</param>
    public void ShowClientMaster(string Value)
    {
        try 
        {
            // A null or empty value returns at once, with no editor change and no message.
            if (string.IsNullOrEmpty(Value))
            {
                return;
            }
            // The value is only passed to G.PatternTesting. The record shown is the first entry of
            // clientMasterDetail.kycDetail, not anything parsed from the value.
            if (G.PatternTesting(Value))
            {
                ClientMasterObjectToControl(clientMasterDetail.kycDetail.FirstOrDefault());
            }
        }
        catch(Exception e)
        {
            // The exception is logged and its message shown. The method then returns normally, so
            // callers get no sign of the failure.
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Saves the client master.
    /// </summary>
    public void SaveClientMaster()
    {
        // With focus on the client code editor, the save command runs RefreshAction and returns
        // before anything is read, validated or posted.
        if (ActiveControl?.Name == "ClientCodeHelpButtonEdit")
        {
            RefreshAction();
            return;
        }

        try
        {
            // The record is built from the editors and validated before any network call. A failed
            // validation shows the errors and returns without posting.
            ClientKYCMaster o = ClientMasterControlToObject();

            // === Validate ===
            ClientKYCMasterValidation validationRules = new ClientKYCMasterValidation();
            FluentValidation.Results.ValidationResult validationResults = validationRules.Validate(o);
            if (!validationResults.IsValid)
            {
                G.ShowError(new ExceptionModel("Data Validation Failed", validationResults));
                return;
            }

            // The warning needs a loaded branch, meaning a non-empty Tag, that differs from the
            // current one. For example, loaded "BR01" and now "BR02" shows the message and the
            // save continues. With an empty Tag there is never a warning.
            if (!string.IsNullOrEmpty(BranchButtonEdit.Tag.ToOrionString()))
            {
                if(BranchButtonEdit.EditValue.ToOrionString() != BranchButtonEdit.Tag.ToOrionString())
                {
                    OrionMessageBox.Show("You are going to change Branch Kindly Change AP PAN in back office detail section");
                }
            }
            
            ApiService objApiService = new ApiService();
            // Only status 200 counts as success. Any other code, including other 2xx codes, falls
            // to the branch that reads the body as an ExceptionModel.
            HttpResponseMessage response = objApiService.PostResponse("Masters/ClientMaster/Post", o);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Wait blocks the calling thread until the response body has been read as a
                // decimal.
                var t = HttpContentExtensions.ReadAsAsync<Decimal>(response.Content);
                t.Wait();
                // The "0" format prints the decimal with no fraction digits, so 1 gives "1 Record
                // Added Or Updated."
                OrionMessageBox.Show($"{t.Result:0} Record Added Or Updated.");
                // Both refreshes happen only after a 200 response. On any other outcome the
                // entered values stay in the editors.
                RefreshMainControl();
                okycMasterControl1.RefreshControl();
            }
            else
            {
                // The error body is also read by blocking on Result. An exception from this read,
                // or from the post itself, is handled by the catch below.
                G.ShowError(HttpContentExtensions.ReadAsAsync<ExceptionModel>(response.Content).Result);
            }
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Saves the address detail.
    /// </summary>
    public void SaveAddressDetail()
    {
        try
        {
            // Get the data source as a DataTable
            // The row being typed is posted to the table first, as the nominee save does.
            G.UpdateGrid(oAddressDynamic1.AddressGridControl);
            // An unbound grid or a table with no rows ends the save with no message and no post.
            if (oAddressDynamic1.AddressGridControl.DataSource is not DataTable dt || dt.Rows.Count <= 0)
                return;

            // Detect any changes in the DataTable
            DataTable changedTable = dt.GetChanges();

            if(changedTable == null || changedTable.Rows.Count <= 0)
                return;

            // The second GetChanges runs on the copy, whose rows keep their row states, so it
            // yields the same changed rows before they are mapped to AddressMaster objects.
            List<AddressMaster>? addressDetail = changedTable.GetChanges().ToListof<AddressMaster>();
            if (addressDetail == null)
            {
                return;
            }

            // === Validate ===
            AAddressMasterValidation validationRules = new AAddressMasterValidation();
            // The whole list is validated in one call, so one failing row blocks the post of every
            // changed row.
            FluentValidation.Results.ValidationResult validationResults = validationRules.Validate(addressDetail);
            if (!validationResults.IsValid)
            {
                G.ShowError(new ExceptionModel("Data Validation Failed", validationResults));
                return;
            }

            ApiService objApiService = new ApiService();
            // Only the changed rows are sent, not the full table.
            HttpResponseMessage response = objApiService.PostResponse("Masters/Address/Post", addressDetail);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var t = HttpContentExtensions.ReadAsAsync<Decimal>(response.Content);
                t.Wait();
                // Convert.ToInt32 turns the decimal count into an integer for the message, so 2
                // gives "2 Record Affected."
                OrionMessageBox.Show(Convert.ToInt32(t.Result) + " Record Affected.");
                // This refresh and reload run only on status 200. After a failure AcceptChanges
                // has not been called, so the same pending changes are found again on the next
                // save.
                oAddressDynamic1.RefreshAction();
                ShowSavedClientDetail();
            }
            else
            {
                G.ShowError(HttpContentExtensions.ReadAsAsync<ExceptionModel>(response.Content).Result);
            }
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Shows the address detail.
    /// </summary>
    /// <param name="Value">The value.</param>
    public void ShowAddressDetail(string Value)
    {
        try
        {
            // AcceptChanges marks every loaded row as unchanged, so GetChanges in
            // SaveAddressDetail reports only edits made after this load.
            DataTable dataTable = clientMasterDetail.addDetail.ToDataTable();
            dataTable.AcceptChanges();
            oAddressDynamic1.AddressGridControl.DataSource = dataTable;
            G.ResetColumnWidth(oAddressDynamic1.AddressGridView, 150);
            oAddressDynamic1.ShowDefault();
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Saves the bank detail.
    /// </summary>
    public void SaveBankDetail()
    {
        try
        {
            // Get the data source as a DataTable
            // The row being typed is posted to the table first, as the nominee save does.
            G.UpdateGrid(oBankDetailDynamic1.BankGridControl);
            // As with addresses, an unbound or empty grid ends the save silently.
            if (oBankDetailDynamic1.BankGridControl.DataSource is not DataTable dt || dt.Rows.Count <= 0)
                return;

            // Detect any changes in the DataTable
            DataTable changedTable = dt.GetChanges();

            // A non-null GetChanges result always holds at least one row, so testing for null
            // alone matches the extra row-count test in SaveAddressDetail.
            if (changedTable == null)
                return;

            // The changed bank rows are mapped to BankDetail objects. The null check stops the
            // save if the mapping yields no list.
            List<BankDetail>? bankDetail = changedTable.GetChanges().ToListof<BankDetail>();
            if (bankDetail == null)
            {
                return;
            }

            // === Validate ===
            BBankDetailValidation validationRules = new BBankDetailValidation();
            // One validation call covers every changed bank row, and any failure stops the post of
            // them all.
            FluentValidation.Results.ValidationResult validationResults = validationRules.Validate(bankDetail);
            if (!validationResults.IsValid)
            {
                G.ShowError(new ExceptionModel("Data Validation Failed", validationResults));
                return;
            }

            ApiService objApiService = new ApiService();
            // Only the changed bank rows are posted.
            HttpResponseMessage response = objApiService.PostResponse("Masters/BankDetail/Post", bankDetail);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var t = HttpContentExtensions.ReadAsAsync<Decimal>(response.Content);
                t.Wait();
                OrionMessageBox.Show(Convert.ToInt32(t.Result) + " Record Affected.");
                // The bank control is refreshed and the saved client reloaded only after a 200
                // response.
                oBankDetailDynamic1.RefreshAction();
                ShowSavedClientDetail();
            }
            else
            {
                G.ShowError(HttpContentExtensions.ReadAsAsync<ExceptionModel>(response.Content).Result);
            }
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Shows the bank detail.
    /// </summary>
    /// <param name="Value">The value.</param>
    public void ShowBankDetail(string Value)
    {
        try
        {
            // Loaded bank rows are accepted so that SaveBankDetail sees only later edits.
            DataTable dataTable = clientMasterDetail.bankDetail.ToDataTable();
            dataTable.AcceptChanges();
            oBankDetailDynamic1.BankGridControl.DataSource = dataTable;
            G.ResetColumnWidth(oBankDetailDynamic1.BankGridView, 150);
            oBankDetailDynamic1.ShowDefault();
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Shows the dp detail.
    /// </summary>
    /// <param name="Value">The value.</param>
    public void ShowDPDetail(string Value)
    {
        try
        {
            // Depository rows come from clientMasterDetail.dpDetail. AcceptChanges sets the
            // baseline that SaveDPDetail compares against.
            DataTable dataTable = clientMasterDetail.dpDetail.ToDataTable();
            dataTable.AcceptChanges();
            oDepositoryDynamic1.DepositoryGridControl.DataSource = dataTable;
            G.ResetColumnWidth(oDepositoryDynamic1.DepositoryGridView, 150);
            oDepositoryDynamic1.ShowDefault();
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Saves the dp detail.
    /// </summary>
    public void SaveDPDetail()
    {
        try
        {
            // The row being typed is posted to the table first, as the nominee save does.
            G.UpdateGrid(oDepositoryDynamic1.DepositoryGridControl);
            // An unbound or empty depository grid returns without a message.
            if (oDepositoryDynamic1.DepositoryGridControl.DataSource is not DataTable dt || dt.Rows.Count <= 0)
                return;

            // Detect any changes in the DataTable
            DataTable changedTable = dt.GetChanges();

            // Null here means no depository row was added, edited or deleted since the last load.
            if (changedTable == null)
                return;

            // The changed rows are mapped to DepositoryDetail objects. Rows the user did not touch
            // are left out.
            List<DepositoryDetail>? depositoryDetail = changedTable.GetChanges().ToListof<DepositoryDetail>();
            if (depositoryDetail == null)
            {
                return;
            }

            // === Validate ===
            DDepositoryDetailValidation validationRules = new DDepositoryDetailValidation();
            // The depository validator receives the full list of changed rows at once.
            FluentValidation.Results.ValidationResult validationResults = validationRules.Validate(depositoryDetail);
            if (!validationResults.IsValid)
            {
                G.ShowError(new ExceptionModel("Data Validation Failed", validationResults));
                return;
            }

            ApiService objApiService = new ApiService();
            // The changed depository rows are posted to the DPDetail endpoint.
            HttpResponseMessage response = objApiService.PostResponse("Masters/DPDetail/Post", depositoryDetail);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var t = HttpContentExtensions.ReadAsAsync<Decimal>(response.Content);
                t.Wait();
                // On success the count is shown, then the depository control is refreshed and the
                // saved client reloaded.
                OrionMessageBox.Show(Convert.ToInt32(t.Result) + " Record Affected.");
                oDepositoryDynamic1.RefreshAction();
                ShowSavedClientDetail();
            }
            else
            {
                G.ShowError(HttpContentExtensions.ReadAsAsync<ExceptionModel>(response.Content).Result);
            }
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Saves the director detail.
    /// </summary>
    public void SaveDirectorDetail()
    {
        try
        {
            // Get the data source as a DataTable
            // The row being typed is posted to the table first, as the nominee save does.
            G.UpdateGrid(oDirectorDynamic1.DirectorGridControl);
            // The director grid follows the same steps: post the grid, then stop silently if it is
            // unbound or empty.
            if (oDirectorDynamic1.DirectorGridControl.DataSource is not DataTable dt || dt.Rows.Count <= 0)
                return;

            // Detect any changes in the DataTable
            DataTable changedTable = dt.GetChanges();

            // Null means no director row has changed since ShowDirectorDetail accepted the loaded
            // rows.
            if (changedTable == null)
                return;

            // Director rows are mapped to RelatedPersonDetail, the same type that
            // ShowDirectorDetail loads from clientMasterDetail.relatedPersonDetail.
            List<RelatedPersonDetail>? relatedPersonDetail = changedTable.GetChanges().ToListof<RelatedPersonDetail>();
            if (relatedPersonDetail == null)
            {
                return;
            }

            // === Validate ===
            RRelatedPersonDetailValidation validationRules = new RRelatedPersonDetailValidation();
            // A failing row in the list blocks the post of all changed director rows.
            FluentValidation.Results.ValidationResult validationResults = validationRules.Validate(relatedPersonDetail);
            if (!validationResults.IsValid)
            {
                G.ShowError(new ExceptionModel("Data Validation Failed", validationResults));
                return;
            }

            ApiService objApiService = new ApiService();
            // The changed related-person rows are posted to the DirectorsDetail endpoint.
            HttpResponseMessage response = objApiService.PostResponse("Masters/DirectorsDetail/Post", relatedPersonDetail);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var t = HttpContentExtensions.ReadAsAsync<Decimal>(response.Content);
                t.Wait();
                OrionMessageBox.Show(Convert.ToInt32(t.Result) + " Record Affected.");
                // The director control is refreshed and the saved client reloaded only after
                // status 200.
                oDirectorDynamic1.RefreshAction();
                ShowSavedClientDetail();
            }
            else
            {
                G.ShowError(HttpContentExtensions.ReadAsAsync<ExceptionModel>(response.Content).Result);
            }
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Shows the director detail.
    /// </summary>
    /// <param name="Value">The value.</param>
    public void ShowDirectorDetail(string Value)
    {
        try
        {
            // Director rows come from relatedPersonDetail. AcceptChanges makes them the baseline
            // for SaveDirectorDetail.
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
    /// Saves the contact detail.
    /// </summary>
    public void SaveContactDetail()
    {
        try
        {
            // Get the data source as a DataTable
            // The row being typed is posted to the table first, as the nominee save does.
            G.UpdateGrid(oContactDynamic1.ContactGridControl);
            // An unbound or empty contact grid returns without a message.
            if (oContactDynamic1.ContactGridControl.DataSource is not DataTable dt || dt.Rows.Count <= 0)
                return;

            // Detect any changes in the DataTable
            DataTable changedTable = dt.GetChanges();

            // Null means no contact row has changed since the last load.
            if (changedTable == null)
                return;

            // The changed rows are mapped to ContactDetail objects for validation and posting.
            List<ContactDetail>? contactDetail = changedTable.GetChanges().ToListof<ContactDetail>();
            if (contactDetail == null)
            {
                return;
            }

            // === Validate ===
            CContactDetailValidation validationRules = new CContactDetailValidation();
            // One validation call covers all changed contact rows.
            FluentValidation.Results.ValidationResult validationResults = validationRules.Validate(contactDetail);
            if (!validationResults.IsValid)
            {
                G.ShowError(new ExceptionModel("Data Validation Failed", validationResults));
                return;
            }

            ApiService objApiService = new ApiService();
            // Only the changed contact rows are posted.
            HttpResponseMessage response = objApiService.PostResponse("Masters/Contact/Post", contactDetail);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var t = HttpContentExtensions.ReadAsAsync<Decimal>(response.Content);
                t.Wait();
                OrionMessageBox.Show(Convert.ToInt32(t.Result) + " Record Affected.");
                // On success the contact control is refreshed, then the saved client is reloaded.
                oContactDynamic1.RefreshAction();
                ShowSavedClientDetail();
            }
            else
            {
                G.ShowError(HttpContentExtensions.ReadAsAsync<ExceptionModel>(response.Content).Result);
            }
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Shows the contact detail.
    /// </summary>
    /// <param name="Value">The value.</param>
    public void ShowContactDetail(string Value)
    {
        try
        {
            // When G.IsInRole returns true for this role name, email and number are replaced with
            // their MaskString form inside clientMasterDetail.contactDetail itself. Anything that
            // reads that list afterwards sees the masked text.
            if (G.IsInRole("MaskedInfoInClientMaster", false))
            {
                foreach (var cont in clientMasterDetail.contactDetail)
                {
                    cont.ContactEmail = cont.ContactEmail.MaskString();
                    cont.ContactNo = cont.ContactNo.MaskString();
                }
            }
            
            // The table is built after masking, so AcceptChanges records the masked values as the
            // rows' original values.
            DataTable dataTable = clientMasterDetail.contactDetail.ToDataTable();
            dataTable.AcceptChanges();
            oContactDynamic1.ContactGridControl.DataSource = dataTable;
            G.ResetColumnWidth(oContactDynamic1.ContactGridView, 150);
            oContactDynamic1.ShowDefault();
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Saves the nominee detail.
    /// </summary>
    public void SaveNomineeDetail()
    {
        try
        {
            // Unlike the other grid saves, this one still posts when the grid has no rows or no
            // changes, because the request also carries the opted flag and the client code.
            G.UpdateGrid(oNomineeAddress1.NomineeGridControl);
            List<Nominee>? nomineeDetail = null;
            // This flag becomes true once the grid has any row, even if none of those rows
            // changed.
            bool hasNomineeRows = false;
            // Get the data source as a DataTable
            if (oNomineeAddress1.NomineeGridControl.DataSource is DataTable dt && dt.Rows.Count > 0)
            {
                hasNomineeRows = true;

                // Detect any changes in the DataTable
                DataTable changedTable = dt.GetChanges();

                // The property pattern tests for null and for an empty table in one check.
                if (changedTable is { Rows.Count: > 0 })
                {
                    // Validation runs only on changed rows. With no changes, the post goes ahead
                    // without any row validation.
                    nomineeDetail = changedTable.GetChanges().ToListof<Nominee>();
                    
                    // === Validate ===
                    NNomineeValidation validationRules = new NNomineeValidation();
                    FluentValidation.Results.ValidationResult validationResults = validationRules.Validate(nomineeDetail);
                    if (!validationResults.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", validationResults));
                        return;
                    }
                }
            }

            // Built for every path that passes validation. The flag comes from OptedSelection and
            // the client code from the client code editor.
            ClientNomineePost objPost = new ClientNomineePost()
            {
                NomineeOptFlag = oNomineeAddress1.OptedSelection.EditValue.ToOrionString(),
                ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString()
            };
            // There are three outcomes. With no grid rows, NomineeDetail keeps whatever
            // ClientNomineePost gives it. With rows but no changes, it is set to null. With
            // changes it holds only the changed rows, so two loaded rows with one edited sends a
            // list of one.
            if (hasNomineeRows)
            {
                objPost.NomineeDetail = nomineeDetail;
            }

            ApiService objApiService = new ApiService();
            // The wrapper object, not a bare list, is posted to the NomineesDetail endpoint.
            HttpResponseMessage response = objApiService.PostResponse("Masters/NomineesDetail/Post", objPost);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var t = HttpContentExtensions.ReadAsAsync<Decimal>(response.Content);
                t.Wait();
                OrionMessageBox.Show(Convert.ToInt32(t.Result) + " Record Affected.");
                // The nominee control is refreshed and the saved client reloaded only after a 200
                // response.
                oNomineeAddress1.RefreshAction();
                ShowSavedClientDetail();
            }
            else
            {
                G.ShowError(HttpContentExtensions.ReadAsAsync<ExceptionModel>(response.Content).Result);
            }
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
            OrionMessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Shows the nominee detail.
    /// </summary>
    /// <param name="Value">The value.</param>
    public void ShowNomineeDetail(string Value)
    {
        try
        {
            // Nominee rows are accepted on load so that SaveNomineeDetail's GetChanges reports
            // only later edits.
            DataTable dataTable = clientMasterDetail.nomineeDetail.ToDataTable();
            dataTable.AcceptChanges();
            oNomineeAddress1.NomineeGridControl.DataSource = dataTable;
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
    /// Clients the brok control to object.
    /// </summary>
    /// <returns>ClientBrokerageMapping</returns>
    public ClientBrokerageMapping ClientBrokControlToObject()
    {
        // AccountID comes from the detail field's ClientCode, not from ClientCodeHelpButtonEdit.
        // ExchangeID is the literal "ALL", and every other value is read from the brokerage
        // mapping control's editors, with UpToDec parsed through ToNumberDouble.
        ClientBrokerageMapping obj = new ClientBrokerageMapping
        {
            FirmID = G.FirmID,
            AccountID = detail.ClientCode.ToOrionString(),
            ExchangeID = "ALL",
            SegmentID = oClientBrokerageMappingDynamic1.SegmentIDText.EditValue.ToOrionString(),
            SlabID = oClientBrokerageMappingDynamic1.SlabIDText.EditValue.ToOrionString(),
            StartDate = oClientBrokerageMappingDynamic1.StartDateText.EditValue.ToOrionDate(),
            UpToDec = oClientBrokerageMappingDynamic1.UpToDescText.EditValue.ToNumberDouble(),
            RoundTruncFlag = oClientBrokerageMappingDynamic1.RoundFlagText.EditValue.ToOrionString(),
            OptionBrokMethod = oClientBrokerageMappingDynamic1.OptionBrokMethodText.EditValue.ToOrionString(),
        };
        // The mapping is returned unvalidated and unposted. Checking and saving it is left to the
        // caller.
        return obj;
    }
}
