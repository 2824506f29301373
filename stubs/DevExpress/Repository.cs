// Replaces DevExpress.XtraEditors.Repository (the editors' Properties objects and the items a BarEditItem shows),
// DevExpress.XtraEditors.Mask (numeric masks) and DevExpress.XtraEditors.Controls (EditorButton).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; Target is the control they apply to (none for a bar's own item).</summary>
    public class RepositoryItem : ISupportInitialize
    {
        string name = "";
        internal Control Target;

        public string Name { get { return name; } set { name = value ?? ""; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { Appearance = new AppearanceObject(() => Target); }

        public AppearanceObject Appearance { get; }
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get; set; }
        public bool AutoHeight { get; set; } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBox.ObjectCollection Items => ((ComboBox)Target).Items;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit() { Appearance = new AppearanceObject(() => Target); }

        public AppearanceObject Appearance { get; }
        public string Caption { get { return Target?.Text ?? ""; } set { if (Target != null) Target.Text = value; } }
    }

    /// <summary>A busy indicator: runs while Stopped is false.</summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        readonly List<ToolStripProgressBar> views = new List<ToolStripProgressBar>();
        int speed = 100;
        bool stopped;

        public int MarqueeAnimationSpeed { get { return speed; } set { speed = value; Update(); } }
        public bool Stopped { get { return stopped; } set { stopped = value; Update(); } }

        internal ToolStripProgressBar CreateView()
        {
            var bar = new ToolStripProgressBar();
            views.Add(bar);
            Update();
            return bar;
        }

        void Update()
        {
            foreach (var bar in views)
            {
                bar.MarqueeAnimationSpeed = speed;
                bar.Style = stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
                bar.Value = 0;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    /// <summary>A numeric mask takes digits, a sign and one decimal separator, and shows the value in EditMask
    /// (e.g. "n2") in the current culture, so Text parses back with decimal/double.Parse.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }

        internal string Format(string text)
        {
            decimal d;
            if (MaskType != MaskType.Numeric || text.Trim().Length == 0
                || !decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                return text;
            return d.ToString(EditMask ?? "", CultureInfo.CurrentCulture);
        }

        /// <summary>Handles a typed character for box; true if the mask consumed or refused it.</summary>
        internal bool KeyPress(TextBox box, char c)
        {
            if (MaskType != MaskType.Numeric || char.IsControl(c) || char.IsDigit(c)) return false;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            if (c == '.' || c == ',' || nf.NumberDecimalSeparator.IndexOf(c) >= 0)
            {
                if (box.Text.Remove(box.SelectionStart, box.SelectionLength).IndexOf(nf.NumberDecimalSeparator, StringComparison.Ordinal) < 0)
                    box.SelectedText = nf.NumberDecimalSeparator;
                return true;
            }
            return nf.NegativeSign.IndexOf(c) < 0;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo }

    /// <summary>A button of a button editor; the combo and date editors draw their own drop-down button.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton> { }
}
