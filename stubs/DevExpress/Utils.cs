// Replaces DevExpress.Utils (appearance objects, SuperToolTip and its items, ImageCollection, FormatType),
// DevExpress.Skins / DevExpress.UserSkins (skin registration: no-ops here) and gives DevExpress.LookAndFeel and
// DevExpress.Utils.Menu the one type each that lets the program's `using` lines compile.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Font, colour and image of a control; applies font and colour to its control at once.</summary>
    public class AppearanceObject
    {
        readonly Func<Control> target;
        Font font;
        Color foreColor;

        public AppearanceObject() { }
        internal AppearanceObject(Func<Control> target) { this.target = target; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Font Font { get { return font; } set { font = value; Apply(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Apply(); } }
        public Image Image { get; set; }

        internal void Apply()
        {
            var c = target?.Invoke();
            if (c == null) return;
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
    }

    public enum FormatType { None, DateTime, Custom }

    /// <summary>A rich tooltip, shown here as a plain ToolTip with its items' text.</summary>
    public class SuperToolTip
    {
        static ToolTip tip;

        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public bool FixedTooltipWidth { get; set; }
        public int MaxWidth { get; set; }

        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.Select(i => (i as ToolTipItem)?.Text ?? ""));
        }

        /// <summary>Called on MouseEnter of an editor or button: shows its SuperTip (or none).</summary>
        internal static void ShowFor(Control c, SuperToolTip s)
        {
            if (s == null && tip == null) return;
            if (tip == null) tip = new ToolTip { AutoPopDelay = 30000 };
            tip.SetToolTip(c, s?.ToString());
        }
    }

    public abstract class BaseToolTipItem { }

    public class ToolTipItem : BaseToolTipItem
    {
        string text = "";
        public string Text { get { return text; } set { text = value ?? ""; } }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ToolTipSeparatorItem : BaseToolTipItem { }

    /// <summary>Images indexed by position; an index with no image gives null.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container?.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        internal Image this[int index] => index >= 0 && index < Images.Count ? Images[index] : null;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageCollectionImages : List<Image>
    {
        internal readonly Dictionary<int, string> Keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { Keys[index] = name; }
    }

    /// <summary>Cast target of the forms' "Ikonlar.ImageStream" resource (which may be null).</summary>
    [Serializable]
    public class ImageCollectionStreamer { }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Placeholder: AnalizEnvanter imports this namespace but uses none of its types.</summary>
    public static class DXMenuPlaceholder { }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Placeholder: Program and AnalizZimmet import this namespace but use none of its types.</summary>
    public static class LookAndFeelPlaceholder { }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>Forms keep the system look: nothing to switch on.</summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>No skin library to register.</summary>
        public static void Register() { }
    }
}
