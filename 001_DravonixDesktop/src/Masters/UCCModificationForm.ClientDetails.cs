/*
 * Moves a client's KYC, address and bank data between server-supplied objects and this
 * modification form, and posts the edited data back. ShowClientMaster first stores the master's
 * original KYC values in each control's Tag (ClientMasterTagData), then fills the controls'
 * EditValue from the pending modification record if there is one, otherwise from the master
 * record. ShowAddressDetail and ShowBankDetail bind grids the same way and set the
 * AddressDataModifC/AddressDataModifP/BankDataModif flags when a pending modification differs from
 * the master. Each Save method posts one part and writes the server's count into its own
 * UpdateCount slot: 0 for client master, 1 for address, 2 for bank. Every method catches its own
 * exceptions, logs the message and shows it, so callers carry on afterwards.
 */
using DevExpress.XtraEditors;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
namespace Dravonix.Desktop.Masters
{
    public partial class UCCModificationForm : XtraForm
    {
        /// <summary>
        /// Copies each KYC field into the matching control's EditValue. Strings go through
        /// Util.ToOrionString and dates through Util.ToOrionDate. A null kyc leaves the controls
        /// unchanged, but ClientMasterMainDetail at the end still runs.
        /// </summary>
        public void ClientMasterObjectToControl(ClientKYCMaster kyc)
        {
            if (kyc != null)
            {
                ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(kyc.ClientCode);
                PANNoTextEdit.EditValue = Util.ToOrionString(kyc.PanNo);
                ClientTypeLookUpEdit.EditValue = Util.ToOrionString(kyc.ClientType);
                StatusLookUpEdit.EditValue = Util.ToOrionString(kyc.ClientStatus);
                ClientNameTextEdit.EditValue = Util.ToOrionString(kyc.ClientName);
                DateOfBirthEdit.EditValue = Util.ToOrionDate(kyc.Dob);
                BranchButtonEdit.EditValue = Util.ToOrionString(kyc.BranchID);
                SubBranchButtonEdit.EditValue = Util.ToOrionString(kyc.SubBranchID);
                RMButtonEdit.EditValue = Util.ToOrionString(kyc.RMCode);
                // A record with no modification status shows "N" in the check box rather than an
                // empty value.
                if (kyc.ModificationStatus != null)
                    ModificationStatusCheckEdit.EditValue = Util.ToOrionString(kyc.ModificationStatus);
                else
                    ModificationStatusCheckEdit.EditValue = "N";

                // Reads the type back from the control that was just set, so it matches
                // kyc.ClientType after conversion. "I" fills the individual fields, such as
                // parents, gender and Aadhar. Any other value, including empty, fills the second
                // set.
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
                // Income and net worth are shown for both client types, so these lines sit outside
                // the type branch.
                okycMasterControl1.AnnualIncome.EditValue = Util.ToOrionString(kyc.AnnualIncome);
                okycMasterControl1.AnnualIncomeDate.EditValue = Util.ToOrionDate(kyc.AnnualIncomeDate);
                okycMasterControl1.Networth.EditValue = Util.ToOrionString(kyc.NetWorth);
                okycMasterControl1.NetworthDate.EditValue = Util.ToOrionDate(kyc.NetWorthDate);
            }
            // Runs after the fields are set, including when kyc was null.
            ClientMasterMainDetail();
        }
        /// <summary>
        /// Does nothing when Value is null or empty, or when G.PatternTesting rejects it. Otherwise
        /// it loads tags and controls for the client already held in the form's fields. Value
        /// itself is used only for this check.
        /// </summary>
        public void ShowClientMaster(string Value)
        {
            try
            {
                if (string.IsNullOrEmpty(Value)) return;
                if ((G.PatternTesting(Value)))
                {
                    // Tags always come from clientMasterTagDetail, using its first KYC and
                    // back-office rows. When the KYC list is empty, FirstOrDefault gives null and
                    // ClientMasterTagData sets no tags.
                    ClientMasterDetail cmm = clientMasterTagDetail;
                    // The tags must be written before the controls are filled, which is why
                    // ClientMasterTagData branches on the stored client type and not on the
                    // control's value.
                    ClientMasterTagData(cmm.kycDetail.FirstOrDefault(), cmm.backofficeDetail.FirstOrDefault());
                    // A pending modification record takes precedence, so the user sees and edits
                    // the values already submitted for change. Without one, the current master
                    // values are shown.
                    if (clientMasterModifDetail != null)
                        ClientMasterObjectToControl(clientMasterModifDetail.kycDetail.FirstOrDefault());
                    else
                        ClientMasterObjectToControl(clientMasterDetail.kycDetail.FirstOrDefault());
                }
            }
            catch (Exception Ex)
            {
                // Exceptions are swallowed after logging and a message box, so the caller gets no
                // signal that loading failed.
                Logger.Log((object)Ex.Message);
                OrionMessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Posts clientKYCMaster as a whole object and records the server's returned count in
        /// UpdateCount[0].
        /// </summary>
        public void SaveClientMaster()
        {
            // Reset before any early return or failure, so a refresh, an error response or an
            // exception all leave the slot at 0.
            UpdateCount[0] = 0;
            // When the focus is in the client code box, the screen is refreshed and nothing is
            // posted.
            if (this.ActiveControl?.Name == "ClientCodeHelpButtonEdit")
            {
                RefreshAction();
                return;
            }

            try
            {
                // clientKYCMaster must already have been built from the controls before this call.
                // Nothing here reads the controls.
                ApiService service = new ApiService();
                Logger.Log("Modification - Client Master - " + Util.ConvertObjectToJSON(clientKYCMaster));
                // The object is logged as JSON before the post, so the log holds the payload even
                // when the call fails.
                var response = service.PostResponse("UCCModification/ClientMasterModif/Post", clientKYCMaster);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The body is read as a decimal and converted to int. Convert.ToInt32 rounds
                    // half to even, so 2.5 would become 2. Wait blocks the calling thread until
                    // the body is read.
                    var readTask = response.Content.ReadAsAsync<decimal>();
                    readTask.Wait();
                    UpdateCount[0] = Convert.ToInt32(readTask.Result);
                }
                else
                {
                    // Any status other than 200 is treated as an error: the body is read as an
                    // ExceptionModel and shown, and UpdateCount[0] stays 0.
                    G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception Ex)
            {
                Logger.Log((object)Ex.Message);
                OrionMessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Mirrors ClientMasterObjectToControl field for field but writes into Tag, keeping the
        /// original values next to the editable ones. A field added to one method needs the same
        /// entry here, or its Tag and EditValue go out of step.
        /// </summary>
        public void ClientMasterTagData(ClientKYCMaster kyc, ClientBackOfficeDetail backOff)
        {
            if (kyc != null)
            {
                ClientCodeHelpButtonEdit.Tag = Util.ToOrionString(kyc.ClientCode);
                PANNoTextEdit.Tag = Util.ToOrionString(kyc.PanNo);
                ClientTypeLookUpEdit.Tag = Util.ToOrionString(kyc.ClientType);
                StatusLookUpEdit.Tag = Util.ToOrionString(kyc.ClientStatus);
                ClientNameTextEdit.Tag = Util.ToOrionString(kyc.ClientName);
                DateOfBirthEdit.Tag = Util.ToOrionDate(kyc.Dob);
                BranchButtonEdit.Tag = Util.ToOrionString(kyc.BranchID);
                SubBranchButtonEdit.Tag = Util.ToOrionString(kyc.SubBranchID);
                RMButtonEdit.Tag = Util.ToOrionString(kyc.RMCode);

                // This branches on the stored client type, because the tags are set before the
                // controls are filled with this client.
                if (Util.ToOrionString(kyc.ClientType) == "I")
                {
                    okycMasterControl1.FatherSpouse.Tag = Util.ToOrionString(kyc.FatherOrSpouse);
                    okycMasterControl1.FatherPrefix.Tag = Util.ToOrionString(kyc.FatherPrefix);
                    okycMasterControl1.FatherName.Tag = Util.ToOrionString(kyc.FatherName);
                    okycMasterControl1.MotherPrefix.Tag = Util.ToOrionString(kyc.MotherPrefix);
                    okycMasterControl1.MotherName.Tag = Util.ToOrionString(kyc.MotherName);
                    okycMasterControl1.MaidenPrefix.Tag = Util.ToOrionString(kyc.Maidenprefix);
                    okycMasterControl1.MaidenName.Tag = Util.ToOrionString(kyc.MaidenName);
                    okycMasterControl1.Gender.Tag = Util.ToOrionString(kyc.Gender);
                    okycMasterControl1.MaritalStatus.Tag = Util.ToOrionString(kyc.MaritalStatus);
                    okycMasterControl1.ResidentialStatus.Tag = Util.ToOrionString(kyc.ResidentialStatus);
                    okycMasterControl1.Citizenship.Tag = Util.ToOrionString(kyc.Citizenship);
                    okycMasterControl1.Occupation.Tag = Util.ToOrionString(kyc.Occupation);
                    okycMasterControl1.OccupationOther.Tag = Util.ToOrionString(kyc.OccupationOther);
                    okycMasterControl1.IDProof.Tag = Util.ToOrionString(kyc.IDProof);
                    okycMasterControl1.IDProofRef.Tag = Util.ToOrionString(kyc.IDProofRef);
                    okycMasterControl1.IDProofExpDate.Tag = Util.ToOrionDate(kyc.IDProofExpiry);
                    okycMasterControl1.AadharNo.Tag = Util.ToOrionString(kyc.Aadhar);
                    okycMasterControl1.IPVCode.Tag = Util.ToOrionString(kyc.IPVEmployee);
                    okycMasterControl1.IPVDate.Tag = Util.ToOrionDate(kyc.IPVDate);
                    okycMasterControl1.PEP.Tag = Util.ToOrionString(kyc.PEP);
                }
                else
                {
                    // Non-individual tags go to the "2" ID-proof and IPV controls, matching where
                    // ClientMasterObjectToControl puts those values.
                    okycMasterControl1.DOC.Tag = Util.ToOrionDate(kyc.DOC);
                    okycMasterControl1.IncorporationPlace.Tag = Util.ToOrionString(kyc.IncorporationPlace);
                    okycMasterControl1.CINNo.Tag = Util.ToOrionString(kyc.CIN);
                    okycMasterControl1.RegNo.Tag = Util.ToOrionString(kyc.RegistrationNo);
                    okycMasterControl1.RegnDate.Tag = Util.ToOrionDate(kyc.RegistrationDate);
                    okycMasterControl1.RegnPlace.Tag = Util.ToOrionString(kyc.RegistrationPlace);
                    okycMasterControl1.RegnAuthority.Tag = Util.ToOrionString(kyc.RegistrationAuthority);
                    okycMasterControl1.IPVCode2.Tag = Util.ToOrionString(kyc.IPVEmployee);
                    okycMasterControl1.IPVDate2.Tag = Util.ToOrionDate(kyc.IPVDate);
                    okycMasterControl1.IDProof2.Tag = Util.ToOrionString(kyc.IDProof);
                    okycMasterControl1.IDProofRef2.Tag = Util.ToOrionString(kyc.IDProofRef);
                    okycMasterControl1.IDProofExpDate2.Tag = Util.ToOrionDate(kyc.IDProofExpiry);
                }
                okycMasterControl1.AnnualIncome.Tag = Util.ToOrionString(kyc.AnnualIncome);
                okycMasterControl1.AnnualIncomeDate.Tag = Util.ToOrionDate(kyc.AnnualIncomeDate);
                okycMasterControl1.Networth.Tag = Util.ToOrionString(kyc.NetWorth);
                okycMasterControl1.NetworthDate.Tag = Util.ToOrionDate(kyc.NetWorthDate);

                // The nominee option flag is tagged from the back-office row, and only when kyc is
                // non-null. The flag is assigned without ToOrionString conversion.
                oNomineeAddressModify1.NomOptFlagLookUp.Tag = backOff.NomineeOptFlag;
            }
        }

        /// <summary>
        /// Posts the whole addressMasters list and stores the returned count in UpdateCount[1].
        /// </summary>
        public void SaveAddressDetail()
        {
            try
            {
                // Reset first, so an empty or null list, an error response or an exception all
                // leave the slot at 0.
                UpdateCount[1] = 0;
                // When the list is null or empty, no request is sent at all.
                if (addressMasters != null && addressMasters.Count > 0)
                {
                    ApiService service = new ApiService();
                    Logger.Log("Modification - Address Detail - " + Util.ConvertObjectToJSON(addressMasters));
                    var response = service.PostResponse("UCCModification/AddressDetailModif/Post", addressMasters);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // The count is read the same way as in SaveClientMaster: as a decimal,
                        // blocking, then converted to int.
                        var readTask = response.Content.ReadAsAsync<decimal>();
                        readTask.Wait();
                        UpdateCount[1] = Convert.ToInt32(readTask.Result);
                    }
                    else
                    {
                        // A non-200 response is shown as an ExceptionModel error. The count stays
                        // 0.
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger.Log((object)Ex.Message);
                OrionMessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Binds the address grid and, when a modification is pending, compares primary addresses
        /// to set the change flags.
        /// </summary>
        public void ShowAddressDetail()
        {
            try
            {
                System.Data.DataTable dt = null;
                // With a pending modification, the grid shows the modified addresses. Only rows
                // with AddressPrimary "Y" take part in the comparison below.
                if (clientMasterModifDetail != null)
                {
                    dt = Util.ToDataTable<AddressMaster>(clientMasterModifDetail.addDetail);
                    mainaddresslist = clientMasterTagDetail.addDetail.Where(xx => xx.AddressPrimary.Equals("Y")).ToList();
                    modifaddresslist = clientMasterModifDetail.addDetail.Where(xx => xx.AddressPrimary.Equals("Y")).ToList();
                    // Only the first primary address of each type is compared: "P" and "C" on each
                    // side. For example, two primary "C" rows on the master side means only the
                    // first is checked.
                    AddressMaster PAddMain = mainaddresslist.Where(xx => xx.AddressType.Equals("P")).FirstOrDefault();
                    AddressMaster CAddMain = mainaddresslist.Where(xx => xx.AddressType.Equals("C")).FirstOrDefault();
                    AddressMaster PAddNew = modifaddresslist.Where(xx => xx.AddressType.Equals("P")).FirstOrDefault();
                    AddressMaster CAddNew = modifaddresslist.Where(xx => xx.AddressType.Equals("C")).FirstOrDefault();
                    // The flag is set only when both sides have a primary address of that type. If
                    // either side has none, no difference is recorded.
                    if (CAddMain != null && CAddNew != null)
                    {
                        // Any single field that differs sets the flag. The flags are only ever set
                        // to true here and are never reset to false.
                        if (CAddMain.AddressLine1 != CAddNew.AddressLine1 ||
                       CAddMain.AddressLine2 != CAddNew.AddressLine2 ||
                       CAddMain.AddressLine3 != CAddNew.AddressLine3 ||
                       CAddMain.AddressCity != CAddNew.AddressCity ||
                       CAddMain.AddressPincode != CAddNew.AddressPincode ||
                       CAddMain.District != CAddNew.District ||
                       CAddMain.AddressState != CAddNew.AddressState ||
                       CAddMain.AddressStateOther != CAddNew.AddressStateOther ||
                       CAddMain.AddressCountry != CAddNew.AddressCountry ||
                       CAddMain.AddressProof != CAddNew.AddressProof ||
                       CAddMain.AddressProofOther != CAddNew.AddressProofOther ||
                       CAddMain.AddressProofRef != CAddNew.AddressProofRef ||
                       CAddMain.AddressProofDate != CAddNew.AddressProofDate ||
                       CAddMain.AddressProofExpiry != CAddNew.AddressProofExpiry ||
                       CAddMain.AddressProofIssuedBy != CAddNew.AddressProofIssuedBy)
                        {
                            AddressDataModifC = true;
                        }
                    }
                    if (PAddMain != null && PAddNew != null)
                    {
                        if (PAddMain.AddressLine1 != PAddNew.AddressLine1 ||
                       PAddMain.AddressLine2 != PAddNew.AddressLine2 ||
                       PAddMain.AddressLine3 != PAddNew.AddressLine3 ||
                       PAddMain.AddressCity != PAddNew.AddressCity ||
                       PAddMain.AddressPincode != PAddNew.AddressPincode ||
                       PAddMain.District != PAddNew.District ||
                       PAddMain.AddressState != PAddNew.AddressState ||
                       PAddMain.AddressStateOther != PAddNew.AddressStateOther ||
                       PAddMain.AddressCountry != PAddNew.AddressCountry ||
                       PAddMain.AddressProof != PAddNew.AddressProof ||
                       PAddMain.AddressProofOther != PAddNew.AddressProofOther ||
                       PAddMain.AddressProofRef != PAddNew.AddressProofRef ||
                       PAddMain.AddressProofDate != PAddNew.AddressProofDate ||
                       PAddMain.AddressProofExpiry != PAddNew.AddressProofExpiry ||
                       PAddMain.AddressProofIssuedBy != PAddNew.AddressProofIssuedBy)
                        {
                            AddressDataModifP = true;
                        }
                    }
                }
                else
                {
                    // With no pending modification, the master's addresses are shown. Their
                    // AddressID is cleared first, on the same objects held by clientMasterDetail,
                    // so the grid rows carry no ID.
                    foreach (var address in clientMasterDetail.addDetail)
                    {
                        address.AddressID = null;
                    }
                    dt = Util.ToDataTable<AddressMaster>(clientMasterDetail.addDetail);
                }
                // AcceptChanges marks every row as Unchanged, so any later row-state check sees
                // only the user's edits and not the initial load.
                dt.AcceptChanges();

                oAddressDynamic1.AddressGridControl.DataSource = dt;
                // Every column in the grid view is given a width of 150.
                G.ResetColumnWidth(oAddressDynamic1.AddressGridView, 150);
                oAddressDynamic1.ShowDefault();
            }
            catch (Exception Ex)
            {
                Logger.Log((object)Ex.Message);
                OrionMessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as SaveAddressDetail, for bankDetails, storing the returned count in
        /// UpdateCount[2].
        /// </summary>
        public void SaveBankDetail()
        {
            try
            {
                // Reset first, so a skipped, failed or rejected post leaves the slot at 0.
                UpdateCount[2] = 0;
                if (bankDetails != null && bankDetails.Count > 0)
                {
                    ApiService service = new ApiService();
                    Logger.Log("Modification - Bank Detail - " + Util.ConvertObjectToJSON(bankDetails));
                    // When bankDetails is null or empty, nothing is posted.
                    var response = service.PostResponse("UCCModification/BankDetailModif/Post", bankDetails);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var readTask = response.Content.ReadAsAsync<decimal>();
                        readTask.Wait();
                        UpdateCount[2] = Convert.ToInt32(readTask.Result);
                    }
                    else
                    {
                        // A non-200 response is shown as an ExceptionModel error, and
                        // UpdateCount[2] stays 0.
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger.Log((object)Ex.Message);
                OrionMessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Binds the bank grid and, when a modification is pending, compares the primary bank rows
        /// to set BankDataModif.
        /// </summary>
        public void ShowBankDetail()
        {
            try
            {
                System.Data.DataTable dt = null;
                if (clientMasterModifDetail != null)
                {
                    // Despite the names, mainbanklist and modifbanklist each hold a single row:
                    // the first with PrimaryFlag "Y".
                    dt = Util.ToDataTable<BankDetail>(clientMasterModifDetail.bankDetail);
                    mainbanklist = clientMasterTagDetail.bankDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    modifbanklist = clientMasterModifDetail.bankDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    // Both primary rows must exist for a comparison to be made. If either is
                    // missing, BankDataModif is left unchanged.
                    if (mainbanklist != null && modifbanklist != null)
                    {
                        // A difference in any of these fields marks the bank data as modified. The
                        // flag is never cleared here.
                        if (mainbanklist.BankAccountNumber != modifbanklist.BankAccountNumber ||
                        mainbanklist.BankAccountType != modifbanklist.BankAccountType ||
                        mainbanklist.CustomerID != modifbanklist.CustomerID ||
                        mainbanklist.BankCode != modifbanklist.BankCode ||
                        mainbanklist.BankName != modifbanklist.BankName ||
                        mainbanklist.ChequePrintName != modifbanklist.ChequePrintName ||
                        mainbanklist.POAFlag != modifbanklist.POAFlag ||
                        mainbanklist.POADate != modifbanklist.POADate ||
                        mainbanklist.BankIFSC != modifbanklist.BankIFSC ||
                        mainbanklist.BankMICR != modifbanklist.BankMICR ||
                        mainbanklist.BankAddress1 != modifbanklist.BankAddress1 ||
                        mainbanklist.BankAddress2 != modifbanklist.BankAddress2 ||
                        mainbanklist.BankAddress3 != modifbanklist.BankAddress3 ||
                        mainbanklist.BankCity != modifbanklist.BankCity ||
                        mainbanklist.BankPincode != modifbanklist.BankPincode ||
                        mainbanklist.BankState != modifbanklist.BankState ||
                        mainbanklist.BankSateOther != modifbanklist.BankSateOther ||
                        mainbanklist.BankCountry != modifbanklist.BankCountry)
                        {
                            BankDataModif = true;
                        }
                    }
                }
                else
                {
                    // With no pending modification, BankID is cleared on each master bank row
                    // before binding, which changes the objects held by clientMasterDetail.
                    foreach (var x in clientMasterDetail.bankDetail)
                    {
                        x.BankID = null;
                    }
                    dt = Util.ToDataTable<BankDetail>(clientMasterDetail.bankDetail);
                }
                // Marks the loaded rows as Unchanged so later row-state checks reflect only the
                // user's edits.
                dt.AcceptChanges();

                // Rebinds the grid with the new table, replacing any rows shown for a previous
                // client.
                oBankDetailDynamic1.BankGridControl.DataSource = dt;
                G.ResetColumnWidth(oBankDetailDynamic1.BankGridView, 150);
                oBankDetailDynamic1.ShowDefault();
            }
            catch (Exception Ex)
            {
                Logger.Log((object)Ex.Message);
                OrionMessageBox.Show(Ex.Message);
            }
        }
    }
}
