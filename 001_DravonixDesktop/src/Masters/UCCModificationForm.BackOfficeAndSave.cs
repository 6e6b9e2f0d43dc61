/*
 * Moves the back-office tab's data between its editor controls and a ClientBackOfficeDetail, posts
 * that detail to the back-office modification endpoint, saves and lists related-person documents,
 * and runs the form's overall save and reset. SaveAction is the entry point. It validates, saves
 * the client master, and only if that updated rows does it go on to the section saves or to the
 * transfer post. Each Save method first zeroes its own slot in UpdateCount (10 for back office, 11
 * for director documents) and then writes its row count there, and the summary message reads those
 * slots. The Show methods read from clientMasterModifDetail when it is set and otherwise from
 * clientMasterDetail.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FluentValidation.Results;
using log4net;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Properties;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.UCCModification;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class UCCModificationForm : XtraForm
    {
        #region Client BackOffice
        /// <summary>
        /// Builds the detail from the controls, taking AccountID from the client code editor. Text
        /// goes through ToOrionString. Where that yields null, flag fields fall back to "N",
        /// FATCAFlag to "Y" and the document type to "01". The batch numbers stay null for an empty
        /// editor and are converted to double otherwise, while ClientShare is converted without
        /// that check. Display-only fields that ObjectToControlClientBackOffice fills, such as
        /// ModifiedBy, ModifiedDate and the dormant fields, are not read back.
        /// </summary>
        public ClientBackOfficeDetail ControlToObjectClientBackOffice()
        {
            ClientBackOfficeDetail detail = new ClientBackOfficeDetail()
            {
                AccountID = this.ClientCodeHelpButtonEdit.EditValue.ToOrionString(),
                CKYCRefNo = OClientBackOfficeControl.CKYCRefNo.EditValue.ToOrionString(),
                KRAType = OClientBackOfficeControl.KRAType.EditValue.ToOrionString(),
                RiskCategory = OClientBackOfficeControl.RiskCategory.EditValue.ToOrionString(),
                UIDEnrollmentNo = OClientBackOfficeControl.UIDEnrolled.EditValue.ToOrionString(),
                PayoutFlag = OClientBackOfficeControl.PayOut.EditValue.ToOrionString(),
                ProtectedAccount = OClientBackOfficeControl.Protected.EditValue.ToOrionString() ?? "N",
                RGESSFlag = OClientBackOfficeControl.RGESSFlag.EditValue.ToOrionString() ?? "N",
                CTCLExport = OClientBackOfficeControl.CTCLExport.EditValue.ToOrionString() ?? "N",
                BuyBackPosting = OClientBackOfficeControl.BuyBackPosting.EditValue.ToOrionString(),
                TradingSoftwareType = OClientBackOfficeControl.TradingSoftware.EditValue.ToOrionString(),
                SettlementDay = OClientBackOfficeControl.SettlementDay.EditValue.ToOrionString(),
                KYCMode = OClientBackOfficeControl.KYCMode.EditValue.ToOrionString(),
                ModifyRemark = OClientBackOfficeControl.ModifyRemark.EditValue.ToOrionString(),
                CKYCBatchNo = OClientBackOfficeControl.CKYCBatchNo.EditValue.IsNullOrEmpty() == false ? OClientBackOfficeControl.CKYCBatchNo.EditValue.ToNumberDouble() : (double?)null,
                KYCBatchNo = OClientBackOfficeControl.KYCBatchNo.EditValue.IsNullOrEmpty() == false ? OClientBackOfficeControl.KYCBatchNo.EditValue.ToNumberDouble() : (double?)null,
                KYCExportDate = OClientBackOfficeControl.KYCExportDate.EditValue.ToOrionDate(),
                KYCExportBy = OClientBackOfficeControl.KYCExportBy.EditValue.ToOrionString(),
                KYCReferenceNo = OClientBackOfficeControl.KYCEReferenceNo.EditValue.ToOrionString(),
                PaymentType = OClientBackOfficeControl.PaymentType.EditValue.ToOrionString(),
                SettlementDate = OClientBackOfficeControl.SettlementDate.EditValue.ToOrionDate(),

                CTCLCategory = OClientBackOfficeControl.CTCLCategory.EditValue.ToOrionString(),
                AadharVirtualID = OClientBackOfficeControl.AadharVirtualID.EditValue.ToOrionString(),
                UPIID = OClientBackOfficeControl.UPIID.EditValue.ToOrionString(),
                GSTRegistrationNo = OClientBackOfficeControl.GSTRegistrationNo.EditValue.ToOrionString(),
                GSTRegistrationDate = OClientBackOfficeControl.GSTRegistrationDate.EditValue.ToOrionDate(),
                FATCAFlag = OClientBackOfficeControl.FATCAFlag.EditValue.ToOrionString() ?? "Y",
                FATCACountry = OClientBackOfficeControl.FATCACountry.EditValue.ToOrionString(),
                FATCADate = OClientBackOfficeControl.FATCADate.EditValue.ToOrionDate(),
                FATCATin = OClientBackOfficeControl.FATCATINNo.EditValue.ToOrionString(),
                MinorFlag = OClientBackOfficeControl.MinorFlag.EditValue.ToOrionString() ?? "N",
                MTFStatus = OClientBackOfficeControl.MTFStatus.EditValue.ToOrionString() ?? "N",
                MTFStatusDate = OClientBackOfficeControl.MTFStatusDate.EditValue.ToOrionDate(),
                MTFRemarks = OClientBackOfficeControl.MTFRemarks.EditValue.ToOrionString(),
                ClientShare = OClientBackOfficeControl.ClientShare.EditValue.ToNumberDouble(),
                CSC = OClientBackOfficeControl.CSC.EditValue.ToOrionString(),
                APPANNo = OClientBackOfficeControl.APPANNo.EditValue.ToOrionString(),
                CKYCCategory = OClientBackOfficeControl.CKYCCategory.EditValue.ToOrionString(),
                TypeOfDoc = OClientBackOfficeControl.DocumentType.EditValue.ToOrionString() ?? "01",
                UnTracedFlag = OClientBackOfficeControl.UnTracedFlag.EditValue.ToOrionString(),
                CVLKRAStatus = OClientBackOfficeControl.CVLKRAStatus.EditValue.ToOrionString(),
                UPIOptFlag = OClientBackOfficeControl.UPIOptFlag.EditValue.ToOrionString(),
                POAExempt = OClientBackOfficeControl.POAExpCheckFlag.EditValue.ToOrionString() ?? "N",
                FATCABirthPlace = OClientBackOfficeControl.FATCAPlaceOfBirth.EditValue.ToOrionString(),
                FATCACountryOfBirth = OClientBackOfficeControl.FATCACountryOfBirth.EditValue.ToOrionString(),
                FATCATINExempt = OClientBackOfficeControl.FATCATINExemptFlag.EditValue.ToOrionString(),
                FATCATINExemptReason = OClientBackOfficeControl.FATCATINExemptReason.EditValue.ToOrionString(),
            };
            return detail;
        }

        /// <summary>
        /// Loads a detail into the controls as the reverse of ControlToObjectClientBackOffice,
        /// applying the same null defaults to the flags. It also fills audit fields such as
        /// ModifiedBy and LastTradeDate that are only shown and never read back. It writes the
        /// nominee opt flag into the nominee control as well, so loading this tab changes the
        /// nominee tab too.
        /// </summary>
        public void ObjectToControlClientBackOffice(ClientBackOfficeDetail detail)
        {
            OClientBackOfficeControl.CKYCRefNo.EditValue = detail.CKYCRefNo.ToOrionString();
            OClientBackOfficeControl.KRAType.EditValue = detail.KRAType.ToOrionString();
            OClientBackOfficeControl.RiskCategory.EditValue = detail.RiskCategory.ToOrionString();
            OClientBackOfficeControl.UIDEnrolled.EditValue = detail.UIDEnrollmentNo.ToOrionString();
            OClientBackOfficeControl.PayOut.EditValue = detail.PayoutFlag;
            OClientBackOfficeControl.Protected.EditValue = detail.ProtectedAccount ?? "N";
            OClientBackOfficeControl.RGESSFlag.EditValue = detail.RGESSFlag ?? "N";
            OClientBackOfficeControl.CTCLExport.EditValue = detail.CTCLExport ?? "N";
            OClientBackOfficeControl.BuyBackPosting.EditValue = detail.BuyBackPosting.ToOrionString();
            OClientBackOfficeControl.TradingSoftware.EditValue = detail.TradingSoftwareType.ToOrionString();
            // When the converted settlement day is null, the editor shows "90".
            OClientBackOfficeControl.SettlementDay.EditValue = detail.SettlementDay.ToOrionString() ?? "90";
            OClientBackOfficeControl.KYCMode.EditValue = detail.KYCMode.ToOrionString();
            OClientBackOfficeControl.ModifyRemark.EditValue = detail.ModifyRemark.ToOrionString();
            OClientBackOfficeControl.CKYCExportDate.EditValue = detail.CKYCExportDate.ToOrionDate();
            OClientBackOfficeControl.CKYCExportBy.EditValue = detail.CKYCExportUser.ToOrionString();
            OClientBackOfficeControl.CKYCBatchNo.EditValue = detail.CKYCBatchNo.ToNumberDouble();
            OClientBackOfficeControl.SettlementDate.EditValue = detail.SettlementDate.ToOrionDate();
            OClientBackOfficeControl.CKYCBatchNo.EditValue = detail.CKYCBatchNo.ToNumberDouble();
            OClientBackOfficeControl.KYCBatchNo.EditValue = detail.KYCBatchNo.ToNumberDouble();
            OClientBackOfficeControl.KYCExportDate.EditValue = detail.KYCExportDate.ToOrionDate();
            OClientBackOfficeControl.KYCExportBy.EditValue = detail.KYCExportBy.ToOrionString();
            OClientBackOfficeControl.KYCEReferenceNo.EditValue = detail.KYCReferenceNo.ToOrionString();
            OClientBackOfficeControl.PaymentType.EditValue = detail.PaymentType.ToOrionString();

            OClientBackOfficeControl.CTCLCategory.EditValue = detail.CTCLCategory.ToOrionString();
            OClientBackOfficeControl.AadharVirtualID.EditValue = detail.AadharVirtualID.ToOrionString();
            OClientBackOfficeControl.UPIID.EditValue = detail.UPIID.ToOrionString();
            OClientBackOfficeControl.GSTRegistrationNo.EditValue = detail.GSTRegistrationNo.ToOrionString();
            OClientBackOfficeControl.GSTRegistrationDate.EditValue = detail.GSTRegistrationDate.ToOrionDate();
            OClientBackOfficeControl.FATCAFlag.EditValue = detail.FATCAFlag ?? "Y";
            OClientBackOfficeControl.FATCACountry.EditValue = detail.FATCACountry;
            OClientBackOfficeControl.FATCADate.EditValue = detail.FATCADate;
            OClientBackOfficeControl.FATCATINNo.EditValue = detail.FATCATin;
            OClientBackOfficeControl.MinorFlag.EditValue = detail.MinorFlag ?? "N";
            OClientBackOfficeControl.MTFStatus.EditValue = detail.MTFStatus ?? "N";
            OClientBackOfficeControl.MTFStatusDate.EditValue = detail.MTFStatusDate.ToOrionDate();
            OClientBackOfficeControl.MTFRemarks.EditValue = detail.MTFRemarks;
            OClientBackOfficeControl.ModifiedBy.EditValue = detail.ModifiedBy;
            OClientBackOfficeControl.ModifiedDate.EditValue = detail.ModifiedDate;
            OClientBackOfficeControl.DormateDate.EditValue = detail.DormateUpdateDate;
            OClientBackOfficeControl.DormateModifiedBy.EditValue = detail.DormateUpdateBy;
            OClientBackOfficeControl.DormateRemark.EditValue = detail.DormateRemark;
            OClientBackOfficeControl.ClientShare.EditValue = detail.ClientShare;
            OClientBackOfficeControl.CSC.EditValue = detail.CSC;
            OClientBackOfficeControl.APPANNo.EditValue = detail.APPANNo;
            OClientBackOfficeControl.UnTracedFlag.EditValue = detail.UnTracedFlag;
            // CKYC category and document type come from the first KYC row of whichever record is
            // loaded, not from the back office detail; with no KYC row they are cleared.
            OClientBackOfficeControl.CKYCCategory.EditValue = this.clientMasterDetail != null ? clientMasterDetail.kycDetail.FirstOrDefault()?.CKYCCategory : clientMasterModifDetail.kycDetail.FirstOrDefault()?.CKYCCategory;
            // Because ?? binds tighter than ?:, the "01" default applies only in the
            // clientMasterDetail branch. In the modification branch a missing TypeOfDoc leaves the
            // editor null. Both branches assume kycDetail itself is not null.
            OClientBackOfficeControl.DocumentType.EditValue = this.clientMasterDetail != null ? clientMasterDetail.kycDetail.FirstOrDefault()?.TypeOfDoc ?? "01" : clientMasterModifDetail.kycDetail.FirstOrDefault()?.TypeOfDoc;
            OClientBackOfficeControl.LastTradeDate.EditValue = detail.LastTradeDate;
            OClientBackOfficeControl.CVLKRAStatus.EditValue = detail.CVLKRAStatus;
            OClientBackOfficeControl.UPIOptFlag.EditValue = detail.UPIOptFlag;

            OClientBackOfficeControl.POAExpCheckFlag.EditValue = detail.POAExempt;
            // The nominee opt flag is stored on the back-office record but edited on the nominee
            // control.
            oNomineeAddressModify1.NomOptFlagLookUp.EditValue = detail.NomineeOptFlag;

            OClientBackOfficeControl.FATCAPlaceOfBirth.EditValue = detail.FATCABirthPlace;
            OClientBackOfficeControl.FATCACountryOfBirth.EditValue = detail.FATCACountryOfBirth;
            OClientBackOfficeControl.FATCATINExemptFlag.EditValue = detail.FATCATINExempt;
            OClientBackOfficeControl.FATCATINExemptReason.EditValue = detail.FATCATINExemptReason;
        }

        /// <summary>
        /// Posts clientBackOfficeDetails, which this method reads but does not build, and records
        /// the number of rows the server reports in UpdateCount[10]. Zeroing the slot first means a
        /// null detail, a non-OK reply or an exception all report 0 in the summary. Errors are
        /// shown here and not rethrown, so SaveAction continues with the next section.
        /// </summary>
        public void SaveClientBackOffice()
        {
            try
            {
                UpdateCount[10] = 0;

                if (clientBackOfficeDetails != null)
                {
                    ApiService apiservice = new ApiService();
                    // The whole detail is logged as JSON before the post is sent.
                    Logger.Log("Modification - Client BackOffice Detail - " + clientBackOfficeDetails.ConvertObjectToJSON());
                    HttpResponseMessage res = apiservice.PostResponse("Masters/ClientBackOfficeModif/Post", clientBackOfficeDetails);
                    if (res.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // The OK body is read as a decimal row count, and Wait blocks the calling
                        // thread until it arrives.
                        Task<decimal> t = res.Content.ReadAsAsync<decimal>();
                        t.Wait();
                        // The back-office controls are cleared only after a successful post, so on
                        // failure the user's entries remain on screen.
                        OClientBackOfficeControl.RefresAction();
                        // Convert.ToInt32 rounds the decimal. If it throws, the catch below shows
                        // the message and the slot stays 0.
                        UpdateCount[10] = Convert.ToInt32(t.Result);
                    }
                    else
                    {
                        // On any other status the body is parsed as an ExceptionModel and shown,
                        // and the count stays 0.
                        G.ShowError(res.Content.ReadAsAsync<ExceptionModel>().Result);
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
        /// Shows only the first back-office row of the loaded record. If clientMasterModifDetail is
        /// null, clientMasterDetail must be set; otherwise the NullReferenceException is caught and
        /// shown as a message.
        /// </summary>
        public void ShowClientBackOffice()
        {
            try
            {
                ClientBackOfficeDetail backOfficedetail = null;
                if (clientMasterModifDetail != null)
                {
                    backOfficedetail = clientMasterModifDetail.backofficeDetail.FirstOrDefault();
                }
                else
                {
                    backOfficedetail = clientMasterDetail.backofficeDetail.FirstOrDefault();
                }
                // With no back-office row the controls are cleared rather than left holding the
                // previous client's values.
                if (backOfficedetail == null)
                {
                    OClientBackOfficeControl.RefresAction();
                    return;
                }
                this.ObjectToControlClientBackOffice(backOfficedetail);
            }
            catch (Exception ex)
            {

                Logger.Log(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Client Document

        /// <summary>
        /// Ties every pending document to the related person focused in the grid, then sends the
        /// documents in two batches: upsert and delete. The sum of the rows both calls affect goes
        /// into UpdateCount[11]. With a null or empty list the slot stays 0 and nothing is sent.
        /// </summary>
        public void SaveDirectorDocument()
        {
            try
            {
                UpdateCount[11] = 0;
                if (directorDocuments != null && directorDocuments.Count > 0)
                {
                    // GetFocusedDataRow returns null when no row is focused. Indexing it then
                    // throws, and the catch shows the error instead of the "No Row is Selected"
                    // message.
                    DataRow row = ODirectorDocumentControl.RelatedPersonGirdView.GetFocusedDataRow();
                    if (row["SerialNo"].IsNullOrEmpty())
                    {
                        OrionMessageBox.Show("No Row is Selected");
                        return;
                    }
                    // All documents, including those marked for deletion, receive the focused
                    // row's SerialNo. A batch therefore always belongs to one related person.
                    foreach (var item in directorDocuments)
                    {
                        item.SerialNo = row["SerialNo"].ToOrionString();
                    }

                    // For example, with three documents, one with Delete "N" and DocData goes to
                    // the upsert batch, one with Delete "N" and null DocData is skipped, and one
                    // with Delete "Y" goes to the delete batch. Any document with no AccountID, or
                    // with a Delete value other than "N" or "Y", is dropped from both batches.
                    List<DirectorDocument> data = directorDocuments.Where(xx => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("N") && !string.IsNullOrEmpty(xx.AccountID) && xx.DocData != null).ToList();
                    List<DirectorDocument> data2 = directorDocuments.Where(xx => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("Y") && !string.IsNullOrEmpty(xx.AccountID)).ToList();

                    decimal RowEffected = 0;

                    if (data.Count() > 0)
                    {
                        // The mode string, "iu" here and "d" below, tells DirectorDocModIUD which
                        // operation to run on the batch. Each call's returned count is added to
                        // the total.
                        RowEffected += Repository.DB.DirectorDocModIUD("iu", data);
                    }
                    if (data2.Count() > 0)
                    {
                        RowEffected += Repository.DB.DirectorDocModIUD("d", data2);
                    }
                    // The summed count is rounded to int for the summary slot.
                    UpdateCount[11] = Convert.ToInt32(RowEffected);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds the loaded record's related persons to the grid, using the same source choice as
        /// ShowClientBackOffice. A null list leaves the grid's current data source in place.
        /// </summary>
        public void ShowDirectorDocument()
        {
            try
            {
                List<RelatedPersonDetail> relatedperson = null;
                if (clientMasterModifDetail != null)
                {
                    relatedperson = clientMasterModifDetail.relatedPersonDetail;
                }
                else
                {
                    relatedperson = clientMasterDetail.relatedPersonDetail;
                }
                if (relatedperson != null)
                {
                    // Converting to a DataTable lets SaveDirectorDocument read the focused row's
                    // "SerialNo" column by name through GetFocusedDataRow.
                    DataTable dt = relatedperson.ToDataTable<RelatedPersonDetail>();
                    ODirectorDocumentControl.RelatedPersonGridControl.DataSource = dt;
                    // Every column is reset to a width of 150.
                    G.ResetColumnWidth(ODirectorDocumentControl.RelatedPersonGirdView, 150);
                }
            }
            catch (Exception ex)
            {

                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }


        #endregion

        #region Common Actions
        public void SaveAction()
        {
            try
            {
                // Saving is refused while focus is still in the client code editor. The user must
                // tab out of it first.
                if (FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
                {
                    OrionMessageBox.Show("First Press Tab then Save Data");
                    return;
                }
                // With status "N", the form either saves only director documents or saves the
                // master and each section. Any other status saves the master and then posts the
                // transfer request.
                if (ModificationStatusCheckEdit.EditValue.ToOrionString() == "N")
                {
                    // The documents-only path runs only when the director-document element is
                    // active and a modification record is loaded. Otherwise it falls through to
                    // the full save.
                    if (ActiveElement.Name.Equals("DirectorDocAccordionControlElement") && clientMasterModifDetail != null)
                    {
                        // If RelatedPersonDetail returns null, validation is skipped and the
                        // documents are still saved.
                        relatedPersonDetails = RelatedPersonDetail();
                        if (relatedPersonDetails != null)
                        {
                            RRelatedPersonDetailValidation validation = new RRelatedPersonDetailValidation();
                            ValidationResult results = validation.Validate(relatedPersonDetails);
                            if (!results.IsValid)
                            {
                                G.ShowError(new ExceptionModel("Data Validation Failed", results));
                                return;
                            }
                        }
                        SaveDirectorDocument();
                        // The count is read even when SaveDirectorDocument failed, in which case
                        // it shows 0.
                        OrionMessageBox.Show(UpdateCount[11].ToString() + " Records Inserted/Updated Successfully");
                        ShowSavedClientDetail();
                        return;
                    }
                    else
                    {
                        // SetValue runs before ValidationCheck. A failed check returns before
                        // anything is saved.
                        SetValue();
                        if (!ValidationCheck())
                        {
                            return;
                        }

                        // The client master is saved first, and a zero count in slot 0 gates
                        // everything after it. When no master row was updated, no section is
                        // saved, no summary is shown and the form is not reset.
                        SaveClientMaster();
                        if (UpdateCount[0] != 0)
                        {
                            // The sections are saved in this fixed order. The back-office and
                            // director-document saves catch their own errors, so a failure in
                            // either still leaves the later steps and the summary to run.
                            SaveAddressDetail();
                            SaveBankDetail();
                            SaveDPDetail();
                            SaveContactDetail();
                            SaveDirectorDetail();
                            SaveClientExchange();
                            SaveNomineeDetail();
                            SaveClientDocumnet();
                            SaveClientBackOffice();
                            SaveDirectorDocument();

                            // Placeholder n prints UpdateCount[n], so each section's Save method
                            // has to write its own slot for the summary to be accurate.
                            OrionMessageBox.Show(string.Format("{0} KYC Detail Updated Successfully.\n {1} Address Detail Updated Successfully.\n {2} Bank Detail Updated Successfully.\n {3} Depository Detail Updated Successfully.\n {4} Contact Detail Updated Successfully.\n {5} Director Detail Updated Successfully.\n{6} Exchange Detail Updated Successfully.\n{7} Segment Detail Updated Successfully.\n{8} Nominee Detail Updated Successfully.\n{9} Document Detail Updated Successfully.\n{10} Client Back Office Detail Updated Successfully.\n{11} Legal Entity Document Inserted/Updated Successfully.\n"
                               , UpdateCount[0], UpdateCount[1], UpdateCount[2], UpdateCount[3], UpdateCount[4], UpdateCount[5], UpdateCount[6], UpdateCount[7], UpdateCount[8], UpdateCount[9], UpdateCount[10], UpdateCount[11]));

                            // After a successful full save, tags and flags, every section control
                            // and the document grids are cleared so that the next client starts
                            // from empty controls.
                            RefreshTag();
                            RefreshBooleanVarialble();

                            RefreshMainControl();
                            okycMasterControl1.RefreshControl();
                            oAddressDynamic1.RefreshAction();
                            oBankDetailDynamic1.RefreshAction();
                            oDepositoryDynamic1.RefreshAction();
                            oContactDynamic1.RefreshAction();
                            oDirector1.RefreshAction();
                            oClientExchange1.RefresAction();
                            oNomineeAddressModify1.RefreshAction();
                            HideControl();

                            KYCDetailAccordionControlElement.Image = Resources.IconSetSigns3_16x16;
                            okycMasterControl1.Visible = true;
                            OClientDocumentControl.DocumentGridControl.DataSource = null;
                            OClientBackOfficeControl.RefresAction();
                            ODirectorDocumentControl.DocumentGridControl.DataSource = null;
                            ODirectorDocumentControl.RelatedPersonGridControl.DataSource = null;
                        }
                    }
                }
                else
                {
                    // This path runs the same SetValue, validation and master save as the "N"
                    // path. Instead of saving each section, it posts the modification parameters
                    // built from the controls.
                    SetValue();
                    if (!ValidationCheck())
                    {
                        return;
                    }

                    SaveClientMaster();
                    if (UpdateCount[0] != 0)
                    {
                        UCCModifPara modifPara = ModifDetailControlToObject();
                        // The master has already been saved when a null AccountID stops the post
                        // here, and the form is not reset.
                        if (modifPara.AccountID == null)
                        {
                            OrionMessageBox.Show("AccountID Can'r Be Empty");
                            return;
                        }
                        ApiService apiservice = new ApiService();
                        HttpResponseMessage res = apiservice.PostResponse("Masters/ModifIUTrf/Post", modifPara);
                        if (res.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            // The body is read and discarded, so only the status code decides
                            // which message is shown.
                            res.Content.ReadAsAsync<decimal>().Wait();
                            OrionMessageBox.Show("Process Successfully Completed");
                        }
                        else
                        {
                            G.ShowError(res.Content.ReadAsAsync<ExceptionModel>().Result);
                        }

                        // The reset runs whether or not the post succeeded, as long as the master
                        // save updated rows.
                        RefreshTag();
                        RefreshBooleanVarialble();

                        RefreshMainControl();
                        okycMasterControl1.RefreshControl();
                        oAddressDynamic1.RefreshAction();
                        oBankDetailDynamic1.RefreshAction();
                        oDepositoryDynamic1.RefreshAction();
                        oContactDynamic1.RefreshAction();
                        oDirector1.RefreshAction();
                        oClientExchange1.RefresAction();
                        oNomineeAddressModify1.RefreshAction();
                        HideControl();

                        KYCDetailAccordionControlElement.Image = Resources.IconSetSigns3_16x16;
                        okycMasterControl1.Visible = true;
                        OClientDocumentControl.DocumentGridControl.DataSource = null;
                        OClientBackOfficeControl.RefresAction();
                        ODirectorDocumentControl.DocumentGridControl.DataSource = null;
                        ODirectorDocumentControl.RelatedPersonGridControl.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from validation, the master save or the post are only shown here, not
                // logged.
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the form to its starting layout: the KYC panel visible, only the second split
        /// panel shown, and status "N" so the next save takes the section-by-section path.
        /// RefreshControl then clears the remaining fields.
        /// </summary>
        public void RefreshAction()
        {
            HideControl();
            KYCDetailAccordionControlElement.Image = Resources.IconSetSigns3_16x16;
            splitContainerControl4.PanelVisibility = SplitPanelVisibility.Panel2;
            okycMasterControl1.Visible = true;
            ModificationStatusCheckEdit.EditValue = "N";
            RefreshControl();
        }
        #endregion
    }
}
