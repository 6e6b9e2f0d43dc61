/*
 * Loads a CDSL client's saved account-opening or master record into the modification form, shares
 * one main-detail object with the embedded section controls, and turns the edited KYC fields back
 * into a CDSLClientKYCMasterAO. ValidateData reacts to the client-code help selection, and
 * ShowSavedClientDetail fetches the record and fills each section. ClientMasterTagDetail stores
 * the loaded KYC values in each editor's Tag, while ClientMasterControlToObject reads the current
 * EditValue of the same editors, so the two methods cover matching field pairs. RefreshTag clears
 * the stored values. A nominee-name validation handler can copy the first holder's primary address
 * into the nominee address fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Common;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Masters
{
    public partial class CDSLClientMasterDetailModifForm : XtraForm
    {
        #region Feild



        private void NomineeName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Get the first holder's address using LINQ
            var firstHolderAddress = (oAddressDynamic1.AddressGridControl.DataSource as DataTable).ToListof<CDSLAddressMasterAO>()
                                      .Where(xx => xx.AddressType.Equals("C") && xx.AddressPrimary.Equals("Y"))
                                      .FirstOrDefault();
            if (firstHolderAddress == null)
            {
                return;
            }

            // Check if the nominee's address fields are empty and if the user wants to copy the first holder's address
            if (oNomineeAddress1.AddressLine1.EditValue.IsNullOrEmpty() &&
                OrionMessageBox.Show("IS Nominee Address Same As First Holder Address ?", "Nominee Address Detail", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Copy the address fields from the first holder to the nominee
                oNomineeAddress1.AddressLine1.EditValue = firstHolderAddress.AddressLine1;
                oNomineeAddress1.AddressLine2.EditValue = firstHolderAddress.AddressLine2;
                oNomineeAddress1.AddressLine3.EditValue = firstHolderAddress.AddressLine3;
                // The holder's row names city, pin code, state and country with an Address prefix,
                // while District carries none, so the pairs do not line up by name.
                oNomineeAddress1.City.EditValue = firstHolderAddress.AddressCity;
                oNomineeAddress1.Pincode.EditValue = firstHolderAddress.AddressPinCode;
                oNomineeAddress1.District.EditValue = firstHolderAddress.District;
                oNomineeAddress1.State.EditValue = firstHolderAddress.AddressState;
                oNomineeAddress1.Country.EditValue = firstHolderAddress.AddressCountry;
            }
        }

        private void PANNoTextEdit_Validated(object sender, EventArgs e)
        {
          
        }
        #endregion

        #region Control
        /// <summary>
        /// Hides each detail section control listed, including the exchange and brokerage mapping
        /// controls, and clears the image on each accordion element. This leaves no section visible
        /// or marked.
        /// </summary>
        public void HideControl()
        {
            okycMasterControl1.Visible = false;
            oAddressDynamic1.Visible = false;
            oDepositoryDynamic1.Visible = false;
            oContactDynamic1.Visible = false;
            oDirectorDynamic1.Visible = false;
            oNomineeAddress1.Visible = false;
            oClientExchange1.Visible = false;
            oClientBrokerageMappingDynamic1.Visible = false;
            oBankDetailDynamic1.Visible = false;
            ocdslbouccLinkingAccountOpeningDetail1.Visible = false;

            KYCDetailAccordionControlElement.Image = null;
            AddressDetailAccordionControlElement.Image = null;
            BankDetailAccordionControlElement.Image = null;
            OtherHolderDetailAccordionControlElement.Image = null;
            ContactDetailAccordionControlElement.Image = null;
            NomineeDetailAccordionControlElement.Image = null;
            POADetailAccordionControlElement.Image = null;
            UCCBOLinkingAccordionControlElement.Image = null;
        }

        /// <summary>
        /// Loads the saved record for the client code in the help editor, preferring the
        /// account-opening modification record. When that record's KYC list is empty, it is
        /// discarded and the master detail is loaded instead. When the list has rows,
        /// clientMasterDetail is left as it was. The method stops early only if both end up null.
        /// </summary>
        public void ShowSavedClientDetail()
        {
            try
            {

                clientMasterDetailModif = DB.GetCDSLAccountOpeningModif(ClientCodeHelpButtonEdit.EditValue.ToOrionString(), "A");
                if (clientMasterDetailModif.kycDetail.Count > 0)
                { 
                }
                else
                {
                    clientMasterDetailModif = null;
                    clientMasterDetail = DB.GetCDSLClientMasterDetailMOD(ClientCodeHelpButtonEdit.EditValue.ToOrionString(), "A", OrionExportFormatType.NILL);
                }



                if (clientMasterDetailModif == null && clientMasterDetail == null)
                {
                    return;
                }
                // clientMasterTagDetail is loaded from the master detail in both branches, so it
                // reflects the stored master record whichever source fills the sections.
                clientMasterTagDetail = DB.GetCDSLClientMasterDetailMOD(ClientCodeHelpButtonEdit.EditValue.ToOrionString(), "A", OrionExportFormatType.NILL);

                // Each section loader takes the same client code. The BO-UCC linking loader takes
                // none, and the signature picture is fetched last.
                ShowClientMaster(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
                ShowAddressDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
                ShowBankDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
                ShowOtherHolderDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
                ShowContactDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
                ShowNomineeDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
                ShowPOA(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
                ShowBOUCCLinking();
                ocdslPictureEdit1.GetSignature(ClientCodeHelpButtonEdit.EditValue.ToOrionString());


            }
            catch (Exception ex)
            {
                // Any failure while loading is logged and shown to the user as a message. Sections
                // filled before the failure keep their values.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the header editors into the shared detail object, creating it on first use.
        /// ValidateData hands this same instance to the section controls, so refreshing its fields
        /// here updates what each of them holds without reassigning it. ModuleType is always set to
        /// "MOD".
        /// </summary>
        public void ClientMasterMainDetail()
        {
            if (detail == null)
                detail = new CDSLClientMasterMainDetail();
            detail.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
            detail.PanNo = PANNoTextEdit.EditValue.ToOrionString();
            detail.ClientName = ClientNameTextEdit.EditValue.ToOrionString();
            detail.DOB = DateOfBirthEdit.EditValue.ToOrionDate();
            detail.Branch = BranchButtonEdit.EditValue.ToOrionString();
            detail.SubBranch = SubBranchButtonEdit.EditValue.ToOrionString();
            detail.RMCode = RMButtonEdit.EditValue.ToOrionString();
            detail.FamilyID = FamilyGroupHelpButtonEdit.EditValue.ToOrionString();
            detail.ModuleType = "MOD";
        }

        public void ValidateData()
        {
            try
            {
                // An empty client code resets the form through RefreshAction, and nothing else
                // runs.
                if (string.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue.ToOrionString()))
                {
                    RefreshAction();
                    return;
                }
                if (detail == null)
                    detail = new CDSLClientMasterMainDetail();
                // detail is filled before RefreshAction runs, so detail.ClientCode still holds the
                // typed code after the reset. That code can then be written back into the editor
                // when no help entry was chosen.
                ClientMasterMainDetail();
                CDSLClientMasterHelp selectedData = ClientCodeHelpButtonEdit.HelpObject as CDSLClientMasterHelp;
                // When HelpObject is not a CDSLClientMasterHelp, the cast yields null. The form is
                // then reset, and the typed code is kept in the editor.
                if (selectedData == null)
                {
                    RefreshAction();
                    ClientCodeHelpButtonEdit.EditValue = detail.ClientCode.ToOrionString();
                    return;
                }
                else
                {
                    // With a selection, the controls are refreshed first, the code is set from the
                    // selection, and ViewAction runs before the section controls receive detail.
                    // The listed sections all get the same detail reference, with ClientCode taken
                    // from the selected entry. The exchange and brokerage mapping controls are not
                    // assigned here.
                    RefreshControl();
                    ClientCodeHelpButtonEdit.EditValue = selectedData.ClientCode.ToOrionString();
                    ViewAction();
                    detail.ClientCode = selectedData.ClientCode;
                    okycMasterControl1.MainDetail = detail;
                    oAddressDynamic1.MainDetail = detail;
                    oBankDetailDynamic1.MainDetail = detail;
                    oDepositoryDynamic1.MainDetail = detail;
                    oContactDynamic1.MainDetail = detail;
                    oDirectorDynamic1.MainDetail = detail;
                    oNomineeAddress1.MainDetail = detail;
                    ocdslbouccLinkingAccountOpeningDetail1.MainDetail = detail;
                }

            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clears the seven change flags for bank data, address types C and P, and contact email,
        /// phone, mobile and fax. A later check therefore starts with no section marked as changed.
        /// </summary>
        public void RefreshBooleanVarialble()
        {
            BankDataModif = false;
            AddressDataModifC = false;
            AddressDataModifP = false;
            ContactDataModifEmail = false;
            ContactDataModifPhone = false;
            ContactDataModifMobile = false;
            ContactDataModifFax = false;

        }
        /// <summary>
        /// Builds the parameter that identifies the account by firm and client code; only these two
        /// members are set.
        /// </summary>
        public ModifParameter ModifDetailControlToObject()
        {
            return new ModifParameter()
            {
                FirmID = G.FirmID,
                AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString(),
            };
        }
        /// <summary>
        /// Clears the stored value from the Tag of the header editors and of the KYC control's
        /// editors. This undoes what ClientMasterTagDetail placed there, so values from a
        /// previously loaded client do not remain.
        /// </summary>
        public void RefreshTag()
        {
            ClientCodeHelpButtonEdit.Tag = null;
            PANNoTextEdit.Tag = null;
            PANVarificationLookUpEdit.Tag = null;
            DateOfBirthEdit.Tag = null;
            StatusLookUpEdit.Tag = null;
            UIDNoTextEdit.Tag = null;
            FatherNameTextEdit.Tag = null;
            ClientNameTextEdit.Tag = null;
            BranchButtonEdit.Tag = null;
            SubBranchButtonEdit.Tag = null;
            RMButtonEdit.Tag = null;
            FamilyGroupHelpButtonEdit.Tag = null;
            CategoryLookUpEdit.Tag = null;
            TypeLookUpEdit.Tag = null;
            SubTypeLookUpEdit.Tag = null;
            UIDVarificationFlagCheckEdit.Tag = null;
            okycMasterControl1.BSDAFlag.Tag = null;
            okycMasterControl1.RGESSFlag.Tag = null;
            okycMasterControl1.PSIFlag.Tag = null;
            okycMasterControl1.ERDFlag.Tag = null;
            okycMasterControl1.ESFlag.Tag = null;
            okycMasterControl1.FAFlag.Tag = null;
            okycMasterControl1.ARFlag.Tag = null;
            okycMasterControl1.Gender.Tag = null;
            okycMasterControl1.CASMode.Tag = null;
            okycMasterControl1.DPInternalRef.Tag = null;
            okycMasterControl1.Occupation.Tag = null;
            okycMasterControl1.GeographicalCode.Tag = null;
            okycMasterControl1.EducationalCode.Tag = null;
            okycMasterControl1.AnnualIncome.Tag = null;
            okycMasterControl1.NationalityCode.Tag = null;
            okycMasterControl1.LanguageCode.Tag = null;
            okycMasterControl1.StaffRelative.Tag = null;
            okycMasterControl1.StaffCode.Tag = null;
            okycMasterControl1.TaxDeductSts.Tag = null;
            okycMasterControl1.GroupCode.Tag = null;
            okycMasterControl1.BOStaCycCode.Tag = null;
            okycMasterControl1.BSFlag.Tag = null;
            okycMasterControl1.ECSFlag.Tag = null;
                        okycMasterControl1.ElectronicConformation.Tag = null;
            okycMasterControl1.CWFlag.Tag = null;
            okycMasterControl1.BOAccountOpeningSource.Tag = null;
            okycMasterControl1.ModeOfOperation.Tag = null;
            okycMasterControl1.NomineeOptOut.Tag = null;
            okycMasterControl1.CommPreference.Tag = null;
        }
        /// <summary>
        /// Builds a new KYC object from the current editor values on each call; nothing is kept
        /// between calls. Several control names differ from the property they fill, for example
        /// PSIFlag goes to StandingInstFlag and ERDFlag to EmailRTADownload. ClientMasterTagDetail
        /// uses the same pairs in reverse, so a change to one mapping must be made in both.
        /// </summary>
        public CDSLClientKYCMasterAO ClientMasterControlToObject()
        {
            CDSLClientKYCMasterAO kyc = new CDSLClientKYCMasterAO();
            kyc.AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
            kyc.PANNo = PANNoTextEdit.EditValue.ToOrionString();
            kyc.ClientStatus = StatusLookUpEdit.EditValue.ToOrionString();
            kyc.AccountName = ClientNameTextEdit.EditValue.ToOrionString();
            kyc.DateOfBirth = DateOfBirthEdit.EditValue.ToOrionDate();
            kyc.BranchID = BranchButtonEdit.EditValue.ToOrionString();
            kyc.SubBranchID = SubBranchButtonEdit.EditValue.ToOrionString();
            kyc.RMTLID = RMButtonEdit.EditValue.ToOrionString();
            kyc.FamilyID = FamilyGroupHelpButtonEdit.EditValue.ToOrionString();
            kyc.Category = CategoryLookUpEdit.EditValue.ToOrionString();
            kyc.Type = TypeLookUpEdit.EditValue.ToOrionString();
            kyc.SubType = SubTypeLookUpEdit.EditValue.ToOrionString();
            kyc.FatherName = FatherNameTextEdit.EditValue.ToOrionString();
            kyc.UIDNo = UIDNoTextEdit.EditValue.ToOrionString();
            kyc.UIDVerificationFlag = UIDVarificationFlagCheckEdit.EditValue.ToOrionString();
            kyc.PANVarificationFlag = PANVarificationLookUpEdit.EditValue.ToOrionString();

            // For type "25", the whole account name becomes the first name, the last name is set
            // to "..." and the middle name is left unset. For other types, the name is split and
            // parts 0, 1 and 2 fill first, middle and last.
            if (TypeLookUpEdit.EditValue.ToOrionString().Equals("25"))
            {
                kyc.ClientFirstName = kyc.AccountName.ToOrionString();
                kyc.ClientLastName = "...";
            }
            else
            {
                string[] name = G.SplitName(kyc.AccountName);
                kyc.ClientFirstName = name[0].ToOrionString();
                kyc.ClientMiddleName = name[1].ToOrionString();
                kyc.ClientLastName = name[2].ToOrionString();
            }
            kyc.NameChangeReason = NameChangeReasonLookUpEdit.EditValue.ToOrionString();
            // The product code is the part after the first hyphen in the sub type. A sub type of
            // "A-B-C" gives "B", and any later parts are ignored.
            if (!SubTypeLookUpEdit.EditValue.IsNullOrEmpty())
            {
                string[] sp = SubTypeLookUpEdit.EditValue.ToOrionString().Split('-');
                kyc.ProductCode = sp[1];
            }
            kyc.BSDAFlag = okycMasterControl1.BSDAFlag.EditValue.ToOrionString();
            kyc.RGESSFlag = okycMasterControl1.RGESSFlag.EditValue.ToOrionString();
            kyc.StandingInstFlag = okycMasterControl1.PSIFlag.EditValue.ToOrionString();
            kyc.AnnualReportFlag = okycMasterControl1.ARFlag.EditValue.ToOrionString();
            kyc.EmailRTADownload = okycMasterControl1.ERDFlag.EditValue.ToOrionString();
            kyc.EmailSettlementFLag = okycMasterControl1.ESFlag.EditValue.ToOrionString();
            kyc.BOSettlementFlag = okycMasterControl1.BSFlag.EditValue.ToOrionString();
            kyc.ECSFlag = okycMasterControl1.ECSFlag.EditValue.ToOrionString();
            kyc.ConformationWaived = okycMasterControl1.CWFlag.EditValue.ToOrionString();
            kyc.CASMode = okycMasterControl1.CASMode.EditValue.ToOrionString();
            kyc.DPIntRefrenceNo = okycMasterControl1.DPInternalRef.EditValue.ToOrionString();
            kyc.Gender = okycMasterControl1.Gender.EditValue.ToOrionString();
            kyc.Occupation = okycMasterControl1.Occupation.EditValue.ToOrionString();
            kyc.GeographicalCode = okycMasterControl1.GeographicalCode.EditValue.ToOrionString();
            kyc.EducationCode = okycMasterControl1.EducationalCode.EditValue.ToOrionString();
            kyc.AnnualIncomeCode = okycMasterControl1.AnnualIncome.EditValue.ToOrionString();
            kyc.Nationality = okycMasterControl1.NationalityCode.EditValue.ToOrionString();
            kyc.LanguageCode = okycMasterControl1.LanguageCode.EditValue.ToOrionString();
            kyc.StaffRelative = okycMasterControl1.StaffRelative.EditValue.ToOrionString();
            kyc.StaffCode = okycMasterControl1.StaffCode.EditValue.ToOrionString();
            kyc.TaxDeductionSTS = okycMasterControl1.TaxDeductSts.EditValue.ToOrionString();
            kyc.GroupID = okycMasterControl1.GroupCode.EditValue.ToOrionString();
            kyc.BOSTCycleCode = okycMasterControl1.BOStaCycCode.EditValue.ToOrionString();
            kyc.FamilyAccountFlag = okycMasterControl1.FAFlag.EditValue.ToOrionString();
            kyc.ElectronicConformation = okycMasterControl1.ElectronicConformation.EditValue.ToOrionString();
            kyc.BOAccountOpeningSource = okycMasterControl1.BOAccountOpeningSource.EditValue.ToOrionString();
            kyc.ModeOfOperation = okycMasterControl1.ModeOfOperation.EditValue.ToOrionString();
            // SecPayOut is fixed to "Y" rather than read from an editor.
            kyc.SecPayOut = "Y";
            kyc.NomineeOptOut = okycMasterControl1.NomineeOptOut.EditValue.ToOrionString();
            kyc.CommunicationPreference = okycMasterControl1.CommPreference.EditValue.ToOrionString();
            kyc.NomineeStatement = okycMasterControl1.NomineeStatementFlag.EditValue.ToOrionString();
            // NameChangeReason and BSDAModReason are read here but have no Tag counterpart in
            // ClientMasterTagDetail.
            kyc.BSDAModReason = okycMasterControl1.BSDAModReason.EditValue.ToOrionString();
            return kyc;
        }
        /// <summary>
        /// Records the loaded KYC values as each editor's Tag and leaves EditValue untouched. The
        /// loaded value and the edited value therefore sit side by side on the same editor.
        /// </summary>
        public void ClientMasterTagDetail(CDSLClientKYCMasterAO kyc)
        {

            PANNoTextEdit.Tag = kyc.PANNo;
            StatusLookUpEdit.Tag = kyc.ClientStatus;
            ClientNameTextEdit.Tag = kyc.AccountName;
            DateOfBirthEdit.Tag = kyc.DateOfBirth;
            BranchButtonEdit.Tag = kyc.BranchID;
            SubBranchButtonEdit.Tag = kyc.SubBranchID;
            RMButtonEdit.Tag = kyc.RMTLID;
            FamilyGroupHelpButtonEdit.Tag = kyc.FamilyID;
            CategoryLookUpEdit.Tag = kyc.Category;
            TypeLookUpEdit.Tag = kyc.Type;
            SubTypeLookUpEdit.Tag = kyc.SubType;
            FatherNameTextEdit.Tag = kyc.FatherName;
            UIDNoTextEdit.Tag = kyc.UIDNo;
            UIDVarificationFlagCheckEdit.Tag = kyc.UIDVerificationFlag;
            PANVarificationLookUpEdit.Tag = kyc.PANVarificationFlag;
            okycMasterControl1.BSDAFlag.Tag = kyc.BSDAFlag;
            okycMasterControl1.RGESSFlag.Tag = kyc.RGESSFlag;
            okycMasterControl1.PSIFlag.Tag = kyc.StandingInstFlag;
            okycMasterControl1.ARFlag.Tag = kyc.AnnualReportFlag;
            okycMasterControl1.ERDFlag.Tag = kyc.EmailRTADownload;
            okycMasterControl1.ESFlag.Tag = kyc.EmailSettlementFLag;
            okycMasterControl1.BSFlag.Tag = kyc.BOSettlementFlag;
            okycMasterControl1.ECSFlag.Tag = kyc.ECSFlag;
            okycMasterControl1.CWFlag.Tag = kyc.ConformationWaived;
            okycMasterControl1.CASMode.Tag = kyc.CASMode;
            okycMasterControl1.DPInternalRef.Tag = kyc.DPIntRefrenceNo;
            okycMasterControl1.Gender.Tag = kyc.Gender;
            okycMasterControl1.Occupation.Tag = kyc.Occupation;
            okycMasterControl1.GeographicalCode.Tag = kyc.GeographicalCode;
            okycMasterControl1.EducationalCode.Tag = kyc.EducationCode;
            okycMasterControl1.AnnualIncome.Tag = kyc.AnnualIncomeCode;
            okycMasterControl1.NationalityCode.Tag = kyc.Nationality;
            okycMasterControl1.LanguageCode.Tag = kyc.LanguageCode;
            okycMasterControl1.StaffRelative.Tag = kyc.StaffRelative;
            okycMasterControl1.StaffCode.Tag = kyc.StaffCode;
            okycMasterControl1.TaxDeductSts.Tag = kyc.TaxDeductionSTS;
            okycMasterControl1.GroupCode.Tag = kyc.GroupID;
            okycMasterControl1.BOStaCycCode.Tag = kyc.BOSTCycleCode;
            okycMasterControl1.FAFlag.Tag = kyc.FamilyAccountFlag;
            okycMasterControl1.ElectronicConformation.Tag = kyc.ElectronicConformation;
            okycMasterControl1.BOAccountOpeningSource.Tag = kyc.BOAccountOpeningSource;
            okycMasterControl1.ModeOfOperation.Tag = kyc.ModeOfOperation;
            okycMasterControl1.CommPreference.Tag = kyc.CommunicationPreference;
            okycMasterControl1.NomineeOptOut.Tag = kyc.NomineeOptOut;
            okycMasterControl1.NomineeStatementFlag.Tag = kyc.NomineeStatement;
           // Ends by refreshing the shared detail object from the editors' current EditValue, not
           // from the Tags just set.
           ClientMasterMainDetail();
            
        }
        #endregion
    }
}
