// Replaces DevExpress.XtraGrid.Views.Grid: GridView (columns, grouping with group rows and group footers, group and
// footer summaries, column chooser, export to xlsx/pdf, print preview), its options, group summary items and enums.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridOptionsView
    {
        internal GridView View;
        bool showFooter;
        /// <summary>Shows the columns' footer summaries as a last line.</summary>
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; View.Changed(); } }
    }

    /// <summary>A group summary: shown in the group row when ShowInGroupColumnFooter is null, else in that column of the
    /// group footer line.</summary>
    public class GridGroupSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
        public string DisplayFormat { get; set; }

        internal string Text(IEnumerable<DataRow> rows)
        {
            var values = rows.Select(r => r.Table.Columns.Contains(FieldName) ? r[FieldName] : null).ToList();
            return Summary.Text(SummaryType, DisplayFormat, Summary.Compute(SummaryType, values));
        }
    }

    public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        internal GridView View;

        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter = null, string displayFormat = null)
        {
            var item = new GridGroupSummaryItem { SummaryType = summaryType, FieldName = fieldName, ShowInGroupColumnFooter = showInGroupColumnFooter, DisplayFormat = displayFormat };
            Add(item);
            View.Changed();
            return item;
        }
    }

    public class GridView : BaseView
    {
        GroupFooterShowMode groupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
        CheckedListBox chooser;
        bool filling;

        public GridView()
        {
            OptionsView = new GridOptionsView { View = this };
            GroupSummary = new GridGroupSummaryItemCollection { View = this };
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsView OptionsView { get; }
        public GridGroupSummaryItemCollection GroupSummary { get; }
        public GroupFooterShowMode GroupFooterShowMode { get { return groupFooterShowMode; } set { groupFooterShowMode = value; Changed(); } }
        /// <summary>The column chooser window (null until ShowCustomization).</summary>
        public Form CustomizationForm { get; private set; }

        internal override void Bind(DataTable table)
        {
            base.Bind(table);
            if (table != null)
                foreach (DataColumn dc in table.Columns)
                    if (Columns[dc.ColumnName] == null) Columns.Add(new GridColumn(this, dc.ColumnName, Columns.Count));
        }

        /// <summary>The lines as shown: grouped (group row, its lines, group footer), filtered, then the footer.</summary>
        internal override ShownTable Shown()
        {
            var cols = Columns.Where(c => c.Visible && c.GroupIndex < 0).OrderBy(c => c.VisibleIndex).ToList();
            var groups = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
            var t = new ShownTable { Header = cols.Select(c => c.FieldName).ToArray() };
            if (Table == null) return t;
            var rows = Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Columns.All(c => !Table.Columns.Contains(c.FieldName) || c.Passes(r))).ToList();
            AddLines(t, cols, groups, rows, 0);
            // DevExpress shows the footer panel whenever ShowFooter is on, even if it is empty.
            // This stub leaves the footer line out unless some visible column has a summary type.
            if (OptionsView.ShowFooter && cols.Any(c => c.SummaryItem.SummaryType != SummaryItemType.None))
                t.Add("Footer", cols.Select(c => new Shown(null, Summary.Text(c.SummaryItem.SummaryType, c.SummaryItem.DisplayFormat,
                    Summary.Compute(c.SummaryItem.SummaryType, rows.Select(r => r[c.FieldName]).ToList())))));
            return t;
        }

        void AddLines(ShownTable t, List<GridColumn> cols, List<GridColumn> groups, List<DataRow> rows, int level)
        {
            if (level == groups.Count) { foreach (var r in rows) t.Add(r, cols.Select(c => c.Cell(r))); return; }
            var g = groups[level];
            foreach (var grp in Summary.Groups(rows, g.FieldName))
            {
                var inRow = GroupSummary.Where(s => s.ShowInGroupColumnFooter == null).Select(s => s.Text(grp)).ToList();
                var head = new string(' ', level * 4) + g.FieldName + ": " + g.Text(grp.Key) + (inRow.Count > 0 ? " (" + string.Join(", ", inRow) + ")" : "");
                t.Add("Group", new[] { new Shown(null, head) }.Concat(cols.Skip(1).Select(c => (Shown)null)));
                AddLines(t, cols, groups, grp.ToList(), level + 1);
                // Every group is listed here with all its lines, so VisibleIfExpanded shows the
                // footer just as VisibleAlways does. In DevExpress, a collapsed group shows no
                // footer under VisibleIfExpanded.
                if (GroupFooterShowMode != GroupFooterShowMode.Hidden && cols.Any(c => GroupSummary.Any(s => s.ShowInGroupColumnFooter == c)))
                    t.Add("GroupFooter", cols.Select(c => new Shown(null, string.Join(" ", GroupSummary.Where(s => s.ShowInGroupColumnFooter == c).Select(s => s.Text(grp))))));
            }
        }

        /// <summary>Opens the column chooser: every column with a check box for its visibility.</summary>
        public void ShowCustomization()
        {
            // The chooser here lists every column with a check box that turns it on or off. The
            // DevExpress column chooser lists only the hidden columns, and they are shown again by
            // dragging them onto the header.
            if (CustomizationForm == null || CustomizationForm.IsDisposed)
            {
                chooser = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
                chooser.ItemCheck += (s, e) => { if (!filling) ((GridColumn)chooser.Items[e.Index]).Visible = e.NewValue == CheckState.Checked; };
                CustomizationForm = new Form { Text = "Sütun Seçici", FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.Manual,
                    Size = new System.Drawing.Size(220, 320), ShowInTaskbar = false, Owner = GridControl?.FindForm() };
                CustomizationForm.Controls.Add(chooser);
            }
            FillChooser();
            CustomizationForm.Show();
        }

        internal void FillChooser()
        {
            if (chooser == null || chooser.IsDisposed) return;
            filling = true;
            chooser.Items.Clear();
            foreach (var c in Columns) chooser.Items.Add(c, c.Visible);
            filling = false;
        }

        /// <summary>Right-click on a column header: group by it, ungroup, filter its values, hide it, column chooser.</summary>
        internal void HeaderMenu(Control owner, string field, System.Drawing.Point at)
        {
            var c = Columns[field];
            if (c == null) return;
            var m = new ContextMenuStrip();
            m.Items.Add("Bu sütuna göre grupla", null, (s, e) => c.GroupIndex = Columns.Max(x => x.GroupIndex) + 1);
            m.Items.Add("Gruplamayı kaldır", null, (s, e) => Columns.ForEach(x => x.GroupIndex = -1)).Enabled = Columns.Any(x => x.GroupIndex >= 0);
            m.Items.Add("Filtre...", null, (s, e) =>
            {
                c.Filter = ShownTable.AskFilter(owner, field, Table.Rows.Cast<DataRow>().Select(r => c.Text(r[field])), c.Filter);
                Changed();
            });
            m.Items.Add("Sütunu gizle", null, (s, e) => c.Visible = false);
            m.Items.Add("Sütun seçici", null, (s, e) => ShowCustomization());
            m.Show(owner, at);
        }

        /// <summary>Shows the pending changes now; every showing widens each column to its longest shown text.</summary>
        public void BestFitColumns() { GridControl?.Refresh(); }

        /// <summary>Writes the lines as shown (groups, footers, visible columns only) to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath) { Shown().ExportToXlsx(filePath); }
        public void ExportToPdf(string filePath) { Shown().ExportToPdf(filePath); }
        public void ShowPrintPreview() { Shown().ShowPrintPreview(GridControl?.FindForm()); }
    }
}
