// Stand-in for the system fonts that PDFsharp finds only under Windows: serves the DejaVu Sans
// faces of the machine (package fonts-dejavu-core) for every family name.
using System.IO;
using PdfSharp.Fonts;

namespace Dravonix.Utility.PDFCore
{
    public class DejaVuFontResolver : IFontResolver
    {
        private const string FontFolder = "/usr/share/fonts/truetype/dejavu";

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo("DejaVuSans" + (bold && italic ? "-BoldOblique" : bold ? "-Bold" : italic ? "-Oblique" : ""));
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Path.Combine(FontFolder, faceName + ".ttf"));
        }
    }
}
