/*
 * Moves a client's back-office record between the oClientBrokOfficeDetail1 panel and a
 * ClientBackOfficeDetail object, and saves it through the API. Loading goes through
 * ShowClientBackOffice, which takes the first backofficeDetail entry of the shared
 * clientMasterDetail and pushes it into the editors with ObjectToControlClientBackOffice. Saving
 * goes through SaveClientBackOffice, which reads the editors back with
 * ControlToObjectClientBackOffice, validates the result, posts it and then shows the saved client
 * again. The two mapping methods do not mirror each other exactly: several fields are only
 * displayed, and some defaults apply in one direction only. ApplyIndividualSetting separately sets
 * okycMasterControl1 back to fixed starting values.
 */
using DevExpress.XtraEditors;
using FluentValidation.Results;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class TMClientMasterDetailForm : XtraForm
    {
        /// <summary>
        /// Builds a new ClientBackOfficeDetail from the current editor values. AccountID comes from
        /// ClientCodeHelpButtonEdit, not from the panel, so the client code must be filled before a
        /// save. Flag fields fall back to a fixed value when the string conversion yields null.
        /// Most flags get "N", FATCAFlag gets "Y" and TypeOfDoc gets "01", so a cleared Protected
        /// editor, for example, is saved as "N".
        /// </summary>
        public Dravonix.Models.Masters.ClientBackOfficeDetail ControlToObjectClientBackOffice()
        {
            // The two batch numbers are checked with Util.IsNullOrEmpty first and become null when
            // empty, so an empty editor is stored as a missing value instead of whatever
            // ToNumberDouble makes of it. ClientShare, HoldPayoutAmount, MTFFundingLimit and
            // AnnualIncomeAmount get no such check and go straight through ToNumberDouble.
            Dravonix.Models.Masters.ClientBackOfficeDetail _detail = new Dravonix.Models.Masters.ClientBackOfficeDetail()
            {
                AccountID = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue),
                CKYCRefNo = Util.ToOrionString(oClientBrokOfficeDetail1.CKYCRefNo.EditValue),
                KRAType = Util.ToOrionString(oClientBrokOfficeDetail1.KRAType.EditValue),
                RiskCategory = Util.ToOrionString(oClientBrokOfficeDetail1.RiskCategory.EditValue),
                UIDEnrollmentNo = Util.ToOrionString(oClientBrokOfficeDetail1.UIDEnrolled.EditValue),
                PayoutFlag = Util.ToOrionString(oClientBrokOfficeDetail1.PayOut.EditValue),
                ProtectedAccount = Util.ToOrionString(oClientBrokOfficeDetail1.Protected.EditValue) ?? "N",
                RGESSFlag = Util.ToOrionString(oClientBrokOfficeDetail1.RGESSFlag.EditValue) ?? "N",
                CTCLExport = Util.ToOrionString(oClientBrokOfficeDetail1.CTCLExport.EditValue) ?? "N",
                BuyBackPosting = Util.ToOrionString(oClientBrokOfficeDetail1.BuyBackPosting.EditValue),
                TradingSoftwareType = Util.ToOrionString(oClientBrokOfficeDetail1.TradingSoftware.EditValue),
                SettlementDay = Util.ToOrionString(oClientBrokOfficeDetail1.SettlementDay.EditValue),
                KYCMode = Util.ToOrionString(oClientBrokOfficeDetail1.KYCMode.EditValue),
                ModifyRemark = Util.ToOrionString(oClientBrokOfficeDetail1.ModifyRemark.EditValue),
                CKYCBatchNo = (false == Util.IsNullOrEmpty(oClientBrokOfficeDetail1.CKYCBatchNo.EditValue)) ? Util.ToNumberDouble(oClientBrokOfficeDetail1.CKYCBatchNo.EditValue) : null,
                KYCBatchNo = (false == Util.IsNullOrEmpty(oClientBrokOfficeDetail1.KYCBatchNo.EditValue)) ? Util.ToNumberDouble(oClientBrokOfficeDetail1.KYCBatchNo.EditValue) : null,
                KYCExportDate = Util.ToOrionDate(oClientBrokOfficeDetail1.KYCExportDate.EditValue),
                KYCExportBy = Util.ToOrionString(oClientBrokOfficeDetail1.KYCExportBy.EditValue),
                KYCReferenceNo = Util.ToOrionString(oClientBrokOfficeDetail1.KYCEReferenceNo.EditValue),
                PaymentType = Util.ToOrionString(oClientBrokOfficeDetail1.PaymentType.EditValue),
                SettlementDate = Util.ToOrionDate(oClientBrokOfficeDetail1.SettlementDate.EditValue),
                CTCLCategory = Util.ToOrionString(oClientBrokOfficeDetail1.CTCLCategory.EditValue),
                AadharVirtualID = Util.ToOrionString(oClientBrokOfficeDetail1.AadharVirtualID.EditValue),
                UPIID = Util.ToOrionString(oClientBrokOfficeDetail1.UPIID.EditValue),
                GSTRegistrationNo = Util.ToOrionString(oClientBrokOfficeDetail1.GSTRegistrationNo.EditValue),
                GSTRegistrationDate = Util.ToOrionDate(oClientBrokOfficeDetail1.GSTRegistrationDate.EditValue),
                FATCAFlag = Util.ToOrionString(oClientBrokOfficeDetail1.FATCAFlag.EditValue) ?? "Y",
                FATCACountry = Util.ToOrionString(oClientBrokOfficeDetail1.FATCACountry.EditValue),
                FATCADate = Util.ToOrionDate(oClientBrokOfficeDetail1.FATCADate.EditValue),
                FATCATin = Util.ToOrionString(oClientBrokOfficeDetail1.FATCATINNo.EditValue),
                MinorFlag = Util.ToOrionString(oClientBrokOfficeDetail1.MinorFlag.EditValue) ?? "N",
                MTFStatus = Util.ToOrionString(oClientBrokOfficeDetail1.MTFStatus.EditValue) ?? "N",
                MTFStatusDate = Util.ToOrionDate(oClientBrokOfficeDetail1.MTFStatusDate.EditValue),
                MTFRemarks = Util.ToOrionString(oClientBrokOfficeDetail1.MTFRemarks.EditValue),
                ClientShare = Util.ToNumberDouble(oClientBrokOfficeDetail1.ClientShare.EditValue),
                CSC = Util.ToOrionString(oClientBrokOfficeDetail1.CSC.EditValue),
                APPANNo = Util.ToOrionString(oClientBrokOfficeDetail1.APPANNo.EditValue),
                CKYCCategory = Util.ToOrionString(oClientBrokOfficeDetail1.CKYCCategory.EditValue),
                TypeOfDoc = Util.ToOrionString(oClientBrokOfficeDetail1.DocumentType.EditValue) ?? "01",
                UnTracedFlag = Util.ToOrionString(oClientBrokOfficeDetail1.UnTracedFlag.EditValue),
                CVLKRAStatus = Util.ToOrionString(oClientBrokOfficeDetail1.CVLKRAStatus.EditValue),
                UPIOptFlag = Util.ToOrionString(oClientBrokOfficeDetail1.UPIOptFlag.EditValue),
                POAExempt = Util.ToOrionString(oClientBrokOfficeDetail1.POAExpCheckFlag.EditValue) ?? "N",
                HoldPayoutAmount = Util.ToNumberDouble(oClientBrokOfficeDetail1.HoldPayoutAmount.EditValue),
                MTFFundingLimit = Util.ToNumberDouble(oClientBrokOfficeDetail1.MTFFundingLimit.EditValue),
                OnlineTrading = Util.ToOrionString(oClientBrokOfficeDetail1.OnlineTrading.EditValue) ?? "N",
                KYCModifBatchFlag = Util.ToOrionString(oClientBrokOfficeDetail1.KRAModificationBatch.EditValue) ?? "N",
                FATCABirthPlace = Util.ToOrionString(oClientBrokOfficeDetail1.FATCAPlaceOfBirth.EditValue),
                FATCACountryOfBirth = Util.ToOrionString(oClientBrokOfficeDetail1.FATCACountryOfBirth.EditValue),
                FATCATINExempt = Util.ToOrionString(oClientBrokOfficeDetail1.FATCATINExemptFlag.EditValue),
                FATCATINExemptReason = Util.ToOrionString(oClientBrokOfficeDetail1.FATCATINExemptReason.EditValue),
                AnnualIncomeAmount = Util.ToNumberDouble(oClientBrokOfficeDetail1.AnnualIncomeAmount.EditValue),
                LUTNo = Util.ToOrionString(oClientBrokOfficeDetail1.LUTNo.EditValue),
                SEZFlag = Util.ToOrionString(oClientBrokOfficeDetail1.SEZFlag.EditValue),
                DARPANID = Util.ToOrionString(oClientBrokOfficeDetail1.DarpanID.EditValue),
                NPOFlag = Util.ToOrionString(oClientBrokOfficeDetail1.NPOFlag.EditValue),
                DARPANDT = Util.ToOrionDate(oClientBrokOfficeDetail1.DarpanDT.EditValue),
                FormNo = Util.ToOrionString(oClientBrokOfficeDetail1.FormNo.EditValue),
                ClientCategory = Util.ToOrionString(oClientBrokOfficeDetail1.ClientCategory.EditValue),
            };
            return _detail;
        }
        /// <summary>
        /// Fills the panel editors from a back-office record, the reverse of
        /// ControlToObjectClientBackOffice. Some fields written here are never read back by that
        /// method: the CKYC export date and user, ModifiedBy, ModifiedDate, the Dormate fields and
        /// LastTradeDate. Edits to them therefore do not reach a save. detail must not be null;
        /// ShowClientBackOffice checks this before calling.
        /// </summary>
        public void ObjectToControlClientBackOffice(ClientBackOfficeDetail detail)
        {
            oClientBrokOfficeDetail1.CKYCRefNo.EditValue = Util.ToOrionString(detail.CKYCRefNo);
            oClientBrokOfficeDetail1.KRAType.EditValue = Util.ToOrionString(detail.KRAType);
            oClientBrokOfficeDetail1.RiskCategory.EditValue = Util.ToOrionString(detail.RiskCategory); 
            oClientBrokOfficeDetail1.UIDEnrolled.EditValue = Util.ToOrionString(detail.UIDEnrollmentNo);
            oClientBrokOfficeDetail1.PayOut.EditValue = detail.PayoutFlag;
            // Protected, RGESSFlag and CTCLExport show "N" when the record holds null, which
            // matches the default ControlToObjectClientBackOffice applies when saving these three.
            oClientBrokOfficeDetail1.Protected.EditValue = detail.ProtectedAccount ?? "N";
            oClientBrokOfficeDetail1.RGESSFlag.EditValue = detail.RGESSFlag ?? "N";
            oClientBrokOfficeDetail1.CTCLExport.EditValue = detail.CTCLExport ?? "N";
            oClientBrokOfficeDetail1.BuyBackPosting.EditValue = Util.ToOrionString(detail.BuyBackPosting);
            oClientBrokOfficeDetail1.TradingSoftware.EditValue = Util.ToOrionString(detail.TradingSoftwareType);
            // SettlementDay shows "90" when the record has none. The editor then holds "90", so a
            // later save writes that value back even though the record had no settlement day,
            // because the save side applies no default of its own.
            oClientBrokOfficeDetail1.SettlementDay.EditValue = Util.ToOrionString(detail.SettlementDay) ?? "90";
            oClientBrokOfficeDetail1.KYCMode.EditValue = Util.ToOrionString(detail.KYCMode);            
            oClientBrokOfficeDetail1.ModifyRemark.EditValue = Util.ToOrionString(detail.ModifyRemark);
            oClientBrokOfficeDetail1.CKYCExportDate.EditValue = Util.ToOrionDate(detail.CKYCExportDate);
            oClientBrokOfficeDetail1.CKYCExportBy.EditValue = Util.ToOrionString(detail.CKYCExportUser);
            oClientBrokOfficeDetail1.CKYCBatchNo.EditValue = Util.ToNumberDouble(detail.CKYCBatchNo); 
            oClientBrokOfficeDetail1.SettlementDate.EditValue = Util.ToOrionDate(detail.SettlementDate);
            oClientBrokOfficeDetail1.CKYCBatchNo.EditValue = Util.ToNumberDouble(detail.CKYCBatchNo);
            oClientBrokOfficeDetail1.KYCBatchNo.EditValue = Util.ToNumberDouble(detail.KYCBatchNo);
            oClientBrokOfficeDetail1.KYCExportDate.EditValue = Util.ToOrionDate(detail.KYCExportDate);
            oClientBrokOfficeDetail1.KYCExportBy.EditValue = Util.ToOrionString(detail.KYCExportBy);
            oClientBrokOfficeDetail1.KYCEReferenceNo.EditValue = Util.ToOrionString(detail.KYCReferenceNo);
            oClientBrokOfficeDetail1.PaymentType.EditValue = Util.ToOrionString(detail.PaymentType);
            oClientBrokOfficeDetail1.CTCLCategory.EditValue = Util.ToOrionString(detail.CTCLCategory);
            oClientBrokOfficeDetail1.AadharVirtualID.EditValue = Util.ToOrionString(detail.AadharVirtualID);
            oClientBrokOfficeDetail1.UPIID.EditValue = Util.ToOrionString(detail.UPIID);
            oClientBrokOfficeDetail1.GSTRegistrationNo.EditValue = Util.ToOrionString(detail.GSTRegistrationNo);
            oClientBrokOfficeDetail1.GSTRegistrationDate.EditValue = Util.ToOrionDate(detail.GSTRegistrationDate);
            // FATCAFlag defaults to "Y" rather than "N", and the save side uses the same "Y", so a
            // record without the flag round-trips as "Y".
            oClientBrokOfficeDetail1.FATCAFlag.EditValue = detail.FATCAFlag ?? "Y";
            oClientBrokOfficeDetail1.FATCACountry.EditValue = detail.FATCACountry;
            oClientBrokOfficeDetail1.FATCADate.EditValue = detail.FATCADate;
            oClientBrokOfficeDetail1.FATCATINNo.EditValue = detail.FATCATin; 
            oClientBrokOfficeDetail1.MinorFlag.EditValue = detail.MinorFlag ?? "N";
            oClientBrokOfficeDetail1.MTFStatus.EditValue = detail.MTFStatus ?? "N";
            oClientBrokOfficeDetail1.MTFStatusDate.EditValue = Util.ToOrionDate(detail.MTFStatusDate);
            oClientBrokOfficeDetail1.MTFRemarks.EditValue = detail.MTFRemarks;
            oClientBrokOfficeDetail1.ModifiedBy.EditValue = detail.ModifiedBy;
            oClientBrokOfficeDetail1.ModifiedDate.EditValue = detail.ModifiedDate;
            oClientBrokOfficeDetail1.DormateDate.EditValue = detail.DormateUpdateDate;
            oClientBrokOfficeDetail1.DormateModifiedBy.EditValue = detail.DormateUpdateBy;
            oClientBrokOfficeDetail1.DormateRemark.EditValue = detail.DormateRemark;
            oClientBrokOfficeDetail1.ClientShare.EditValue = detail.ClientShare;
            oClientBrokOfficeDetail1.CSC.EditValue = detail.CSC;
            oClientBrokOfficeDetail1.APPANNo.EditValue = detail.APPANNo;
            oClientBrokOfficeDetail1.UnTracedFlag.EditValue = detail.UnTracedFlag;
            // CKYCCategory and DocumentType are read from the first KYC record of
            // clientMasterDetail, not from the back-office record passed in. When kycDetail has no
            // entry, CKYCCategory is cleared and DocumentType shows "01".
            oClientBrokOfficeDetail1.CKYCCategory.EditValue = clientMasterDetail.kycDetail.FirstOrDefault()?.CKYCCategory;
            oClientBrokOfficeDetail1.DocumentType.EditValue = clientMasterDetail.kycDetail.FirstOrDefault()?.TypeOfDoc ?? "01";
            oClientBrokOfficeDetail1.LastTradeDate.EditValue = detail.LastTradeDate;
            oClientBrokOfficeDetail1.CVLKRAStatus.EditValue = detail.CVLKRAStatus;
            // LastTradeDate is shown in two editors, the panel's own and MainLastTradeDateEdit on
            // the main form, and neither is read back on save.
            MainLastTradeDateEdit.EditValue = detail.LastTradeDate;
            oClientBrokOfficeDetail1.UPIOptFlag.EditValue = detail.UPIOptFlag;
            oClientBrokOfficeDetail1.POAExpCheckFlag.EditValue = detail.POAExempt;
            oClientBrokOfficeDetail1.HoldPayoutAmount.EditValue = detail.HoldPayoutAmount;
            oClientBrokOfficeDetail1.MTFFundingLimit.EditValue = detail.MTFFundingLimit;
            oClientBrokOfficeDetail1.OnlineTrading.EditValue = detail.OnlineTrading;
            // NomineeOptFlag is written to the nominee address control oNomineeAddress1, not to
            // the back-office panel, and ControlToObjectClientBackOffice does not read it back.
            oNomineeAddress1.OptedSelection.EditValue = detail.NomineeOptFlag;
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
        }
        /// <summary>
        /// Saves the panel's contents. The editors are mapped to an object, which is checked with
        /// ClientBackOfficeDetailValidation and posted only if valid. On success the panel's
        /// RefresAction and then ShowSavedClientDetail run. On any other status the body is read as
        /// an ExceptionModel and shown. Exceptions thrown anywhere in the method, including while
        /// reading the response, are logged and shown as a message, not rethrown.
        /// </summary>
        public void SaveClientBackOffice()
        {
            try
            {
                var _detail = ControlToObjectClientBackOffice();
                var _validator = new Dravonix.Models.MastersValidator.ClientBackOfficeDetailValidation();

                ValidationResult _results = _validator.Validate(_detail);

                // A failed validation passes the whole ValidationResult to G.ShowError and returns
                // before any request is made.
                if (false == _results.IsValid)
                {
                    G.ShowError(new Dravonix.Models.ExceptionModel("Data Validation Failed", _results));
                    return;
                }

                ApiService _service = new ApiService();

                var response = _service.PostResponse("Masters/ClientBackOffice/Post", _detail);
                // Only status 200 counts as success. Any other code, including other 2xx codes
                // such as 201 or 204, takes the error branch.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The body is read as a decimal count of affected records, and Wait blocks the
                    // UI thread until it is parsed. Convert.ToInt32 rounds the count for the
                    // message with halves going to the even neighbour, so 2.5 shows as 2 and 3.5
                    // as 4.
                    var count1 = response.Content.ReadAsAsync<decimal>();
                    count1.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(count1.Result) + " Record Affected.");
                    oClientBrokOfficeDetail1.RefresAction();
                    ShowSavedClientDetail();
                }
                else
                {
                    // Result blocks until the error body is parsed. If the body cannot be read as
                    // an ExceptionModel, the exception lands in the catch below and its message is
                    // shown instead.
                    G.ShowError(response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>().Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Displays back-office data already held in clientMasterDetail and makes no API call
        /// itself. Only the first backofficeDetail entry is used, and any later entries are
        /// ignored.
        /// </summary>
        public void ShowClientBackOffice(string Value)
        {
            try
            {
                // FirstOrDefault throws on a null backofficeDetail list, which the catch below
                // logs and shows. An empty list gives null and takes the branch that calls
                // RefresAction instead of filling the editors.
                var _detail = clientMasterDetail.backofficeDetail.FirstOrDefault();
                if (null == _detail)
                {
                    oClientBrokOfficeDetail1.RefresAction();
                    return;
                }
                ObjectToControlClientBackOffice(_detail);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sets okycMasterControl1 to fixed starting values. Fields such as gender, marital and
        /// residential status, citizenship, occupation, ID proof and PEP get fixed codes. Names,
        /// prefixes and reference numbers become empty text. The second ID proof, second IPV date,
        /// DOC and registration date become null rather than empty.
        /// </summary>
        public void ApplyIndividualSetting()
        {
            okycMasterControl1.FatherSpouse.EditValue = "F";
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
            // DateTime.Now.Date drops the time part, so a call at 15:40 stores today at 00:00. The
            // same applies to IPVDate below.
            okycMasterControl1.IDProofExpDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            okycMasterControl1.IPVDate2.EditValue = null;
            okycMasterControl1.PEP.EditValue = "03";
            okycMasterControl1.IDProof2.EditValue = null;
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = null;
            okycMasterControl1.DOC.EditValue = null;
            // The incorporation, CIN and registration fields are emptied as well, so none of them
            // keeps a value entered earlier in the control.
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = null;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            // Only the annual income lookup's list is replaced, loaded afresh from G.GetStaticCode
            // on each call. Its selected value is not set here.
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00009");
        }
    }
}
