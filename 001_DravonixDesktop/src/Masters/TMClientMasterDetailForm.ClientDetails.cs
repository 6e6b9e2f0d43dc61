/*
 * Loads a client's KYC record and its child lists (addresses, bank, depository, directors,
 * contacts, nominees) from the already-fetched clientMasterDetail into the form's editors and
 * grids, and posts the user's edits back to the API. Each Show method turns one list from
 * clientMasterDetail into a DataTable, calls AcceptChanges so every row starts as Unchanged, and
 * binds it to a grid. The matching Save method later reads GetChanges from that bound table, so
 * only rows edited since binding are validated and posted. On an OK response a decimal count is
 * shown and the view is refreshed; any other status is read as an ExceptionModel and shown, and
 * caught exceptions are logged and shown rather than rethrown.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPdfViewer.Forms;
using FluentValidation.Results;
using log4net;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class TMClientMasterDetailForm : XtraForm
    {
        /// <summary>
        /// Copies one ClientKYCMaster into the header editors and into okycMasterControl1, using
        /// the client type to choose which accordion sections are enabled and which KYC field set
        /// is filled, and then calls ClientMasterMainDetail. A null kyc throws
        /// NullReferenceException at the first property read.
        /// </summary>
        public void ClientMasterObjectToControl(ClientKYCMaster kyc)
        {
            {

                ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(kyc.ClientCode);
                OpenDateEdit.EditValue = Util.ToOrionDate(kyc.OpenDate);
                CloseDateEdit.EditValue = Util.ToOrionDate(kyc.CloseDate);
                PANNoTextEdit.EditValue = Util.ToOrionString(kyc.PanNo);
                ClientTypeLookUpEdit.EditValue = Util.ToOrionString(kyc.ClientType);
                StatusLookUpEdit.EditValue = Util.ToOrionString(kyc.ClientStatus);
                // The loaded status is also kept in Tag, so the value as loaded is still available
                // after the user changes EditValue.
                StatusLookUpEdit.Tag = Util.ToOrionString(kyc.ClientStatus);
                AadharSeededLookUpEdit.EditValue = kyc.AadharSeededFlag;
                LastModifyByTextEdit.EditValue = kyc.LastModifyBy;
                LastModifyDateEdit.EditValue = kyc.LastModifyDate;

                ZoneIDTextEdit.EditValue = kyc.ZoneID;
                RegionIDTextEdit.EditValue = kyc.RegionID;




                // A loaded status of "05" locks the status editor. This method only ever sets
                // ReadOnly to true and never back to false, so the lock is not undone here when
                // another client is loaded later.
                if (Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("05"))
                {
                    StatusLookUpEdit.ReadOnly = true;
                }

                ClientNameTextEdit.EditValue = Util.ToOrionString(kyc.ClientName);
                ClientPrefixComboBoxEdit.EditValue = kyc.ClientPrefix;
                DateOfBirthEdit.EditValue = Util.ToOrionDate(kyc.Dob);
                BranchButtonEdit.EditValue = Util.ToOrionString(kyc.BranchID);
                // Tag keeps the branch as loaded; SaveClientMaster compares it with the current
                // EditValue to detect a branch change before posting.
                BranchButtonEdit.Tag = BranchButtonEdit.EditValue;
                SubBranchButtonEdit.EditValue = Util.ToOrionString(kyc.SubBranchID);
                RMButtonEdit.EditValue = Util.ToOrionString(kyc.RMCode);
                RMNameTextEdit.EditValue = Util.ToOrionString(kyc.RMName);

                FamilyGroupHelpButtonEdit.EditValue = Util.ToOrionString(kyc.FamilyID);


                // Reads the editor value that was just set from kyc.ClientType. Type "I" enables
                // the nominee section and disables directors and UBO; any other value, including
                // empty, does the reverse.
                if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "I")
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

                // The same "I" test chooses which okyc field set to fill. Fields of the other set
                // are not touched here, so they keep whatever values they already held.
                if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "I")
                {
                    this.okycMasterControl1.FatherSpouse.EditValue = Util.ToOrionString(kyc.FatherOrSpouse);
                    this.okycMasterControl1.FatherPrefix.EditValue = Util.ToOrionString(kyc.FatherPrefix);
                    this.okycMasterControl1.FatherName.EditValue = Util.ToOrionString(kyc.FatherName);
                    this.okycMasterControl1.MotherPrefix.EditValue = Util.ToOrionString(kyc.MotherPrefix);
                    this.okycMasterControl1.MotherName.EditValue = Util.ToOrionString(kyc.MotherName);
                    this.okycMasterControl1.MaidenPrefix.EditValue = Util.ToOrionString(kyc.Maidenprefix);
                    this.okycMasterControl1.MaidenName.EditValue = Util.ToOrionString(kyc.MaidenName);
                    this.okycMasterControl1.Gender.EditValue = Util.ToOrionString(kyc.Gender);
                    this.okycMasterControl1.MaritalStatus.EditValue = Util.ToOrionString(kyc.MaritalStatus);
                    this.okycMasterControl1.ResidentialStatus.EditValue = Util.ToOrionString(kyc.ResidentialStatus);
                    this.okycMasterControl1.Citizenship.EditValue = Util.ToOrionString(kyc.Citizenship);
                    this.okycMasterControl1.Occupation.EditValue = Util.ToOrionString(kyc.Occupation);
                    this.okycMasterControl1.OccupationOther.EditValue = Util.ToOrionString(kyc.OccupationOther);
                    this.okycMasterControl1.IDProof.EditValue = Util.ToOrionString(kyc.IDProof);
                    this.okycMasterControl1.IDProofRef.EditValue = Util.ToOrionString(kyc.IDProofRef);
                    this.okycMasterControl1.IDProofExpDate.EditValue = Util.ToOrionDate(kyc.IDProofExpiry);
                    this.okycMasterControl1.AadharNo.EditValue = Util.ToOrionString(kyc.Aadhar);
                    this.okycMasterControl1.IPVCode.EditValue = Util.ToOrionString(kyc.IPVEmployee);
                    this.okycMasterControl1.IPVDate.EditValue = Util.ToOrionDate(kyc.IPVDate);
                    this.okycMasterControl1.PEP.EditValue = Util.ToOrionString(kyc.PEP);
                }
                else
                {
                    // For non-"I" clients, incorporation and registration details are filled
                    // instead of the personal details.
                    this.okycMasterControl1.DOC.EditValue = Util.ToOrionDate(kyc.DOC);
                    this.okycMasterControl1.IncorporationPlace.EditValue = Util.ToOrionString(kyc.IncorporationPlace);
                    this.okycMasterControl1.CINNo.EditValue = Util.ToOrionString(kyc.CIN);
                    this.okycMasterControl1.RegNo.EditValue = Util.ToOrionString(kyc.RegistrationNo);
                    this.okycMasterControl1.RegnDate.EditValue = Util.ToOrionDate(kyc.RegistrationDate);
                    this.okycMasterControl1.RegnPlace.EditValue = Util.ToOrionString(kyc.RegistrationPlace);
                    this.okycMasterControl1.RegnAuthority.EditValue = Util.ToOrionString(kyc.RegistrationAuthority);
                    // IPV and ID proof values come from the same kyc properties as in the "I"
                    // branch but go into the "2" editors of the non-individual layout.
                    this.okycMasterControl1.IPVCode2.EditValue = Util.ToOrionString(kyc.IPVEmployee);
                    this.okycMasterControl1.IPVDate2.EditValue = Util.ToOrionDate(kyc.IPVDate);
                    this.okycMasterControl1.IDProof2.EditValue = Util.ToOrionString(kyc.IDProof);
                    this.okycMasterControl1.IDProofRef2.EditValue = Util.ToOrionString(kyc.IDProofRef);
                    this.okycMasterControl1.IDProofExpDate2.EditValue = Util.ToOrionDate(kyc.IDProofExpiry);
                    this.okycMasterControl1.SebiRegNo.EditValue = Util.ToOrionString(kyc.SebiRegNo);
                }



                // Income and net worth fields are filled for every client type, after either
                // branch.
                this.okycMasterControl1.AnnualIncome.EditValue = Util.ToOrionString(kyc.AnnualIncome);
                this.okycMasterControl1.AnnualIncomeDate.EditValue = Util.ToOrionDate(kyc.AnnualIncomeDate);
                this.okycMasterControl1.Networth.EditValue = Util.ToOrionString(kyc.NetWorth);
                this.okycMasterControl1.NetworthDate.EditValue = Util.ToOrionDate(kyc.NetWorthDate);
                // Runs only after all editors are filled, so ClientMasterMainDetail sees the
                // complete loaded record.
                ClientMasterMainDetail();
            }
        }

        /// <summary>
        /// Select Client Master KYC after change event of client code
        /// </summary>
        /// <param name="Value"></param>
        public void ShowClientMaster(string Value)
        {
            try
            {
                // A null or empty code leaves the form unchanged.
                if (string.IsNullOrEmpty(Value))
                {
                    return;
                }

                // Value only gates the load through G.PatternTesting; the record shown is the
                // first kycDetail entry of clientMasterDetail, which must already hold the fetched
                // data. If kycDetail is empty, FirstOrDefault yields null and the resulting
                // exception is caught and shown below.
                if (G.PatternTesting(Value))
                {
                    this.ClientMasterObjectToControl((this.clientMasterDetail.kycDetail).FirstOrDefault());
                }
            }
            catch (Exception f)
            {
                // Only the exception message is logged and shown; the form keeps whatever it
                // displayed before the failure.
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Save Client Master Detail
        /// </summary>
        public void SaveClientMaster()
        {
            // When focus is on the client code editor, Save acts as a refresh: RefreshAction runs
            // and nothing is posted.
            if (ActiveControl?.Name == "ClientCodeHelpButtonEdit")
            {
                RefreshAction();
                return;
            }

            try
            {
                // Builds the save object from the current editor values, so this reflects what is
                // on screen, not the loaded record.
                ClientKYCMaster saveObj = ClientMasterControlToObject();


                ClientKYCMasterValidation validator = new ClientKYCMasterValidation();
                ValidationResult result = validator.Validate(saveObj);

                // A failed validation shows the errors and returns before any API call is made.
                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                    return;
                }

                // The warning appears only when a branch was loaded (Tag not empty) and the
                // current branch differs, e.g. loaded "B01" and now "B02". It is informational
                // only: the save continues either way.
                if (!string.IsNullOrEmpty(BranchButtonEdit.Tag.ToOrionString()))
                {
                    if (BranchButtonEdit.EditValue.ToOrionString() != BranchButtonEdit.Tag.ToOrionString())
                    {
                        OrionMessageBox.Show("You are going to change Branch Kindly Change AP PAN in back office detail section");
                    }
                }

                ApiService service = new ApiService();
                // The whole KYC object is posted in one request, and the status code decides
                // between the success and error paths.
                HttpResponseMessage response = service.PostResponse("Masters/ClientMaster/Post", saveObj);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The body is read as a decimal count and Wait blocks the calling thread until
                    // it is read. The "{0:0}" format prints it with no decimals, so 1 shows as "1
                    // Record Added Or Updated."
                    Task<decimal> result1 = response.Content.ReadAsAsync<decimal>();
                    result1.Wait();
                    OrionMessageBox.Show(string.Format("{0:0} Record Added Or Updated.", result1.Result));

                    // After a successful save the main control and the okyc control are refreshed,
                    // so the editors drop the posted values in favour of the refreshed ones.
                    this.RefreshMainControl();
                    okycMasterControl1.RefreshControl();
                }
                else
                {
                    // Any non-OK status is read as an ExceptionModel; .Result blocks until the
                    // body has been read.
                    G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Save Address Detail of Client
        /// </summary>
        public void SaveAddressDetail()
        {
            try
            {
                // The as-cast yields null when the grid is not bound to a DataTable, and the
                // method then does nothing.
                DataTable dt = this.oAddressDynamic1.AddressGridControl.DataSource as DataTable;

                if (dt != null && dt.Rows.Count > 0)
                {
                    // GetChanges returns null when no row was added, changed or deleted since the
                    // last AcceptChanges. The Rows.Count check also stops an empty change table,
                    // so an unchanged grid posts nothing.
                    DataTable modified = dt.GetChanges();
                    if (modified != null && modified.Rows.Count > 0)
                    {
                        // Calling GetChanges again on the change table returns the same changed
                        // rows, which are then converted to AddressMaster objects.
                        List<AddressMaster> list = Util.ToListof<AddressMaster>(modified.GetChanges());
                        // A null list from the conversion ends the save silently, with no message.
                        if (list == null)
                        {
                            return;
                        }

                        AAddressMasterValidation validator = new AAddressMasterValidation();
                        // The whole list is validated as one unit, so a single invalid row blocks
                        // the entire post.
                        ValidationResult result = validator.Validate(list);

                        if (!result.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", result));
                            return;
                        }

                        ApiService service = new ApiService();
                        // Only the changed rows are posted; unchanged addresses are not sent.
                        HttpResponseMessage response = service.PostResponse("Masters/Address/Post", list);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> result1 = response.Content.ReadAsAsync<decimal>();
                            result1.Wait();

                            // Convert.ToInt32 rounds the decimal count to the nearest whole
                            // number, so a reply of 3 shows "3 Record Affected."
                            OrionMessageBox.Show(Convert.ToInt32(result1.Result).ToString() + " Record Affected.");
                            // The child control is refreshed first, then ShowSavedClientDetail
                            // reloads the saved client data.
                            this.oAddressDynamic1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                        }
                    }
                }
            }
            catch (Exception f)
            {
                // A failure at any step, including the blocking reads, is caught here, so no
                // partial success message is shown.
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Showing Address Detail of Client
        /// </summary>
        /// <param name="Value"></param>
        public void ShowAddressDetail(string Value)
        {
            try
            {
                // The Value parameter is not used; the rows come from
                // clientMasterDetail.addDetail, and the cast throws InvalidCastException if it
                // holds a different list type.
                DataTable dt = Util.ToDataTable<AddressMaster>((List<AddressMaster>)this.clientMasterDetail.addDetail);
                // AcceptChanges marks every loaded row as Unchanged, so SaveAddressDetail's
                // GetChanges reports only the user's later edits and not the initial load.
                dt.AcceptChanges();
                this.oAddressDynamic1.AddressGridControl.DataSource = dt;
                // Every column of the address grid view is reset to a width of 150.
                G.ResetColumnWidth(this.oAddressDynamic1.AddressGridView, 150);
                this.oAddressDynamic1.ShowDefault();
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Save Bank Detail of Client.
        /// </summary>
        public void SaveBankDetail()
        {
            try
            {
                // Same flow as the address save, but against the bank grid and with the bank
                // validator and endpoint.
                DataTable dt = this.oBankDetailDynamic1.BankGridControl.DataSource as DataTable;

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataTable modified = dt.GetChanges();
                    // Only null is checked here; because GetChanges returns null when nothing
                    // changed, an unchanged grid still stops at this point.
                    if (modified != null)
                    {
                        List<BankDetail> list = Util.ToListof<BankDetail>(modified.GetChanges());
                        if (list == null)
                        {
                            return;
                        }

                        BBankDetailValidation validator = new BBankDetailValidation();
                        // Any invalid bank row blocks the whole batch, and the message shows the
                        // validator's result.
                        ValidationResult result = validator.Validate(list);

                        if (!result.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", result));
                            return;
                        }

                        ApiService service = new ApiService();
                        HttpResponseMessage response = service.PostResponse("Masters/BankDetail/Post", list);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> result1 = response.Content.ReadAsAsync<decimal>();
                            result1.Wait();

                            // The rounded count is shown before the bank control is refreshed and
                            // the client detail is reloaded.
                            OrionMessageBox.Show(Convert.ToInt32(result1.Result).ToString() + " Record Affected.");
                            this.oBankDetailDynamic1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                        }
                    }
                }
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Showing Bank Detail of Client
        /// </summary>
        /// <param name="Value"></param>
        public void ShowBankDetail(string Value)
        {
            try
            {
                // Same load pattern as addresses: the bank list is cast, converted, accepted as
                // unchanged, bound, and the default view is shown.
                DataTable dt = Util.ToDataTable<BankDetail>((List<BankDetail>)this.clientMasterDetail.bankDetail);
                dt.AcceptChanges();
                this.oBankDetailDynamic1.BankGridControl.DataSource = dt;
                G.ResetColumnWidth(this.oBankDetailDynamic1.BankGridView, 150);
                this.oBankDetailDynamic1.ShowDefault();
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Showing Depository Detail of Client
        /// </summary>
        /// <param name="Value"></param>
        public void ShowDPDetail(string Value)
        {
            try
            {
                // Depository rows come from clientMasterDetail.dpDetail; AcceptChanges makes them
                // the baseline for SaveDPDetail.
                DataTable dt = Util.ToDataTable<DepositoryDetail>((List<DepositoryDetail>)this.clientMasterDetail.dpDetail);
                dt.AcceptChanges();
                this.oDepositoryDynamic1.DepositoryGridControl.DataSource = dt;
                G.ResetColumnWidth(this.oDepositoryDynamic1.DepositoryGridView, 150);
                this.oDepositoryDynamic1.ShowDefault();
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Save Depository Detain of Client
        /// </summary>
        public void SaveDPDetail()
        {
            try
            {
                DataTable dt = this.oDepositoryDynamic1.DepositoryGridControl.DataSource as DataTable;

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataTable modified = dt.GetChanges();
                    // A null change table, meaning no edits since the last AcceptChanges, ends the
                    // save without a request.
                    if (modified != null)
                    {
                        List<DepositoryDetail> list = Util.ToListof<DepositoryDetail>(modified.GetChanges());
                        if (list == null)
                        {
                            return;
                        }

                        DDepositoryDetailValidation validator = new DDepositoryDetailValidation();
                        ValidationResult result = validator.Validate(list);

                        if (!result.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", result));
                            return;
                        }

                        ApiService service = new ApiService();
                        // Only the changed depository rows are posted, after they pass
                        // DDepositoryDetailValidation.
                        HttpResponseMessage response = service.PostResponse("Masters/DPDetail/Post", list);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> result1 = response.Content.ReadAsAsync<decimal>();
                            result1.Wait();

                            OrionMessageBox.Show(Convert.ToInt32(result1.Result).ToString() + " Record Affected.");
                            // After success the depository control refreshes and the client detail
                            // is reloaded, so the grid is rebound with a fresh baseline.
                            this.oDepositoryDynamic1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                        }
                    }
                }
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Save Director of Client
        /// </summary>
        public void SaveDirectorDetail()
        {
            try
            {
                // Directors are saved from the director grid as RelatedPersonDetail rows, the same
                // model that ShowDirectorDetail loads.
                DataTable dt = this.oDirectorDynamic1.DirectorGridControl.DataSource as DataTable;

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataTable modified = dt.GetChanges();
                    if (modified != null)
                    {
                        // The changed director rows are converted to RelatedPersonDetail; a null
                        // result ends the save silently.
                        List<RelatedPersonDetail> list = Util.ToListof<RelatedPersonDetail>(modified.GetChanges());
                        if (list == null)
                        {
                            return;
                        }

                        RRelatedPersonDetailValidation validator = new RRelatedPersonDetailValidation();
                        ValidationResult result = validator.Validate(list);

                        if (!result.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", result));
                            return;
                        }

                        ApiService service = new ApiService();
                        // Posts only the changed director rows; the server reply is read as the
                        // affected-row count.
                        HttpResponseMessage response = service.PostResponse("Masters/DirectorsDetail/Post", list);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> result1 = response.Content.ReadAsAsync<decimal>();
                            result1.Wait();

                            OrionMessageBox.Show(Convert.ToInt32(result1.Result).ToString() + " Record Affected.");
                            this.oDirectorDynamic1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                        }
                    }
                }
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Showing Director Detail of Client
        /// </summary>
        /// <param name="Value"></param>
        public void ShowDirectorDetail(string Value)
        {
            try
            {
                // Director rows come from relatedPersonDetail, and accepting changes makes them
                // the baseline for SaveDirectorDetail.
                DataTable dt = Util.ToDataTable<RelatedPersonDetail>((List<RelatedPersonDetail>)this.clientMasterDetail.relatedPersonDetail);
                dt.AcceptChanges();
                this.oDirectorDynamic1.DirectorGridControl.DataSource = dt;
                G.ResetColumnWidth(this.oDirectorDynamic1.DirectorGridView, 150);
                this.oDirectorDynamic1.ShowDefault();
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Save Contact Detail of Client
        /// </summary>
        public void SaveContactDetail()
        {
            try
            {
                // Contacts follow the same change-tracking save as the other grids.
                DataTable dt = this.oContactDynamic1.ContactGridControl.DataSource as DataTable;

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataTable modified = dt.GetChanges();
                    if (modified != null)
                    {
                        List<ContactDetail> list = Util.ToListof<ContactDetail>(modified.GetChanges());
                        if (list == null)
                        {
                            return;
                        }

                        CContactDetailValidation validator = new CContactDetailValidation();
                        ValidationResult result = validator.Validate(list);

                        if (!result.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", result));
                            return;
                        }
                        ApiService service = new ApiService();
                        // Only rows that passed CContactDetailValidation reach this post, and a
                        // single failure stops the whole batch.
                        HttpResponseMessage response = service.PostResponse("Masters/Contact/Post", list);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> result1 = response.Content.ReadAsAsync<decimal>();
                            result1.Wait();

                            OrionMessageBox.Show(Convert.ToInt32(result1.Result).ToString() + " Record Affected.");
                            this.oContactDynamic1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                        }
                    }
                }
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Showing Contact Detail of Client
        /// </summary>
        /// <param name="Value"></param>
        public void ShowContactDetail(string Value)
        {
            try
            {
                // For users in the "MaskedInfoInClientMaster" role, the email and number are
                // masked inside the clientMasterDetail.contactDetail objects themselves, before
                // conversion. The shared list therefore holds masked values afterwards, and
                // calling this method again masks the already masked strings.
                if (G.IsInRole("MaskedInfoInClientMaster", false))
                {
                    foreach (ContactDetail item in clientMasterDetail.contactDetail)
                    {
                        item.ContactEmail = item.ContactEmail.MaskString();
                        item.ContactNo = item.ContactNo.MaskString();
                    }
                }



                // Because AcceptChanges runs after the masking, the masked values count as the
                // baseline and are not reported as changes on save.
                DataTable dt = Util.ToDataTable<ContactDetail>((List<ContactDetail>)this.clientMasterDetail.contactDetail);
                dt.AcceptChanges();
                this.oContactDynamic1.ContactGridControl.DataSource = dt;
                G.ResetColumnWidth(this.oContactDynamic1.ContactGridView, 150);
                this.oContactDynamic1.ShowDefault();
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Save Nominee Detail of Client
        /// </summary>
        public void SaveNomineeDetail()
        {
            try
            {
                // G.UpdateGrid runs on the nominee grid control before its DataSource table is
                // read for changes.
                G.UpdateGrid(this.oNomineeAddress1.NomineeGridControl);
                DataTable nomineeDt = this.oNomineeAddress1.NomineeGridControl.DataSource as DataTable;

                // Both branches post to the same endpoint with the opt flag and client code. The
                // table branch can also carry the changed nominee rows, and the else branch runs
                // when the grid has no rows or no DataTable.
                if (nomineeDt != null && nomineeDt.Rows.Count > 0)
                {
                    DataTable modified = nomineeDt.GetChanges();

                    // nomineeList stays null when no rows changed, so the post still saves the opt
                    // flag and client code with NomineeDetail set to null.
                    List<Nominee> nomineeList = null;

                    // Validation runs only when there are changed rows, and a failure stops before
                    // anything is posted.
                    if (modified != null && modified.Rows.Count > 0)
                    {
                        nomineeList = Util.ToListof<Nominee>(modified.GetChanges());
                        NNomineeValidation validator = new NNomineeValidation();
                        ValidationResult result = validator.Validate(nomineeList);

                        if (!result.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", result));
                            return;
                        }
                    }

                    // The post combines the changed nominees with the current opt selection and
                    // client code, so the opt flag is sent even when no nominee row was edited.
                    ClientNomineePost nomine = new ClientNomineePost()
                    {
                        NomineeDetail = nomineeList,
                        NomineeOptFlag = this.oNomineeAddress1.OptedSelection.EditValue.ToOrionString(),
                        ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString()
                    };

                    ApiService service = new ApiService();
                    // The nominee reply is handled like the other saves: count on OK, otherwise
                    // the error model is shown.
                    HttpResponseMessage response = service.PostResponse("Masters/NomineesDetail/Post", nomine);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        Task<decimal> result1 = response.Content.ReadAsAsync<decimal>();
                        result1.Wait();

                        OrionMessageBox.Show(Convert.ToInt32(result1.Result).ToString() + " Record Affected.");
                        this.oNomineeAddress1.RefreshAction();
                        ShowSavedClientDetail();
                    }
                    else
                    {
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
                else
                {
                    // With an empty grid only the opt flag and client code are posted, and
                    // NomineeDetail keeps its initial value.
                    ClientNomineePost nomine = new ClientNomineePost()
                    {
                        NomineeOptFlag = this.oNomineeAddress1.OptedSelection.EditValue.ToOrionString(),
                        ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString()
                    };

                    ApiService service = new ApiService();
                    // This post goes to the same endpoint as the branch above, so an opt-flag
                    // change is saved even with no nominee rows.
                    HttpResponseMessage response = service.PostResponse("Masters/NomineesDetail/Post", nomine);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        Task<decimal> result1 = response.Content.ReadAsAsync<decimal>();
                        result1.Wait();

                        OrionMessageBox.Show(Convert.ToInt32(result1.Result).ToString() + " Record Affected.");
                        // On success the nominee control refreshes and the client detail is
                        // reloaded, as in the table branch.
                        this.oNomineeAddress1.RefreshAction();
                        ShowSavedClientDetail();
                    }
                    else
                    {
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Showing Nominee Detail of Client
        /// </summary>
        /// <param name="Value"></param>
        public void ShowNomineeDetail(string Value)
        {
            try
            {
                // Nominee rows are loaded from clientMasterDetail.nomineeDetail, and AcceptChanges
                // makes them the baseline that SaveNomineeDetail compares against.
                DataTable dt = Util.ToDataTable<Nominee>((List<Nominee>)this.clientMasterDetail.nomineeDetail);
                dt.AcceptChanges();
                this.oNomineeAddress1.NomineeGridControl.DataSource = (object)dt;
                G.ResetColumnWidth(this.oNomineeAddress1.NomineeGridView, 150);
                this.oNomineeAddress1.ShowDefault();
            }
            catch (Exception f)
            {
                Logger.Log(f.Message);
                OrionMessageBox.Show(f.Message);
            }
        }
    }
}
