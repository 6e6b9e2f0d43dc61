/*
 * Loads, edits and saves two sections of the client master form: the client's custom field values
 * and its back office details. Custom field definitions are turned into a grid table, overlaid
 * with the client's stored values and bound to the grid. Saving posts any changed definition rows
 * and then a ClientCustomData built by CustomData from every row. Back office details go between a
 * ClientBackOfficeDetail and the oClientBrokOfficeDetail1 editors through a paired read and write,
 * and are validated before posting. ShowClientBackOffice and ObjectToControlClientBackOffice read
 * clientMasterDetail, so it must be loaded before they run.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Common;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class PMClientMasterDetailForm : XtraForm
    {

        /// <summary>
        /// Copies the name column of each definition row into the Field that its FieldID names, as
        /// the load reads them back. An empty list gives a result with only AccountID set.
        /// </summary>
        public ClientCustomData CustomData(List<ClientCustomDefData> ccdd)
        {
            var result = new ClientCustomData();
            // The account comes from the client code editor, so the result belongs to whichever
            // client code is shown when this runs.
            result.AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
            foreach (ClientCustomDefData item in ccdd)
                typeof(ClientCustomData).GetProperty(item.FieldID ?? string.Empty, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)?.SetValue(result, Util.ToOrionString(item.CustomFieldName));
            return result;
        }

        /// <summary>
        /// Shows the custom field definitions in the grid, each row's CustomFieldName replaced by
        /// the stored value for the client that Value names.
        /// </summary>
        public void ShowClientCustomFeild(string Value)
        {
            try
            {
                // Definitions with a null or empty FieldName are dropped here, so they never reach
                // the grid or the save.
                var dt = Util.ToDataTable(DB.GetClientCustomField().Where(xx => !string.IsNullOrEmpty(xx.FieldName)).ToList());

                // There are three cases. A table with rows shows the accordion element. A null
                // table returns early. An empty but non-null table changes no visibility, falls
                // through and binds an empty grid.
                if ((DataTable)dt != null && dt.Rows.Count > 0)
                {
                    CustomAccordionControlElement.Visible = true;
                }
                else if ((DataTable)dt == null)
                {
                    // The swap back to the KYC control happens only while the custom field panel
                    // is showing, so the form is not left on a panel whose accordion element is
                    // now hidden.
                    if (oClientCustomField1.Visible)
                    {
                        CustomAccordionControlElement.Visible = false;
                        oClientCustomField1.Visible = false;
                        okycMasterControl1.Visible = true;
                    }
                    return;
                }
                // Only the first row of this table is read below; its column names are matched
                // against the definitions' FieldID values.
                var ccd = Util.ToDataTable(DB.GetClientCustomData(Value));
                ccd.AcceptChanges();
                if (ccd != null && ccd.Rows.Count > 0)
                {
                    // Each definition row is checked against every column of the client's data.
                    // Where a column name equals the row's FieldID, ignoring case, that column's
                    // value from row 0 replaces CustomFieldName. For example, a row with FieldID
                    // "X" and a column named "x" gets that column's value. Rows with no matching
                    // column keep the text they came with.
                    foreach (DataRow rrow in dt.Rows)
                    {
                        foreach(DataColumn dc in ccd.Columns)
                        {
                            if(rrow["FieldID"].ToString().Equals(dc.ColumnName,StringComparison.OrdinalIgnoreCase))
                                rrow["CustomFieldName"] = ccd.Rows[0][dc];
                        }
                    }
                }
                // Marks every loaded row Unchanged, the client's values included, so GetChanges in
                // SaveClientCustomField reports only rows altered after this point.
                dt.AcceptChanges();
                // SaveClientCustomField later reads this DataSource back as a DataTable, so the
                // grid must stay bound to a DataTable.
                oClientCustomField1.ClienGridControl.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends up to two posts, in order: changed definition rows first, when there are any, then
        /// the full set of values for the current client.
        /// </summary>
        public void SaveClientCustomField()
        {
            try
            {
                G.UpdateGrid(oClientCustomField1.ClienGridControl);
                DataTable data = (oClientCustomField1.ClienGridControl.DataSource as DataTable);
               
                // DataTable.GetChanges returns only rows added, changed or deleted since the
                // AcceptChanges in ShowClientCustomFeild, and null when there are none. That is
                // why the check below tests for both null and an empty list.
                var j_list = Util.ToListof<ClientCustomDefData>(data.GetChanges());
                // Built from every row, not just the changed ones; each value goes to the Field
                // named by its row's FieldID, as when loading.
                var custom_data = CustomData(Util.ToListof<ClientCustomDefData>(data));
                 
               
                if (j_list != null && j_list.Count > 0)
                {
                    var api = new ApiService();
                    // On 200 OK the body is read as a decimal count. Convert.ToInt32 rounds it for
                    // the message, to the nearest even number on a tie, so 2.5 shows as 2.
                    HttpResponseMessage response = api.PostResponse("Masters/ClientCustomDefData/Post", j_list);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        Task<decimal> Result = response.Content.ReadAsAsync<decimal>();
                        Result.Wait();
                        OrionMessageBox.Show(Convert.ToInt32(Result.Result).ToString() + " Record Added Or Updated in Client Custom Defination.");
                        // The reload runs before the value post below. That post is not affected,
                        // because custom_data was already built from the grid before either
                        // request.
                        ShowSavedClientDetail();
                    }
                    else
                        G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
                }

                // Below code is Called to Update Client Custon Value.
                var api_1 = new ApiService();
                // This post runs whether or not the definition post above ran or succeeded.
                HttpResponseMessage response_1 = api_1.PostResponse("Masters/ClientCustomData/Post", custom_data);
                if (response_1.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Task<decimal> Result_1 = response_1.Content.ReadAsAsync<decimal>();
                    Result_1.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(Result_1.Result).ToString() + " Record Added Or Updated in Client Custom Field.");
                }
                else
                    G.ShowError(response_1.Content.ReadAsAsync<ExceptionModel>().Result);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Builds the detail from the back office editors. Each checkbox becomes "Y" when checked
        /// and "N" otherwise. The two batch numbers become null when their editor is empty and a
        /// double otherwise, while ClientShare is converted without that empty check. Dates go
        /// through ToOrionDate.
        /// </summary>
        public ClientBackOfficeDetail ControlToObjectClientBackOffice()
        {
            var result = new ClientBackOfficeDetail()
            {
                AccountID = ClientCodeHelpButtonEdit.EditValue.ToOrionString(),
                CKYCRefNo = oClientBrokOfficeDetail1.CKYCRefNo.EditValue.ToOrionString(),
                KRAType = oClientBrokOfficeDetail1.KRAType.EditValue.ToOrionString(),
                RiskCategory = oClientBrokOfficeDetail1.RiskCategory.EditValue.ToOrionString(),
                UIDEnrollmentNo = oClientBrokOfficeDetail1.UIDEnrolled.EditValue.ToOrionString(),
                PayoutFlag = oClientBrokOfficeDetail1.PayOut.EditValue.ToOrionString(),
                ProtectedAccount = (oClientBrokOfficeDetail1.Protected.Checked ? "Y" : "N").ToOrionString(),
                RGESSFlag = (oClientBrokOfficeDetail1.RGESSFlag.Checked ? "Y" : "N").ToOrionString(),
                CTCLExport = (oClientBrokOfficeDetail1.CTCLExport.Checked ? "Y" : "N").ToOrionString(),
                BuyBackPosting = oClientBrokOfficeDetail1.BuyBackPosting.EditValue.ToOrionString(),
                TradingSoftwareType = oClientBrokOfficeDetail1.TradingSoftware.EditValue.ToOrionString(),
                SettlementDay = oClientBrokOfficeDetail1.SettlementDay.EditValue.ToOrionString(),
                KYCMode = oClientBrokOfficeDetail1.KYCMode.EditValue.ToOrionString(),
                ModifyRemark = oClientBrokOfficeDetail1.ModifyRemark.EditValue.ToOrionString(),
                CKYCBatchNo = Util.IsNullOrEmpty(oClientBrokOfficeDetail1.CKYCBatchNo.EditValue) ? (double?)null : oClientBrokOfficeDetail1.CKYCBatchNo.EditValue.ToNumberDouble(),
                KYCBatchNo = Util.IsNullOrEmpty(oClientBrokOfficeDetail1.KYCBatchNo.EditValue) ? (double?)null : oClientBrokOfficeDetail1.KYCBatchNo.EditValue.ToNumberDouble(),
                KYCExportDate = oClientBrokOfficeDetail1.KYCExportDate.EditValue.ToOrionDate(),
                KYCExportBy = oClientBrokOfficeDetail1.KYCExportBy.EditValue.ToOrionString(),
                KYCReferenceNo = oClientBrokOfficeDetail1.KYCEReferenceNo.EditValue.ToOrionString(),
                PaymentType = oClientBrokOfficeDetail1.PaymentType.EditValue.ToOrionString(),
                SettlementDate = oClientBrokOfficeDetail1.SettlementDate.EditValue.ToOrionDate(),
                CTCLCategory = oClientBrokOfficeDetail1.CTCLCategory.EditValue.ToOrionString(),
                AadharVirtualID = oClientBrokOfficeDetail1.AadharVirtualID.EditValue.ToOrionString(),
                UPIID = oClientBrokOfficeDetail1.UPIID.EditValue.ToOrionString(),
                GSTRegistrationNo = oClientBrokOfficeDetail1.GSTRegistrationNo.EditValue.ToOrionString(),
                GSTRegistrationDate = oClientBrokOfficeDetail1.GSTRegistrationDate.EditValue.ToOrionDate(),
                FATCAFlag = oClientBrokOfficeDetail1.FATCAFlag.EditValue.ToOrionString(),
                MinorFlag = (oClientBrokOfficeDetail1.MinorFlag.Checked ? "Y" : "N").ToOrionString(),

                MTFStatus = (oClientBrokOfficeDetail1.MTFStatus.Checked ? "Y" : "N").ToOrionString(),
                MTFStatusDate = oClientBrokOfficeDetail1.MTFStatusDate.EditValue.ToOrionDate(),
                MTFRemarks = oClientBrokOfficeDetail1.MTFRemarks.EditValue.ToOrionString(),

                ClientShare = oClientBrokOfficeDetail1.ClientShare.EditValue.ToNumberDouble(),
                CSC = oClientBrokOfficeDetail1.CSC.EditValue.ToOrionString(),
                APPANNo = oClientBrokOfficeDetail1.APPANNo.EditValue.ToOrionString(),
                CKYCCategory = oClientBrokOfficeDetail1.CKYCCategory.EditValue.ToOrionString(),
                TypeOfDoc = oClientBrokOfficeDetail1.DocumentType.EditValue.ToOrionString(),
                UnTracedFlag = oClientBrokOfficeDetail1.UnTracedFlag.EditValue.ToOrionString()
            };


            return result;

        }

        /// <summary>
        /// Writes a detail into the editors, roughly the reverse of
        /// ControlToObjectClientBackOffice. Each checkbox is checked only when its field reads "Y";
        /// any other value unchecks it. Some editors set here, such as ModifiedBy, ModifiedDate,
        /// the three Dormate fields and the CKYC export date and user, are not read back by
        /// ControlToObjectClientBackOffice.
        /// </summary>
        public void ObjectToControlClientBackOffice(ClientBackOfficeDetail detail)
        {
            oClientBrokOfficeDetail1.CKYCRefNo.EditValue = detail.CKYCRefNo.ToOrionString();
            oClientBrokOfficeDetail1.KRAType.EditValue = detail.KRAType.ToOrionString();
            oClientBrokOfficeDetail1.RiskCategory.EditValue = detail.RiskCategory.ToOrionString();
            oClientBrokOfficeDetail1.UIDEnrolled.EditValue = detail.UIDEnrollmentNo.ToOrionString();
            oClientBrokOfficeDetail1.PayOut.EditValue = detail.PayoutFlag;
            if (detail.ProtectedAccount.ToOrionString() == "Y")
            {
                oClientBrokOfficeDetail1.Protected.Checked = true;
            }
            else { oClientBrokOfficeDetail1.Protected.Checked = false; }

            if (detail.RGESSFlag.ToOrionString() == "Y")
            {
                oClientBrokOfficeDetail1.RGESSFlag.Checked = true;
            }
            else { oClientBrokOfficeDetail1.RGESSFlag.Checked = false; }


            if (detail.CTCLExport.ToOrionString() == "Y")
            {
                oClientBrokOfficeDetail1.CTCLExport.Checked = true;
            }
            else { oClientBrokOfficeDetail1.CTCLExport.Checked = false; }


            oClientBrokOfficeDetail1.BuyBackPosting.EditValue = detail.BuyBackPosting.ToOrionString();
            oClientBrokOfficeDetail1.TradingSoftware.EditValue = detail.TradingSoftwareType.ToOrionString();
            oClientBrokOfficeDetail1.SettlementDay.EditValue = detail.SettlementDay.ToOrionString();
            oClientBrokOfficeDetail1.KYCMode.EditValue = detail.KYCMode.ToOrionString();
            oClientBrokOfficeDetail1.ModifyRemark.EditValue = detail.ModifyRemark.ToOrionString();
            oClientBrokOfficeDetail1.CKYCExportDate.EditValue = detail.CKYCExportDate.ToOrionDate();
            oClientBrokOfficeDetail1.CKYCExportBy.EditValue = detail.CKYCExportUser.ToOrionString();
            oClientBrokOfficeDetail1.CKYCBatchNo.EditValue = detail.CKYCBatchNo.ToNumberDouble();
            oClientBrokOfficeDetail1.SettlementDate.EditValue = detail.SettlementDate.ToOrionDate();
            oClientBrokOfficeDetail1.CKYCBatchNo.EditValue = detail.CKYCBatchNo.ToNumberDouble();
            oClientBrokOfficeDetail1.KYCBatchNo.EditValue = detail.KYCBatchNo.ToNumberDouble();
            oClientBrokOfficeDetail1.KYCExportDate.EditValue = detail.KYCExportDate.ToOrionDate();
            oClientBrokOfficeDetail1.KYCExportBy.EditValue = detail.KYCExportBy.ToOrionString();
            oClientBrokOfficeDetail1.KYCEReferenceNo.EditValue = detail.KYCReferenceNo.ToOrionString();
            oClientBrokOfficeDetail1.PaymentType.EditValue = detail.PaymentType.ToOrionString();
            oClientBrokOfficeDetail1.CTCLCategory.EditValue = detail.CTCLCategory.ToOrionString();
            oClientBrokOfficeDetail1.AadharVirtualID.EditValue = detail.AadharVirtualID.ToOrionString();
            oClientBrokOfficeDetail1.UPIID.EditValue = detail.UPIID.ToOrionString();
            oClientBrokOfficeDetail1.GSTRegistrationNo.EditValue = detail.GSTRegistrationNo.ToOrionString();
            oClientBrokOfficeDetail1.GSTRegistrationDate.EditValue = detail.GSTRegistrationDate.ToOrionDate();
            // A null FATCAFlag is shown as "N".
            oClientBrokOfficeDetail1.FATCAFlag.EditValue = (detail.FATCAFlag ?? "N").ToOrionString();
            if (detail.MinorFlag.ToOrionString() == "Y")
            {
                oClientBrokOfficeDetail1.MinorFlag.Checked = true;
            }
            else { oClientBrokOfficeDetail1.MinorFlag.Checked = false; }

            if (detail.MTFStatus.ToOrionString() == "Y")
            {
                oClientBrokOfficeDetail1.MTFStatus.Checked = true;
            }
            else { oClientBrokOfficeDetail1.MTFStatus.Checked = false; }

            oClientBrokOfficeDetail1.MTFStatusDate.EditValue = detail.MTFStatusDate.ToOrionDate();
            oClientBrokOfficeDetail1.MTFRemarks.EditValue = detail.MTFRemarks;
            oClientBrokOfficeDetail1.ModifiedBy.EditValue = detail.ModifiedBy;
            oClientBrokOfficeDetail1.ModifiedDate.EditValue = detail.ModifiedDate;
            oClientBrokOfficeDetail1.DormateDate.EditValue = detail.DormateUpdateDate;
            oClientBrokOfficeDetail1.DormateModifiedBy.EditValue = detail.DormateUpdateBy;
            oClientBrokOfficeDetail1.DormateRemark.EditValue = detail.DormateRemark;
            oClientBrokOfficeDetail1.ClientShare.EditValue = detail.ClientShare;
            oClientBrokOfficeDetail1.CSC.EditValue = detail.CSC;
            oClientBrokOfficeDetail1.APPANNo.EditValue = detail.APPANNo;
            // The nominee opt flag goes to the nominee address control, not to the back office
            // control.
            oNomineeAddress1.OptedSelection.EditValue = detail.NomineeOptFlag;
            oClientBrokOfficeDetail1.UnTracedFlag.EditValue = detail.UnTracedFlag;
            // CKYC category and document type are read from the first KYC detail record, not from
            // the back office detail passed in. With no KYC row both are cleared.
            oClientBrokOfficeDetail1.CKYCCategory.EditValue = clientMasterDetail.kycDetail.FirstOrDefault()?.CKYCCategory;
            oClientBrokOfficeDetail1.DocumentType.EditValue = clientMasterDetail.kycDetail.FirstOrDefault()?.TypeOfDoc;
        }


        /// <summary>
        /// Reads the editors, validates the result and posts it. A failed validation shows the
        /// errors and returns before any request is sent.
        /// </summary>
        public void SaveClientBackOffice()
        {
            try
            {
                var Clientbackdetail = ControlToObjectClientBackOffice();
                var result = new ClientBackOfficeDetailValidation().Validate(Clientbackdetail);

                if (!result.IsValid)
                {
                    G.ShowError(new ExceptionModel("Data Validation Failed", result));
                    return;
                }

                var api = new ApiService();
                HttpResponseMessage response = api.PostResponse("Masters/ClientBackOffice/Post", Clientbackdetail);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Task<decimal> Result = response.Content.ReadAsAsync<decimal>();
                    Result.Wait();
                    // The returned decimal count is rounded to an int for the message, as in the
                    // custom field save.
                    OrionMessageBox.Show(Convert.ToInt32(Result.Result).ToString() + " Record Affected.");
                    // On success the back office control's RefresAction runs first, then
                    // ShowSavedClientDetail reloads the saved client.
                    oClientBrokOfficeDetail1.RefresAction();
                    ShowSavedClientDetail();
                }
                else
                    G.ShowError(response.Content.ReadAsAsync<ExceptionModel>().Result);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the editors from the first back office record already held in clientMasterDetail.
        /// Value is not read.
        /// </summary>
        public void ShowClientBackOffice(string Value)
        {
            try
            {
                // A null list leaves the editors as they are. An empty list, or a null first
                // record, calls RefresAction and returns without writing any detail.
                if (clientMasterDetail.backofficeDetail != null)
                {
                    var detail = clientMasterDetail.backofficeDetail.FirstOrDefault();
                    if (detail == null)
                    {
                        oClientBrokOfficeDetail1.RefresAction();
                        return;
                    }
                    ObjectToControlClientBackOffice(detail);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                // Errors here go to a standard MessageBox, unlike the save paths, which use
                // OrionMessageBox.
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Resets the KYC editors to fixed starting values for an individual client. Name,
        /// reference, Aadhaar, IPV and company fields are cleared, and the selection editors get
        /// set code values, written here as they stand. Nominee detail is enabled and directory
        /// detail disabled.
        /// </summary>
        public void ApplyIndividualSetting()
        {
            okycMasterControl1.FatherSpouse.EditValue = "F";
            okycMasterControl1.FatherPrefix.Text = string.Empty;
            okycMasterControl1.FatherName.EditValue = string.Empty;
            okycMasterControl1.MotherPrefix.Text = string.Empty;
            okycMasterControl1.MotherName.EditValue = string.Empty;
            okycMasterControl1.MaidenPrefix.Text = string.Empty;
            okycMasterControl1.MaidenName.EditValue = string.Empty;
            okycMasterControl1.Gender.EditValue = "M";
            okycMasterControl1.MaritalStatus.EditValue = "M";
            okycMasterControl1.ResidentialStatus.EditValue = "R";
            okycMasterControl1.Citizenship.EditValue = "IN";
            okycMasterControl1.Occupation.EditValue = "02";
            okycMasterControl1.OccupationOther.EditValue = string.Empty;
            okycMasterControl1.IDProof.EditValue = "03";
            okycMasterControl1.IDProofRef.EditValue = string.Empty;
            // DateTime.Now.Date gives today's date with the time part removed; IPVDate below gets
            // the same, while IPVDate2 is left null.
            okycMasterControl1.IDProofExpDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.AadharNo.EditValue = string.Empty;
            okycMasterControl1.IPVCode.EditValue = string.Empty;
            okycMasterControl1.IPVDate.EditValue = DateTime.Now.Date;
            okycMasterControl1.IPVCode2.EditValue = string.Empty;
            okycMasterControl1.IPVDate2.EditValue = null;
            okycMasterControl1.PEP.EditValue = "03";
            okycMasterControl1.IDProof2.EditValue = null;
            okycMasterControl1.IDProofRef2.EditValue = null;
            okycMasterControl1.IDProofExpDate2.EditValue = null;
            // The corporate fields from DOC through RegnAuthority are emptied or nulled, so no
            // values from an earlier client stay in them.
            okycMasterControl1.DOC.EditValue = null;
            okycMasterControl1.IncorporationPlace.EditValue = string.Empty;
            okycMasterControl1.CINNo.EditValue = string.Empty;
            okycMasterControl1.RegNo.EditValue = string.Empty;
            okycMasterControl1.RegnDate.EditValue = null;
            okycMasterControl1.RegnPlace.EditValue = string.Empty;
            okycMasterControl1.RegnAuthority.EditValue = string.Empty;
            // The annual income list is rebound from the static code table fetched with this code
            // each time the reset runs.
            okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00009");


            // Enabling nominee detail and disabling directory detail is part of every call, after
            // the editor values are set.
            NomineeDetailAccordionControlElement.Enabled = true;
            DirectoryDetailAccordionControlElement.Enabled = false;

        }

    }
}
