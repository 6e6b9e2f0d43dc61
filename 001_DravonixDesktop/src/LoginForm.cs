/*
 * Runs a two-stage sign-in dialog. The first press of the login button checks the user name and
 * password, requests a token, and stores the token, user and expiry in G before filling the firm
 * list. Each later press checks the chosen firm and year, copies them into G and loads caches
 * before closing. SignedIn decides which stage the button runs, and Completed tells the closing
 * handler whether to clear the sign-in state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Desktop.Properties;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Login;
using Dravonix.Models.Masters;
using Dravonix.Models.Security;
using Dravonix.Utility;

namespace Dravonix.Desktop
{
    /// <summary>
    /// Signs the user in, then lets the firm and the financial year be chosen. Only a finished
    /// choice keeps G.LoginUserID, so closing the form before that ends the program.
    /// </summary>
    public partial class LoginForm : XtraForm
    {
        /// <summary>
        /// These lists are the data sources of the two lookups, and ChooseFirm looks up the
        /// selected values in them, so they must stay the same lists that are displayed.
        /// </summary>
        List<FirmMaster> Firms = new List<FirmMaster>();
        List<FirmYearMaster> Years = new List<FirmYearMaster>();
        /// <summary>
        /// Set only after a token arrives and never reset, so from then on the button always runs
        /// ChooseFirm.
        /// </summary>
        bool SignedIn;
        bool Completed;

        public LoginForm()
        {
            InitializeComponent();
            this.Icon = Resources.Orion_32X321;
        }

        private void LoginSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SignedIn)
                    SignIn();
                else
                    ChooseFirm();
            }
            catch (Exception ex)
            {
                // The form stays open after an error in either stage, so the user can try again.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message, "Sign In", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void SignIn()
        {
            string userName = Util.ToOrionString(UserNameTextEdit.EditValue);
            string password = Util.ToOrionString(PasswordTextEdit.EditValue);
            if (string.IsNullOrEmpty(userName))
            {
                OrionMessageBox.Show("User Name Can't Be Empty");
                UserNameTextEdit.Focus();
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                OrionMessageBox.Show("Password Can't Be Empty");
                PasswordTextEdit.Focus();
                return;
            }
            LoginResponse response = DB.GetToken(new LoginRequest() { UserName = userName, Password = password, Grant_type = "password" });
            // A missing response or an empty token counts as failure. The password is cleared but
            // the user name is kept.
            if (response == null || string.IsNullOrEmpty(response.AccessToken))
            {
                OrionMessageBox.Show(response?.ErrorDescription ?? "Sign In Failed", "Sign In", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PasswordTextEdit.EditValue = null;
                PasswordTextEdit.Focus();
                return;
            }
            G.AccessToken = response.AccessToken;
            // Expiry is measured from the local clock, so an ExpiresIn of 3600 puts the logout
            // time one hour from now.
            G.LogoutDate = DateTime.Now.AddSeconds(response.ExpiresIn);
            // Falls back to the typed name when the response carries none.
            G.LoginUserID = response.UserName ?? userName;
            G.LoginUserProfile = new OrionUser() { UserName = G.LoginUserID };
            SignedIn = true;

            UserNameTextEdit.Enabled = false;
            PasswordTextEdit.Enabled = false;
            Firms = DB.GetFirmMaster();
            FirmLookUpEdit.Properties.DataSource = Firms;
            FirmLookUpEdit.Enabled = true;
            YearLookUpEdit.Enabled = true;
            LoginSimpleButton.Text = "OK";
            // Assigning the first firm ID raises EditValueChanged, which loads that firm's years.
            // With no firms the value is null and no year is chosen.
            FirmLookUpEdit.EditValue = Firms.Select(xx => xx.FirmID).FirstOrDefault();
            FirmLookUpEdit.Focus();
        }

        private void FirmLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The year list is read for the chosen firm: the FIRMID header carries G.FirmID.
                G.FirmID = Util.ToOrionString(FirmLookUpEdit.EditValue);
                Years = DB.GetFirmYearMaster();
                YearLookUpEdit.Properties.DataSource = Years;
                // The year flagged "Y" is preferred, then the first year. An empty list leaves the
                // year null, and ChooseFirm then asks for one.
                FirmYearMaster active = Years.FirstOrDefault(xx => xx.ActiveYear == "Y") ?? Years.FirstOrDefault();
                YearLookUpEdit.EditValue = active?.FinancialYear;
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        void ChooseFirm()
        {
            FirmMaster firm = Firms.FirstOrDefault(xx => xx.FirmID == Util.ToOrionString(FirmLookUpEdit.EditValue));
            if (firm == null)
            {
                OrionMessageBox.Show("Select a Firm");
                return;
            }
            FirmYearMaster year = Years.FirstOrDefault(xx => xx.FinancialYear == Util.ToOrionString(YearLookUpEdit.EditValue));
            if (year == null)
            {
                OrionMessageBox.Show("Select a Financial Year");
                return;
            }
            G.FirmID = firm.FirmID;
            G.FirmMasterDetail = firm;
            G.SoftwareType = firm.SoftwareType;
            G.FinancialYear = year.FinancialYear;
            G.FinancialYearDetail = year;
            // Called only after the firm and year values in G have been assigned.
            G.LoadCaches();
            Completed = true;
            Close();
        }

        private void CancelSimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, Escape (the form's CancelButton) and the title-bar close all arrive here
            // with Completed false, so the user and token set by SignIn are cleared.
            if (!Completed)
            {
                G.LoginUserID = null;
                G.AccessToken = null;
            }
        }
    }
}
