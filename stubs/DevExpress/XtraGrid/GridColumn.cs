// Replaces DevExpress.XtraGrid.Columns: GridColumn (display format, footer summary, visibility, grouping, filter),
// its options, GridColumnCollection and the FilterPopupMode enum.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode { Default, List, CheckedList, Excel }

    /// <summary>One column of a GridView, made for each DataTable column when the grid's DataSource is set.</summary>
    public class GridColumn
    {
        internal readonly GridView View;
        bool visible = true;
        int groupIndex = -1;
        internal HashSet<string> Filter;
        internal int VisibleIndex;

        internal GridColumn(GridView view, string fieldName, int index) { View = view; FieldName = fieldName; VisibleIndex = index; }

        public string FieldName { get; }
        /// <summary>False hides the column; it stays bound and listed in the column chooser.</summary>
        public bool Visible { get { return visible; } set { if (visible != value) { visible = value; View.Changed(); } } }
        /// <summary>-1, or the column's place among the grouping columns (grouped columns show as group rows).</summary>
        public int GroupIndex { get { return groupIndex; } set { if (groupIndex != value) { groupIndex = value; View.Changed(); } } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        internal string Text(object value) { return DisplayFormat.Format(value); }
        internal Shown Cell(DataRow r) { var v = r[FieldName]; return new Shown(v, Text(v)); }
        internal bool Passes(DataRow r) { return Filter == null || Filter.Contains(Text(r[FieldName])); }
        public override string ToString() { return FieldName; }
    }

    /// <summary>The footer summary of a column (shown in the view's footer when OptionsView.ShowFooter is on).</summary>
    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; }
    }

    public class OptionsColumnFilter
    {
        public FilterPopupMode FilterPopupMode { get; set; }
    }

    /// <summary>The grid is read-only in any case; these are kept as set.</summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
    }

    /// <summary>The view's columns; the string indexer finds one by field name (exact match), or gives null.</summary>
    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }
}
