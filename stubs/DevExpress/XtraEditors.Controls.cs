// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraEditors.Controls: editor buttons,
// lookup columns, editor event arguments), written plainly on System.Windows.Forms from what the desktop's
// callers use; not the maker's library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode { Default, Buffered }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>Arguments of a grid editor's validation: the value typed, whether it is valid and the error to show.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public enum ButtonPredefines { Ellipsis, Combo, Close }

    /// <summary>A button shown at the right of a button editor.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// Kind is internal and read-only in this stub; in DevExpress it is a public property that
        /// can also be set after construction.
        /// </summary>
        internal ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        internal event EventHandler CollectionChanged;
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    /// <summary>A column of a lookup's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        /// <summary>
        /// The width is dropped here because this stub keeps no column width, while DevExpress
        /// gives the drop-down column that width.
        /// </summary>
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { }
        /// <summary>
        /// Only the field name, caption and visibility are kept; width, format, alignment, sort
        /// order and allowSort are ignored, unlike DevExpress, which applies them to the drop-down
        /// column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
        {
            FieldName = fieldName; Caption = caption; Visible = visible;
        }
        internal string FieldName { get; }
        internal string Caption { get; }
        internal bool Visible { get; } = true;
    }

    public class LookUpColumnInfoCollection : System.Collections.ObjectModel.Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) Add(c); }
    }

    /// <summary>Source of the editors' own texts; only the default one exists here.</summary>
    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
        public static Localizer CreateDefaultLocalizer() { return new Localizer(); }
    }
}
