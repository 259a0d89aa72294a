// Stands in for FastReport.Report, the engine's report: a template file (.frx, XML) filled from
// registered data into plain text pages. Text attributes of the template's objects are printed in
// document order; a band whose DataSource attribute names an enabled data source repeats its objects
// once per row (nested in a band of a related data source, once per related row). [Table.Column],
// [Parameter] and [Function(args)] are replaced by their values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Preview;
using FastReport.Utils;

namespace FastReport
{
    public class Report : Component
    {
        /// <summary>
        /// Pages are cut every 60 text lines here, whereas FastReport breaks pages by the page's
        /// paper size and band heights.
        /// </summary>
        internal const int LinesPerPage = 60;

        XDocument template = new XDocument(new XElement("Report"));
        readonly Dictionary<string, DataSourceBase> dataSources = new Dictionary<string, DataSourceBase>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The template file last loaded or saved.</summary>
        public string FileName { get; set; } = "";

        public PreviewControl Preview { get; set; }

        /// <summary>The pages of the last Prepare, each a list of text lines.</summary>
        internal List<List<string>> PreparedPages { get; } = new List<List<string>>();

        public void Load(string fileName)
        {
            template = XDocument.Load(fileName);
            FileName = fileName;
        }

        public void Save(string fileName)
        {
            template.Save(fileName);
            FileName = fileName;
        }

        /// <summary>Each table of the data set becomes a data source named after it, disabled until enabled.</summary>
        public void RegisterData(DataSet data)
        {
            // Only the tables are registered here, not the data set's relations, so a nested band
            // finds its rows only through a Relation in the template; FastReport also registers
            // the data set's relations.
            foreach (DataTable table in data.Tables)
            {
                RegisterData(table, table.TableName);
            }
        }

        public void RegisterData(DataTable data, string name)
        {
            dataSources[name] = new DataSourceBase(name, data);
        }

        public DataSourceBase GetDataSource(string alias)
        {
            DataSourceBase source;
            return dataSources.TryGetValue(alias, out source) ? source : null;
        }

        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
        }

        public void Clear()
        {
            template = new XDocument(new XElement("Report"));
            dataSources.Clear();
            parameters.Clear();
            PreparedPages.Clear();
            FileName = "";
        }

        /// <summary>Fills the template; each ReportPage starts a new page, and a page holds at most LinesPerPage lines.</summary>
        public bool Prepare()
        {
            PreparedPages.Clear();
            var pages = template.Root.Elements().Where(e => e.Name.LocalName == "ReportPage").ToList();
            if (pages.Count == 0)
            {
                pages.Add(template.Root);
            }
            foreach (XElement page in pages)
            {
                var lines = new List<string>();
                PrintObjects(page, null, lines);
                for (int i = 0; i == 0 || i < lines.Count; i += LinesPerPage)
                {
                    PreparedPages.Add(lines.Skip(i).Take(LinesPerPage).ToList());
                }
            }
            // This stub always returns true, whereas FastReport's Prepare returns whether the
            // report was prepared successfully.
            return true;
        }

        void PrintObjects(XElement parent, DataRow row, List<string> lines)
        {
            foreach (XElement item in parent.Elements())
            {
                DataSourceBase source = item.Attribute("DataSource") == null ? null : GetDataSource(item.Attribute("DataSource").Value);
                if (item.Attribute("DataSource") != null)
                {
                    if (source != null && source.Enabled)
                    {
                        foreach (DataRow bandRow in DetailRows(source.Table, row))
                        {
                            PrintText(item, bandRow, lines);
                            PrintObjects(item, bandRow, lines);
                        }
                    }
                    continue;
                }
                PrintText(item, row, lines);
                PrintObjects(item, row, lines);
            }
        }

        /// <summary>
        /// A band nested in a band of another data source prints the rows that a Relation of the template's
        /// Dictionary (ParentDataSource, ChildDataSource, ParentColumns, ChildColumns) joins to the outer row;
        /// with no such Relation, every row. The Relation is looked up once for the band.
        /// </summary>
        IEnumerable<DataRow> DetailRows(DataTable table, DataRow master)
        {
            IEnumerable<DataRow> rows = table.Rows.Cast<DataRow>();
            XElement relation = master == null ? null : template.Root.Descendants().FirstOrDefault(e => e.Name.LocalName == "Relation"
                && GetDataSource((string)e.Attribute("ParentDataSource") ?? "")?.Table == master.Table
                && GetDataSource((string)e.Attribute("ChildDataSource") ?? "")?.Table == table);
            if (relation == null)
            {
                return rows;
            }
            char[] separators = { '\r', '\n', ',' };
            string[] parentColumns = ((string)relation.Attribute("ParentColumns") ?? "").Split(separators, StringSplitOptions.RemoveEmptyEntries);
            string[] childColumns = ((string)relation.Attribute("ChildColumns") ?? "").Split(separators, StringSplitOptions.RemoveEmptyEntries);
            return rows.Where(child => parentColumns.Zip(childColumns, (p, c) => Convert.ToString(master[p.Trim()], CultureInfo.InvariantCulture) == Convert.ToString(child[c.Trim()], CultureInfo.InvariantCulture)).All(equal => equal));
        }

