// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraEditors.Repository: the editor
// settings objects), written plainly on System.Windows.Forms from what the desktop's callers use; not the
// maker's library. Each RepositoryItem makes a standalone editor bound to it with CreateEditor(), which a
// grid uses as its cell editor; the editor raises the item's events with itself as sender.
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string NullText { get; set; } = string.Empty;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }

        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;
        public event EventHandler Enter;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
        }

        /// <summary>Makes a standalone editor that uses this item as its Properties (for a grid cell).</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorCore();
            edit.SetProperties(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditorCore() { return new TextEdit(); }

        /// <summary>Text that the editor shows for a value (a date in the short date pattern).</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (value is DateTime) return ((DateTime)value).ToString("d");
            return Convert.ToString(value);
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnChanged(); }

        internal void AddOwner(BaseEdit edit) { if (!owners.Contains(edit)) owners.Add(edit); }
        internal void RemoveOwner(BaseEdit edit) { owners.Remove(edit); }

        /// <summary>Tells the editors bound to this item that a setting changed.</summary>
        protected internal void OnChanged()
        {
            foreach (BaseEdit e in owners.ToArray()) e.OnPropertiesChanged();
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
        internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        CharacterCasing casing = CharacterCasing.Normal;
        char passwordChar;

        protected override BaseEdit CreateEditorCore() { return new TextEdit(); }

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnChanged();
        }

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

        protected override BaseEdit CreateEditorCore() { return new CheckEdit(); }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnChanged(); } }
        public object ValueChecked { get { return valueChecked; } set { valueChecked = value; OnChanged(); } }
        public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; OnChanged(); } }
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
