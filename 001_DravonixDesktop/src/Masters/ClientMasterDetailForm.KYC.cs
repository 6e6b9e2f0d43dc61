/*
 * Backs the client master form's KYC handling: it loads a chosen client code and binds the result
 * to the form's child controls, and it fetches KYC registration data by PAN to prefill contact
 * rows. It also checks whether a code is already held in modification, runs the PAN enquiry and UN
 * list name check, and copies the form's KYC fields into a ClientKYCMaster object. Every server
 * call goes through a new ApiService and blocks with Wait or Result, so the form waits until each
 * response arrives. The methods share the form's detail and clientMasterDetail fields and its
 * editors rather than passing data to each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Desktop.API;
using Dravonix.Models.KYC;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using Dravonix.Models.Reports.Masters;
using Dravonix.Desktop.Controls;
using Dravonix.Models.Services;
using System.Data;

namespace Dravonix.Desktop.Masters
{
    public partial class ClientMasterDetailForm : XtraForm
    {
        /// <summary>
        /// Loads the client named in the code box and shares the resulting detail object with every
        /// child control. Type picks where the chosen help row comes from: "VIEW" reads
        /// G.HelpObject and "TAB" reads the code box's HelpObject. Any other value keeps a fresh
        /// non-null ClientMasterHelp, so it always takes the existing-code branch. Any exception is
        /// logged and shown to the user.
        /// </summary>
        public void ValidateData(string Type)
        {
            try
            {
                // An empty code box means nothing is selected, so the form is reset and nothing
                // else runs.
                if (string.IsNullOrEmpty(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
                {
                    RefreshAction();
                    return;
                }

                Models.Reports.Masters.ClientMasterHelp helpObj = new Models.Reports.Masters.ClientMasterHelp();
                if (Type.Equals("VIEW"))
                {
                    helpObj = G.HelpObject as Models.Reports.Masters.ClientMasterHelp;
                }
                else if (Type.Equals("TAB"))
                {
                    helpObj = ClientCodeHelpButtonEdit.HelpObject as Models.Reports.Masters.ClientMasterHelp;
                }

                // A null help object means the typed code did not come from the help list, so the
                // user is asked whether to open it as a new code.
                if (helpObj == null)
                {
                    DialogResult dialogResult = XtraMessageBox.Show("You Want To Open New Code?", "Are You Sure!", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        if (detail == null)
                        {
                            detail = new Dravonix.Models.Masters.ClientMasterMainDetail();
                        }

                        // The help object is read again after ClientMasterMainDetail runs. If it
                        // is still null, the form is refreshed, the code box shows
                        // detail.ClientCode, and the method returns before the child controls are
                        // bound.
                        ClientMasterMainDetail();
                        Models.Reports.Masters.ClientMasterHelp helpObjects = new Models.Reports.Masters.ClientMasterHelp();
                        if (Type.Equals("VIEW"))
                        {
                            helpObjects = G.HelpObject as Models.Reports.Masters.ClientMasterHelp;
                        }
                        else if (Type.Equals("TAB"))
                        {
                            helpObjects = ClientCodeHelpButtonEdit.HelpObject as Models.Reports.Masters.ClientMasterHelp;
                        }
                        if (helpObjects == null)
                        {
                            RefreshAction();
                            ClientCodeHelpButtonEdit.EditValue = Dravonix.Utility.Util.ToOrionString(detail.ClientCode);
                            return;
                        }
                        ShowDetail();
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                        ClientCodeHelpButtonEdit.EditValue = string.Empty;
                        RefreshAction();
                        ClientCodeHelpButtonEdit.Focus();
                        return;
                    }
                }
                else
                {
                    // A code chosen from help reuses the current detail object if there is one,
                    // and only creates a new one when it is null.
                    if (detail == null)
                    {
                        detail = new Dravonix.Models.Masters.ClientMasterMainDetail();
                    }

                    ClientMasterMainDetail();
                    Models.Reports.Masters.ClientMasterHelp helpObjects = new Models.Reports.Masters.ClientMasterHelp();
                    if (Type.Equals("VIEW"))
                    {
                        helpObjects = G.HelpObject as Models.Reports.Masters.ClientMasterHelp;
                    }
                    else if (Type.Equals("TAB"))
                    {
                        helpObjects = ClientCodeHelpButtonEdit.HelpObject as Models.Reports.Masters.ClientMasterHelp;
                    }
                    // The same null check as in the new-code path. When a help row exists,
                    // RefreshControl runs before the code box is set and ShowDetail fills the
                    // form.
                    if (helpObjects == null)
                    {
                        RefreshAction();
                        ClientCodeHelpButtonEdit.EditValue = Dravonix.Utility.Util.ToOrionString(detail.ClientCode);
                        return;
                    }
                    else
                    {
                        RefreshControl();
                        ClientCodeHelpButtonEdit.EditValue = Dravonix.Utility.Util.ToOrionString(detail.ClientCode);
                        ShowDetail();
                    }
                }

                // Reached only when ShowDetail has run. All sixteen child controls get the same
                // detail instance, so what one control writes is visible to the others.
                okycMasterControl1.MainDetail = detail;
                oAddressDynamic1.MainDetail = detail;
                oBankDetailDynamic1.MainDetail = detail;
                ORemarkDetailControl.MainDetail = detail;
                oClientBrokerageMappingDynamic1.MainDetail = detail;
                oClientExchange1.MainDetail = detail;
                oDepositoryDynamic1.MainDetail = detail;
                oContactDynamic1.MainDetail = detail;
                oDirectorDynamic1.MainDetail = detail;
                OUBOClientDetailControl.MainDetail = detail;
                oNomineeAddress1.MainDetail = detail;
                oClientDocument1.MainDetail = detail;
                oDirectorDocument1.MainDetail = detail;
                oClientBrokOfficeDetail1.MainDetail = detail;
                omfDetail1.MainDetail = detail;
                oOtherHolderDetail1.MainDetail = detail;
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #region Show KYC Detail
        /// <summary>
        /// Fetches KYC registration data for the PAN in PANNoTextEdit; the value sent is read from
        /// the editor and not from the PANNo argument. Returns null when the PAN box is empty. On
        /// an OK response it returns the first record, or null if the list is empty. On any other
        /// status, or on an exception, it returns the new empty KYCRegistrationData created at the
        /// start.
        /// </summary>
        public KYCRegistrationData ShowKYCDetail(string PANNo)
        {
            KYCRegistrationData KYCRegistrationData = new KYCRegistrationData();
            try
            {
                if (string.IsNullOrEmpty(Util.ToOrionString(PANNoTextEdit.EditValue)))
                {
                    return null;
                }
                ApiService service = new ApiService();
                var response = service.GetResponse("Masters/KYCRegistrationDetail/Get?PANNo=" + Util.OrionUrlEncode(Util.ToOrionString(PANNoTextEdit.EditValue)));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // ReadAsAsync is awaited by blocking with Wait, so the UI thread waits for the
                    // body to be read.
                    var retVal = response.Content.ReadAsAsync<List<KYCRegistrationData>>();
                    retVal.Wait();
                    KYCRegistrationData = retVal.Result.FirstOrDefault();
                }
                else
                {
                    // The error body is logged before the generic message, so the server's reason
                    // survives in the log.
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Getting KYC Registration Detail");
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
            return KYCRegistrationData;
        }
        #endregion

        #region Check Code Status
        /// <summary>
        /// Returns true when saving should stop, which happens when the code already has rows in
        /// client master modification or when the check itself fails with a non-OK status. The code
        /// sent is taken from ClientCodeHelpButtonEdit, not from the ClientCode argument. An
        /// exception is shown to the user but leaves the result false.
        /// </summary>
        public bool CheckCodeStatus(string ClientCode)
        {
            bool returnStatus = false;
            try
            {
                ApiService service = new ApiService();
                var response = service.GetResponse("Masters/DPClientCodeCheck/Get?AccountID=" + Util.OrionUrlEncode(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)));

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var retVals = response.Content.ReadAsAsync<DataTable>();
                    retVals.Wait();
                    DataTable dtr = retVals.Result;

                    // A null or empty table means no pending modification exists for this code, so
                    // the result stays false.
                    if (dtr != null && dtr.Rows.Count > 0)
                    {
                        OrionMessageBox.Show("This Code Already Present In Modification Please Clear That One First.");
                        returnStatus = true;
                    }
                }

                else
                {
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error While Checking Code in Client Master Modification");
                    // A failed check is treated like a found code, so an error blocks the caller
                    // rather than letting it go ahead.
                    returnStatus = true;
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }

            return returnStatus;
        }
        #endregion

        #region Set KYC Contact Detail
        /// <summary>
        /// Prefills the contact grid from KYC registration data for the PAN on the form. It adds at
        /// most two rows: an email row first when EmailID is present, then a mobile row with ISD
        /// "91" when MobileNo is present. Both rows are marked primary and active.
        /// </summary>
        public void SetKYCContactDetail()
        {
            try
            {
                if (!Util.IsNullOrEmpty(PANNoTextEdit.EditValue))
                {
                    List<ContactDetail> contactList = new List<ContactDetail>();
                    // A null result, which covers an empty PAN or an empty server list, adds no
                    // rows.
                    KYCRegistrationData KYCRegistrationData = ShowKYCDetail(Util.ToOrionString(PANNoTextEdit.EditValue));
                    if (KYCRegistrationData != null)
                    {
                        if (!string.IsNullOrEmpty(KYCRegistrationData.EmailID))
                        {
                            contactList.Add(new ContactDetail
                            {
                                Delete = "N",
                                ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue),
                                ContactType = "E",
                                ContactEmail = KYCRegistrationData.EmailID,
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = "0"
                            });
                        }
                        if (!string.IsNullOrEmpty(KYCRegistrationData.MobileNo))
                        {
                            contactList.Add(new ContactDetail
                            {
                                Delete = "N",
                                ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue),
                                ISD = "91",
                                ContactType = "M",
                                ContactNo = KYCRegistrationData.MobileNo,
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = "0"
                            });
                        }
                    }
                    // With no contacts the grid keeps its current data source. Otherwise the whole
                    // data source is replaced by the new rows, and any rows it held before are
                    // dropped.
                    if (contactList.Count > 0)
                    {
                        DataTable dtContactDetail = Util.ToDataTable(contactList);
                        // DataRow.SetAdded throws unless the row is Unchanged, so AcceptChanges
                        // first moves every row to Unchanged. Each row is then set to Added, and a
                        // save treats all of them as new inserts.
                        dtContactDetail.AcceptChanges();
                        foreach (DataRow dr in dtContactDetail.Rows)
                        {
                            dr.SetAdded();
                        }
                        oContactDynamic1.ContactGridControl.DataSource = dtContactDetail;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Set Aadhar In Address
        /// <summary>
        /// Copies the Aadhar number from the first KYC record into the address proof reference.
        /// This happens only when the proof code is "01" and clientMasterDetail has been loaded.
        /// </summary>
        public void SetAddressAadhar()
        {
            if (!Util.IsNullOrEmpty(oAddressDynamic1.ProofText.EditValue) && Util.ToOrionString(oAddressDynamic1.ProofText.EditValue).Equals("01") && clientMasterDetail != null)
            {
                oAddressDynamic1.ProofRefNoText.EditValue = clientMasterDetail.kycDetail.FirstOrDefault().Aadhar;
            }
        }
        #endregion

        #region PAN Verification
        /// <summary>
        /// Runs two checks in turn. It has no try/catch of its own, so exceptions reach the caller.
        /// The first server call says whether PAN enquiry is enabled; only a reply of "Y" leads to
        /// the detailed enquiry.
        /// </summary>
        public void PANVerification()
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Services/EKYCPANEnquiry/Get");

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var results = response.Content.ReadAsAsync<string>();
                results.Wait();
                if (results.Result.Equals("Y"))
                {
                    // The enquiry runs only when the status is empty or "07". Any other status
                    // skips both the enquiry and the UN list check below.
                    if (Util.IsNullOrEmpty(StatusLookUpEdit.EditValue) || Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07"))
                    {
                        // All three inputs are sent to the enquiry. If any is missing the method
                        // returns here and the UN list check is skipped too.
                        if (Util.IsNullOrEmpty(PANNoTextEdit.EditValue) || Util.IsNullOrEmpty(ClientNameTextEdit.EditValue) || DateOfBirthEdit.EditValue == null)
                        {
                            OrionMessageBox.Show("PAN No, Client Name Or Date of Birth Is Empty");
                            return;
                        }
                        ApiService service1 = new ApiService();
                        // FatherName is sent empty, and the date of birth goes through
                        // ToISODateString.
                        response = service1.GetResponse("Services/EKYCPANEnquiryNew/Get?PANNO=" + Util.OrionUrlEncode(Util.ToOrionString(PANNoTextEdit.EditValue)) + "&Name=" + Util.OrionUrlEncode(Util.ToOrionString(ClientNameTextEdit.EditValue)) + "&FatherName=&DOB=" + Util.ToISODateString(Util.ToOrionDate(DateOfBirthEdit.EditValue)));
                        if (response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var retVal = response.Content.ReadAsAsync<PANEnquiryResponse>();
                            retVal.Wait();
                            PANEnquiryResponse res = retVal.Result;

                            // A successful response only sets the Aadhar seeding lookup; other
                            // fields of the response are not used here.
                            if (res != null)
                            {
                                AadharSeededLookUpEdit.EditValue = res.AadharSeedingStatus;
                            }
                            else
                            {
                                OrionMessageBox.Show("ERROR: Could Not Verify Client PAN Detail");
                            }
                        }
                        else
                        {
                            Logger.Log(response.Content.ReadAsStringAsync().Result);
                            OrionMessageBox.Show("ERROR: Could Not Verify Client PAN Detail");
                        }
                    }
                }
            }

            // Runs under the same status rule as the enquiry. It is reached whenever the method
            // has not already returned, even if PAN enquiry is disabled or its calls failed.
            if (Util.IsNullOrEmpty(StatusLookUpEdit.EditValue) || Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("07"))
            {
                ApiService service1 = new ApiService();
                // The client name is sent as a search string, and any matches are returned as a
                // list.
                response = service1.GetResponse("Help/UNListNameMatchHelp/Get?SearchString=" + Util.OrionUrlEncode(Util.ToOrionString(ClientNameTextEdit.EditValue)));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var retVals = response.Content.ReadAsAsync<List<UNListMaster>>();
                    retVals.Wait();
                    List<UNListMaster> dtr = retVals.Result;

                    // The user is told how many UN list entries matched. The matches then open in
                    // a modal grid, and the method continues only after that grid is closed.
                    if (dtr != null && dtr.Count > 0)
                    {
                        OrionMessageBox.Show("This Name Found In UN List Master " + dtr.Count.ToString() + ", Please Check UN List Master.");
                        OrionGridDisplayForm orionGridDisplay = new OrionGridDisplayForm(dtr);
                        orionGridDisplay.ShowDialog();
                    }
                }
                else
                {
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("ERROR: Error In Getting UN List Master");
                }
            }
        }
        #endregion

        #region Client Master Control To Object
        /// <summary>
        /// Builds a ClientKYCMaster from the form's current editor values with no validation.
        /// AccountType is always "CLIENT". Client type "I" reads the individual fields from
        /// okycMasterControl1. Any other type reads the non-individual set, which has its own IPV
        /// and ID proof editors ending in 2.
        /// </summary>
        public ClientKYCMaster ClientMasterControlToObject()
        {
            ClientKYCMaster clientKYCMaster = new ClientKYCMaster();
            clientKYCMaster.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            clientKYCMaster.ClientPrefix = Util.ToOrionString(ClientPrefixComboBoxEdit.EditValue);
            clientKYCMaster.PanNo = Util.ToOrionString(PANNoTextEdit.EditValue);
            clientKYCMaster.ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            clientKYCMaster.ClientStatus = Util.ToOrionString(StatusLookUpEdit.EditValue);
            clientKYCMaster.ClientName = Util.ToOrionString(ClientNameTextEdit.EditValue);
            clientKYCMaster.Dob = Util.ToOrionDate(DateOfBirthEdit.EditValue);
            clientKYCMaster.BranchID = Util.ToOrionString(BranchButtonEdit.EditValue);
            clientKYCMaster.SubBranchID = Util.ToOrionString(SubBranchButtonEdit.EditValue);
            clientKYCMaster.RMCode = Util.ToOrionString(RMButtonEdit.EditValue);
            clientKYCMaster.FamilyID = Util.ToOrionString(FamilyGroupHelpButtonEdit.EditValue);
            clientKYCMaster.OpenDate = Util.ToOrionDate(OpenDateEdit.EditValue);
            clientKYCMaster.AadharSeededFlag = Util.ToOrionString(AadharSeededLookUpEdit.EditValue);
            clientKYCMaster.AccountType = "CLIENT";

            if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "I")
            {
                clientKYCMaster.FatherOrSpouse = Util.ToOrionString(okycMasterControl1.FatherSpouse.EditValue);
                clientKYCMaster.FatherPrefix = Util.ToOrionString(okycMasterControl1.FatherPrefix.EditValue);
                clientKYCMaster.FatherName = Util.ToOrionString(okycMasterControl1.FatherName.EditValue);
                // The mother and maiden prefixes come from the editors' Text while the other
                // fields use EditValue, so the displayed text is what gets stored.
                clientKYCMaster.MotherPrefix = Util.ToOrionString(okycMasterControl1.MotherPrefix.Text);
                clientKYCMaster.MotherName = Util.ToOrionString(okycMasterControl1.MotherName.EditValue);
                clientKYCMaster.Maidenprefix = Util.ToOrionString(okycMasterControl1.MaidenPrefix.Text);
                clientKYCMaster.MaidenName = Util.ToOrionString(okycMasterControl1.MaidenName.EditValue);
                clientKYCMaster.Gender = Util.ToOrionString(okycMasterControl1.Gender.EditValue);
                clientKYCMaster.MaritalStatus = Util.ToOrionString(okycMasterControl1.MaritalStatus.EditValue);
                clientKYCMaster.ResidentialStatus = Util.ToOrionString(okycMasterControl1.ResidentialStatus.EditValue);
                clientKYCMaster.Citizenship = Util.ToOrionString(okycMasterControl1.Citizenship.EditValue);
                clientKYCMaster.Occupation = Util.ToOrionString(okycMasterControl1.Occupation.EditValue);
                clientKYCMaster.OccupationOther = Util.ToOrionString(okycMasterControl1.OccupationOther.EditValue);
                clientKYCMaster.IDProof = Util.ToOrionString(okycMasterControl1.IDProof.EditValue);
                clientKYCMaster.IDProofRef = Util.ToOrionString(okycMasterControl1.IDProofRef.EditValue);
                clientKYCMaster.IDProofExpiry = Util.ToOrionDate(okycMasterControl1.IDProofExpDate.EditValue);
                clientKYCMaster.Aadhar = Util.ToOrionString(okycMasterControl1.AadharNo.EditValue);
                clientKYCMaster.IPVEmployee = Util.ToOrionString(okycMasterControl1.IPVCode.EditValue);
                clientKYCMaster.IPVDate = Util.ToOrionDate(okycMasterControl1.IPVDate.EditValue);
                clientKYCMaster.PEP = Util.ToOrionString(okycMasterControl1.PEP.EditValue);
            }
            else
            {
                clientKYCMaster.DOC = Util.ToOrionDate(okycMasterControl1.DOC.EditValue);
                clientKYCMaster.IncorporationPlace = Util.ToOrionString(okycMasterControl1.IncorporationPlace.EditValue);
                clientKYCMaster.CIN = Util.ToOrionString(okycMasterControl1.CINNo.EditValue);
                clientKYCMaster.RegistrationNo = Util.ToOrionString(okycMasterControl1.RegNo.EditValue);
                clientKYCMaster.RegistrationDate = Util.ToOrionDate(okycMasterControl1.RegnDate.EditValue);
                clientKYCMaster.RegistrationPlace = Util.ToOrionString(okycMasterControl1.RegnPlace.EditValue);
                clientKYCMaster.RegistrationAuthority = Util.ToOrionString(okycMasterControl1.RegnAuthority.EditValue);
                clientKYCMaster.IPVEmployee = Util.ToOrionString(okycMasterControl1.IPVCode2.EditValue);
                clientKYCMaster.IPVDate = Util.ToOrionDate(okycMasterControl1.IPVDate2.EditValue);
                clientKYCMaster.IDProof = Util.ToOrionString(okycMasterControl1.IDProof2.EditValue);
                clientKYCMaster.IDProofRef = Util.ToOrionString(okycMasterControl1.IDProofRef2.EditValue);
                clientKYCMaster.IDProofExpiry = Util.ToOrionDate(okycMasterControl1.IDProofExpDate2.EditValue);
            }

            // Annual income and net worth are read for every client type, outside the type branch.
            clientKYCMaster.AnnualIncome = Util.ToOrionString(okycMasterControl1.AnnualIncome.EditValue);
            clientKYCMaster.AnnualIncomeDate = Util.ToOrionDate(okycMasterControl1.AnnualIncomeDate.EditValue);

            // An empty net worth leaves NetWorth at its default. The text "0" sets it to null, and
            // any other value is converted with ToNumber. For example, "0" gives null, but "0.00"
            // fails the text match and goes through ToNumber.
            if (!Util.IsNullOrEmpty(okycMasterControl1.Networth.EditValue))
            {
                if (Util.ToOrionString(okycMasterControl1.Networth.EditValue).Equals("0"))
                {
                    clientKYCMaster.NetWorth = null;
                }
                else
                {
                    clientKYCMaster.NetWorth = Util.ToNumber(okycMasterControl1.Networth.EditValue);
                }
            }


            clientKYCMaster.NetWorthDate = Util.ToOrionDate(okycMasterControl1.NetworthDate.EditValue);

            // An empty PAN leaves CKYCCategory at its default.
            if (!Util.IsNullOrEmpty(PANNoTextEdit.EditValue))
            {
                // The fourth PAN character selects the CKYC category: P gives 01, F gives B, H
                // gives C, C gives D, A gives G, J gives O. Any other letter leaves CKYCCategory
                // unset, and so does a PAN shorter than four characters.
                string str = Convert.ToString(PANNoTextEdit.EditValue).Length > 3 ? Convert.ToString(PANNoTextEdit.EditValue).Substring(3, 1) : string.Empty;
                if (str.Equals("P"))
                {
                    clientKYCMaster.CKYCCategory = "01";
                }
                else if (str.Equals("F"))
                {
                    clientKYCMaster.CKYCCategory = "B";
                }
                else if (str.Equals("H"))
                {
                    clientKYCMaster.CKYCCategory = "C";
                }
                else if (str.Equals("C"))
                {
                    clientKYCMaster.CKYCCategory = "D";
                }
                else if (str.Equals("A"))
                {
                    clientKYCMaster.CKYCCategory = "G";
                }
                else if (str.Equals("J"))
                {
                    clientKYCMaster.CKYCCategory = "O";
                }
            }
            // The object reflects the editors at the moment of the call, so it is built again
            // after any further change on the form.
            return clientKYCMaster;
        }
        #endregion
    }
}
