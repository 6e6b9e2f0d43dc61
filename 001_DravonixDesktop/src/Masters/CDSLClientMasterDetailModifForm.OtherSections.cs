/*
 * Loads, compares and saves the secondary sections of a client modification form: bank, POA, other
 * holders, contacts, nominees and BO-UCC linking. Each Show method fills a section's grid from
 * clientMasterDetailModif when it exists and otherwise from clientMasterDetail, usually clearing a
 * serial or ID field on the fallback rows first. Each Save method turns the grid's DataTable back
 * into a model list, posts it to an API route and stores the number the server returns in its own
 * UpdateCount slot (3 to 7). The ModifValues methods compare primary records in
 * clientMasterTagDetail with clientMasterDetailModif and paint differing editors light blue. Every
 * method catches its own exceptions, logs them and shows the message instead of rethrowing.
 */
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls.CDSLControls;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class CDSLClientMasterDetailModifForm : DevExpress.XtraEditors.XtraForm
    {
        #region BankModif

        /// <summary>
        /// Compares the primary bank account (the first row whose PrimaryFlag is "Y") of the tagged
        /// detail with that of the modification detail, field by field. Each editor whose value
        /// differs turns LightBlue, and each whose value matches is set back to White, so calling
        /// this again after a change clears stale highlighting. If either detail object or either
        /// primary account is missing, no colour is touched and earlier colours stay as they were.
        /// </summary>
        public void BankModifValues()
        {
            try
            {
                if (this.clientMasterTagDetail != null && this.clientMasterDetailModif != null)
                {
                    CDSLBankDetailAO mainBankAccount, compareBankAccount;

                    // The Where lambda calls Equals on PrimaryFlag, so a null PrimaryFlag on a row
                    // checked before the first match throws NullReferenceException. A null
                    // bankDetail list also throws. Either exception lands in the catch below.
                    mainBankAccount = clientMasterTagDetail.bankDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    compareBankAccount = clientMasterDetailModif.bankDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).FirstOrDefault();

                    // Both sides must have a primary account, because each comparison below reads
                    // properties from both objects.
                    if (mainBankAccount != null && compareBankAccount != null)
                    {
                        // Each pair below uses the same rule: values that differ under != paint
                        // the editor LightBlue, and equal values restore White.
                        if (mainBankAccount.BankAccountNumber != compareBankAccount.BankAccountNumber)
                        {
                            oBankDetailDynamic1.AccountIDText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.AccountIDText.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankAccountType != compareBankAccount.BankAccountType)
                        {
                            oBankDetailDynamic1.AccountTypeText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.AccountTypeText.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankIFSC != compareBankAccount.BankIFSC)
                        {
                            oBankDetailDynamic1.IFSCText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.IFSCText.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankMICR != compareBankAccount.BankMICR)
                        {
                            oBankDetailDynamic1.MICRCodeText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.MICRCodeText.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankName != compareBankAccount.BankName)
                        {
                            oBankDetailDynamic1.BankNameText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.BankNameText.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankAddress1 != compareBankAccount.BankAddress1)
                        {
                            oBankDetailDynamic1.AddressLine1Text.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.AddressLine1Text.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankAddress2 != compareBankAccount.BankAddress2)
                        {
                            oBankDetailDynamic1.AddressLine2Text.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.AddressLine2Text.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankAddress3 != compareBankAccount.BankAddress3)
                        {
                            oBankDetailDynamic1.AddressLine3Text.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.AddressLine3Text.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankCity != compareBankAccount.BankCity)
                        {
                            oBankDetailDynamic1.CityText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.CityText.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankPincode != compareBankAccount.BankPincode)
                        {
                            oBankDetailDynamic1.PincodeText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.PincodeText.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankState != compareBankAccount.BankState)
                        {
                            oBankDetailDynamic1.StateText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.StateText.BackColor = System.Drawing.Color.White;
                        }

                        // The property is used under the name BankSateOther exactly as it is
                        // declared on the model.
                        if (mainBankAccount.BankSateOther != compareBankAccount.BankSateOther)
                        {
                            oBankDetailDynamic1.OtherStateText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.OtherStateText.BackColor = System.Drawing.Color.White;
                        }

                        if (mainBankAccount.BankCountry != compareBankAccount.BankCountry)
                        {
                            oBankDetailDynamic1.CountryText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.CountryText.BackColor = System.Drawing.Color.White;
                        }

                        // The currency editor is reached through the Currency member, which has no
                        // Text suffix, unlike the other editors in this section.
                        if (mainBankAccount.BankCurrency != compareBankAccount.BankCurrency)
                        {
                            oBankDetailDynamic1.Currency.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oBankDetailDynamic1.Currency.BackColor = System.Drawing.Color.White;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // This catch logs the whole exception object, while most other catches in this
                // class log only ex.Message.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #endregion
        #region POA

        /// <summary>
        /// Binds the POA grid. In modification mode it uses clientMasterDetailModif.poaDetail
        /// unchanged. Otherwise it uses clientMasterDetail.poaDetail after setting SlNo to null on
        /// every item. That change is made in place on the shared model list, not on a copy, so it
        /// persists after this call.
        /// </summary>
        public void ShowPOA(string Value)
        {
            try
            {
                DataTable dt = null;
                if (this.clientMasterDetailModif != null)
                {
                    dt = Util.ToDataTable(clientMasterDetailModif.poaDetail);
                }
                else
                {
                    // Throws NullReferenceException, which the catch handles, if
                    // clientMasterDetail or its poaDetail list is null in this branch.
                    foreach (CDSLPOALinkMasterAO POA in clientMasterDetail.poaDetail)
                    {
                        POA.SlNo = null;
                    }
                    dt = Util.ToDataTable(clientMasterDetail.poaDetail);
                }
                // AcceptChanges marks every loaded row as Unchanged, so a later GetChanges on this
                // table returns only what the user edits in the grid. If ToDataTable gives back
                // null, this line throws and nothing is bound.
                dt.AcceptChanges();
                oDepositoryDynamic1.POAGridControl.DataSource = dt;
                // Every column of the POA grid view is set to the same width of 150.
                G.ResetColumnWidth(oDepositoryDynamic1.POAGridView, 150);
                oDepositoryDynamic1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends every row of the POA grid to the server, not just the edited ones. UpdateCount[6]
        /// is zeroed first, so it stays 0 when the grid is empty, the data source isn't a
        /// DataTable, conversion yields null, the response isn't OK or an exception occurs. It is
        /// overwritten only by a successful post.
        /// </summary>
        public void SavePOADetail()
        {
            try
            {
                UpdateCount[6] = 0;
                // The "as" cast yields null when the grid is bound to anything other than a
                // DataTable. In that case nothing is posted and the count stays 0.
                DataTable dt = this.oDepositoryDynamic1.POAGridControl.DataSource as DataTable;

                if (dt != null && dt.Rows.Count > 0)
                {
                    List<CDSLPOALinkMasterAO> oPOALinkSetting = Util.ToListof<CDSLPOALinkMasterAO>(dt);

                    if (oPOALinkSetting == null)
                    {
                        // Returning here ends the method without a message, leaving UpdateCount[6]
                        // at 0.
                        return;
                    }

                    ApiService api = new ApiService();

                    // The call blocks on the UI thread until the response arrives.
                    HttpResponseMessage response = api.PostResponse("Masters/CDSLPOALinkAccOpeingMod/Post", oPOALinkSetting);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // The OK body is read as a decimal count. Wait blocks until it is parsed.
                        // A faulted read throws AggregateException, and the catch then shows that
                        // wrapper's message.
                        Task<decimal> result = response.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        // Convert.ToInt32 rounds a decimal to the nearest integer, with halves
                        // going to the even value (2.5 gives 2, 3.5 gives 4). A value outside the
                        // int range throws OverflowException, which is caught.
                        UpdateCount[6] = Convert.ToInt32(result.Result);
                    }
                    else
                    {
                        // For a non-OK status, the body is read synchronously as an ExceptionModel
                        // and shown to the user. If the body can't be read as that model, the
                        // exception ends up in the catch.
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

        #endregion

        #region Other Holder

        /// <summary>
        /// Posts every row of the other-holder grid and records the server's count in
        /// UpdateCount[3], which is zeroed first. Before posting, it splits each row's Name into
        /// first, middle and last name fields.
        /// </summary>
        public void SaveOtherHolderDetail()
        {
            try
            {
                UpdateCount[3] = 0;
                DataTable dt = this.oDirectorDynamic1.OtherGridControl.DataSource as DataTable;

                if (dt != null && dt.Rows.Count > 0)
                {
                    List<CDSLRelatedPersonMasterAO> oOtherAPI = Util.ToListof<CDSLRelatedPersonMasterAO>(dt);

                    if (oOtherAPI == null)
                    {
                        return;
                    }

                    foreach (CDSLRelatedPersonMasterAO item in oOtherAPI)
                    {
                        // Indexes 0, 1 and 2 are read, so SplitName must return at least three
                        // entries. A shorter array throws IndexOutOfRangeException, the catch
                        // handles it, and no row is posted. The split values are set only on the
                        // list objects and are not written back to the grid rows.
                        string[] fullName = G.SplitName(item.Name);
                        item.FirstName = Util.ToOrionString(fullName[0]);
                        item.MiddleName = Util.ToOrionString(fullName[1]);
                        item.LastName = Util.ToOrionString(fullName[2]);
                    }

                    ApiService api = new ApiService();

                    // The posted list holds objects converted from all rows in the grid, whatever
                    // each row's change state.
                    HttpResponseMessage response = api.PostResponse("Masters/CDSLOtherHolderAccOpeingMod/Post", oOtherAPI);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        Task<decimal> result = response.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        UpdateCount[3] = Convert.ToInt32(result.Result);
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
        /// Binds the other-holder grid from relatedPersonDetail, taken from the modification detail
        /// if present. Otherwise it uses the base detail, after SlNo is nulled in place on each
        /// base item.
        /// </summary>
        public void ShowOtherHolderDetail(string Value)
        {
            try
            {
                DataTable dt = null;
                if (this.clientMasterDetailModif != null)
                {
                    dt = Util.ToDataTable(clientMasterDetailModif.relatedPersonDetail);
                }
                else
                {
                    foreach (CDSLRelatedPersonMasterAO oOtherAPI in clientMasterDetail.relatedPersonDetail)
                    {
                        oOtherAPI.SlNo = null;
                    }
                    dt = Util.ToDataTable(clientMasterDetail.relatedPersonDetail);
                }
                // Marks the freshly loaded rows as Unchanged before binding, as the other Show
                // methods do.
                dt.AcceptChanges();
                oDirectorDynamic1.OtherGridControl.DataSource = dt;
                G.ResetColumnWidth(oDirectorDynamic1.OtherGridView, 150);
                oDirectorDynamic1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Contact Detail

        /// <summary>
        /// Posts every row of the contact grid with no per-row changes and stores the returned
        /// count in UpdateCount[4], which is reset to 0 at the start.
        /// </summary>
        public void SaveContactDetail()
        {
            try
            {
                UpdateCount[4] = 0;
                DataTable dt = this.oContactDynamic1.ContactGridControl.DataSource as DataTable;

                if (dt != null && dt.Rows.Count > 0)
                {
                    // A null result from the conversion ends the method quietly, with the count
                    // left at 0.
                    List<CDSLContactMasterAO> oContactDetailAPI = Util.ToListof<CDSLContactMasterAO>(dt);
                    if (oContactDetailAPI == null)
                    {
                        return;
                    }
                    ApiService api = new ApiService();

                    HttpResponseMessage response = api.PostResponse("Masters/CDSLContactAccOpeingMod/Post", oContactDetailAPI);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        Task<decimal> result = response.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        UpdateCount[4] = Convert.ToInt32(result.Result);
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
        /// Binds the contact grid and, in modification mode, works out which primary contact types
        /// changed. In both branches, the primary mobile row (ContactType "M", PrimaryFlag "Y")
        /// copies SmartRegistrationFlag from the first KYC record, using "N" when that value is
        /// null. Every other row is set to "N". The fallback branch also nulls ContactID on each
        /// base contact. After binding, modification mode calls ContactModifValues for the type
        /// currently selected in the editor.
        /// </summary>
        public void ShowContactDetail(string Value)
        {
            try
            {
                DataTable dt = null;
                if (this.clientMasterDetailModif != null)
                {
                    foreach (CDSLContactMasterAO oContactDetailAPI in clientMasterDetailModif.contactDetail)
                    {

                        // The same first KYC record is fetched on every pass. If kycDetail is
                        // empty this is null, and the method throws only when a primary mobile row
                        // is reached.
                        CDSLClientKYCMasterAO clientKYCModif = clientMasterDetailModif.kycDetail.FirstOrDefault();

                        // ContactType and PrimaryFlag are called with Equals, so a null in either
                        // field throws NullReferenceException into the catch.
                        if (oContactDetailAPI.ContactType.Equals("M") && oContactDetailAPI.PrimaryFlag.Equals("Y"))
                        {
                            if (clientKYCModif.SmartRegistrationFlag == null)
                            {
                                oContactDetailAPI.SmartRegistrationFlag = "N";
                            }
                            else
                            {
                                oContactDetailAPI.SmartRegistrationFlag = clientKYCModif.SmartRegistrationFlag;
                            }
                        }
                        else
                        {
                            oContactDetailAPI.SmartRegistrationFlag = "N";
                        }
                    }

                    // The table is built after the flag loop, so the grid shows the derived
                    // SmartRegistrationFlag values.
                    dt = Util.ToDataTable(clientMasterDetailModif.contactDetail);

                    // These primary-only lists are stored in form fields rather than locals, so
                    // they remain available after this method returns.
                    maincontactlist = clientMasterTagDetail.contactDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).ToList();
                    modifcontactlist = clientMasterDetailModif.contactDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).ToList();

                    #region With Modif

                    // The first primary row of each type code "E", "P", "M" and "F" is taken from
                    // each side. A code with no primary row yields null, and that type is skipped
                    // below.
                    var mainEmail = maincontactlist.Where(xx => xx.ContactType.Equals("E")).FirstOrDefault();
                    var mainPhone = maincontactlist.Where(xx => xx.ContactType.Equals("P")).FirstOrDefault();
                    var mainMobile = maincontactlist.Where(xx => xx.ContactType.Equals("M")).FirstOrDefault();
                    var mainFax = maincontactlist.Where(xx => xx.ContactType.Equals("F")).FirstOrDefault();

                    var modifEmail = modifcontactlist.Where(xx => xx.ContactType.Equals("E")).FirstOrDefault();
                    var modifPhone = modifcontactlist.Where(xx => xx.ContactType.Equals("P")).FirstOrDefault();
                    var modifMobile = modifcontactlist.Where(xx => xx.ContactType.Equals("M")).FirstOrDefault();
                    var modifFax = modifcontactlist.Where(xx => xx.ContactType.Equals("F")).FirstOrDefault();

                    if(mainEmail != null && modifEmail != null)
                    {
                        // A type is flagged when any one of seven fields differs: ActiveFlag, ISD,
                        // STD, ContactNo, ContactEmail, Remark or RelatedTo. For example, if only
                        // Remark changed, ContactDataModifEmail becomes true.
                        if (mainEmail.ActiveFlag != modifEmail.ActiveFlag || mainEmail.ISD != modifEmail.ISD || mainEmail.STD != modifEmail.STD || mainEmail.ContactNo != modifEmail.ContactNo || mainEmail.ContactEmail != modifEmail.ContactEmail || mainEmail.Remark != modifEmail.Remark || mainEmail.RelatedTo != modifEmail.RelatedTo)
                        {
                            // This method only ever sets these flags to true and never sets them
                            // back to false, so a flag raised by an earlier call stays raised
                            // through later calls.
                            ContactDataModifEmail = true;

                        }
                    }

                    if (mainPhone != null && modifPhone != null)
                    {
                        if (mainPhone.ActiveFlag != modifPhone.ActiveFlag || mainPhone.ISD != modifPhone.ISD || mainPhone.STD != modifPhone.STD || mainPhone.ContactNo != modifPhone.ContactNo || mainPhone.ContactEmail != modifPhone.ContactEmail || mainPhone.Remark != modifPhone.Remark || mainPhone.RelatedTo != modifPhone.RelatedTo)
                        {
                            ContactDataModifPhone = true;

                        }
                    }

                    if (mainMobile != null && modifMobile != null)

                    {
                        if (mainMobile.ActiveFlag != modifMobile.ActiveFlag || mainMobile.ISD != modifMobile.ISD || mainMobile.STD != modifMobile.STD || mainMobile.ContactNo != modifMobile.ContactNo || mainMobile.ContactEmail != modifMobile.ContactEmail || mainMobile.Remark != modifMobile.Remark || mainMobile.RelatedTo != modifMobile.RelatedTo)
                        {
                            ContactDataModifMobile = true;

                        }
                    }

                    if (mainFax != null && modifFax != null)
                    {
                        if (mainFax.ActiveFlag != modifFax.ActiveFlag || mainFax.ISD != modifFax.ISD || mainFax.STD != modifFax.STD || mainFax.ContactNo != modifFax.ContactNo || mainFax.ContactEmail != modifFax.ContactEmail || mainFax.Remark != modifFax.Remark || mainFax.RelatedTo != modifFax.RelatedTo)
                        {
                            ContactDataModifFax = true;

                        }
                    }

                    #endregion
                }
                else
                {
                    foreach (CDSLContactMasterAO oContactDetailAPI in clientMasterDetail.contactDetail)
                    {
                        CDSLClientKYCMasterAO clientKYC = clientMasterDetail.kycDetail.FirstOrDefault();
                        if (oContactDetailAPI.ContactType.Equals("M") && oContactDetailAPI.PrimaryFlag.Equals("Y"))
                        {
                            if (clientKYC.SmartRegistrationFlag == null)
                            {
                                oContactDetailAPI.SmartRegistrationFlag = "N";
                            }
                            else
                            {
                                oContactDetailAPI.SmartRegistrationFlag = clientKYC.SmartRegistrationFlag;
                            }
                        }
                        else
                        {
                            oContactDetailAPI.SmartRegistrationFlag = "N";
                        }

                    }

                    // This second pass nulls ContactID on the base contacts. It must run before
                    // ToDataTable so the bound rows carry no ID.
                    foreach (CDSLContactMasterAO oContactDetailAPI in clientMasterDetail.contactDetail)
                    {
                        oContactDetailAPI.ContactID = null;
                    }

                    dt = Util.ToDataTable(clientMasterDetail.contactDetail);

                }

                // Accepting the changes puts every row in the Unchanged state, whichever branch
                // produced the table.
                dt.AcceptChanges();

                oContactDynamic1.ContactGridControl.DataSource = dt;
                G.ResetColumnWidth(oContactDynamic1.ContactGridView, 150);
                oContactDynamic1.ShowDefault();

                // Runs only in modification mode, because ContactModifValues needs both the tagged
                // and the modification details.
                if (this.clientMasterDetailModif != null)
                {
                    // The highlighting follows whichever contact type the ContactTypeText editor
                    // currently holds. The value is converted to a string before it is passed on.
                    ContactModifValues(Util.ToOrionString(Util.ToOrionString(oContactDynamic1.ContactTypeText.EditValue)));
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Highlights the contact editors for one contact type by comparing the first primary row
        /// of that type in the tagged detail with the one in the modification detail. Only ISD,
        /// STD, ContactNo and ContactEmail are compared here, fewer than the seven fields
        /// ShowContactDetail checks. For example, with ContactType "M" and a different ContactNo,
        /// ContactNumberText turns LightBlue while the other three editors turn White.
        /// </summary>
        public void ContactModifValues(string ContactType)
        {
            try
            {
                if (this.clientMasterTagDetail != null && this.clientMasterDetailModif != null)
                {
                    CDSLContactMasterAO mainContact, compareContact;

                    // Calling Equals on a row's null ContactType or PrimaryFlag throws, and the
                    // catch handles it. A type with no primary row on either side leaves the
                    // editor colours as a previous call left them.
                    mainContact = clientMasterTagDetail.contactDetail.Where(xx => xx.ContactType.Equals(ContactType) && xx.PrimaryFlag.Equals("Y")).FirstOrDefault();
                    compareContact = clientMasterDetailModif.contactDetail.Where(xx => xx.ContactType.Equals(ContactType) && xx.PrimaryFlag.Equals("Y")).FirstOrDefault();

                    if (mainContact != null && compareContact != null)
                    {
                        // Each comparison sets LightBlue when the values differ and White when
                        // they match, so switching contact types repaints all four editors.
                        if (mainContact.ISD != compareContact.ISD)
                        {
                            oContactDynamic1.ISDText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oContactDynamic1.ISDText.BackColor = System.Drawing.Color.White;
                        }
                        if (mainContact.STD != compareContact.STD)
                        {
                            oContactDynamic1.STDText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oContactDynamic1.STDText.BackColor = System.Drawing.Color.White;
                        }
                        if (mainContact.ContactNo != compareContact.ContactNo)
                        {
                            oContactDynamic1.ContactNumberText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oContactDynamic1.ContactNumberText.BackColor = System.Drawing.Color.White;
                        }
                        if (mainContact.ContactEmail != compareContact.ContactEmail)
                        {
                            oContactDynamic1.EmailIDText.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else
                        {
                            oContactDynamic1.EmailIDText.BackColor = System.Drawing.Color.White;
                        } 
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Nominee

        /// <summary>
        /// Posts every nominee row and records the returned count in UpdateCount[5], which is
        /// zeroed first. NomName is split into first, middle and last name on each list object
        /// before the post.
        /// </summary>
        public void SaveNomineeDetail()
        {
            try
            {
                UpdateCount[5] = 0;
                DataTable dt = this.oNomineeAddress1.NomGridControl.DataSource as DataTable;

                if (dt != null && dt.Rows.Count > 0)
                {
                    List<CDSLNomineeMasterAO> oNomineeDetailAPI = Util.ToListof<CDSLNomineeMasterAO>(dt);

                    if (oNomineeDetailAPI == null)
                    {
                        return;
                    }

                    foreach (CDSLNomineeMasterAO item in oNomineeDetailAPI)
                    {
                        // The same three-entry rule applies: a split returning fewer than three
                        // parts throws, the catch handles it, and the count stays 0.
                        string[] fullName = G.SplitName(item.NomName);
                        item.NomFirstName = Util.ToOrionString(fullName[0]);
                        item.NomMiddleName = Util.ToOrionString(fullName[1]);
                        item.NomLastName = Util.ToOrionString(fullName[2]);
                    }

                    ApiService api = new ApiService();

                    // Any status other than OK leads to the server's ExceptionModel being shown,
                    // with the count left at 0.
                    HttpResponseMessage response = api.PostResponse("Masters/CDSLNomineesAccOpeningMod/Post", oNomineeDetailAPI);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        Task<decimal> result = response.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        UpdateCount[5] = Convert.ToInt32(result.Result);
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
        /// Binds the nominee grid from the modification detail when present. Otherwise it uses the
        /// base nominees after nulling SLNO on each one in place.
        /// </summary>
        public void ShowNomineeDetail(string Value)
        {
            try
            {
                DataTable dt = null;
                if (this.clientMasterDetailModif != null)
                {
                    dt = Util.ToDataTable(clientMasterDetailModif.nomineeDetail);
                }
                else
                {
                    foreach (CDSLNomineeMasterAO oNominee in clientMasterDetail.nomineeDetail)
                    {
                        oNominee.SLNO = null;
                    }
                    dt = Util.ToDataTable(clientMasterDetail.nomineeDetail);
                }
                // Marks the loaded rows as Unchanged before they are handed to the grid.
                dt.AcceptChanges();
                oNomineeAddress1.NomGridControl.DataSource = dt;
                G.ResetColumnWidth(oNomineeAddress1.NomGridView, 150);
                oNomineeAddress1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region CDSL BOUCCLinking


        /// <summary>
        /// Unlike the other Save methods, this one posts only the rows added, modified or deleted
        /// since ShowBOUCCLinking accepted the loaded table. It also validates them first.
        /// UpdateCount[7] is zeroed at the start and stays 0 when there are no changes, when
        /// validation fails or when the server rejects the post.
        /// </summary>
        public void SaveBOUCCLinking()
        {
            try
            {
                UpdateCount[7] = 0;
                DataTable dt = this.ocdslbouccLinkingAccountOpeningDetail1.LinkingGridControl.DataSource as DataTable;

                if (dt != null && dt.Rows.Count > 0)
                {
                    // GetChanges returns null when no row has changed since the last
                    // AcceptChanges, and in that case nothing is posted.
                    DataTable dtLinking = dt.GetChanges();
                    if (dtLinking != null)
                    {
                        // The list is built only from the changed rows, which keep their change
                        // state in the copied table.
                        List<CDBOUCCLinkingAO> oBOUCCLinkingAPI = Util.ToListof<CDBOUCCLinkingAO>(dtLinking.GetChanges());

                        if (oBOUCCLinkingAPI == null)
                        {
                            return;
                        }

                        // Validation runs on the client before any network call. On failure, the
                        // validation result is wrapped in an ExceptionModel, shown, and the method
                        // returns without posting.
                        var result1 = new CDSLBOUCCLinkingValidationList().Validate(oBOUCCLinkingAPI);
                        if (!result1.IsValid)
                        {
                            G.ShowError(new ExceptionModel("Data Validation Failed", result1));
                            return;
                        }

                        ApiService api = new ApiService();

                        // The post carries only the changed linking rows, so rows the user didn't
                        // touch aren't sent again.
                        HttpResponseMessage response = api.PostResponse("Masters/CDSLBOUCCLinkingAccOpeningMod/Post", oBOUCCLinkingAPI);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            Task<decimal> result = response.Content.ReadAsAsync<decimal>();
                            result.Wait();
                            // The decimal the server returns is rounded to an int, as in the other
                            // Save methods, and stored in slot 7.
                            UpdateCount[7] = Convert.ToInt32(result.Result);
                        }
                        else
                        {
                            G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                        }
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
        /// Binds the BO-UCC linking grid from the modification detail if present, otherwise from
        /// the base detail. Unlike the other Show methods, no serial or ID field is cleared in the
        /// fallback branch.
        /// </summary>
        public void ShowBOUCCLinking()
        {
            try
            {
                DataTable dt = null;
                if (this.clientMasterDetailModif != null)
                {
                    dt = Util.ToDataTable(clientMasterDetailModif.BOUCCLinking);
                }
                else
                {

                    dt = Util.ToDataTable(clientMasterDetail.BOUCCLinking);
                }
                // This AcceptChanges is what SaveBOUCCLinking depends on. Without it, every loaded
                // row would stay in the Added state, GetChanges would return all of them, and the
                // whole grid would be posted.
                dt.AcceptChanges();
                ocdslbouccLinkingAccountOpeningDetail1.LinkingGridControl.DataSource = dt;
                G.ResetColumnWidth(ocdslbouccLinkingAccountOpeningDetail1.LinkingGridView, 150);
                // After binding, the linking control is put back into its default display state.
                ocdslbouccLinkingAccountOpeningDetail1.ShowDefault();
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
