/*
 * Shows and saves a client's KYC, address and bank records for modification, setting each section
 * beside a stored baseline. The show methods fill controls and grids from clientMasterDetailModif
 * when it is set, else from clientMasterDetail. They use clientMasterTagDetail as the baseline:
 * control Tags hold its KYC values, and its primary address and bank rows are compared field by
 * field to set the AddressDataModifC, AddressDataModifP and BankDataModif flags and to colour
 * changed address editors. The save methods read the controls or grids back, validate them, post
 * each section to its own endpoint and keep the returned count in UpdateCount slots 0, 1 and 2.
 */
using DevExpress.XtraEditors;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Controls.NSDLControls;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using static Dravonix.Desktop.Controls.NSDLControls.ONSDLAddressAccountOpeningDetail;

namespace Dravonix.Desktop.Masters
{
    public partial class NSDLClientMasterDetailModForm : XtraForm
    {
        /// <summary>
        /// Stores the baseline KYC values in the Tags of the form's editors and of
        /// okycMasterControl1's editors, one property per control, so each control's shown value
        /// and its baseline sit together. A null kyc throws on the first assignment, before any Tag
        /// is touched.
        /// </summary>
        public void ClientMasterTagDetail(NSDLClientKYCMasterAO kyc)
        {
            PANNoTextEdit.Tag = kyc.PanNo;
            ClientTypeLookUpEdit.Tag = kyc.ClientType;
            StatusLookUpEdit.Tag = kyc.ClientStatus;
            ClientNameTextEdit.Tag = kyc.ClientName;
            DateOfBirthEdit.Tag = kyc.Dob;
            BranchButtonEdit.Tag = kyc.BranchID;
            SubBranchButtonEdit.Tag = kyc.SubBranchID;
            RMButtonEdit.Tag = kyc.RMCode;
            FamilyGroupHelpButtonEdit.Tag = kyc.FamilyID;
            // ClientShortName is used unless IsNullOrEmpty is true for it, in which case ShortName
            // is used instead.
            ShortNameTextEdit.Tag = (kyc.ClientShortName.IsNullOrEmpty() == true) ? kyc.ShortName : kyc.ClientShortName;
            OpenDateEdit.Tag = kyc.OpenDate;
            CloseDateEdit.Tag = kyc.CloseDate;
            CategoryLookUpEdit.Tag = kyc.Category;
            TypeLookUpEdit.Tag = kyc.Type;
            PANVerficationLookUpEdit.Tag = kyc.PANVarification;
            SubTypeLookUpEdit.Tag = kyc.SubType;
            GenderLookUpEdit.Tag = kyc.Gender;
            okycMasterControl1.FatherPrefix.Tag = kyc.FatherPrefix;
            okycMasterControl1.FatherName.Tag = kyc.FatherName;
            okycMasterControl1.Occupation.Tag = kyc.Occupation;
            okycMasterControl1.NomineeGuardian.Tag = kyc.NomineeGuardian;
            okycMasterControl1.SEBIRegNo.Tag = kyc.SEBIRegistrationNo;
            okycMasterControl1.Saral.Tag = kyc.SaralFlag;
            okycMasterControl1.AddressProofNotSubmitted.Tag = kyc.NoAddressProof;
            okycMasterControl1.PositiveConformation.Tag = kyc.PositiveConformation;
            okycMasterControl1.EStatement.Tag = kyc.ReceiveEStatement;
            okycMasterControl1.BenfAddressLocal.Tag = kyc.BeneficiaryAddressLocal;
            okycMasterControl1.CreditIndicator.Tag = kyc.StandingInstIndicator;
            okycMasterControl1.AutoPledgeIndicator.Tag = kyc.AutoPledgeIndicator;
            okycMasterControl1.AadharNo.Tag = kyc.UIDNo;
            okycMasterControl1.AadharAuthUIDAI.Tag = kyc.AadharaAuthUIDAI;
            okycMasterControl1.VID.Tag = kyc.VID;
            okycMasterControl1.ReasonNonAadharUpdate.Tag = kyc.ReasonNonUpdationReason;
            okycMasterControl1.BSDAFlagLookUp.Tag = kyc.BSDAFlag;
            okycMasterControl1.RGESSFlag.Tag = kyc.RGESSFlag;
            okycMasterControl1.CustodialFlag.Tag = kyc.CustodialFlag;
            okycMasterControl1.NetWorthNumber.Tag = kyc.NetWorth;
            okycMasterControl1.NetWorthDate.Tag = kyc.NetWorthDate;
            okycMasterControl1.AnnualIncomeLookUp.Tag = kyc.AnnualIncome;
            okycMasterControl1.AnnualIncomeDate.Tag = kyc.AnnualIncomeDate;
            okycMasterControl1.LEIText.Tag = kyc.LEINo;
            okycMasterControl1.NominationFlag.Tag = kyc.NoNomineeFlag;
            okycMasterControl1.ModeOfOperation.Tag = kyc.ModeOfOperation;
            okycMasterControl1.CommToBeSent.Tag = kyc.CommunicationSentTo;
            okycMasterControl1.NomineeStatementFlag.Tag = kyc.NomineeStatement;
        }

