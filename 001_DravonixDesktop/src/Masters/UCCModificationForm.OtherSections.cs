/*
 * Loads and saves the depository, contact, director, exchange and segment, nominee and document
 * sections of a client modification form. Each Show method binds a section grid to the pending
 * modification record (clientMasterModifDetail) when one exists, and otherwise to the base client
 * master (clientMasterDetail). In the second case it first blanks the per-row serial or ID field
 * where the section has one. The DP and contact Show methods also compare primary entries in the
 * modification record against clientMasterTagDetail and set a change flag for each category that
 * differs. Each Save method writes its edited list to an API endpoint, or, for documents, to the
 * local repository, and stores the returned count in a fixed UpdateCount slot from 3 to 9. Every
 * method catches its own exceptions, logs the message and shows it, so control always returns
 * normally to the caller.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Dravonix.Desktop.API;

using Dravonix.Utility;


using System.Net.Http;
using Newtonsoft.Json;
using Dravonix.Desktop.Controls;

using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Desktop.Repository;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;

using System.Drawing.Imaging;

using DevExpress.XtraEditors.DXErrorProvider;
using System.Net;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit.Layout;

namespace Dravonix.Desktop.Masters
{
    public partial class UCCModificationForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Binds the depository grid. When a modification record exists, it also sets
        /// DPDataModifNSDL or DPDataModifCDSL if the primary NSDL or CDSL entry differs between the
        /// tagged master and the modification record.
        /// </summary>
        public void ShowDPDetail()
        {
            try
            {
                DataTable tbl1 = null;

                if (clientMasterModifDetail != null)
                {
                    // The grid shows every DP row of the modification record, not only the primary
                    // ones. The primary rows are used only for the comparison below.
                    tbl1 = Dravonix.Utility.Util.ToDataTable(clientMasterModifDetail.dpDetail);

                    // Only rows with PrimaryFlag "Y" are compared. The filtered lists are kept in
                    // the maindplist and modifdplist fields rather than in locals.
                    maindplist = clientMasterTagDetail.dpDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).ToList();
                    modifdplist = clientMasterModifDetail.dpDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).ToList();

                    // If more than one primary row shares a depository type, only the first is
                    // compared and any later ones are ignored.
                    var NSDLdp = maindplist.Where(xx => xx.DepositoryType.Equals("NSDL")).FirstOrDefault();
                    var CDSLdp = maindplist.Where(xx => xx.DepositoryType.Equals("CDSL")).FirstOrDefault();
                    var NSDLdpModif = modifdplist.Where(xx => xx.DepositoryType.Equals("NSDL")).FirstOrDefault();
                    var CDSLdpModif = modifdplist.Where(xx => xx.DepositoryType.Equals("CDSL")).FirstOrDefault();

                    // A flag is raised only when both sides have a primary entry of that type. An
                    // entry added to or removed from one side alone sets no flag here.
                    if (NSDLdp != null && NSDLdpModif != null)
                    {
                        // Any one of these eight fields differing is enough. The flags are only
                        // ever set to true in this method, never reset, so an earlier true value
                        // survives a later call that finds no difference.
                        if (NSDLdp.DepositoryID != NSDLdpModif.DepositoryID
                              || NSDLdp.DepositoryName != NSDLdpModif.DepositoryName
                                || NSDLdp.DepositoryClientID != NSDLdpModif.DepositoryClientID
                                || NSDLdp.POAMarginFlag != NSDLdpModif.POAMarginFlag
                                || NSDLdp.POAFlag != NSDLdpModif.POAFlag
                                || NSDLdp.POAID != NSDLdpModif.POAID
                                || NSDLdp.POAActiveDate != NSDLdpModif.POAActiveDate
                                || NSDLdp.POAInactiveDate != NSDLdpModif.POAInactiveDate
                            )
                        {
                            DPDataModifNSDL = true;
                        }
                    }
                    if (CDSLdp != null && CDSLdpModif != null)
                    {
                        if (CDSLdp.DepositoryID != CDSLdpModif.DepositoryID
                              || CDSLdp.DepositoryName != CDSLdpModif.DepositoryName
                                || CDSLdp.DepositoryClientID != CDSLdpModif.DepositoryClientID
                                || CDSLdp.POAMarginFlag != CDSLdpModif.POAMarginFlag
                                || CDSLdp.POAFlag != CDSLdpModif.POAFlag
                                || CDSLdp.POAID != CDSLdpModif.POAID
                                || CDSLdp.POAActiveDate != CDSLdpModif.POAActiveDate
                                || CDSLdp.POAInactiveDate != CDSLdpModif.POAInactiveDate
                            )
                        {
                            DPDataModifCDSL = true;
                        }
                    }
                }
                else
                {
                    // Without a modification record, rows come from the base master with SerialNo
                    // cleared on the shared objects themselves. Those objects therefore keep a
                    // null SerialNo after this call.
                    foreach(var dp in clientMasterDetail.dpDetail)
                    {
                        dp.SerialNo = null;
                    }
                    tbl1 = Dravonix.Utility.Util.ToDataTable(clientMasterDetail.dpDetail);
                }
                // AcceptChanges marks every row Unchanged, so the grid starts with no pending
                // Added or Modified row states from the conversion.
                tbl1.AcceptChanges();
                oDepositoryDynamic1.DepositoryGridControl.DataSource = tbl1;
                // Every column of the depository grid is reset to a width of 150 before the
                // control's default display is applied.
                G.ResetColumnWidth(oDepositoryDynamic1.DepositoryGridView, 150);
                oDepositoryDynamic1.ShowDefault();
            }
            catch (Exception ex)
            {
                // If anything above throws, including a null list reaching a LINQ filter, the grid
                // is not rebound and the message is logged and shown instead.
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Posts the edited depository rows and records the server's row count in UpdateCount[3].
        /// </summary>
        public void SaveDPDetail()
        {
            try
            {
                // The slot is cleared first, so an empty list, a non-OK response or an exception
                // all leave it at 0.
                UpdateCount[3] = 0;
                if (depositoryDetails != null && depositoryDetails.Count > 0)
                {
                    ApiService rep = new ApiService();

                    // The full payload is logged as JSON before the call, so the log holds what
                    // was sent even if the post fails.
                    Logger.Log("Modification - DP Detail - " + Dravonix.Utility.Util.ConvertObjectToJSON(depositoryDetails));
                    var msg = rep.PostResponse("UCCModification/DPDetailModif/Post", depositoryDetails);
                    if (msg.StatusCode == HttpStatusCode.OK)
                    {
                        // ReadAsAsync parses the response body as a decimal, and Wait blocks the
                        // calling thread until that parse finishes.
                        var result = msg.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        // Convert.ToInt32 rounds a decimal to the nearest integer, with ties going
                        // to the even neighbour: 4.5 becomes 4 and 5.5 becomes 6.
                        UpdateCount[3] = Convert.ToInt32(result.Result);
                    }
                    else
                    {
                        // On a non-OK status, the body is parsed as an ExceptionModel and shown.
                        // UpdateCount[3] keeps the 0 set above.
                        G.ShowError((msg.Content.ReadAsAsync<ExceptionModel>()).Result);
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
        /// Binds the contact grid. When a modification record exists, it sets a change flag for
        /// each primary contact type (E, P, M, F) whose fields differ between the tagged master and
        /// the modification record.
        /// </summary>
        public void ShowContactDetail()
        {
            try
            {
                DataTable tbl1 = null;

                if (clientMasterModifDetail != null)
                {

                    tbl1 = Dravonix.Utility.Util.ToDataTable(clientMasterModifDetail.contactDetail);

                    // As with DP rows, the grid shows all contact rows, but only rows whose
                    // PrimaryFlag is "Y" take part in the comparison. Each lambda calls Equals on
                    // the flag itself, so a null flag throws into the catch.
                    maincontactlist = clientMasterTagDetail.contactDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).ToList();

                    modifcontactlist = clientMasterModifDetail.contactDetail.Where(xx => xx.PrimaryFlag.Equals("Y")).ToList();

                    // Only the first primary contact of each type code is compared. A type with no
                    // primary row on either side is skipped.
                    var EmailContact = maincontactlist.Where(xx => xx.ContactType.Equals("E")).FirstOrDefault();
                    var TelContact = maincontactlist.Where(xx => xx.ContactType.Equals("P")).FirstOrDefault();
                    var MobContact = maincontactlist.Where(xx => xx.ContactType.Equals("M")).FirstOrDefault();
                    var FaxContact = maincontactlist.Where(xx => xx.ContactType.Equals("F")).FirstOrDefault();

                    var EmailContactModif = modifcontactlist.Where(xx => xx.ContactType.Equals("E")).FirstOrDefault();
                    var TelContactModif = modifcontactlist.Where(xx => xx.ContactType.Equals("P")).FirstOrDefault();
                    var MobContactModif = modifcontactlist.Where(xx => xx.ContactType.Equals("M")).FirstOrDefault();
                    var FaxContactModif = modifcontactlist.Where(xx => xx.ContactType.Equals("F")).FirstOrDefault();

                    // Seven fields are compared per type. A differing Remark alone, for example,
                    // is enough to set ContactDataModifEmail.
                    if (EmailContact!=null && EmailContactModif!=null)
                    {
                        if(EmailContact.ActiveFlag!= EmailContactModif.ActiveFlag
                            || EmailContact.ISD != EmailContactModif.ISD
                            || EmailContact.STD != EmailContactModif.STD
                            || EmailContact.ContactNo != EmailContactModif.ContactNo
                            || EmailContact.ContactEmail != EmailContactModif.ContactEmail
                            || EmailContact.Remark != EmailContactModif.Remark
                            || EmailContact.RelatedTo != EmailContactModif.RelatedTo
                            )
                        {
                            ContactDataModifEmail = true;
                        }
                        
                    }
                    if (TelContact != null && TelContactModif != null)
                    {
                        if (TelContact.ActiveFlag != TelContactModif.ActiveFlag
                          || TelContact.ISD != TelContactModif.ISD
                          || TelContact.STD != TelContactModif.STD
                          || TelContact.ContactNo != TelContactModif.ContactNo
                          || TelContact.ContactEmail != TelContactModif.ContactEmail
                          || TelContact.Remark != TelContactModif.Remark
                          || TelContact.RelatedTo != TelContactModif.RelatedTo
                          )
                        {
                            ContactDataModifPhone = true;
                        }
                      
                    }
                    if (MobContact != null && MobContactModif != null)
                    {
                        if (MobContact.ActiveFlag != MobContactModif.ActiveFlag
                         || MobContact.ISD != MobContactModif.ISD
                         || MobContact.STD != MobContactModif.STD
                         || MobContact.ContactNo != MobContactModif.ContactNo
                         || MobContact.ContactEmail != MobContactModif.ContactEmail
                         || MobContact.Remark != MobContactModif.Remark
                         || MobContact.RelatedTo != MobContactModif.RelatedTo
                         )
                        {
                            ContactDataModifMobile = true;
                        }
                    }
                    if (FaxContact != null && FaxContactModif != null)
                    {
                        if (FaxContact.ActiveFlag != FaxContactModif.ActiveFlag
                        || FaxContact.ISD != FaxContactModif.ISD
                        || FaxContact.STD != FaxContactModif.STD
                        || FaxContact.ContactNo != FaxContactModif.ContactNo
                        || FaxContact.ContactEmail != FaxContactModif.ContactEmail
                        || FaxContact.Remark != FaxContactModif.Remark
                        || FaxContact.RelatedTo != FaxContactModif.RelatedTo
                        )
                        {
                            ContactDataModifFax = true;
                        }

                    }
                }
                else
                {
                    // ContactID is nulled on the base master's own contact objects before they are
                    // converted for the grid.
                    foreach (var contact in clientMasterDetail.contactDetail)
                    {
                        contact.ContactID = null;
                    }

                    tbl1 = Dravonix.Utility.Util.ToDataTable(clientMasterDetail.contactDetail);
                }
                tbl1.AcceptChanges();
                oContactDynamic1.ContactGridControl.DataSource = tbl1;
                G.ResetColumnWidth(oContactDynamic1.ContactGridView, 150);
                oContactDynamic1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same pattern as SaveDPDetail, posting contactDetails and recording the returned count in
        /// UpdateCount[4].
        /// </summary>
        public void SaveContactDetail()
        {
            try
            {
                UpdateCount[4] = 0;
                if (contactDetails != null && contactDetails.Count > 0)
                {
                    ApiService rep = new ApiService();

                    Logger.Log("Modification - Contact Detail - " + Dravonix.Utility.Util.ConvertObjectToJSON(contactDetails));
                    var msg = rep.PostResponse("UCCModification/ContactDetailModif/Post", contactDetails);
                    if (msg.StatusCode == HttpStatusCode.OK)
                    {
                        var result = msg.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        UpdateCount[4] = Convert.ToInt32(result.Result);
                    }
                    else
                    {
                        G.ShowError((msg.Content.ReadAsAsync<ExceptionModel>()).Result);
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
        /// Binds the director grid from relatedPersonDetail. Unlike the DP and contact sections, it
        /// makes no comparison and sets no change flags.
        /// </summary>
        public void ShowDirectorDetail()
        {
            try
            {
                DataTable tbl1 = null;

                if (clientMasterModifDetail != null)
                {

                    tbl1 = Dravonix.Utility.Util.ToDataTable(clientMasterModifDetail.relatedPersonDetail);

                }
                else
                {
                    // SlNo is cleared on the base master's related-person objects, as SerialNo and
                    // ContactID are in the other sections.
                    foreach (var rPerson in clientMasterDetail.relatedPersonDetail)
                    {
                        rPerson.SlNo = null;
                    }
                    tbl1 = Dravonix.Utility.Util.ToDataTable(clientMasterDetail.relatedPersonDetail);
                }
                tbl1.AcceptChanges();
                oDirector1.DirectorGridControl.DataSource = tbl1;
                G.ResetColumnWidth(oDirector1.DirectorGridView, 150);
                oDirector1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Posts relatedPersonDetails to the directors endpoint and stores the returned count in
        /// UpdateCount[5]. The slot is reset to 0 first.
        /// </summary>
        public void SaveDirectorDetail()
        {
            try
            {
                UpdateCount[5] = 0;
                if (relatedPersonDetails != null && relatedPersonDetails.Count > 0)
                {
                    ApiService rep = new ApiService();

                    Logger.Log("Modification - Director Detail - " + Dravonix.Utility.Util.ConvertObjectToJSON(relatedPersonDetails));
                    var msg = rep.PostResponse("UCCModification/DirectorsDetailModif/Post", relatedPersonDetails);
                    if (msg.StatusCode == HttpStatusCode.OK)
                    {
                        var result = msg.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        UpdateCount[5] = Convert.ToInt32(result.Result);
                    }
                    else
                    {
                        G.ShowError((msg.Content.ReadAsAsync<ExceptionModel>()).Result);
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
        /// Fills three exchange grids. GridControl1 holds every exchange row. GridControl2 holds
        /// the segments of the first exchange row. GridControl3 holds the segments, across all
        /// exchanges, that allow trading.
        /// </summary>
        public void ShowClientExchange()
        {
            try
            {
                DataTable tbl = null;

                // Exchanges and segments are each read from the modification record when one
                // exists and from the base master otherwise. Nothing is blanked on this path.
                if (clientMasterModifDetail != null)
                {
                    tbl = Dravonix.Utility.Util.ToDataTable(clientMasterModifDetail.exchangeDetail);

                }
                else
                {
                    tbl = Dravonix.Utility.Util.ToDataTable(clientMasterDetail.exchangeDetail);
                }

                tbl.AcceptChanges();
                oClientExchange1.GridControl1.DataSource = tbl;

                // The full segment table is converted back to a typed list so it can be filtered
                // by exchange and by trading flag.
                DataTable myDataTable = null;
                if (clientMasterModifDetail != null)
                {
                    myDataTable = Dravonix.Utility.Util.ToDataTable(clientMasterModifDetail.segmentDetail);
                }
                else
                {
                    myDataTable = Dravonix.Utility.Util.ToDataTable(clientMasterDetail.segmentDetail);
                }
                myDataTable.AcceptChanges();

                // gg holds every segment and is filtered twice below, once for the first exchange
                // and once for trading.
                var gg = Dravonix.Utility.Util.ToListof<ClientSegmentMaster>(myDataTable);
                // When there are no segments, the second grid is emptied (new segments can still
                // be entered) and the third is cleared.
                if (gg.Count > 0)
                {
                    // The first grid row decides which segments are shown. If row 0 has ExchangeID
                    // "X", only segments with ExchangeID "X" go to GridControl2. An empty exchange
                    // table makes Rows[0] throw, which is handled by the catch.
                    var ww = gg.Where(xx => xx.ExchangeID == Dravonix.Utility.Util.ToOrionString(tbl.Rows[0]["ExchangeID"])).ToList();
                    // Segments of the first exchange are shown only when that exchange's
                    // ActiveFlag is "Y". Otherwise the second grid is cleared.
                    if (Dravonix.Utility.Util.ToOrionString(tbl.Rows[0]["ActiveFlag"]) == "Y")
                    {
                        DataTable myDataTable1 = Dravonix.Utility.Util.ToDataTable(ww);
                        oClientExchange1.GridControl2.DataSource = myDataTable1;
                    }
                    else
                    {
                        oClientExchange1.GridControl2.DataSource = null;
                    }

                    // LocalData always receives the whole segment table, whatever is shown in the
                    // second grid.
                    oClientExchange1.LocalData = myDataTable;
                    if (myDataTable != null && myDataTable.Rows.Count > 0)
                    {
                        oClientExchange1.ClientSegment = Dravonix.Utility.Util.ToListof<ClientSegmentMaster>(myDataTable);
                        // For example, with segments A1 (TradingAllow "Y"), A2 ("N") and B1 ("Y"),
                        // the third grid shows A1 and B1 regardless of which exchange is first.
                        var xx1 = gg.Where(xx => xx.TradingAllow == "Y").ToList();
                        DataTable myDataTable1 = Dravonix.Utility.Util.ToDataTable(xx1);
                        oClientExchange1.GridControl3.DataSource = myDataTable1;
                    }
                    else
                    {
                        oClientExchange1.ClientSegment = null;
                        oClientExchange1.GridControl2.DataSource = null;
                        oClientExchange1.GridControl3.DataSource = null;
                    }
                }
                else
                {
                    oClientExchange1.LocalData = myDataTable;
                    oClientExchange1.ClientSegment = null;
                    // Clone copies only the column schema, so the second grid gets an empty table
                    // with the segment columns.
                    oClientExchange1.GridControl2.DataSource = myDataTable.Clone();
                    oClientExchange1.GridControl3.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Posts exchange rows, then segment rows, storing their counts in UpdateCount[6] and
        /// UpdateCount[7], and rebinds the exchange grids afterwards.
        /// </summary>
        public void SaveClientExchange()
        {
            try
            {
                // Slots 6 and 7 are not reset here. When a list is empty or a post fails, the slot
                // keeps whatever value it held before.
                if (clientExchangeDetails != null && clientExchangeDetails.Count > 0)
                {
                    ApiService rep = new ApiService();

                    Logger.Log("Modification - Exchange Detail - " + Dravonix.Utility.Util.ConvertObjectToJSON(clientExchangeDetails));
                    var msg = rep.PostResponse("UCCModification/ExchangeModif/Post", clientExchangeDetails);
                    if (msg.StatusCode == HttpStatusCode.OK)
                    {
                        var result = msg.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        UpdateCount[6] = Convert.ToInt32(result.Result);
                    }
                    else
                    {
                        G.ShowError((msg.Content.ReadAsAsync<ExceptionModel>()).Result);
                        // Returning here skips the segment post and RefresAction. It still leaves
                        // the try block, so the ShowClientExchange call at the end still runs.
                        return;
                    }
                }

                // Segments are posted only after the exchange post has either succeeded or been
                // skipped because the exchange list was empty.
                if (clientSegmentMasters != null && clientSegmentMasters.Count > 0)
                {
                    ApiService rep = new ApiService();

                    Logger.Log("Modification - Segment Detail - " + Dravonix.Utility.Util.ConvertObjectToJSON(clientSegmentMasters));
                    var msg = rep.PostResponse("UCCModification/ClientSegmentModif/Post", clientSegmentMasters);
                    if (msg.StatusCode == HttpStatusCode.OK)
                    {
                        var result = msg.Content.ReadAsAsync<decimal>();
                        result.Wait();
                        UpdateCount[7] = Convert.ToInt32(result.Result);
                    }
                    else
                    {
                        G.ShowError((msg.Content.ReadAsAsync<ExceptionModel>()).Result);
                        return;
                    }
                }

                // RefresAction runs only when neither post returned an error status.
                oClientExchange1.RefresAction();

            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
            // This call is outside the try block, so the grids are rebound from the in-memory
            // details after success, after an error return and after an exception alike.
            ShowClientExchange();
        }

        /// <summary>
        /// Binds the nominee grid from the modification record, or from the base master with each
        /// SLNO cleared first.
        /// </summary>
        public void ShowNomineeDetail()
        {
            try
            {
                DataTable tbl1 = null;

                if (clientMasterModifDetail != null)
                {
                    tbl1 = Dravonix.Utility.Util.ToDataTable(clientMasterModifDetail.nomineeDetail);

                }
                else
                {
                    foreach(var nominee in clientMasterDetail.nomineeDetail)
                    {
                        nominee.SLNO = null;
                    }
                    tbl1 = Dravonix.Utility.Util.ToDataTable(clientMasterDetail.nomineeDetail);
                }
                tbl1.AcceptChanges();
                oNomineeAddressModify1.NomineeGridControl.DataSource = tbl1;
                G.ResetColumnWidth(oNomineeAddressModify1.NomineeGridView, 150);
                oNomineeAddressModify1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Always posts to the nominee endpoint, even with no nominee rows. This lets a changed
        /// NomineeOptFlag be sent on its own. The returned count goes to UpdateCount[8].
        /// </summary>
        public void SaveNomineeDetail()
        {
            try
            {
                UpdateCount[8] = 0;

                ClientNomineePost NomineePost = null;

                // Both branches take the opt flag from the lookup editor and the client code from
                // the client-code editor. They differ only in whether NomineeDetail is filled.
                if (nominees != null && nominees.Count > 0)
                {
                    NomineePost = new ClientNomineePost()
                    {
                        NomineeDetail = nominees,
                        NomineeOptFlag = Dravonix.Utility.Util.ToOrionString(oNomineeAddressModify1.NomOptFlagLookUp.EditValue),
                        ClientCode = Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)
                    };
                }
                else
                {
                    NomineePost = new ClientNomineePost()
                    {
                        NomineeOptFlag = Dravonix.Utility.Util.ToOrionString(oNomineeAddressModify1.NomOptFlagLookUp.EditValue),
                        ClientCode = Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)
                    };
                }

                // The post is unconditional, so an empty nominee list produces a payload that
                // carries only the flag and the client code.
                ApiService rep = new ApiService();

                Logger.Log("Modification - Nominee Detail - " + Dravonix.Utility.Util.ConvertObjectToJSON(NomineePost));
                var msg = rep.PostResponse("UCCModification/NomineesDetailModif/Post", NomineePost);
                if (msg.StatusCode == HttpStatusCode.OK)
                {
                    var result = msg.Content.ReadAsAsync<decimal>();
                    result.Wait();
                    UpdateCount[8] = Convert.ToInt32(result.Result);
                }
                else
                {
                    G.ShowError((msg.Content.ReadAsAsync<ExceptionModel>()).Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Binds the document grid from the modification record or from the base master. It does
        /// not reset column widths or call ShowDefault as the other sections do.
        /// </summary>
        public void ShowClientDocument()
        {
            try
            {
                DataTable tbl1 = null;

                if (clientMasterModifDetail != null)
                {
                    tbl1 = Dravonix.Utility.Util.ToDataTable(clientMasterModifDetail.documentDetail);

                }
                else
                {
                    tbl1 = Dravonix.Utility.Util.ToDataTable(clientMasterDetail.documentDetail);
                }
                tbl1.AcceptChanges();
                OClientDocumentControl.DocumentGridControl.DataSource = tbl1;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves edited document rows directly through Repository.DB rather than the API. Rows are
        /// split into insert-or-update and delete batches, and UpdateCount[9] gets the summed
        /// count.
        /// </summary>
        public void SaveClientDocumnet()
        {
            try
            {
                UpdateCount[9] = 0;
                if (clientDocuments != null && clientDocuments.Count > 0)
                {
                    // Rows that hold document bytes are marked DataAvilable "Y". Rows without
                    // bytes keep their existing value, which decides whether they pass the filters
                    // below.
                    foreach (var dd in clientDocuments)
                    {
                        if (dd.DocData != null && dd.DocData.Length > 0)
                        {
                            dd.DataAvilable = "Y";
                        }
                    }
                    // A row is upserted only if Delete is "N", AccountID is non-empty and
                    // DataAvilable is "Y". DataAvilable is read only after the first two checks
                    // pass, because && short-circuits.
                    var client_addData = clientDocuments.Where(xx => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("N")
                                                                      && !string.IsNullOrEmpty(xx.AccountID) && xx.DataAvilable.Equals("Y")).ToList();
                    // The delete batch uses the same checks except that Delete must be "Y". A row
                    // whose Delete is empty or any other value falls into neither batch.
                    var client_delData = clientDocuments.Where(xx => !string.IsNullOrEmpty(xx.Delete) && xx.Delete.Equals("Y")
                                                                     && !string.IsNullOrEmpty(xx.AccountID) && xx.DataAvilable.Equals("Y")).ToList();

                    foreach (var dd in client_addData)
                    {
                        // Only upserted rows with a non-empty FirmID get RequestFrom set to
                        // "MANUAL". Rows in the delete batch are left unchanged.
                        if (!Dravonix.Utility.Util.IsNullOrEmpty(dd.FirmID))
                        {
                            dd.RequestFrom = "MANUAL";
                        }
                    }

                    // addcount adds up the results of both repository calls. A batch with no rows
                    // is not sent at all.
                    decimal addcount = 0;
                    if (client_addData.Count() > 0)
                    {
                        addcount = addcount + Repository.DB.ClientModifDocIUD("iu", client_addData);
                    }
                    if (client_delData.Count() > 0)
                    {
                        addcount = addcount + Repository.DB.ClientModifDocIUD("d", client_delData);
                    }

                    // For example, 3 rows upserted and 1 deleted gives addcount 4, so
                    // UpdateCount[9] becomes 4.
                    UpdateCount[9] = Convert.ToInt32(addcount);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
