/*
 * Moves a client's director documents, other-holder rows, back-office fields and online payment
 * details between the form's controls and storage. Each Save method first resets its own
 * UpdateCount slot (10 to 13) to zero, collects data from the controls, and sends it either
 * through Repository.DB or as an ApiService post. When CAOMCAOComboBoxEdit holds "CAO", a save
 * shows the affected-record count and reloads the client through ShowSavedClientDetail; in any
 * other mode it only stores that count in its slot. Each Show method reads from clientMasterDetail
 * into grids or controls. Every public method catches its own exceptions, logs the message and
 * shows it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using Dravonix.Models;
using Dravonix.Utility;
using Dravonix.Models.Masters;
using Dravonix.Desktop.API;

namespace Dravonix.Desktop.Masters
{
    public partial class CAOMCAODetailForm
    {
        /// <summary>
        /// Saves the directorDocuments collection, not the grid rows, against the related person
        /// focused in the related-person grid; rows are split by their Delete flag into one upsert
        /// call and one delete call on Repository.DB.
        /// </summary>
        public void SaveDirectorDocument()
        {
            try
            {
                // Slot 10 is zeroed first, so an early return or an exception leaves it reporting
                // 0 rather than the count from an earlier save.
                UpdateCount[10] = 0;
                G.UpdateGrid(oDirectorDocument1.DocumentGridControl);
                DataTable _logicDT = oDirectorDocument1.DocumentGridControl.DataSource as DataTable;
                if (_logicDT == null || _logicDT.Rows.Count < 0)
                {
                    return;

                }
                // The focused related-person row supplies the SerialNo for every document; no
                // focused row or an empty SerialNo stops the save with a message before anything
                // is sent.
                DataRow _relatedPersonDR = (DataRow)oDirectorDocument1.RelatedPersonGirdView.GetFocusedDataRow();
                if (_relatedPersonDR == null || Util.IsNullOrEmpty(_relatedPersonDR["SerialNo"]))
                {
                    OrionMessageBox.Show("No Row is Selected");
                    return;
                }
                // Every entry is stamped, including ones the filters below drop, and any SerialNo
                // or AccountID it already had is overwritten.
                foreach (var item in directorDocuments)
                {
                    item.SerialNo = Util.ToOrionString(_relatedPersonDR["SerialNo"]);
                    item.AccountID = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
                }

                // Upsert needs Delete exactly "N", a non-empty AccountID and DocData that is not
                // DBNull; delete needs Delete exactly "Y" and AccountID, with DocData unchecked.
                // Example: flags "N" with data, "N" with DBNull data, and "Y" send the first to
                // "iu", skip the second and send the third to "d". A null, empty or lower-case
                // flag falls in neither list.
                List<DirectorDocument> documentInsert = directorDocuments.Where((xx) => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("N") && !string.IsNullOrEmpty(xx.AccountID) && !Convert.IsDBNull(xx.DocData)).ToList();
                List<DirectorDocument> documentDelete = directorDocuments.Where((xx) => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("Y") && !string.IsNullOrEmpty(xx.AccountID)).ToList();
                // Sums the counts both calls return, e.g. 2 upserted plus 1 deleted gives 3; a
                // list with no entries is not sent and adds nothing.
                decimal result = 0;
                if (documentInsert.Count() > 0)
                {
                    result = result + Repository.DB.DirectorDocIUDCAOMCAO("iu", documentInsert);
                }
                if (documentDelete.Count() > 0)
                {
                    result = result + Repository.DB.DirectorDocIUDCAOMCAO("d", documentDelete);
                }
                // EditValue must not be null here, since calling Equals on null throws and ends in
                // the catch below.
                if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                {
                    OrionMessageBox.Show($"{Convert.ToInt32(result).ToString()} Record Affected.");
                    ShowSavedClientDetail();
                    // The document grid is emptied only after ShowSavedClientDetail has reloaded
                    // the client.
                    oDirectorDocument1.DocumentGridControl.DataSource = null;
                }
                else
                {
                    // Non-CAO mode shows nothing and keeps the combined count in slot 10 instead.
                    UpdateCount[10] = Convert.ToInt32(result);
                }


            }
            catch (Exception ex)
            {
                // Only the exception message is logged and shown; slot 10 stays 0 because it is
                // set only as the last step.
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Converts clientMasterDetail.relatedPersonDetail to a DataTable, binds it to the
        /// related-person grid and sets its columns to width 150; the document grid is not filled
        /// here.
        /// </summary>
        public void ShowDirectorDocument()
        {
            try
            {
                DataTable fieldNumberDesc = Util.ToDataTable(clientMasterDetail.relatedPersonDetail);
                oDirectorDocument1.RelatedPersonGridControl.DataSource = fieldNumberDesc;
                G.ResetColumnWidth(this.oDirectorDocument1.RelatedPersonGirdView, 150);


            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }


        }


        /// <summary>
        /// Binds clientMasterDetail.OtherHolderDetail to the other-holder grid as a DataTable.
        /// </summary>
        public void ShowOtherHolderDetail()
        {

            try
            {
                DataTable _otherHolderDetail = Util.ToDataTable(clientMasterDetail.OtherHolderDetail);
                // AcceptChanges puts every converted row in the Unchanged state, so only edits
                // made later in the grid show as added, modified or deleted.
                _otherHolderDetail.AcceptChanges();
                oOtherHolderDetail1.OtherGridControl.DataSource = _otherHolderDetail;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Posts every row of the other-holder grid as one list, each stamped with the current
        /// client code, and uses slot 11 for the count.
        /// </summary>
        public void SaveOtherHolderDetail()
        {
            try
            {
                UpdateCount[11] = 0;
                DataTable _logicDT = oOtherHolderDetail1.OtherGridControl.DataSource as DataTable;
                if (_logicDT == null || _logicDT.Rows.Count < 0)
                {
                    return;

                }

                List<OtherHolderDetail> _otherHolderDetail = Util.ToListof<OtherHolderDetail>(_logicDT);
                // With no rows nothing is posted, but ShowSavedClientDetail below still runs.
                if (_otherHolderDetail.Count() > 0)
                {
                    foreach (var item in _otherHolderDetail)
                    {
                        item.AccountID = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
                    }
                    ApiService _apiservice = new ApiService();
                    // PostResponse returns the HTTP response directly; only status 200 counts as
                    // success.
                    HttpResponseMessage resultpost = _apiservice.PostResponse("Masters/CAOMCAOOtherHolderDetail/Post", _otherHolderDetail);
                    if (resultpost.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        // On failure the body is read as an ExceptionModel, shown through
                        // G.ShowError, and then thrown as an exception that the catch below logs
                        // and shows a second time.
                        var readTask = resultpost.Content.ReadAsAsync<ExceptionModel>();

                        G.ShowError(readTask.Result);
                        throw new Exception("Request Not Successfull With Error " + readTask.Result.ExceptionMessage);

                    }


                    else
                    {
                        // On success the body is a decimal record count; Wait blocks until it is
                        // read.
                        var readTask = resultpost.Content.ReadAsAsync<decimal>();
                        readTask.Wait();
                        if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                        {
                            OrionMessageBox.Show($"{Convert.ToInt32(readTask.Result).ToString()} Record Affected.");
                            oOtherHolderDetail1.RefreshAction();
                            ShowSavedClientDetail();
                        }
                        else
                        {
                            UpdateCount[11] = Convert.ToInt32(readTask.Result);
                        }
                    }

                }
                // Runs after both the CAO and non-CAO branches and when the list is empty; only a
                // thrown exception skips it.
                ShowSavedClientDetail();

            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a new ClientBackOfficeDetail from the back-office controls, with AccountID taken
        /// from the client code editor.
        /// </summary>
        public ClientBackOfficeDetail ControlToObjectClientBackOffice()
        {
            // The ?? defaults apply only when ToOrionString returns null: Protected, RGESS,
            // CTCLExport, MinorFlag, MTFStatus, POAExempt and OnlineTrading become "N", FATCAFlag
            // becomes "Y" and TypeOfDoc becomes "01". An empty CKYC or KYC batch number becomes a
            // null double, while ClientShare and HoldPayoutAmount go through ToNumberDouble with
            // no empty check.
            return new ClientBackOfficeDetail
            {
                AccountID = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue),
                CKYCRefNo = Util.ToOrionString(oClientBrokOfficeDetail1.CKYCRefNo.EditValue),


                KRAType = Util.ToOrionString(oClientBrokOfficeDetail1.KRAType.EditValue),


                RiskCategory = Util.ToOrionString(oClientBrokOfficeDetail1.RiskCategory.EditValue),
                UIDEnrollmentNo = Util.ToOrionString(oClientBrokOfficeDetail1.UIDEnrolled.EditValue),
                ProtectedAccount = Util.ToOrionString(oClientBrokOfficeDetail1.Protected.EditValue) ?? "N",

                RGESSFlag = Util.ToOrionString(oClientBrokOfficeDetail1.RGESSFlag.EditValue) ?? "N",
                CTCLExport = Util.ToOrionString(oClientBrokOfficeDetail1.CTCLExport.EditValue) ?? "N",


                PayoutFlag = Util.ToOrionString(oClientBrokOfficeDetail1.PayOut.EditValue),


                BuyBackPosting = Util.ToOrionString(oClientBrokOfficeDetail1.BuyBackPosting.EditValue),


                TradingSoftwareType = Util.ToOrionString(oClientBrokOfficeDetail1.TradingSoftware.EditValue),


                SettlementDay = Util.ToOrionString(oClientBrokOfficeDetail1.SettlementDay.EditValue),


                KYCMode = Util.ToOrionString(oClientBrokOfficeDetail1.KYCMode.EditValue),


                ModifyRemark = Util.ToOrionString(oClientBrokOfficeDetail1.ModifyRemark.EditValue),


                CKYCBatchNo = Util.IsNullOrEmpty(oClientBrokOfficeDetail1.CKYCBatchNo.EditValue) ? (double?)null : Util.ToNumberDouble(oClientBrokOfficeDetail1.CKYCBatchNo.EditValue),
                KYCBatchNo = Util.IsNullOrEmpty(oClientBrokOfficeDetail1.KYCBatchNo.EditValue) ? (double?)null : Util.ToNumberDouble(oClientBrokOfficeDetail1.KYCBatchNo.EditValue),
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


                TypeOfDoc = Util.ToOrionString(oClientBrokOfficeDetail1.DocumentType.EditValue)??"01",
                UnTracedFlag = Util.ToOrionString(oClientBrokOfficeDetail1.UnTracedFlag.EditValue),
                CVLKRAStatus = Util.ToOrionString(oClientBrokOfficeDetail1.CVLKRAStatus.EditValue),
                UPIOptFlag = Util.ToOrionString(oClientBrokOfficeDetail1.UPIOptFlag.EditValue),


                POAExempt = Util.ToOrionString(oClientBrokOfficeDetail1.POAExpCheckFlag.EditValue) ?? "N",


                HoldPayoutAmount = Util.ToNumberDouble(oClientBrokOfficeDetail1.HoldPayoutAmount.EditValue),


                OnlineTrading = Util.ToOrionString(oClientBrokOfficeDetail1.OnlineTrading.EditValue) ?? "N",




            };
        }
        /// <summary>
        /// Fills the back-office controls. CKYCCategory and DocumentType are taken from the first
        /// kycDetail entry, not from detail. With no kycDetail entry, CKYCCategory is cleared and
        /// DocumentType falls back to "01".
        /// </summary>
        public void ObjectToControlClientBackOffice(ClientBackOfficeDetail detail)
        {
            // Text fields go through ToOrionString; dates through ToOrionDate.
            oClientBrokOfficeDetail1.CKYCRefNo.EditValue = Util.ToOrionString(detail.CKYCRefNo);
            oClientBrokOfficeDetail1.KRAType.EditValue = Util.ToOrionString(detail.KRAType);
            oClientBrokOfficeDetail1.RiskCategory.EditValue = Util.ToOrionString(detail.RiskCategory);
            oClientBrokOfficeDetail1.UIDEnrolled.EditValue = Util.ToOrionString(detail.UIDEnrollmentNo);


            // PayoutFlag is assigned as stored, without the ToOrionString conversion its
            // neighbours get.
            oClientBrokOfficeDetail1.PayOut.EditValue = detail.PayoutFlag;
            // These fallbacks match the ones ControlToObjectClientBackOffice applies, so a null
            // flag shows as "N" and is saved back as "N".
            oClientBrokOfficeDetail1.Protected.EditValue = detail.ProtectedAccount ?? "N";
            oClientBrokOfficeDetail1.RGESSFlag.EditValue = detail.RGESSFlag ?? "N";
            oClientBrokOfficeDetail1.CTCLExport.EditValue = detail.CTCLExport ?? "N";
            oClientBrokOfficeDetail1.BuyBackPosting.EditValue = Util.ToOrionString(detail.BuyBackPosting);
            oClientBrokOfficeDetail1.TradingSoftware.EditValue = Util.ToOrionString(detail.TradingSoftwareType);
            // A null SettlementDay shows as "90". The read-back method has no such default, so the
            // next save sends "90" for that client.
            oClientBrokOfficeDetail1.SettlementDay.EditValue = Util.ToOrionString(detail.SettlementDay) ?? "90";
            oClientBrokOfficeDetail1.KYCMode.EditValue = Util.ToOrionString(detail.KYCMode);
            oClientBrokOfficeDetail1.ModifyRemark.EditValue = Util.ToOrionString(detail.ModifyRemark);


            // CKYCExportDate and CKYCExportBy are shown but never read by
            // ControlToObjectClientBackOffice, so they act as display-only here.
            oClientBrokOfficeDetail1.CKYCExportDate.EditValue = Util.ToOrionDate(detail.CKYCExportDate);
            oClientBrokOfficeDetail1.CKYCExportBy.EditValue = Util.ToOrionString(detail.CKYCExportUser);
            oClientBrokOfficeDetail1.CKYCBatchNo.EditValue = Util.ToNumberDouble(detail.CKYCBatchNo);


            // SettlementDate is read back on save as a date through ToOrionDate.
            oClientBrokOfficeDetail1.SettlementDate.EditValue = Util.ToOrionDate(detail.SettlementDate);

            oClientBrokOfficeDetail1.CKYCBatchNo.EditValue = Util.ToNumberDouble(detail.CKYCBatchNo);
            // Batch numbers shown here come back on save as null when the control is empty,
            // otherwise as doubles.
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


            // FATCAFlag falls back to "Y", the same default the read-back method uses.
            oClientBrokOfficeDetail1.FATCAFlag.EditValue = detail.FATCAFlag ?? "Y";


            // The FATCA country, date and TIN are assigned as stored, without conversion.
            oClientBrokOfficeDetail1.FATCACountry.EditValue = detail.FATCACountry;


            oClientBrokOfficeDetail1.FATCADate.EditValue = detail.FATCADate;


            oClientBrokOfficeDetail1.FATCATINNo.EditValue = detail.FATCATin;


            // MinorFlag and MTFStatus fall back to "N", matching the read-back defaults.
            oClientBrokOfficeDetail1.MinorFlag.EditValue = detail.MinorFlag ?? "N";


            oClientBrokOfficeDetail1.MTFStatus.EditValue = detail.MTFStatus ?? "N";
            oClientBrokOfficeDetail1.MTFStatusDate.EditValue = Util.ToOrionDate(detail.MTFStatusDate);
            oClientBrokOfficeDetail1.MTFRemarks.EditValue = detail.MTFRemarks;
            // ModifiedBy, ModifiedDate, the Dormate fields and LastTradeDate are written to
            // controls but not read back on save.
            oClientBrokOfficeDetail1.ModifiedBy.EditValue = detail.ModifiedBy;
            oClientBrokOfficeDetail1.ModifiedDate.EditValue = detail.ModifiedDate;
            oClientBrokOfficeDetail1.DormateDate.EditValue = detail.DormateUpdateDate;
            oClientBrokOfficeDetail1.DormateModifiedBy.EditValue = detail.DormateUpdateBy;



            oClientBrokOfficeDetail1.DormateRemark.EditValue = detail.DormateRemark;


            // ClientShare, CSC and APPANNo are assigned as stored; on save ClientShare is
            // converted back with ToNumberDouble.
            oClientBrokOfficeDetail1.ClientShare.EditValue = detail.ClientShare;


            oClientBrokOfficeDetail1.CSC.EditValue = detail.CSC;


            oClientBrokOfficeDetail1.APPANNo.EditValue = detail.APPANNo;
            oClientBrokOfficeDetail1.UnTracedFlag.EditValue = detail.UnTracedFlag;
            oClientBrokOfficeDetail1.CKYCCategory.EditValue = clientMasterDetail.kycDetail.FirstOrDefault()?.CKYCCategory;
            oClientBrokOfficeDetail1.DocumentType.EditValue = clientMasterDetail.kycDetail.FirstOrDefault()?.TypeOfDoc ?? "01";
            oClientBrokOfficeDetail1.LastTradeDate.EditValue = detail.LastTradeDate;
            oClientBrokOfficeDetail1.CVLKRAStatus.EditValue = detail.CVLKRAStatus;
            oClientBrokOfficeDetail1.UPIOptFlag.EditValue = detail.UPIOptFlag;


            // POAExempt and OnlineTrading have no null fallback here, though the read-back method
            // turns a null into "N".
            oClientBrokOfficeDetail1.POAExpCheckFlag.EditValue = detail.POAExempt;


            oClientBrokOfficeDetail1.HoldPayoutAmount.EditValue = detail.HoldPayoutAmount; ;



            oClientBrokOfficeDetail1.OnlineTrading.EditValue = detail.OnlineTrading;
            // The nominee opt flag goes to the nominee address control, not the back-office one,
            // and nothing in this method's read-back counterpart sends it back.
            oNomineeAddress1.OptedSelection.EditValue = detail.NomineeOptFlag;








        }
        /// <summary>
        /// Validates and posts the back-office detail; the result count uses slot 12.
        /// </summary>
        public void SaveClientBackOffice()
        {
            try
            {
                UpdateCount[12] = 0;
                ClientBackOfficeDetail back = ControlToObjectClientBackOffice();

                // The FluentValidation check runs only in CAO mode; other modes post without
                // validating. A failed check shows the errors and returns with slot 12 still 0.
                if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                {
                    FluentValidation.Results.ValidationResult _results = new Dravonix.Models.MastersValidator.ClientBackOfficeDetailValidation().Validate(back);
                    if (!_results.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", _results));
                        return;
                    }
                }
                ApiService apiservice = new ApiService();
                HttpResponseMessage response = apiservice.PostResponse("Masters/CAOMCAOClientBackOffice/Post", back);
                // A 200 response carries the decimal record count; any other status is read as an
                // ExceptionModel and shown, with no exception thrown and slot 12 left at 0.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var readTask = response.Content.ReadAsAsync<decimal>();
                    readTask.Wait();
                    if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                    {
                        OrionMessageBox.Show($"{Convert.ToInt32(readTask.Result).ToString()} Record Affected.");
                        // RefresAction is called on the back-office control before
                        // ShowSavedClientDetail reloads the client.
                        oClientBrokOfficeDetail1.RefresAction();
                        ShowSavedClientDetail();
                    }
                    else
                    {
                        UpdateCount[12] = Convert.ToInt32(readTask.Result);
                    }
                }
                else
                {
                    var readTask = response.Content.ReadAsAsync<ExceptionModel>().Result;
                    G.ShowError(readTask);
                }




            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Only the first entry of clientMasterDetail.backofficeDetail is shown; with none,
        /// RefresAction is called on the back-office control and nothing is filled.
        /// </summary>
        public void ShowClientBackOffice()
        {

            try
            {
                ClientBackOfficeDetail detail = clientMasterDetail.backofficeDetail.FirstOrDefault();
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
                // Errors here use the plain Windows Forms MessageBox instead of OrionMessageBox.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #region Payment And Scheme
        /// <summary>
        /// Reads the payment and scheme controls into a new ClientPaymentDetailOnline; Amount goes
        /// through ToNumberDouble and the submission date through ToOrionDate.
        /// </summary>
        public ClientPaymentDetailOnline PaymentControlToObject()
        {

            return new ClientPaymentDetailOnline()
            {
                AccountID = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue),
                PaymentType = Util.ToOrionString(oPaymentDetailAndScheme1.PaymentType.EditValue),
                Amount = Util.ToNumberDouble(oPaymentDetailAndScheme1.AmountText.EditValue),
                ChequeNo = Util.ToOrionString(oPaymentDetailAndScheme1.ChqNoCreditNoteText.EditValue),
                ChequeSubmissionDate = Util.ToOrionDate(oPaymentDetailAndScheme1.SubmissionDate.EditValue),
                BankName = Util.ToOrionString(oPaymentDetailAndScheme1.BankOrOtherDetailText.EditValue),
                SchemeID = Util.ToOrionString(oPaymentDetailAndScheme1.SchemeLookUp.EditValue)



            };

        }

        /// <summary>
        /// Writes the stored values straight to the controls without conversion; AccountID is not
        /// shown.
        /// </summary>
        public void ObjectToControlPayment(ClientPaymentDetailOnline detail)
        {
            oPaymentDetailAndScheme1.PaymentType.EditValue = detail.PaymentType;
            oPaymentDetailAndScheme1.AmountText.EditValue = detail.Amount;
            oPaymentDetailAndScheme1.ChqNoCreditNoteText.EditValue = detail.ChequeNo;
            oPaymentDetailAndScheme1.SubmissionDate.EditValue = detail.ChequeSubmissionDate;
            oPaymentDetailAndScheme1.BankOrOtherDetailText.EditValue = detail.BankName;
            oPaymentDetailAndScheme1.SchemeLookUp.EditValue = detail.SchemeID;



        }
        /// <summary>
        /// Posts the payment detail; this follows the same pattern as SaveClientBackOffice but runs
        /// no validation and uses slot 13.
        /// </summary>
        public void SavePaymentDetail()
        {
            try
            {
                UpdateCount[13] = 0;
                ClientPaymentDetailOnline _payment = PaymentControlToObject();
                ApiService apiservice = new ApiService();
                HttpResponseMessage response = apiservice.PostResponse("Masters/ClientPaymentDetailOnline/Post", _payment);
                // On a 200 response the body is the decimal count; any other status shows the
                // ExceptionModel and leaves slot 13 at 0.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var readTask = response.Content.ReadAsAsync<decimal>();
                    readTask.Wait();
                    if (CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
                    {

                        OrionMessageBox.Show($"{Convert.ToInt32(readTask.Result).ToString()} Record Affected.");
                        // RefreshPayment is called on the payment control before
                        // ShowSavedClientDetail reloads the client.
                        oPaymentDetailAndScheme1.RefreshPayment();
                        ShowSavedClientDetail();
                    }
                    else
                    {
                        UpdateCount[13] = Convert.ToInt32(readTask.Result);
                    }
                }
                else
                {
                    var readTask = response.Content.ReadAsAsync<ExceptionModel>().Result;
                    G.ShowError(readTask);
                }




            }
            catch (Exception ex)
            {
                // A failed post body read or a null mode value ends here, with slot 13 still 0.
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
