/*
 * Runs the screen that shows a CDSL client: it fills each tab from the loaded clientMasterDetail,
 * saves it, resets the form and looks clients up. ViewAction and leaving the code box both end in
 * ValidateData. Each Show method turns one section of clientMasterDetail into a DataTable, binds
 * it to that tab's grid, and catches, logs and shows its own errors. SaveAction needs a non-empty
 * code; it saves the master record first, then only the section of the selected tab. RefreshAction
 * clears clientMasterDetail and every editor and grid, so the sections show data only after a
 * client is loaded again.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Masters
{
    public partial class CDSLClientMasterDetailViewForm : XtraForm
    {
        /// <summary>
        /// Loads every section of the client whose code is in the code box.
        /// </summary>
        public void ViewClientDetail()
        {
            ShowSavedClientDetail();
        }

        #region OtherHolding-POA-Auth-BOUCCLinking-Remark
        public void ShowOtherHoldingDetail(string Value)
        {
            try
            {
                DataTable dt = clientMasterDetail.OtherHoldingDetail.ToDataTable();
                // AcceptChanges marks every row Unchanged, so the bound grid starts with no
                // pending row changes.
                dt.AcceptChanges();
                // The holder selector and the grid share this one DataTable instance.
                ocdslOtherHolding1.ShowData.Properties.DataSource = dt;
                ocdslOtherHolding1.OtherHoldingGridControl.DataSource = dt;
                G.ResetColumnWidth(ocdslOtherHolding1.OtherHoldingGridView, 150);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The first other holder is preselected by SlNo.
                    DataRow dr = dt.Rows[0];
                    ocdslOtherHolding1.ShowData.EditValue = dr["SlNo"].ToOrionString();
                }
            }
            catch (Exception ex)
            {
                // Errors stay inside this method: they are logged and shown, and the caller goes
                // on normally. After RefreshAction has set clientMasterDetail to null, a call here
                // ends in this catch.
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void ShowPOADetail()
        {
            try
            {
                DataTable dt = clientMasterDetail.CDPOACorpSignMasterDetail.ToDataTable();
                dt.AcceptChanges();
                POADetailGridControl.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void ShowAuthDetail()
        {
            try
            {
                DataTable dt = clientMasterDetail.CDAuthSignMasterDetail.ToDataTable();
                dt.AcceptChanges();
                AuthGridControl.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void ShowBOUCCLinking()
        {
            try
            {
                BOUCCLinkingGridControl.DataSource = clientMasterDetail.BOUCCLinking.ToDataTable();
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
                DataTable odata = clientMasterDetail.RemarkDetail.ToDataTable();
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
        #endregion

        #region SaveRefreshViewAndExit-Action
        /// <summary>
        /// Saves the client master, then the section of the selected tab: back office, bank or
        /// nominee.
        /// </summary>
        public void SaveAction()
        {
            try
            {
                // An empty code stops here, before anything is saved.
                if (string.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
                {
                    OrionMessageBox.Show("Client Code Can't Be Empty");
                    return;
                }
                // The master is saved before the tab section. If SaveClientMaster throws, the
                // catch below shows the message and no section is saved. On any tab other than the
                // three below, only the master is saved.
                SaveClientMaster();

                // These names match the designer: xtraTabPage6 is Back Office Detail, xtraTabPage2
                // is Bank Detail and xtraTabPage4 is Nominee Detail. Renaming one of these tab
                // pages stops its section from being saved, and no error is shown.
                if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPage6")
                {
                    SaveClientBackOffice();
                }
                else if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPage2")
                {
                    SaveBankDetail();
                }
                else if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPage4")
                {
                    SaveNomineeDetail();
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void RefreshAction()
        {
            // With clientMasterDetail dropped, every Show method falls into its catch block until
            // a client is loaded again.
            clientMasterDetail = null;
            ClientCodeHelpButtonEdit.EditValue = string.Empty;
            ClientCodeHelpButtonEdit.HelpObject = null;
            PANNoTextEdit.EditValue = string.Empty;
            // If the value changes, setting "I" raises ClientTypeLookUpEdit_EditValueChanged. That
            // handler writes "I" into detail if detail is still set, since detail itself is not
            // cleared here.
            ClientTypeLookUpEdit.EditValue = "I";
            ClientNameTextEdit.EditValue = string.Empty;
            DateOfBirthEdit.EditValue = null;
            BranchButtonEdit.EditValue = string.Empty;
            SubBranchButtonEdit.EditValue = string.Empty;
            RMButtonEdit.EditValue = string.Empty;
            FamilyGroupHelpButtonEdit.EditValue = string.Empty;
            FatherNameTextEdit.EditValue = null;
            AadharNoTextEdit.EditValue = null;
            LastTrxnDateEdit.EditValue = null;
            PANAadharVerifyLookUpEdit.EditValue = null;
            // "N" is the ValueUnchecked of both check edits in the designer, so both show
            // unchecked.
            NameVerificationCheckEdit.EditValue = "N";
            DormetClientFlagCheckEdit.EditValue = "N";
            // The open and close dates reset to today's date, not to empty.
            OpenDateEdit.EditValue = DateTime.Now.Date;
            CloseDateEdit.EditValue = DateTime.Now.Date;

            // Each child control is reset, and the grids inside the address, bank, nominee and
            // other-holding controls are unbound separately as well.
            ocdslAddress1.RefreshAction();
            ocdslAddress1.AddressGridControl.DataSource = null;
            ocdslBankDetail1.RefreshAction();
            ocdslBankDetail1.BankGridControl.DataSource = null;
            ocdslNomineeAddress1.RefreshAction();
            ocdslNomineeAddress1.NomineeGridControl.DataSource = null;
            ocdslOtherHolding1.RefreshAction();
            ocdslOtherHolding1.OtherHoldingGridControl.DataSource = null;
            oClientBrokOfficeDetail1.RefresAction();
            ocdslboProductMasterControl1.RefreshAction();
            ocdslPictureEdit1.RefreshAction();
            POADetailGridControl.DataSource = null;
            AuthGridControl.DataSource = null;
            BOUCCLinkingGridControl.DataSource = null;
            ORemarkDetailControl.RefreshAction();
        }

        /// <summary>
        /// Looks the typed code up in the client help and loads that client.
        /// </summary>
        public void ViewAction()
        {
            // The typed code is looked up with AccountType.ALL.
            DataTable dataTable = DB.GetCDSLClientHelp(string.Empty, ClientCodeHelpButtonEdit.EditValue.ToOrionString(), AccountType.ALL).ToDataTable();
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // When one or more rows come back, only the first row sets the help object.
                G.SetCDSLHelpObject(ClientCodeHelpButtonEdit, CDSLHelpTypeEnum.Client, dataTable.Rows[0]);
            }
            else
            {
                // With no match, the help object is cleared so no earlier client stays attached to
                // the box.
                ClientCodeHelpButtonEdit.HelpObject = null;
            }
            // ValidateData runs whether or not the lookup matched.
            ValidateData();
        }

        public void ExitAction()
        {
            this.Close();
        }
        #endregion

        private void ClientCodeHelpButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Leaving the code box runs the same ValidateData as ViewAction, but without the
            // lookup that first sets HelpObject.
            ValidateData();
        }

        private void TypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // An empty type returns early and leaves the previous sub-type list in place.
            // Otherwise the list is rebuilt for the chosen type on every change.
            if (string.IsNullOrEmpty(Util.ToOrionString(TypeLookUpEdit.EditValue)))
                return;
            SubTypeLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00036", Util.ToOrionString(TypeLookUpEdit.EditValue));
        }

        private void ClientTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // With detail null, the new client type is kept only in the editor.
            if (detail != null)
            {
                detail.ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            }
        }

        private void PANNoTextEdit_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the signature of the focused authorised signatory on the signature tab, for users
        /// in the CDSLSignatureView role.
        /// </summary>
        private void SignatureRepositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // For users without the role, the handler returns and nothing further happens.
                if (!G.IsInRole("CDSLSignatureView", true))
                {
                    return;
                }
                DataRow row = AuthGridView.GetFocusedDataRow();
                // A missing focused row, a SignatureData value that is not a byte array, or an
                // empty array all lead to the message below.
                byte[] signData = row == null ? null : row["SignatureData"] as byte[];
                if (signData == null || signData.Length == 0)
                {
                    OrionMessageBox.Show("No Signature Found.");
                    return;
                }
                // The MemoryStream is not disposed, because an Image made by Image.FromStream
                // needs its stream to stay open while the image is in use.
                MemoryStream imgContent = new MemoryStream(signData);
                ocdslPictureEdit1.Signature.Image = Image.FromStream(imgContent);
                // xtraTabPage7 is the Signature tab, so the user lands on the picture just loaded.
                xtraTabControl1.SelectedTabPage = xtraTabPage7;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        // The drill-down buttons open screens that are not part of this program; the buttons are
        // disabled in the designer.
        private void ChargesMappingSimpleButton_Click(object sender, EventArgs e)
        {
        }

        private void BookConsumptionLedgerSimpleButton_Click(object sender, EventArgs e)
        {
        }

        private void FinancialLedgerQuerySimpleButton_Click(object sender, EventArgs e)
        {
        }

        private void ClientTransactionSimpleButton_Click(object sender, EventArgs e)
        {
        }

        private void ClientHoldingSimpleButton_Click(object sender, EventArgs e)
        {
        }
    }
}
