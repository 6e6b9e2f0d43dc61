/*
 * Loads and saves the secondary sections of the client master form: client documents,
 * related-person (director) documents, mutual fund KYC fields, other holders, UBO records and
 * remarks. The Show methods turn lists on the shared clientMasterDetail object into DataTables and
 * bind them to grids on child controls, and most of them call AcceptChanges first. The Save
 * methods read those grids back, keep only the changed rows through GetChanges, convert them to
 * model lists and pass them to Repository.DB or the API, then call ShowSavedClientDetail. Two
 * preset methods reset the KYC control for non-individual and institution clients. Each Show and
 * Save method catches any exception, logs its message and shows it to the user.
 */
using DevExpress.Spreadsheet.Export.Xls;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FluentValidation.Results;
using log4net.Layout;
using Newtonsoft.Json.Linq;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.Reports;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class ClientMasterDetailForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Preset for non-individual clients: personal fields such as parent names, gender, marital
        /// status, residency, citizenship, occupation and PEP are cleared to empty strings rather
        /// than given codes as in ApplyInstitutionSetting, and both ID proof types are set to "03".
        /// </summary>
        public void ApplyNonIndividualSetting()
        {
            okycMasterControl1.FatherSpouse.EditValue = string.Empty;
            okycMasterControl1.FatherPrefix.Text = string.Empty;
            okycMasterControl1.FatherName.EditValue = string.Empty;
            okycMasterControl1.MotherPrefix.Text = string.Empty;
            okycMasterControl1.MotherName.EditValue = string.Empty;
            okycMasterControl1.MaidenPrefix.Text = string.Empty;
            okycMasterControl1.MaidenName.EditValue = string.Empty;
            okycMasterControl1.Gender.EditValue = string.Empty;
            okycMasterControl1.MaritalStatus.EditValue = string.Empty;
            okycMasterControl1.ResidentialStatus.EditValue = string.Empty;
            okycMasterControl1.Citizenship.EditValue = string.Empty;
            okycMasterControl1.Occupation.EditValue = string.Empty;
            okycMasterControl1.OccupationOther.EditValue = string.Empty;
            okycMasterControl1.IDProof.EditValue = "03";
            okycMasterControl1.IDProofRef.EditValue = string.Empty;
            // The first ID expiry and the first IPV date are left null here, while
            // ApplyInstitutionSetting sets them to today; the second IPV date, second ID expiry,
            // DOC and registration date are today in both presets.
            okycMasterControl1.IDProofExpDate.EditValue = null;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = null;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            // DateTime.Now.Date drops the time part, so these date editors hold midnight of the
            // current day.
            okycMasterControl1.IPVDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.PEP.EditValue = string.Empty;
            okycMasterControl1.IDProof2.EditValue = "03";
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.DOC.EditValue = DateTime.Now.Date;
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            // Rebinds the AnnualIncome lookup to static code list "00010", the same list used by
            // the institution preset.
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");
        }

        /// <summary>
        /// Preset for institution clients: it clears the same name and registration fields as
        /// ApplyNonIndividualSetting, but fills fixed codes such as FatherSpouse "F", Gender "M",
        /// MaritalStatus "M", ResidentialStatus "R", Citizenship "IN", Occupation "02" and PEP
        /// "03", and dates the first ID expiry and first IPV to today.
        /// </summary>
        public void ApplyInstitutionSetting()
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
            okycMasterControl1.IDProofExpDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            okycMasterControl1.IPVDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.PEP.EditValue = "03";
            okycMasterControl1.IDProof2.EditValue = "03";
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.DOC.EditValue = DateTime.Now.Date;
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");
        }

        /// <summary>
        /// Binds the client's documentDetail list to the document grid, but only after passing the
        /// status/role gate below.
        /// </summary>
        public void ShowClientDocument(string ClientCode)
        {
            try
            {
                // Documents are shown only when the status is "07" or the user holds the
                // ActiveClientDocumentView role. Otherwise the grid is emptied and the method
                // returns early.
                if (!StatusLookUpEdit.EditValue.ToOrionString().Equals("07") && !G.IsInRole("ActiveClientDocumentView", false))
                {
                    oClientDocument1.DocumentGridControl.DataSource = null;
                    return;
                }
                var tableDocument = clientMasterDetail.documentDetail.ToDataTable();
                // AcceptChanges marks every loaded row Unchanged, so GetChanges in
                // SaveClientDocumnet returns only rows the user adds, edits or deletes afterwards.
                tableDocument.AcceptChanges();
                oClientDocument1.DocumentGridControl.DataSource = tableDocument;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Splits changed document rows by their Delete flag: "N" rows go to the repository with
        /// "iu", "Y" rows with "d". Example: changed rows (N, AccountID A1), (Y, A1) and (N, empty
        /// AccountID) send the first as "iu", the second as "d" and the third nowhere.
        /// </summary>
        public void SaveClientDocumnet()
        {
            try
            {
                // Runs before the DataSource is read, so its effect on the grid is in place when
                // GetChanges is taken.
                G.UpdateGrid(oClientDocument1.DocumentGridControl);
                DataTable dataTable =
                    oClientDocument1.DocumentGridControl.DataSource as DataTable;
                if (dataTable == null || dataTable.Rows.Count < 0)
                {
                    return;
                }
                // GetChanges returns null when nothing was added, modified or deleted since the
                // last AcceptChanges, and the null check then ends the save.
                DataTable dataTable1 = dataTable.GetChanges();
                if (dataTable1 == null || dataTable1.Rows.Count < 0)
                {
                    return;
                }
                List<ClientDocument> clientDocuments = dataTable1.ToListof<ClientDocument>();
                // The ternary yields false when Delete is empty or not "N"; otherwise the row is
                // kept only if AccountID is non-empty.
                List<ClientDocument> list = (
                    from xx in clientDocuments
                    where (string.IsNullOrEmpty(xx.Delete) || !xx.Delete.Equals("N") ? false : !string.IsNullOrEmpty(xx.AccountID))
                    select xx).ToList();
                List<ClientDocument> list1 = (
                    from xx in clientDocuments
                    where (string.IsNullOrEmpty(xx.Delete) || !xx.Delete.Equals("Y") ? false : !string.IsNullOrEmpty(xx.AccountID))
                    select xx).ToList();
                if (list.Count() > 0)
                {
                    // Inserts and updates are sent before deletes, each batch in a single
                    // repository call.
                    Repository.DB.ClientDocInsertUpdateDelete("iu", list);
                }
                if (list1.Count() > 0)
                {
                    Repository.DB.ClientDocInsertUpdateDelete("d", list1);
                }
                // Runs after the repository calls, and also when both lists are empty.
                ShowSavedClientDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves document changes for the related person focused in RelatedPersonGirdView. Every
        /// changed document is stamped with that person's SerialNo before the same N/Y split as
        /// client documents.
        /// </summary>
        public void SaveDirectorDocument()
        {
            try
            {
                G.UpdateGrid(oDirectorDocument1.DocumentGridControl);
                DataTable dataTable =
                    oDirectorDocument1.DocumentGridControl.DataSource as DataTable;
                if (dataTable == null || dataTable.Rows.Count < 0)
                {
                    return;
                }
                DataTable dataTable1 = dataTable.GetChanges();
                // This check uses <= 0, so an empty change set also returns here.
                if (dataTable1 == null || dataTable1.Rows.Count <= 0)
                {
                    return;
                }
                var focusedRow = oDirectorDocument1.RelatedPersonGirdView.GetFocusedDataRow();
                // Without a SerialNo on the focused row the documents cannot be linked to a
                // person, so the user is told and nothing is saved.
                if (focusedRow["SerialNo"].IsNullOrEmpty())
                {
                    OrionMessageBox.Show("No Row is Selected");
                    return;
                }
                List<DirectorDocument> directorDocuments = dataTable1.ToListof<DirectorDocument>();
                foreach (var xx in directorDocuments)
                {
                    // Every changed row, including those marked for deletion, takes the focused
                    // person's SerialNo, replacing any value it already had.
                    xx.SerialNo = focusedRow["SerialNo"].ToOrionString();
                }

                List<DirectorDocument> list =
                    (from xx in directorDocuments
                     where (string.IsNullOrEmpty(xx.Delete) || !xx.Delete.Equals("N") ? false : !string.IsNullOrEmpty(xx.AccountID)) && xx.DocData != null
                     select xx).ToList();
                List<DirectorDocument> list1 = (
                    from xx in directorDocuments
                    where (string.IsNullOrEmpty(xx.Delete) || !xx.Delete.Equals("Y") ? false : !string.IsNullOrEmpty(xx.AccountID))
                    select xx).ToList();
                if (list.Count() > 0)
                {
                    Repository.DB.DirectorDocInsertUpdateDelete("iu", list);
                }
                if (list1.Count() > 0)
                {
                    Repository.DB.DirectorDocInsertUpdateDelete("d", list1);
                }
                ShowSavedClientDetail();
                // The document grid is emptied after saving.
                oDirectorDocument1.DocumentGridControl.DataSource = null;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds relatedPersonDetail to the related-person grid and resets its column widths to
        /// 150. No AcceptChanges is called on this table.
        /// </summary>
        public void ShowDirectorDocument()
        {
            try
            {
                var directorDocument = clientMasterDetail.relatedPersonDetail.ToDataTable();
                oDirectorDocument1.RelatedPersonGridControl.DataSource = directorDocument;
                G.ResetColumnWidth(oDirectorDocument1.RelatedPersonGirdView, 150);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a ClientKYCMaster from the client code editor and the omfDetail1 editors. Only
        /// these mutual fund fields are filled; the other properties keep their defaults.
        /// </summary>
        public ClientKYCMaster MutualFundControlToObject()
        {
            var clientMaster = new ClientKYCMaster()
            {
                ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString(),
                HoldingType = omfDetail1.HoldingNatureSelection.EditValue.ToOrionString(),
                MFClientType = omfDetail1.ClientType.EditValue.ToOrionString(),
                PMS = omfDetail1.PMSFlag.EditValue.ToOrionString(),
                AadharUpdate = omfDetail1.AadharUpdated.EditValue.ToOrionString(),
                CommunicationMode = omfDetail1.CommunicationMode.EditValue.ToOrionString(),
                DivPayMode = omfDetail1.DivPayMode.EditValue.ToOrionString(),
                KYCType = omfDetail1.KYCType.EditValue.ToOrionString(),
                MapInID = omfDetail1.MAPINID.EditValue.ToOrionString(),
                PaperLessFlag = omfDetail1.PaperLessFlag.EditValue.ToOrionString(),
                LEINo = omfDetail1.LEINo.EditValue.ToOrionString(),
                LEIDate = omfDetail1.LEIDate.EditValue.ToOrionDate(),
                MFCKYCRefNo = omfDetail1.MFCKYCRefNo.EditValue.ToOrionString()
            };
            return clientMaster;
        }
        /// <summary>
        /// Fills the mutual fund editors from a KYC object. Null values fall back to default codes,
        /// e.g. an empty ClientKYCMaster gives HoldingNature "SI", ClientType "D", PMS "N",
        /// DivPayMode "04" and PaperLess "Z". MapInID, LEINo, LEIDate and MFCKYCRefNo are copied as
        /// they are, null included. The ?? operator replaces only null, so an empty string is kept.
        /// </summary>
        public void MutualFundObjectToControl(ClientKYCMaster kyc)
        {
            omfDetail1.HoldingNatureSelection.EditValue = kyc.HoldingType ?? "SI";
            omfDetail1.ClientType.EditValue = kyc.MFClientType ?? "D";
            omfDetail1.PMSFlag.EditValue = kyc.PMS ?? "N";
            omfDetail1.AadharUpdated.EditValue = kyc.AadharUpdate ?? "N";
            omfDetail1.CommunicationMode.EditValue = kyc.CommunicationMode ?? "E";
            omfDetail1.DivPayMode.EditValue = kyc.DivPayMode ?? "04";
            omfDetail1.KYCType.EditValue = kyc.KYCType ?? "K";
            omfDetail1.MAPINID.EditValue = kyc.MapInID;
            omfDetail1.PaperLessFlag.EditValue = kyc.PaperLessFlag ?? "Z";
            omfDetail1.LEINo.EditValue = kyc.LEINo;
            omfDetail1.LEIDate.EditValue = kyc.LEIDate;
            omfDetail1.MFCKYCRefNo.EditValue = kyc.MFCKYCRefNo;
            // ClientMasterMainDetail is called only after every mutual fund editor has been set.
            ClientMasterMainDetail();
        }

        public void ShowMutualFund()
        {
            try
            {
                // FirstOrDefault yields null when the client has no KYC row. An empty KYC object
                // is used instead, so the default codes are applied.
                var kyc = clientMasterDetail.kycDetail.FirstOrDefault() ?? new ClientKYCMaster();
                MutualFundObjectToControl(kyc);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Posts the mutual fund fields to "Masters/MFDetail/Post". An OK response carries a
        /// decimal count that is shown to the user before the panel and client detail are
        /// refreshed. Any other status is read as an ExceptionModel and shown through G.ShowError.
        /// </summary>
        public void SaveMutualFund()
        {
            try
            {
                var kycData = MutualFundControlToObject();
                ApiService apiservice = new ApiService();
                var result = apiservice.PostResponse("Masters/MFDetail/Post", kycData);
                if (result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var rtn = result.Content.ReadAsAsync<decimal>();
                    // Wait blocks the calling thread until the response body has been read.
                    rtn.Wait();
                    // The "0" format prints the count with no decimals, e.g. 1 gives "1 Record
                    // Added Or Updated."
                    OrionMessageBox.Show(string.Format("{0:0} Record Added Or Updated.", rtn.Result));
                    omfDetail1.Refresh();
                    ShowSavedClientDetail();
                }
                else
                {
                    // Result also blocks until the error body has been read as an ExceptionModel.
                    var ex = result.Content.ReadAsAsync<ExceptionModel>().Result;
                    G.ShowError(ex);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void ShowOtherHolderDetail()
        {
            try
            {
                // Same load pattern as client documents: AcceptChanges makes later edits the only
                // rows GetChanges returns in SaveOtherHolderDetail.
                var tableDocument = clientMasterDetail.OtherHolderDetail.ToDataTable();
                tableDocument.AcceptChanges();
                oOtherHolderDetail1.OtherGridControl.DataSource = tableDocument;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends every changed other-holder row in one ClientOtherHolderIUD call, with no
        /// Delete-flag split and no G.UpdateGrid call beforehand.
        /// </summary>
        public void SaveOtherHolderDetail()
        {
            try
            {
                DataTable dataTable =
                    oOtherHolderDetail1.OtherGridControl.DataSource as DataTable;
                if (dataTable == null || dataTable.Rows.Count < 0)
                {
                    return;
                }
                DataTable dataTable1 = dataTable.GetChanges();
                if (dataTable1 == null || dataTable1.Rows.Count < 0)
                {
                    return;
                }
                List<OtherHolderDetail> otherHolderDetails = dataTable1.ToListof<OtherHolderDetail>();
                if (otherHolderDetails.Count() > 0)
                {
                    Repository.DB.ClientOtherHolderIUD(otherHolderDetails);
                }
                ShowSavedClientDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void ShowUBODetail()
        {
            try
            {
                // AcceptChanges here sets the baseline for the GetChanges call in SaveUBODetail.
                var tableDocument = clientMasterDetail.UBOClientDetail.ToDataTable();
                tableDocument.AcceptChanges();
                OUBOClientDetailControl.UBOGridControl.DataSource = tableDocument;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Passes all changed UBO rows to ClientUBOIUD in one call. Like SaveOtherHolderDetail, it
        /// does no Delete-flag filtering.
        /// </summary>
        public void SaveUBODetail()
        {
            try
            {
                DataTable dataTable =
                    OUBOClientDetailControl.UBOGridControl.DataSource as DataTable;
                if (dataTable == null || dataTable.Rows.Count < 0)
                {
                    return;
                }
                DataTable dataTable1 = dataTable.GetChanges();
                if (dataTable1 == null || dataTable1.Rows.Count < 0)
                {
                    return;
                }
                List<UBOClientDetail> ubodata = dataTable1.ToListof<UBOClientDetail>();
                if (ubodata.Count() > 0)
                {
                    Repository.DB.ClientUBOIUD(ubodata);
                }
                ShowSavedClientDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void ShowRemarkDetail()
        {
            try
            {
                var tableDocument = clientMasterDetail.RemarkDetail.ToDataTable();
                tableDocument.AcceptChanges();
                ORemarkDetailControl.RemarkGridControl.DataSource = tableDocument;
                // ShowCategoryDetail runs after the remark grid is bound.
                ORemarkDetailControl.ShowCategoryDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves one remark built from the remark editors, not from grid changes. The
        /// RemarkDetailValidation rules run first; if they fail, the results are shown as "Data
        /// Validation Failed" and nothing is written.
        /// </summary>
        public void SaveRemarkDetail()
        {
            try
            {
                var tstData = new RemarkDetail()
                {
                    AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString(),
                    Category = ORemarkDetailControl.CategoryTypeComboBox.EditValue.ToOrionString(),
                    Description = ORemarkDetailControl.DescriptionText.Text.ToOrionString(),
                    SubCategory = ORemarkDetailControl.SubCatgCheckedComboBox.EditValue.ToOrionString()
                };

                var validator = new RemarkDetailValidation();
                var results = validator.Validate(tstData);
                if (!results.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", results));
                    return;
                }
                if (tstData != null)
                {
                    Repository.DB.ClientRemarkIUD(tstData);
                }
                // The client detail is reloaded only after a remark passes validation; the failure
                // path returns before this line.
                ShowSavedClientDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
