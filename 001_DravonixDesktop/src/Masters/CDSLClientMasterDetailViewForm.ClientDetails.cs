/*
 * Moves CDSL client master data between the form's editors and the web API. It covers the KYC
 * header, addresses, bank accounts, contacts, nominees, back-office details and the signature
 * image. The Show methods read lists held in the shared clientMasterDetail field, which must
 * already be loaded. They bind those lists to grids and lookups or copy a record into editors. The
 * Save methods rebuild a model from the editors and post it through ApiService. On HTTP 200 they
 * block until the decimal count in the response is read and show it, and most then call
 * ShowSavedClientDetail to reload. Any exception is logged and shown in a message box rather than
 * rethrown.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    /// <summary>
    /// Represents a form for viewing and managing CDSL client master details in the Orion Desktop application.
    /// </summary>
    public partial class CDSLClientMasterDetailViewForm : XtraForm
    {
        /// <summary>
        /// Copies every KYC field into editors on the form and into the nested product-master,
        /// address and back-office controls, then runs ClientMasterMainDetail. Occupation is
        /// written to two editors, one on the form and one in the product-master control.
        /// DISBookRequest is loaded here from the KYC record, not in
        /// ObjectToControlClientBackOffice, so back-office display depends on this method having
        /// run. A null kyc throws at the first property read.
        /// </summary>
        public void ClientMasterObjectToControl(CDSLClientKYCMaster kyc)
        {
            ClientCodeHelpButtonEdit.EditValue = kyc.ClientCode;
            PANNoTextEdit.EditValue = kyc.PanNo;
            ClientTypeLookUpEdit.EditValue = kyc.ClientType;
            StatusLookUpEdit.EditValue = kyc.ClientStatus;
            ClientNameTextEdit.EditValue = kyc.ClientName;
            DateOfBirthEdit.EditValue = kyc.Dob;
            BranchButtonEdit.EditValue = kyc.BranchID;
            SubBranchButtonEdit.EditValue = kyc.SubBranchID;
            RMButtonEdit.EditValue = kyc.RMCode;
            FamilyGroupHelpButtonEdit.EditValue = kyc.FamilyID;
            CategoryLookUpEdit.EditValue = kyc.Category;
            TypeLookUpEdit.EditValue = kyc.Type;
            SubTypeLookUpEdit.EditValue = kyc.SubType;
            FatherNameTextEdit.EditValue = kyc.FatherName;
            OccupationLookUpEdit.EditValue = kyc.Occupation;
            OpenDateEdit.EditValue = kyc.OpenDate;
            CloseDateEdit.EditValue = kyc.CloseDate;
            ProductCodeLookUpEdit.EditValue = kyc.ProductCode;
            FreezzSuspLookUpEdit.EditValue = kyc.FreezzSuspensionFlag;
            AadharNoTextEdit.EditValue = kyc.Aadhar;
            LastTrxnDateEdit.EditValue = kyc.LastTradeDate;
            DormetClientFlagCheckEdit.EditValue = kyc.DormetFlag;
            ocdslboProductMasterControl1.BSDAFlag.EditValue = kyc.BSDAFlag;
            ocdslboProductMasterControl1.BSDAOptOutDTDate.EditValue = kyc.ClntBsdaOptOutDt;
            ocdslboProductMasterControl1.RGESSFlag.EditValue = kyc.RGESSFlag;
            ocdslboProductMasterControl1.PSIFlag.EditValue = kyc.PledgeStandingInstFlag;
            ocdslboProductMasterControl1.ERDFlag.EditValue = kyc.EmailRTADownload;
            ocdslboProductMasterControl1.ESFlag.EditValue = kyc.EmailStatementFlag;
            ocdslboProductMasterControl1.FAFlag.EditValue = kyc.FamilyAccFlag;
            ocdslboProductMasterControl1.ARFlag.EditValue = kyc.AnnualReportFlag;
            ocdslboProductMasterControl1.CASMode.EditValue = kyc.CASMode;
            ocdslboProductMasterControl1.DPInternalRef.EditValue = kyc.DPInternalRef;
            ocdslboProductMasterControl1.Gender.EditValue = kyc.Gender;
            ocdslboProductMasterControl1.Occupation.EditValue = kyc.Occupation;
            ocdslboProductMasterControl1.GeographicalCode.EditValue = kyc.GeographicalCode;
            ocdslboProductMasterControl1.EducationalCode.EditValue = kyc.EducationCode;
            ocdslboProductMasterControl1.AnnualIncome.EditValue = kyc.AnnualIncome;
            ocdslboProductMasterControl1.NationalityCode.EditValue = kyc.Citizenship;
            ocdslboProductMasterControl1.LanguageCode.EditValue = kyc.LanguageCode;
            ocdslboProductMasterControl1.StaffCode.EditValue = kyc.StaffCode;
            ocdslboProductMasterControl1.StaffRelative.EditValue = kyc.StaffRelative;
            ocdslboProductMasterControl1.TaxDeductSts.EditValue = kyc.TaxDeductionSTS;
            ocdslboProductMasterControl1.GroupCode.EditValue = kyc.GroupCode;
            ocdslboProductMasterControl1.BOStaCycCode.EditValue = kyc.BOStandingCycleFlag;
            ocdslboProductMasterControl1.BSFlag.EditValue = kyc.BOSettlementFlag;
            ocdslboProductMasterControl1.ECSFlag.EditValue = kyc.ECSFlag;
            ocdslboProductMasterControl1.ElectronicConformation.EditValue = kyc.ElectronicConf;
            ocdslboProductMasterControl1.CWFlag.EditValue = kyc.ConformationWaived;
            NameVerificationCheckEdit.EditValue = kyc.NameVerifyFlag;
            PANAadharVerifyLookUpEdit.EditValue = kyc.PANAadharLink;
            ocdslAddress1.AddressVerifyFlag.EditValue = kyc.AddressVerifyFlag;
            ocdslAddress1.MobileVerfiy.EditValue = kyc.MobileVerifyFlag;
            ocdslAddress1.EmailVerify.EditValue = kyc.EmailVerifyFlag;
            ocdslboProductMasterControl1.IncomeVerifyFlag.EditValue = kyc.IncomeVerifyFlag;
            ocdslboProductMasterControl1.BOAccountOpeningSource.EditValue = kyc.BOAccountVerifyFlag;
            ocdslboProductMasterControl1.ModeOfOperation.EditValue = kyc.ModeOfOperation;
            ocdslboProductMasterControl1.CommPreference.EditValue = kyc.CommunicationPreference;
            oClientBrokOfficeDetail1.DISBookReq.EditValue = kyc.DISBookRequest;
            ClientMasterMainDetail();
        }

        /// <summary>
        /// Loads the first KYC record from clientMasterDetail into the editors, but only for a
        /// non-empty Value that passes G.PatternTesting.
        /// </summary>
        public void ShowClientMaster(string Value)
        {
            try
            {
                // Empty or null input returns quietly, with no message and no change to the
                // editors.
                if (string.IsNullOrEmpty(Value))
                {
                    return;
                }
                {
                    if (G.PatternTesting(Value))
                    {
                        // If kycDetail is empty, FirstOrDefault yields null and
                        // ClientMasterObjectToControl throws on its first read; the catch below
                        // then logs and shows the message.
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
        /// Builds a KYC object from the editors through ClientMasterControlToObject and posts it to
        /// the account master endpoint.
        /// </summary>
        public void SaveClientMaster()
        {
            try
            {
                CDSLClientKYCMaster kyc = ClientMasterControlToObject();
                ApiService apiService = new ApiService();
                HttpResponseMessage response = apiService.PostResponse("Masters/CDSLAccountMaster/Post", kyc);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Wait blocks the UI thread until the body is parsed, so Result below is
                    // already available.
                    Task<decimal> insertedCount = response.Content.ReadAsAsync<decimal>();
                    insertedCount.Wait();
                    // The success message appears only when the selected tab page is one of these
                    // four names; from any other tab a successful save shows nothing.
                    if (xtraTabControl1.SelectedTabPage.Name.Equals("xtraTabPage6") || xtraTabControl1.SelectedTabPage.Name.Equals("xtraTabPage4") || xtraTabControl1.SelectedTabPage.Name.Equals("xtraTabPage8") || xtraTabControl1.SelectedTabPage.Name.Equals("xtraTabPage11"))
                    {
                        // The {0:0} format rounds the decimal count to a whole number, so a result
                        // of 1 shows as "1 Record Added Or Updated."
                        OrionMessageBox.Show(string.Format("{0:0} Record Added Or Updated.", insertedCount.Result));
                    }
                }
                else
                {
                    // A non-200 response is expected to carry an ExceptionModel body, which
                    // G.ShowError displays; an unparsable body throws into the catch.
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
        /// Converts the client's address list into a DataTable and binds it to the address grid.
        /// </summary>
        public void ShowAddressDetail(string Value)
        {
            try
            {
                DataTable dt = Util.ToDataTable<CDSLAddressMaster>(clientMasterDetail.addDetail);

                // AcceptChanges marks every converted row as Unchanged, so only later user edits
                // count as changes on the table.
                dt.AcceptChanges();
                ocdslAddress1.AddressGridControl.DataSource = dt;
                // Resets the address grid's columns, passing a width of 150.
                G.ResetColumnWidth(ocdslAddress1.AddressGridView, 150);
                ocdslAddress1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds one bank DataTable to both the selector lookup and the grid, so the two controls
        /// share the same rows.
        /// </summary>
        public void ShowBankDetail(string Value)
        {
            try
            {
                DataTable dt = Util.ToDataTable<CDSLBankDetail>(clientMasterDetail.bankDetail);

                dt.AcceptChanges();
                ocdslBankDetail1.ShowData.Properties.DataSource = dt;
                ocdslBankDetail1.BankGridControl.DataSource = dt;
                G.ResetColumnWidth(ocdslBankDetail1.BankGridView, 150);
                // With at least one bank row, the lookup starts on the first row's BankID; with
                // none, it keeps its previous value.
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    ocdslBankDetail1.ShowData.EditValue = dr["BankID"].ToOrionString();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the bank account chosen in the ShowData lookup. The row is found in the grid's
        /// table by matching BankID against the lookup's value. Only ClientCode and
        /// BankAccountNumber come from that row; every other field is read from the editors. If no
        /// row matches, item is null and the next statement throws into the catch.
        /// </summary>
        public void SaveBankDetail()
        {
            try
            {
                CDSLBankDetail item = Util.ToListof<CDSLBankDetail>(ocdslBankDetail1.BankGridControl.DataSource as DataTable).Where(xx => xx.BankID.Equals(ocdslBankDetail1.ShowData.EditValue.ToOrionString())).ToList().FirstOrDefault();

                // Delete and POAFlag are always sent as "N" regardless of editor state.
                var bankDetail = new CDSLBankDetail
                {
                    ClientCode = item.ClientCode,
                    BankAccountNumber = item.BankAccountNumber,
                    PrimaryFlag = ocdslBankDetail1.ActiveCheckBoxText.EditValue.ToOrionString(),
                    BankID = ocdslBankDetail1.BankIDText.EditValue.ToOrionString(),
                    BankAccountType = ocdslBankDetail1.AccountTypeText.EditValue.ToOrionString(),
                    CustomerID = ocdslBankDetail1.CustomerID.EditValue.ToOrionString(),
                    BankName = ocdslBankDetail1.BankNameText.EditValue.ToOrionString(),
                    ChequePrintName = ocdslBankDetail1.ChequePrintNameText.EditValue.ToOrionString(),
                    BankIFSC = ocdslBankDetail1.IFSCText.EditValue.ToOrionString(),
                    BankMICR = ocdslBankDetail1.MICRCodeText.EditValue.ToOrionString(),
                    BankAddress1 = ocdslBankDetail1.AddressLine1Text.EditValue.ToOrionString(),
                    BankAddress2 = ocdslBankDetail1.AddressLine2Text.EditValue.ToOrionString(),
                    BankAddress3 = ocdslBankDetail1.AddressLine3Text.EditValue.ToOrionString(),
                    BankPincode = ocdslBankDetail1.PincodeText.EditValue.ToOrionString(),
                    BankState = ocdslBankDetail1.StateText.EditValue.ToOrionString(),
                    BankSateOther = ocdslBankDetail1.OtherStateText.EditValue.ToOrionString(),
                    BankCountry = ocdslBankDetail1.CountryText.EditValue.ToOrionString(),
                    AutoDebit = ocdslBankDetail1.AutoDebit.EditValue.ToOrionString(),
                    UMRN = ocdslBankDetail1.UMRN.EditValue.ToOrionString(),
                    ECSFromDate = ocdslBankDetail1.StartDate.EditValue.ToOrionDate(),
                    ECSLimit = ocdslBankDetail1.Limit.EditValue.ToNumberDouble(),
                    ECSUntilCancel = ocdslBankDetail1.UntilCancel.EditValue.ToOrionString(),
                    ECSFrequency = ocdslBankDetail1.Frequency.EditValue.ToOrionString(),
                    ECSStatus = ocdslBankDetail1.Status.EditValue.ToOrionString(),
                    ACHCustomerID = ocdslBankDetail1.ACHCustomerIDText.EditValue.ToOrionString(),
                    RejectionReason = ocdslBankDetail1.RejectionReasonText.EditValue.ToOrionString(),
                    Delete = "N",
                    POAFlag = "N",
                    ACHBankAcNo = ocdslBankDetail1.ACHBankAccountNoText.EditValue.ToOrionString(),
                    ACHBankName = ocdslBankDetail1.ACHBankNameText.EditValue.ToOrionString(),
                    ACHBankIFSC = ocdslBankDetail1.ACHBankIFSCText.EditValue.ToOrionString()
                };
                // Empty pincode, country and state are replaced with fixed defaults. For example,
                // a blank address is sent with pincode "000000", country "IN" and state "XX".
                if (string.IsNullOrEmpty(bankDetail.BankPincode))
                {
                    bankDetail.BankPincode = "000000";
                }
                if (string.IsNullOrEmpty(bankDetail.BankCountry))
                {
                    bankDetail.BankCountry = "IN";
                }
                if (string.IsNullOrEmpty(bankDetail.BankState))
                {
                    bankDetail.BankState = "XX";
                }
                // The bank endpoint is given a list even though only this one record is posted.
                var bankDetails = new System.Collections.Generic.List<CDSLBankDetail>();
                bankDetails.Add(bankDetail);
                ApiService apiService = new ApiService();
                HttpResponseMessage response = apiService.PostResponse("Masters/CDSLBankDetail/Post", bankDetails);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Task<decimal> insertedCount = response.Content.ReadAsAsync<decimal>();
                    insertedCount.Wait();
                    // Convert.ToInt32 rounds the decimal count to the nearest integer, with halves
                    // going to the even neighbour, so 2.5 would show as 2.
                    OrionMessageBox.Show($"{Convert.ToInt32(insertedCount.Result)} Record Affected.");
                    // After a successful save the bank control is refreshed and the whole client
                    // detail is reloaded.
                    ocdslBankDetail1.RefreshAction();
                    ShowSavedClientDetail();
                }
                else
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
        /// Fills the phone, mobile, email and fax editors from the client's contact rows. The rows
        /// go through a DataTable and back to a list before the loop.
        /// </summary>
        public void ShowContactDetail(string Value)
        {
            try
            {
                DataTable dt = Util.ToDataTable<CDSLContactDetail>(clientMasterDetail.contactDetail);

                dt.AcceptChanges();
                var list = Util.ToListof<CDSLContactDetail>(dt);
                // Rows are applied in order and later matches overwrite earlier ones. For example,
                // a primary phone row "111" followed by a non-primary mobile row "222" leaves
                // "222" in the phone editor. Editors with no matching row keep whatever value they
                // held before.
                foreach (var contact in list)
                {
                    // Any phone row, primary or not, and any non-primary mobile row all feed the
                    // phone editor.
                    if (contact.ContactType.Equals("P") || (contact.ContactType.Equals("M") && contact.PrimaryFlag.Equals("N")))
                    {
                        ocdslAddress1.PhoneText.EditValue = contact.ContactNo.ToOrionString();
                    }
                    if (contact.ContactType.Equals("P") && contact.PrimaryFlag.Equals("Y"))
                    {
                        ocdslAddress1.PhoneText.EditValue = contact.ContactNo.ToOrionString();
                    }
                    if (contact.ContactType.Equals("M") && contact.PrimaryFlag.Equals("Y"))
                    {
                        ocdslAddress1.MobileText.EditValue = contact.ContactNo.ToOrionString();
                    }
                    if (contact.ContactType.Equals("E") && contact.PrimaryFlag.Equals("Y"))
                    {
                        // Email is the one case that reads ContactEmail instead of ContactNo.
                        ocdslAddress1.EmailID.EditValue = contact.ContactEmail.ToOrionString();
                    }
                    if (contact.ContactType.Equals("F") && contact.PrimaryFlag.Equals("Y"))
                    {
                        ocdslAddress1.FaxText.EditValue = contact.ContactNo.ToOrionString();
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
        /// Posts the nominee row currently selected in the ShowData lookup. If that lookup has no
        /// table or no rows, the method does nothing and shows no message.
        /// </summary>
        public void SaveNomineeDetail()
        {
            try
            {
                DataTable dt = ocdslNomineeAddress1.ShowData.Properties.DataSource as System.Data.DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The lookup is bound to a DataTable in ShowNomineeDetail, so its selected
                    // data row is a DataRowView whose Row can be mapped to a CDSLNominee.
                    var gd = (System.Data.DataRowView)(object)ocdslNomineeAddress1.ShowData.GetSelectedDataRow();
                    var nominee = Util.ToObject<CDSLNominee>(gd.Row);
                    // The registration number is the only field taken from an editor; the rest
                    // come unchanged from the selected row. Convert.ToString turns a null editor
                    // value into an empty string.
                    nominee.NomRegistrationNo = Convert.ToString(ocdslNomineeAddress1.NomRegNo.EditValue);
                    ApiService apiService = new ApiService();
                    HttpResponseMessage response = apiService.PostResponse("Masters/CDSLNomineesView/Post", nominee);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        Task<decimal> insertedCount = response.Content.ReadAsAsync<decimal>();
                        insertedCount.Wait();
                        OrionMessageBox.Show($"{Convert.ToInt32(insertedCount.Result)} Record Affected.");
                        ocdslNomineeAddress1.RefreshAction();
                        ShowSavedClientDetail();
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
        /// Binds the nominee DataTable to both the selector lookup and the nominee grid and resets
        /// the grid's columns with a width of 150.
        /// </summary>
        public void ShowNomineeDetail(string Value)
        {
            try
            {
                DataTable dt = Util.ToDataTable<CDSLNominee>(clientMasterDetail.nomineeDetail);

                dt.AcceptChanges();
                ocdslNomineeAddress1.ShowData.Properties.DataSource = dt;
                ocdslNomineeAddress1.NomineeGridControl.DataSource = dt;
                G.ResetColumnWidth(ocdslNomineeAddress1.NomineeGridView, 150);

                // The lookup starts on the first nominee's SLNO, which SaveNomineeDetail later
                // relies on to find a selected row.
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    ocdslNomineeAddress1.ShowData.EditValue = dr["SLNO"].ToOrionString();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a back-office record from the editors. The account is keyed by the client code
        /// editor on the main form, not by a field in the back-office control. AadharID is read
        /// from the editor named UPIID, matching how ObjectToControlClientBackOffice writes it
        /// back.
        /// </summary>
        public CDSLClientBackOfficeDetail ControlToObjectClientBackOffice()
        {
            var detail = new CDSLClientBackOfficeDetail
            {
                AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString(),              
                CKYCRefrenceNo = oClientBrokOfficeDetail1.CKYCRefNo.EditValue.ToOrionString(),
                KYCRefrenceNo = oClientBrokOfficeDetail1.KYCEReferenceNo.EditValue.ToOrionString(),
                RiskCategory = oClientBrokOfficeDetail1.RiskCategory.EditValue.ToOrionString(),
                TradeBOCode = oClientBrokOfficeDetail1.TradingBOCode.EditValue.ToOrionString(),
                AadharID = oClientBrokOfficeDetail1.UPIID.EditValue.ToOrionString(),
                GSTRegistrationNo = oClientBrokOfficeDetail1.GSTRegistrationNo.EditValue.ToOrionString(),
                GSTRegistrationDate = oClientBrokOfficeDetail1.GSTRegistrationDate.EditValue.ToOrionDate(),
                AMCStartDate = oClientBrokOfficeDetail1.AMCStartDate.EditValue.ToOrionDate(),
                ClientBackOfficeStatus = oClientBrokOfficeDetail1.ClientBackOffStatus.EditValue.ToOrionString(),
                Remark = oClientBrokOfficeDetail1.Remark.EditValue.ToOrionString(),
                DISBookRequest = oClientBrokOfficeDetail1.DISBookReq.EditValue.ToOrionString(),
                BalanceTrfFlag = oClientBrokOfficeDetail1.BalanceTransferFlag.EditValue.ToOrionString(),
                BSDANegFlag = oClientBrokOfficeDetail1.BSDANegFlag.EditValue.ToOrionString(),
                IntroCommissionEnable = oClientBrokOfficeDetail1.IntroCommissionEnable.EditValue.ToOrionString(),
                KRAStatus = oClientBrokOfficeDetail1.KRAStatus.EditValue.ToOrionString(),
                BillType = oClientBrokOfficeDetail1.BillType.EditValue.ToOrionString()              

            };
            return detail;
        }

        /// <summary>
        /// Writes a back-office record into the back-office control's editors. AccountID and
        /// DISBookRequest are not written here.
        /// </summary>
        public void ObjectToControlClientBackOffice(CDSLClientBackOfficeDetail detail)
        {
            oClientBrokOfficeDetail1.CKYCRefNo.EditValue = detail.CKYCRefrenceNo;
            oClientBrokOfficeDetail1.KYCEReferenceNo.EditValue = detail.KYCRefrenceNo;
            oClientBrokOfficeDetail1.RiskCategory.EditValue = detail.RiskCategory;
            oClientBrokOfficeDetail1.TradingBOCode.EditValue = detail.TradeBOCode;
            oClientBrokOfficeDetail1.UPIID.EditValue = detail.AadharID;
            oClientBrokOfficeDetail1.GSTRegistrationNo.EditValue = detail.GSTRegistrationNo;
            oClientBrokOfficeDetail1.GSTRegistrationDate.EditValue = detail.GSTRegistrationDate;
            oClientBrokOfficeDetail1.AMCStartDate.EditValue = detail.AMCStartDate;
            oClientBrokOfficeDetail1.ClientBackOffStatus.EditValue = detail.ClientBackOfficeStatus;
            oClientBrokOfficeDetail1.Remark.EditValue = detail.Remark;
            // An empty balance-transfer flag is shown as "Y", so saving afterwards sends "Y" even
            // if the stored value was blank.
            oClientBrokOfficeDetail1.BalanceTransferFlag.EditValue = (Util.IsNullOrEmpty(detail.BalanceTrfFlag) ? "Y" : detail.BalanceTrfFlag);
            // BSDANegFlag comes from the first KYC record rather than from detail, so kycDetail
            // must hold at least one record or this line throws.
            oClientBrokOfficeDetail1.BSDANegFlag.EditValue = clientMasterDetail.kycDetail.FirstOrDefault().BSDANegFlag;
            oClientBrokOfficeDetail1.IntroCommissionEnable.EditValue = detail.IntroCommissionEnable;
            oClientBrokOfficeDetail1.KRAStatus.EditValue = detail.KRAStatus;
            oClientBrokOfficeDetail1.BillType.EditValue = detail.BillType;
        }

        /// <summary>
        /// Posts the back-office record built from the current editors. On success it shows the
        /// rounded count, refreshes the back-office control and reloads the client detail.
        /// </summary>
        public void SaveClientBackOffice()
        {
            try
            {
                CDSLClientBackOfficeDetail record = ControlToObjectClientBackOffice();
                ApiService apiService = new ApiService();
                HttpResponseMessage response = apiService.PostResponse("Masters/CDSLClientBackOffice/Post", record);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Task<decimal> insertedCount = response.Content.ReadAsAsync<decimal>();
                    insertedCount.Wait();
                    OrionMessageBox.Show($"{Convert.ToInt32(insertedCount.Result)} Record Affected.");
                    oClientBrokOfficeDetail1.RefresAction();
                    ShowSavedClientDetail();
                }
                else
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
        /// Shows the client's first back-office record. When there is none, the control is
        /// refreshed through RefresAction instead of filled, so values from an earlier client are
        /// not left in place.
        /// </summary>
        public void ShowClientBackOffice(string Value)
        {
            try
            {
                var detail = clientMasterDetail.backofficeDetail.FirstOrDefault();

                if (detail == null)
                {
                    oClientBrokOfficeDetail1.RefresAction();
                    return;
                }
                ObjectToControlClientBackOffice(detail);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                // This method reports errors through the plain WinForms MessageBox rather than
                // OrionMessageBox.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the first signature image, but only for users in the CDSLSignatureView role;
        /// otherwise the picture is left as it is.
        /// </summary>
        public void ShowSignatureDetail()
        {
            try
            {
                if (G.IsInRole("CDSLSignatureView", false))
                {
                    DataTable dt = Util.ToDataTable<CDSLSignature>(clientMasterDetail.CDSignatureDetail);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        var item = Util.ToListof<CDSLSignature>(dt).FirstOrDefault();

                        // The signature bytes are copied into a memory stream that is not disposed
                        // here. An image created from a stream needs that stream to stay open for
                        // the image's lifetime.
                        MemoryStream imgContent = new MemoryStream();
                        imgContent.Write(item.SignData, 0, item.SignData.Count());
                        ocdslPictureEdit1.Signature.Image = System.Drawing.Image.FromStream(imgContent);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
