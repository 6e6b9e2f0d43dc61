/*
 * Moves a client's back-office data between a ClientBackOfficeDetail model and the editors of the
 * oClientBrokOfficeDetail1 panel, and saves it through the API. SaveClientBackOffice reads the
 * editors with ControlToObjectClientBackOffice, checks the model with
 * ClientBackOfficeDetailValidation, and posts it to "Masters/ClientBackOffice/Post". On a 200
 * reply it refreshes the panel and calls ShowSavedClientDetail. ShowClientBackOffice takes the
 * first backofficeDetail entry of the shared clientMasterDetail and fills the editors through
 * ObjectToControlClientBackOffice, so clientMasterDetail (including kycDetail) must be loaded
 * before it runs. ApplyIndividualSetting resets okycMasterControl1 to preset values for an
 * individual client.
 */
using FluentValidation.Results;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Dynamic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class ClientMasterDetailForm
    {
        /// <summary>
        /// Builds a fresh model from the current editor values; AccountID is taken from
        /// ClientCodeHelpButtonEdit on the main form, not from the panel. Audit, dormancy,
        /// LastTradeDate, NomineeOptFlag and CKYC export date/user are filled into editors by
        /// ObjectToControlClientBackOffice but are not read here, so they keep the model's defaults
        /// on the posted object.
        /// </summary>
        public ClientBackOfficeDetail ControlToObjectClientBackOffice()
        {
            ClientBackOfficeDetail clientBackOfficeDetail = new ClientBackOfficeDetail();
            clientBackOfficeDetail.AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
            

            clientBackOfficeDetail.CKYCRefNo = oClientBrokOfficeDetail1.CKYCRefNo.EditValue.ToOrionString();
            clientBackOfficeDetail.KRAType = oClientBrokOfficeDetail1.KRAType.EditValue.ToOrionString();
            clientBackOfficeDetail.RiskCategory = oClientBrokOfficeDetail1.RiskCategory.EditValue.ToOrionString();
            clientBackOfficeDetail.UIDEnrollmentNo = oClientBrokOfficeDetail1.UIDEnrolled.EditValue.ToOrionString();
            clientBackOfficeDetail.PayoutFlag = oClientBrokOfficeDetail1.PayOut.EditValue.ToOrionString();

            // The "N" fallback applies only when ToOrionString yields null for the editor value;
            // any other string is passed through unchanged. The same pattern gives the flags below
            // their defaults.
            clientBackOfficeDetail.ProtectedAccount = oClientBrokOfficeDetail1.Protected.EditValue.ToOrionString() ?? "N";
            clientBackOfficeDetail.RGESSFlag = oClientBrokOfficeDetail1.RGESSFlag.EditValue.ToOrionString() ?? "N";
            clientBackOfficeDetail.CTCLExport = oClientBrokOfficeDetail1.CTCLExport.EditValue.ToOrionString() ?? "N";
            clientBackOfficeDetail.BuyBackPosting = oClientBrokOfficeDetail1.BuyBackPosting.EditValue.ToOrionString();
            clientBackOfficeDetail.TradingSoftwareType = oClientBrokOfficeDetail1.TradingSoftware.EditValue.ToOrionString();
            clientBackOfficeDetail.SettlementDay = oClientBrokOfficeDetail1.SettlementDay.EditValue.ToOrionString();

            clientBackOfficeDetail.KYCMode = oClientBrokOfficeDetail1.KYCMode.EditValue.ToOrionString();
            clientBackOfficeDetail.ModifyRemark = oClientBrokOfficeDetail1.ModifyRemark.EditValue.ToOrionString();

            // An empty batch editor becomes null rather than going through ToNumberDouble, so "no
            // batch" stays distinct from a numeric value. ClientShare, HoldPayoutAmount,
            // MTFFundingLimit and AnnualIncomeAmount below skip this check and always go through
            // ToNumberDouble.
            clientBackOfficeDetail.CKYCBatchNo = oClientBrokOfficeDetail1.CKYCBatchNo.EditValue.IsNullOrEmpty() ? null : oClientBrokOfficeDetail1.CKYCBatchNo.EditValue.ToNumberDouble();
            clientBackOfficeDetail.KYCBatchNo =oClientBrokOfficeDetail1.KYCBatchNo.EditValue.IsNullOrEmpty() ? null : oClientBrokOfficeDetail1.KYCBatchNo.EditValue.ToNumberDouble();
            // Date editors are converted with ToOrionDate here and again in the reverse mapping,
            // so both directions share one date conversion.
            clientBackOfficeDetail.KYCExportDate = oClientBrokOfficeDetail1.KYCExportDate.EditValue.ToOrionDate();
            clientBackOfficeDetail.KYCExportBy = oClientBrokOfficeDetail1.KYCExportBy.EditValue.ToOrionString();
            clientBackOfficeDetail.KYCReferenceNo = oClientBrokOfficeDetail1.KYCEReferenceNo.EditValue.ToOrionString();

            clientBackOfficeDetail.PaymentType = oClientBrokOfficeDetail1.PaymentType.EditValue.ToOrionString(); 
            clientBackOfficeDetail.SettlementDate = oClientBrokOfficeDetail1.SettlementDate.EditValue.ToOrionDate();
            clientBackOfficeDetail.CTCLCategory = oClientBrokOfficeDetail1.CTCLCategory.EditValue.ToOrionString();
            clientBackOfficeDetail.AadharVirtualID = oClientBrokOfficeDetail1.AadharVirtualID.EditValue.ToOrionString();
            clientBackOfficeDetail.UPIID = oClientBrokOfficeDetail1.UPIID.EditValue.ToOrionString();        

            clientBackOfficeDetail.GSTRegistrationNo = oClientBrokOfficeDetail1.GSTRegistrationNo.EditValue.ToOrionString();
            clientBackOfficeDetail.GSTRegistrationDate = oClientBrokOfficeDetail1.GSTRegistrationDate.EditValue.ToOrionDate();

            // FATCAFlag falls back to "Y", unlike the other flags, which fall back to "N"; the
            // reverse mapping uses the same "Y" default, so a round trip keeps it.
            clientBackOfficeDetail.FATCAFlag = oClientBrokOfficeDetail1.FATCAFlag.EditValue.ToOrionString() ?? "Y";
            clientBackOfficeDetail.FATCACountry = oClientBrokOfficeDetail1.FATCACountry.EditValue.ToOrionString();
            clientBackOfficeDetail.FATCADate = oClientBrokOfficeDetail1.FATCADate.EditValue.ToOrionDate();
            clientBackOfficeDetail.FATCATin = oClientBrokOfficeDetail1.FATCATINNo.EditValue.ToOrionString();
            clientBackOfficeDetail.MinorFlag = oClientBrokOfficeDetail1.MinorFlag.EditValue.ToOrionString() ?? "N";
            clientBackOfficeDetail.MTFStatus = oClientBrokOfficeDetail1.MTFStatus.EditValue.ToOrionString() ?? "N";
            clientBackOfficeDetail.MTFStatusDate = oClientBrokOfficeDetail1.MTFStatusDate.EditValue.ToOrionDate();
            clientBackOfficeDetail.MTFRemarks = oClientBrokOfficeDetail1.MTFRemarks.EditValue.ToOrionString();

            clientBackOfficeDetail.ClientShare = oClientBrokOfficeDetail1.ClientShare.EditValue.ToNumberDouble();
            clientBackOfficeDetail.CSC = oClientBrokOfficeDetail1.CSC.EditValue.ToOrionString();
            clientBackOfficeDetail.APPANNo =oClientBrokOfficeDetail1.APPANNo.EditValue.ToOrionString();
            clientBackOfficeDetail.CKYCCategory = oClientBrokOfficeDetail1.CKYCCategory.EditValue.ToOrionString();
            // TypeOfDoc falls back to "01", the same value ObjectToControlClientBackOffice shows
            // when the first kycDetail entry has no TypeOfDoc.
            clientBackOfficeDetail.TypeOfDoc = oClientBrokOfficeDetail1.DocumentType.EditValue.ToOrionString() ?? "01";
            clientBackOfficeDetail.UnTracedFlag = oClientBrokOfficeDetail1.UnTracedFlag.EditValue.ToOrionString();
            clientBackOfficeDetail.CVLKRAStatus = oClientBrokOfficeDetail1.CVLKRAStatus.EditValue.ToOrionString();
            clientBackOfficeDetail.UPIOptFlag = oClientBrokOfficeDetail1.UPIOptFlag.EditValue.ToOrionString();
            clientBackOfficeDetail.POAExempt = oClientBrokOfficeDetail1.POAExpCheckFlag.EditValue.ToOrionString() ?? "N";
            clientBackOfficeDetail.HoldPayoutAmount = oClientBrokOfficeDetail1.HoldPayoutAmount.EditValue.ToNumberDouble();
            clientBackOfficeDetail.MTFFundingLimit = oClientBrokOfficeDetail1.MTFFundingLimit.EditValue.ToNumberDouble();
            clientBackOfficeDetail.OnlineTrading = oClientBrokOfficeDetail1.OnlineTrading.EditValue.ToOrionString() ?? "N";
            clientBackOfficeDetail.KYCModifBatchFlag = oClientBrokOfficeDetail1.KRAModificationBatch.EditValue.ToOrionString() ?? "N";
            clientBackOfficeDetail.FATCABirthPlace = oClientBrokOfficeDetail1.FATCAPlaceOfBirth.EditValue.ToOrionString();
            clientBackOfficeDetail.FATCACountryOfBirth = oClientBrokOfficeDetail1.FATCACountryOfBirth.EditValue.ToOrionString();
            clientBackOfficeDetail.FATCATINExempt = oClientBrokOfficeDetail1.FATCATINExemptFlag.EditValue.ToOrionString();
            clientBackOfficeDetail.FATCATINExemptReason = oClientBrokOfficeDetail1.FATCATINExemptReason.EditValue.ToOrionString();
            clientBackOfficeDetail.AnnualIncomeAmount = oClientBrokOfficeDetail1.AnnualIncomeAmount.EditValue.ToNumberDouble();
            clientBackOfficeDetail.LUTNo = oClientBrokOfficeDetail1.LUTNo.EditValue.ToOrionString();
            clientBackOfficeDetail.SEZFlag = oClientBrokOfficeDetail1.SEZFlag.EditValue.ToOrionString();
            clientBackOfficeDetail.DARPANID = oClientBrokOfficeDetail1.DarpanID.EditValue.ToOrionString();
            clientBackOfficeDetail.NPOFlag = oClientBrokOfficeDetail1.NPOFlag.EditValue.ToOrionString();
            clientBackOfficeDetail.DARPANDT = oClientBrokOfficeDetail1.DarpanDT.EditValue.ToOrionDate();
            clientBackOfficeDetail.FormNo = oClientBrokOfficeDetail1.FormNo.EditValue.ToOrionString();
            clientBackOfficeDetail.ClientCategory =oClientBrokOfficeDetail1.ClientCategory.EditValue.ToOrionString();
            clientBackOfficeDetail.ReferredBy =oClientBrokOfficeDetail1.ReferredBy.EditValue.ToOrionString();
            clientBackOfficeDetail.CompanyType = oClientBrokOfficeDetail1.CompanyType.EditValue.ToOrionString();

            return clientBackOfficeDetail;
        }

        /// <summary>
        /// Writes a loaded model into the editors. Some fields are converted with ToOrionString,
        /// ToOrionDate or ToNumberDouble, and the rest are assigned as they are. CKYCCategory and
        /// DocumentType come from clientMasterDetail.kycDetail rather than from detail, so that
        /// list must be non-null; an empty list is handled.
        /// </summary>
        public void ObjectToControlClientBackOffice(ClientBackOfficeDetail detail)
        {
            oClientBrokOfficeDetail1.CKYCRefNo.EditValue = detail.CKYCRefNo.ToOrionString();
            oClientBrokOfficeDetail1.KRAType.EditValue = detail.KRAType.ToOrionString();
            oClientBrokOfficeDetail1.RiskCategory.EditValue = detail.RiskCategory.ToOrionString();
            oClientBrokOfficeDetail1.UIDEnrolled.EditValue = detail.UIDEnrollmentNo.ToOrionString();
            // PayoutFlag is assigned without ToOrionString, so the editor receives the model value
            // exactly, including null.
            oClientBrokOfficeDetail1.PayOut.EditValue = detail.PayoutFlag;

            oClientBrokOfficeDetail1.Protected.EditValue = detail.ProtectedAccount ?? "N";
            oClientBrokOfficeDetail1.RGESSFlag.EditValue = detail.RGESSFlag ?? "N";
            oClientBrokOfficeDetail1.CTCLExport.EditValue = detail.CTCLExport ?? "N";
            oClientBrokOfficeDetail1.BuyBackPosting.EditValue = detail.BuyBackPosting.ToOrionString();
            oClientBrokOfficeDetail1.TradingSoftware.EditValue = detail.TradingSoftwareType.ToOrionString();
            // "90" is shown only when ToOrionString returns null for the stored SettlementDay.
            oClientBrokOfficeDetail1.SettlementDay.EditValue = detail.SettlementDay.ToOrionString() ?? "90";

            oClientBrokOfficeDetail1.KYCMode.EditValue = detail.KYCMode.ToOrionString();
            oClientBrokOfficeDetail1.ModifyRemark.EditValue = detail.ModifyRemark.ToOrionString();

            // CKYC export date and user are filled here but are not read back into the model when
            // saving.
            oClientBrokOfficeDetail1.CKYCExportDate.EditValue = detail.CKYCExportDate.ToOrionDate();
            oClientBrokOfficeDetail1.CKYCExportBy.EditValue = detail.CKYCExportUser.ToOrionString();
            oClientBrokOfficeDetail1.CKYCBatchNo.EditValue = detail.CKYCBatchNo.ToNumberDouble();
            oClientBrokOfficeDetail1.SettlementDate.EditValue = detail.SettlementDate.ToOrionDate();

            oClientBrokOfficeDetail1.CKYCBatchNo.EditValue = detail.CKYCBatchNo.ToNumberDouble();
            oClientBrokOfficeDetail1.KYCBatchNo.EditValue = detail.KYCBatchNo.ToNumberDouble();
            oClientBrokOfficeDetail1.KYCExportDate.EditValue = detail.KYCExportDate.ToOrionDate();
            oClientBrokOfficeDetail1.KYCExportBy.EditValue = detail.KYCExportBy.ToOrionString();
            oClientBrokOfficeDetail1.KYCEReferenceNo.EditValue = detail.KYCReferenceNo.ToOrionString();
            // PaymentType goes through ToOrionString, while the FATCA fields below are assigned as
            // they are, apart from the flag defaults.
            oClientBrokOfficeDetail1.PaymentType.EditValue = detail.PaymentType.ToOrionString();          
            
            oClientBrokOfficeDetail1.CTCLCategory.EditValue = detail.CTCLCategory.ToOrionString();
            oClientBrokOfficeDetail1.AadharVirtualID.EditValue = detail.AadharVirtualID.ToOrionString();
            oClientBrokOfficeDetail1.UPIID.EditValue = detail.UPIID.ToOrionString();
            oClientBrokOfficeDetail1.GSTRegistrationNo.EditValue =detail.GSTRegistrationNo.ToOrionString();
            oClientBrokOfficeDetail1.GSTRegistrationDate.EditValue = detail.GSTRegistrationDate.ToOrionDate();

            // A null FATCAFlag is shown as "Y", matching the fallback used when the model is built
            // from the editors.
            oClientBrokOfficeDetail1.FATCAFlag.EditValue = detail.FATCAFlag ?? "Y";
            oClientBrokOfficeDetail1.FATCACountry.EditValue = detail.FATCACountry;
            oClientBrokOfficeDetail1.FATCADate.EditValue = detail.FATCADate;
            oClientBrokOfficeDetail1.FATCATINNo.EditValue = detail.FATCATin;
            oClientBrokOfficeDetail1.MinorFlag.EditValue = detail.MinorFlag ?? "N";
            oClientBrokOfficeDetail1.MTFStatus.EditValue = detail.MTFStatus ?? "N";
            oClientBrokOfficeDetail1.MTFStatusDate.EditValue = detail.MTFStatusDate.ToOrionDate();
            oClientBrokOfficeDetail1.MTFRemarks.EditValue = detail.MTFRemarks;

            // Modification and dormancy details are written to editors only;
            // ControlToObjectClientBackOffice never reads them, so edits to these editors are not
            // posted.
            oClientBrokOfficeDetail1.ModifiedBy.EditValue = detail.ModifiedBy;
            oClientBrokOfficeDetail1.ModifiedDate.EditValue = detail.ModifiedDate;
            oClientBrokOfficeDetail1.DormateDate.EditValue = detail.DormateUpdateDate;
            oClientBrokOfficeDetail1.DormateModifiedBy.EditValue = detail.DormateUpdateBy;
            oClientBrokOfficeDetail1.DormateRemark.EditValue = detail.DormateRemark;

            oClientBrokOfficeDetail1.ClientShare.EditValue = detail.ClientShare;
            oClientBrokOfficeDetail1.CSC.EditValue = detail.CSC;
            oClientBrokOfficeDetail1.APPANNo.EditValue = detail.APPANNo;

            oClientBrokOfficeDetail1.UnTracedFlag.EditValue = detail.UnTracedFlag;
            // FirstOrDefault returns null on an empty kycDetail list; CKYCCategory is then cleared
            // and DocumentType shows "01".
            oClientBrokOfficeDetail1.CKYCCategory.EditValue = clientMasterDetail.kycDetail.FirstOrDefault()?.CKYCCategory;

            oClientBrokOfficeDetail1.DocumentType.EditValue = clientMasterDetail.kycDetail.FirstOrDefault()?.TypeOfDoc ?? "01";
            oClientBrokOfficeDetail1.LastTradeDate.EditValue = detail.LastTradeDate;
            oClientBrokOfficeDetail1.CVLKRAStatus.EditValue = detail.CVLKRAStatus;

            // LastTradeDate is shown in two places, on the back-office panel and on the main
            // form's MainLastTradeDateEdit.
            MainLastTradeDateEdit.EditValue = detail.LastTradeDate;
            oClientBrokOfficeDetail1.UPIOptFlag.EditValue = detail.UPIOptFlag;
            oClientBrokOfficeDetail1.POAExpCheckFlag.EditValue = detail.POAExempt;

            oClientBrokOfficeDetail1.HoldPayoutAmount.EditValue = detail.HoldPayoutAmount;
            oClientBrokOfficeDetail1.MTFFundingLimit.EditValue = detail.MTFFundingLimit;
            oClientBrokOfficeDetail1.OnlineTrading.EditValue = detail.OnlineTrading;
            // NomineeOptFlag goes to the nominee address control, not to the back-office panel.
            oNomineeAddress1.OptedSelection.EditValue = detail.NomineeOptFlag;
            // A null KYCModifBatchFlag is shown as "N", the same default used when reading the
            // KRAModificationBatch editor.
            oClientBrokOfficeDetail1.KRAModificationBatch.EditValue = detail.KYCModifBatchFlag ?? "N";
            oClientBrokOfficeDetail1.FATCAPlaceOfBirth.EditValue = detail.FATCABirthPlace;
            oClientBrokOfficeDetail1.FATCACountryOfBirth.EditValue = detail.FATCACountryOfBirth;
            oClientBrokOfficeDetail1.FATCATINExemptFlag.EditValue = detail.FATCATINExempt;
            oClientBrokOfficeDetail1.FATCATINExemptReason.EditValue = detail.FATCATINExemptReason;
            oClientBrokOfficeDetail1.AnnualIncomeAmount.EditValue = detail.AnnualIncomeAmount;
            oClientBrokOfficeDetail1.LUTNo.EditValue = detail.LUTNo;
            oClientBrokOfficeDetail1.SEZFlag.EditValue = detail.SEZFlag;
            oClientBrokOfficeDetail1.DarpanID.EditValue = detail.DARPANID;
            oClientBrokOfficeDetail1.NPOFlag.EditValue = detail.NPOFlag;
            oClientBrokOfficeDetail1.DarpanDT.EditValue = detail.DARPANDT;
            oClientBrokOfficeDetail1.FormNo.EditValue = detail.FormNo;
            oClientBrokOfficeDetail1.ClientCategory.EditValue = detail.ClientCategory;
            oClientBrokOfficeDetail1.ReferredBy.EditValue = detail.ReferredBy;
            oClientBrokOfficeDetail1.CompanyType.EditValue = detail.CompanyType;

        }

        /// <summary>
        /// Runs read, validate, post and report in that order. If validation fails, the method
        /// returns before any request is sent. The HTTP reply is awaited by blocking on Wait and
        /// Result, so the UI thread waits for it. Any exception along the way, from the request or
        /// from reading the body, is logged and its message shown, and the panel is not refreshed.
        /// </summary>
        public void SaveClientBackOffice()
        {
            try
            {
                ClientBackOfficeDetail clientBackOfficeDetail = ControlToObjectClientBackOffice();
                ClientBackOfficeDetailValidation validationRules = new ClientBackOfficeDetailValidation();
                var ValidationResult = validationRules.Validate(clientBackOfficeDetail);
                if (!ValidationResult.IsValid)
                {
                    // The FluentValidation result is wrapped in an ExceptionModel so that
                    // G.ShowError can list the failed rules.
                    G.ShowError(new ExceptionModel("Data Validation Failed", ValidationResult));
                    return;
                }

                ApiService service = new ApiService();
                System.Net.Http.HttpResponseMessage response = service.PostResponse("Masters/ClientBackOffice/Post", clientBackOfficeDetail);
                // Only an exact 200 OK counts as success; any other status, including other 2xx
                // codes, goes to the error branch.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The success body is read as a decimal count. Convert.ToInt32 rounds it to
                    // the nearest integer with ties to even, so a body of 1 shows "1 Record
                    // Affected." and 2.5 shows "2 Record Affected."
                    var question = response.Content.ReadAsAsync<decimal>();
                    question.Wait();
                    OrionMessageBox.Show($"{Convert.ToInt32(question.Result)} Record Affected.");
                    // The panel is refreshed first, and ShowSavedClientDetail then reloads the
                    // saved client into the form.
                    oClientBrokOfficeDetail1.RefresAction();
                    ShowSavedClientDetail();
                }
                else
                {
                    // A non-200 body is read as an ExceptionModel. If it has another shape, the
                    // read throws and the catch below shows the message instead.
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
        /// Shows only the first entry of clientMasterDetail.backofficeDetail; any later entries are
        /// ignored.
        /// </summary>
        public void ShowClientBackOffice(string Value)
        {
            try
            {
                ClientBackOfficeDetail clientBackOfficeDetail = clientMasterDetail.backofficeDetail.FirstOrDefault();
                // With no back-office entry, the panel's RefresAction runs and the mapper is
                // skipped, so no field is read from a null model.
                if (clientBackOfficeDetail is null)
                {
                    oClientBrokOfficeDetail1.RefresAction();
                    return;
                }            
                ObjectToControlClientBackOffice(clientBackOfficeDetail);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                // Errors while loading are logged and shown with the standard MessageBox, while
                // save errors are shown with OrionMessageBox.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Presets the KYC control for an individual client. Parent and maiden names are cleared,
        /// and gender, marital status, residency, citizenship, occupation, ID proof and PEP get
        /// fixed codes. The first ID proof expiry and the IPV date are set to today, the second ID
        /// proof and IPV fields are cleared to null, and the company registration fields are
        /// blanked.
        /// </summary>
        public void ApplyIndividualSetting()
        {
            okycMasterControl1.FatherSpouse.EditValue = "F";
            // Name prefixes are cleared through Text, while the names themselves are cleared
            // through EditValue.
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
            // DateTime.Now.Date drops the time part, so the expiry date is today at midnight local
            // time.
            okycMasterControl1.IDProofExpDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            // The second IPV date, the second ID proof fields and DOC are set to null rather than
            // to an empty string.
            okycMasterControl1.IPVDate2.EditValue = null;
            okycMasterControl1.PEP.EditValue = "03";
            okycMasterControl1.IDProof2.EditValue = null;
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = null;
            okycMasterControl1.DOC.EditValue = null;

            // Incorporation and registration fields are cleared here, so values entered earlier
            // for a non-individual client do not carry over.
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = null;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            // The AnnualIncome lookup is rebound to the static code list that G.GetStaticCode
            // returns for "00009", replacing the lookup's previous data source.
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00009");
        }
    }
}
