/*
 * Drop-down editor that adds a Close button to its own button list during InitializeComponent,
 * bracketed by BeginInit/EndInit and SuspendLayout/ResumeLayout so the settings are applied as one
 * batch.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Dravonix.Desktop.Controls
{
    public class OPopupContainer : PopupContainerEdit
    {
        private System.ComponentModel.IContainer components;
        private RepositoryItemPopupContainerEdit oProperties;
        private OClinetInformation oClinetInformation1;
        public OPopupContainer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The components container is disposed only on explicit disposal and only when it exists;
        /// base disposal runs in every case.
        /// </summary>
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
            this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.oClinetInformation1 = new Dravonix.Desktop.Controls.OClinetInformation();
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // fProperties
            // 
            this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.fProperties.Name = "fProperties";
            // 
            // oClinetInformation1
            // 
            this.oClinetInformation1.Location = new System.Drawing.Point(0, 0);
            this.oClinetInformation1.Name = "oClinetInformation1";
            this.oClinetInformation1.Size = new System.Drawing.Size(585, 120);
            this.oClinetInformation1.TabIndex = 0;
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
