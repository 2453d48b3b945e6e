using System;
using System.IO;
using PdfSharp.Fonts;

namespace RenteRia.Droid.Custom
{
    /// <summary>
    /// Serves the PDF's font family, the one SystemHelper names ("sans-serif", regular and bold),
    /// from the platform's sans font files: Roboto on a phone, else Debian's DejaVu Sans.
    /// </summary>
    public class FontResolver : IFontResolver
    {
        const string Regular = "sans-serif";
        const string Bold = "sans-serif-bold";

        static readonly string[] regularFiles = {
            "/system/fonts/Roboto-Regular.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"
        };
        static readonly string[] boldFiles = {
            "/system/fonts/Roboto-Bold.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf"
        };

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) {
            if (!string.Equals(familyName, Regular, StringComparison.OrdinalIgnoreCase)) {
                return null;
            }
            // There is no italic face; PDFsharp slants the upright one.
            return new FontResolverInfo(isBold ? Bold : Regular, false, isItalic);
        }

        public byte[] GetFont(string faceName) {
            foreach (var path in faceName == Bold ? boldFiles : regularFiles) {
                if (File.Exists(path)) {
                    return File.ReadAllBytes(path);
                }
            }
            return null;
        }
    }
}
