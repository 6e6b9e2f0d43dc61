/*
 * Runs the toolbar actions and the section events of the CDSL client modification form. SaveAction
 * saves the KYC record first and the other sections only after it, then empties the form.
 * RefreshAction and RefreshControl reset the form to the KYC section with every other section
 * disabled, and ViewAction loads a client and enables them. Accordion clicks switch the visible
 * section. Grid row clicks show the clicked row and, while a pending modification is loaded, its
 * modified values. Row styles shade primary rows using change flags that RefreshBooleanVarialble
 * resets. FormActiveControl is set when the code box gets the focus and cleared after its
 * validation.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.Properties;
using Dravonix.Utility;

namespace Dravonix.Desktop.Masters
{
    public partial class CDSLClientMasterDetailModifForm : XtraForm
    {
        #region SaveRefreshViewAndExit-Action
        /// <summary>
        /// Saves the KYC record and, when it was taken, every section, then shows the counts and
        /// empties the form.
        /// </summary>
        public void SaveAction()
        {
            try
            {
                SaveClientMaster();
                // The sections are saved only when the KYC save reports a nonzero count.
                if (UpdateCount[0] != 0)
                {
                    // The sections are saved in the order of UpdateCount slots 1 to 7; an
                    // exception in one stops the rest and the summary, and the catch shows only
                    // its message.
                    SaveAddressDetail();
                    SaveBankDetail();
                    SaveOtherHolderDetail();
                    SaveContactDetail();
                    SaveNomineeDetail();
                    SavePOADetail();
                    SaveBOUCCLinking();

                    // The placeholders {0} to {7} match UpdateCount[0] to UpdateCount[7] in order.
                    OrionMessageBox.Show(string.Format("{0} KYC Detail Updated Successfully." +
                                                        "\n {1} Address Detail Updated Successfully." +
                                                        "\n {2} Bank Detail Updated Successfully." +
                                                        "\n {3} Other Holder Detail Updated Successfully." +
                                                        "\n {4} Contact Detail Updated Successfully." +
                                                        "\n {5} Nominee Detail Updated Successfully." +
                                                        "\n {6} POA Detail Updated Successfully." +
                                                        "\n {7} BO UCC Linking Detail Updated Successfully.\n",
                                                        UpdateCount[0], UpdateCount[1], UpdateCount[2], UpdateCount[3],
                                                        UpdateCount[4], UpdateCount[5], UpdateCount[6], UpdateCount[7]));
                    // The form is emptied only after a nonzero KYC count; otherwise the entered
                    // data stays on screen.
                    RefreshAction();
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Unlike RefreshControl, this also clears clientMasterDetailModif, so calling
        /// RefreshControl alone keeps the pending record.
        /// </summary>
        public void RefreshAction()
        {
            HideControl();
            // HideControl has cleared every icon and hidden every section, so only the KYC section
            // is shown and marked.
            KYCDetailAccordionControlElement.Image = Resources.IconSetSigns3_16x16;
            okycMasterControl1.Visible = true;
            clientMasterDetailModif = null;
            RefreshControl();
        }

        /// <summary>
        /// Empties the header, the sections and the loaded records, clears the tags and change
        /// flags, and leaves only the KYC section reachable.
        /// </summary>
        public void RefreshControl()
        {
            // The change flags are reset so no grid row stays shaded from the previous client.
            RefreshBooleanVarialble();
            RefreshTag();
            clientMasterDetail = null;
            clientMasterTagDetail = null;
            // The code box is set to an empty string while the other header edits are set to null.
            ClientCodeHelpButtonEdit.EditValue = string.Empty;
            PANNoTextEdit.EditValue = null;
            PANVarificationLookUpEdit.EditValue = null;
            StatusLookUpEdit.EditValue = null;
            ClientNameTextEdit.EditValue = null;
            DateOfBirthEdit.EditValue = null;
            BranchButtonEdit.EditValue = null;
            SubBranchButtonEdit.EditValue = null;
            RMButtonEdit.EditValue = null;
            FamilyGroupHelpButtonEdit.EditValue = null;
            CategoryLookUpEdit.EditValue = null;
            TypeLookUpEdit.EditValue = null;
            SubTypeLookUpEdit.EditValue = null;
            FatherNameTextEdit.EditValue = null;
            UIDNoTextEdit.EditValue = null;
            // The UID verification flag goes back to "N" instead of null.
            UIDVarificationFlagCheckEdit.EditValue = "N";
            NameChangeReasonLookUpEdit.EditValue = null;
            ocdslPictureEdit1.RefreshAction();

            okycMasterControl1.RefreshControl();
            oAddressDynamic1.RefreshAction();
            // Each section runs its own refresh first, then its grid source is set to null.
            oAddressDynamic1.AddressGridControl.DataSource = null;
            oBankDetailDynamic1.RefreshAction();
            oBankDetailDynamic1.BankGridControl.DataSource = null;
            oDirectorDynamic1.RefreshAction();
            oDirectorDynamic1.OtherGridControl.DataSource = null;
            oContactDynamic1.RefreshAction();
            oContactDynamic1.ContactGridControl.DataSource = null;
            oNomineeAddress1.RefreshAction();
            oNomineeAddress1.NomGridControl.DataSource = null;
            oDepositoryDynamic1.RefreshAction();
            // The depository and UCC linking sections are only refreshed; no grid source is nulled
            // for them here.
            ocdslbouccLinkingAccountOpeningDetail1.RefreshAction();

            // Seven elements are disabled, leaving only the KYC element usable until ViewAction
            // enables them again.
            AddressDetailAccordionControlElement.Enabled = false;
            BankDetailAccordionControlElement.Enabled = false;
            OtherHolderDetailAccordionControlElement.Enabled = false;
            ContactDetailAccordionControlElement.Enabled = false;
            NomineeDetailAccordionControlElement.Enabled = false;
            POADetailAccordionControlElement.Enabled = false;
            UCCBOLinkingAccordionControlElement.Enabled = false;
            // ActiveElement is reset to the KYC element, matching the section now shown.
            ActiveElement = KYCDetailAccordionControlElement;
        }

        /// <summary>
        /// Loads the client in the code box (its pending modification when there is one) and opens
        /// the sections.
        /// </summary>
        public void ViewAction()
        {
            // An empty code resets the form instead of loading a client.
            if (string.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue.ToOrionString()))
            {
                RefreshAction();
                return;
            }
            // A code failing the pattern test is rejected and the form is left as it is.
            if (!G.PatternTesting(ClientCodeHelpButtonEdit.EditValue.ToOrionString()))
            {
                OrionMessageBox.Show("Invalid Charecter Or Blank Code!");
                return;
            }
            // The flags are reset before loading so no shading carries over from the previous
            // client.
            RefreshBooleanVarialble();
            ShowSavedClientDetail();

            // Either a pending modification or an approved record is enough to enable all seven
            // sections; when neither loads, they stay as they were.
            if (clientMasterDetailModif != null || clientMasterDetail != null)
            {
                AddressDetailAccordionControlElement.Enabled = true;
                BankDetailAccordionControlElement.Enabled = true;
                OtherHolderDetailAccordionControlElement.Enabled = true;
                ContactDetailAccordionControlElement.Enabled = true;
                NomineeDetailAccordionControlElement.Enabled = true;
                POADetailAccordionControlElement.Enabled = true;
                UCCBOLinkingAccordionControlElement.Enabled = true;
            }
        }

        public void ExitAction()
        {
            Close();
        }
        #endregion

        #region Events
        /// <summary>
        /// Shows the section of the clicked element. The case labels must match the element
        /// captions.
        /// </summary>
        private void AccordionControl1_ElementClick(object sender, ElementClickEventArgs e)
        {
            // While the code box is empty, a click only shows a message and changes nothing.
            if (string.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))) { OrionMessageBox.Show("Client Code Can't Be Empty"); return; }
            // ActiveElement is set even when the caption matches no case below.
            ActiveElement = e.Element;
            // Some captions open controls named differently: "Other Holder Detail" shows
            // oDirectorDynamic1 and "POA Detail" shows oDepositoryDynamic1.
            switch (e.Element.Text)
            {
                case "KYC Detail":
                    HideControl();
                    okycMasterControl1.Visible = true;
                    break;
                case "Address Detail":
                    HideControl();
                    oAddressDynamic1.Visible = true;
                    break;
                case "Bank Detail":
                    HideControl();
                    oBankDetailDynamic1.Visible = true;
                    break;
                case "Other Holder Detail":
                    HideControl();
                    oDirectorDynamic1.Visible = true;
                    break;
                case "Contact Detail":
                    HideControl();
                    oContactDynamic1.Visible = true;
                    break;
                case "Nominee Detail":
                    HideControl();
                    oNomineeAddress1.Visible = true;
                    break;
                case "POA Detail":
                    HideControl();
                    oDepositoryDynamic1.Visible = true;
                    break;
                case "UCC BO Linking":
                    HideControl();
                    ocdslbouccLinkingAccountOpeningDetail1.Visible = true;
                    break;
                // An unknown caption hides nothing, yet its element still gets the icon below.
                default:
                    OrionMessageBox.Show("Wrong Choice");
                    break;
            }
            // The icon marks the element as the one shown.
            e.Element.Image = Resources.IconSetSigns3_16x16;
        }

        private void TypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // An empty type leaves the sub type list unchanged.
            if (string.IsNullOrEmpty(Util.ToOrionString(TypeLookUpEdit.EditValue)))
                return;
            // Sub types are loaded for the selected type only.
            SubTypeLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00036", Util.ToOrionString(TypeLookUpEdit.EditValue));
        }

        private void ClientCodeHelpButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FormActiveControl is cleared only after ValidateData, so it still names the code box
            // while ValidateData runs.
            ValidateData();
            FormActiveControl = string.Empty;
        }

        private void ClientCodeHelpButtonEdit_GotFocus(object sender, EventArgs e)
        {
            // SaveClientMaster refreshes instead of saving while the code box has the focus.
            FormActiveControl = "ClientCodeHelpButtonEdit";
        }

        private void AddressGridView_RowClick(object sender, RowClickEventArgs e)
        {
            // GetDataRow gives null for handles that are not data rows; ShowRow still gets it, but
            // modified values are shown only for a real row.
            DataRow row = oAddressDynamic1.AddressGridView.GetDataRow(e.RowHandle);
            oAddressDynamic1.ShowRow(row);
            if (row != null && clientMasterDetailModif != null)
            {
                AddressModifValues(Util.ToOrionString(row["AddressType"]));
            }
        }

        /// <summary>
        /// Marks the primary address of a type whose pending data differs from the approved data.
        /// </summary>
        private void AddressGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // A negative RowHandle is not a data row, so such rows are never shaded; only primary
            // addresses are checked.
            if (e.RowHandle >= 0 && Util.ToOrionString(view.GetRowCellValue(e.RowHandle, "AddressPrimary")).Equals("Y"))
            {
                string type = Util.ToOrionString(view.GetRowCellValue(e.RowHandle, "AddressType"));
                // Only address types "C" and "P" have change flags; rows of any other type are
                // never shaded.
                if ((type.Equals("C") && AddressDataModifC) || (type.Equals("P") && AddressDataModifP))
                {
                    e.Appearance.BackColor = Color.SkyBlue;
                    e.Appearance.BackColor2 = Color.SkyBlue;
                    e.HighPriority = true;
                }
            }
        }

        private void BankGridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Bank modified values are shown whenever a pending record is loaded, whichever row
            // was clicked.
            oBankDetailDynamic1.ShowRow(oBankDetailDynamic1.BankGridView.GetDataRow(e.RowHandle));
            if (clientMasterDetailModif != null)
            {
                BankModifValues();
            }
        }

        /// <summary>
        /// Marks the primary bank account when the pending bank data differs from the approved data.
        /// </summary>
        private void BankGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // A single flag covers every bank row, so only the primary bank row is shaded when it
            // is set.
            if (e.RowHandle >= 0 && BankDataModif && Util.ToOrionString(view.GetRowCellValue(e.RowHandle, "PrimaryFlag")).Equals("Y"))
            {
                e.Appearance.BackColor = Color.SkyBlue;
                e.Appearance.BackColor2 = Color.SkyBlue;
                e.HighPriority = true;
            }
        }

        private void ContactGridView_RowClick(object sender, RowClickEventArgs e)
        {
            DataRow row = oContactDynamic1.ContactGridView.GetDataRow(e.RowHandle);
            oContactDynamic1.ShowRow(row);
            if (row != null && clientMasterDetailModif != null)
            {
                ContactModifValues(Util.ToOrionString(row["ContactType"]));
            }
        }

        /// <summary>
        /// Marks the primary contact of a type whose pending data differs from the approved data.
        /// </summary>
        private void ContactGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Only primary contacts are checked, and each of the types "E", "P", "M" and "F" has
            // its own flag.
            if (e.RowHandle >= 0 && Util.ToOrionString(view.GetRowCellValue(e.RowHandle, "PrimaryFlag")).Equals("Y"))
            {
                string type = Util.ToOrionString(view.GetRowCellValue(e.RowHandle, "ContactType"));
                if ((type.Equals("E") && ContactDataModifEmail) || (type.Equals("P") && ContactDataModifPhone)
                    || (type.Equals("M") && ContactDataModifMobile) || (type.Equals("F") && ContactDataModifFax))
                {
                    e.Appearance.BackColor = Color.SkyBlue;
                    e.Appearance.BackColor2 = Color.SkyBlue;
                    e.HighPriority = true;
                }
            }
        }
        #endregion
    }
}
