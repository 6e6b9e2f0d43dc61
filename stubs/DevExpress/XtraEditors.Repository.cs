// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraEditors.Repository: the editor
// settings objects), written plainly on System.Windows.Forms from what the desktop's callers use; not the
// maker's library. Each RepositoryItem makes a standalone editor bound to it with CreateEditor(), which a
// grid uses as its cell editor; the editor raises the item's events with itself as sender.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events shared by an editor and the grid cells that use it.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        readonly List<BaseEdit> owners = new List<BaseEdit>();
        bool readOnly;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = string.Empty;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;
        public event EventHandler Leave;
        public event EventHandler Enter;
        public event EventHandler Click;
        public event EventHandler DoubleClick;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
        }

        /// <summary>The editor type name, as the grid asks for it.</summary>
        public virtual string EditorTypeName { get { return "BaseEdit"; } }

        /// <summary>Makes a standalone editor that uses this item as its Properties (for a grid cell).</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorCore();
            edit.SetProperties(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditorCore() { return new TextEdit(); }

        /// <summary>Text that the editor shows for a value.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            return DisplayFormat.GetDisplayText(value);
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnChanged(); }
        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }

        internal void AddOwner(BaseEdit edit) { if (!owners.Contains(edit)) owners.Add(edit); }
        internal void RemoveOwner(BaseEdit edit) { owners.Remove(edit); }
        internal IEnumerable<BaseEdit> Owners { get { return owners.ToArray(); } }
        /// <summary>The editor this item belongs to (the first one bound to it).</summary>
        public BaseEdit OwnerEdit { get { return owners.Count > 0 ? owners[0] : null; } }

        /// <summary>Tells the editors bound to this item that a setting changed.</summary>
        protected internal void OnChanged()
        {
            foreach (BaseEdit e in owners.ToArray()) e.OnPropertiesChanged();
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
        internal void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        CharacterCasing casing = CharacterCasing.Normal;
        char passwordChar;
        bool useSystemPasswordChar;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties(this);
            MaskSettings = new MaskSettings(Mask);
        }

        public override string EditorTypeName { get { return "TextEdit"; } }
        protected override BaseEdit CreateEditorCore() { return new TextEdit(); }

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnChanged(); } }
        public MaskProperties Mask { get; }
        public MaskSettings MaskSettings { get; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool AllowFocused { get; set; } = true;

        public override string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && (value is IFormattable))
            {
                try { return ((IFormattable)value).ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName { get { return "MemoEdit"; } }
        protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnChanged();
        }

        public override string EditorTypeName { get { return "ButtonEdit"; } }
        protected override BaseEdit CreateEditorCore() { return new ButtonEdit(); }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = string.Empty;
        object valueChecked = true, valueUnchecked = false;
        HorzAlignment glyphAlignment;

        public override string EditorTypeName { get { return "CheckEdit"; } }
        protected override BaseEdit CreateEditorCore() { return new CheckEdit(); }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnChanged(); } }
        public object ValueChecked { get { return valueChecked; } set { valueChecked = value; OnChanged(); } }
        public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; OnChanged(); } }
        public object ValueGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get { return glyphAlignment; } set { glyphAlignment = value; OnChanged(); } }

        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }

        public override string GetDisplayText(object value) { return IsChecked(value) ? "Checked" : "Unchecked"; }

        /// <summary>Whether a cell value stands for the checked state.</summary>
        internal bool IsChecked(object value) { return ValuesEqual(value, ValueChecked); }

        /// <summary>The value a click on a cell with this value gives.</summary>
        internal object ToggledValue(object value) { return IsChecked(value) ? ValueUnchecked : ValueChecked; }

        /// <summary>Equal values, also when one is a string and the other a number or bool of the same text.</summary>
        internal static bool ValuesEqual(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.OrdinalIgnoreCase);
        }
    }
}
