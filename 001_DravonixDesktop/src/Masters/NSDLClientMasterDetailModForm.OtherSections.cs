/*
 * Loads a client's detail lists (authorisations, POA, related persons, contacts, nominees and
 * documents) into DataTables and binds them to the grids of the form's section controls.
 * Highlights bank and contact fields that differ between the tagged record and the modification
 * record. Saves the POA, related-person, contact and nominee grids by reading each grid's bound
 * DataTable back into a typed list, validating some of them and posting them to an API endpoint.
 * The row count the server returns goes into a fixed slot of UpdateCount. The Show methods take
 * clientMasterDetailModif when it is loaded and clientMasterDetail otherwise, and a Save method
 * finds rows only after the matching Show method has bound a table.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using FluentValidation.Results;
using Dravonix.Desktop.Controls.NSDLControls;
using System.Net;
using Dravonix.Desktop.API;
using System.Net.Http;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Desktop.Masters
{
    public partial class NSDLClientMasterDetailModForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Compares the primary bank entry (PrimaryFlag "Y") of clientMasterTagDetail with that of
        /// clientMasterDetailModif, one field at a time. A field whose values differ gets a
        /// LightBlue text box, and a field whose values match gets White. For example, IFSC "A1"
        /// against "A2" paints IFSCText LightBlue, while equal cities paint CityText White. If
        /// either record or either primary entry is missing, no colour is touched, so the boxes
        /// keep whatever colours an earlier call left.
        /// </summary>
        public void BankModifValues()
        {
            try
            {
                if (clientMasterTagDetail != null && clientMasterDetailModif != null)
                {
                    // FirstOrDefault takes the first entry flagged "Y" when several are flagged,
                    // and gives null when none is, which skips all the comparisons below.
                    NSDLBankDetailAO tagbanklist = clientMasterTagDetail.bankDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    NSDLBankDetailAO modifbanklist = clientMasterDetailModif.bankDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    if (tagbanklist != null && modifbanklist != null)
                    {
                        // Each check uses the != operator on the two values, so a null on one side
                        // against any non-null value on the other counts as a change and is
                        // highlighted.
                        if (tagbanklist.BankAccountNumber != modifbanklist.BankAccountNumber)
                        {
                            this.oBankDetailDynamic1.AccountIDText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.AccountIDText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankAccountType != modifbanklist.BankAccountType)
                        {
                            this.oBankDetailDynamic1.AccountTypeText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.AccountTypeText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankIFSC != modifbanklist.BankIFSC)
                        {
                            this.oBankDetailDynamic1.IFSCText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.IFSCText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankMICR != modifbanklist.BankMICR)
                        {
                            this.oBankDetailDynamic1.MICRCodeText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.MICRCodeText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankName != modifbanklist.BankName)
                        {
                            this.oBankDetailDynamic1.BankNameText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.BankNameText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankAddress1 != modifbanklist.BankAddress1)
                        {
                            this.oBankDetailDynamic1.AddressLine1Text.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.AddressLine1Text.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankAddress2 != modifbanklist.BankAddress2)
                        {
                            this.oBankDetailDynamic1.AddressLine2Text.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.AddressLine2Text.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankAddress3 != modifbanklist.BankAddress3)
                        {
                            this.oBankDetailDynamic1.AddressLine3Text.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.AddressLine3Text.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankCity != modifbanklist.BankCity)
                        {
                            this.oBankDetailDynamic1.CityText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.CityText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankPincode != modifbanklist.BankPincode)
                        {
                            this.oBankDetailDynamic1.PincodeText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.PincodeText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankState != modifbanklist.BankState)
                        {
                            this.oBankDetailDynamic1.StateText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.StateText.BackColor = System.Drawing.Color.White;
                        }
                        // BankSateOther is compared here and its result is shown on
                        // OtherStateText.
                        if (tagbanklist.BankSateOther != modifbanklist.BankSateOther)
                        {
                            this.oBankDetailDynamic1.OtherStateText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.OtherStateText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.BankCountry != modifbanklist.BankCountry)
                        {
                            this.oBankDetailDynamic1.CountryText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oBankDetailDynamic1.CountryText.BackColor = System.Drawing.Color.White;
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                // This handler logs the whole exception object, while most other handlers in this
                // class log only its Message.
                Logger.Log(_ex);
                OrionMessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Chooses the modification record when one is loaded and the base record otherwise. It
        /// turns that record's authorisation and POA lists into two DataTables and binds them to
        /// the depository control's two grids. SaveAuthPOADetail later reads the POA grid's table
        /// back, so rows added or edited in that grid after this binding are the ones that get
        /// posted.
        /// </summary>
        public void ShowAUthPOA(string Value)
        {
            try
            {
                DataTable dtAuth;
                DataTable dt;
                if (clientMasterDetailModif != null)
                {
                    // Both tables come from the same record, so the authorisation grid and the POA
                    // grid never show data from different sources.
                    dtAuth = Util.ToDataTable(clientMasterDetailModif.NSDLAuthDetail);
                    dt = Util.ToDataTable(clientMasterDetailModif.NSDLPOADetail);
                }
                else
                {
                    dtAuth = Util.ToDataTable(clientMasterDetail.NSDLAuthDetail);
                    dt = Util.ToDataTable(clientMasterDetail.NSDLPOADetail);
                }
                // The tables are marked as unchanged before binding, so row states reflect only
                // edits made in the grids afterwards.
                dtAuth.AcceptChanges();
                this.oDepositoryDynamic1.AuthGridC.DataSource = dtAuth;
                dt.AcceptChanges();
                this.oDepositoryDynamic1.POAGridC.DataSource = dt;
                // Only the POA grid has its column widths reset to 150; the authorisation grid
                // keeps its current widths.
                G.ResetColumnWidth(this.oDepositoryDynamic1.POAGridV, 150);
                this.oDepositoryDynamic1.ShowPOADefault();
            }
            catch (Exception _ex)
            {
                Logger.Log(_ex.Message);
                OrionMessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Converts the rows of the POA grid into NSDLPOADetailMasterAO objects and posts them to
        /// the POA modification endpoint. An OK response stores the returned count in
        /// UpdateCount[7]. Any other status shows the ExceptionModel read from the response body.
        /// Unlike the other save methods in this class, this one posts the list without running a
        /// validator first.
        /// </summary>
        public void SaveAuthPOADetail()
        {
            try
            {
                // The slot is zeroed first, so an empty grid, a failed call or a non-OK response
                // leaves 0 rather than a count from an earlier save.
                UpdateCount[7] = 0;
                DataTable dtauth = this.oDepositoryDynamic1.AuthGridC.DataSource as DataTable;
                DataTable dtpoa = (this.oDepositoryDynamic1.POAGridC.DataSource as DataTable);
                // An empty or unbound grid posts nothing.
                if (dtpoa != null && dtpoa.Rows.Count > 0)
                {
                    List<NSDLPOADetailMasterAO> nsdlPOADetailList = Util.ToListof<NSDLPOADetailMasterAO>(dtpoa);
                    // If the conversion yields null, the method returns here, so nothing is posted
                    // and the slot stays 0.
                    if (nsdlPOADetailList == null)
                        return;
                    ApiService apiService = new ApiService();
                    HttpResponseMessage response = apiService.PostResponse("Masters/NSDLPOADetailMod/Post", nsdlPOADetailList);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // The body is read as a decimal and waited on synchronously, which blocks
                        // the calling thread until it arrives. Convert.ToInt32 rounds to the
                        // nearest whole number with ties going to the even number, so 3.0 gives 3
                        // and 2.5 gives 2. A value outside the Int32 range throws, the catch below
                        // handles it, and the slot stays 0.
                        var msg = response.Content.ReadAsAsync<decimal>();
                        msg.Wait();
                        UpdateCount[7] = Convert.ToInt32(msg.Result);
                    }
                    else
                    {
                        // .Result blocks until the error body has been read. If that body cannot
                        // be read as an ExceptionModel, the exception goes to the catch block and
                        // its message is shown instead.
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception _ex)
            {
                Logger.Log(_ex.Message);
                OrionMessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Posts the related-person grid rows to the other-holder modification endpoint and records
        /// the returned count in UpdateCount[3]. The pattern is the same as SaveContactDetail and
        /// SaveNomineeDetail: convert the rows, validate them, post them, then read back a decimal
        /// count.
        /// </summary>
        public void SaveOtherHolderDetail()
        {
            try
            {
                UpdateCount[3] = 0;
                DataTable dt = this.oDirectorDynamic1.OtherGridControl.DataSource as DataTable;
                // Nothing is sent when the grid has no rows, and UpdateCount[3] stays 0.
                if (dt != null && dt.Rows.Count > 0)
                {
                    List<NSDLRelatedPersonDetailAO> nsdlOtherList = Util.ToListof<NSDLRelatedPersonDetailAO>(dt);
                    if (nsdlOtherList == null)
                        return;
                    // The list is validated as a whole. If any rule fails, the method shows the
                    // collected failures and returns before posting, so UpdateCount[3] stays 0.
                    var validator = new NSDLOtherHolderAccOpeningListValidation();
                    ValidationResult results = validator.Validate(nsdlOtherList);
                    if (!results.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", results));
                        return;
                    }
                    ApiService apiService = new ApiService();
                    HttpResponseMessage response = apiService.PostResponse("Masters/NSDLOtherHolderAccountOpeingMod/Post", nsdlOtherList);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var msg = response.Content.ReadAsAsync<decimal>();
                        msg.Wait();
                        // Same decimal-to-int conversion as in SaveAuthPOADetail, with the same
                        // rounding.
                        UpdateCount[3] = Convert.ToInt32(msg.Result);
                    }
                    else
                    {
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception _ex)
            {
                Logger.Log(_ex.Message);
                OrionMessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Binds related persons to the director control's grid. The modification record's entries
        /// are bound unchanged. The base record's entries first have SlNo set to null.
        /// </summary>
        public void ShowOtherHolderDetail(string Value)
        {
            try
            {
                DataTable dt;
                if (clientMasterDetailModif != null)
                {
                    dt = Util.ToDataTable(clientMasterDetailModif.relatedPersonDetail);
                }
                else
                {
                    // The loop changes the objects held in clientMasterDetail itself, so SlNo
                    // stays null on them after this call. Because SaveOtherHolderDetail reads from
                    // the grid, rows that came from the base record are posted without an SlNo.
                    foreach (NSDLRelatedPersonDetailAO clientMaster in clientMasterDetail.relatedPersonDetail)
                    {
                        clientMaster.SlNo = null;
                    }
                    dt = Util.ToDataTable(clientMasterDetail.relatedPersonDetail);
                }
                dt.AcceptChanges();
                this.oDirectorDynamic1.OtherGridControl.DataSource = dt;
                // Column widths are reset to 150 after binding, so the reset applies to the
                // columns generated for this table.
                G.ResetColumnWidth(this.oDirectorDynamic1.OtherGridView, 150);
                this.oDirectorDynamic1.ShowDefault();
            }
            catch (Exception _ex)
            {
                Logger.Log(_ex.Message);
                OrionMessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Posts the contact grid rows to the contact modification endpoint after
        /// NSDLContactAccOpeningListValidation passes, and stores the returned count in
        /// UpdateCount[4]. A null list, failed validation, a non-OK status or an exception each
        /// leave that slot at 0.
        /// </summary>
        public void SaveContactDetail()
        {
            try
            {
                // Reset first so that only a successful response records a contact row count.
                UpdateCount[4] = 0;
                DataTable dt = (this.oContactDynamic1.ContactGridControl.DataSource as DataTable);
                if (dt != null && dt.Rows.Count > 0)
                {
                    List<NSDLContactDetailAO> nsdlContactList = Util.ToListof<NSDLContactDetailAO>(dt);
                    if (nsdlContactList == null)
                        return;
                    var validator = new NSDLContactAccOpeningListValidation();
                    ValidationResult results = validator.Validate(nsdlContactList);
                    if (!results.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", results));
                        return;
                    }
                    ApiService apiService = new ApiService();
                    HttpResponseMessage response = apiService.PostResponse("Masters/NSDLContactAccountOpeingMod/Post", nsdlContactList);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var msg = response.Content.ReadAsAsync<decimal>();
                        msg.Wait();
                        UpdateCount[4] = Convert.ToInt32(msg.Result);
                    }
                    else
                    {
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception _ex)
            {
                Logger.Log(_ex.Message);
                OrionMessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Sets SMSFlag on the contacts of whichever record is in use, then binds that record's
        /// contacts to the contact grid. With a modification record, it also compares the primary
        /// contacts of the tag record and the modification record type by type, sets the
        /// ContactDataModif flags for each type that changed, and highlights the fields of the
        /// currently selected type. With only the base record, it clears ContactID before binding.
        /// </summary>
        public void ShowContactDetail(string Value)
        {
            try
            {
                // This block runs only when no modification record is loaded, so it prepares the
                // same base-record contacts that the else branch below binds.
                if (clientMasterDetailModif == null)
                {
                    foreach (NSDLContactDetailAO clientMaster in clientMasterDetail.contactDetail)
                    {
                        // The KYC lookup always takes the first KYC entry, whichever contact the
                        // loop is on.
                        NSDLClientKYCMasterAO clKYCDetail = clientMasterDetail.kycDetail.FirstOrDefault();

                        // Only the primary mobile contact takes its SMSFlag from KYC. For example,
                        // type "M" with PrimaryFlag "Y" and a KYC flag of "Y" gets "Y"; the same
                        // contact gets "N" when the KYC flag is null; and an email contact or a
                        // non-primary mobile always gets "N".
                        if (clientMaster.ContactType.Equals("M") && clientMaster.PrimaryFlag.Equals("Y"))
                        {
                            if (clKYCDetail.SMSFlag == null)
                            {
                                clientMaster.SMSFlag = "N";
                            }
                            else
                            {
                                clientMaster.SMSFlag = clKYCDetail.SMSFlag;
                            }
                        }
                        else
                        {
                            clientMaster.SMSFlag = "N";
                        }

                    }
                }
                DataTable dt = null;

                if (clientMasterDetailModif != null)
                {
                    // Applies the same SMSFlag rule to the modification record's contacts, taking
                    // the KYC value from the modification record rather than the base record.
                    foreach (NSDLContactDetailAO clientMaster in clientMasterDetailModif.contactDetail)
                    {
                        NSDLClientKYCMasterAO clKYCDetail = clientMasterDetailModif.kycDetail.FirstOrDefault();
                        if (clientMaster.ContactType.Equals("M") && clientMaster.PrimaryFlag.Equals("Y"))
                        {
                            if (clKYCDetail.SMSFlag == null)
                            {
                                clientMaster.SMSFlag = "N";
                            }
                            else
                            {
                                clientMaster.SMSFlag = clKYCDetail.SMSFlag;
                            }
                        }
                        else
                        {
                            clientMaster.SMSFlag = "N";
                        }
                    }

                    dt = Util.ToDataTable(clientMasterDetailModif.contactDetail);
                    // Both lists are kept in form fields and hold only the primary contacts of
                    // each record, so the comparisons below involve primary entries only.
                    maincontactlist = clientMasterTagDetail.contactDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).ToList();
                    modifcontactlist = clientMasterDetailModif.contactDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).ToList();

                    // For each type ("E", "P", "M", "F"), this takes the first primary contact of
                    // that type in each record; a missing type gives null.
                    var tagemail = maincontactlist.Where(xx => xx.ContactType.Equals("E")).FirstOrDefault();
                    var tagphone = maincontactlist.Where(xx => xx.ContactType.Equals("P")).FirstOrDefault();
                    var tagmobile = maincontactlist.Where(xx => xx.ContactType.Equals("M")).FirstOrDefault();
                    var tagfax = maincontactlist.Where(xx => xx.ContactType.Equals("F")).FirstOrDefault();

                    var modifemail = modifcontactlist.Where(xx => xx.ContactType.Equals("E")).FirstOrDefault();
                    var modifphone = modifcontactlist.Where(xx => xx.ContactType.Equals("P")).FirstOrDefault();
                    var modifmobile = modifcontactlist.Where(xx => xx.ContactType.Equals("M")).FirstOrDefault();
                    var modifFax = modifcontactlist.Where(xx => xx.ContactType.Equals("F")).FirstOrDefault();

                    // A type is compared only when both records have a primary contact of that
                    // type. If, say, only the modification record has a fax, ContactDataModifFax
                    // is left unchanged.
                    if (tagemail != null && modifemail != null)
                    {
                        // Any difference among seven fields marks the type as changed. For
                        // example, ContactEmail "a@x" against "b@x" sets ContactDataModifEmail to
                        // true, even when every other field matches.
                        if (tagemail.ActiveFlag != modifemail.ActiveFlag || tagemail.ISD != modifemail.ISD || tagemail.STD != modifemail.STD ||
                            tagemail.ContactNo != modifemail.ContactNo || tagemail.ContactEmail != modifemail.ContactEmail || tagemail.Remark != modifemail.Remark ||
                            tagemail.RelatedTo != modifemail.RelatedTo)
                        {
                            // These flags are only ever set to true here. A later call that finds
                            // equal values does not set them back to false.
                            this.ContactDataModifEmail = true;
                        }
                    }
                    if (tagphone != null && modifphone != null)
                    {
                        if (tagphone.ActiveFlag != modifphone.ActiveFlag || tagphone.ISD != modifphone.ISD || tagphone.STD != modifphone.STD ||
                            tagphone.ContactNo != modifphone.ContactNo || tagphone.ContactEmail != modifphone.ContactEmail || tagphone.Remark != modifphone.Remark ||
                            tagphone.RelatedTo != modifphone.RelatedTo)
                        {
                            ContactDataModifPhone = true;
                        }
                    }
                    if (tagmobile != null && modifmobile != null)
                    {
                        if (tagmobile.ActiveFlag != modifmobile.ActiveFlag || tagmobile.ISD != modifmobile.ISD || tagmobile.STD != modifmobile.STD ||
                            tagmobile.ContactNo != modifmobile.ContactNo || tagmobile.ContactEmail != modifmobile.ContactEmail || tagmobile.Remark != modifmobile.Remark ||
                            tagmobile.RelatedTo != modifmobile.RelatedTo)
                        {
                            ContactDataModifMobile = true;
                        }
                    }
                    if (tagfax != null && modifFax != null)
                    {
                        if (tagfax.ActiveFlag != modifFax.ActiveFlag || tagfax.ISD != modifFax.ISD || tagfax.STD != modifFax.STD ||
                            tagfax.ContactNo != modifFax.ContactNo || tagfax.ContactEmail != modifFax.ContactEmail || tagfax.Remark != modifFax.Remark ||
                            tagfax.RelatedTo != modifFax.RelatedTo)
                        {
                            ContactDataModifFax = true;
                        }
                    }
                }
                else
                {
                    // As with SlNo for related persons, this changes the objects held in
                    // clientMasterDetail, so the base contacts reach the grid, and any later save,
                    // without a ContactID.
                    foreach (NSDLContactDetailAO clientMaster in clientMasterDetail.contactDetail)
                    {
                        clientMaster.ContactID = null;
                    }
                    dt = Util.ToDataTable(clientMasterDetail.contactDetail);
                }
                dt.AcceptChanges();
                this.oContactDynamic1.ContactGridControl.DataSource = dt;
                G.ResetColumnWidth(this.oContactDynamic1.ContactGridView, 150);
                this.oContactDynamic1.ShowDefault();
                // Highlighting runs last, after the grid is bound and ShowDefault has run, and it
                // uses the contact type that ContactTypeText holds at that moment.
                if (clientMasterDetailModif != null)
                {
                    ContactModifValues(Util.ToOrionString(Util.ToOrionString(oContactDynamic1.ContactTypeText.EditValue)));
                }
            }
            catch (Exception _ex)
            {
                Logger.Log(_ex.Message);
                OrionMessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Finds the primary contact of the given type in both the tag record and the modification
        /// record, and colours four fields: ISD, STD, contact number and email. Differing values
        /// get LightBlue and equal ones get White. For example, with ContactType "M", an STD that
        /// differs paints STDText LightBlue. ActiveFlag, Remark and RelatedTo count towards the
        /// ContactDataModif flags but are not highlighted here.
        /// </summary>
        public void ContactModifValues(string ContactType)
        {
            try
            {
                if (clientMasterTagDetail != null && clientMasterDetailModif != null)
                {
                    // When either record has no primary contact of this type, the condition below
                    // fails and the colours from the previous call stay as they were.
                    NSDLContactDetailAO tagbanklist = clientMasterTagDetail.contactDetail.Where(xx => xx.ContactType.Equals(ContactType) && xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    NSDLContactDetailAO modifbanklist = clientMasterDetailModif.contactDetail.Where(xx => xx.ContactType.Equals(ContactType) && xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    if (tagbanklist != null && modifbanklist != null)
                    {
                        if (tagbanklist.ISD != modifbanklist.ISD)
                        {
                            this.oContactDynamic1.ISDText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oContactDynamic1.ISDText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.STD != modifbanklist.STD)
                        {
                            this.oContactDynamic1.STDText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oContactDynamic1.STDText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.ContactNo != modifbanklist.ContactNo)
                        {
                            this.oContactDynamic1.ContactNumberText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oContactDynamic1.ContactNumberText.BackColor = System.Drawing.Color.White;
                        }
                        if (tagbanklist.ContactEmail != modifbanklist.ContactEmail)
                        {
                            this.oContactDynamic1.EmailIDText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            this.oContactDynamic1.EmailIDText.BackColor = System.Drawing.Color.White;
                        }

                    }
                }
            }
            catch (Exception _ex)
            {
                Logger.Log(_ex);
                OrionMessageBox.Show(_ex.Message);
            }
        }


        /// <summary>
        /// Posts the nominee grid rows to the nominee modification endpoint once
        /// NSDLNomineeAccOpeningListValidation passes, and stores the returned count in
        /// UpdateCount[5]. It follows the same pattern as the other save methods.
        /// </summary>
        public void SaveNomineeDetail()
        {
            try
            {
                // Reset first so that only a successful response records a nominee row count.
                UpdateCount[5] = 0;
                DataTable dt = (this.oNomineeAddress1.NomGridControl.DataSource as DataTable);
                if (dt != null && dt.Rows.Count > 0)
                {
                    List<NSDLNomineeAO> nsdlLNomineeList = Util.ToListof<NSDLNomineeAO>(dt);
                    if (nsdlLNomineeList == null)
                        return;
                    // If validation fails, the failures are shown and the method returns without
                    // posting anything.
                    var validator = new NSDLNomineeAccOpeningListValidation();
                    ValidationResult results = validator.Validate(nsdlLNomineeList);
                    if (!results.IsValid)
                    {
                        G.ShowError(new ExceptionModel("Data Validation Failed", results));
                        return;
                    }
                    ApiService apiService = new ApiService();
                    HttpResponseMessage response = apiService.PostResponse("Masters/NSDLNomineesAccountOpeningMod/Post", nsdlLNomineeList);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var msg = response.Content.ReadAsAsync<decimal>();
                        msg.Wait();
                        UpdateCount[5] = Convert.ToInt32(msg.Result);
                    }
                    else
                    {
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                    }
                }
            }
            catch (Exception _ex)
            {
                Logger.Log(_ex.Message);
                OrionMessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Binds nominees to the nominee control's grid. The modification record's entries are
        /// bound as they are. The base record's entries have SLNO set to null first, and that
        /// change persists on the objects in clientMasterDetail.
        /// </summary>
        public void ShowNomineeDetail(string Value)
        {
            try
            {
                DataTable dt = null;
                if (clientMasterDetailModif != null)
                {
                    dt = Util.ToDataTable(clientMasterDetailModif.nomineeDetail);
                }
                else
                {
                    foreach (NSDLNomineeAO clientMaster in clientMasterDetail.nomineeDetail)
                    {
                        clientMaster.SLNO = null;
                    }
                    dt = Util.ToDataTable(clientMasterDetail.nomineeDetail);
                }
                dt.AcceptChanges();
                this.oNomineeAddress1.NomGridControl.DataSource = dt;
                G.ResetColumnWidth(this.oNomineeAddress1.NomGridView, 150);
                this.oNomineeAddress1.ShowDefault();
            }
            catch (Exception _ex)
            {
                Logger.Log(_ex.Message);
                OrionMessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Binds the document list of the modification record, or of the base record, to the
        /// document grid. Unlike the other Show methods, it neither resets column widths nor calls
        /// a ShowDefault method.
        /// </summary>
        public void ShowClientDocument(string ClientCode)
        {
            try
            {
                DataTable dt = null;
                if (clientMasterDetailModif != null)
                {
                    dt = Util.ToDataTable(clientMasterDetailModif.documentDetail);
                }
                else
                {
                    dt = Util.ToDataTable(clientMasterDetail.documentDetail);
                    // Only the first document row has its file content and file name cleared, and
                    // this happens only when no modification record is loaded. A client with no
                    // documents has no row to clear; its empty table is still bound.
                    if (dt.Rows.Count > 0)
                    {
                        dt.Rows[0]["DocData"] = null;
                        dt.Rows[0]["DocumentFileName"] = null;
                    }
                }
                // AcceptChanges also commits the cleared document fields above, so the grid treats
                // those rows as unchanged.
                dt.AcceptChanges();
                this.oClientDocument1.DocumentGridControl.DataSource = dt;
            }
            catch (Exception _ex)
            {
                Logger.Log(_ex.Message);
                OrionMessageBox.Show(_ex.Message);
            }
        }
    }
}
