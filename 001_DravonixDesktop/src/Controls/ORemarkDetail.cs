/*
 * Shows a client's saved remarks in a read-only grid, with editors for a new remark above it.
 * ShowCategoryDetail lists only remark masters without a parent. Choosing a category clears the
 * sub-category and reloads its list, while clearing the category empties that list. Errors while
 * loading are logged and shown, not thrown. RefreshAction blanks all three editors.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Remarks of a client: the saved remarks in a grid, and the category, sub-category and
    /// description of a new remark (the screen saves it from these editors).
    /// </summary>
    public class ORemarkDetail : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl RemarkGridControl;
        public GridView RemarkGridView;
        public LookUpEdit CategoryTypeComboBox;
        public LookUpEdit SubCatgCheckedComboBox;
        public MemoEdit DescriptionText;
        private GroupControl EntryGroup;

        public ORemarkDetail()
        {
            InitializeComponent();
            OSectionGrid.Setup(RemarkGridControl, RemarkGridView, false, () => MainDetail);
            CategoryTypeComboBox.EditValueChanged += CategoryTypeComboBox_EditValueChanged;
        }

        private void InitializeComponent()
        {
            this.EntryGroup = new GroupControl();
            this.CategoryTypeComboBox = new LookUpEdit();
            this.SubCatgCheckedComboBox = new LookUpEdit();
            this.DescriptionText = new MemoEdit();
            this.RemarkGridControl = new GridControl();
            this.RemarkGridView = new GridView();
            this.SuspendLayout();
            // 
            // EntryGroup
            // 
            this.EntryGroup.Dock = DockStyle.Top;
            this.EntryGroup.Height = 110;
            this.EntryGroup.Text = "New Remark";
            OSectionGrid.AddField(this.EntryGroup, "Category", this.CategoryTypeComboBox, 0);
            OSectionGrid.AddField(this.EntryGroup, "Sub Category", this.SubCatgCheckedComboBox, 1);
            OSectionGrid.AddField(this.EntryGroup, "Description", this.DescriptionText, 4);
            this.DescriptionText.Size = new System.Drawing.Size(660, 50);
            this.CategoryTypeComboBox.Properties.DisplayMember = "Description";
            this.CategoryTypeComboBox.Properties.ValueMember = "Category";
            this.SubCatgCheckedComboBox.Properties.DisplayMember = "Description";
            this.SubCatgCheckedComboBox.Properties.ValueMember = "Category";
            // 
            // RemarkGridControl
            // 
            this.RemarkGridControl.Dock = DockStyle.Fill;
            this.RemarkGridControl.MainView = this.RemarkGridView;
            this.RemarkGridControl.Name = "RemarkGridControl";
            // 
            // ORemarkDetail
            // 
            this.Controls.Add(this.RemarkGridControl);
            this.Controls.Add(this.EntryGroup);
            this.Name = "ORemarkDetail";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Lists the remark categories (the masters without a parent).</summary>
        public void ShowCategoryDetail()
        {
            try
            {
                // The constructor loads no categories, so the caller must call this before the
                // lookup has anything to offer.
                CategoryTypeComboBox.Properties.DataSource = Repository.DB.GetRemarkMaster().Where(xx => string.IsNullOrEmpty(xx.ParentCategory)).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>Lists the sub-categories of the chosen category.</summary>
        private void CategoryTypeComboBox_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first, so a sub-category of the previous category can't stay selected under
            // the new one.
            SubCatgCheckedComboBox.EditValue = null;
            if (CategoryTypeComboBox.EditValue.IsNullOrEmpty())
            {
                SubCatgCheckedComboBox.Properties.DataSource = null;
                return;
            }
            try
            {
                // The chosen category's code, its ValueMember Category, is passed to fetch that
                // category's sub-categories.
                SubCatgCheckedComboBox.Properties.DataSource = Repository.DB.GetRemarkMaster(CategoryTypeComboBox.EditValue.ToOrionString()).ToDataTable();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>Clears the new remark.</summary>
        public void RefreshAction()
        {
            // Clearing the category also fires its change handler, which empties the sub-category
            // list.
            OSectionGrid.Clear(CategoryTypeComboBox, SubCatgCheckedComboBox, DescriptionText);
        }
    }
}