        void PrintText(XElement item, DataRow row, List<string> lines)
        {
            XAttribute text = item.Attribute("Text");
            if (text != null)
            {
                // Each Text attribute becomes one plain line here, without the position, size or
                // word wrap that FastReport gives a text object.
                lines.Add(Regex.Replace(text.Value, @"\[((?:[^\[\]]|\[[^\[\]]*\])*)\]", m => Convert.ToString(Evaluate(m.Groups[1].Value.Trim(), row), CultureInfo.CurrentCulture)));
            }
        }

        /// <summary>A function call, a quoted text, a number, [expression], Table.Column or a parameter name.</summary>
        internal object Evaluate(string expression, DataRow row)
        {
            // Only the forms handled below are understood, and anything else throws, whereas
            // FastReport compiles report expressions as script code.
            if (expression.StartsWith("[") && expression.EndsWith("]"))
            {
                return Evaluate(expression.Substring(1, expression.Length - 2).Trim(), row);
            }
            if (expression.Length > 1 && expression.StartsWith("\"") && expression.EndsWith("\""))
            {
                return expression.Substring(1, expression.Length - 2);
            }
            double number;
            if (double.TryParse(expression, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            int open = expression.IndexOf('(');
            if (open > 0 && expression.EndsWith(")"))
            {
                var args = SplitArguments(expression.Substring(open + 1, expression.Length - open - 2)).Select(a => Evaluate(a, row)).ToArray();
                return RegisteredObjects.Invoke(expression.Substring(0, open).Trim(), args);
            }
            int dot = expression.IndexOf('.');
            if (dot > 0)
            {
                DataSourceBase source = GetDataSource(expression.Substring(0, dot));
                string column = expression.Substring(dot + 1);
                if (source != null && source.Table.Columns.Contains(column))
                {
                    DataRow current = row != null && row.Table == source.Table ? row : source.Table.Rows.Cast<DataRow>().FirstOrDefault();
                    return current == null ? "" : current[column];
                }
            }
            object value;
            if (parameters.TryGetValue(expression, out value))
            {
                return value;
            }
            throw new InvalidOperationException("Unknown expression: " + expression);
        }

        static IEnumerable<string> SplitArguments(string text)
        {
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '"') quoted = !quoted;
                else if (!quoted && (c == '(' || c == '[')) depth++;
                else if (!quoted && (c == ')' || c == ']')) depth--;
                else if (!quoted && depth == 0 && c == ',')
                {
                    yield return text.Substring(start, i - start).Trim();
                    start = i + 1;
                }
            }
            if (text.Trim().Length > 0)
            {
                yield return text.Substring(start).Trim();
            }
        }

        /// <summary>Shows the prepared pages in Preview, or in a preview window when there is none.</summary>
        public void ShowPrepared()
        {
            if (Preview != null)
            {
                Preview.Show(this);
            }
            else
            {
                ShowPreviewForm(false, null);
            }
        }

        public void Show(bool modal, IWin32Window owner)
        {
            Prepare();
            ShowPreviewForm(modal, owner);
        }

        void ShowPreviewForm(bool modal, IWin32Window owner)
        {
            var form = new Form { Text = FileName, Width = 800, Height = 900, StartPosition = FormStartPosition.CenterParent };
            var preview = new PreviewControl { Dock = DockStyle.Fill };
            form.Controls.Add(preview);
            preview.Show(this);
            if (modal)
            {
                using (form)
                {
                    form.ShowDialog(owner);
                }
            }
            else
            {
                form.Show(owner);
            }
        }

        /// <summary>The template editor: the template's XML in a text box; OK keeps and saves it.</summary>
        public bool Design()
        {
            using (var form = new Form { Text = FileName, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen })
            {
                // The template is edited here as raw XML in a text box, whereas FastReport's
                // Design opens its visual report designer.
                var box = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = template.ToString() };
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(box);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                template = XDocument.Parse(box.Text);
                if (!string.IsNullOrEmpty(FileName))
                {
                    Save(FileName);
                }
                return true;
            }
        }

        public void Print()
        {
            // This stub prepares the report itself, whereas FastReport's Print expects the report
            // to be prepared before it is called.
            Prepare();
            using (var document = new PrintDocument { DocumentName = FileName })
            using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
            using (var font = new Font(FontFamily.GenericMonospace, 9))
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                int page = 0;
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    foreach (string line in PreparedPages[page])
                    {
                        e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.GetHeight(e.Graphics);
                    }
                    page++;
                    e.HasMorePages = page < PreparedPages.Count;
                };
                document.Print();
            }
        }
    }
}
