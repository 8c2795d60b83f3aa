// Stand-in for the system font folder that PDFsharp reads on Windows: on Linux it finds no
// fonts, so this resolver maps every family to DejaVu Sans from Debian's fonts-dejavu-core.
using System.IO;
using PdfSharp.Fonts;

namespace CYNOTEC.Controls.Stubs
{
    public class DejaVuFontResolver : IFontResolver
    {
        private const string FontFile = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo("DejaVuSans", isBold, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(FontFile);
        }
    }
}
