using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Dravonix.Desktop.Properties;

namespace Dravonix.Desktop
{
    /// <summary>
    /// The MDI shell: the accordion menu of the firm's software type, the toolbar that runs the
    /// active screen's actions, and the theme chooser.
    /// </summary>
    public partial class MainForm : XtraForm
    {
        public MainForm()
        {
            InitializeComponent();
            G.MdiParent = this;
            this.Icon = Resources.Orion_32X321;
            this.Text = "VellaNia - " + G.FirmMasterDetail?.FirmName + " (" + G.FinancialYear + ") - " + G.LoginUserID;

            LoadMenu();

            SkinComboBoxEdit.Properties.Items.AddRange(new string[] { "Blue", "Black", "Caramel", "Lilian" });
            SkinComboBoxEdit.EditValue = UserLookAndFeel.Default.SkinName;
            SkinComboBoxEdit.EditValueChanged += SkinComboBoxEdit_EditValueChanged;
        }

        /// <summary>
        /// Fills the accordion (MainForm.Menu.cs).
        /// </summary>
        partial void LoadMenu();

        /// <summary>
        /// The status line under the screens.
        /// </summary>
        public string HelpText
        {
            get { return HelpTextLabelControl.Text; }
            set { HelpTextLabelControl.Text = value; }
        }

        /// <summary>
        /// Runs the public parameterless method of that name on the active screen, if it has one.
        /// </summary>
        void RunAction(string ActionName)
        {
            Form child = this.ActiveMdiChild;
            if (child == null)
                return;
            MethodInfo method = child.GetType().GetMethod(ActionName, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (method == null)
                return;
            try
            {
                method.Invoke(child, null);
            }
            catch (TargetInvocationException ex)
            {
                Logger.Log(ex.InnerException);
                OrionMessageBox.Show(ex.InnerException.Message);
            }
        }

        private void SaveSimpleButton_Click(object sender, EventArgs e)
        {
            RunAction("SaveAction");
        }

        private void DeleteSimpleButton_Click(object sender, EventArgs e)
        {
            RunAction("DeleteAction");
        }

        private void RefreshSimpleButton_Click(object sender, EventArgs e)
        {
            RunAction("RefreshAction");
        }

        private void ViewSimpleButton_Click(object sender, EventArgs e)
        {
            RunAction("ViewAction");
        }

        private void ExitSimpleButton_Click(object sender, EventArgs e)
        {
            RunAction("ExitAction");
        }

        private void ImportSimpleButton_Click(object sender, EventArgs e)
        {
            RunAction("ImportAction");
        }

        private void LogViewSimpleButton_Click(object sender, EventArgs e)
        {
            RunAction("LogViewAction");
        }

        private void ProcessSimpleButton_Click(object sender, EventArgs e)
        {
            RunAction("ProcessAction");
        }

        /// <summary>
        /// The chosen theme is kept by the program's StyleChanged handler.
        /// </summary>
        private void SkinComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            UserLookAndFeel.Default.SetSkinStyle(Convert.ToString(SkinComboBoxEdit.EditValue));
        }
    }
}
