/*
 * Gathers the modification form's client data from its editors and grids into model objects,
 * checks them with FluentValidation validators, and resets or pre-fills the KYC editors by client
 * category. SetValue fills the form's shared fields, such as clientKYCMaster, addressMasters,
 * bankDetails and the other lists. It calls ClientMasterControlToObject for the KYC record and
 * ControlToObjectClientBackOffice for back-office details. ValidationCheck then validates whatever
 * those fields hold, so SetValue has to run first for current edits to be checked. The three
 * Apply*Setting methods write default EditValues into okycMasterControl1, while RefreshTag and
 * RefreshBooleanVarialble reset control Tags and the modification flags.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.UCCModificationValidation;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class UCCModificationForm : XtraForm
    {
        /// <summary>
        /// Resets the Tag of the header editors and of the KYC, back-office and nominee controls. A
        /// few get fixed code strings and the rest get null. Several of these codes equal the
        /// EditValues ApplyIndividualSetting writes to the same controls, for example Gender and
        /// MaritalStatus both "M" and PEP "03".
        /// </summary>
        public void RefreshTag()
        {
            this.PANNoTextEdit.Tag = null;
            this.ClientTypeLookUpEdit.Tag = null;
            this.StatusLookUpEdit.Tag = "01";
            this.ClientNameTextEdit.Tag = null;
            this.DateOfBirthEdit.Tag = null;
            this.BranchButtonEdit.Tag = null;
            this.SubBranchButtonEdit.Tag = null;
            this.RMButtonEdit.Tag = null;
            // The back-office and nominee controls sit outside okycMasterControl1 but have their
            // Tags cleared in the same pass.
            this.OClientBackOfficeControl.UPIOptFlag.Tag = null;
            this.okycMasterControl1.FatherSpouse.Tag = "F";
            this.okycMasterControl1.FatherPrefix.Tag = null;
            this.okycMasterControl1.FatherName.Tag = null;
            this.okycMasterControl1.MotherPrefix.Tag = null;
            this.okycMasterControl1.MotherName.Tag = null;
            this.okycMasterControl1.MaidenPrefix.Tag = null;
            this.okycMasterControl1.MaidenName.Tag = null;
            this.okycMasterControl1.Gender.Tag = "M";
            this.okycMasterControl1.MaritalStatus.Tag = "M";
            this.okycMasterControl1.ResidentialStatus.Tag = "RI";
            this.okycMasterControl1.Citizenship.Tag = "IN";
            this.okycMasterControl1.Occupation.Tag = "02";
            this.okycMasterControl1.OccupationOther.Tag = null;
            this.okycMasterControl1.IDProof.Tag = "03";
            this.okycMasterControl1.IDProofRef.Tag = null;
            this.okycMasterControl1.IDProofExpDate.Tag = null;
            this.okycMasterControl1.AadharNo.Tag = null;
            this.okycMasterControl1.IPVCode.Tag = null;
            this.okycMasterControl1.IPVDate.Tag = null;
            this.okycMasterControl1.PEP.Tag = "03";
            this.okycMasterControl1.DOC.Tag = null;
            this.okycMasterControl1.IncorporationPlace.Tag = null;
            this.okycMasterControl1.CINNo.Tag = null;
            this.okycMasterControl1.RegNo.Tag = null;
            this.okycMasterControl1.RegnDate.Tag = null;
            this.okycMasterControl1.RegnPlace.Tag = null;
            this.okycMasterControl1.RegnAuthority.Tag = null;
            this.okycMasterControl1.AnnualIncome.Tag = null;
            this.okycMasterControl1.AnnualIncomeDate.Tag = null;
            this.okycMasterControl1.Networth.Tag = null;
            this.okycMasterControl1.NetworthDate.Tag = null;
            this.oNomineeAddressModify1.NomOptFlagLookUp.Tag = null;
            this.okycMasterControl1.IDProof2.Tag = null;
            this.okycMasterControl1.IDProofRef2.Tag = null;
            this.okycMasterControl1.IDProofExpDate2.Tag = null;
            this.okycMasterControl1.IPVCode2.Tag = null;
            this.okycMasterControl1.IPVDate2.Tag = null;
        }
        /// <summary>
        /// Sets every per-section modification flag shown here to false: bank, both address kinds,
        /// both depository kinds and four contact channels. It touches no data lists, so the stored
        /// lists stay as they were.
        /// </summary>
        public void RefreshBooleanVarialble()
        {
            BankDataModif = false;
            AddressDataModifC = false;
            AddressDataModifP = false;
            DPDataModifNSDL = false;
            DPDataModifCDSL = false;
            ContactDataModifEmail = false;
            ContactDataModifPhone = false;
            ContactDataModifMobile = false;
            ContactDataModifFax = false;
        }
        /// <summary>
        /// Runs one validator per data section and returns true only when none reports an error.
        /// Each section whose field is null is skipped, so a section that SetValue never filled is
        /// not validated at all rather than failing. Only invalid results are kept, so the list
        /// length counts failing sections. For example, an invalid address list and an invalid
        /// nominee list give two entries, one error call and false.
        /// </summary>
        public bool ValidationCheck()
        {
            // Failing results from all sections are collected so they reach the error call
            // together instead of stopping at the first failure.
            List<FluentValidation.Results.ValidationResult> validationResults = new List<FluentValidation.Results.ValidationResult>();
            if (clientKYCMaster != null)
            {
                var ClientValidationResult = new ClientKYCMasterModifValidation().Validate(this.clientKYCMaster);
                if (!ClientValidationResult.IsValid)
                {
                    validationResults.Add(ClientValidationResult);
                }
            }
            if (addressMasters != null)
            {
                var AddressValidationResult = new AddressMasterValidationModifList().Validate(this.addressMasters);
                if (!AddressValidationResult.IsValid)
                {
                    validationResults.Add(AddressValidationResult);
                }
            }
            if (bankDetails != null)
            {
                var BankValidationResult = new BankDetailModifValidationList().Validate(this.bankDetails);
                if (!BankValidationResult.IsValid)
                {
                    validationResults.Add(BankValidationResult);
                }
            }
            if (depositoryDetails != null)
            {
                var DepositoryValidationResult = new DepositoryDetailModifValidationList().Validate(this.depositoryDetails);
                if (!DepositoryValidationResult.IsValid)
                {
                    validationResults.Add(DepositoryValidationResult);
                }
            }
            if (contactDetails != null)
            {
                var ContactValidationResult = new ContactDetailModifValidationList().Validate(this.contactDetails);
                if (!ContactValidationResult.IsValid)
                {
                    validationResults.Add(ContactValidationResult);
                }
            }
            // Unlike the other sections, related persons are re-read from the director grid here
            // rather than in SetValue, so this check sees the grid's current rows whenever it has
            // any.
            relatedPersonDetails = RelatedPersonDetail();
            if (relatedPersonDetails != null)
            {
                var RelatedPersonValidationResult = new RRelatedPersonDetailValidation().Validate(this.relatedPersonDetails);
                if (!RelatedPersonValidationResult.IsValid)
                {
                    validationResults.Add(RelatedPersonValidationResult);
                }
            }
            if (clientExchangeDetails != null)
            {
                var ClientExchangeValidationResult = new CClientExchangeDetailValidation().Validate(this.clientExchangeDetails);
                if (!ClientExchangeValidationResult.IsValid)
                {
                    validationResults.Add(ClientExchangeValidationResult);
                }
            }
            if (clientSegmentMasters != null)
            {
                var ClientSegmentValidationResult = new CClientSegmentMasterValidation().Validate(this.clientSegmentMasters);
                if (!ClientSegmentValidationResult.IsValid)
                {
                    validationResults.Add(ClientSegmentValidationResult);
                }
            }
            if (nominees != null)
            {
                var NomineeValidationResult = new NNomineeValidation().Validate(this.nominees);
                if (!NomineeValidationResult.IsValid)
                {
                    validationResults.Add(NomineeValidationResult);
                }
            }
            if (clientBackOfficeDetails != null)
            {
                var ClientBackOfficeValidationResult = new ClientBackOfficeDetailValidation().Validate(this.clientBackOfficeDetails);
                if (!ClientBackOfficeValidationResult.IsValid)
                {
                    validationResults.Add(ClientBackOfficeValidationResult);
                }
            }
            // validationResults is never null at this point, so the Count test alone decides: any
            // failing section leads to the G.ShowError call and false.
            if (validationResults != null && validationResults.Count > 0)
            {
                G.ShowError(new ExceptionModel("Data Validation Failed", validationResults));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Refreshes relatedPersonDetails from the director grid and returns it. When the grid's
        /// DataSource is not a DataTable or has no rows, the field is left unchanged, so the method
        /// returns whatever list it held before, which may be null. ValidationCheck skips the
        /// related-person validator in the null case.
        /// </summary>
        public List<RelatedPersonDetail> RelatedPersonDetail()
        {
            // The grid goes through G.UpdateGrid before its DataSource is read, the same order
            // SetValue uses for every grid.
            G.UpdateGrid(oDirector1.DirectorGridControl);
            // The as cast yields null for any DataSource that is not a DataTable, which takes the
            // unchanged-field path.
            DataTable relatedPersonDetailsLocal = this.oDirector1.DirectorGridControl.DataSource as DataTable;
            if (relatedPersonDetailsLocal != null && relatedPersonDetailsLocal.Rows.Count > 0)
            {
                relatedPersonDetails = relatedPersonDetailsLocal.ToListof<RelatedPersonDetail>();
            }
            return relatedPersonDetails;
        }
        /// <summary>
        /// Copies every section of the form into the form's fields. Each grid goes through
        /// G.UpdateGrid before its DataSource is read. Each list is replaced through ToListof only
        /// when the grid yields a DataTable with at least one row. An empty grid therefore leaves
        /// the previous list in place instead of clearing it.
        /// </summary>
        public void SetValue()
        {
            // The KYC record is rebuilt as a new object on every call, whereas the grid lists are
            // replaced only when rows exist.
            this.clientKYCMaster = ClientMasterControlToObject();

            G.UpdateGrid(this.oAddressDynamic1.AddressGridControl);
            DataTable addressMastersLocal = this.oAddressDynamic1.AddressGridControl.DataSource as DataTable;
            if (addressMastersLocal != null && addressMastersLocal.Rows.Count > 0)
            {
                addressMasters = addressMastersLocal.ToListof<AddressMaster>();
            }

            G.UpdateGrid(this.oBankDetailDynamic1.BankGridControl);
            DataTable bankDetailsLocal = this.oBankDetailDynamic1.BankGridControl.DataSource as DataTable;
            if (bankDetailsLocal != null && bankDetailsLocal.Rows.Count > 0)
            {
                bankDetails = bankDetailsLocal.ToListof<BankDetail>();
            }

            G.UpdateGrid(this.oDepositoryDynamic1.DepositoryGridControl);
            DataTable depositoryDetailsLocal = this.oDepositoryDynamic1.DepositoryGridControl.DataSource as DataTable;
            if (depositoryDetailsLocal != null && depositoryDetailsLocal.Rows.Count > 0)
            {
                depositoryDetails = depositoryDetailsLocal.ToListof<DepositoryDetail>();
            }

            G.UpdateGrid(this.oContactDynamic1.ContactGridControl);
            DataTable contactDetailsLocal = this.oContactDynamic1.ContactGridControl.DataSource as DataTable;
            if (contactDetailsLocal != null && contactDetailsLocal.Rows.Count > 0)
            {
                contactDetails = contactDetailsLocal.ToListof<ContactDetail>();
            }

            // Both exchange grids are updated and oClientExchange1.UpdateData is called before
            // LocalData2 and LocalData are read. Exchange details come from LocalData2 and segment
            // masters from LocalData, not from a grid DataSource.
            G.UpdateGrid(this.oClientExchange1.GridControl1);
            G.UpdateGrid(this.oClientExchange1.GridControl2);
            this.oClientExchange1.UpdateData();

            DataTable clientExchangeDetailsLocal = oClientExchange1.LocalData2;
            if (clientExchangeDetailsLocal != null && clientExchangeDetailsLocal.Rows.Count > 0)
            {
                clientExchangeDetails = clientExchangeDetailsLocal.ToListof<ClientExchangeDetail>();
            }

            DataTable clientSegmentMastersLocal = oClientExchange1.LocalData;
            if (clientSegmentMastersLocal != null && clientSegmentMastersLocal.Rows.Count > 0)
            {
                clientSegmentMasters = clientSegmentMastersLocal.ToListof<ClientSegmentMaster>();
            }

            G.UpdateGrid(this.oNomineeAddressModify1.NomineeGridControl);
            DataTable nomineesLocal = this.oNomineeAddressModify1.NomineeGridControl.DataSource as DataTable;
            if (nomineesLocal != null && nomineesLocal.Rows.Count > 0)
            {
                nominees = nomineesLocal.ToListof<Nominee>();
            }
            // Client documents are collected here, but ValidationCheck runs no validator on them;
            // the same holds for director documents below.
            G.UpdateGrid(this.OClientDocumentControl.DocumentGridControl);
            DataTable clientDocumentsLocal = this.OClientDocumentControl.DocumentGridControl.DataSource as DataTable;
            if (clientDocumentsLocal != null && clientDocumentsLocal.Rows.Count > 0)
            {
                clientDocuments = clientDocumentsLocal.ToListof<ClientDocument>();
            }

            // Back-office details are assigned directly from ControlToObjectClientBackOffice, so
            // unlike the grid sections this field is overwritten on every call.
            this.clientBackOfficeDetails = ControlToObjectClientBackOffice();

            G.UpdateGrid(this.ODirectorDocumentControl.DocumentGridControl);
            DataTable directorDocumentsLocal = this.ODirectorDocumentControl.DocumentGridControl.DataSource as DataTable;
            if (directorDocumentsLocal != null && directorDocumentsLocal.Rows.Count > 0)
            {
                this.directorDocuments = directorDocumentsLocal.ToListof<DirectorDocument>();
            }
        }
        /// <summary>
        /// Pre-fills the KYC editors for an individual client: identity fields get fixed default
        /// codes, name and reference fields are blanked, and the first ID-proof expiry and IPV
        /// dates become today. The incorporation and registration dates are set to null. The second
        /// ID-proof and IPV set is blanked, matching ClientMasterControlToObject, which reads only
        /// the first set when the client type is "I".
        /// </summary>
        public void ApplyIndividualSetting()
        {
            this.okycMasterControl1.FatherSpouse.EditValue = "F";
            // Prefix editors are cleared through Text while the other editors use EditValue.
            // ClientMasterControlToObject reads MotherPrefix and MaidenPrefix through Text as
            // well.
            this.okycMasterControl1.FatherPrefix.Text = string.Empty;
            this.okycMasterControl1.FatherName.EditValue = string.Empty;
            this.okycMasterControl1.MotherPrefix.Text = string.Empty;
            this.okycMasterControl1.MotherName.EditValue = string.Empty;
            this.okycMasterControl1.MaidenPrefix.Text = string.Empty;
            this.okycMasterControl1.MaidenName.EditValue = string.Empty;
            this.okycMasterControl1.Gender.EditValue = "M";
            this.okycMasterControl1.MaritalStatus.EditValue = "M";
            this.okycMasterControl1.ResidentialStatus.EditValue = "R";
            this.okycMasterControl1.Citizenship.EditValue = "IN";
            this.okycMasterControl1.Occupation.EditValue = "02";
            this.okycMasterControl1.OccupationOther.EditValue = string.Empty;
            this.okycMasterControl1.IDProof.EditValue = "03";
            this.okycMasterControl1.IDProofRef.EditValue = string.Empty;
            this.okycMasterControl1.IDProofExpDate.EditValue = DateTime.Now.Date;
            this.okycMasterControl1.AadharNo.EditValue = string.Empty;
            this.okycMasterControl1.IPVCode.EditValue = string.Empty;
            this.okycMasterControl1.IPVDate.EditValue = DateTime.Now.Date;
            this.okycMasterControl1.PEP.EditValue = "03";
            this.okycMasterControl1.DOC.EditValue = null;
            this.okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            this.okycMasterControl1.CINNo.EditValue = string.Empty;
            this.okycMasterControl1.RegNo.EditValue = string.Empty;
            this.okycMasterControl1.RegnDate.EditValue = null;
            this.okycMasterControl1.RegnPlace.EditValue = string.Empty;
            this.okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            this.okycMasterControl1.IPVCode2.EditValue = string.Empty;
            this.okycMasterControl1.IPVDate2.EditValue = null;
            this.okycMasterControl1.IDProof2.EditValue = string.Empty;
            this.okycMasterControl1.IDProofRef2.EditValue = string.Empty;
            this.okycMasterControl1.IDProofExpDate2.EditValue = null;
            // The annual-income lookup's list is swapped for the static code set "00009".
            // ApplyNonIndividualSetting uses "00010" for the same lookup.
            this.okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00009");
        }
        /// <summary>
        /// Pre-fills the KYC editors for a non-individual client: every individual field is blanked
        /// and its dates are set to null. DOC and RegnDate start at today, and the second ID-proof
        /// type defaults to "03". These are the editors ClientMasterControlToObject reads when the
        /// client type is anything other than "I".
        /// </summary>
        public void ApplyNonIndividualSetting()
        {
            this.okycMasterControl1.FatherSpouse.EditValue = string.Empty;
            this.okycMasterControl1.FatherPrefix.Text = string.Empty;
            this.okycMasterControl1.FatherName.EditValue = string.Empty;
            this.okycMasterControl1.MotherPrefix.Text = string.Empty;
            this.okycMasterControl1.MotherName.EditValue = string.Empty;
            this.okycMasterControl1.MaidenPrefix.Text = string.Empty;
            this.okycMasterControl1.MaidenName.EditValue = string.Empty;
            this.okycMasterControl1.Gender.EditValue = string.Empty;
            this.okycMasterControl1.MaritalStatus.EditValue = string.Empty;
            this.okycMasterControl1.ResidentialStatus.EditValue = string.Empty;
            this.okycMasterControl1.Citizenship.EditValue = string.Empty;
            this.okycMasterControl1.Occupation.EditValue = string.Empty;
            this.okycMasterControl1.OccupationOther.EditValue = string.Empty;
            this.okycMasterControl1.IDProof.EditValue = string.Empty;
            this.okycMasterControl1.IDProofRef.EditValue = string.Empty;
            this.okycMasterControl1.IDProofExpDate.EditValue = null;
            this.okycMasterControl1.AadharNo.EditValue = string.Empty;
            this.okycMasterControl1.IPVCode.EditValue = string.Empty;
            this.okycMasterControl1.IPVDate.EditValue = null;
            this.okycMasterControl1.PEP.EditValue = string.Empty;
            this.okycMasterControl1.DOC.EditValue = DateTime.Now.Date;
            this.okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            this.okycMasterControl1.CINNo.EditValue = string.Empty;
            this.okycMasterControl1.RegNo.EditValue = string.Empty;
            this.okycMasterControl1.RegnDate.EditValue = DateTime.Now.Date;
            this.okycMasterControl1.RegnPlace.EditValue = string.Empty;
            this.okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            this.okycMasterControl1.IPVCode2.EditValue = string.Empty;
            this.okycMasterControl1.IPVDate2.EditValue = null;
            this.okycMasterControl1.IDProof2.EditValue = "03";
            this.okycMasterControl1.IDProofRef2.EditValue = string.Empty;
            this.okycMasterControl1.IDProofExpDate2.EditValue = null;
            this.okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");
        }
        /// <summary>
        /// Writes the same defaults as ApplyIndividualSetting, except that DOC and RegnDate start
        /// at today instead of null. It does not assign the AnnualIncome lookup's DataSource, so
        /// that list stays as the previous Apply call left it.
        /// </summary>
        public void ApplyInstitutionSetting()
        {
            this.okycMasterControl1.FatherSpouse.EditValue = "F";
            this.okycMasterControl1.FatherPrefix.Text = string.Empty;
            this.okycMasterControl1.FatherName.EditValue = string.Empty;
            this.okycMasterControl1.MotherPrefix.Text = string.Empty;
            this.okycMasterControl1.MotherName.EditValue = string.Empty;
            this.okycMasterControl1.MaidenPrefix.Text = string.Empty;
            this.okycMasterControl1.MaidenName.EditValue = string.Empty;
            this.okycMasterControl1.Gender.EditValue = "M";
            this.okycMasterControl1.MaritalStatus.EditValue = "M";
            this.okycMasterControl1.ResidentialStatus.EditValue = "R";
            this.okycMasterControl1.Citizenship.EditValue = "IN";
            this.okycMasterControl1.Occupation.EditValue = "02";
            this.okycMasterControl1.OccupationOther.EditValue = string.Empty;
            this.okycMasterControl1.IDProof.EditValue = "03";
            this.okycMasterControl1.IDProofRef.EditValue = string.Empty;
            this.okycMasterControl1.IDProofExpDate.EditValue = DateTime.Now.Date;
            this.okycMasterControl1.AadharNo.EditValue = string.Empty;
            this.okycMasterControl1.IPVCode.EditValue = string.Empty;
            this.okycMasterControl1.IPVDate.EditValue = DateTime.Now.Date;
            this.okycMasterControl1.PEP.EditValue = "03";
            this.okycMasterControl1.DOC.EditValue = DateTime.Now.Date;
            this.okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            this.okycMasterControl1.CINNo.EditValue = string.Empty;
            this.okycMasterControl1.RegNo.EditValue = string.Empty;
            this.okycMasterControl1.RegnDate.EditValue = DateTime.Now.Date;
            this.okycMasterControl1.RegnPlace.EditValue = string.Empty;
            this.okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            this.okycMasterControl1.IPVCode2.EditValue = string.Empty;
            this.okycMasterControl1.IPVDate2.EditValue = null;
            this.okycMasterControl1.IDProof2.EditValue = string.Empty;
            this.okycMasterControl1.IDProofRef2.EditValue = string.Empty;
            this.okycMasterControl1.IDProofExpDate2.EditValue = null;
        }
        /// <summary>
        /// Builds a new ClientKYCMaster from the header editors and okycMasterControl1. The client
        /// type decides which KYC group is copied. "I" copies the family, identity and first
        /// ID-proof and IPV editors. Any other value copies the incorporation and registration
        /// editors and the second ID-proof and IPV set. Both groups write into the same IDProof,
        /// IDProofRef, IDProofExpiry, IPVEmployee and IPVDate properties, so values in the group
        /// not chosen never reach the object.
        /// </summary>
        public ClientKYCMaster ClientMasterControlToObject()
        {
            var clientKYCMasterLocal = new ClientKYCMaster();

            // The header fields are copied for every client type, before the branch.
            clientKYCMasterLocal.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
            clientKYCMasterLocal.PanNo = PANNoTextEdit.EditValue.ToOrionString();
            clientKYCMasterLocal.ClientType = ClientTypeLookUpEdit.EditValue.ToOrionString();

            clientKYCMasterLocal.ClientStatus = StatusLookUpEdit.EditValue.ToOrionString();
            clientKYCMasterLocal.ModificationStatus = ModificationStatusCheckEdit.EditValue.ToOrionString();

            clientKYCMasterLocal.ClientName = ClientNameTextEdit.EditValue.ToOrionString();

            clientKYCMasterLocal.Dob = DateOfBirthEdit.EditValue.ToOrionDate();

            clientKYCMasterLocal.BranchID = BranchButtonEdit.EditValue.ToOrionString();
            clientKYCMasterLocal.SubBranchID = SubBranchButtonEdit.EditValue.ToOrionString();
            clientKYCMasterLocal.RMCode = RMButtonEdit.EditValue.ToOrionString();

            // The type is read from the editor again, giving the same string already stored in
            // ClientType. Any string other than "I", including a blank one, goes to the else
            // branch.
            if (this.ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
            {
                clientKYCMasterLocal.FatherOrSpouse = okycMasterControl1.FatherSpouse.EditValue.ToOrionString();
                clientKYCMasterLocal.FatherPrefix = okycMasterControl1.FatherPrefix.EditValue.ToOrionString();
                clientKYCMasterLocal.FatherName = okycMasterControl1.FatherName.EditValue.ToOrionString();
                clientKYCMasterLocal.MotherPrefix = okycMasterControl1.MotherPrefix.Text.ToOrionString();
                clientKYCMasterLocal.MotherName = okycMasterControl1.MotherName.EditValue.ToOrionString();
                clientKYCMasterLocal.Maidenprefix = okycMasterControl1.MaidenPrefix.Text.ToOrionString();
                clientKYCMasterLocal.MaidenName = okycMasterControl1.MaidenName.EditValue.ToOrionString();
                clientKYCMasterLocal.Gender = okycMasterControl1.Gender.EditValue.ToOrionString();
                clientKYCMasterLocal.MaritalStatus = okycMasterControl1.MaritalStatus.EditValue.ToOrionString();
                clientKYCMasterLocal.ResidentialStatus = okycMasterControl1.ResidentialStatus.EditValue.ToOrionString();
                clientKYCMasterLocal.Citizenship = okycMasterControl1.Citizenship.EditValue.ToOrionString();
                clientKYCMasterLocal.Occupation = okycMasterControl1.Occupation.EditValue.ToOrionString();
                clientKYCMasterLocal.OccupationOther = okycMasterControl1.OccupationOther.EditValue.ToOrionString();
                clientKYCMasterLocal.IDProof = okycMasterControl1.IDProof.EditValue.ToOrionString();
                clientKYCMasterLocal.IDProofRef = okycMasterControl1.IDProofRef.EditValue.ToOrionString();
                clientKYCMasterLocal.IDProofExpiry = okycMasterControl1.IDProofExpDate.EditValue.ToOrionDate();
                clientKYCMasterLocal.Aadhar = okycMasterControl1.AadharNo.EditValue.ToOrionString();
                clientKYCMasterLocal.IPVEmployee = okycMasterControl1.IPVCode.EditValue.ToOrionString();
                clientKYCMasterLocal.IPVDate = okycMasterControl1.IPVDate.EditValue.ToOrionDate();
                clientKYCMasterLocal.PEP = okycMasterControl1.PEP.EditValue.ToOrionString();
            }
            else
            {
                clientKYCMasterLocal.DOC = okycMasterControl1.DOC.EditValue.ToOrionDate();

                clientKYCMasterLocal.IncorporationPlace = okycMasterControl1.IncorporationPlace.EditValue.ToOrionString();
                clientKYCMasterLocal.CIN = okycMasterControl1.CINNo.EditValue.ToOrionString();
                clientKYCMasterLocal.RegistrationNo = okycMasterControl1.RegNo.EditValue.ToOrionString();
                clientKYCMasterLocal.RegistrationDate = okycMasterControl1.RegnDate.EditValue.ToOrionDate();
                clientKYCMasterLocal.RegistrationPlace = okycMasterControl1.RegnPlace.EditValue.ToOrionString();
                clientKYCMasterLocal.RegistrationAuthority = okycMasterControl1.RegnAuthority.EditValue.ToOrionString();
                clientKYCMasterLocal.IPVEmployee = okycMasterControl1.IPVCode2.EditValue.ToOrionString();
                clientKYCMasterLocal.IPVDate = okycMasterControl1.IPVDate2.EditValue.ToOrionDate();
                clientKYCMasterLocal.IDProof = okycMasterControl1.IDProof2.EditValue.ToOrionString();
                clientKYCMasterLocal.IDProofRef = okycMasterControl1.IDProofRef2.EditValue.ToOrionString();
                clientKYCMasterLocal.IDProofExpiry = okycMasterControl1.IDProofExpDate2.EditValue.ToOrionDate();
            }


            // Annual income and net worth are copied for every client type, outside the branch.
            clientKYCMasterLocal.AnnualIncome = okycMasterControl1.AnnualIncome.EditValue.ToOrionString();
            clientKYCMasterLocal.AnnualIncomeDate = okycMasterControl1.AnnualIncomeDate.EditValue.ToOrionDate();
            // Net worth has three outcomes. An empty editor leaves NetWorth unassigned, a value
            // whose string form is "0" sets it to null, and anything else is converted with
            // ToNumber. For example, a string form of "0" stores null, while "250000" stores the
            // ToNumber result.
            if(!okycMasterControl1.Networth.EditValue.IsNullOrEmpty())
            {
                if (okycMasterControl1.Networth.EditValue.ToOrionString().Equals("0"))
                {
                    clientKYCMasterLocal.NetWorth = null;
                }
                else
                {
                    clientKYCMasterLocal.NetWorth = okycMasterControl1.Networth.EditValue.ToNumber();
                }
            }
            // The date is copied even when net worth itself was left unassigned or set to null.
            clientKYCMasterLocal.NetWorthDate = okycMasterControl1.NetworthDate.EditValue.ToOrionDate();

            return clientKYCMasterLocal;
        }
    }
}
