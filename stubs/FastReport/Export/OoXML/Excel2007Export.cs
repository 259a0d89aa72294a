// Stands in for FastReport.Export.OoXML.Excel2007Export: one worksheet row per line of the prepared
// pages, written by the Open XML SDK.
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace FastReport.Export.OoXML
{
    public class Excel2007Export : ExportBase
    {
        internal override string Filter { get { return "(*.xlsx)|*.xlsx"; } }

        internal override void Write(Report report, Stream stream)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbook = document.AddWorkbookPart();
                workbook.Workbook = new Workbook();
                WorksheetPart worksheet = workbook.AddNewPart<WorksheetPart>();
                var data = new SheetData();
                foreach (var lines in report.PreparedPages)
                {
                    foreach (string line in lines)
                    {
                        // Each text line becomes a one-cell row of a single sheet, whereas
                        // FastReport's Excel export lays report objects over cells by their
                        // position.
                        data.AppendChild(new Row(new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(line)) }));
                    }
                }
                worksheet.Worksheet = new Worksheet(data);
                workbook.Workbook.AppendChild(new Sheets(new Sheet { Id = workbook.GetIdOfPart(worksheet), SheetId = 1, Name = "Report" }));
            }
        }
    }
}
