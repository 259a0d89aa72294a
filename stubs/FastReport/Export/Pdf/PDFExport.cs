// Stands in for FastReport.Export.Pdf.PDFExport: one PDF page of text per prepared page, written by PDFsharp.
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        static PDFExport()
        {
            GlobalFontSettings.UseWindowsFontsUnderWindows = true;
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
