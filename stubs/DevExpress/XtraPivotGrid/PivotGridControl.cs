// Replaces DevExpress.XtraPivotGrid: PivotGridControl (a pivot over a DataTable: nested row fields with subtotals,
// column fields, data fields summed, filter fields, grand totals; export to xlsx/pdf, print preview), PivotGridField,
// PivotGridFieldCollection, PivotArea and the filter popup options.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    public class PivotGridField
    {
        readonly PivotGridControl pivot;
        PivotArea area = PivotArea.FilterArea;
        internal HashSet<string> Filter;

        internal PivotGridField(PivotGridControl pivot, string fieldName) { this.pivot = pivot; FieldName = fieldName; AreaIndex = pivot.Fields.Count; }

        public string FieldName { get; }
        /// <summary>Setting it puts the field last in that area (row fields nest in the order they are placed).</summary>
        public PivotArea Area
        {
            get { return area; }
            set { AreaIndex = pivot.Fields.Count(f => f != this && f.area == value); area = value; pivot.Changed(); }
        }
        public int AreaIndex { get; set; }
        /// <summary>Format of the summed values this field gives in the data area.</summary>
        public FormatInfo CellFormat { get; } = new FormatInfo();

        internal string Text(object value) { return value == null || value is DBNull ? "" : Convert.ToString(value); }
        internal bool Passes(DataRow r) { return Filter == null || Filter.Contains(Text(r[FieldName])); }
        public override string ToString() { return FieldName; }
    }

    public class PivotGridFieldCollection : List<PivotGridField>
    {
        /// <summary>The field of that name (exact match), or null.</summary>
        public PivotGridField this[string fieldName] { get { return this.FirstOrDefault(f => f.FieldName == fieldName); } }
    }

    public class PivotGridOptionsFilterPopup
    {
        public bool ShowToolbar { get; set; } = true;
    }

    /// <summary>Shows the pivot in a read-only DataGridView (Controls[0]) under a bar of field buttons (Controls[1]:
    /// click one to move it to another area or filter its values). Changes show once per message loop turn;
    /// Refresh() shows them at once.</summary>
    public class PivotGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            RowHeadersVisible = false, BackgroundColor = System.Drawing.SystemColors.Window
        };
        readonly FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
        object dataSource;
        int updating;
        bool dirty, posted;

        public PivotGridControl()
        {
            Controls.Add(grid);
            Controls.Add(bar);
            HandleCreated += (s, e) => Changed();
        }

        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public PivotGridOptionsFilterPopup OptionsFilterPopup { get; } = new PivotGridOptionsFilterPopup();
        public object DataSource { get { return dataSource; } set { dataSource = value; Changed(); } }
        DataTable Table { get { return dataSource as DataTable; } }

        /// <summary>Makes one field per column of the data source (in the filter area) and drops the old ones.</summary>
        public void RetrieveFields()
        {
            Fields.Clear();
            if (Table != null) foreach (DataColumn c in Table.Columns) Fields.Add(new PivotGridField(this, c.ColumnName));
            Changed();
        }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Changed(); } }

        internal void Changed()
        {
            dirty = true;
            if (updating == 0 && IsHandleCreated && !posted) { posted = true; BeginInvoke((Action)(() => { posted = false; Flush(); })); }
        }

        void Flush()
        {
            if (!dirty) return;
            dirty = false;
            Shown().Fill(grid);
            bar.Controls.Clear();
            foreach (var f in Fields.OrderBy(f => f.Area).ThenBy(f => f.AreaIndex))
            {
                var b = new Button { Text = f.FieldName + " (" + new[] { "Satır", "Sütun", "Filtre", "Veri" }[(int)f.Area] + (f.Filter != null ? ", süzülü" : "") + ")", AutoSize = true };
                b.Click += (s, e) => FieldMenu(f, b);
                bar.Controls.Add(b);
            }
        }

        public override void Refresh() { Flush(); base.Refresh(); }

        void FieldMenu(PivotGridField f, Control at)
        {
            var m = new ContextMenuStrip();
            foreach (PivotArea a in Enum.GetValues(typeof(PivotArea)))
            {
                var area = a;
                m.Items.Add(new[] { "Satır alanı", "Sütun alanı", "Filtre alanı", "Veri alanı" }[(int)a], null, (s, e) => f.Area = area).Enabled = f.Area != a;
            }
            m.Items.Add("Filtre...", null, (s, e) =>
            {
                f.Filter = ShownTable.AskFilter(this, f.FieldName, Table.Rows.Cast<DataRow>().Select(r => f.Text(r[f.FieldName])), f.Filter);
                Changed();
            });
            m.Show(at, 0, at.Height);
        }

        /// <summary>The pivot as lines: one column per row field, then one per column-field value combination and data
        /// field (plus a grand total column when column fields exist); rows nest by the row fields with a subtotal
        /// line after each outer value, and a grand total line at the end.</summary>
        internal ShownTable Shown()
        {
            var t = new ShownTable();
            if (Table == null) return t;
            Func<PivotArea, List<PivotGridField>> inArea = a => Fields.Where(f => f.Area == a && Table.Columns.Contains(f.FieldName)).OrderBy(f => f.AreaIndex).ToList();
            List<PivotGridField> rowF = inArea(PivotArea.RowArea), colF = inArea(PivotArea.ColumnArea), dataF = inArea(PivotArea.DataArea);
            var rows = Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Fields.All(f => !Table.Columns.Contains(f.FieldName) || f.Passes(r))).ToList();

            // Column keys: each combination of the column fields' values present in the data (none: one key for all).
            var colKeys = rows.Select(r => colF.Select(f => f.Text(r[f.FieldName])).ToArray()).GroupBy(k => string.Join("\u0001", k))
                .Select(g => g.First()).OrderBy(k => string.Join("\u0001", k), StringComparer.CurrentCulture).ToList();
            if (colF.Count == 0) colKeys = new List<string[]> { new string[0] };
            var cols = colKeys.Select(k => (Func<DataRow, bool>)(r => colF.Select((f, i) => f.Text(r[f.FieldName]) == k[i]).All(b => b)))
                .Select((match, i) => new { match, label = string.Join(" | ", colKeys[i]) }).ToList();
            if (colF.Count > 0) cols.Add(new { match = (Func<DataRow, bool>)(r => true), label = "Genel Toplam" });

            t.Header = (rowF.Count == 0 ? new[] { "" } : rowF.Select(f => f.FieldName)).Concat(cols.SelectMany(c => dataF.Select(d =>
                c.label.Length == 0 ? d.FieldName : dataF.Count == 1 ? c.label : c.label + " | " + d.FieldName))).ToArray();
            Func<IEnumerable<DataRow>, IEnumerable<Shown>> values = set => cols.SelectMany(c => dataF.Select(d =>
            {
                var hit = set.Where(c.match).Select(r => r[d.FieldName]).ToList();
                var v = hit.Count == 0 ? null : Summary.Compute(SummaryItemType.Sum, hit);
                return new Shown(v, d.CellFormat.Format(v));
            }));
            Func<string, int, Shown[]> lead = (text, at) => Enumerable.Range(0, Math.Max(1, rowF.Count)).Select(i => i == at ? new Shown(text, text) : null).ToArray();

            Action<List<DataRow>, int, string[]> nest = null;
            nest = (set, level, outer) =>
            {
                foreach (var g in Summary.Groups(set, rowF[level].FieldName))
                {
                    outer[level] = rowF[level].Text(g.Key);
                    if (level == rowF.Count - 1)
                    {
                        t.Add("Data", outer.Select(o => o == null ? null : new Shown(o, o)).Concat(values(g)));
                        Array.Clear(outer, 0, outer.Length);
                    }
                    else
                    {
                        var text = rowF[level].Text(g.Key);
                        nest(g.ToList(), level + 1, outer);
                        t.Add("Total", lead(text + " Toplam", level).Concat(values(g)));
                    }
                }
            };
            if (rowF.Count > 0) nest(rows, 0, new string[rowF.Count]);
            if (dataF.Count > 0 || rowF.Count == 0) t.Add("GrandTotal", lead("Genel Toplam", 0).Concat(values(rows)));
            return t;
        }

        public void ExportToXlsx(string filePath) { Shown().ExportToXlsx(filePath); }
        public void ExportToPdf(string filePath) { Shown().ExportToPdf(filePath); }
        public void ShowPrintPreview() { Shown().ShowPrintPreview(FindForm()); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
