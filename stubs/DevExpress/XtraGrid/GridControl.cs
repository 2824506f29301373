// Replaces DevExpress.XtraGrid.GridControl and DevExpress.XtraGrid.Views.Base.BaseView: a Control holding a
// DataGridView that shows its MainView's lines for a DataTable DataSource. Also gives DevExpress.XtraGrid.Views.Card
// and DevExpress.XtraGrid.Views.Grid.ViewInfo the one type each that lets the program's `using` lines compile.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows MainView's lines in a read-only DataGridView (Controls[0]). Changes to the view are gathered and
    /// shown once per message loop turn; Refresh() (or the view's BestFitColumns) shows them at once.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        readonly DataGridView Inner = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.SystemColors.Window
        };
        BaseView mainView;
        object dataSource;
        bool dirty, posted;

        public GridControl()
        {
            Controls.Add(Inner);
            Inner.RowPostPaint += (s, e) => ShownTable.PaintGroupRow(Inner, e);
            Inner.ColumnHeaderMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Right) (mainView as GridView)?.HeaderMenu(Inner, Inner.Columns[e.ColumnIndex].Name, Inner.PointToClient(MousePosition));
            };
            HandleCreated += (s, e) => Schedule();
        }

        public BaseView MainView { get { return mainView; } set { mainView = value; if (value != null) value.GridControl = this; Bind(); } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        /// <summary>Context menus come from this control itself; the bar manager given is kept only.</summary>
        public object MenuManager { get; set; }
        /// <summary>A DataTable: the main view makes a column for each of its columns at once.</summary>
        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }

        void Bind() { mainView?.Bind(dataSource as DataTable); }

        internal void Schedule()
        {
            dirty = true;
            if (IsHandleCreated && !posted) { posted = true; BeginInvoke((Action)(() => { posted = false; Flush(); })); }
        }

        internal void Flush()
        {
            if (!dirty) return;
            dirty = false;
            (mainView?.Shown() ?? new ShownTable()).Fill(Inner);
            (mainView as GridView)?.FillChooser();
        }

        public override void Refresh() { Flush(); base.Refresh(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        internal DataTable Table;

        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        /// <summary>Shows the table, and again whenever its rows change, as a bound grid does.</summary>
        internal virtual void Bind(DataTable table)
        {
            if (Table != null) Table.DefaultView.ListChanged -= TableChanged;
            Table = table;
            if (Table != null) Table.DefaultView.ListChanged += TableChanged;
            Changed();
        }

        void TableChanged(object sender, ListChangedEventArgs e) { Changed(); }
        internal abstract ShownTable Shown();
        internal void Changed() { GridControl?.Schedule(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>Placeholder: ListeCihazGrubu imports this namespace but uses none of its types.</summary>
    public static class CardViewPlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Placeholder: ListeCihazGrubu imports this namespace but uses none of its types.</summary>
    public static class GridViewInfoPlaceholder { }
}
