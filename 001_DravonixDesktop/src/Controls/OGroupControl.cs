/*
 * A DevExpress GroupControl with a small button in its top-right corner that collapses the group
 * to a 22-pixel strip and expands it again. ShowHideDirection chooses whether a collapse shrinks
 * the height or the width, and which arrow the button shows. A click saves the current height or
 * width before collapsing and reuses it on the next click to restore. When the group sits in a
 * SplitGroupPanel inside a SplitContainerControl, the splitter is moved to match. ExpendState
 * carries the expanded or collapsed state from one click to the next.
 */
using DevExpress.XtraEditors;
using Dravonix.Desktop.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OGroupControl : GroupControl
    {
        /// <summary>
        /// The collapse/expand toggle, sized 22 by 18 and kept at the right edge by OnResize and
        /// OnPaint.
        /// </summary>
        private SimpleButton UpDownSimpleButton;
        /// <summary>
        /// Height saved at an UpDown collapse and written back on the following click.
        /// </summary>
        private int ActualHeight = 0;
        /// <summary>
        /// Width saved at a LeftWrite or RightLeft collapse and written back on the following
        /// click.
        /// </summary>
        private int ActualWidth = 0;
        /// <summary>
        /// True means expanded; it starts true, so the first click always collapses.
        /// </summary>
        private bool ExpendState = true;

        public OGroupControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the button with the up arrow and wires its click; the initial location is
        /// replaced by OnResize and OnPaint once layout runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OGroupControl));
            this.UpDownSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // UpDownSimpleButton 
            // 
            this.UpDownSimpleButton.ImageOptions.Image = global::Dravonix.Desktop.Properties.Resources.Up2_16x16;
            this.UpDownSimpleButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.UpDownSimpleButton.Location = new System.Drawing.Point(511, 0);
            this.UpDownSimpleButton.Name = "UpDownSimpleButton";
            this.UpDownSimpleButton.Size = new System.Drawing.Size(22, 18);
            this.UpDownSimpleButton.Scale(new System.Drawing.SizeF(0F, 0F));
            this.UpDownSimpleButton.TabIndex = 8;
            this.UpDownSimpleButton.Click += new System.EventHandler(this.UpDownSimpleButton_Click);
            // 
            // GroupControl
            // 
            this.Controls.Add(this.UpDownSimpleButton);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void OnResize(EventArgs e)
        {
            // Subtracting the button's 22-pixel width puts its right edge on the control's right
            // edge; a 300-pixel-wide group puts the button at x 278.
            this.UpDownSimpleButton.Location = new Point(this.Size.Width - 22, 0);
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Applies the same corner placement after every paint, not only on resize.
            this.UpDownSimpleButton.Location = new Point(this.Size.Width - 22, 0);
        }

        private OrionDirection _ShowHideDirection = OrionDirection.UpDown;
        /// <summary>
        /// The setter only swaps the button's arrow to the expanded-state icon for the new
        /// direction; it changes neither the size nor ExpendState.
        /// </summary>
        public OrionDirection ShowHideDirection
        {
            get { return _ShowHideDirection; }
            set 
            {
                _ShowHideDirection = value;
                switch (value)
                {
                    case OrionDirection.UpDown:
                        this.UpDownSimpleButton.ImageOptions.Image = Properties.Resources.Up2_16x16;
                        break;
                    case OrionDirection.LeftWrite:
                        this.UpDownSimpleButton.ImageOptions.Image = Properties.Resources.Left_16x16;
                        break;
                    case OrionDirection.RightLeft:
                        this.UpDownSimpleButton.ImageOptions.Image = Properties.Resources.Right_16x16;
                        break;
                }
            }
        }

        /// <summary>
        /// Each branch toggles ExpendState, saves or restores one dimension, flips the arrow and,
        /// when nested in a split container, moves the splitter to match.
        /// </summary>
        private void UpDownSimpleButton_Click(object sender, EventArgs e)
        {
            switch (this.ShowHideDirection)
            {
                case OrionDirection.UpDown:
                    if (ExpendState == true)
                    {
                        ActualHeight = this.Size.Height;
                        // Collapsing to 22 pixels still leaves room for the 18-pixel-high button,
                        // so the group can be expanded again.
                        this.Size = new Size(this.Size.Width, 22);
                        ExpendState = false;
                        this.UpDownSimpleButton.ImageOptions.Image = Properties.Resources.Down_16x16;
                        if (this.Parent != null)
                        {
                            // The splitter is only touched when the parent is a SplitGroupPanel
                            // whose own parent is a SplitContainerControl; otherwise only this
                            // control's size changes.
                            SplitGroupPanel sgp = this.Parent as SplitGroupPanel;
                            if (sgp != null)
                            {
                                SplitContainerControl scp = sgp.Parent as SplitContainerControl;
                                // Moves the splitter to 22, the same value as the collapsed
                                // height.
                                if (scp != null)
                                    scp.SplitterPosition = 22;
                            }
                        }
                    }
                    else
                    {
                        // Reuses the height saved by the previous collapse.
                        this.Size = new Size(this.Size.Width, ActualHeight);
                        ExpendState = true;
                        this.UpDownSimpleButton.ImageOptions.Image = Properties.Resources.Up2_16x16;
                        if (this.Parent != null)
                        {
                            SplitGroupPanel sgp = this.Parent as SplitGroupPanel;
                            if (sgp != null)
                            {
                                SplitContainerControl scp = sgp.Parent as SplitContainerControl;
                                if (scp != null)
                                    scp.SplitterPosition = ActualHeight;
                            }
                        }
                    }
                    break;
                case OrionDirection.LeftWrite:
                    if (ExpendState == true)
                    {
                        // Same collapse as UpDown, but applied to the width, with the arrow turned
                        // to point right.
                        ActualWidth = this.Size.Width;
                        this.Size = new Size(22, this.Size.Height);
                        ExpendState = false;
                        this.UpDownSimpleButton.ImageOptions.Image = Properties.Resources.Right_16x16;
                        if (this.Parent != null)
                        {
                            SplitGroupPanel sgp = this.Parent as SplitGroupPanel;
                            if (sgp != null)
                            {
                                SplitContainerControl scp = sgp.Parent as SplitContainerControl;
                                if (scp != null)
                                    scp.SplitterPosition = 22;
                            }
                        }
                    }
                    else
                    {
                        this.Size = new Size(ActualWidth, this.Size.Height);
                        ExpendState = true;
                        this.UpDownSimpleButton.ImageOptions.Image = Properties.Resources.Left_16x16;
                        if (this.Parent != null)
                        {
                            SplitGroupPanel sgp = this.Parent as SplitGroupPanel;
                            if (sgp != null)
                            {
                                SplitContainerControl scp = sgp.Parent as SplitContainerControl;
                                if (scp != null)
                                    scp.SplitterPosition = ActualWidth;
                            }
                        }
                    }
                    break;
                // RightLeft also collapses the width, but the arrows are reversed and the splitter
                // is measured back from the far end of both panels.
                case OrionDirection.RightLeft:
                    if (ExpendState == true)
                    {
                        ActualWidth = this.Size.Width;
                        this.Size = new Size(22, this.Size.Height);
                        ExpendState = false;
                        this.UpDownSimpleButton.ImageOptions.Image = Properties.Resources.Left_16x16;
                        if (this.Parent != null)
                        {
                            SplitGroupPanel sgp = this.Parent as SplitGroupPanel;
                            if (sgp != null)
                            {
                                SplitContainerControl scp = sgp.Parent as SplitContainerControl;
                                // Places the splitter 22 pixels short of the combined panel
                                // widths; with panels of 400 and 200, it moves to 578.
                                if (scp != null)
                                    scp.SplitterPosition = scp.Panel2.Width + scp.Panel1.Width - 22;
                            }
                        }
                    }
                    else
                    {
                        // With a saved width of 200 and panels totalling 600, the splitter below
                        // returns to 400.
                        this.Size = new Size(ActualWidth, this.Size.Height);
                        ExpendState = true;
                        this.UpDownSimpleButton.ImageOptions.Image = Properties.Resources.Right_16x16;
                        if (this.Parent != null)
                        {
                            SplitGroupPanel sgp = this.Parent as SplitGroupPanel;
                            if (sgp != null)
                            {
                                SplitContainerControl scp = sgp.Parent as SplitContainerControl;
                                // Restoring places the splitter so the saved width lies to its
                                // right, mirroring the collapse above.
                                if (scp != null)
                                    scp.SplitterPosition = scp.Panel2.Width + scp.Panel1.Width - ActualWidth;
                            }
                        }
                    }
                    break;
            }
        }
    }
}
