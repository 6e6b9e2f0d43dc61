/*
 * Moves a CDSL client's KYC, address and bank data between this modification form's controls and
 * the server. The Show methods fill the editors and grids from the modification record when
 * clientMasterDetailModif is set, and otherwise from clientMasterDetail. In the first case they
 * also compare primary address and bank rows against clientMasterTagDetail to set change flags and
 * highlight edited fields. The Save methods read the controls back, post them to an API endpoint
 * and store the server's reply in the shared UpdateCount array: slot 0 for the client record, 1
 * for addresses and 2 for bank details. Most work runs inside try blocks that log the exception
 * and show its message instead of rethrowing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using FluentValidation;
using FluentValidation.Results;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Controls.CDSLControls;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.AccessControl;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace Dravonix.Desktop.Masters
{
    public partial class CDSLClientMasterDetailModifForm : DevExpress.XtraEditors.XtraForm
    {
        #region GenericCodes
        /// <summary>
        /// Copies each KYC property straight into its editor, with no conversion, so each editor
        /// must accept that property's type. Some editors sit on the form and the rest are exposed
        /// by okycMasterControl1. ClientMasterMainDetail is called only after every editor has been
        /// assigned. A null kyc throws on the first property read; when called from
        /// ShowClientMaster, that exception lands in ShowClientMaster's catch block and its message
        /// is shown to the user.
        /// </summary>
        public void ClientMasterObjectToControl(CDSLClientKYCMasterAO kyc)
        {
            PANNoTextEdit.EditValue = kyc.PANNo;
            StatusLookUpEdit.EditValue = kyc.ClientStatus;
            ClientNameTextEdit.EditValue = kyc.AccountName;
            DateOfBirthEdit.EditValue = kyc.DateOfBirth;
            BranchButtonEdit.EditValue = kyc.BranchID;
            SubBranchButtonEdit.EditValue = kyc.SubBranchID;
            RMButtonEdit.EditValue = kyc.RMTLID;
            FamilyGroupHelpButtonEdit.EditValue = kyc.FamilyID;
            CategoryLookUpEdit.EditValue = kyc.Category;
            TypeLookUpEdit.EditValue = kyc.Type;
            SubTypeLookUpEdit.EditValue = kyc.SubType;
            FatherNameTextEdit.EditValue = kyc.FatherName;
            UIDNoTextEdit.EditValue = kyc.UIDNo;
            UIDVarificationFlagCheckEdit.EditValue = kyc.UIDVerificationFlag;
            PANVarificationLookUpEdit.EditValue = kyc.PANVarificationFlag;
            NameChangeReasonLookUpEdit.EditValue = kyc.NameChangeReason;
            okycMasterControl1.BSDAFlag.EditValue = kyc.BSDAFlag;
            okycMasterControl1.RGESSFlag.EditValue = kyc.RGESSFlag;
            okycMasterControl1.PSIFlag.EditValue = kyc.StandingInstFlag;
            okycMasterControl1.ARFlag.EditValue = kyc.AnnualReportFlag;
            okycMasterControl1.ERDFlag.EditValue = kyc.EmailRTADownload;
            okycMasterControl1.ESFlag.EditValue = kyc.EmailSettlementFLag;
            okycMasterControl1.BSFlag.EditValue = kyc.BOSettlementFlag;
            okycMasterControl1.ECSFlag.EditValue = kyc.ECSFlag;
            okycMasterControl1.CWFlag.EditValue = kyc.ConformationWaived;
            okycMasterControl1.CASMode.EditValue = kyc.CASMode;
            okycMasterControl1.DPInternalRef.EditValue = kyc.DPIntRefrenceNo;
            okycMasterControl1.Gender.EditValue = kyc.Gender;
            okycMasterControl1.Occupation.EditValue = kyc.Occupation;
            okycMasterControl1.GeographicalCode.EditValue = kyc.GeographicalCode;
            okycMasterControl1.EducationalCode.EditValue = kyc.EducationCode;
            okycMasterControl1.AnnualIncome.EditValue = kyc.AnnualIncomeCode;
            okycMasterControl1.NationalityCode.EditValue = kyc.Nationality;
            okycMasterControl1.LanguageCode.EditValue = kyc.LanguageCode;
            okycMasterControl1.StaffRelative.EditValue = kyc.StaffRelative;
            okycMasterControl1.StaffCode.EditValue = kyc.StaffCode;
            okycMasterControl1.TaxDeductSts.EditValue = kyc.TaxDeductionSTS;
            okycMasterControl1.GroupCode.EditValue = kyc.GroupID;
            okycMasterControl1.BOStaCycCode.EditValue = kyc.BOSTCycleCode;
            okycMasterControl1.FAFlag.EditValue = kyc.FamilyAccountFlag;
            okycMasterControl1.ElectronicConformation.EditValue = kyc.ElectronicConformation;
            okycMasterControl1.BOAccountOpeningSource.EditValue = kyc.BOAccountOpeningSource;
            okycMasterControl1.ModeOfOperation.EditValue = kyc.ModeOfOperation;
            okycMasterControl1.NomineeOptOut.EditValue = kyc.NomineeOptOut;
            okycMasterControl1.CommPreference.EditValue = kyc.CommunicationPreference;
            okycMasterControl1.NomineeStatementFlag.EditValue = kyc.NomineeStatement;
            okycMasterControl1.BSDAModReason.EditValue = kyc.BSDAModReason;
            ClientMasterMainDetail();
        }

        /// <summary>
        /// Loads the client into the form. A null or empty Value returns at once, and a Value that
        /// fails G.PatternTesting does nothing either. Value is only tested here: the data shown
        /// comes from the detail objects the form already holds.
        /// </summary>
        public void ShowClientMaster(String Value)
        {
            try
            {
                if (string.IsNullOrEmpty(Value))
                {
                    return;
                }
                else
                {
                    if (G.PatternTesting(Value))
                    {
                        // Tag detail is applied first, from the first KYC row of
                        // clientMasterTagDetail. The editors are then filled from the modification
                        // record if one exists, otherwise from clientMasterDetail.
                        ClientMasterTagDetail(clientMasterTagDetail.kycDetail.FirstOrDefault());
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
            }
            catch (Exception excp)
            {
                Logger.Log(excp.Message);
                OrionMessageBox.Show(excp.Message);
            }
        }

        /// <summary>
        /// Validates the KYC editors and posts them as one record to the account-opening
        /// modification endpoint, storing the server's reply in UpdateCount[0].
        /// </summary>
        public void SaveClientMaster()
        {
            // While the code box has the focus (its GotFocus handler sets FormActiveControl), the
            // form refreshes instead of saving and the count is left untouched.
            if (FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
            {
                RefreshAction();
                return;
            }
            try
            {
                // Reset before anything else, so an early return on failed validation, a non-OK
                // status or an exception all leave the slot at 0.
                UpdateCount[0] = 0;
                CDSLClientKYCMasterAO kyc = ClientMasterControlToObject();
                CDSLClientKYCMasterAOValidation clientKYCMasterValidation = new CDSLClientKYCMasterAOValidation();
                // ClientMasterControlToObject builds the object from the editors, and the
                // FluentValidation result decides whether anything is sent. On failure the errors
                // are shown wrapped in an ExceptionModel and no request is made.
                ValidationResult result = clientKYCMasterValidation.Validate(kyc);
                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                    return;
                }

                ApiService objService = new ApiService();
                HttpResponseMessage response = objService.PostResponse("Masters/CDSLClientMasterAccOpeningMod/Post", kyc);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The body is read as a decimal and blocked on with Wait, so the save stays
                    // synchronous on the calling thread. Convert.ToInt32 rounds to the nearest
                    // integer with ties going to even: a reply of 2.5 stores 2, and 3.5 stores 4.
                    // A value outside the int range throws, and the catch block below handles it.
                    var responseTask = response.Content.ReadAsAsync<decimal>();
                    responseTask.Wait();
                    UpdateCount[0] = Convert.ToInt32(responseTask.Result);
                }
                else
                {
                    // Any status other than 200 is treated as an error, and the body is read as an
                    // ExceptionModel for display; the count stays 0.
                    G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception excp)
            {
                Logger.Log(excp.Message);
                OrionMessageBox.Show(excp.Message);
            }
        }

        /// <summary>
        /// Posts every row of the address grid, as CDSLAddressMasterAO objects, to the address
        /// modification endpoint and records the reply in UpdateCount[1]. If the grid's data source
        /// is not a DataTable, or has no rows, nothing is posted and the slot stays 0.
        /// </summary>
        public void SaveAddressDetail()
        {
            try
            {
                UpdateCount[1] = 0;
                // The table bound to the grid is read back directly, so the rows sent are whatever
                // the grid's table holds at save time.
                DataTable dtdata = oAddressDynamic1.AddressGridControl.DataSource as DataTable;
                if (dtdata != null && dtdata.Rows.Count > 0)
                {
                    // Util.ToListof maps the table rows into objects; a null result ends the save
                    // quietly, with the count still 0.
                    List<CDSLAddressMasterAO> addObject = Util.ToListof<CDSLAddressMasterAO>(dtdata);
                    if (addObject == null)
                    {
                        return;
                    }
                    ApiService objService = new ApiService();
                    HttpResponseMessage response = objService.PostResponse("Masters/CDSLAddressAccOpeningMod/Post", addObject);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var responseTask = response.Content.ReadAsAsync<decimal>();
                        responseTask.Wait();
                        // Same blocking read and decimal-to-int rounding as in SaveClientMaster.
                        UpdateCount[1] = Convert.ToInt32(responseTask.Result);
                    }
                    else
                    {
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception excp)
            {
                Logger.Log(excp.Message);
                OrionMessageBox.Show(excp.Message);
            }
        }

        /// <summary>
        /// Fills the address grid. With a modification record, the grid shows that record's
        /// addresses, and the primary addresses of both records are compared for each type. Without
        /// one, the grid shows clientMasterDetail's addresses.
        /// </summary>
        public void ShowAddressDetail(String Value)
        {
            try
            {
                DataTable dtdata = null;
                if (clientMasterDetailModif != null)
                {
                    // The grid is bound to the modification record's addresses, while the
                    // comparisons below treat clientMasterTagDetail as the other side.
                    dtdata = Util.ToDataTable<CDSLAddressMasterAO>(clientMasterDetailModif.addDetail);

                    // Only rows whose AddressPrimary is "Y" take part in the comparison; the
                    // filtered lists are kept in the mainaddresslist and modifaddresslist fields.
                    mainaddresslist = clientMasterTagDetail.addDetail.Where(xx => xx.AddressPrimary.Equals("Y")).ToList();
                    modifaddresslist = clientMasterDetailModif.addDetail.Where(xx => xx.AddressPrimary.Equals("Y")).ToList();
                    // The ccAdd variables hold the type "P" rows and the pAdd variables hold the
                    // type "C" rows; each flag set below is named by the type code, not by the
                    // variable. Only the first primary row of each type is compared.
                    var mainccAdd = mainaddresslist.Where(xx => xx.AddressType.Equals("P")).FirstOrDefault();
                    var mainpAdd = mainaddresslist.Where(xx => xx.AddressType.Equals("C")).FirstOrDefault();
                    var modifccAdd = modifaddresslist.Where(xx => xx.AddressType.Equals("P")).FirstOrDefault();
                    var modifpAdd = modifaddresslist.Where(xx => xx.AddressType.Equals("C")).FirstOrDefault();
                    // If any of the nine fields differs between the original and modified type "C"
                    // primary address, AddressDataModifC is set; for example, a change to the pin
                    // code alone is enough. This method only sets the flag to true and never
                    // clears it. The flag is left untouched when either record lacks such an
                    // address.
                    if (mainpAdd != null && modifpAdd != null)
                    {
                        if (mainpAdd.AddressLine1 != modifpAdd.AddressLine1 ||
                        mainpAdd.AddressLine2 != modifpAdd.AddressLine2 ||
                        mainpAdd.AddressLine3 != modifpAdd.AddressLine3 ||
                        mainpAdd.AddressCity != modifpAdd.AddressCity ||
                        mainpAdd.AddressPinCode != modifpAdd.AddressPinCode ||
                        mainpAdd.District != modifpAdd.District ||
                        mainpAdd.AddressState != modifpAdd.AddressState ||
                        mainpAdd.AddressStateOther != modifpAdd.AddressStateOther ||
                        mainpAdd.AddressCountry != modifpAdd.AddressCountry
                        )
                        {
                            AddressDataModifC = true;
                        }
                    }
                    // The same nine-field check for the type "P" primary addresses, which sets
                    // AddressDataModifP.
                    if (mainccAdd != null && modifccAdd != null)
                    {
                        if (mainccAdd.AddressLine1 != modifccAdd.AddressLine1 ||
                        mainccAdd.AddressLine2 != modifccAdd.AddressLine2 ||
                        mainccAdd.AddressLine3 != modifccAdd.AddressLine3 ||
                        mainccAdd.AddressCity != modifccAdd.AddressCity ||
                        mainccAdd.AddressPinCode != modifccAdd.AddressPinCode ||
                        mainccAdd.District != modifccAdd.District ||
                        mainccAdd.AddressState != modifccAdd.AddressState ||
                        mainccAdd.AddressStateOther != modifccAdd.AddressStateOther ||
                        mainccAdd.AddressCountry != modifccAdd.AddressCountry
                        )
                        {
                            AddressDataModifP = true;
                        }
                    }
                }
                else
                {
                    // Clears AddressID on each address object of clientMasterDetail, changing
                    // those objects in place. The grid rows, and anything SaveAddressDetail later
                    // posts from them, therefore carry a null ID.
                    foreach (CDSLAddressMasterAO xx in clientMasterDetail.addDetail)
                    {
                        xx.AddressID = null;
                    }
                    dtdata = Util.ToDataTable<CDSLAddressMasterAO>(clientMasterDetail.addDetail);
                }
                // AcceptChanges marks every loaded row as Unchanged, so the table starts with no
                // pending row changes before the user edits it.
                dtdata.AcceptChanges();
                oAddressDynamic1.AddressGridControl.DataSource = dtdata;
                G.ResetColumnWidth(oAddressDynamic1.AddressGridView, 150);
                oAddressDynamic1.ShowDefault();
                
                if (clientMasterDetailModif != null)
                {
                    // Highlighting runs after ShowDefault and uses whatever address type the
                    // AddressTypeDetail editor holds at that point.
                    AddressModifValues(Util.ToOrionString(oAddressDynamic1.AddressTypeDetail.EditValue));
                }
            }
            catch (Exception excp)
            {
                Logger.Log(excp.Message);
                OrionMessageBox.Show(excp.Message);
            }
        }

        /// <summary>
        /// Colours each address editor by comparing the primary address of the given type in
        /// clientMasterTagDetail with the one in clientMasterDetailModif: light blue where a field
        /// differs, white where it matches. For example, with AddressType "C" and only the city
        /// changed, CityText turns light blue and the other eight editors turn white. If either
        /// detail object or either address is missing, no colour changes and the editors keep their
        /// previous colours.
        /// </summary>
        public void AddressModifValues(string AddressType)
        {
            try
            {
                if (clientMasterTagDetail != null && clientMasterDetailModif != null)
                {
                    var mainOneAdd = clientMasterTagDetail.addDetail.Where(xx => xx.AddressType.Equals(AddressType) && 
                                                    xx.AddressPrimary.Equals("Y")).FirstOrDefault();
                    var modifOneAdd = clientMasterDetailModif.addDetail.Where(xx => xx.AddressType.Equals(AddressType) && 
                                                    xx.AddressPrimary.Equals("Y")).FirstOrDefault();

                    if (mainOneAdd != null && modifOneAdd != null)
                    {
                        if (mainOneAdd.AddressLine1 != modifOneAdd.AddressLine1)
                        {
                            oAddressDynamic1.AddressLine1Text.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.AddressLine1Text.BackColor = Color.White;
                        }
                        if(mainOneAdd.AddressLine2 != modifOneAdd.AddressLine2)
                        {
                            oAddressDynamic1.AddressLine2Text.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.AddressLine2Text.BackColor = Color.White;
                        }
                        if(mainOneAdd.AddressLine3 != modifOneAdd.AddressLine3)
                        {
                            oAddressDynamic1.AddressLine3Text.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.AddressLine3Text.BackColor = Color.White;
                        }
                        if(mainOneAdd.AddressCity != modifOneAdd.AddressCity)
                        {
                            oAddressDynamic1.CityText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.CityText.BackColor = Color.White;
                        }
                        if(mainOneAdd.AddressPinCode != modifOneAdd.AddressPinCode)
                        {
                            oAddressDynamic1.PincodeText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.PincodeText.BackColor = Color.White;
                        }
                        if(mainOneAdd.District != modifOneAdd.District)
                        {
                            oAddressDynamic1.DistrictText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.DistrictText.BackColor = Color.White;
                        }
                        if(mainOneAdd.AddressState != modifOneAdd.AddressState)
                        {
                            oAddressDynamic1.StateText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.StateText.BackColor = Color.White;
                        }
                        if(mainOneAdd.AddressStateOther != modifOneAdd.AddressStateOther)
                        {
                            oAddressDynamic1.OtherStateText.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            oAddressDynamic1.OtherStateText.BackColor = Color.White;
                        }
                        if (mainOneAdd.AddressCountry != modifOneAdd.AddressCountry)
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
            catch (Exception excp)
            {
                // Unlike the other methods in this file, this one logs the whole exception object
                // rather than only its message.
                Logger.Log(excp);
                OrionMessageBox.Show(excp.Message);
            }
        }

        /// <summary>
        /// Posts every bank grid row as a CDSLBankDetailAO object and stores the reply in
        /// UpdateCount[2], following the same steps as SaveAddressDetail. A data source that is
        /// empty or not a DataTable posts nothing and leaves the slot at 0.
        /// </summary>
        public void SaveBankDetail()
        {
            try
            {
                UpdateCount[2] = 0;
                DataTable dtdata = oBankDetailDynamic1.BankGridControl.DataSource as DataTable;
                if (dtdata != null && dtdata.Rows.Count > 0)
                {
                    List<CDSLBankDetailAO> bankObject = Util.ToListof<CDSLBankDetailAO>(dtdata);
                    if (bankObject == null)
                    {
                        return;
                    }
                    ApiService objService = new ApiService();
                    HttpResponseMessage response = objService.PostResponse("Masters/CDSLBankDetailAccOpeningMod/Post", bankObject);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var responseTask = response.Content.ReadAsAsync<decimal>();
                        responseTask.Wait();
                        UpdateCount[2] = Convert.ToInt32(responseTask.Result);
                    }
                    else
                    {
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception excp)
            {
                Logger.Log(excp.Message);
                OrionMessageBox.Show(excp.Message);
            }
        }

        /// <summary>
        /// Fills the bank grid the same way ShowAddressDetail fills the address grid, but compares
        /// only the first primary bank row of each record, with no split by type.
        /// </summary>
        public void ShowBankDetail(String Value)
        {
            try
            {
                DataTable dtdata = null;
                if (clientMasterDetailModif != null)
                {
                    dtdata = Util.ToDataTable<CDSLBankDetailAO>(clientMasterDetailModif.bankDetail);

                    // mainbanklist and modifbanklist each hold one record: the first bank row
                    // whose PrimaryFlag is "Y", or null when there is none.
                    mainbanklist = clientMasterTagDetail.bankDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    modifbanklist = clientMasterDetailModif.bankDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    // A difference in any of the nineteen compared fields sets BankDataModif,
                    // which this method never clears. If either primary row is missing, the flag
                    // is left as it was.
                    if (mainbanklist != null && modifbanklist != null)
                    {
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
                        mainbanklist.BankCountry != modifbanklist.BankCountry ||
                        mainbanklist.BankCurrency != modifbanklist.BankCurrency)
                        {
                            BankDataModif = true;
                        }
                    }
                }
                else
                {
                    foreach (CDSLBankDetailAO xx in clientMasterDetail.bankDetail)
                    {
                        // Clears BankID on each bank object of clientMasterDetail in place, so the
                        // rows shown, and any rows SaveBankDetail later posts, carry no ID.
                        xx.BankID = null;
                    }
                    dtdata = Util.ToDataTable<CDSLBankDetailAO>(clientMasterDetail.bankDetail);
                }
                dtdata.AcceptChanges();
                oBankDetailDynamic1.BankGridControl.DataSource = dtdata;
                G.ResetColumnWidth(oBankDetailDynamic1.BankGridView, 150);
                oBankDetailDynamic1.ShowDefault();
                
                if (clientMasterDetailModif != null)
                {
                    // BankModifValues runs only when a modification record exists, after the grid
                    // has been bound and reset to its default view.
                    BankModifValues();
                }
            }
            catch (Exception excp)
            {
                Logger.Log(excp.Message);
                OrionMessageBox.Show(excp.Message);
            }
        }
        #endregion
    }
}
