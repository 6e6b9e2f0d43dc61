/*
 * Holds the per-section logic of the client master detail form: two resets that fill the KYC
 * controls with defaults for non-individual or institution clients, and Show/Save pairs for client
 * documents, director documents, mutual fund KYC, other holders, UBO and remarks. Show methods
 * turn a list held in clientMasterDetail into a DataTable, usually call AcceptChanges, and bind it
 * to a grid, so a later GetChanges returns only what the user edited. Save methods read the grid's
 * DataTable, take its changed rows as a typed list, write them through DB (the mutual fund through
 * an HTTP post), then call ShowSavedClientDetail. Each Show and Save method catches any exception,
 * logs its message and shows it in a message box.
 */
using DevExpress.XtraEditors;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;

namespace Dravonix.Desktop.Masters
{
    public partial class TMClientMasterDetailForm : XtraForm
    {
        #region general

        /// <summary>
        /// Resetting Form values default values in case of non-individual client creation
        /// </summary>
        public void ApplyNonIndividualSetting()
        {
            // Clears the parent, gender, marital status, residential status, citizenship,
            // occupation and PEP fields to empty strings, while ApplyInstitutionSetting gives most
            // of these fixed codes.
            okycMasterControl1.FatherSpouse.EditValue = string.Empty;//default value of Father/Spouse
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
            okycMasterControl1.IDProof.EditValue = "03"; //default value of Address Proof
            okycMasterControl1.IDProofRef.EditValue = string.Empty;
            // IDProofExpDate and IPVDate are cleared to null here, while IPVDate2,
            // IDProofExpDate2, DOC and RegnDate get today's date; the institution reset sets all
            // of these dates to today.
            okycMasterControl1.IDProofExpDate.EditValue = null;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = null;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            // DateTime.Now.Date drops the time part, so the editor holds midnight of the current
            // local day.
            okycMasterControl1.IPVDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.PEP.EditValue = string.Empty;
            okycMasterControl1.IDProof2.EditValue = "03";//default value of ID Proof
            // IDProofRef2 gets null rather than an empty string, unlike IDProofRef above.
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.DOC.EditValue = DateTime.Now.Date;
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            // Rebinds the annual income lookup to a freshly fetched static code list each time
            // this reset runs; its EditValue is not changed here.
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");//resetting income source value
        }

        /// <summary>
        /// Resetting Form values default values in case of Institute client creation
        /// </summary>
        public void ApplyInstitutionSetting()
        {
            // Touches the same controls as ApplyNonIndividualSetting, but Father/Spouse, Gender,
            // Marital Status, Residential Status, Citizenship, Occupation and PEP receive fixed
            // codes instead of empty strings.
            okycMasterControl1.FatherSpouse.EditValue = "F";//default value of Father/Spouse
            okycMasterControl1.FatherPrefix.Text = string.Empty;
            okycMasterControl1.FatherName.EditValue = string.Empty;
            okycMasterControl1.MotherPrefix.Text = string.Empty;
            okycMasterControl1.MotherName.EditValue = string.Empty;
            okycMasterControl1.MaidenPrefix.Text = string.Empty;
            okycMasterControl1.MaidenName.EditValue = string.Empty;
            okycMasterControl1.Gender.EditValue = "M";//default value of Gender
            okycMasterControl1.MaritalStatus.EditValue = "M";//default value of Marital Status
            okycMasterControl1.ResidentialStatus.EditValue = "R";//default value of  Residential Status
            okycMasterControl1.Citizenship.EditValue = "IN";//default value of Citizenship
            okycMasterControl1.Occupation.EditValue = "02";//default value of Occupation
            okycMasterControl1.OccupationOther.EditValue = string.Empty;
            okycMasterControl1.IDProof.EditValue = "03";//default value of Address Proof
            okycMasterControl1.IDProofRef.EditValue = string.Empty;
            okycMasterControl1.IDProofExpDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            okycMasterControl1.IPVDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.PEP.EditValue = "03";//default value of PEP
            okycMasterControl1.IDProof2.EditValue = "03";//default value of ID Proof
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = DateTime.Now.Date;
            okycMasterControl1.DOC.EditValue = DateTime.Now.Date;
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");//resetting income source value
        }

        #endregion

        #region ClientDocument

