// Stands in for FastReport.Export.Pdf.PDFExport: one PDF page of text per prepared page, written by PDFsharp
// in a font of the machine it runs on.
using System;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        static PDFExport()
        {
            GlobalFontSettings.FontResolver = new MachineFontResolver();
        }

        /// <summary>
        /// PDFsharp's Core build finds no font by itself: this hands it the .ttf files of the Windows font
        /// folder or of Linux's font folders. A family is the file named after it (Arial: arial.ttf); one
        /// that has no file gets DejaVuSans.ttf (Debian's fonts-dejavu-core).
        /// </summary>
        class MachineFontResolver : IFontResolver
        {
            static readonly string[] Folders = { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts" };

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                string file = Find(familyName.Replace(" ", "") + ".ttf") ?? Find("DejaVuSans.ttf");
                return file == null ? null : new FontResolverInfo(file);
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(faceName);
            }

            static string Find(string fileName)
            {
                return Folders.Where(Directory.Exists)
                    .SelectMany(folder => Directory.EnumerateFiles(folder, "*.ttf", SearchOption.AllDirectories))
                    .FirstOrDefault(file => string.Equals(Path.GetFileName(file), fileName, StringComparison.OrdinalIgnoreCase));
            }
        }

        internal override string Filter { get { return "(*.pdf)|*.pdf"; } }

        internal override void Write(Report report, Stream stream)
        {
            using (var document = new PdfDocument())
            {
                var font = new XFont("Arial", 9);
                foreach (var lines in report.PreparedPages)
                {
                    PdfPage page = document.AddPage();
                    using (XGraphics graphics = XGraphics.FromPdfPage(page))
                    {
                        double y = 40;
                        foreach (string line in lines)
                        {
                            graphics.DrawString(line, font, XBrushes.Black, 40, y);
                            y += 12.5;
                        }
                    }
                }
                document.Save(stream, false);
            }
        }
    }
}
