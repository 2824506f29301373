// Replaces DevExpress.XtraEditors: XtraForm, SimpleButton, LabelControl, TextEdit, MemoEdit, DateEdit, ComboBoxEdit,
// CheckEdit and GroupControl, each built on the matching System.Windows.Forms control.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { Appearance = new AppearanceObject(() => this); }
        public AppearanceObject Appearance { get; }

        /// <summary>
        /// As on Windows, the forms this one owns (its message boxes, a grid's column chooser) go with it; Mono ignores
        /// their Close while this form is still the active modal one. Left linked, the finalizer of either lays this
        /// form out after its fonts may have been finalized, and Mono dies.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            foreach (Form owned in OwnedForms) owned.Dispose();
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(() => this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
            MouseEnter += (s, e) => SuperToolTip.ShowFor(this, SuperTip);
        }

        public AppearanceObject Appearance { get; }
        public SuperToolTip SuperTip { get; set; }
    }

    public enum LabelAutoSizeMode { Default, None }

    /// <summary>A label that sizes itself to its text unless AutoSizeMode is None (then it wraps in its Size).</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject(() => this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
        public override string Text { get { return base.Text ?? ""; } set { base.Text = value ?? ""; } }
    }

    /// <summary>Enter moves the focus on for editors with EnterMoveNextControl.</summary>
    static class EnterKey
    {
        internal static bool MoveNext(Control c, bool enabled, Keys key)
        {
            if (!enabled || key != Keys.Enter) return false;
            (c.FindForm() ?? c.Parent)?.SelectNextControl(c, true, true, true, true);
            return true;
        }
    }

    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit properties = new RepositoryItemTextEdit();

        public TextEdit()
        {
            properties.Target = this;
            TextChanged += (s, e) => EditValueChanged?.Invoke(this, e);
            MouseEnter += (s, e) => SuperToolTip.ShowFor(this, SuperTip);
        }

        public RepositoryItemTextEdit Properties => properties;
        public bool EnterMoveNextControl { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Always the Text string in this stub, masked or not; DevExpress gives the value of a
        /// numeric mask as a number.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        /// <summary>Null is taken as empty; a numeric mask shows the value in its format.</summary>
        public override string Text
        {
            get { return base.Text ?? ""; }
            set { base.Text = properties.Mask.Format(value ?? ""); }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            return EnterKey.MoveNext(this, EnterMoveNextControl && !(Multiline && AcceptsReturn), keyData)
                || base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (properties.Mask.KeyPress(this, e.KeyChar)) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            var shown = properties.Mask.Format(base.Text);
            if (shown != base.Text) base.Text = shown;
            base.OnLeave(e);
        }
    }

    /// <summary>A multi-line TextEdit: Enter starts a new line.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A date picker that can be empty: then Text is "", EditValue null and DateTime is MinValue.</summary>
    public class DateEdit : DateTimePicker
    {
        readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();
        bool empty;

        public DateEdit()
        {
            properties.Target = this;
            Format = DateTimePickerFormat.Custom;
            SetEmpty(true);
        }

        public RepositoryItemDateEdit Properties => properties;
        public bool EnterMoveNextControl { get; set; }

        public DateTime DateTime
        {
            get { return empty ? DateTime.MinValue : Value; }
            set { Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; SetEmpty(false); }
        }

        public object EditValue
        {
            get { return empty ? null : (object)Value; }
            set { if (value is DateTime) DateTime = (DateTime)value; else Text = value?.ToString(); }
        }

        public override string Text
        {
            get { return empty ? "" : Value.ToString("d", CultureInfo.CurrentCulture); }
            set { if (string.IsNullOrEmpty(value)) SetEmpty(true); else DateTime = DateTime.Parse(value, CultureInfo.CurrentCulture); }
        }

        void SetEmpty(bool value)
        {
            empty = value;
            CustomFormat = value ? " " : CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        }

        protected override void OnValueChanged(EventArgs e) { SetEmpty(false); base.OnValueChanged(e); }
        protected override void OnCloseUp(EventArgs e) { SetEmpty(false); base.OnCloseUp(e); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) { SetEmpty(true); e.Handled = true; }
            base.OnKeyDown(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            return EnterKey.MoveNext(this, EnterMoveNextControl, keyData) || base.ProcessDialogKey(keyData);
        }
    }

    /// <summary>An editable combo: any typed text is the value; SelectedIndex is that text's place in Items or -1.</summary>
    public class ComboBoxEdit : ComboBox
    {
        readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();

        public ComboBoxEdit()
        {
            properties.Target = this;
            DropDownStyle = ComboBoxStyle.DropDown;
        }

        public RepositoryItemComboBox Properties => properties;
        public bool EnterMoveNextControl { get; set; }
        public event CancelEventHandler QueryPopUp;

        public override string Text
        {
            get { return base.Text ?? ""; }
            set { value = value ?? ""; int i = IndexOfText(value); if (i < 0) base.SelectedIndex = -1; base.Text = value; if (i >= 0) base.SelectedIndex = i; }
        }

        public new int SelectedIndex => IndexOfText(Text);

        public new object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : Items[i]; }
            set { Text = value?.ToString(); }
        }

        int IndexOfText(string text)
        {
            for (int i = 0; i < Items.Count; i++)
                if (string.Equals(Convert.ToString(Items[i]), text, StringComparison.Ordinal)) return i;
            return -1;
        }

        protected override void OnDropDown(EventArgs e)
        {
            // Cancel on the arguments is never read here, so the list always drops down; in
            // DevExpress, setting Cancel stops the popup.
            QueryPopUp?.Invoke(this, new CancelEventArgs());
            base.OnDropDown(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            return EnterKey.MoveNext(this, EnterMoveNextControl && !DroppedDown, keyData) || base.ProcessDialogKey(keyData);
        }
    }

    public class CheckEdit : CheckBox
    {
        readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            properties.Target = this;
            MouseEnter += (s, e) => SuperToolTip.ShowFor(this, SuperTip);
        }

        public RepositoryItemCheckEdit Properties => properties;
        public bool EnterMoveNextControl { get; set; }
        public SuperToolTip SuperTip { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            return EnterKey.MoveNext(this, EnterMoveNextControl, keyData) || base.ProcessDialogKey(keyData);
        }
    }

    /// <summary>A captioned container.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject(() => this);
            // Both appearance objects target the whole group box, so a caption font or colour set
            // here also reaches its child controls; DevExpress applies AppearanceCaption to the
            // caption alone.
            AppearanceCaption = new AppearanceObject(() => this);
        }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceCaption { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
