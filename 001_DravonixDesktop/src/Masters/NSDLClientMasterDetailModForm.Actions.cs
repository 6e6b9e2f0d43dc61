/*
 * Runs the toolbar actions of a client master modification form: loading a client by code, saving
 * each detail section, deleting the account and clearing the screen. ViewAction loads a client,
 * may post a modification request when the stored KYC row is already marked exported, and then
 * enables the detail sections, opening the karta section only for type "16". SaveAction saves the
 * master first and continues to the section saves only when UpdateCount slot 0 is nonzero; it then
 * reports slots 0 to 8 and resets the form. The document and karta saves catch their own
 * exceptions, so a failure in one does not stop what follows. ShowKartaDetail reads
 * clientMasterDetailModif when it is set and clientMasterDetail otherwise, and RefreshAction
 * clears clientMasterDetailModif.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.Utils;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System.Net.Http;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;

namespace Dravonix.Desktop.Masters
{
    public partial class NSDLClientMasterDetailModForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sends the document grid's rows to the server in at most two calls, one for rows to keep
        /// and one for rows to remove. Rows whose Delete flag is neither "N" nor "Y" are not sent
        /// at all. The method records no count in UpdateCount, so the save summary has no document
        /// line.
        /// </summary>
        public void SaveClientDocumnet()
        {
            try
            {
                // The grid's data source must be a DataTable; any other source type gives null
                // here.
                DataTable DT = oClientDocument1.DocumentGridControl.DataSource as DataTable;
                if (DT != null && DT.Rows.Count < 0)
                {
                }
                else
                {
                    List<NSDLClientDocumentAO> MyDataList = Util.ToListof<NSDLClientDocumentAO>(DT);

                    // Every row marked "N" that has an AccountID, a file path and a file name is
                    // taken for insert; a row missing any of them is dropped without a message.
                    List<NSDLClientDocumentAO> InsertRecord = (from xx in MyDataList where !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("N") && !string.IsNullOrEmpty(xx.AccountID) && !Util.IsNullOrEmpty(xx.FilePath) && !Util.IsNullOrEmpty(xx.DocumentFileName) select xx).ToList();
                    // Likewise, every such row marked "Y" is sent for deletion.
                    List<NSDLClientDocumentAO> DeleteRecord = (from xx in MyDataList where !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("Y") && !string.IsNullOrEmpty(xx.AccountID) && !Util.IsNullOrEmpty(xx.FilePath) && !Util.IsNullOrEmpty(xx.DocumentFileName) select xx).ToList();


                    // All the rows of each kind go in one call.
                    if (InsertRecord.Count > 0)
                    {
                        // Mode "iu" covers insert or update.
                        Repository.DB.NSDLClientAODocModIUD("iu", InsertRecord);
                    }

                    if (DeleteRecord.Count > 0)
                    {
                        // Mode "d" deletes.
                        Repository.DB.NSDLClientAODocModIUD("d", DeleteRecord);
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown but not rethrown, so SaveAction still goes on to the
                // karta save after a failed document save.
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves the karta header and then the coparcener rows as two separate posts, adding the
        /// counts each one returns into UpdateCount slot 8 for the summary message. A mismatch
        /// between the stated member count and the grid rows stops the method before either post,
        /// leaving slot 8 at 0.
        /// </summary>
        public void SaveKartaDetail()
        {
            try
            {
                // Slot 8 holds the karta and coparcener count; it is cleared before any check.
                UpdateCount[8] = 0;
                // AncestralFLag falls back to "N" when the flag editor yields null; every other
                // field is copied as converted.
                NSDLClientKYCMasterAO ao = new NSDLClientKYCMasterAO
                {
                    KartaName = Util.ToOrionString(onsdlKartaAccountOpeningDetail1.NameOfKarta.EditValue),
                    KartaFatherName = Util.ToOrionString(onsdlKartaAccountOpeningDetail1.NameOfKartaFather.EditValue),
                    KartaGender = Util.ToOrionString(onsdlKartaAccountOpeningDetail1.Gender.EditValue),
                    KartaDOB = Util.ToOrionDate(onsdlKartaAccountOpeningDetail1.DOB.EditValue),
                    KartaPANNo = Util.ToOrionString(onsdlKartaAccountOpeningDetail1.PANNo.EditValue),
                    KartaUID = Util.ToOrionString(onsdlKartaAccountOpeningDetail1.AadharNo.EditValue),
                    KartaVID = Util.ToOrionString(onsdlKartaAccountOpeningDetail1.VIDNo.EditValue),
                    DateOfFormation = Util.ToOrionDate(onsdlKartaAccountOpeningDetail1.DateOfFormation.EditValue),
                    NoOfCoparceners = Util.ToOrionString(onsdlKartaAccountOpeningDetail1.NoOfMember.EditValue),
                    AncestralFLag = Util.ToOrionString(onsdlKartaAccountOpeningDetail1.AncestralFlag.EditValue) == null ? "N" : Util.ToOrionString(onsdlKartaAccountOpeningDetail1.AncestralFlag.EditValue),
                    ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)
                };
                // Convert.ToInt32 turns a null EditValue into 0, so an empty member count passes
                // only when the grid has no rows, and text that is not a number throws into the
                // catch. For example, 3 stated members with 2 grid rows shows the message and
                // nothing is saved.
                if (!Convert.ToInt32(onsdlKartaAccountOpeningDetail1.NoOfMember.EditValue).Equals(onsdlKartaAccountOpeningDetail1.MainGridView.RowCount))
                {
                    OrionMessageBox.Show("No Of Member/Coparcener is Different from No Of Member/Coparcener Detail Entered");
                    return;
                }

                // The header is posted only when both the karta name and the father's name are
                // filled; otherwise this block is skipped and the coparcener rows below are still
                // posted.
                if (!Util.IsNullOrEmpty(ao.KartaName) && !Util.IsNullOrEmpty(ao.KartaFatherName))
                {
                    NSDLKartaDetailAccountOpeningValidation KartaDetailAccountOpeningValidation = new NSDLKartaDetailAccountOpeningValidation();
                    var result = KartaDetailAccountOpeningValidation.Validate(ao);
                    // A failed validation returns here, so the coparcener rows are not posted
                    // either.
                    if (!result.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", result));
                        return;
                    }
                    API.ApiService apiService = new API.ApiService();
                    var response = apiService.PostResponse(@"Masters/NSDLKartaAccountOpeingMod/Post", ao);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // Blocks until the body is read as a decimal; Convert.ToInt32 then rounds
                        // it to the nearest whole count.
                        var TXNNumber = response.Content.ReadAsAsync<decimal>();
                        TXNNumber.Wait();
                        UpdateCount[8] = Convert.ToInt32(TXNNumber.Result);
                    }
                    else
                    {
                        // On a non-OK status slot 8 stays at 0, and the coparcener post below
                        // still runs.
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
                List<CoparcenerDetail> objCoparcenerDetail = null;
                DataTable dataGridTable = onsdlKartaAccountOpeningDetail1.MainGridControl.DataSource as DataTable;
                // The whole coparcener list goes in one call whenever the grid has rows, whether
                // or not the header was posted.
                if (dataGridTable != null && dataGridTable.Rows.Count > 0)
                {
                    objCoparcenerDetail = Util.ToListof<CoparcenerDetail>(dataGridTable);
                    // A null conversion ends the method quietly, leaving slot 8 at the header's
                    // count.
                    if (objCoparcenerDetail == null)
                    {
                        return;
                    }
                    API.ApiService apiService = new API.ApiService();
                    var response = apiService.PostResponse(@"Masters/NSDLCoparcenerAccountOpeningMod/Post", (objCoparcenerDetail));
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var TXNNumber = response.Content.ReadAsAsync<decimal>();
                        TXNNumber.Wait();
                        // The coparcener count is added onto the karta count. For example, 1 karta
                        // row and 3 coparcener rows leave 4 in slot 8.
                        UpdateCount[8] = UpdateCount[8] + Convert.ToInt32(TXNNumber.Result);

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
        /// Fills the karta tab from the first KYC row and the coparcener list of the chosen object.
        /// The grid is replaced only when that object has a coparcener list, so an earlier table
        /// stays bound when it has none.
        /// </summary>
        public void ShowKartaDetail()
        {
            try
            {
                if (clientMasterDetailModif != null)
                {
                    NSDLClientKYCMasterAO ao = clientMasterDetailModif.kycDetail.FirstOrDefault();
                    onsdlKartaAccountOpeningDetail1.NameOfKarta.EditValue = ao.KartaName;
                    onsdlKartaAccountOpeningDetail1.NameOfKartaFather.EditValue = ao.KartaFatherName;
                    onsdlKartaAccountOpeningDetail1.Gender.EditValue = ao.KartaGender; 
                    onsdlKartaAccountOpeningDetail1.DOB.EditValue = ao.KartaDOB; 
                    onsdlKartaAccountOpeningDetail1.PANNo.EditValue = ao.KartaPANNo; 
                    onsdlKartaAccountOpeningDetail1.AadharNo.EditValue = ao.KartaUID; 
                    onsdlKartaAccountOpeningDetail1.VIDNo.EditValue = ao.KartaVID;
                    onsdlKartaAccountOpeningDetail1.DateOfFormation.EditValue = ao.DateOfFormation;
                    onsdlKartaAccountOpeningDetail1.NoOfMember.EditValue = ao.NoOfCoparceners;
                    onsdlKartaAccountOpeningDetail1.AncestralFlag.EditValue = ao.AncestralFLag; 
                    if (clientMasterDetailModif.coparcener != null)
                    {
                        // The list becomes a DataTable whose rows are marked Unchanged before
                        // binding, so later row states in the grid show only edits made after
                        // loading.
                        var dataTable = Util.ToDataTable<CoparcenerDetail>(clientMasterDetailModif.coparcener);


                        // Accept changes
                        dataTable.AcceptChanges();
                        onsdlKartaAccountOpeningDetail1.MainGridControl.DataSource = dataTable;
                        G.ResetColumnWidth(onsdlKartaAccountOpeningDetail1.MainGridView, 150);
                        onsdlKartaAccountOpeningDetail1.ShowDefault();
                    }
                    return;
                }
                else
                {
                    NSDLClientKYCMasterAO kyc = clientMasterDetail.kycDetail.FirstOrDefault(); 
                    onsdlKartaAccountOpeningDetail1.NameOfKarta.EditValue = kyc.KartaName;
                    onsdlKartaAccountOpeningDetail1.NameOfKartaFather.EditValue = kyc.KartaFatherName;
                    onsdlKartaAccountOpeningDetail1.Gender.EditValue = kyc.KartaGender;
                    onsdlKartaAccountOpeningDetail1.DOB.EditValue = kyc.KartaDOB;
                    onsdlKartaAccountOpeningDetail1.PANNo.EditValue = kyc.KartaPANNo;
                    onsdlKartaAccountOpeningDetail1.AadharNo.EditValue = kyc.KartaUID;
                    onsdlKartaAccountOpeningDetail1.VIDNo.EditValue = kyc.KartaVID;
                    onsdlKartaAccountOpeningDetail1.DateOfFormation.EditValue = kyc.DateOfFormation;
                    onsdlKartaAccountOpeningDetail1.NoOfMember.EditValue = kyc.NoOfCoparceners;
                    onsdlKartaAccountOpeningDetail1.AncestralFlag.EditValue = kyc.AncestralFLag;
                    if (clientMasterDetail.coparcener != null)
                    {
                        DataTable dataTable = null;
                        // In this branch each coparcener's RowID is cleared on the source objects
                        // themselves before conversion, so the bound rows carry no RowID; the
                        // branch above keeps them.
                        foreach (CoparcenerDetail coparcenerDetail in clientMasterDetail.coparcener)
                        {
                            coparcenerDetail.RowID = null;
                        }
                        dataTable = Util.ToDataTable<CoparcenerDetail>(clientMasterDetail.coparcener);
                        

                        // Accept changes
                        dataTable.AcceptChanges();
                        onsdlKartaAccountOpeningDetail1.MainGridControl.DataSource = dataTable;
                        G.ResetColumnWidth(onsdlKartaAccountOpeningDetail1.MainGridView, 150);
                        onsdlKartaAccountOpeningDetail1.ShowDefault();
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
        /// Saves every section in a fixed order, the master first. The focus check and the
        /// annual-income check run before the try block. The focus check reads FormActiveControl,
        /// which the client-code editor's GotFocus handler sets.
        /// </summary>
        public void SaveAction()
        {
            if (FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
            {
                OrionMessageBox.Show("First Press Tab then Save Data");
                return;
            }            
            // Nothing is saved without an annual income code.
            if (Util.IsNullOrEmpty(okycMasterControl1.AnnualIncomeLookUp.EditValue))
            {
                OrionMessageBox.Show("Annual Income Code Can't Be Empty.");
                return;
            }
            try
            {                
                SaveClientMaster();
                // Slot 0 is read right after SaveClientMaster. When it is 0, the section saves,
                // the summary and the reset are all skipped, and the form keeps its input.
                if (UpdateCount[0] != 0)
                {
                    
                    SaveAddressDetail();

                    SaveBankDetail();


                    SaveOtherHolderDetail();

                    SaveContactDetail();

                    SaveNomineeDetail();

                    SaveAuthPOADetail();

                    
                    // The document and karta saves catch their own exceptions, so a failure in
                    // either still lets the summary below appear.
                    SaveClientDocumnet(); 
                    
                    SaveKartaDetail();

                    // The summary lists slots 0 to 8 in order with one label each; slot 8 is the
                    // karta plus coparcener total set by SaveKartaDetail. For example, with no
                    // karta data entered, the member count is empty and the grid has no rows, so
                    // the karta line shows 0.
                    OrionMessageBox.Show(string.Format("{0} KYC Detail Updated Successfully." + 
                                                        "\n {1} Address Detail Updated Successfully." + 
                                                        "\n {2} Bank Detail Updated Successfully." +
                                                        "\n {3} Other Holder Detail Updated Successfully." +
                                                        "\n {4} Contact Detail Updated Successfully." +
                                                        "\n {5} Nominee Detail Updated Successfully." +
                                                        "\n{6} Auth. Detail Updated Successfully." +
                                                        "\n{7} POA Detail Updated Successfully." +
                                                                "\n{8} Karta Detail Updated Successfully.\n",
                                                        UpdateCount[0], UpdateCount[1],
                                                                        UpdateCount[2], UpdateCount[3], UpdateCount[4]
                                                        , UpdateCount[5], UpdateCount[6], UpdateCount[7],UpdateCount[8]));
                    
                    // After the summary the form is cleared section by section and the KYC panel
                    // is shown again; clientMasterDetailModif is not cleared here, unlike in
                    // RefreshAction.
                    RefreshTag();
                    RefreshBooleanVarialble();
                    RefreshMainControl();
                    okycMasterControl1.RefreshControl();
                    oAddressDynamic1.RefreshAction();
                    oBankDetailDynamic1.RefreshAction();
                    oDepositoryDynamic1.RefreshAction();
                    oDirectorDynamic1.RefreshAction();
                    oContactDynamic1.RefreshAction();
                    oNomineeAddress1.RefreshAction();
                    onsdlKartaAccountOpeningDetail1.RefreshAction(); 
                    oClientDocument1.DocumentGridControl.DataSource = null;
                    HideControl();
                    KYCDetailAccordionControlElement.Image = Desktop.Properties.Resources.IconSetSigns3_16x16;
                    okycMasterControl1.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions at this level are shown but not logged, unlike in the section saves.
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the account for the code in the client-code editor. It returns without further
        /// action when G.IsInRole yields false or the user answers No to the confirmation.
        /// </summary>
        public void DeleteAction()
        {
            try
            {
                if (!G.IsInRole("ClientMasterDelete", true)) return;
                if (OrionMessageBox.Show("Are you sure you want to delete " + Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    return;
                API.ApiService apiService = new API.ApiService();
                // The client code and the fixed ReqFrom value ACCMODIF go in the query string of a
                // DELETE request.
                var response = apiService.DeleteResponse(@"Masters/NSDLAccountMasterDelete/Delete?Code=" + Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue) + "&ReqFrom=ACCMODIF");
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var TXNNumber = response.Content.ReadAsAsync<decimal>();
                    TXNNumber.Wait();
                    // {0:0} prints the returned decimal with no decimal places, so 2 gives "2
                    // Record Deleted.".
                    OrionMessageBox.Show(String.Format("{0:0} Record Deleted.", TXNNumber.Result));
                    // A successful delete resets the form in the same steps SaveAction uses after
                    // a save.
                    RefreshTag();
                    RefreshBooleanVarialble();
                    RefreshMainControl();
                    okycMasterControl1.RefreshControl();
                    oAddressDynamic1.RefreshAction();
                    oBankDetailDynamic1.RefreshAction();
                    oDepositoryDynamic1.RefreshAction();
                    oDirectorDynamic1.RefreshAction();
                    oContactDynamic1.RefreshAction();
                    oNomineeAddress1.RefreshAction();
                    onsdlKartaAccountOpeningDetail1.RefreshAction(); 
                    oClientDocument1.DocumentGridControl.DataSource = null;
                    HideControl();
                    KYCDetailAccordionControlElement.Image = Desktop.Properties.Resources.IconSetSigns3_16x16;
                    okycMasterControl1.Visible = true;
                }
                else
                {
                    // The raw body is logged as text and then read again as an ExceptionModel for
                    // display.
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception ex)
            {
                // Here the whole exception is logged, not only its message.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clears the whole form back to the KYC panel, with only Panel2 of the split container
        /// shown. Dropping clientMasterDetailModif makes the next ShowKartaDetail read
        /// clientMasterDetail instead.
        /// </summary>
        public void RefreshAction()
        {
            HideControl();
            KYCDetailAccordionControlElement.Image = Desktop.Properties.Resources.IconSetSigns3_16x16;
            splitContainerControl4.PanelVisibility= SplitPanelVisibility.Panel2;
            okycMasterControl1.Visible = true;
            clientMasterDetailModif = null;
            RefreshControl();

        }
        /// <summary>
        /// Resets the flags, the tag and the header fields, then every section control and grid. It
        /// disables every section button except KYC, which becomes ActiveElement; ViewAction
        /// enables them again once a client loads.
        /// </summary>
        public void RefreshControl()
        {
            RefreshBooleanVarialble();
            RefreshTag();
            RefreshMainControl();
            okycMasterControl1.RefreshControl();
            onsdlKartaAccountOpeningDetail1.RefreshControl();
            oAddressDynamic1.RefreshAction();
            oAddressDynamic1.AddressGridControl.DataSource = null;
            oBankDetailDynamic1.RefreshAction();
            oBankDetailDynamic1.BankGridControl.DataSource = null;
            oDepositoryDynamic1.RefreshAction();
            oDepositoryDynamic1.AuthGridC.DataSource = null;
            oDepositoryDynamic1.POAGridC.DataSource = null;
            oDirectorDynamic1.RefreshAction();
            oDirectorDynamic1.OtherGridControl.DataSource = null;
            oContactDynamic1.RefreshAction();
            oContactDynamic1.ContactGridControl.DataSource = null;
            // The contact control's GlobalDataTable is dropped along with its grid source.
            oContactDynamic1.GlobalDataTable = null;
            oNomineeAddress1.RefreshAction();
            oNomineeAddress1.NomGridControl.DataSource = null;
            oClientBrokerageMappingDynamic1.RefreshAction();
            oClientExchange1.RefresAction();
            oClientCustomField1.ClienGridControl.DataSource = null;
            oClientBrokOfficeDetail1.RefresAction();
            oClientDocument1.DocumentGridControl.DataSource = null; 
            onsdlKartaAccountOpeningDetail1.MainGridControl.DataSource = null;
            onsdlKartaAccountOpeningDetail1.RefreshAction();
            AddressDetailAccordionControlElement.Enabled = false;
            BankDetailAccordionControlElement.Enabled = false;
            OtherHolderDetailAccordionControlElement.Enabled = false;
            ContactDetailAccordionControlElement.Enabled = false;
            NomineeDetailAccordionControlElement.Enabled = false;
            POAAuthAccordionControlElement.Enabled = false;
            ClientDocumentAccordionControlElement.Enabled = false;
            KartaDetailAccordionControlElement.Enabled = false;
            ActiveElement = KYCDetailAccordionControlElement;
        }
        public void RefreshMainControl()
        {
            // Clearing the Tag lets ViewAction treat the next code as new, because it returns
            // early when the Tag equals the entered code.
            ClientCodeHelpButtonEdit.Tag = null;
            ClientCodeHelpButtonEdit.EditValue = string.Empty;
            PANNoTextEdit.EditValue = string.Empty;
            // Lookups go back to fixed default codes, not to empty.
            ClientTypeLookUpEdit.EditValue = "I";
            StatusLookUpEdit.EditValue = "01";
            ClientNameTextEdit.EditValue = string.Empty;
            DateOfBirthEdit.EditValue = null;
            BranchButtonEdit.EditValue = string.Empty;
            SubBranchButtonEdit.EditValue = string.Empty;
            RMButtonEdit.EditValue = string.Empty;
            CategoryLookUpEdit.EditValue = "01";
            TypeLookUpEdit.EditValue = "01";
            SubTypeLookUpEdit.EditValue = "01";
            PANVerficationLookUpEdit.EditValue = "Y";
            ShortNameTextEdit.EditValue = null; 
            NameChaReasonLookUpEdit.EditValue = null;
            ClientModifReasonLookUpEdit.EditValue = null;
            UserRemarkTextEdit.EditValue = null;  
            onsdlPictureEdit1.RefreshAction();
           
        }
        /*
         *  Exit Action
         */
        public void ExitAction()
        {
            Close();
        }

        /// <summary>
        /// Loads the client named in the client-code editor; an empty code clears the form instead.
        /// When the code equals the Tag, the client counts as already loaded and nothing more
        /// happens. Otherwise the editor takes detail.ClientCode, after the previous screen is
        /// cleared when there was one.
        /// </summary>
        public void ViewAction()
        {
            if (String.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
            {
                RefreshAction();
                return;
            }
            // detail is created once and reused on later views.
            if (detail == null)
                detail = new NSDLClientMasterMainDetail();
            ClientMasterMainDetail();
            var prevhelpobject = ClientCodeHelpButtonEdit.HelpObject as NSDLClientMasterHelp;
            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) == Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))
                return;
            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) != Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))
            {
                // Controls are cleared only when the editor already holds an NSDLClientMasterHelp
                // object.
                if (prevhelpobject != null)
                {
                    RefreshControl();
                }
                ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(detail.ClientCode);
            }

            // Mode "A" is passed. When the first KYC row of the result has a non-empty Exported
            // value, the user is offered a new modification request, showing the last modify date
            // as dd-MM-yyyy, or blank when no row comes back.
            var acdetail = DB.GetNSDLAccountOpeningMod(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), "A");
             
            if (acdetail != null && acdetail.kycDetail.Count >= 1 && !Util.IsNullOrEmpty(acdetail.kycDetail.FirstOrDefault().Exported))
            {

                DataTable dt = DB.GetDPLastModifDate(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
                var lastmodifdat = string.Empty;
                if (dt != null && dt.Rows.Count > 0)
                    lastmodifdat = String.Format("{0:dd-MM-yyyy}", dt.Rows[0]["LastModifDate"]);
                // Answering No only skips the request; loading continues either way.
                if (OrionMessageBox.Show("Do You Want to Create New Request \n Previous Modify Date " + lastmodifdat, "Data Deletion Request", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ModificationsToTrf();
                }

            }
            // The Tag is stored before the pattern check, so viewing the same rejected code again
            // returns at the Tag comparison above without showing the message.
            ClientCodeHelpButtonEdit.Tag = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            if (!G.PatternTesting(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
            {
                OrionMessageBox.Show("Invalid Charecter Or Blank Code!");
                return;
            }
            ShowSavedClientDetail();

            // Section buttons are enabled only when KycMaster is set after ShowSavedClientDetail
            // has run.
            if (KycMaster != null)
            {

                 
                     
                    AddressDetailAccordionControlElement.Enabled = true;
                    BankDetailAccordionControlElement.Enabled = true;
                    OtherHolderDetailAccordionControlElement.Enabled = true;
                    ContactDetailAccordionControlElement.Enabled = true;
                    NomineeDetailAccordionControlElement.Enabled = true;
                    POAAuthAccordionControlElement.Enabled = true;
                    ClientDocumentAccordionControlElement.Enabled = true;


                    // The karta section is enabled only for KYC type "16". clientMasterDetail is
                    // checked first here, while ShowKartaDetail prefers clientMasterDetailModif.
                    if (clientMasterDetail != null)
                    { 
                        if (clientMasterDetail.kycDetail.FirstOrDefault().Type.Equals("16"))
                        {
                            KartaDetailAccordionControlElement.Enabled = true;
                        }
                        else
                        {
                            KartaDetailAccordionControlElement.Enabled = false;
                        }

                        return;
                    }
                    else
                    {
                        if (clientMasterDetailModif.kycDetail.FirstOrDefault().Type.Equals("16"))
                        {
                            KartaDetailAccordionControlElement.Enabled = true;
                        }
                        else
                        {
                            KartaDetailAccordionControlElement.Enabled = false;
                        }
                    }
            }
        }
        /// <summary>
        /// Posts the ModifParameter built from the form's detail controls as a transfer request.
        /// Only a null AccountID is refused here, so an empty string is still sent. On success the
        /// returned number is read, but only a fixed message is shown.
        /// </summary>
        public void ModificationsToTrf()
        {
            try
            {
                Dravonix.Models.Masters.ModifParameter Transfer = ModifDetailControlToObject();
                if (Transfer.AccountID == null)
                {
                    OrionMessageBox.Show("Account ID Can't Be Empty");
                    return;
                }
                API.ApiService apiService = new API.ApiService();

                var response = apiService.PostResponse(@"Masters/NSDLModifDetailToTrf/Post", Transfer);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var TXNNumber = response.Content.ReadAsAsync<decimal>();
                    TXNNumber.Wait();

                    OrionMessageBox.Show("Request Successfully Initiated");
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
        /// Records that the client-code editor had focus; SaveAction refuses to save while
        /// FormActiveControl still holds this name.
        /// </summary>
        private void ClientCodeHelpButtonEdit_GotFocus(object sender, EventArgs e)
        {
            FormActiveControl = "ClientCodeHelpButtonEdit";
        }
    }
}
