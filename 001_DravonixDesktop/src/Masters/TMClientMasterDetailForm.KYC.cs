/*
 * Loads a client's master detail for the chosen code, pulls KYC registration and PAN enquiry data
 * from the HTTP API, checks whether the code is pending in modification, and packs the form's KYC
 * controls into a ClientKYCMaster. ValidateData decides whether the code is new or existing and
 * fills the shared `detail` field. It then hands that one instance to every child control, so they
 * all edit the same object. SetKYCContactDetail relies on ShowKYCDetail to seed the contact grid
 * with email and mobile rows marked as added. Each API response is read by blocking on its task
 * with Wait or Result. ValidateData, ShowKYCDetail, CheckCodeStatus and SetKYCContactDetail catch
 * exceptions and show the message, while the remaining methods let exceptions reach the caller.
 */
#region NameSpaces

using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Dravonix.Desktop.Controls;
using DevExpress.XtraEditors.Controls;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.KYC;
using Dravonix.Models.Reports.Masters;
using Dravonix.Models.Services;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dravonix.Desktop.API;
using System.Linq;
using System.Net.Http;
#endregion

namespace Dravonix.Desktop.Masters
{
    public partial class TMClientMasterDetailForm : XtraForm
    {
        /// <summary>
        /// Type picks where the selected help record comes from: "VIEW" reads G.HelpObject and
        /// "TAB" reads the code edit's HelpObject. Any other value leaves helpObject as a fresh
        /// non-null ClientMasterHelp, so the existing-code branch runs and ends in RefreshControl
        /// and ShowDetail. A null Type throws on Equals, and the catch below logs and shows it.
        /// </summary>
        public void ValidateData(string Type)
        {
            try
            {
                // An empty code resets the form and returns before the child controls get a new
                // MainDetail, so they keep whatever detail they held before.
                if (Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue).IsNullOrEmpty())
                {
                    RefreshAction();
                    return;
                }
                ClientMasterHelp helpObject = new ClientMasterHelp();
                // The `as` casts yield null when there is no selected record or it is not a
                // ClientMasterHelp, and a null here is handled as an unknown code that the user
                // may open as new.
                if (Type.Equals("VIEW"))
                {
                    helpObject = G.HelpObject as ClientMasterHelp;
                }
                else if (Type.Equals("TAB"))
                {
                    helpObject = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;
                }
                if (helpObject == null)
                {
                    DialogResult ds = XtraMessageBox.Show("You Want To Open New Code?", "Are You Sure!", MessageBoxButtons.YesNo);
                    if (ds == DialogResult.Yes)
                    {
                        // detail is created only when null, so an earlier instance is kept, and
                        // the later reads of detail.ClientCode depend on the field being non-null.
                        if (detail == null)
                        {
                            detail = new ClientMasterMainDetail();
                        }
                        ClientMasterMainDetail();
                        ClientMasterHelp helpObject1 = new ClientMasterHelp();
                        // The help object is read again after ClientMasterMainDetail has run. If
                        // it is still null, the form is reset but the code edit is refilled from
                        // detail.ClientCode, and the method returns before the child controls are
                        // rebound.
                        if (Type.Equals("VIEW"))
                        {
                            helpObject1 = G.HelpObject as ClientMasterHelp;
                        }
                        else if (Type.Equals("TAB"))
                        {
                            helpObject1 = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;
                        }
                        if (helpObject1 == null)
                        {
                            RefreshAction();
                            ClientCodeHelpButtonEdit.EditValue = detail.ClientCode.ToOrionString();
                            return;
                        }
                        else
                        {
                            // On the new-code path ShowDetail runs without the RefreshControl call
                            // that the existing-code path makes first.
                            ShowDetail();
                        }


                    }
                    else if (ds == DialogResult.No)
                    {
                        // Declining clears the code, resets the form and puts focus back on the
                        // code edit so the user can type another one; the child controls are not
                        // rebound.
                        ClientCodeHelpButtonEdit.EditValue = String.Empty;
                        RefreshAction();
                        ClientCodeHelpButtonEdit.Focus();
                        return;
                    }
                }
                else
                {
                    if (detail == null)
                    {
                        detail = new ClientMasterMainDetail();
                    }
                    ClientMasterMainDetail();
                    ClientMasterHelp helpObject1 = new ClientMasterHelp();
                    if (Type.Equals("VIEW"))
                    {
                        helpObject1 = G.HelpObject as ClientMasterHelp;
                    }
                    else if (Type.Equals("TAB"))
                    {
                        helpObject1 = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;
                    }
                    if (helpObject1 == null)
                    {
                        RefreshAction();
                        ClientCodeHelpButtonEdit.EditValue = detail.ClientCode.ToOrionString();
                        return;
                    }
                    else
                    {
                        // RefreshControl runs before the code is written back and ShowDetail fills
                        // the controls, so stale values from a previous client are cleared first.
                        RefreshControl();
                        ClientCodeHelpButtonEdit.EditValue = detail.ClientCode.ToOrionString();
                        ShowDetail();
                    }
                }
                // These assignments are reached only when no early return fired: after a Yes
                // answer with a help record, or on the existing-code path. Every control gets the
                // same detail reference rather than its own copy.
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
                // The exception is logged and shown, not rethrown, so the caller cannot tell that
                // loading failed.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The PAN sent to the API is taken from PANNoTextEdit, not from the PANNo argument. The
        /// result is null when that edit is empty, or the first record of the returned list (null
        /// for an empty list). On a non-OK status or an exception it is the empty
        /// KYCRegistrationData created below.
        /// </summary>
        public KYCRegistrationData ShowKYCDetail(string PANNo)
        {
            KYCRegistrationData KYCDetail = new KYCRegistrationData();
            try
            {
                if (Util.ToOrionString(PANNoTextEdit.EditValue).IsNullOrEmpty())
                {
                    return null;
                }
                ApiService ApiSvc = new ApiService();
                // The PAN is URL-encoded before it is appended to the query string.
                var Response = ApiSvc.GetResponse("Masters/KYCRegistrationDetail/Get?PANNo=" + Util.OrionUrlEncode(Util.ToOrionString(PANNoTextEdit.EditValue)));
                if (Response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Wait blocks the calling thread until the body has been deserialized into the
                    // list.
                    var Result = Response.Content.ReadAsAsync<List<KYCRegistrationData>>();
                    Result.Wait();
                    // If the body deserializes to null, FirstOrDefault throws; the catch then
                    // returns the empty object created above.
                    KYCDetail = Result.Result.FirstOrDefault();

                }
                else
                {
                    // The error body is logged and a message shown. KYCDetail stays the empty
                    // object, so callers get a non-null result with no fields set.
                    Logger.Log(Response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Getting KYC Registration Detail");
                }
            }
            catch (Exception e)
            {
                OrionMessageBox.Show(e.Message);
            }
            return KYCDetail;
        }

        /// <summary>
        /// Returns true when the code must not be used: either the check returns at least one row,
        /// or the call fails with a non-OK status. An exception or a null or empty table returns
        /// false. The ClientCode argument is not read; the code comes from
        /// ClientCodeHelpButtonEdit.
        /// </summary>
        public bool CheckCodeStatus(string ClientCode)
        {
            bool status = false;
            try
            {
                ApiService ApiSvc = new ApiService();
                var Response = ApiSvc.GetResponse("Masters/DPClientCodeCheck/Get?AccountID=" + Util.OrionUrlEncode(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)));
                if (Response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var Result = Response.Content.ReadAsAsync<DataTable>();
                    Result.Wait();
                    DataTable dt = Result.Result;
                    if (dt != null)
                    {
                        // For example, a table with one row shows the "already present" message
                        // and returns true, while zero rows leave status false without a message.
                        if (dt.Rows.Count > 0)
                        {
                            OrionMessageBox.Show("This Code Already Present In Modification Please Clear That One First.");
                            status = true;
                        }
                    }
                }
                else
                {
                    Logger.Log(Response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error While Checking Code in Client Master Modification");
                    status = true;
                }
            }
            catch (Exception e)
            {
                OrionMessageBox.Show(e.Message);
            }
            return status;
        }

        /// <summary>
        /// Builds up to two contact rows from the KYC registration: an email row with type "E", and
        /// a mobile row with type "M" and ISD "91". Both are primary, active and related to "0".
        /// The grid's DataSource is replaced only when at least one row was built, so a failed
        /// lookup leaves the grid as it was.
        /// </summary>
        public void SetKYCContactDetail()
        {
            try
            {
                if (!PANNoTextEdit.EditValue.IsNullOrEmpty())
                {
                    List<ContactDetail> contactDetails = new List<Models.Masters.ContactDetail>();
                    // On a failed lookup ShowKYCDetail returns an empty object, whose empty
                    // EmailID and MobileNo add no rows.
                    KYCRegistrationData kYCRegistrationData = ShowKYCDetail(PANNoTextEdit.EditValue.ToOrionString());
                    if (kYCRegistrationData != null)
                    {
                        if (!string.IsNullOrEmpty(kYCRegistrationData.EmailID))
                        {
                            contactDetails.Add(new ContactDetail
                            {
                                Delete = "N",
                                ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue),
                                ContactType = "E",
                                ContactEmail = kYCRegistrationData.EmailID,
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = "0"
                            });
                        }
                        if (!string.IsNullOrEmpty(kYCRegistrationData.MobileNo))
                        {
                            contactDetails.Add(new ContactDetail
                            {
                                Delete = "N",
                                ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue),
                                ISD = "91",
                                ContactType = "M",
                                ContactNo = kYCRegistrationData.MobileNo,
                                PrimaryFlag = "Y",
                                ActiveFlag = "Y",
                                RelatedTo = "0"
                            });
                        }
                    }
                    if (contactDetails.Count > 0)
                    {
                        DataTable dt = Util.ToDataTable(contactDetails);
                        // DataRow.SetAdded throws unless the row is Unchanged, so AcceptChanges
                        // first marks every row Unchanged. SetAdded then gives each row the Added
                        // state.
                        dt.AcceptChanges();
                        foreach (DataRow dr in dt.Rows)
                        {
                            dr.SetAdded();
                        }
                        oContactDynamic1.ContactGridControl.DataSource = dt;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(e);
                OrionMessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Fills the address proof reference with the Aadhar number only when the proof code is
        /// "01" and clientMasterDetail is loaded. The value is taken from the first kycDetail
        /// entry, and there is no catch, so any exception goes to the caller.
        /// </summary>
        public void SetAddressAadhar()
        {
            if (!oAddressDynamic1.ProofText.EditValue.IsNullOrEmpty() && oAddressDynamic1.ProofText.EditValue.ToOrionString().Equals("01"))
            {
                if (this.clientMasterDetail != null)
                {
                    oAddressDynamic1.ProofRefNoText.EditValue = this.clientMasterDetail.kycDetail.FirstOrDefault().Aadhar;
                }
            }
        }
        /// <summary>
        /// Runs two checks in order. When the enquiry flag endpoint returns "Y" and the status is
        /// empty or "07", the online PAN enquiry runs and sets the Aadhar seeding status. Then, for
        /// the same status condition, the client name is matched against the UN list. A missing
        /// PAN, name or date of birth in the first check returns early and skips the UN list check
        /// too.
        /// </summary>
        public void PANVerification()
        {
            var ApiSvc = new ApiService();
            var Response = ApiSvc.GetResponse("Services/EKYCPANEnquiry/Get");
            if (Response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var Result = Response.Content.ReadAsAsync<string>();
                Result.Wait();
                if (Result.Result.Equals("Y"))
                {
                    if (StatusLookUpEdit.EditValue.IsNullOrEmpty() || StatusLookUpEdit.EditValue.ToOrionString().Equals("07"))
                    {
                        // All three values are required before the enquiry runs. Date of birth is
                        // tested only for null, while the text fields are tested for empty.
                        if (PANNoTextEdit.EditValue.IsNullOrEmpty() || ClientNameTextEdit.EditValue.IsNullOrEmpty() || DateOfBirthEdit.EditValue == null)
                        {
                            OrionMessageBox.Show("PAN No, Client Name Or Date of Birth Is Empty");
                            return;
                        }

                        ApiSvc = new ApiService();
                        // The name is URL-encoded, FatherName is sent empty, and the date of birth
                        // goes as an ISO date string.
                        Response = ApiSvc.GetResponse("Services/EKYCPANEnquiryNew/Get?PANNO=" + PANNoTextEdit.EditValue.ToOrionString() + "&Name=" +
                            Util.OrionUrlEncode(ClientNameTextEdit.EditValue.ToOrionString()) + "&FatherName=" + "&DOB=" + DateOfBirthEdit.EditValue.ToOrionDate().ToISODateString());
                        if (Response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var Result1 = Response.Content.ReadAsAsync<PANEnquiryResponse>();
                            Result1.Wait();
                            PANEnquiryResponse PANResponse = Result1.Result;
                            if (PANResponse != null)
                            {
                                // Only the Aadhar seeding status is copied from the response; no
                                // other enquiry field is applied to the form.
                                AadharSeededLookUpEdit.EditValue = PANResponse.AadharSeedingStatus;
                            }
                            else
                            {
                                OrionMessageBox.Show("ERROR: Could Not Verify Client PAN Detail");
                            }
                        }
                        else
                        {
                            Logger.Log(Response.Content.ReadAsStringAsync().Result);
                            OrionMessageBox.Show("ERROR: Could Not Verify Client PAN Detail");
                        }
                    }
                }
            }
            // The same status test is repeated here, so the UN list check runs even when the flag
            // was not "Y" or the PAN enquiry failed.
            if (StatusLookUpEdit.EditValue.IsNullOrEmpty() || StatusLookUpEdit.EditValue.ToOrionString().Equals("07"))
            {
                ApiSvc = new ApiService();
                Response = ApiSvc.GetResponse("Help/UNListNameMatchHelp/Get?SearchString=" + Util.OrionUrlEncode(ClientNameTextEdit.EditValue.ToOrionString()));
                if (Response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var Result = Response.Content.ReadAsAsync<List<UNListMaster>>();
                    Result.Wait();
                    List<UNListMaster> UNList = Result.Result;
                    if (UNList != null)
                    {
                        // Any match stops the method after showing the count and the matches, e.g.
                        // two hits give "This Name Found In UN List Master 2, Please Check UN List
                        // Master." followed by a modal grid of both rows.
                        if (UNList.Count > 0)
                        {
                            OrionMessageBox.Show("This Name Found In UN List Master " + UNList.Count.ToString() + ", Please Check UN List Master.");
                            OrionGridDisplayForm form = new OrionGridDisplayForm(UNList);
                            form.ShowDialog();
                            return;
                        }
                    }
                }
                else
                {
                    Logger.Log(Response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("ERROR: Error In Getting UN List Master");
                }
            }
        }

        /// <summary>
        /// Copies the header controls into a new ClientKYCMaster and always sets AccountType to
        /// "TM". It then reads either the individual fields or the non-individual fields from
        /// okycMasterControl1. Both branches fill IPVEmployee, IPVDate, IDProof, IDProofRef and
        /// IDProofExpiry, but from different controls, the ones with the "2" suffix being used for
        /// non-individuals.
        /// </summary>
        public ClientKYCMaster ClientMasterControlToObject()
        {
            ClientKYCMaster ckyc = new ClientKYCMaster();
            ckyc.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
            ckyc.ClientPrefix = ClientPrefixComboBoxEdit.EditValue.ToOrionString();
            ckyc.PanNo = PANNoTextEdit.EditValue.ToOrionString();
            ckyc.ClientType = ClientTypeLookUpEdit.EditValue.ToOrionString();
            ckyc.ClientStatus = StatusLookUpEdit.EditValue.ToOrionString();
            ckyc.ClientName = ClientNameTextEdit.EditValue.ToOrionString();
            ckyc.Dob = DateOfBirthEdit.EditValue.ToOrionDate();
            ckyc.BranchID = BranchButtonEdit.EditValue.ToOrionString();
            ckyc.SubBranchID = SubBranchButtonEdit.EditValue.ToOrionString();
            ckyc.RMCode = RMButtonEdit.EditValue.ToOrionString();
            ckyc.FamilyID = FamilyGroupHelpButtonEdit.EditValue.ToOrionString();
            ckyc.OpenDate = OpenDateEdit.EditValue.ToOrionDate();
            ckyc.AadharSeededFlag = AadharSeededLookUpEdit.EditValue.ToOrionString();
            ckyc.AccountType = "TM";

            // Any client type other than "I", including an empty one, takes the non-individual
            // branch.
            if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
            {
                ckyc.FatherOrSpouse = okycMasterControl1.FatherSpouse.EditValue.ToOrionString();
                ckyc.FatherPrefix = okycMasterControl1.FatherPrefix.EditValue.ToOrionString();
                ckyc.FatherName = okycMasterControl1.FatherName.EditValue.ToOrionString();
                // The mother and maiden prefixes are read from the control's displayed Text,
                // unlike the other fields, which use EditValue.
                ckyc.MotherPrefix = okycMasterControl1.MotherPrefix.Text.ToOrionString();
                ckyc.MotherName = okycMasterControl1.MotherName.EditValue.ToOrionString();
                ckyc.Maidenprefix = okycMasterControl1.MaidenPrefix.Text.ToOrionString();
                ckyc.MaidenName = okycMasterControl1.MaidenName.EditValue.ToOrionString();
                ckyc.Gender = okycMasterControl1.Gender.EditValue.ToOrionString();
                ckyc.MaritalStatus = okycMasterControl1.MaritalStatus.EditValue.ToOrionString();
                ckyc.ResidentialStatus = okycMasterControl1.ResidentialStatus.EditValue.ToOrionString();
                ckyc.Citizenship = okycMasterControl1.Citizenship.EditValue.ToOrionString();
                ckyc.Occupation = okycMasterControl1.Occupation.EditValue.ToOrionString();
                ckyc.OccupationOther = okycMasterControl1.OccupationOther.EditValue.ToOrionString();
                ckyc.IDProof = okycMasterControl1.IDProof.EditValue.ToOrionString();
                ckyc.IDProofRef = okycMasterControl1.IDProofRef.EditValue.ToOrionString();
                ckyc.IDProofExpiry = okycMasterControl1.IDProofExpDate.EditValue.ToOrionDate();
                ckyc.Aadhar = okycMasterControl1.AadharNo.EditValue.ToOrionString();
                ckyc.IPVEmployee = okycMasterControl1.IPVCode.EditValue.ToOrionString();
                ckyc.IPVDate = okycMasterControl1.IPVDate.EditValue.ToOrionDate();
                ckyc.PEP = okycMasterControl1.PEP.EditValue.ToOrionString();
            }
            else
            {
                ckyc.DOC = okycMasterControl1.DOC.EditValue.ToOrionDate();
                ckyc.IncorporationPlace = okycMasterControl1.IncorporationPlace.EditValue.ToOrionString();
                ckyc.CIN = okycMasterControl1.CINNo.EditValue.ToOrionString();
                ckyc.RegistrationNo = okycMasterControl1.RegNo.EditValue.ToOrionString();
                ckyc.RegistrationDate = okycMasterControl1.RegnDate.EditValue.ToOrionDate();
                ckyc.RegistrationPlace = okycMasterControl1.RegnPlace.EditValue.ToOrionString();
                ckyc.RegistrationAuthority = okycMasterControl1.RegnAuthority.EditValue.ToOrionString();
                ckyc.IPVEmployee = okycMasterControl1.IPVCode2.EditValue.ToOrionString();
                ckyc.IPVDate = okycMasterControl1.IPVDate2.EditValue.ToOrionDate();
                ckyc.IDProof = okycMasterControl1.IDProof2.EditValue.ToOrionString();
                ckyc.IDProofRef = okycMasterControl1.IDProofRef2.EditValue.ToOrionString();
                ckyc.IDProofExpiry = okycMasterControl1.IDProofExpDate2.EditValue.ToOrionDate();
                ckyc.SebiRegNo = okycMasterControl1.SebiRegNo.EditValue.ToOrionString();
            }
            ckyc.AnnualIncome = okycMasterControl1.AnnualIncome.EditValue.ToOrionString();
            ckyc.AnnualIncomeDate = okycMasterControl1.AnnualIncomeDate.EditValue.ToOrionDate();
            // An empty net worth leaves NetWorth unset, and the exact string "0" sets it to null.
            // Anything else is converted with ToNumber, so "250000" becomes a number, while "0.00"
            // does not match "0" and is converted too.
            if (!okycMasterControl1.Networth.EditValue.IsNullOrEmpty())
            {
                if (okycMasterControl1.Networth.EditValue.ToOrionString().Equals("0"))
                {
                    ckyc.NetWorth = null;
                }
                else
                {
                    ckyc.NetWorth = okycMasterControl1.Networth.EditValue.ToNumber();
                }
            }
            ckyc.NetWorthDate = okycMasterControl1.NetworthDate.EditValue.ToOrionDate();
            // With an empty PAN the category mapping is skipped entirely and CKYCCategory stays
            // unset.
            if (!PANNoTextEdit.EditValue.IsNullOrEmpty())
            {
                // The fourth character of the PAN picks the CKYC category, e.g. "ABCPE1234F" gives
                // "P" and so category "01". Any other letter leaves CKYCCategory unset.
                // A value shorter than four characters also leaves CKYCCategory unset.
                String PANN = Convert.ToString(PANNoTextEdit.EditValue).Length > 3 ? Convert.ToString(PANNoTextEdit.EditValue).Substring(3, 1) : String.Empty;
                if (PANN.Equals("P"))
                {
                    ckyc.CKYCCategory = "01";
                }
                else if (PANN.Equals("F"))
                {
                    ckyc.CKYCCategory = "B";
                }
                else if (PANN.Equals("H"))
                {
                    ckyc.CKYCCategory = "C";
                }
                else if (PANN.Equals("C"))
                {
                    ckyc.CKYCCategory = "D";
                }
                else if (PANN.Equals("A"))
                {
                    ckyc.CKYCCategory = "G";
                }
                else if (PANN.Equals("J"))
                {
                    ckyc.CKYCCategory = "O";
                }
            }
            return ckyc;
        }

    }
}