        /// <summary>
        /// This method is used to fetch and display the client documents asscoiated with client
        /// </summary>
        public void ShowClientDocument(string ClientCode)
        {
            try
            {
                //only active client documents are displayed to user
                if (!StatusLookUpEdit.EditValue.ToOrionString().Equals("07"))//status is not active
                {
                    // A non-active client's documents are shown only to users in this role. Others
                    // get an empty grid and return here.
                    if (!G.IsInRole("ActiveClientDocumentView", false))//not in role to view in-active client document
                    {
                        // Unbinding the grid also removes any documents still shown from an
                        // earlier load before the method returns.
                        oClientDocument1.DocumentGridControl.DataSource = null;
                        return;
                    }
                }

                // AcceptChanges marks every row Unchanged, so GetChanges in SaveClientDocumnet
                // later returns only rows the user added, edited or deleted in the grid.
                DataTable dt = clientMasterDetail.documentDetail.ToDataTable();
                dt.AcceptChanges();
                oClientDocument1.DocumentGridControl.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Client Documents are saved
        /// </summary>
        public void SaveClientDocumnet()
        {
            try
            {
                G.UpdateGrid(oClientDocument1.DocumentGridControl);
                // The source is expected to be the DataTable bound by ShowClientDocument; any
                // other source type gives null and the method returns without saving.
                DataTable dt = oClientDocument1.DocumentGridControl.DataSource as DataTable;
                if (dt == null || dt.Rows.Count < 0) return;
                // GetChanges returns null when no row has been added, modified or deleted since
                // the last AcceptChanges, which ends the save here.
                DataTable cngDT = dt.GetChanges();
                if (cngDT == null || cngDT.Rows.Count < 0) return;
                // Changed rows are mapped to ClientDocument objects and then split by their Delete
                // flag.
                List<ClientDocument> ccDocs = cngDT.ToListof<ClientDocument>();

                // A row goes to insertList only when Delete is exactly "N" and AccountID is
                // non-empty, and to deleteList when Delete is "Y". Example: Delete "N" with
                // AccountID "A1" is inserted or updated; Delete "Y" with an empty AccountID lands
                // in neither list. Rows with an empty or other flag are skipped without notice.
                var insertList = ccDocs.Where(xx => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("N") && !string.IsNullOrEmpty(xx.AccountID)).ToList();
                var deleteList = ccDocs.Where(xx => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("Y") && !string.IsNullOrEmpty(xx.AccountID)).ToList();

                if (insertList.Count() > 0)
                {
                    // Inserts and updates go first as one batch with mode "iu", then deletes as
                    // one batch with mode "d".
                    DB.ClientDocInsertUpdateDelete("iu", insertList);
                }

                if (deleteList.Count() > 0)
                {
                    DB.ClientDocInsertUpdateDelete("d", deleteList);
                }

                // Reached only if both DB calls returned without throwing; an exception skips it
                // and goes to the catch.
                ShowSavedClientDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region DirectorDocument

        /// <summary>
        /// Saves changed director document rows and ties all of them to the related person focused
        /// in the person grid.
        /// </summary>
        public void SaveDirectorDocument()
        {
            try
            {
                G.UpdateGrid(oDirectorDocument1.DocumentGridControl);
                var dt = oDirectorDocument1.DocumentGridControl.DataSource as DataTable;
                if (dt == null || dt.Rows.Count < 0) return;

                DataTable cngDT = dt.GetChanges();
                if (cngDT == null || cngDT.Rows.Count <= 0) return;

                // The focused related-person row decides the owner of the documents; an empty
                // SerialNo stops the save with a message before anything is written.
                var relatedPersonRow = oDirectorDocument1.RelatedPersonGirdView.GetFocusedDataRow();
                if (relatedPersonRow["SerialNo"].IsNullOrEmpty())
                {
                    OrionMessageBox.Show("No Row is Selected");
                    return;
                }

                var ccDirDocs = cngDT.ToListof<DirectorDocument>();

                //Resetting Serial No as User can change Serial NO in Grid without any restriction
                foreach (var item in ccDirDocs)
                {
                    // Each changed document is given the focused person's SerialNo, replacing what
                    // was typed; e.g. a row edited to "5" while person "2" is focused is saved
                    // under "2".
                    item.SerialNo = relatedPersonRow["SerialNo"].ToOrionString(); ;
                }

                // Unlike client documents, an insert here also needs DocData not to be DBNull, so
                // a row without attached data is not inserted; deletes do not check DocData.
                var insertList = ccDirDocs.Where(xx => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("N") && !string.IsNullOrEmpty(xx.AccountID) && !Convert.IsDBNull(xx.DocData)).ToList();
                var deleteList = ccDirDocs.Where(xx => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("Y") && !string.IsNullOrEmpty(xx.AccountID)).ToList();

                if (insertList.Count() > 0)
                {
                    DB.DirectorDocInsertUpdateDelete("iu", insertList);
                }

                if (deleteList.Count() > 0)
                {
                    DB.DirectorDocInsertUpdateDelete("d", deleteList);
                }

                // The document grid is unbound after the reload, so its rows are no longer shown
                // until something binds it again.
                ShowSavedClientDetail();
                oDirectorDocument1.DocumentGridControl.DataSource = null;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// This method is used to fetch and display the Director documents asscoiated with client
        /// </summary>
        public void ShowDirectorDocument()
        {
            try
            {
                // Only the related-person grid is filled here; this table gets no AcceptChanges,
                // and the director document grid is not bound by this method.
                DataTable dtPerson = clientMasterDetail.relatedPersonDetail.ToDataTable();
                oDirectorDocument1.RelatedPersonGridControl.DataSource = dtPerson;
                G.ResetColumnWidth(oDirectorDocument1.RelatedPersonGirdView, 150);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region MutualFund

        /// <summary>
        /// This method is used to build object from controls for Mutual fund.
        /// </summary>
        /// <returns></returns>
        public ClientKYCMaster MutualFundControlToObject()
        {
            // Builds a fresh ClientKYCMaster keyed by the client code in the header edit; every
            // value goes through ToOrionString except LEIDate, which goes through ToOrionDate.
            var data = new ClientKYCMaster()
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
                MFCKYCRefNo = omfDetail1.MFCKYCRefNo.EditValue.ToOrionString(),
            };

            return data;
        }

        /// <summary>
        /// This method is used to populate the controls with values from ClientKYCMaster object(mutual fund)
        /// </summary>
        /// <param name="kyc"></param>
        public void MutualFundObjectToControl(ClientKYCMaster kyc)
        {
            // A null field falls back to a fixed code, e.g. HoldingType null gives "SI" and
            // DivPayMode null gives "04"; an empty string is not null and is shown as is. MAPINID,
            // LEINo, LEIDate and MFCKYCRefNo have no fallback and are shown as given, null
            // included.
            omfDetail1.HoldingNatureSelection.EditValue = kyc.HoldingType != null ?  kyc.HoldingType : "SI";
            omfDetail1.ClientType.EditValue = kyc.MFClientType != null ? kyc.MFClientType : "D";
            omfDetail1.PMSFlag.EditValue = kyc.PMS != null ? kyc.PMS : "N";
            omfDetail1.AadharUpdated.EditValue = kyc.AadharUpdate != null ? kyc.AadharUpdate : "N";              
            omfDetail1.CommunicationMode.EditValue = kyc.CommunicationMode != null ? kyc.CommunicationMode : "E";
            omfDetail1.DivPayMode.EditValue = kyc.DivPayMode != null ? kyc.DivPayMode : "04";
            omfDetail1.KYCType.EditValue = kyc.KYCType != null ? kyc.KYCType : "K";
            omfDetail1.MAPINID.EditValue = kyc.MapInID;
            omfDetail1.PaperLessFlag.EditValue = kyc.PaperLessFlag != null ? kyc.PaperLessFlag : "Z";
            omfDetail1.LEINo.EditValue = kyc.LEINo;
            omfDetail1.LEIDate.EditValue = kyc.LEIDate;
            omfDetail1.MFCKYCRefNo.EditValue = kyc.MFCKYCRefNo;
            // Called last, after every mutual fund control holds the new values.
            ClientMasterMainDetail();
        }

        public void ShowMutualFund()
        {
            try
            {
                // Only the first KYC record is shown. If there is none, an empty record is passed
                // so the defaults apply.
                MutualFundObjectToControl(clientMasterDetail.kycDetail.FirstOrDefault() ?? new ClientKYCMaster());
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void SaveMutualFund()
        {
            try
            {
                // The object is built from the current control values, so unsaved edits on the tab
                // are what gets posted.
                var kycMaster = MutualFundControlToObject();

                ApiService api = new ApiService();
                var response = api.PostResponse("Masters/MFDetail/Post", kycMaster);

                // Only HTTP 200 counts as success; any other status, including other 2xx codes,
                // takes the error branch.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The body is read as a decimal and waited on synchronously before the message
                    // is built; "{0:0}" prints it without decimals, so 1 gives "1 Record Added Or
                    // Updated.".
                    var count = response.Content.ReadAsAsync<decimal>();
                    count.Wait();
                    OrionMessageBox.Show(string.Format("{0:0} Record Added Or Updated.", count.Result));
                    omfDetail1.Refresh();
                    ShowSavedClientDetail();
                }
                else
                {
                    // The error body is read as ExceptionModel through .Result; if it cannot be
                    // read that way, the exception lands in the catch below and its message is
                    // shown instead.
                    G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    return;
                }
                
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region OtherHolder

        public void ShowOtherHolderDetail()
        {
            try
            {
                // AcceptChanges sets the baseline so SaveOtherHolderDetail sends only rows changed
                // after this load.
                DataTable dt = clientMasterDetail.OtherHolderDetail.ToDataTable();
                dt.AcceptChanges();
                oOtherHolderDetail1.OtherGridControl.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void SaveOtherHolderDetail()
        {
            try
            {
                // The grid is not passed to UpdateGrid first here, unlike the document saves; the
                // table is read as it stands.
                var dt = oOtherHolderDetail1.OtherGridControl.DataSource as DataTable;
                if (dt == null || dt.Rows.Count < 0) return;
                DataTable cngDT = dt.GetChanges();
                if (cngDT == null || cngDT.Rows.Count < 0) return;
                // The whole change set goes to ClientOtherHolderIUD in one call, with no split by
                // a Delete flag done in this method.
                var ccOtherHolder = cngDT.ToListof<OtherHolderDetail>();
                if (ccOtherHolder.Count() > 0)
                {
                    DB.ClientOtherHolderIUD(ccOtherHolder);
                }
                ShowSavedClientDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region UBO 

        public void ShowUBODetail()
        {
            try
            {
                // Same pattern as the other holders: AcceptChanges gives SaveUBODetail a clean
                // baseline for GetChanges.
                DataTable dt = clientMasterDetail.UBOClientDetail.ToDataTable();
                dt.AcceptChanges();
                OUBOClientDetailControl.UBOGridControl.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void SaveUBODetail()
        {
            try
            {
                var dt = OUBOClientDetailControl.UBOGridControl.DataSource as DataTable;
                if (dt == null || dt.Rows.Count < 0) return;
                DataTable cngDT = dt.GetChanges();
                if (cngDT == null || cngDT.Rows.Count < 0) return;
                // All changed UBO rows are sent together in one ClientUBOIUD call, with no
                // filtering by flag or AccountID here.
                var ccUBOHolder = cngDT.ToListof<UBOClientDetail>();
                if (ccUBOHolder.Count() > 0)
                {
                    DB.ClientUBOIUD(ccUBOHolder);
                }
                ShowSavedClientDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Remark

        public void ShowRemarkDetail()
        {
            try
            {
                // The grid shows existing remarks, but SaveRemarkDetail does not read it; it saves
                // one new remark from the entry controls.
                DataTable dt = clientMasterDetail.RemarkDetail.ToDataTable();
                dt.AcceptChanges();
                ORemarkDetailControl.RemarkGridControl.DataSource = dt;
                // Called after the grid is bound.
                ORemarkDetailControl.ShowCategoryDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void SaveRemarkDetail()
        {
            try
            {
                // AccountID comes from the client code edit; category, checked sub-categories and
                // description come from the remark entry controls.
                var rmk = new RemarkDetail()
                {
                    AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString(),
                    Category = ORemarkDetailControl.CategoryTypeComboBox.EditValue.ToOrionString(),
                    Description =  ORemarkDetailControl.DescriptionText.Text.ToOrionString(),
                    SubCategory = ORemarkDetailControl.SubCatgCheckedComboBox.EditValue.ToOrionString()
                };

                // If RemarkDetailValidation fails, its result is wrapped in an ExceptionModel and
                // shown, and nothing is written.
                var result = new RemarkDetailValidation().Validate(rmk);
                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                    return;
                }
                if (rmk != null)
                {
                    DB.ClientRemarkIUD(rmk);
                }

                // Reached only if ClientRemarkIUD did not throw.
                ShowSavedClientDetail();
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
