// Stands in for FastReport.Report. It keeps the registered tables and the template file's text; it renders no layout:
// Show() previews the template's name and the data, Design() edits the template's text and saves it back, Print() prints
// the same content as the preview through System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using FastReport.Data;

namespace FastReport
{
    public class Report
    {
        readonly Dictionary<string, DataSourceBase> sources = new Dictionary<string, DataSourceBase>();

        public string FileName { get; private set; } = "";
        public string Text { get; private set; } = "";

        IEnumerable<DataSourceBase> Enabled => sources.Values.Where(s => s.Enabled);

        public void RegisterData(DataTable data, string name) => sources[name] = new DataSourceBase(name, data);

        public DataSourceBase GetDataSource(string alias) => sources.TryGetValue(alias, out DataSourceBase s) ? s : null;

        // A missing file throws FileNotFoundException, and the data registered before Load is dropped, as the report
        // library does: data is registered after the template is loaded.
        public void Load(string fileName)
        {
            sources.Clear();
            Text = File.ReadAllText(fileName);
            FileName = fileName;
        }

        public void Show()
        {
            using (var form = new Form { Text = "Önizleme - " + Title, Size = new Size(900, 600), StartPosition = FormStartPosition.CenterScreen })
            {
                var pages = new TabControl { Dock = DockStyle.Fill };
                foreach (DataSourceBase s in Enabled)
                {
                    var page = new TabPage(s.Name);
                    page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = s.Table, ReadOnly = true, AllowUserToAddRows = false });
                    pages.TabPages.Add(page);
                }
                form.Controls.Add(pages);
                form.Controls.Add(new Label { Dock = DockStyle.Top, Height = 28, Text = Title, Font = new Font(FontFamily.GenericSansSerif, 12F) });
                form.ShowDialog();
            }
        }

        // Without a loaded template the designer starts a new one listing the registered data, saved where the user says.
        public bool Design()
        {
            string text = FileName.Length > 0 ? Text : NewTemplate();
            using (var form = new Form { Text = "Rapor Tasarımı - " + Title, Size = new Size(900, 600), StartPosition = FormStartPosition.CenterScreen })
            {
                var box = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Text = text, Font = new Font(FontFamily.GenericMonospace, 10F) };
                var save = new Button { Dock = DockStyle.Bottom, Height = 32, Text = "Kaydet" };
                save.Click += (s, e) =>
                {
                    string path = FileName;
                    if (path.Length == 0)
                        using (var dialog = new SaveFileDialog { Filter = "Rapor (*.frx)|*.frx" })
                            if (dialog.ShowDialog(form) == DialogResult.OK) path = dialog.FileName; else return;
                    File.WriteAllText(path, box.Text);
                    Text = box.Text;
                    FileName = path;
                    form.Text = "Rapor Tasarımı - " + Title;
                };
                form.Controls.Add(box);
                form.Controls.Add(save);
                form.Shown += (s, e) => box.Select(0, 0);
                form.ShowDialog();
            }
            return true;
        }

        public void Print()
        {
            var lines = new List<string> { Title, "" };
            foreach (DataSourceBase s in Enabled)
            {
                lines.Add("[" + s.Name + "]");
                foreach (DataRow row in s.Table.Rows)
                    lines.AddRange(s.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ": " + row[c]));
                lines.Add("");
            }
            // The StandardPrintController sends the pages straight to the default printer, with no
            // print dialog and no progress window. FastReport shows its print dialog first unless
            // PrintSettings.ShowDialog is false.
            var document = new PrintDocument { DocumentName = Title, PrintController = new StandardPrintController() };
            int next = 0;
            document.PrintPage += (s, e) =>
            {
                using (var font = new Font(FontFamily.GenericSansSerif, 10F))
                {
                    float y = e.MarginBounds.Top, step = font.GetHeight(e.Graphics);
                    for (; next < lines.Count && y + step <= e.MarginBounds.Bottom; next++, y += step)
                        e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                }
                e.HasMorePages = next < lines.Count;
            };
            try
            {
                document.Print();
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show(ex.Message, "Yazdır", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        string Title => FileName.Length > 0 ? Path.GetFileNameWithoutExtension(FileName) : "Yeni Rapor";

        string NewTemplate()
        {
            var xml = new List<string> { "<?xml version=\"1.0\" encoding=\"utf-8\"?>", "<Report>", "  <Dictionary>" };
            foreach (DataSourceBase s in Enabled)
            {
                xml.Add("    <TableDataSource Name=\"" + SecurityElement.Escape(s.Name) + "\" ReferenceName=\"" + SecurityElement.Escape(s.Name) + "\" Enabled=\"true\">");
                foreach (DataColumn c in s.Table.Columns)
                    xml.Add("      <Column Name=\"" + SecurityElement.Escape(c.ColumnName) + "\" DataType=\"" + c.DataType + "\"/>");
                xml.Add("    </TableDataSource>");
            }
            xml.AddRange(new[] { "  </Dictionary>", "</Report>" });
            return string.Join(Environment.NewLine, xml);
        }
    }
}
