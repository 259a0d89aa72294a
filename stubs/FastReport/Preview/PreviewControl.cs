// Stands in for FastReport.Preview.PreviewControl: the prepared pages of a report, one at a time.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        /// <summary>
        /// A page is shown as its lines of plain text in a read-only box, whereas FastReport's
        /// preview draws the rendered page.
        /// </summary>
        readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, BackColor = Color.White, Font = new Font(FontFamily.GenericMonospace, 9) };
        readonly Label pageLabel = new Label { AutoSize = true, Padding = new Padding(6) };
        Report report;
        int pageNo = 1;

        public PreviewControl()
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            var previous = new Button { Text = "<", Width = 30 };
            var next = new Button { Text = ">", Width = 30 };
            previous.Click += (s, e) => PageNo--;
            next.Click += (s, e) => PageNo++;
            bar.Controls.Add(previous);
            bar.Controls.Add(pageLabel);
            bar.Controls.Add(next);
            Controls.Add(page);
            Controls.Add(bar);
        }

        /// <summary>The page shown, from 1.</summary>
        public int PageNo
        {
            get { return pageNo; }
            set
            {
                int count = report == null ? 1 : Math.Max(1, report.PreparedPages.Count);
                pageNo = Math.Max(1, Math.Min(count, value));
                pageLabel.Text = pageNo + " / " + count;
                page.Text = report == null || report.PreparedPages.Count == 0 ? "" : string.Join(Environment.NewLine, report.PreparedPages[pageNo - 1]);
            }
        }

        internal void Show(Report prepared)
        {
            report = prepared;
            PageNo = 1;
        }
    }
}
