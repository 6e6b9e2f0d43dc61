using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Phone numbers and e-mails of a client: one grid row per contact (ContactDetail).
    /// </summary>
    public class OContact : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl ContactGridControl;
        public GridView ContactGridView;

        public OContact()
        {
            InitializeComponent();
            OSectionGrid.Setup(ContactGridControl, ContactGridView, true, () => MainDetail);
        }

        private void InitializeComponent()
        {
            this.ContactGridControl = new GridControl();
            this.ContactGridView = new GridView();
            this.SuspendLayout();
            // 
            // ContactGridControl
            // 
            this.ContactGridControl.Dock = DockStyle.Fill;
            this.ContactGridControl.MainView = this.ContactGridView;
            this.ContactGridControl.Name = "ContactGridControl";
            // 
            // OContact
            // 
            this.Controls.Add(this.ContactGridControl);
            this.Name = "OContact";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Focuses the first row after the rows are bound.</summary>
        public void ShowDefault()
        {
            OSectionGrid.ShowFocused(ContactGridView);
        }

        /// <summary>Nothing is entered outside the grid, so there is nothing to clear.</summary>
        public void RefreshAction()
        {
        }
    }
}
