/*
 * Shows and saves the secondary tabs of the NSDL client master form from the already loaded
 * clientMasterDetail object. The Show methods each read one of its collections, usually turn it
 * into a DataTable, bind it to a section user control and preselect the first row. The Save
 * methods build a model from the section editors, send it to an API endpoint or to DB, then reset
 * that section and call ShowSavedClientDetail to reload. SaveAction always runs SaveClientMaster
 * first and then saves the section of the selected tab. ViewAction and the client code Validating
 * handler share the ViewType flag, so a View suppresses the next "TAB" validation once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dravonix.Desktop.API;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using FluentValidation;
using FluentValidation.Results;
using DevExpress.XtraPdfViewer;
using System.Net.NetworkInformation;

namespace Dravonix.Desktop.Masters
{
    public partial class NSDLClientMasterDetailViewForm : XtraForm
    {

        /// <summary>
        /// The list goes to a DataTable, has AcceptChanges called, and comes back as a list before
        /// the loop. The loop copies each contact into the address control by its ContactType code:
        /// "P" phone, "M" mobile with ISD and mobile flag, "E" email with email flag, "F" fax. Any
        /// other code is ignored. If two rows share a code, the later row overwrites the earlier
        /// one's editor values.
        /// </summary>
        public void ShowContactDetail(string Value)
        {
            try
            {
               
                DataTable dt = clientMasterDetail.contactDetail.ToDataTable<NSDLContactDetail>(); 
                dt.AcceptChanges();
                List<NSDLContactDetail> listData = dt.ToListof<NSDLContactDetail>();
                foreach (NSDLContactDetail oData in listData)
                {
                    // A null ContactType makes Equals throw, which ends the loop in the catch
                    // below. Fields already set by earlier rows keep their values.
                    if (oData.ContactType.Equals("P"))
                    {
                        onsdlAddress1.PhoneText.EditValue = oData.ContactNo.ToOrionString();
                    }
                    else if (oData.ContactType.Equals("M"))
                    {
                        onsdlAddress1.MobileText.EditValue = oData.ContactNo.ToOrionString();
                        onsdlAddress1.MobileISDText.EditValue = oData.ISD.ToOrionString();
                        onsdlAddress1.MobileFlag.EditValue = oData.MobileFlag.ToOrionString();

                    }
                    else if (oData.ContactType.Equals("E"))
                    {
                        onsdlAddress1.EmailID.EditValue = oData.ContactEmail.ToOrionString();
                        onsdlAddress1.EmailFlag.EditValue = oData.EmailFlag.ToOrionString();
                    }
                    else if (oData.ContactType.Equals("F"))
                    {
                        onsdlAddress1.FaxText.EditValue = oData.ContactNo.ToOrionString();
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
        /// Binds the nominee rows to the nominee control's lookup and grid and selects the first
        /// SLNO. It then derives the nominee count and the share text from the purpose codes.
        /// </summary>
        public void ShowNomineeDetail(string Value)
        {
            try
            {
                var dt = clientMasterDetail.nomineeDetail.ToDataTable();
                dt.AcceptChanges();
                // The same DataTable instance backs both the lookup and the grid, so both show the
                // same rows.
                onsdlNomineeAddress1.ShowData.Properties.DataSource = dt;
                onsdlNomineeAddress1.NomineeGridControl.DataSource = dt;
                G.ResetColumnWidth(onsdlNomineeAddress1.NomineeGridView, 150);
                if (dt != null && dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];
                    onsdlNomineeAddress1.ShowData.EditValue = dr["SLNO"].ToOrionString();
                }

                var nomList = clientMasterDetail.nomineeDetail;
                if (nomList != null && nomList.Count > 0)
                {
                    // Only rows with PurposeCode "06" are counted as nominees. With purposes 06,
                    // 06, 07 this gives 2. If no "06" row exists, NoOfNominee is left at whatever
                    // it already held.
                    List<NSDLNominee> lstNom = nomList.Where(xx => xx.PurposeCode.Equals("06")).ToList();
                    if (lstNom != null && lstNom.Count > 0)
                    {
                        onsdlNomineeAddress1.NoOfNominee.EditValue = lstNom.Count;
                    }

                    // The presence of any "07" row clears the main form's nomination flag, which
                    // RefreshMainControl otherwise sets to "O".
                    List<NSDLNominee> lstNomFlag = nomList.Where(xx => xx.PurposeCode.Equals("07")).ToList();
                    if (lstNomFlag != null && lstNomFlag.Count > 0)
                    {
                        NominationFlagLookUpEdit.EditValue = string.Empty;
                    }
                }

                if (onsdlNomineeAddress1.NoOfNominee.EditValue != null)
                {
                    // A single nominee gets a share of "100%". For any other count the share
                    // editor is left as it is.
                    if (Convert.ToDecimal(onsdlNomineeAddress1.NoOfNominee.EditValue.ToString() ?? "0").Equals(1m))
                    {
                        onsdlNomineeAddress1.ShareOfEachNom.EditValue = "100%";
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
        /// Reads the back office editors into a new model, with AccountID taken from the client
        /// code box. Dates go through ToOrionDate and every other field through ToOrionString. The
        /// UPIID editor feeds AadharID, matching how ObjectToControlClientBackOffice writes it
        /// back.
        /// </summary>
        public NSDLClientBackOfficeDetail ControlToObjectClientBackOffice()
        {
            return new NSDLClientBackOfficeDetail
            {
                AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString(),
                CKYCRefrenceNo = oClientBrokOfficeDetail1.CKYCRefNo.EditValue.ToOrionString(),
                KYCRefrenceNo = oClientBrokOfficeDetail1.KYCEReferenceNo.EditValue.ToOrionString(),
                RiskCategory = oClientBrokOfficeDetail1.RiskCategory.EditValue.ToOrionString(),
                TradeBOCode = oClientBrokOfficeDetail1.TradingBOCode.EditValue.ToOrionString(),
                AadharID = oClientBrokOfficeDetail1.UPIID.EditValue.ToOrionString(),
                GSTRegistrationNo = oClientBrokOfficeDetail1.GSTRegistrationNo.EditValue.ToOrionString(),
                GSTRegistrationDate = oClientBrokOfficeDetail1.GSTRegistrationDate.EditValue.ToOrionDate(),
                AMCStartDate = oClientBrokOfficeDetail1.NewAMCDate.EditValue.ToOrionDate(),
                ClientBackOffStatus = oClientBrokOfficeDetail1.ClientBackOffStatus.EditValue.ToOrionString(),
                Remark = oClientBrokOfficeDetail1.Remark.EditValue.ToOrionString(),
                BalanceTrfFlag = oClientBrokOfficeDetail1.BalanceTransferFlag.EditValue.ToOrionString(),
                IntroCommissionEnable = oClientBrokOfficeDetail1.IntroCommissionEnable.EditValue.ToOrionString(),
                KRAStatus=oClientBrokOfficeDetail1.KRAStatus.EditValue.ToOrionString(),
                BillType = oClientBrokOfficeDetail1.BillType.EditValue.ToOrionString(),
            };
        }

        /// <summary>
        /// Writes a loaded back office record into the editors, field for field against
        /// ControlToObjectClientBackOffice. A detail that is null throws on the first line, since
        /// nothing checks it here.
        /// </summary>
        public void ObjectToControlClientBackOffice(NSDLClientBackOfficeDetail detail)
        {
            oClientBrokOfficeDetail1.CKYCRefNo.EditValue = detail.CKYCRefrenceNo;
            oClientBrokOfficeDetail1.KYCEReferenceNo.EditValue = detail.KYCRefrenceNo;
            oClientBrokOfficeDetail1.RiskCategory.EditValue = detail.RiskCategory;
            oClientBrokOfficeDetail1.TradingBOCode.EditValue = detail.TradeBOCode;
            oClientBrokOfficeDetail1.UPIID.EditValue = detail.AadharID;     
            oClientBrokOfficeDetail1.GSTRegistrationNo.EditValue = detail.GSTRegistrationNo;
            oClientBrokOfficeDetail1.GSTRegistrationDate.EditValue = detail.GSTRegistrationDate;
            oClientBrokOfficeDetail1.NewAMCDate.EditValue = detail.AMCStartDate;
            oClientBrokOfficeDetail1.ClientBackOffStatus.EditValue = detail.ClientBackOffStatus;
            oClientBrokOfficeDetail1.Remark.EditValue = detail.Remark;
            // An empty or null balance transfer flag is shown as "Y", so a record saved without
            // one reappears as "Y" and will be posted as "Y" on the next save.
            oClientBrokOfficeDetail1.BalanceTransferFlag.EditValue = detail.BalanceTrfFlag.IsNullOrEmpty() ? "Y" : detail.BalanceTrfFlag;
            oClientBrokOfficeDetail1.IntroCommissionEnable.EditValue = detail.IntroCommissionEnable;
            oClientBrokOfficeDetail1.KRAStatus.EditValue = detail.KRAStatus;
            oClientBrokOfficeDetail1.BillType.EditValue = detail.BillType;
        }
        /// <summary>
        /// Posts the back office model and, on HTTP 200, reports the count the API returns. It then
        /// resets the section and reloads through ShowSavedClientDetail.
        /// </summary>
        public void SaveClientBackOffice()
        {
            try
            {
                NSDLClientBackOfficeDetail objClientBroke = ControlToObjectClientBackOffice();
                ApiService apiService = new ApiService();
                HttpResponseMessage response = apiService.PostResponse("Masters/NSDLClientBackOffice/Post", objClientBroke);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Task<decimal> data = response.Content.ReadAsAsync<decimal>();
                    // Wait and Result block the calling thread until the response body is read.
                    data.Wait();
                    // The decimal count is rounded by Convert.ToInt32 for display; a returned 1
                    // shows "1 Record Affected."
                    OrionMessageBox.Show(Convert.ToInt32(data.Result) + " Record Affected.");
                    oClientBrokOfficeDetail1.RefresAction();
                    ShowSavedClientDetail();
                }
                else
                {

                    // Any status other than 200 is read as an ExceptionModel body and passed to
                    // G.ShowError. The section is not reset in that case.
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
        /// Uses only the first back office row. When there is none, the section is reset so values
        /// from a previously viewed client are not left showing.
        /// </summary>
        public  void ShowClientBackOffice(string Value)
        {
            try
            {
               
                NSDLClientBackOfficeDetail acdetail = clientMasterDetail.backofficeDetail.FirstOrDefault();
                if (acdetail == null)
                {
                    oClientBrokOfficeDetail1.RefresAction();

                    return;
                }
                ObjectToControlClientBackOffice(acdetail);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                // Unlike the other handlers here, this catch uses MessageBox rather than
                // OrionMessageBox.
                MessageBox.Show(ex.Message);
            }
        }

        #region SignatureDetail
        /// <summary>
        /// The signature is loaded only when G.IsInRole("NSDLSignatureView", false) returns true.
        /// Without it, the picture control keeps whatever it last showed.
        /// </summary>
        public void ShowSignatureDetail()
        {
            try
            {
                if (G.IsInRole("NSDLSignatureView", false))
                {
                    DataTable oDataTable = clientMasterDetail.NDSignatureDetail.ToDataTable<NSDLSignature>();
                    if (oDataTable != null && oDataTable.Rows.Count > 0)
                    {
                        // Only the first signature row is passed to SetSignature; any further rows
                        // are ignored.
                        var oData = oDataTable.ToListof<NSDLSignature>().FirstOrDefault();
                        onsdlPictureEdit1.SetSignature(oData.SignData);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region NSDL-OtherHolderView
        /// <summary>
        /// Binds the other holding rows to both the lookup and the grid, like ShowNomineeDetail,
        /// and preselects the first row's SlNO.
        /// </summary>
        public void ShowOtherHoldingDetail(string Value)
        {
            try
            {
                var dt = clientMasterDetail.OtherHoldingDetail.ToDataTable();
                dt.AcceptChanges();
                onsdlOtherHolding1.ShowData.Properties.DataSource = dt;
                onsdlOtherHolding1.OtherHoldingGridControl.DataSource = dt;
                G.ResetColumnWidth(onsdlOtherHolding1.OtherHoldingGridView, 150);
                if (dt != null && dt.Rows.Count > 0)
                {

                    var dr = dt.Rows[0];
                    onsdlOtherHolding1.ShowData.EditValue = dr["SlNO"].ToOrionString();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the selected holder's SlNo and CKYCRefNo, wrapped in a one-element list,
        /// because the endpoint takes a list. No other holder field from the control is posted.
        /// Handling of the response matches SaveClientBackOffice.
        /// </summary>
        public void SaveOtherHolderDetail()
        {
            try
            {
                NSDLRelatedPersonDetail objdataa = new NSDLRelatedPersonDetail
                {
                    SlNo = onsdlOtherHolding1.ShowData.EditValue.ToOrionString(),
                    CKYCRefNo = onsdlOtherHolding1.CKYCRefNo.EditValue.ToOrionString()
                };

                List<NSDLRelatedPersonDetail> objdata = new List<NSDLRelatedPersonDetail>();
                objdata.Add(objdataa);
                ApiService apiService = new ApiService();
                HttpResponseMessage response = apiService.PostResponse("Masters/NSDLOtherHolderView/Post", objdata);
               
                if (response.StatusCode  == System.Net.HttpStatusCode.OK)
                {
                    Task<decimal> data = response.Content.ReadAsAsync<decimal>();
                    data.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(data.Result) + " Record Affected.");
                    onsdlOtherHolding1.RefreshAction();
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
        #endregion
       
        #region POASignatory
        /// <summary>
        /// Has no try/catch, so an exception here propagates to whichever caller invoked it.
        /// </summary>
        public void ShowPOADetail()
        {
            DataTable dtCorp = clientMasterDetail.NDPOACorpSignMasterDetail.ToDataTable();
            DataTable dtAuth = clientMasterDetail.NDPOAAuthSignMasterDetail.ToDataTable();
            if (dtAuth != null && dtAuth.Rows.Count > 0)
            {
                // Collapses the authorised signatories to one row per SignID, keeping the first
                // row of each group in order of first appearance. SignIDs A, A, B become A, B,
                // which keeps the lookup list free of repeats.
                dtAuth = dtAuth.ToListof<NSDLPOAAuthSignMaster>().GroupBy(xx => xx.SignID).Select(xx => xx.FirstOrDefault()).ToList().ToDataTable();

            }
            onsdlpoaCorpSignMapping1.CorpSignatoruyID.Properties.DataSource = dtCorp;
            onsdlpoaCorpSignMapping1.AuthSignatoruyID.Properties.DataSource = dtAuth;

            // Each lookup is preselected with the SignID of its first row, but only when that
            // table has rows.
            if (dtCorp != null && dtCorp.Rows.Count > 0)
            {
                var dr = dtCorp.Rows[0];
                onsdlpoaCorpSignMapping1.CorpSignatoruyID.EditValue = dr["SignID"].ToOrionString();
            }

            if (dtAuth != null && dtAuth.Rows.Count > 0)
            {
                var dr = dtAuth.Rows[0];
                onsdlpoaCorpSignMapping1.AuthSignatoruyID.EditValue = dr["SignID"].ToOrionString();
            }



            // The mapping grid is rebound only when there are mapping rows. With none, the grid
            // keeps its previous DataSource unless RefreshControl has cleared it.
            if (clientMasterDetail.POAMappingDetail.Count() > 0)
            {
                onsdlpoaCorpSignMapping1.gridControl.DataSource = clientMasterDetail.POAMappingDetail.ToDataTable();
            }
            G.ResetColumnWidth(onsdlpoaCorpSignMapping1.gridView, 150);
        }

        #endregion
        #region Karta-Detail
        /// <summary>
        /// Copies the first KYC row's Karta fields into the Karta control and binds the coparcener
        /// list to its grid. The coparcener grid is filled whether or not a KYC row exists.
        /// </summary>
        public void ShowKartaDetail()
        {
            try
            {

                NSDLClientKYCMaster acdetail = clientMasterDetail.kycDetail.FirstOrDefault();
                // No KYC row: the Karta fields are cleared and only the coparcener grid is filled.
                if (acdetail == null)
                {
                    onsdlKartaAccountOpeningDetail1.RefreshAction();
                    onsdlKartaAccountOpeningDetail1.CopGridControl.DataSource = clientMasterDetail.coparcener.ToDataTable<CoparcenerDetail>();
                    G.ResetColumnWidth(onsdlKartaAccountOpeningDetail1.MainGridView, 150);
                    return;
                }

                onsdlKartaAccountOpeningDetail1.NameOfKarta.EditValue = acdetail.KartaName;
                onsdlKartaAccountOpeningDetail1.NameOfKartaFather.EditValue = acdetail.KartaFatherName;
                onsdlKartaAccountOpeningDetail1.Gender.EditValue = acdetail.KartaGender;
                onsdlKartaAccountOpeningDetail1.DOB.EditValue = acdetail.KartaDOB;
                onsdlKartaAccountOpeningDetail1.PANNo.EditValue = acdetail.KartaPANNo;
                // A UID of 12 or more characters is shown through Util.MaskString with 4 as the
                // second argument. Shorter, empty or null values are shown unchanged.
                if (!(String.IsNullOrEmpty(acdetail.KartaUID)) && acdetail.KartaUID.Length >= 12)
                {
                    onsdlKartaAccountOpeningDetail1.AadharNo.EditValue = Util.MaskString(acdetail.KartaUID, 4);
                }
                else
                {
                    onsdlKartaAccountOpeningDetail1.AadharNo.EditValue = acdetail.KartaUID;
                }
                onsdlKartaAccountOpeningDetail1.VIDNo.EditValue = acdetail.KartaVID;
                onsdlKartaAccountOpeningDetail1.DateOfFormation.EditValue = acdetail.DateOfFormation;
                onsdlKartaAccountOpeningDetail1.NoOfMember.EditValue = acdetail.NoOfCoparceners;
                onsdlKartaAccountOpeningDetail1.AncestralFlag.EditValue = acdetail.AncestralFLag;

                DataTable dtCop = clientMasterDetail.coparcener.ToDataTable<CoparcenerDetail>();
                onsdlKartaAccountOpeningDetail1.CopGridControl.DataSource = dtCop;
                G.ResetColumnWidth(onsdlKartaAccountOpeningDetail1.MainGridView, 150);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region BOUCCLinking
        /// <summary>
        /// Binds the BO-UCC linking rows straight to the grid, with no row selection and no error
        /// handling.
        /// </summary>
        public void ShowBOUCCLinking()
        {
            DataTable oDataTable = clientMasterDetail.BOUCCLinking.ToDataTable<NSDLBOUCCLinking>();
            BOUCCLinkingGridControl.DataSource = oDataTable;
        }
        #endregion
        #region CorpSignDetail

        /// <summary>
        /// Fills the corporate signatory section's two grids: reference descriptions in the
        /// reference grid and authorised signatories in the signatory grid.
        /// </summary>
        public void ShowRefDesc()
        {
            DataTable oDataTable = clientMasterDetail.RefDescDetail.ToDataTable<NSDLRefDescDetail>();
            onsdlCorpSignDetail1.ReferenceGrid.DataSource = oDataTable;

            DataTable oDataTable1 = clientMasterDetail.CorpSignDetail.ToDataTable<NSDLCorpAuthSignDetail>();
            onsdlCorpSignDetail1.AuthSignatoryGrid.DataSource = oDataTable1;
        }

        #endregion
        #region RemarkDetail
        /// <summary>
        /// After binding the remark rows, ShowCategoryDetail on the remark control is called, so it
        /// runs once the grid already has its data.
        /// </summary>
        public void ShowRemarkDetail()
        {
            try
            {
                DataTable odata = clientMasterDetail.RemarkDetail.ToDataTable<RemarkDetail>();
                odata.AcceptChanges();

               
                ORemarkDetailControl.RemarkGridControl.DataSource = odata;
                ORemarkDetailControl.ShowCategoryDetail();
               
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a remark from the client code and the remark control's category, sub-category and
        /// description. The remark is validated before it is written through DB.ClientRemarkIUD.
        /// </summary>
        public void SaveRemarkDetail()
        {
            try
            {
                RemarkDetail savingObject = new RemarkDetail
                {
                    AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString(),
                    Category = ORemarkDetailControl.CategoryTypeComboBox.EditValue.ToOrionString(),
                    Description = ORemarkDetailControl.DescriptionText.Text.ToOrionString(),
                    SubCategory = ORemarkDetailControl.SubCatgCheckedComboBox.EditValue.ToOrionString(),
                };

                var modelValidator = new RemarkDetailValidation();
                ValidationResult validationResult = modelValidator.Validate(savingObject);
                // On a validation failure the errors are wrapped in an ExceptionModel and shown.
                // The method then returns without saving, so the remark editors keep the user's
                // input for correction.
                if (!validationResult.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", validationResult));
                    return;
                }

                if (savingObject != null)
                {
                    DB.ClientRemarkIUD(savingObject);
                }
                // Reset and reload run only after a save attempt that did not throw.
                ORemarkDetailControl.RefreshAction();

                ShowSavedClientDetail();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
       #endregion

        #region SaveRefreshViewAndExit-Action

        /// <summary>
        /// Does nothing unless the edit role check passes. SaveClientMaster runs on every permitted
        /// save, and then only the selected tab's section is saved as well.
        /// </summary>
        public void SaveAction()
        {
            try
            {
                if (!G.IsInRole("NSDLClientMasterEdit", true)) { return; }
               
                SaveClientMaster();
               
                
                // Tabs are identified by control name: xtraTabPage6 back office, xtraTabPage8
                // other holder, xtraTabPage12 remark, xtraTabPage2 bank. Renaming a tab page
                // silently changes which branch runs.
                if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPage6")
                {
                    SaveClientBackOffice();
                }
                else if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPage8")
                {
                    SaveOtherHolderDetail();
                }
                else if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPage12")
                {
                    SaveRemarkDetail();
                }
                else if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPage2")
                {
                    SaveBankDetail();
                }
                else
                {
                    // On any other tab, the whole form is cleared after the master save.
                    RefreshAction();
                }
               
            }
            catch (Exception ex)
            {
                // This catch only shows the message and does not log it.
                OrionMessageBox.Show(ex.Message);               
            }
        }

        public void RefreshAction()
        {
            RefreshControl();
        }

        /// <summary>
        /// Clears the main editors first, then resets each section control in turn. The grids that
        /// have a DataSource are also unbound, so no rows from the previous client stay visible.
        /// </summary>
        public void RefreshControl()
        {
            RefreshMainControl();

            onsdlAddress1.RefreshAction();
            onsdlAddress1.AddressGridControl.DataSource = null;

            onsdlBankDetail1.RefreshAction();
            onsdlBankDetail1.BankGridControl.DataSource = null;
            onsdlNomineeAddress1.RefreshAction();
            onsdlNomineeAddress1.NomineeGridControl.DataSource = null;
            oClientBrokOfficeDetail1.RefresAction();
          
            onsdlPictureEdit1.RefreshAction();
            onsdlOtherHolding1.RefreshAction();
            onsdlOtherHolding1.OtherHoldingGridControl.DataSource = null;
            onsdlpoaCorpSignMapping1.RefreshAction();
            onsdlKartaAccountOpeningDetail1.RefreshAction();
            BOUCCLinkingGridControl.DataSource = null;
            onsdlCorpSignDetail1.RefreshAction();
            ORemarkDetailControl.RefreshAction();
        }

        /// <summary>
        /// Puts the main editors back to new-client defaults rather than leaving them all blank.
        /// The client type becomes "I", the status "01", the nomination flag "O", and the BSDA and
        /// dormant flags "N". Both the open and close dates become today's date.
        /// </summary>
        public void RefreshMainControl()
        {
            // The Tag is cleared together with the value, so nothing stored on the client code box
            // survives a refresh.
            ClientCodeHelpButtonEdit.Tag = string.Empty;
            ClientCodeHelpButtonEdit.EditValue = string.Empty;
            PANNoTextEdit.EditValue = string.Empty;
            ClientTypeLookUpEdit.EditValue = "I";
            StatusLookUpEdit.EditValue = "01";
            ClientNameTextEdit.EditValue = string.Empty;
            DateOfBirthEdit.EditValue = null;
            BranchButtonEdit.EditValue = string.Empty;
            SubBranchButtonEdit.EditValue = string.Empty;
            RMButtonEdit.EditValue = string.Empty;
            OpenDateEdit.EditValue = DateTime.Now.Date;
            CloseDateEdit.EditValue = DateTime.Now.Date;
            FatherNameTextEdit.EditValue = null;
            AnnualIncomeLookUpEdit.EditValue = null; 
            AnnualIncomeLookUpEdit.EditValue = null;
            AnnualIncomeDateDateEdit.EditValue = null;
            NetWorthNumberEdit.EditValue = null;
            NetWorthDateEdit.EditValue = null;
            LEITextEdit.EditValue = null;
            RBIRefNoTextEdit.EditValue = null;
            RBIDateEdit.EditValue = null;
            EStatementCheckEdit.EditValue = null;
            BSDANegFlagCheckEdit.EditValue = "N";
            RGESSCheckEdit.EditValue = null;
            AutoPledgeIndCheckEdit.EditValue = null;
            PanVerifyLookUpEdit.EditValue = null;
            NoNomineeFlagCheckEdit.EditValue = null;
            CustodianFlagCheckEdit.EditValue = null;
            SaralFlagCheckEdit.EditValue = null;
            AncestralCheckEdit.EditValue = null;
            SEBITextEdit.EditValue = null;
            UPIIDTextEdit.EditValue = null;     
            NoOfCoparcenerTextEdit.EditValue = null;
            DateOfFormationDateEdit.EditValue = null;
            UIDTextEdit.EditValue = null;
            UIDAuthCheckEdit.EditValue = null;
            ShortNameTextEdit.EditValue = null;
            NominationFlagLookUpEdit.EditValue = "O";
            GenderLookUpEdit.EditValue = null;
            ModeOfOperationLookUpEdit.EditValue = null;
            CommunicationSentToLookUpEdit.EditValue = null;
            DormetClientFlagCheckEdit.EditValue = "N";
            LastTrxnDateEdit.EditValue = null;
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        public void ExitAction()
        {
            this.Close();
        }

        public void ViewAction()
        {
            // Looks up the client by the code typed in the box with the NSDL client help (as the
            // code editor does). Only the first matching row becomes the help object. No match
            // clears G.HelpObject, so nothing from a previous client is carried over.
            DataTable dataTable = DB.GetNSDLClientHelp(string.Empty, ClientCodeHelpButtonEdit.EditValue.ToOrionString(), AccountType.None).ToDataTable<NSDLClientMasterHelp>();
            // Only the first matching row becomes the help object when the lookup returns rows.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                G.SetNSDLHelpObject(this, NSDLHelpTypeEnum.Client, dataTable.Rows[0]);
            }
            else
            {
                G.HelpObject = null;
            }
            // ValidateData runs before ViewType is set to "VIEW", so during this call ViewType
            // still holds its previous value.
            ValidateData("VIEW");
            ViewType = "VIEW";
        }
        #endregion
        /// <summary>
        /// Runs ValidateData("TAB") only when no view has just happened; right after ViewAction the
        /// flag is "VIEW" and this validation is skipped. Both flags are then cleared, so the skip
        /// applies to one Validating event only.
        /// </summary>
        private void ClientCodeHelpButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ViewType.IsNullOrEmpty())
            {
                ValidateData("TAB");
            }
            ViewType = string.Empty;
            FormActiveControl = String.Empty;
        }
    }
}
