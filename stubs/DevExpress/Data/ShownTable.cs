// Part of the DevExpress replacement (stands in for the grid and pivot's shared printing/export engine): the rows a grid
// or pivot shows, put into its DataGridView, written to .xlsx (MiniExcel) and .pdf (PDFsharp), printed through
// System.Drawing.Printing, and the checked-list filter window both controls offer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.Data
{
    /// <summary>One cell: the value behind it (written to Excel on data lines) and its text as shown.</summary>
    internal class Shown
    {
        public object Value; public string Text;
        public Shown(object value, string text) { Value = value is DBNull ? null : value; Text = text ?? ""; }
        public override string ToString() { return Text; }
    }

    /// <summary>A shown line. Kind is the row's Tag in the DataGridView: the DataRow for a grid data line, otherwise
    /// "Group" (group header; its text is in cell 0), "GroupFooter", "Footer" (grid), "Data", "Total", "GrandTotal" (pivot).</summary>
    internal class ShownLine
    {
        public object Kind; public Shown[] Cells;
        public bool IsData { get { return !(Kind is string) || (string)Kind == "Data"; } }
    }

    internal class ShownTable
    {
        public string[] Header = new string[0];
        public List<ShownLine> Lines = new List<ShownLine>();

        public void Add(object kind, IEnumerable<Shown> cells) { Lines.Add(new ShownLine { Kind = kind, Cells = cells.ToArray() }); }

        public void Fill(DataGridView g)
        {
            g.SuspendLayout();
            g.Rows.Clear(); g.Columns.Clear();
            foreach (var h in Header) g.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = h, Name = h, SortMode = DataGridViewColumnSortMode.NotSortable });
            var groupRows = new List<DataGridViewRow>();
            var bold = new Font(g.Font, FontStyle.Bold);
            if (Header.Length > 0)
                foreach (var l in Lines)
                {
                    bool group = "Group".Equals(l.Kind);
                    var r = g.Rows[g.Rows.Add(l.Cells.Select(c => group ? null : (object)c?.Text).ToArray())];
                    r.Tag = l.Kind;
                    if (group) { groupRows.Add(r); r.Cells[0].Tag = l.Cells[0].Text; }
                    if (l.IsData) continue;
                    r.DefaultCellStyle.BackColor = group ? Color.Gainsboro : Color.WhiteSmoke;
                    r.DefaultCellStyle.Font = bold;
                }
            g.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (var r in groupRows) r.Cells[0].Value = r.Cells[0].Tag; // after sizing: group text spans the row
            g.ResumeLayout();
        }

        /// <summary>Paints a group header line's text across the whole row (it is held in cell 0).</summary>
        public static void PaintGroupRow(DataGridView g, DataGridViewRowPostPaintEventArgs e)
        {
            var row = g.Rows[e.RowIndex];
            if (!"Group".Equals(row.Tag)) return;
            var b = e.RowBounds;
            using (var back = new SolidBrush(Color.Gainsboro)) e.Graphics.FillRectangle(back, b.X + 1, b.Y + 1, b.Width - 2, b.Height - 2);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(row.Cells[0].Value), row.DefaultCellStyle.Font ?? g.Font, b, Color.Black,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        public void ExportToXlsx(string path)
        {
            var keys = Header.Select((h, i) => Header.Take(i).Contains(h) ? h + " " + (i + 1) : h).ToArray();
            var rows = Lines.Select(l =>
            {
                IDictionary<string, object> d = new Dictionary<string, object>();
                for (int i = 0; i < keys.Length; i++) d[keys[i]] = i < l.Cells.Length && l.Cells[i] != null ? (l.IsData ? l.Cells[i].Value : l.Cells[i].Text) : null;
                return d;
            }).ToList();
            if (rows.Count == 0) rows.Add(keys.ToDictionary(k => k, k => (object)null));
            MiniExcelLibs.MiniExcel.SaveAs(path, rows, overwriteFile: true);
        }

        public void ExportToPdf(string path)
        {
            lock (typeof(ShownTable)) if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new TtfResolver();
            var doc = new PdfDocument();
            doc.Options.NoCompression = true; // PDFsharp's deflate leaves its streams unfinished under Mono
            doc.Options.CompressContentStreams = false;
            XFont font = new XFont("Sans", 7), bold = new XFont("Sans", 7, XFontStyleEx.Bold);
            float[] widths = null;
            for (int page = 0; ; page++)
            {
                var p = doc.AddPage();
                p.Orientation = PdfSharp.PageOrientation.Landscape;
                using (var gfx = XGraphics.FromPdfPage(p))
                {
                    var area = new RectangleF(30, 30, (float)p.Width.Point - 60, (float)p.Height.Point - 60);
                    widths = widths ?? Widths(s => (float)gfx.MeasureString(s, font).Width, area.Width);
                    bool more = DrawPage(page, area, 12, widths, (text, r, isBold, shade) =>
                    {
                        var xr = new XRect(r.X, r.Y, r.Width, r.Height);
                        if (shade) gfx.DrawRectangle(XBrushes.Gainsboro, xr);
                        gfx.DrawRectangle(XPens.LightGray, xr);
                        var st = gfx.Save();
                        gfx.IntersectClip(xr);
                        gfx.DrawString(text, isBold ? bold : font, XBrushes.Black, new XRect(r.X + 2, r.Y, r.Width - 2, r.Height), XStringFormats.CenterLeft);
                        gfx.Restore(st);
                    });
                    if (!more) break;
                }
            }
            doc.Save(path);
        }

        /// <summary>Print preview of the lines (landscape). With no printer installed (Mono without CUPS) the same pages
        /// are drawn into images and shown in a plain window, as PrintPreviewDialog would refuse to open.</summary>
        public void ShowPrintPreview(IWin32Window owner)
        {
            int page = 0;
            float[] widths = null;
            Func<Graphics, Rectangle, bool> draw = (g, margin) =>
            {
                using (var font = new Font(FontFamily.GenericSansSerif, 7)) using (var bold = new Font(font, FontStyle.Bold))
                using (var fmt = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                {
                    widths = widths ?? Widths(t => g.MeasureString(t, font).Width, margin.Width);
                    return DrawPage(page++, margin, font.GetHeight(g) + 4, widths, (text, r, isBold, shade) =>
                    {
                        if (shade) g.FillRectangle(Brushes.Gainsboro, r);
                        g.DrawRectangle(Pens.LightGray, r.X, r.Y, r.Width, r.Height);
                        g.DrawString(text, isBold ? bold : font, Brushes.Black, new RectangleF(r.X + 2, r.Y, r.Width - 2, r.Height), fmt);
                    });
                }
            };
            var doc = new PrintDocument();
            if (doc.PrinterSettings.IsValid)
            {
                doc.DefaultPageSettings.Landscape = true;
                doc.BeginPrint += (s, e) => { page = 0; widths = null; };
                doc.PrintPage += (s, e) => e.HasMorePages = draw(e.Graphics, e.MarginBounds);
                using (var dlg = new PrintPreviewDialog { Document = doc, WindowState = FormWindowState.Maximized, ShowIcon = false })
                    dlg.ShowDialog(owner);
                return;
            }
            using (var f = new Form { Text = "Baskı Önizleme", WindowState = FormWindowState.Maximized, Size = new Size(1220, 860), ShowIcon = false, ShowInTaskbar = false })
            {
                var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                for (bool more = true; more;)
                {
                    var bmp = new Bitmap(1169, 827);
                    using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); more = draw(g, new Rectangle(50, 50, 1069, 727)); }
                    pages.Controls.Add(new PictureBox { Image = bmp, Size = bmp.Size, Margin = new Padding(10) });
                }
                f.Controls.Add(pages);
                f.ShowDialog(owner);
                foreach (PictureBox p in pages.Controls) p.Image.Dispose();
            }
        }

        /// <summary>Column widths from the widest text (first 500 lines), shrunk to fit the page width.</summary>
        float[] Widths(Func<string, float> measureRegular, float pageWidth)
        {
            Func<string, float> measure = t => measureRegular(t) * 1.1f; // room for the bold header and summary lines
            var w = Header.Select((h, i) => Math.Min(250, Lines.Take(500).Where(l => l.IsData || (string)l.Kind != "Group")
                .Select(l => i < l.Cells.Length && l.Cells[i] != null ? measure(l.Cells[i].Text) : 0).DefaultIfEmpty(0)
                .Max() + 6)).Select((m, i) => Math.Max(m, Math.Min(120, measure(Header[i]) + 6))).ToArray();
            float scale = Math.Min(1, pageWidth / Math.Max(1, w.Sum()));
            return w.Select(x => x * scale).ToArray();
        }

        /// <summary>Draws one page (header line, then the lines that fit) through cell(text, rect, bold, shaded);
        /// returns whether lines are left for another page.</summary>
        bool DrawPage(int page, RectangleF area, float rowH, float[] widths, Action<string, RectangleF, bool, bool> cell)
        {
            int per = Math.Max(1, (int)(area.Height / rowH) - 1);
            float y = area.Top;
            Action<Shown[], bool, bool> line = (cells, isBold, shade) =>
            {
                float x = area.Left;
                for (int i = 0; i < widths.Length; i++) { cell(i < cells.Length ? cells[i]?.Text ?? "" : "", new RectangleF(x, y, widths[i], rowH), isBold, shade); x += widths[i]; }
                y += rowH;
            };
            line(Header.Select(h => new Shown(h, h)).ToArray(), true, true);
            foreach (var l in Lines.Skip(page * per).Take(per))
            {
                if ("Group".Equals(l.Kind)) { cell(l.Cells[0].Text, new RectangleF(area.Left, y, widths.Sum(), rowH), true, true); y += rowH; }
                else line(l.Cells, !l.IsData, false);
            }
            return Lines.Count > (page + 1) * per;
        }

        /// <summary>Asks which values to keep (checked list); returns null for "all", or the current set when cancelled.</summary>
        public static HashSet<string> AskFilter(Control owner, string title, IEnumerable<string> values, HashSet<string> current)
        {
            using (var f = new Form { Text = title, Size = new Size(260, 360), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (var v in values.Distinct().OrderBy(v => v)) list.Items.Add(v, current == null || current.Contains(v));
                var ok = new Button { Text = "Tamam", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                var all = new CheckBox { Text = "(Tümü)", Dock = DockStyle.Top, Checked = current == null };
                all.Click += (s, e) => { for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, all.Checked); };
                f.Controls.Add(list); f.Controls.Add(all); f.Controls.Add(ok);
                f.AcceptButton = ok;
                if (f.ShowDialog(owner?.FindForm()) != DialogResult.OK) return current;
                return list.CheckedItems.Count == list.Items.Count ? null : new HashSet<string>(list.CheckedItems.Cast<string>());
            }
        }

        /// <summary>PDFsharp's core build needs the font files: one TrueType font of this machine serves every face.</summary>
        class TtfResolver : IFontResolver
        {
            static readonly string[] Candidates = {
                "/usr/share/fonts/truetype/dejavu/DejaVuSans{0}.ttf", "/usr/share/fonts/dejavu/DejaVuSans{0}.ttf",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial{1}.ttf") };

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic) { return new FontResolverInfo(bold ? "b" : "r"); }

            public byte[] GetFont(string face)
            {
                foreach (var c in Candidates)
                    foreach (var file in new[] { string.Format(c, face == "b" ? "-Bold" : "", face == "b" ? "bd" : ""), string.Format(c, "", "") })
                        if (File.Exists(file)) return File.ReadAllBytes(file);
                throw new FileNotFoundException("No TrueType font found for PDF export.");
            }
        }
    }
}
