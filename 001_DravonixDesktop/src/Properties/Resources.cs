// Stand-in for the program's image resources: the original pictures are not part of this code,
// so each one is a blank image of the size its name gives, made in code.
using System.Drawing;

namespace Dravonix.Desktop.Properties
{
    internal class Resources
    {
        internal static Icon Orion_32X321
        {
            get { return Icon.FromHandle(new Bitmap(32, 32).GetHicon()); }
        }

        internal static Bitmap IconSetSigns3_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap Up2_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap Down_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap Left_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap Right_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap Technology_16x16 { get { return new Bitmap(16, 16); } }
    }
}
