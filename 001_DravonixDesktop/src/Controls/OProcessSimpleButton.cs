/*
 * Button that always shows "&Process" (with P as the access key) and a 16x16 image. Its Text
 * setter ignores the value given, so the caption can't be changed.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using Dravonix.Desktop.Properties;

namespace Dravonix.Desktop.Controls
{
    public class OProcessSimpleButton : SimpleButton
    {
        public OProcessSimpleButton()
        {
            this.Text = "&Process";
            this.Size = new Size(114, 14);
            this.ImageOptions.Image = Resources.Technology_16x16;
        }
        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = "&Process";
            }
        }
    }
}
