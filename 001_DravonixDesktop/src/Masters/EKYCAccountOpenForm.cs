/*
 * Opens client accounts from e-KYC data, either from a file picked on the second tab or from a
 * vendor API queried by account ID and reference number. The file picker and ProcessAction each
 * ask the Masters/EKYCAppSetting/Get endpoint for the configured vendor name, and that name picks
 * the grid loader, the save routine or the API branch. On the file tab, a non-XML file is shown in
 * the grid when picked and saved later, after which the data and CodeStatus line lists are written
 * as timestamped text logs. XML files skip the grid and go through ReadXMLData. On the other tab,
 * each recognised vendor has its own response model and push routine. Exceptions in either entry
 * point are logged and shown in a message box instead of being thrown.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FluentValidation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Models.Cazin;
using Dravonix.Models.EPahchan;
using Dravonix.Models.Masters;
using Dravonix.Models.Meon;
using Dravonix.Models.NorthEast;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Security.Policy;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace Dravonix.Desktop.Masters
{
    using Path = System.IO.Path;
    using Process = System.Diagnostics.Process;
    using XmlReader = System.Xml.XmlReader;
    using System.Data.Common;

    public partial class EKYCAccountOpenForm : XtraForm
    {

        List<ImportClientDetail> GlobalList;
        /// <summary>
        /// ProcessAction reads this after a file-tab save; its lines become the EKYCLog text file
        /// once there are more than two of them.
        /// </summary>
        List<string> data;
        /// <summary>
        /// ProcessAction reads this after a file-tab save; its lines become the EKYCCodeStatus text
        /// file once there are more than two of them.
        /// </summary>
        List<string> CodeStatus;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Dravonix.Desktop.Controls.OTextEdit PANNoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Dravonix.Desktop.Controls.OTextEdit AccountIDTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Each API branch in ProcessAction overwrites this with a status line before it sends its
        /// request.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit LogMemoEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton FileSelectionSimpleButton;
        private Dravonix.Desktop.Controls.OTextEdit FilePathTextEdit;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit SelectionItemCheckEdit;
        private DevExpress.XtraEditors.MemoEdit ClientMemoEdit;
        BranchMaster def_br = new BranchMaster();
        List<SegmentParameter> segparam = new List<SegmentParameter>();
        /// <summary>
        /// The designer controls are created first, and Init runs only after they exist.
        /// </summary>
        public EKYCAccountOpenForm()
        {
            this.InitializeComponent();
            Init();
        }
        /// <summary>
        /// Runs when a file is picked. It fills the path box and, for non-XML files, loads the grid
        /// through the loader that matches the configured vendor.
        /// </summary>
        private void FileSelectionSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // No filter is set on the dialog, so any file type can be chosen; the extension
                // check below decides what happens to it.
                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FilePathTextEdit.EditValue = openFileDialog1.FileName;
                }
                else
                {
                    // If the dialog is cancelled, the previous path and the grid contents stay as
                    // they were.
                    return;
                }
                FileInfo fileInfo = new FileInfo(openFileDialog1.FileName);
                // FileInfo.Extension keeps the leading dot, so a file named clients.CSV yields
                // ".CSV". The case-insensitive comparison below treats that as a non-XML file.
                string extenstion = fileInfo.Extension;
                
                if (!Util.IsNullOrEmpty(FilePathTextEdit.EditValue))
                {
                    // This check uses the text box value that was just set, not the dialog result,
                    // so both refer to the same path.
                    if (File.Exists(Util.ToOrionString(FilePathTextEdit.EditValue)))
                    {
                        string vendorname = string.Empty;
                        ApiService apiService = new ApiService();
                        HttpResponseMessage response = null;
                        response = apiService.GetResponse("Masters/EKYCAppSetting/Get");
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // Wait blocks the UI thread until the setting arrives. On any status
                            // other than OK, vendorname stays empty.
                            var task = response.Content.ReadAsAsync<string>();
                            task.Wait();
                            vendorname = task.Result;
                        }
                       // An XML file loads nothing into the grid at this point; ProcessAction
                       // reads it later through ReadXMLData.
                       if (!extenstion.Equals(".xml", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Any vendor other than SouthAsian, including an empty setting when
                            // the request failed, falls through to the Rensanor grid loader.
                            if (!string.IsNullOrEmpty(vendorname) && vendorname.Equals("SouthAsian", StringComparison.InvariantCultureIgnoreCase))
                            {
                                this.SouthAsianShowData();
                            }
                            else
                            {
                                this.RensanorShowData();
                            }
                        }

                    }
                    else
                    {
                        // If the chosen path no longer exists on disk, the grid is cleared so rows
                        // from an earlier file aren't shown.
                        gridControl1.DataSource = null;
                    }


                }
            }
            catch (Exception ex)
            {
                // Failures from the dialog, the settings request or the grid loaders all end here,
                // are logged and are shown to the user.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Main action of the form. The current tab decides the path: tab index 1 saves or reads
        /// the picked file, and any other tab fetches one client from the vendor API.
        /// </summary>
        public void ProcessAction()
        {
            try
            {
                string vendor = string.Empty;
                ApiService apiService = new ApiService();
                HttpResponseMessage response = null;
                // The vendor setting is fetched again here rather than reused from the file
                // picker. A change made to the setting in between therefore decides how the save
                // is done.
                response = apiService.GetResponse("Masters/EKYCAppSetting/Get");
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var task = response.Content.ReadAsAsync<string>();
                    task.Wait();
                    vendor = task.Result;
                }
                // Without a vendor name, neither tab can proceed, so the action stops here with a
                // message.
                if (string.IsNullOrEmpty(vendor))
                {
                    OrionMessageBox.Show("EKYCVENDER not Defined");
                    return;
                }

                if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    // The path comes from the text box. If it is empty, FileInfo throws, and the
                    // catch at the end of the method reports the message.
                    FileInfo fileInfo = new FileInfo(Util.ToOrionString(this.FilePathTextEdit.EditValue));
                    string extenstion = fileInfo.Extension;
                    if (!extenstion.Equals(".xml", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // This comparison ignores case, while the API branches below need the
                        // vendor name to match exactly.
                        if (!string.IsNullOrEmpty(vendor) && vendor.Equals("SouthAsian", StringComparison.InvariantCultureIgnoreCase))
                        {
                            this.SaveData();
                        }
                        else
                        {
                            this.RensanorSaveData();
                        }
                        #region Save Data Log

                        // The log is written only when more than two lines were collected. For
                        // example, a count of two writes nothing.
                        if (this.data.Count() > 2)
                        {
                            // Both logs go to an EKYCAccountOpen folder under the application
                            // path, which is created on first use.
                            var path = G.AppPath;
                            path += @"\EKYCAccountOpen";
                            if (!Directory.Exists(path))
                            {
                                System.IO.Directory.CreateDirectory(path);
                            }
                            // The file name carries a timestamp down to the second, so each save
                            // normally gets its own file.
                            File.WriteAllLines(path + @"\" + string.Format("EKYCLog_{0:ddMMyyyyhhmmss}.txt", DateTime.Now), this.data.ToArray());
                            // Process.Start on a folder path opens that folder in the shell so the
                            // user can see the new log.
                            Process.Start(path);
                            GC.Collect();
                        }

                        #endregion
                        #region CodaStatus
                        // Follows the same more-than-two rule as the data log. When both lists
                        // qualify, the folder is opened twice.
                        if (this.CodeStatus.Count() > 2)
                        {
                            var path = G.AppPath;
                            path += @"\EKYCAccountOpen";
                            if (!Directory.Exists(path))
                            {
                                System.IO.Directory.CreateDirectory(path);
                            }
                            File.WriteAllLines(path + @"\" + string.Format("EKYCCodeStatus_{0:ddMMyyyyhhmmss}.txt", DateTime.Now), this.CodeStatus.ToArray());
                            Process.Start(path);
                            GC.Collect();
                        }
                        #endregion
                    }
                    else
                    {
                        // XML files bypass the vendor check on this tab; ReadXMLData handles them
                        // whatever vendor is configured.
                        this.ReadXMLData();
                    }

                }

                else if (vendor.Equals("EPAHCHAN"))
                {
                    ApiService api = new ApiService();
                    #region Getting Data From API
                    LogMemoEdit.EditValue = "Getting Data From API Server";
                    // The account box supplies AccountID and the PAN box supplies RefrenceNo; both
                    // go into the query string as typed. Every API branch below sends this same
                    // request and differs only in how it reads the reply.
                    response = api.GetResponse("Masters/EKYCFetch/Get?AccountID=" + Util.ToOrionString(AccountIDTextEdit.EditValue) + "&RefrenceNo=" + Util.ToOrionString(PANNoTextEdit.EditValue));

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var task = response.Content.ReadAsAsync<EKYCClientDataEPahchan>();
                        task.Wait();
                        var data = task.Result;
                        // For this model, an empty ClientData list means no match. Null is not
                        // checked here, unlike in the MNM, MEON, CAZIN and NORTHEAST branches.
                        if (data.ClientData.Count == 0)
                        {
                            OrionMessageBox.Show("No Data Found For This PAN No.");
                            return;
                        }
                        // The account ID typed by the user, not a value from the response, becomes
                        // the key for the pushed client.
                        PushClientToDatabaseEPAHCHAN(data, Util.ToOrionString(AccountIDTextEdit.EditValue));

                    }
                    else
                    {
                        AddToLog("Error On Request");
                        OrionMessageBox.Show("Request Not Successfull. Check Log For Detail");
                        // The error body is read synchronously and written to the log file, while
                        // the user only sees a pointer to the log.
                        Logger.Log(response.Content.ReadAsStringAsync().Result);
                    }
                    #endregion

                }
                else if (vendor.Equals("MNM"))
                {
                    ApiService api = new ApiService();
                    #region Getting Data From API
                    LogMemoEdit.EditValue = "Getting Data From API Server";
                    response = api.GetResponse("Masters/EKYCFetch/Get?AccountID=" + Util.ToOrionString(AccountIDTextEdit.EditValue) + "&RefrenceNo=" + Util.ToOrionString(PANNoTextEdit.EditValue));

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var task = response.Content.ReadAsAsync<EKYCMNM>();
                        task.Wait();
                        var data = task.Result;
                        // An MNM reply is treated as empty only when it deserializes to null.
                        if (data == null)
                        {
                            OrionMessageBox.Show("No Data Found For This PAN No.");
                            return;
                        }
                        PushClientToDatabaseMNM(data, Util.ToOrionString(AccountIDTextEdit.EditValue));

                    }
                    else
                    {
                        AddToLog("Error On Request");
                        OrionMessageBox.Show("Request Not Successfull. Check Log For Detail");
                        Logger.Log(response.Content.ReadAsStringAsync().Result);
                    }
                    #endregion

                }
                else if (vendor.Equals("MEON"))
                {
                    ApiService api = new ApiService();
                    #region Getting Data From API
                    LogMemoEdit.EditValue = "Getting Data From API Server";
                    response = api.GetResponse("Masters/EKYCFetch/Get?AccountID=" + Util.ToOrionString(AccountIDTextEdit.EditValue) + "&RefrenceNo=" + Util.ToOrionString(PANNoTextEdit.EditValue));

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var task = response.Content.ReadAsAsync<MeonEKYC>();
                        task.Wait();
                        var data = task.Result;
                        if (data == null)
                        {
                            OrionMessageBox.Show("No Data Found For This PAN No.");
                            return;
                        }
                        // MEON takes the client code from the response's clientdetail, so the
                        // account box value isn't used to key this client.
                        PushClientToToDatabaseMeon(data, Util.ToOrionString(data.root.clientdetail.dfucccode));

                    }
                    else
                    {
                        AddToLog("Error On Request");
                        OrionMessageBox.Show("Request Not Successfull. Check Log For Detail");
                        Logger.Log(response.Content.ReadAsStringAsync().Result);
                    }
                    #endregion

                }
                else if (vendor.Equals("CAZIN"))
                {
                    ApiService api = new ApiService();
                    #region Getting Data From API
                    LogMemoEdit.EditValue = "Getting Data From API Server";
                    response = api.GetResponse("Masters/EKYCFetch/Get?AccountID=" + Util.ToOrionString(AccountIDTextEdit.EditValue) + "&RefrenceNo=" + Util.ToOrionString(PANNoTextEdit.EditValue));

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // CAZIN replies carry two parts, main details and document details, and
                        // only their Form members are passed on.
                        var task = response.Content.ReadAsAsync<CazinMainDetail>();
                        task.Wait();
                        var data = task.Result;
                        if (data == null)
                        {
                            // The message for this branch names a back office code instead of a
                            // PAN, matching what the reference box holds for this vendor.
                            OrionMessageBox.Show("No Data Found For This BackOffice Code.");
                            return;
                        }
                        PushCazinXMLData(data.MainDetail.Form, data.DocDetail.Form);
                    }
                    else
                    {
                        AddToLog("Error On Request");
                        OrionMessageBox.Show("Request Not Successfull. Check Log For Detail");
                        Logger.Log(response.Content.ReadAsStringAsync().Result);
                    }
                    #endregion

                }

                else if (vendor.Equals("NORTHEAST"))
                {
                    ApiService api = new ApiService();
                    #region Getting Data From API
                    LogMemoEdit.EditValue = "Getting Data From API Server";
                    response = api.GetResponse("Masters/EKYCFetch/Get?AccountID=" + Util.ToOrionString(AccountIDTextEdit.EditValue) + "&RefrenceNo=" + Util.ToOrionString(PANNoTextEdit.EditValue));

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var task = response.Content.ReadAsAsync<NorthEast>();
                        task.Wait();
                        var data = task.Result;
                        if (data == null)
                        {
                            OrionMessageBox.Show("No Data Found For This PAN No.");
                            return;
                        }
                        // NORTHEAST keys the client by the user_id returned in the response rather
                        // than by the account box.
                        PushClientToDatabaseNorthEast(data, data.data.user_id);
                    }
                    else
                    {
                        AddToLog("Error On Request");
                        OrionMessageBox.Show("Request Not Successfull. Check Log For Detail");
                        Logger.Log(response.Content.ReadAsStringAsync().Result);
                    }
                    #endregion

                }
                else if (vendor.Equals("NORTH_EP"))
                {
                    ApiService api = new ApiService();
                    #region Getting Data From API
                    LogMemoEdit.EditValue = "Getting Data From API Server";
                    response = api.GetResponse("Masters/EKYCFetch/Get?AccountID=" + Util.ToOrionString(AccountIDTextEdit.EditValue) + "&RefrenceNo=" + Util.ToOrionString(PANNoTextEdit.EditValue));

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // NORTH_EP reads the reply into EKYCClientData and applies the same
                        // empty-list check as EPAHCHAN before pushing.
                        var task = response.Content.ReadAsAsync<EKYCClientData>();
                        task.Wait();
                        var data = task.Result;
                        if (data.ClientData.Count == 0)
                        {
                            OrionMessageBox.Show("No Data Found For This PAN No.");
                            return;
                        }
                        // The account ID from the text box is passed along with the data, as in
                        // the EPAHCHAN branch.
                        NorthEastEPAHCHAN(data, Util.ToOrionString(AccountIDTextEdit.EditValue));

                    }
                    else
                    {
                        AddToLog("Error On Request");
                        OrionMessageBox.Show("Request Not Successfull. Check Log For Detail");
                        Logger.Log(response.Content.ReadAsStringAsync().Result);
                    }
                    #endregion

                }

            }
            catch (Exception ex)
            {
                // Exceptions from any branch, including failed deserialization or file writes, are
                // logged and shown here instead of propagating to the caller.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes the form, which ends both the file and API workflows it hosts.
        /// </summary>
        public void ExitAction()
        {
            this.Close();
        }

    }
}
