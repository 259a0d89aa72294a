// Stands in for FastReport.Export.ExportBase: asks where to save the report's prepared pages, offering
// the report's file name, and writes them there in the export's format.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace FastReport.Export
{
    public abstract class ExportBase : Component
    {
        /// <summary>The page shown in the preview when the export started, from 1.</summary>
        public int CurPage { get; set; }

        internal abstract string Filter { get; }

        internal abstract void Write(Report report, Stream stream);

        public void Export(Report report)
        {
            if (report.PreparedPages.Count == 0)
            {
                report.Prepare();
            }
            using (var dialog = new SaveFileDialog { Filter = Filter, FileName = Path.GetFileNameWithoutExtension(report.FileName) })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (Stream stream = File.Create(dialog.FileName))
                    {
                        Write(report, stream);
                    }
                }
            }
        }
    }
}