        /// <summary>
        /// Loads the KYC section. A null or empty Value returns at once, and nothing happens unless
        /// G.PatternTesting(Value) returns true. Value is not used after that check.
        /// </summary>
        public void ShowClientMaster(string Value)
        {
            try
            {
                if (String.IsNullOrEmpty(Value))
                {
                    return;
                }

                if (G.PatternTesting(Value) == true)
                {
                    // Tags are filled from the baseline before the visible values, so they hold
                    // stored values even when the controls then show modified ones. An empty
                    // kycDetail gives null here, the call throws, and the catch below reports it
                    // with the controls unchanged.
                    ClientMasterTagDetail(clientMasterTagDetail.kycDetail.FirstOrDefault());

                    // With a modification present its KYC values are shown; otherwise the stored
                    // clientMasterDetail values are shown.
                    if (clientMasterDetailModif != null)
                    {
                        ClientMasterObjectToControl(clientMasterDetailModif.kycDetail.FirstOrDefault());
                    }
                    else
                    {
                        ClientMasterObjectToControl(clientMasterDetail.kycDetail.FirstOrDefault());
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
        /// Builds the KYC object from the controls, validates it and posts it; the count the server
        /// returns goes into UpdateCount[0].
        /// </summary>
        public void SaveClientMaster()
        {
            // When focus sits on the client code editor, the form is refreshed instead of being
            // saved. A form with no active control (focus in the main window) goes on to save.
            if (ActiveControl != null && ActiveControl.Text == "ClientCodeHelpButtonEdit")
            {
                RefreshAction();
                return;
            }

            try
            {
                // Reset first, so a failed validation, a non-OK response or an exception leaves 0
                // here rather than a count from an earlier save.
                UpdateCount[0] = 0;
                NSDLClientKYCMasterAO clientKyc = ClientMasterControlToObject();
                // A failed validation shows the validation results and returns without posting.
                var validation = new NSDLClientMasterAccOpeningValidation().Validate(clientKyc);
                if (validation.IsValid == false)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", validation));
                    return;
                }

                ApiService service = new ApiService();
                HttpResponseMessage response = service.PostResponse("Masters/NSDLClientMasterAccountOpeningMod/Post", clientKyc);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The body is read as a decimal and then converted with Convert.ToInt32, which
                    // rounds to the nearest integer with halves going to even: a body of 3 gives
                    // 3, 2.5 gives 2. Wait blocks the calling thread until the body has been read.
                    var data = response.Content.ReadAsAsync<decimal>();
                    data.Wait();
                    UpdateCount[0] = Convert.ToInt32(data.Result);
                }
                else
                {
                    // Any status other than 200 OK, other 2xx codes included, is handled as an
                    // error, and the body is read as an ExceptionModel. Result blocks like Wait
                    // above, and a body that can't be read that way raises an exception that the
                    // catch handles.
                    G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #region Address Details
        /// <summary>
        /// Posts every row in the address grid as one list and keeps the server's count in
        /// UpdateCount[1]. An empty or missing grid table sends nothing and leaves a count of 0.
        /// </summary>
        public void SaveAddressDetail()
        {
            try
            {
                UpdateCount[1] = 0;
                DataTable dt = oAddressDynamic1.AddressGridControl.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    List<NSDLAddressMasterAO> address = dt.ToListof<NSDLAddressMasterAO>();

                    // A null list returns quietly: no message is shown and UpdateCount[1] stays 0.
                    if (address == null)
                    {
                        return;
                    }
                    var validation = new NSDLAddressAccOpenListValidation().Validate(address);
                    // On failure the error is shown and nothing is posted.
                    if (validation.IsValid == false)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", validation));
                        return;
                    }

                    ApiService service = new ApiService();
                    HttpResponseMessage response = service.PostResponse("Masters/NSDLAddressAccountOpeningMod/Post", address);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // As in the KYC save, only 200 OK is read as a decimal count, converted to
                        // int with rounding.
                        var data = response.Content.ReadAsAsync<decimal>();
                        data.Wait();
                        UpdateCount[1] = Convert.ToInt32(data.Result);
                    }
                    else
                    {
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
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
        /// Fills the address grid. With a modification present the grid shows the modified rows,
        /// and the primary C and P rows of baseline and modification are compared to set the change
        /// flags. Without one, the stored rows are shown with their AddressID cleared. Value is not
        /// read.
        /// </summary>
        public void ShowAddressDetail(string Value)
        {
            try
            {
                DataTable dt = null;

                if (clientMasterDetailModif != null)
                {
                    dt = clientMasterDetailModif.addDetail.ToDataTable<NSDLAddressMasterAO>();

                    // Only rows whose AddressPrimary is "Y" take part. Both lists are kept in
                    // fields, so they stay set after the call.
                    mainaddresslist = clientMasterTagDetail.addDetail.Where(xx => xx.AddressPrimary.Equals("Y"))
                        .ToList();

                    modifaddresslist = clientMasterDetailModif.addDetail.Where(xx => xx.AddressPrimary.Equals("Y"))
                        .ToList();

                    // FirstOrDefault takes the first primary row of each type, so a second primary
                    // row of the same type is never compared. A missing row gives null and skips
                    // that type's check.
                    var mainCorrespondencetemp = mainaddresslist.Where(xx => xx.AddressType.Equals("C")).FirstOrDefault();
                    var mainpremanenttemp = mainaddresslist.Where(xx => xx.AddressType.Equals("P")).FirstOrDefault();
                    var modifCorrespondencetemp = modifaddresslist.Where(xx => xx.AddressType.Equals("C")).FirstOrDefault();
                    var modifPermanenttemp = modifaddresslist.Where(xx => xx.AddressType.Equals("P")).FirstOrDefault();

                    if (mainCorrespondencetemp != null && modifCorrespondencetemp != null)
                    {
                        // Any one of these nine fields differing sets the flag. For example, equal
                        // lines, city and state but a changed pincode still sets
                        // AddressDataModifC. This method never sets the flag back to false, so a
                        // true from an earlier call remains.
                        if (mainCorrespondencetemp.AddressLine1 != modifCorrespondencetemp.AddressLine1 ||
                           mainCorrespondencetemp.AddressLine2 != modifCorrespondencetemp.AddressLine2 ||
                           mainCorrespondencetemp.AddressLine3 != modifCorrespondencetemp.AddressLine3 ||
                           mainCorrespondencetemp.AddressCity != modifCorrespondencetemp.AddressCity ||
                           mainCorrespondencetemp.AddressPincode != modifCorrespondencetemp.AddressPincode ||
                           mainCorrespondencetemp.District != modifCorrespondencetemp.District ||
                           mainCorrespondencetemp.AddressState != modifCorrespondencetemp.AddressState ||
                           mainCorrespondencetemp.AddressStateOther != modifCorrespondencetemp.AddressStateOther ||
                           mainCorrespondencetemp.AddressCountry != modifCorrespondencetemp.AddressCountry)
                        {
                            AddressDataModifC = true;
                        }
                    }

                    // Same nine-field check for the permanent ("P") rows, setting
                    // AddressDataModifP.
                    if (mainpremanenttemp != null && modifPermanenttemp != null)
                    {
                        if (mainpremanenttemp.AddressLine1 != modifPermanenttemp.AddressLine1 ||
                           mainpremanenttemp.AddressLine2 != modifPermanenttemp.AddressLine2 ||
                           mainpremanenttemp.AddressLine3 != modifPermanenttemp.AddressLine3 ||
                           mainpremanenttemp.AddressCity != modifPermanenttemp.AddressCity ||
                           mainpremanenttemp.AddressPincode != modifPermanenttemp.AddressPincode ||
                           mainpremanenttemp.District != modifPermanenttemp.District ||
                           mainpremanenttemp.AddressState != modifPermanenttemp.AddressState ||
                           mainpremanenttemp.AddressStateOther != modifPermanenttemp.AddressStateOther ||
                           mainpremanenttemp.AddressCountry != modifPermanenttemp.AddressCountry)
                        {
                            AddressDataModifP = true;
                        }
                    }
                }
                else
                {
                    foreach (var item in clientMasterDetail.addDetail)
                    {
                        // AddressID is cleared on the clientMasterDetail objects themselves before
                        // the table is built. The grid rows therefore carry no ID, and the objects
                        // keep the cleared value after this call.
                        item.AddressID = null;
                    }
                    dt = clientMasterDetail.addDetail.ToDataTable<NSDLAddressMasterAO>();
                }

                // AcceptChanges marks every loaded row Unchanged, so the table's change tracking
                // starts from the rows as loaded.
                dt.AcceptChanges();
                oAddressDynamic1.AddressGridControl.DataSource = dt;

                G.ResetColumnWidth(oAddressDynamic1.AddressGridView, 150);

                oAddressDynamic1.ShowDefault();
                if (clientMasterDetailModif != null)
                {
                    // Highlighting runs only with a modification, after ShowDefault. The EditValue
                    // of AddressTypeDetail, taken as a string, is the AddressType matched in
                    // AddressModifValues.
                    AddressModifValues(oAddressDynamic1.AddressTypeDetail.EditValue.ToOrionString());
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Colours each address editor light blue where the modification's primary row of the given
        /// AddressType differs from the baseline's, and white where they match. For example, if
        /// only AddressCity differs, CityText turns light blue and the other eight editors turn
        /// white. When either detail object is null or either side has no primary row of that type,
        /// the colours are left as they were.
        /// </summary>
        public void AddressModifValues(string AddressType)
        {
            try
            {
                if (clientMasterTagDetail != null && clientMasterDetailModif != null)
                {
                    var tag = clientMasterTagDetail.addDetail.Where(xx => xx.AddressType.Equals(AddressType) && xx.AddressPrimary.Equals("Y")).FirstOrDefault();
                    var modif = clientMasterDetailModif.addDetail.Where(xx => xx.AddressType.Equals(AddressType) && xx.AddressPrimary.Equals("Y")).FirstOrDefault();

                    if (tag != null && modif != null)
                    {
                        if (tag.AddressLine1 != modif.AddressLine1)
                        {
                            oAddressDynamic1.AddressLine1Text.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.AddressLine1Text.BackColor = Color.White;
                        }

                        if (tag.AddressLine2 != modif.AddressLine2)
                        {
                            oAddressDynamic1.AddressLine2Text.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.AddressLine2Text.BackColor = Color.White;
                        }

                        if (tag.AddressLine3 != modif.AddressLine3)
                        {
                            oAddressDynamic1.AddressLine3Text.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.AddressLine3Text.BackColor = Color.White;
                        }

                        if (tag.AddressCity != modif.AddressCity)
                        {
                            oAddressDynamic1.CityText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.CityText.BackColor = Color.White;
                        }

                        if (tag.AddressPincode != modif.AddressPincode)
                        {
                            oAddressDynamic1.PincodeText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.PincodeText.BackColor = Color.White;
                        }

                        if (tag.District != modif.District)
                        {
                            oAddressDynamic1.DistrictText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.DistrictText.BackColor = Color.White;
                        }

                        if (tag.AddressState != modif.AddressState)
                        {
                            oAddressDynamic1.StateText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.StateText.BackColor = Color.White;
                        }

                        if (tag.AddressStateOther != modif.AddressStateOther)
                        {
                            oAddressDynamic1.OtherStateText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.OtherStateText.BackColor = Color.White;
                        }

                        if (tag.AddressCountry != modif.AddressCountry)
                        {
                            oAddressDynamic1.CountryText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.CountryText.BackColor = Color.White;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch logs the exception object itself; the others log only its message.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Bank Details
        /// <summary>
        /// Posts every bank grid row and keeps the server's count in UpdateCount[2]. It follows the
        /// same rules as the address save: a failed validation posts nothing.
        /// </summary>
        public void SaveBankDetail()
        {
            try
            {
                UpdateCount[2] = 0;
                DataTable dt = oBankDetailDynamic1.BankGridControl.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    List<NSDLBankDetailAO> selectedBank = dt.ToListof<NSDLBankDetailAO>();

                    // A null list returns quietly with UpdateCount[2] still 0.
                    if (selectedBank == null)
                    {
                        return;
                    }
                    // Rows are checked as one list; if any rule fails, nothing is posted.
                    var validation = new NSDLBankDetailAccOpeningList().Validate(selectedBank);
                    if (validation.IsValid == false)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", validation));
                        return;
                    }

                    ApiService service = new ApiService();
                    HttpResponseMessage response = service.PostResponse("Masters/NSDLBankDetailAccountOpeningMod/Post", selectedBank);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // Only 200 OK gives a count, rounded to int as in the KYC save; any other
                        // status shows the server's ExceptionModel.
                        var data = response.Content.ReadAsAsync<decimal>();
                        data.Wait();
                        UpdateCount[2] = Convert.ToInt32(data.Result);
                    }
                    else
                    {
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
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
        /// Fills the bank grid the way ShowAddressDetail fills the address grid, with one extra
        /// step. Without a modification, each stored bank row's TaxDeductionStatus is first set
        /// from the KYC record. Value is not read.
        /// </summary>
        public void ShowBankDetail(string Value)
        {
            try
            {
                DataTable dt;
                if (clientMasterDetailModif == null)
                {
                    // Only a row with PrimaryFlag "Y" gets the KYC TaxDeduction, turned into an
                    // empty string when null; every other row gets an empty string. For example,
                    // rows flagged Y and N with a TaxDeduction of "T" end as "T" and "".
                    foreach (var item in clientMasterDetail.bankDetail)
                    {
                        // The KYC record is fetched again on each pass. If kycDetail is empty, kyc
                        // is null and the first primary row throws, after any earlier non-primary
                        // rows were already set; the catch then reports it before a grid is bound.
                        NSDLClientKYCMasterAO kyc = clientMasterDetail.kycDetail.FirstOrDefault();
                        if (item.PrimaryFlag.Equals("Y"))
                        {
                            if (kyc.TaxDeduction == null)
                            {
                                item.TaxDeductionStatus = string.Empty;
                            }
                            else
                            {
                                item.TaxDeductionStatus = kyc.TaxDeduction;
                            }
                        }
                        else
                        {
                            item.TaxDeductionStatus = string.Empty;
                        }
                    }
                }

                // Both branches below assign dt, so it is never null when AcceptChanges runs
                // unless ToDataTable returns null.
                dt = null;
                if (clientMasterDetailModif != null)
                {
                    dt = clientMasterDetailModif.bankDetail.ToDataTable<NSDLBankDetailAO>();

                    // Only the first primary bank row on each side is compared; if either is
                    // missing, BankDataModif is left as it was.
                    mainbanklist = clientMasterTagDetail.bankDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    modifbanklist = clientMasterDetailModif.bankDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).FirstOrDefault();

                    if (mainbanklist != null && modifbanklist != null)
                    {
                        // Any one of these eighteen fields differing sets BankDataModif, which
                        // this method never resets; a changed BankIFSC alone is enough.
                        if (mainbanklist.BankAccountNumber != modifbanklist.BankAccountNumber
                            || mainbanklist.BankAccountType != modifbanklist.BankAccountType
                            || mainbanklist.CustomerID != modifbanklist.CustomerID
                            || mainbanklist.BankCode != modifbanklist.BankCode
                            || mainbanklist.BankName != modifbanklist.BankName
                            || mainbanklist.ChequePrintName != modifbanklist.ChequePrintName
                            || mainbanklist.POAFlag != modifbanklist.POAFlag
                            || mainbanklist.POADate != modifbanklist.POADate
                            || mainbanklist.BankIFSC != modifbanklist.BankIFSC
                            || mainbanklist.BankMICR != modifbanklist.BankMICR
                            || mainbanklist.BankAddress1 != modifbanklist.BankAddress1
                            || mainbanklist.BankAddress2 != modifbanklist.BankAddress2
                            || mainbanklist.BankAddress3 != modifbanklist.BankAddress3
                            || mainbanklist.BankCity != modifbanklist.BankCity
                            || mainbanklist.BankPincode != modifbanklist.BankPincode
                            || mainbanklist.BankState != modifbanklist.BankState
                            || mainbanklist.BankSateOther != modifbanklist.BankSateOther
                            || mainbanklist.BankCountry != modifbanklist.BankCountry)
                        {
                            BankDataModif = true;
                        }
                    }
                }
                else
                {
                    foreach (var item in clientMasterDetail.bankDetail)
                    {
                        // BankID is cleared on the stored objects, as AddressID is for addresses,
                        // so the grid rows carry no ID.
                        item.BankID = null;
                    }
                    dt = clientMasterDetail.bankDetail.ToDataTable<NSDLBankDetailAO>();
                }

                // AcceptChanges marks the loaded rows Unchanged before the table is bound to the
                // grid.
                dt.AcceptChanges();
                oBankDetailDynamic1.BankGridControl.DataSource = dt;

                G.ResetColumnWidth(oBankDetailDynamic1.BankGridView, 150);
                oBankDetailDynamic1.ShowDefault();
                if (clientMasterDetailModif != null)
                {
                    // BankModifValues runs only with a modification, after the grid is bound and
                    // ShowDefault has run.
                    BankModifValues();
                }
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
