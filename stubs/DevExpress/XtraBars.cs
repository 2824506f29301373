// Replaces DevExpress.XtraBars: BarManager, Bar, bar items and links, dock controls. Each bar is shown as a
// ToolStrip (the status bar as a StatusStrip) inside the form's dock control of its side; clicking a button
// raises its item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top, Bottom }

    [Flags]
    public enum BarCanDockStyle { None = 0, Bottom = 1 }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Width = 2 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Empty in this stub; the DevExpress ItemClickEventArgs carries the clicked Item and its Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { container?.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public Control Form { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        public void BeginInit() { }

        /// <summary>The designer code is complete: build each bar's strip in its dock control.</summary>
        public void EndInit()
        {
            var images = LargeImages as ImageCollection;
            foreach (var bar in Bars)
            {
                var strip = bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Text = bar.Text;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                if (images != null && bar != StatusBar) strip.ImageScalingSize = images.ImageSize;
                foreach (var link in bar.LinksPersistInfo)
                {
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(link.Item.CreateView(link, images));
                }
                var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                strip.Dock = side;
                Control host = DockControls.FirstOrDefault(d => d.Dock == side) ?? Form;
                if (host == null) continue;
                host.Controls.Add(strip);
                if (host is BarDockControl)
                    host.Height = host.Controls.Cast<Control>().Sum(c => c.PreferredSize.Height);
            }
        }
    }

    public class Bar
    {
        string text = "", barName = "";

        public string BarName { get { return barName; } set { barName = value ?? ""; } }
        public string Text { get { return text; } set { text = value ?? ""; } }
        /// <summary>
        /// DockCol, DockRow and CanDockStyle are stored but never read here, so bars stack in the
        /// order of Bars; DevExpress uses DockRow and DockCol to place each bar within its dock.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    /// <summary>
    /// None of these options is read in this stub: strips never offer quick customization, their
    /// grip is always hidden, and each docked strip fills its row, whatever the values; DevExpress
    /// switches those on or off by them.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A command shown on bars; its shown views follow Enabled.</summary>
    public abstract class BarItem
    {
        string caption = "", name = "";
        bool enabled = true;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public string Caption { get { return caption; } set { caption = value ?? ""; } }
        public string Name { get { return name; } set { name = value ?? ""; } }
        public int Id { get; set; }
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (var v in Views) v.Enabled = value; }
        }
        public event ItemClickEventHandler ItemClick;

        internal ToolStripItem CreateView(LinkPersistInfo link, ImageCollection images)
        {
            var view = CreateView(images);
            if (link.Caption.Length > 0) view.Text = link.Caption;
            view.Enabled = enabled;
            view.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs());
            Views.Add(view);
            return view;
        }

        internal abstract ToolStripItem CreateView(ImageCollection images);
    }

    public class BarLargeButtonItem : BarItem
    {
        public int LargeImageIndex { get; set; } = -1;
        public Size MinSize { get; set; }

        internal override ToolStripItem CreateView(ImageCollection images)
        {
            var button = new ToolStripButton(Caption, images?[LargeImageIndex]) { TextImageRelation = TextImageRelation.ImageAboveText };
            var size = button.GetPreferredSize(Size.Empty);
            // Only MinSize.Width is applied here; the height stays the button's preferred height,
            // whereas DevExpress keeps the item at least MinSize in both directions.
            if (size.Width < MinSize.Width) { button.AutoSize = false; button.Size = new Size(MinSize.Width, size.Height); }
            return button;
        }
    }

    /// <summary>An editor on a bar: a marquee progress bar, or a text box for any other item.</summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;

        internal override ToolStripItem CreateView(ImageCollection images)
        {
            ToolStripItem view = (Edit as RepositoryItemMarqueeProgressBar)?.CreateView() ?? (ToolStripItem)new ToolStripTextBox();
            view.AutoSize = false;
            view.Width = Width;
            return view;
        }
    }

    /// <summary>The form's strip of one side that holds the bars docked there.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(BarLinkUserDefines.None, item, null, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption) : this(userDefines, item, caption, false) { }
        /// <summary>A link that shows its own caption when one is given (userDefines marks what the designer set).</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup)
        {
            Item = item;
            Caption = caption ?? "";
            BeginGroup = beginGroup;
        }

        internal BarItem Item { get; }
        internal string Caption { get; }
        internal bool BeginGroup { get; }
    }
}
