/*
 * Lets the user pick one exchange UCC linked to a depository account. ShowData fetches the linked
 * rows through ApiService and binds them to the lookup as a DataTable. The lookup displays
 * CombineDisplay and stores CombineValue, so the fetched rows must supply both columns. Failures
 * are logged and shown in a message box; they are not passed to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.Http;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// The UCC linking of a depository account: ShowData lists the exchange UCCs linked to the
    /// account, and UCCLinkingDetail holds the chosen one as its CombineValue (UCC, TM ID,
    /// exchange, segment and PAN, separated by commas).
    /// </summary>
    [ToolboxItem(true)]
    public class OUCCLinkingDetail : XtraUserControl
    {
        private IContainer components = null;
        private LabelControl UCCLinkingLabelControl;
        public LookUpEdit UCCLinkingDetail;

        public OUCCLinkingDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the UCCs linked to the account from the depository's BO UCC linking; an empty
        /// account clears the list.
        /// </summary>
        public void ShowData(string AccountID, string Depository)
        {
            try
            {
                // The previous list is dropped first, so an empty account or a failed request
                // leaves the lookup empty instead of showing another account's UCCs.
                UCCLinkingDetail.Properties.DataSource = null;
                if (string.IsNullOrEmpty(AccountID))
                {
                    return;
                }
                ApiService ApiObj = new ApiService();
                // The route includes the depository name. For example, Depository "NSDL" and
                // AccountID "X1" request Masters/NSDLBOUCCLinking/Get?Code=X1.
                HttpResponseMessage Response = ApiObj.GetResponse("Masters/" + Depository + "BOUCCLinking/Get?Code=" + AccountID);
                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    var ResponseModels = Response.Content.ReadAsAsync<List<NSDLBOUCCLinking>>();
                    // This blocks the calling thread, which is the UI thread for a control, until
                    // the reply body is parsed.
                    ResponseModels.Wait();
                    UCCLinkingDetail.Properties.DataSource = ResponseModels.Result.ToDataTable();
                }
                else
                {
                    var ResultResponse = Response.Content.ReadAsAsync<ExceptionModel>();
                    // A non-OK status becomes an exception carrying the server's message, so the
                    // catch below reports it like any other failure.
                    throw new Exception("Request Not Successfull With Error " + ResultResponse.Result.ExceptionMessage);
                }
            }
            catch (Exception ex)
            {
                // The error is not rethrown, so a caller can tell success from failure only by
                // whether the lookup has data.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.UCCLinkingLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.UCCLinkingDetail = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCLinkingDetail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // UCCLinkingLabelControl
            // 
            this.UCCLinkingLabelControl.Location = new System.Drawing.Point(3, 6);
            this.UCCLinkingLabelControl.Name = "UCCLinkingLabelControl";
            this.UCCLinkingLabelControl.Size = new System.Drawing.Size(70, 13);
            this.UCCLinkingLabelControl.TabIndex = 0;
            this.UCCLinkingLabelControl.Text = "UCC Linking";
            // 
            // UCCLinkingDetail
            // 
            this.UCCLinkingDetail.Location = new System.Drawing.Point(76, 3);
            this.UCCLinkingDetail.Name = "UCCLinkingDetail";
            this.UCCLinkingDetail.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UCC", "UCC"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExchangeID", "Exchange ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SegmentID", "Segment ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TMCode", "TM Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PANNo", "PAN No")});
            this.UCCLinkingDetail.Properties.DisplayMember = "CombineDisplay";
            this.UCCLinkingDetail.Properties.ValueMember = "CombineValue";
            this.UCCLinkingDetail.Properties.NullText = "";
            this.UCCLinkingDetail.Size = new System.Drawing.Size(300, 20);
            this.UCCLinkingDetail.TabIndex = 1;
            // 
            // OUCCLinkingDetail
            // 
            this.Controls.Add(this.UCCLinkingDetail);
            this.Controls.Add(this.UCCLinkingLabelControl);
            this.Name = "OUCCLinkingDetail";
            this.Size = new System.Drawing.Size(380, 26);
            ((System.ComponentModel.ISupportInitialize)(this.UCCLinkingDetail.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
