/*
 * Moves a client's KYC master, address, bank and depository details between this form's editors
 * and the data held in clientMasterDetail, and posts the edited sections to the server's Masters
 * endpoints. The Show methods fill editors or grids from clientMasterDetail. The Save methods read
 * the editors back, validate in CAO mode and post. On success, CAO mode reports the count and
 * reloads the saved client; any other mode stores the server's count in UpdateCount. Slot 0 of
 * UpdateCount belongs to the client master, slot 1 to addresses and slot 2 to bank rows, and each
 * Save resets its slot to 0 first.
 */
namespace Dravonix.Desktop.Masters
{
    using System;
    using System.Data;
    using DevExpress.XtraEditors;
    using Dravonix;
    using Dravonix.Models;
    using Dravonix.Utility;
    using Dravonix.Models.Masters;
    using Dravonix.Desktop.API;
    using Dravonix.Models.MastersValidator;
    using System.Net;
    using System.Net.Http;
    using System.Linq;

    public partial class CAOMCAODetailForm : XtraForm
    {
        #region ClientMaster
        /// <summary>
        /// Builds a new ClientKYCMaster from the editors. Client type "I" takes the individual
        /// fields from okycMasterControl1. Any other type takes the entity fields, whose IPVCode2,
        /// IDProof2 and related editors fill the same IPVEmployee, IDProof, IDProofRef and
        /// IDProofExpiry properties, so the object carries only the panel that matches the type.
        /// Fields of the other panel are left at the object's defaults. Income, net worth and the
        /// CKYC category are set for both types.
        /// </summary>
        public ClientKYCMaster ClientMasterControlToObject()
        {
            ClientKYCMaster objClientKYCMaster = new ClientKYCMaster();
            objClientKYCMaster.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            
            objClientKYCMaster.ClientPrefix = Util.ToOrionString(ClientPrefixComboBoxEdit.EditValue);
            objClientKYCMaster.PanNo = Util.ToOrionString(PANNoTextEdit.EditValue);
            objClientKYCMaster.ClientType =Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            objClientKYCMaster.ClientStatus = Util.ToOrionString(StatusLookUpEdit.EditValue);
            objClientKYCMaster.ClientName = Util.ToOrionString(ClientNameTextEdit.EditValue);
            objClientKYCMaster.Dob = Util.ToOrionDate(DateOfBirthEdit.EditValue);
            objClientKYCMaster.BranchID = Util.ToOrionString(BranchButtonEdit.EditValue);
            objClientKYCMaster.SubBranchID = Util.ToOrionString(SubBranchButtonEdit.EditValue);
            objClientKYCMaster.RMCode = Util.ToOrionString(RMButtonEdit.EditValue);
            objClientKYCMaster.OpenDate = Util.ToOrionDate(OpenDateEdit.EditValue);
            objClientKYCMaster.AadharSeededFlag=Util.ToOrionString(AadharSeededLookUpEdit.EditValue);
            // The type is read from the lookup as it is now, so the panel chosen follows the
            // current selection, not the value that was loaded.
            if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "I")
            {
                objClientKYCMaster.FatherOrSpouse = Util.ToOrionString(okycMasterControl1.FatherSpouse.EditValue);
                objClientKYCMaster.FatherPrefix = Util.ToOrionString(okycMasterControl1.FatherPrefix.EditValue);
                objClientKYCMaster.FatherName = Util.ToOrionString(okycMasterControl1.FatherName.EditValue);
                objClientKYCMaster.MotherPrefix = Util.ToOrionString(okycMasterControl1.MotherPrefix.Text);
                objClientKYCMaster.MotherName = Util.ToOrionString(okycMasterControl1.MotherName.EditValue);
                objClientKYCMaster.Maidenprefix = Util.ToOrionString(okycMasterControl1.MaidenPrefix.Text);
                objClientKYCMaster.MaidenName = Util.ToOrionString(okycMasterControl1.MaidenName.EditValue);
                objClientKYCMaster.Gender = Util.ToOrionString(okycMasterControl1.Gender.EditValue);
                objClientKYCMaster.MaritalStatus = Util.ToOrionString(okycMasterControl1.MaritalStatus.EditValue);
                objClientKYCMaster.ResidentialStatus = Util.ToOrionString(okycMasterControl1.ResidentialStatus.EditValue);
                objClientKYCMaster.Citizenship = Util.ToOrionString(okycMasterControl1.Citizenship.EditValue);
                objClientKYCMaster.Occupation = Util.ToOrionString(okycMasterControl1.Occupation.EditValue);
                objClientKYCMaster.OccupationOther = Util.ToOrionString(okycMasterControl1.OccupationOther.EditValue);
                objClientKYCMaster.IDProof = Util.ToOrionString(okycMasterControl1.IDProof.EditValue);
                objClientKYCMaster.IDProofRef = Util.ToOrionString(okycMasterControl1.IDProofRef.EditValue);
                objClientKYCMaster.IDProofExpiry = Util.ToOrionDate(okycMasterControl1.IDProofExpDate.EditValue);
                objClientKYCMaster.Aadhar = Util.ToOrionString(okycMasterControl1.AadharNo.EditValue);
                objClientKYCMaster.IPVEmployee = Util.ToOrionString(okycMasterControl1.IPVCode.EditValue);
                objClientKYCMaster.IPVDate = Util.ToOrionDate(okycMasterControl1.IPVDate.EditValue);
                objClientKYCMaster.PEP = Util.ToOrionString(okycMasterControl1.PEP.EditValue);
            }
            else
            {
                objClientKYCMaster.DOC = Util.ToOrionDate(okycMasterControl1.DOC.EditValue);
                objClientKYCMaster.IncorporationPlace = Util.ToOrionString(okycMasterControl1.IncorporationPlace.EditValue);
                objClientKYCMaster.CIN = Util.ToOrionString(okycMasterControl1.CINNo.EditValue);
                objClientKYCMaster.RegistrationNo = Util.ToOrionString(okycMasterControl1.RegNo.EditValue);
                objClientKYCMaster.RegistrationDate = Util.ToOrionDate(okycMasterControl1.RegnDate.EditValue);
                objClientKYCMaster.RegistrationPlace = Util.ToOrionString(okycMasterControl1.RegnPlace.EditValue);
                objClientKYCMaster.RegistrationAuthority = Util.ToOrionString(okycMasterControl1.RegnAuthority.EditValue);
                objClientKYCMaster.IPVEmployee = Util.ToOrionString(okycMasterControl1.IPVCode2.EditValue);
                objClientKYCMaster.IPVDate = Util.ToOrionDate(okycMasterControl1.IPVDate2.EditValue);
                objClientKYCMaster.IDProof = Util.ToOrionString(okycMasterControl1.IDProof2.EditValue);
                objClientKYCMaster.IDProofRef = Util.ToOrionString(okycMasterControl1.IDProofRef2.EditValue);
                objClientKYCMaster.IDProofExpiry = Util.ToOrionDate(okycMasterControl1.IDProofExpDate2.EditValue);
            }
            // Income and net worth come from the shared part of okycMasterControl1 and are copied
            // whatever the client type.
            objClientKYCMaster.AnnualIncome = Util.ToOrionString(okycMasterControl1.AnnualIncome.EditValue);
            objClientKYCMaster.AnnualIncomeDate = Util.ToOrionDate(okycMasterControl1.AnnualIncomeDate.EditValue);
            // Net worth has three outcomes. An empty editor leaves NetWorth untouched, and the
            // exact text "0" stores null. Anything else goes through Util.ToNumber, so "250000"
            // becomes a number while "0" is stored as no value.
            if (!Util.IsNullOrEmpty(okycMasterControl1.Networth.EditValue))
            {
                if (Util.ToOrionString(okycMasterControl1.Networth.EditValue).Equals("0"))
                {
                    objClientKYCMaster.NetWorth = null;
                }
                else
                {
                    objClientKYCMaster.NetWorth = Util.ToNumber(okycMasterControl1.Networth.EditValue);
                }
            }
            objClientKYCMaster.NetWorthDate = Util.ToOrionDate(okycMasterControl1.NetworthDate.EditValue);
            if (!Util.IsNullOrEmpty(PANNoTextEdit.EditValue))
            {
                // The fourth character of the PAN (index 3) picks the CKYC category. A PAN shorter
                // than four characters leaves CKYCCategory unset.
                string _TestPanNo = Convert.ToString(PANNoTextEdit.EditValue).Length > 3 ? Convert.ToString(PANNoTextEdit.EditValue).Substring(3, 1) : string.Empty;
                // For example, a PAN whose fourth character is P gives "01", and one with F gives
                // "B". A fourth character other than P, F, H, C, A or J matches no branch and
                // leaves CKYCCategory unset, as does an empty PAN editor.
                if (_TestPanNo.Equals("P"))
                {
                    objClientKYCMaster.CKYCCategory = "01";
                }
                else if (_TestPanNo.Equals("F"))
                {
                    objClientKYCMaster.CKYCCategory = "B";
                }
                else if (_TestPanNo.Equals("H"))
                {
                    objClientKYCMaster.CKYCCategory = "C";
                }
                else if (_TestPanNo.Equals("C"))
                {
                    objClientKYCMaster.CKYCCategory = "D";
                }
                else if (_TestPanNo.Equals("A"))
                {
                    objClientKYCMaster.CKYCCategory = "G";
                }
                else if (_TestPanNo.Equals("J"))
                {
                    objClientKYCMaster.CKYCCategory = "O";
                }
            }
            return objClientKYCMaster;
        }
        /// <summary>
        /// Fills the editors from kyc, the reverse of ClientMasterControlToObject, and ends by
        /// calling ClientMasterMainDetail. The client type is written to its lookup first because
        /// both type checks below read it back from ClientTypeLookUpEdit rather than from kyc.
        /// </summary>
        public void ClientMasterObjectToControl(ClientKYCMaster kyc)
        {
            ClientCodeHelpButtonEdit.EditValue = kyc.ClientCode;
            OpenDateEdit.EditValue = kyc.OpenDate;
            PANNoTextEdit.EditValue = kyc.PanNo;
            ClientTypeLookUpEdit.EditValue = kyc.ClientType;
            StatusLookUpEdit.EditValue = kyc.ClientStatus;
            // The loaded status is also kept in Tag, beside the editable value.
            StatusLookUpEdit.Tag = kyc.ClientStatus;
            ZoneHelpButtonEdit.EditValue = kyc.ZoneID;
            RegionHelpButtonEdit.EditValue =kyc.RegionID;
            // A loaded status of "05" locks the status lookup. No other status changes ReadOnly
            // here, so in every other case the lookup keeps whatever ReadOnly state it already
            // had.
            if (Util.ToOrionString(StatusLookUpEdit.EditValue).Equals("05"))
            {
                StatusLookUpEdit.ReadOnly = true;
            }
            ClientNameTextEdit.EditValue = Util.ToOrionString(kyc.ClientName);
            ClientPrefixComboBoxEdit.EditValue = kyc.ClientPrefix;
            DateOfBirthEdit.EditValue = Util.ToOrionDate(kyc.Dob);
            BranchButtonEdit.EditValue = Util.ToOrionString(kyc.BranchID);
            // Tag holds the branch as loaded. SaveClientMaster compares the current branch against
            // it to warn about a branch change.
            BranchButtonEdit.Tag = BranchButtonEdit.EditValue;
            SubBranchButtonEdit.EditValue = Util.ToOrionString(kyc.SubBranchID);
            RMButtonEdit.EditValue = Util.ToOrionString(kyc.RMCode);
            AadharSeededLookUpEdit.EditValue = kyc.AadharSeededFlag;
            // Individual clients ("I") get the nominee section enabled and the director and
            // legal-entity document sections disabled; any other type gets the opposite.
            if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "I")
            {
                DirectoryDetailAccordionControlElement.Enabled = false;
                NomineeDetailAccordionControlElement.Enabled = true;
                LegalEntityDocumentsAccordionControlElement.Enabled = false;                
            }
            else
            {
                DirectoryDetailAccordionControlElement.Enabled = true;
                NomineeDetailAccordionControlElement.Enabled = false;
                LegalEntityDocumentsAccordionControlElement.Enabled = true;              
            }
            // Only the panel for the client's type is filled; the other panel's editors keep
            // whatever they held before.
            if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "I")
            {
                okycMasterControl1.FatherSpouse.EditValue = Util.ToOrionString(kyc.FatherOrSpouse);
                okycMasterControl1.FatherPrefix.EditValue = Util.ToOrionString(kyc.FatherPrefix);
                okycMasterControl1.FatherName.EditValue = Util.ToOrionString(kyc.FatherName);
                okycMasterControl1.MotherPrefix.EditValue = Util.ToOrionString(kyc.MotherPrefix);
                okycMasterControl1.MotherName.EditValue = Util.ToOrionString(kyc.MotherName);
                okycMasterControl1.MaidenPrefix.EditValue = Util.ToOrionString(kyc.Maidenprefix);
                okycMasterControl1.MaidenName.EditValue = Util.ToOrionString(kyc.MaidenName);
                okycMasterControl1.Gender.EditValue = Util.ToOrionString(kyc.Gender);
                okycMasterControl1.MaritalStatus.EditValue = Util.ToOrionString(kyc.MaritalStatus);
                okycMasterControl1.ResidentialStatus.EditValue = Util.ToOrionString(kyc.ResidentialStatus);
                okycMasterControl1.Citizenship.EditValue = Util.ToOrionString(kyc.Citizenship);
                okycMasterControl1.Occupation.EditValue = Util.ToOrionString(kyc.Occupation);
                okycMasterControl1.OccupationOther.EditValue = Util.ToOrionString(kyc.OccupationOther);
                okycMasterControl1.IDProof.EditValue = Util.ToOrionString(kyc.IDProof);
                okycMasterControl1.IDProofRef.EditValue = Util.ToOrionString(kyc.IDProofRef);
                okycMasterControl1.IDProofExpDate.EditValue = Util.ToOrionDate(kyc.IDProofExpiry);
                okycMasterControl1.AadharNo.EditValue = Util.ToOrionString(kyc.Aadhar);
                okycMasterControl1.IPVCode.EditValue = Util.ToOrionString(kyc.IPVEmployee);
                okycMasterControl1.IPVDate.EditValue = Util.ToOrionDate(kyc.IPVDate);
                okycMasterControl1.PEP.EditValue = Util.ToOrionString(kyc.PEP);
            }
            else
            {
                okycMasterControl1.DOC.EditValue = Util.ToOrionDate(kyc.DOC);
                okycMasterControl1.IncorporationPlace.EditValue = Util.ToOrionString(kyc.IncorporationPlace);
                okycMasterControl1.CINNo.EditValue = Util.ToOrionString(kyc.CIN);
                okycMasterControl1.RegNo.EditValue = Util.ToOrionString(kyc.RegistrationNo);
                okycMasterControl1.RegnDate.EditValue = Util.ToOrionDate(kyc.RegistrationDate);
                okycMasterControl1.RegnPlace.EditValue = Util.ToOrionString(kyc.RegistrationPlace);
                okycMasterControl1.RegnAuthority.EditValue = Util.ToOrionString(kyc.RegistrationAuthority);
                okycMasterControl1.IPVCode2.EditValue = Util.ToOrionString(kyc.IPVEmployee);
                okycMasterControl1.IPVDate2.EditValue = Util.ToOrionDate(kyc.IPVDate);
                okycMasterControl1.IDProof2.EditValue = Util.ToOrionString(kyc.IDProof);
                okycMasterControl1.IDProofRef2.EditValue = Util.ToOrionString(kyc.IDProofRef);
                okycMasterControl1.IDProofExpDate2.EditValue = Util.ToOrionDate(kyc.IDProofExpiry);
            }
            okycMasterControl1.AnnualIncome.EditValue = Util.ToOrionString(kyc.AnnualIncome);
            okycMasterControl1.AnnualIncomeDate.EditValue = Util.ToOrionDate(kyc.AnnualIncomeDate);
            okycMasterControl1.Networth.EditValue = Util.ToOrionString(kyc.NetWorth);
            okycMasterControl1.NetworthDate.EditValue = Util.ToOrionDate(kyc.NetWorthDate);
            // The branch-verification value from kyc is stored in the form's VerifyByBranch member
            // rather than in an editor.
            VerifyByBranch = Util.ToOrionString(kyc.VerifiedByBranch);
            ClientMasterMainDetail();
        }
        /// <summary>
        /// Loads the first KYC record of clientMasterDetail.kycDetail into the editors. Any
        /// exception from the lookup or from filling the controls is logged and shown as a message
        /// instead of propagating.
        /// </summary>
        public void ShowClientMaster()
        {
            try
            {
                ClientMasterObjectToControl(clientMasterDetail.kycDetail.FirstOrDefault());
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves the client master section. In CAO mode the object must pass
        /// ClientKYCMasterValidation and must have an Aadhaar-seeded value that is set and not "R"
        /// before it is posted. In any other mode it is posted without those checks. On success,
        /// CAO mode shows the count and reloads, while other modes put the returned count in
        /// UpdateCount[0] and show nothing.
        /// </summary>
        public void SaveClientMaster()
        {
            // The reset comes first, so every early return, validation failure, error response or
            // exception leaves 0 in slot 0.
            UpdateCount[0] = 0;
            // When the focus is in the client code box, the form refreshes and nothing is saved.
            if (ActiveControl?.Name == "ClientCodeHelpButtonEdit")
            {
                RefreshAction();
                return;
            }
            try
            {
                // The object is built before the mode check, so both modes post the same object
                // shape.
                ClientKYCMaster master = ClientMasterControlToObject();
                // Only the exact value "CAO" in CAOMCAOComboBoxEdit turns on validation and the
                // success message.
                if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                {

                    var validate = new ClientKYCMasterValidation().Validate(master);
                    if (!validate.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", validate));
                        return;
                    }
                    // An empty flag and "R" both block the save with a message, and this check
                    // runs only after validation has passed.
                    if (Util.IsNullOrEmpty(AadharSeededLookUpEdit.EditValue) || Util.ToOrionString(AadharSeededLookUpEdit.EditValue).Equals("R"))
                    {
                        OrionMessageBox.Show("PAN No So Far Is not Verified.");
                        return;
                    }
                }
                // The warning appears only when a branch was loaded (non-empty Tag) and the editor
                // now differs. The save then continues with the new branch.
                if(!String.IsNullOrEmpty(Util.ToOrionString(BranchButtonEdit.Tag)))
                {
                    if(Util.ToOrionString(BranchButtonEdit.EditValue)!=Util.ToOrionString(BranchButtonEdit.Tag))
                    {
                        OrionMessageBox.Show("You are going to change Branch Kindly Change AP PAN in back office detail section");
                    }
                }
                ApiService aps = new ApiService();
                // PostResponse returns the HTTP response. Only status 200 OK counts as success;
                // any other status has its body read as an ExceptionModel.
                var content = aps.PostResponse("Masters/CAOMCAOClientMaster/Post", master);
                if (content.StatusCode == HttpStatusCode.OK)
                {
                    // The body is read as a decimal count and waited on before the result is used.
                    var result = content.Content.ReadAsAsync<decimal>();
                    result.Wait();
                    if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                    {
                        // The {0:0} format prints the count with no decimals, so a result of 1
                        // shows "1 Record Added Or Updated."
                        OrionMessageBox.Show(String.Format("{0:0} Record Added Or Updated.",result.Result));
                        // The KYC control is reset and then the saved client is reloaded, so the
                        // editors show the server's copy.
                        okycMasterControl1.RefreshControl();
                        ShowSavedClientDetail();
                    }
                    else
                    {
                        UpdateCount[0] = Convert.ToInt32(result.Result);
                    }
                }
                else
                {
                    // On an error response the ExceptionModel is shown and UpdateCount[0] stays at
                    // 0.
                    G.ShowError(content.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region AddressDetail
        /// <summary>
        /// Saves the address grid from its DataTable. A missing or empty table posts nothing and
        /// leaves UpdateCount[1] at 0. CAO mode validates the whole list with
        /// AAddressMasterValidation. Other modes skip validation but stamp each row with the client
        /// code now in the form before posting.
        /// </summary>
        public void SaveAddressDetail()
        {
            try
            {
                UpdateCount[1] = 0;
                var dt = oAddressDynamic1.AddressGridControl.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The whole DataTable is handed to Util.ToListof; a null result ends the save
                    // without any message.
                    var orderdetail = Util.ToListof<AddressMaster>(dt);
                    if (orderdetail == null)
                    {
                        return;
                    }
                    if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                    {
                        var validate = new AAddressMasterValidation().Validate(orderdetail);
                        if (!validate.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", validate));
                            return;
                        }
                    }
                    else
                    {
                        // In CAO mode the rows keep the client code they already carry. Here every
                        // row is overwritten with the code in ClientCodeHelpButtonEdit, so rows
                        // are posted under the code now in the form.
                        foreach (AddressMaster a in orderdetail)
                        {
                            a.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
                        }
                    }
                   
                    ApiService aps = new ApiService();
                    var content = aps.PostResponse("Masters/CAOMCAOAddressDetail/Post", orderdetail);

                    // The response is handled as for the client master: 200 OK carries a decimal
                    // count, and anything else carries an ExceptionModel.
                    if (content.StatusCode == HttpStatusCode.OK)
                    {
                        var result = content.Content.ReadAsAsync<decimal>();
                        result.Wait();                       
                        if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                        {
                            // Convert.ToInt32 turns the returned decimal into a whole count, so 3
                            // prints "3 Record Affected." The grid and then the saved client are
                            // reloaded afterwards.
                            OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Affected.");
                            oAddressDynamic1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            UpdateCount[1]=Convert.ToInt32(result.Result); 
                        }
                    }
                    else
                    {
                        G.ShowError(content.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the address grid from clientMasterDetail.addDetail. AcceptChanges marks every
        /// loaded row Unchanged, so later grid edits show as added or modified against this
        /// baseline rather than every row counting as new.
        /// </summary>
        public void ShowAddressDetail()
        {
            try
            {
                DataTable dt = Util.ToDataTable(clientMasterDetail.addDetail);
                dt.AcceptChanges();
                oAddressDynamic1.AddressGridControl.DataSource = dt;
                G.ResetColumnWidth(oAddressDynamic1.AddressGridView, 150);
                oAddressDynamic1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region BankDetail
        /// <summary>
        /// Follows the same flow as SaveAddressDetail for bank rows, using BBankDetailValidation in
        /// CAO mode, the bank endpoint and UpdateCount[2].
        /// </summary>
        public void SaveBankDetail()
        {
            try
            {
                UpdateCount[2] = 0;
                var dt = oBankDetailDynamic1.BankGridControl.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    var Details = Util.ToListof<BankDetail>(dt);
                    if (Details == null)
                    {
                        return;
                    }
                    if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                    {
                        var validate = new BBankDetailValidation().Validate(Details);
                        if (!validate.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", validate));
                            return;
                        }
                    }
                    else
                    {
                        // Outside CAO mode each bank row is stamped with the form's current client
                        // code, replacing whatever code the row held.
                        foreach (BankDetail b in Details)
                        {
                            b.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
                        }
                    }
                    ApiService aps = new ApiService();
                    var content = aps.PostResponse("Masters/CAOMCAOBankDetail/Post", Details);
                    if (content.StatusCode == HttpStatusCode.OK)
                    {
                        var result = content.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                        {
                            OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Affected.");
                            oBankDetailDynamic1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            UpdateCount[2] = Convert.ToInt32(result.Result);
                        }
                    }
                    else
                    {
                        G.ShowError(content.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads clientMasterDetail.bankDetail into the bank grid the same way ShowAddressDetail
        /// loads addresses, with AcceptChanges setting the unchanged baseline.
        /// </summary>
        public void ShowBankDetail()
        {
            try
            {
                DataTable dt = Util.ToDataTable(clientMasterDetail.bankDetail);
                dt.AcceptChanges();
                oBankDetailDynamic1.BankGridControl.DataSource = dt;
                G.ResetColumnWidth(oBankDetailDynamic1.BankGridView, 150);
                oBankDetailDynamic1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region DPDetail
        /// <summary>
        /// Loads clientMasterDetail.dpDetail into the depository grid in the same way, and any
        /// failure is logged and shown as a message.
        /// </summary>
        public void ShowDPDetail()
        {
            try
            {
                DataTable dt = Util.ToDataTable(clientMasterDetail.dpDetail);
                dt.AcceptChanges();
                oDepositoryDynamic1.DepositoryGridControl.DataSource = dt;
                G.ResetColumnWidth(oDepositoryDynamic1.DepositoryGridView, 150);
                oDepositoryDynamic1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
