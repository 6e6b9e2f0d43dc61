/*
 * Loads one client's depository master record into this form and its child controls, and posts
 * edited client and bank data back through ApiService. ValidateData and ShowDetail check the code
 * in ClientCodeHelpButtonEdit. ShowSavedClientDetail then fetches the whole record into the shared
 * clientMasterDetail field, replaces long nominee and related-person UIDs, and calls a chain of
 * Show methods that each read their section from that field. ClientMasterMainDetail copies the
 * header editors into the shared detail object, which ValidateData hands to several child
 * controls. SaveClientMaster and SaveBankDetail build request objects from the editors and, on an
 * HTTP 200 reply, report the returned record count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using Util = Dravonix.Utility.Util;

namespace Dravonix.Desktop.Masters
{
    public partial class NSDLClientMasterDetailViewForm : DevExpress.XtraEditors.XtraForm
    {
        public void ShowSavedClientDetail()
        {
            // Fetches the full record for the code in the editor, passing "A" and DataTable
            // format. Every section reader called below reads from this field, so it must be set
            // before them. A null result stops here and leaves the form's editors as they were.
            clientMasterDetail = DB.GetNSDLClientMasterDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), "A", OrionExportFormatType.DataTable);
            if (clientMasterDetail == null)
            {
                return;
            }
            var pan = string.Empty;
            var type = string.Empty;

            // Pan and type come from the first KYC row only. With no KYC row both stay empty,
            // which selects the first income code list below.
            if (clientMasterDetail.kycDetail.Count() > 0)
            {
                pan = clientMasterDetail.kycDetail[0].PanNo;
                type = clientMasterDetail.kycDetail[0].Type;
            }

            // Chooses the static code list for the annual-income lookup from the fourth character
            // of the PAN. An empty PAN, a P, or an F with type "01" takes 00063; anything else
            // takes 00064. For example, a PAN whose fourth character is C gets 00064. This runs
            // before ShowClientMaster, so the lookup already holds its list when the saved income
            // value is assigned to it.
            if (string.IsNullOrEmpty(pan) || pan.Substring(3, 1).Equals("P") || (pan.Substring(3, 1).Equals("F") && type.Equals("01")))
            {
                AnnualIncomeLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00063");
            }
            else
            {
                AnnualIncomeLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00064");
            }



           

            // Nominee UIDs of 12 or more characters are replaced in place with
            // Util.MaskString(uid, 4); shorter or empty values are kept. This runs before
            // ShowNomineeDetail, so the nominee view receives the replaced values, and the objects
            // inside clientMasterDetail keep them afterwards.
            if (clientMasterDetail.nomineeDetail != null && clientMasterDetail.nomineeDetail.Count > 0)
            {

                foreach (NSDLNominee nominee in clientMasterDetail.nomineeDetail)
                {
                    if (!Util.IsNullOrEmpty(nominee.UID) && nominee.UID.Length >= 12)
                    {
                        nominee.UID = Util.MaskString(nominee.UID, 4);
                    }
                   
                }
                
            }
  
            // The same replacement is applied to related-person rows before ShowOtherHoldingDetail
            // reads them.
            if (clientMasterDetail.OtherHoldingDetail != null && clientMasterDetail.OtherHoldingDetail.Count > 0)
            {

                foreach (NSDLRelatedPersonDetail related in clientMasterDetail.OtherHoldingDetail)
                {
                    if (!Util.IsNullOrEmpty(related.UID) && related.UID.Length >= 12)
                    {
                        related.UID = Util.MaskString(related.UID, 4);
                    }
                   
                }
                
            }


            // Each section reader gets the same code from the editor. ShowClientMaster does
            // nothing for an empty code or for one rejected by G.PatternTesting.
            ShowClientMaster(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowAddressDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowBankDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowContactDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowNomineeDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowOtherHoldingDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowClientBackOffice(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowSignatureDetail();
            ShowPOADetail();
            ShowKartaDetail();
            ShowBOUCCLinking();
            ShowRefDesc();
            ShowRemarkDetail();

            // An empty kycDetail gives a null kyc here, and these editors are then left as they are.
            var kyc = clientMasterDetail.kycDetail.FirstOrDefault();

            if (kyc != null)
            {
                // These four editors are written after all the section readers above have run, so
                // these are the last values placed in them.
                onsdlAddress1.SMSFlag.EditValue = kyc.SMSFlag;
                StandingInstIndicatorCheckEdit.EditValue = kyc.StandingInstIndicator;
                BSDAFlagLookUpEdit.EditValue = kyc.BSDAFlag;
                BSDAOptOutDTDateEdit.EditValue = kyc.ClntBsdaOptOutDt;
            }
           

            // Only the first slab row supplies the slab ID; with no slab row it is left empty.
            var slab = clientMasterDetail.SlabDetail.FirstOrDefault();
            oClientBrokOfficeDetail1.SlabID.EditValue = Util.ToOrionString(slab?.SLabID);


        }

        /// <summary>
        /// Copies the header editors (code, PAN, type, name, birth date, branch, sub-branch, RM,
        /// family) into the detail field. It fills the existing instance instead of replacing it.
        /// Child controls that ValidateData gave this same instance therefore see the updated
        /// values. A new object is made only while detail is still null.
        /// </summary>
        public void ClientMasterMainDetail()
        {
            if (detail == null)
            {
                detail = new ClientMasterMainDetail();
            }
            detail.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            detail.PanNo = Util.ToOrionString(PANNoTextEdit.EditValue);
            detail.ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            detail.ClientName = Util.ToOrionString(ClientNameTextEdit.EditValue);
            detail.DOB = Util.ToOrionDate(DateOfBirthEdit.EditValue);
            detail.Branch = Util.ToOrionString(BranchButtonEdit.EditValue);
            detail.SubBranch = Util.ToOrionString(SubBranchButtonEdit.EditValue);
            detail.RMCode = Util.ToOrionString(RMButtonEdit.EditValue);
            detail.FamilyID = Util.ToOrionString(FamilyGroupHelpButtonEdit.EditValue);
        }

        /// <summary>
        /// Starts a load for the code in ClientCodeHelpButtonEdit. An empty code calls
        /// RefreshAction and stops.
        /// </summary>
        public void ShowDetail()
        {
            if (string.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
            {
                RefreshAction();
                return;
            }
            if (detail == null)
            {
                detail = new ClientMasterMainDetail();
            }
            ClientMasterMainDetail();
            var obj = ClientCodeHelpButtonEdit.HelpObject as NSDLClientMasterHelp;
            // The editor's Tag holds the last code this method accepted. When it matches the
            // current code nothing is reloaded, so calling ShowDetail twice for one code fetches
            // only once.
            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) == Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))
            {
                return;
            }
            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) != Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))
            {
                // With a help object attached, the controls are reset first. The code captured
                // into detail by the earlier ClientMasterMainDetail call is then written back to
                // the editor.
                if (obj != null)
                {
                    RefreshControl();
                }
                ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(detail.ClientCode);
            }
            // Tag is updated before the pattern check, so a rejected code is also remembered. A
            // second call with the same code returns at the Tag comparison without showing the
            // message again.
            ClientCodeHelpButtonEdit.Tag = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);

            // Only a code that passes G.PatternTesting goes on to ShowSavedClientDetail.
            if (!G.PatternTesting(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
            {
                OrionMessageBox.Show("Invalid Charecter Or Blank Code!");
                return;
            }
            ShowSavedClientDetail();
        }

        /// <summary>
        /// "VIEW" takes the help object from G.HelpObject and "TAB" takes it from the code editor's
        /// HelpObject. Any other Type keeps the freshly made NSDLClientMasterHelp, which is not
        /// null, so both null checks below pass.
        /// </summary>
        public void ValidateData(string Type)
        {
            try
            {
                if (string.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
                {
                    RefreshAction();
                    return;
                }
                NSDLClientMasterHelp obj = new NSDLClientMasterHelp();
                if (Type.Equals("VIEW"))
                {
                    obj = G.HelpObject as NSDLClientMasterHelp;
                }
                else if (Type.Equals("TAB"))
                {
                    obj = ClientCodeHelpButtonEdit.HelpObject as NSDLClientMasterHelp;
                }
                // No help object means the code is not known. The editor is emptied, the form is
                // reset and focus returns to the code box.
                if (obj == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Given Code is not Present", "Alert!");
                    ClientCodeHelpButtonEdit.EditValue = string.Empty;
                    RefreshAction();
                    ClientCodeHelpButtonEdit.Focus();
                    return;
                }

                if (detail == null)
                {
                    detail = new ClientMasterMainDetail();
                }
                // detail is filled here, before RefreshControl runs below, so its ClientCode can
                // be put back into the editor after that reset.
                ClientMasterMainDetail();


                // The help object is looked up a second time, from the same source chosen by Type
                // above.
                NSDLClientMasterHelp objAdvisor = new NSDLClientMasterHelp();
                if (Type.Equals("VIEW"))
                {
                    objAdvisor = G.HelpObject as NSDLClientMasterHelp;
                }
                else if (Type.Equals("TAB"))
                {
                    objAdvisor = ClientCodeHelpButtonEdit.HelpObject as NSDLClientMasterHelp;
                }
                if (objAdvisor == null)
                {
                    RefreshAction();
                    ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(detail.ClientCode);
                    return;
                }
                // Resets the controls, restores the code saved in detail, then loads through
                // ShowDetail. ShowDetail still stops early if the editor's Tag already equals that
                // code.
                RefreshControl();
                ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(detail.ClientCode);
                ShowDetail();

                // The same detail instance goes to all five child controls, so they share the
                // header values that ClientMasterMainDetail keeps updating.
                onsdlAddress1.MainDetail = detail;
                onsdlBankDetail1.MainDetail = detail;
                onsdlNomineeAddress1.MainDetail = detail;
                oClientBrokOfficeDetail1.MainDetail = detail;
                onsdlPictureEdit1.MainDetail = detail;
                
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is logged and its message shown. The form is left
                // in whatever state it had reached.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Builds the KYC object that SaveClientMaster posts, using only the header editors. Other
        /// fields of NSDLClientKYCMaster are not set by this method.
        /// </summary>
        public NSDLClientKYCMaster ClientMasterControlToObject()
        {
            NSDLClientKYCMaster kyc = new NSDLClientKYCMaster();
            kyc.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            kyc.BranchID = Util.ToOrionString(BranchButtonEdit.EditValue);
            kyc.SubBranchID = Util.ToOrionString(SubBranchButtonEdit.EditValue);
            kyc.RMCode = Util.ToOrionString(RMButtonEdit.EditValue);
            kyc.FamilyID = Util.ToOrionString(FamilyGroupHelpButtonEdit.EditValue);
            kyc.PanNo = Util.ToOrionString(PANNoTextEdit.EditValue);
            kyc.ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            kyc.Dob = Util.ToOrionDate(DateOfBirthEdit.EditValue);
            // BSDANegFlag is filled only while the tab page named xtraTabPage5 is selected; from
            // any other page it is left unset.
            if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPage5")
            {
                kyc.BSDANegFlag = Util.ToOrionString(BSDANegFlagCheckEdit.EditValue);
            }
            return kyc;
        }

        /// <summary>
        /// Writes each KYC field to its editor, then refreshes detail from the header editors just
        /// written. A null kyc, as FirstOrDefault gives for an empty kycDetail, throws at the Type
        /// access. ShowClientMaster's catch then logs and shows that error.
        /// </summary>
        public void ClientMasterObjectToControl(NSDLClientKYCMaster kyc)
        {
            // NoNomineeFlag is cleared on the passed object itself unless Type is "01" or "04", so
            // both nominee editors below show empty. The object held in clientMasterDetail keeps
            // the cleared value.
            if(!kyc.Type.Equals("01") && !kyc.Type.Equals("04"))
                kyc.NoNomineeFlag = string.Empty;

            ClientCodeHelpButtonEdit.EditValue = kyc.ClientCode;
            PANNoTextEdit.EditValue = kyc.PanNo;
            ClientTypeLookUpEdit.EditValue = kyc.ClientType;
            StatusLookUpEdit.EditValue = kyc.ClientStatus;
            ClientNameTextEdit.EditValue = kyc.ClientName;
            ShortNameTextEdit.EditValue = kyc.ClientShortName;
            DateOfBirthEdit.EditValue = kyc.Dob;
            BranchButtonEdit.EditValue = kyc.BranchID;
            SubBranchButtonEdit.EditValue = kyc.SubBranchID;
            RMButtonEdit.EditValue = kyc.RMCode;
            FamilyGroupHelpButtonEdit.EditValue = kyc.FamilyID;
            CategoryLookUpEdit.EditValue = kyc.Category;
            TypeLookUpEdit.EditValue = kyc.Type;
            SubTypeLookUpEdit.EditValue = kyc.SubType;
            FatherNameTextEdit.EditValue = kyc.FatherName;
            OccupationLookUpEdit.EditValue = kyc.Occupation;
            OpenDateEdit.EditValue = kyc.OpenDate;
            CloseDateEdit.EditValue = kyc.CloseDate;
            AnnualIncomeLookUpEdit.EditValue = kyc.AnnualIncome;
            AnnualIncomeLookUpEdit.EditValue = kyc.AnnualIncome;
            AnnualIncomeDateDateEdit.EditValue = kyc.AnnualIncomeDate;
            NetWorthNumberEdit.EditValue = kyc.NetWorth;
            NetWorthDateEdit.EditValue = kyc.NetWorthDate;
            LEITextEdit.EditValue = kyc.LEINo;
            RBIRefNoTextEdit.EditValue = kyc.RBIRefrenceNo;
            RBIDateEdit.EditValue = kyc.RBIApprovalDate;
            EStatementCheckEdit.EditValue = kyc.EStatementFlag;
            RGESSCheckEdit.EditValue = kyc.RGESSFlag;
            AutoPledgeIndCheckEdit.EditValue = kyc.AutoPledgeIndicator;
            PanVerifyLookUpEdit.EditValue = kyc.PANVarification;
            NoNomineeFlagCheckEdit.EditValue = kyc.NoNomineeFlag;
            CustodianFlagCheckEdit.EditValue = kyc.CustodianFlag;
            SaralFlagCheckEdit.EditValue = kyc.SaralFlag;
            AncestralCheckEdit.EditValue = kyc.AncestralFLag;
            SEBITextEdit.EditValue = kyc.SEBIRegistrationNo;
            UPIIDTextEdit.EditValue = kyc.UPID;
            NoOfCoparcenerTextEdit.EditValue = kyc.NoOfCoparceners;
            DateOfFormationDateEdit.EditValue = kyc.DateOfFormation;

            //Block added to hide full digit uid in clientmaster
            if(!string.IsNullOrEmpty(kyc.UIDNo) && kyc.UIDNo.Length >= 12)
            {
                // A UID of 12 or more characters is shown through Util.MaskString(uid, 4). A
                // shorter, null or empty one is shown unchanged. kyc.UIDNo itself is not altered.
                UIDTextEdit.EditValue = Util.MaskString(kyc.UIDNo, 4);
            }
            else
            {
                UIDTextEdit.EditValue = kyc.UIDNo;
            }
           
            UIDAuthCheckEdit.EditValue = kyc.UIDVerificationFlag;
            onsdlAddress1.FamilyFlagEmail.EditValue = kyc.FamilyAccFlagEmailID;
            onsdlAddress1.FamilyFlagMobile.EditValue = kyc.FamilyAccFlagMobileNo;
            // The same NoNomineeFlag value fills both NoNomineeFlagCheckEdit and this lookup.
            NominationFlagLookUpEdit.EditValue = kyc.NoNomineeFlag;
            BSDANegFlagCheckEdit.EditValue = kyc.BSDANegFlag;
            GenderLookUpEdit.EditValue = kyc.Gender;
            ModeOfOperationLookUpEdit.EditValue = kyc.ModeOfOperation;
            CommunicationSentToLookUpEdit.EditValue = kyc.CommunicationSentTo;
            GSECIDTFlagCheckEdit.EditValue = kyc.GSECIDFlag;
            DormetClientFlagCheckEdit.EditValue = kyc.DormetFlag;
            LastTrxnDateEdit.EditValue = kyc.LastTradeDate;
            // Runs last, so detail matches the values just placed in the header editors.
            ClientMasterMainDetail();
        }
        /// <summary>
        /// Fills the client editors from the first KYC row of clientMasterDetail. This happens only
        /// when Value is non-empty and passes G.PatternTesting; Value is not used for anything else
        /// here.
        /// </summary>
        public void ShowClientMaster(string Value)
        {
            try
            {
                if (string.IsNullOrEmpty(Value))
                {
                    return;
                }
                if (G.PatternTesting(Value))
                {
                    ClientMasterObjectToControl(clientMasterDetail.kycDetail.FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
                return;
            }
        }
        /// <summary>
        /// Posts the object built by ClientMasterControlToObject. A 200 reply carries a decimal
        /// count, which is waited on synchronously. Any other status has its body read as
        /// ExceptionModel and passed to G.ShowError.
        /// </summary>
        public void SaveClientMaster()
        {
            try
            {
                NSDLClientKYCMaster kyc = ClientMasterControlToObject();
                ApiService Api = new ApiService();
                HttpResponseMessage Response = Api.PostResponse("Masters/NSDLAccountMaster/Post", kyc);
                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    var C = Response.Content.ReadAsAsync<decimal>();
                    C.Wait();
                    // The count message is suppressed while tab page 6, 8 or 12 is selected. The
                    // {0:0} format prints the decimal with no fraction digits, so a returned 1
                    // shows as "1 Record Added Or Updated.".
                    if(xtraTabControl1.SelectedTabPage.Name!="xtraTabPage6" && xtraTabControl1.SelectedTabPage.Name != "xtraTabPage8" && xtraTabControl1.SelectedTabPage.Name != "xtraTabPage12")
                        OrionMessageBox.Show(string.Format("{0:0} Record Added Or Updated.", C.Result));
                }
                else
                {
                    G.ShowError(Response.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Turns the address list into a DataTable and binds it to the address grid. AcceptChanges
        /// marks every row Unchanged, so the table starts with no pending row changes. Columns are
        /// then set to width 150, and ShowDefault is called on the address control after binding.
        /// </summary>
        public void ShowAddressDetail(string Value)
        {
            try
            {
                DataTable result = Util.ToDataTable(clientMasterDetail.addDetail);
                result.AcceptChanges();
                onsdlAddress1.AddressGridControl.DataSource = result;
                G.ResetColumnWidth(onsdlAddress1.AddressGridView, 150);
                onsdlAddress1.ShowDefault();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
                return;
            }
        }
        /// <summary>
        /// Saves the bank row currently chosen in the bank control, then reloads the whole client
        /// record.
        /// </summary>
        public void SaveBankDetail()
        {
            try
            {
                // Finds the grid row whose BankID matches the bank picked in ShowData. Only
                // BankAccountNumber and BankState are taken from that row, the client code from the
                // code editor, and every other field comes from the editors. If no row matches, save is null and the exception is logged and shown
                // by the catch below.
                NSDLBankDetail save = Util.ToListof<NSDLBankDetail>(onsdlBankDetail1.BankGridControl.DataSource as DataTable)
                    .Where(xx => xx.BankID.Equals(Util.ToOrionString(onsdlBankDetail1.ShowData.EditValue)))
                    .ToList()
                    .FirstOrDefault();

                NSDLBankDetail ather = new NSDLBankDetail()
                {
                    ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue),
                    BankAccountNumber = save.BankAccountNumber,
                    BankState = save.BankState,
                    PrimaryFlag = Util.ToOrionString(onsdlBankDetail1.ActiveCheckBoxText.EditValue),
                    BankID = Util.ToOrionString(onsdlBankDetail1.BankIDText.EditValue),
                    BankAccountType = Util.ToOrionString(onsdlBankDetail1.AccountTypeText.EditValue),
                    CustomerID = Util.ToOrionString(onsdlBankDetail1.CustomerID.EditValue),
                    BankName = Util.ToOrionString(onsdlBankDetail1.BankNameText.EditValue),
                    ChequePrintName = Util.ToOrionString(onsdlBankDetail1.ChequePrintNameText.EditValue),
                    POAFlag = Util.ToOrionString(onsdlBankDetail1.PoaFlag.EditValue),
                    POADate = Util.ToOrionDate(onsdlBankDetail1.PoaDate.EditValue),
                    BankIFSC = Util.ToOrionString(onsdlBankDetail1.IFSCText.EditValue),
                    BankMICR = Util.ToOrionString(onsdlBankDetail1.MICRCodeText.EditValue),
                    BankAddress1 = Util.ToOrionString(onsdlBankDetail1.AddressLine1Text.EditValue),
                    BankAddress2 = Util.ToOrionString(onsdlBankDetail1.AddressLine2Text.EditValue),
                    BankAddress3 = Util.ToOrionString(onsdlBankDetail1.AddressLine3Text.EditValue),
                    BankPincode = Util.ToOrionString(onsdlBankDetail1.PincodeText.EditValue),
                    BankSateOther = Util.ToOrionString(onsdlBankDetail1.OtherStateText.EditValue),
                    BankCountry = Util.ToOrionString(onsdlBankDetail1.CountryText.EditValue),
                    AutoDebit = Util.ToOrionString(onsdlBankDetail1.AutoDebit.EditValue),
                    UMRN = Util.ToOrionString(onsdlBankDetail1.UMRN.EditValue),
                    ECSFromDate = Util.ToOrionDate(onsdlBankDetail1.StartDate.EditValue),
                    ECSLimit = Util.ToNumberDouble(onsdlBankDetail1.Limit.EditValue),
                    ECSUntilCancel = Util.ToOrionString(onsdlBankDetail1.UntilCancel.EditValue),
                    ECSFrequency = Util.ToOrionString(onsdlBankDetail1.Frequency.EditValue),
                    ECSStatus = Util.ToOrionString(onsdlBankDetail1.Status.EditValue),
                    ACHCustomerID = Util.ToOrionString(onsdlBankDetail1.ACHCustomerIDText.EditValue),
                    RejectionReason = Util.ToOrionString(onsdlBankDetail1.RejectionReasonText.EditValue),
                    Delete = "N",
                    ACHBankAcNo = Util.ToOrionString(onsdlBankDetail1.ACHBankAccountNoText.EditValue),
                    ACHBankName = Util.ToOrionString(onsdlBankDetail1.ACHBankNameText.EditValue),
                    ACHBankIFSC = Util.ToOrionString(onsdlBankDetail1.ACHBankIFSCText.EditValue)
                };


                // Empty pincode, country and state get the fixed values "000000", "IN" and "XX"
                // before posting. For example, a row with no state and no country goes out as
                // state XX, country IN.
                if (string.IsNullOrEmpty(ather.BankPincode))
                {
                    ather.BankPincode = "000000";
                }
                if (string.IsNullOrEmpty(ather.BankCountry))
                {
                    ather.BankCountry = "IN";
                }
                if (string.IsNullOrEmpty(ather.BankState))
                {
                    ather.BankState = "XX";
                }
                List<NSDLBankDetail> listBankDetail = new List<NSDLBankDetail>();
                listBankDetail.Add(ather);
                ApiService Api = new ApiService();
                // The endpoint takes a list, so the single row is wrapped in a one-item list.
                HttpResponseMessage Response = Api.PostResponse("Masters/NSDLBankDetail/Post", listBankDetail);
                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    var C = Response.Content.ReadAsAsync<decimal>();
                    C.Wait();
                    // Convert.ToInt32 rounds the decimal count for the message. The bank control
                    // is then reset, and ShowSavedClientDetail refetches and redisplays every
                    // section, so the grid shows the row as stored.
                    OrionMessageBox.Show(Convert.ToInt32(C.Result) + " Record Affected.");
                    onsdlBankDetail1.RefreshAction();
                    ShowSavedClientDetail();
                }
                else
                {
                    G.ShowError(Response.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Binds one DataTable to both the ShowData lookup and the bank grid, so the lookup choices
        /// are exactly the grid rows. The first row's BankID is preselected, and SaveBankDetail
        /// matches grid rows against that ShowData value. With no bank rows, nothing is
        /// preselected.
        /// </summary>
        public void ShowBankDetail(string Value)
        {
            try
            {
                DataTable result = Util.ToDataTable(clientMasterDetail.bankDetail);
                result.AcceptChanges();
                onsdlBankDetail1.ShowData.Properties.DataSource = result;
                onsdlBankDetail1.BankGridControl.DataSource = result;
                G.ResetColumnWidth(onsdlBankDetail1.BankGridView, 150);
                if (result != null && result.Rows.Count > 0)
                {
                    DataRow row = result.Rows[0];
                    onsdlBankDetail1.ShowData.EditValue = Util.ToOrionString(row["BankID"]);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
                return;
            }
        }
    }
}
