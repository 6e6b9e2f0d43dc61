// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraEditors: forms, editors, buttons,
// labels and containers), written plainly on System.Windows.Forms from what the desktop's callers use; not
// the maker's library. An editor is a Control that hosts a plain WinForms control (TextBox or CheckBox) and
// keeps its value in EditValue; its settings live in Properties (a RepositoryItem).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Only None and BottomCenter are declared here, while the library's ImageAlignToText has many
    /// more placements, so callers cannot use the others against this stub.
    /// </summary>
    public enum ImageAlignToText { None, BottomCenter }

    /// <summary>
    /// Only the default font is set here; this stub applies no skin or look-and-feel to the window
    /// as the library's XtraForm does.
    /// </summary>
    public class XtraForm : Form
    {
        public XtraForm() { Font = WindowsFormsSettings.DefaultFont; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Font = WindowsFormsSettings.DefaultFont; }
    }

    /// <summary>Application-wide settings; DefaultFont is the font new forms and editors take.</summary>
    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get; set; } = Control.DefaultFont;
    }

    /// <summary>Base of the editors: hosts an inner WinForms control and holds EditValue.</summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        protected internal RepositoryItem fProperties;
        RepositoryItem boundProperties;
        object editValue;
        bool settingValue;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            Font = WindowsFormsSettings.DefaultFont;
            fProperties = CreateRepositoryItem();
            Size = new Size(100, 20);
        }

        /// <summary>Makes the settings object of this editor type.</summary>
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        /// <summary>Binds this editor to a settings object (used by RepositoryItem.CreateEditor).</summary>
        protected internal virtual void SetProperties(RepositoryItem item)
        {
            fProperties = item;
            EnsureBound();
        }

        protected void EnsureBound()
        {
            if (boundProperties == fProperties) return;
            if (boundProperties != null) boundProperties.RemoveOwner(this);
            boundProperties = fProperties;
            if (fProperties != null) fProperties.AddOwner(this);
            OnPropertiesChanged();
        }

        [Browsable(false)]
        public RepositoryItem Properties { get { EnsureBound(); return fProperties; } }

        /// <summary>Applies the settings of Properties to the inner control.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (fProperties == null) return;
            if (fProperties.Appearance.Font != null) Font = fProperties.Appearance.Font;
        }

        /// <summary>The background of the editor: it is Properties.Appearance.BackColor.</summary>
        public override Color BackColor
        {
            get { return fProperties == null || fProperties.Appearance.BackColor.IsEmpty ? base.BackColor : fProperties.Appearance.BackColor; }
            set { if (fProperties == null) base.BackColor = value; else fProperties.Appearance.BackColor = value; }
        }

        /// <summary>The text colour of the editor: it is Properties.Appearance.ForeColor.</summary>
        public override Color ForeColor
        {
            get { return fProperties == null || fProperties.Appearance.ForeColor.IsEmpty ? base.ForeColor : fProperties.Appearance.ForeColor; }
            set { if (fProperties == null) base.ForeColor = value; else fProperties.Appearance.ForeColor = value; }
        }

        /// <summary>The value of the editor; setting another value shows it and raises EditValueChanged.</summary>
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (settingValue || Equals(editValue, value)) return;
                editValue = value;
                settingValue = true;
                try { ShowValue(); } finally { settingValue = false; }
                OnEditValueChanged();
            }
        }

        /// <summary>Sets the value from the user's input (the text shown is kept as typed).</summary>
        protected void SetValueFromInput(object value)
        {
            if (settingValue || Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
        }

        /// <summary>Shows EditValue in the inner control.</summary>
        protected virtual void ShowValue() { }

        public event EventHandler EditValueChanged
        {
            add { Properties.EditValueChanged += value; }
            remove { Properties.EditValueChanged -= value; }
        }

        protected virtual void OnEditValueChanged() { Properties.RaiseEditValueChanged(this, EventArgs.Empty); }

        public virtual bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }

        /// <summary>
        /// ToolTip is only stored and this stub never shows it, while the library's editors show it
        /// as a hint when the mouse rests over them.
        /// </summary>
        public string ToolTip { get; set; }
        /// <summary>Error shown for the value (set by a grid that refuses it).</summary>
        public string ErrorText { get; set; }
        /// <summary>
        /// This stub never sets IsModified itself; only the grid clears it when it opens an editor.
        /// The library's editor sets it to true when the user changes the value.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>The control that takes the keyboard (the one hosted inside).</summary>
        protected Control Inner { get; private set; }

        /// <summary>Hosts the given control filling the editor and passes its key, click and focus events on.</summary>
        protected void SetInner(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.GotFocus += (s, e) => OnGotFocus(e);
            Controls.Add(inner);
        }

        public new bool Focus() { return Inner != null ? Inner.Focus() : base.Focus(); }
        public override bool Focused { get { return Inner != null ? Inner.Focused : base.Focused; } }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && !Inner.Focused && Inner.CanFocus) Inner.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (!e.Handled) Properties.RaiseKeyDown(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); if (!e.Handled) Properties.RaiseKeyPress(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); if (!e.Cancel) Properties.RaiseValidating(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); Properties.RaiseEnter(this, e); }

        public virtual void BeginInit() { }
        public virtual void EndInit() { EnsureBound(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundProperties != null) boundProperties.RemoveOwner(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>Single-line text editor over a TextBox.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox;
        bool showing;

        public TextEdit()
        {
            textBox = CreateTextBox();
            SetInner(textBox);
            textBox.TextChanged += (s, e) => { if (!showing) SetValueFromInput(ParseText(textBox.Text)); OnTextChanged(e); };
            EnsureBound();
        }

        protected virtual TextBox CreateTextBox() { return new TextBox { BorderStyle = BorderStyle.FixedSingle }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        [Browsable(false)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>Turns typed text into the value (here the text itself).</summary>
        protected virtual object ParseText(string text) { return text; }

        protected override void ShowValue()
        {
            showing = true;
            try { textBox.Text = Properties.GetDisplayText(EditValue); } finally { showing = false; }
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RepositoryItemTextEdit p = fProperties as RepositoryItemTextEdit;
            if (p == null || textBox == null) return;
            textBox.ReadOnly = p.ReadOnly;
            // A MaxLength of 0 or less falls back to the TextBox default of 32767 characters,
            // whereas in the library 0 means no limit.
            textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            textBox.CharacterCasing = p.CharacterCasing;
            textBox.PasswordChar = p.PasswordChar;
            switch (p.Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Far: textBox.TextAlign = HorizontalAlignment.Right; break;
                case HorzAlignment.Center: textBox.TextAlign = HorizontalAlignment.Center; break;
                default: textBox.TextAlign = HorizontalAlignment.Left; break;
            }
            // A read-only editor is grey; one that is only not typed into (lookups, DisableTextEditor) stays white.
            textBox.BackColor = !p.Appearance.BackColor.IsEmpty ? p.Appearance.BackColor : p.ReadOnly ? SystemColors.Control : SystemColors.Window;
            textBox.ForeColor = p.Appearance.ForeColor;
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { EditValue = value; }
        }

        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public int SelectionLength { get { return textBox.SelectionLength; } set { textBox.SelectionLength = value; } }

        /// <summary>Size that shows the whole text in one line.</summary>
        public Size CalcBestSize()
        {
            Size text = TextRenderer.MeasureText(textBox.Text, textBox.Font);
            return new Size(text.Width + 4, Math.Max(Height, text.Height + 6));
        }
    }

    /// <summary>Multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        protected override TextBox CreateTextBox()
        {
            return new TextBox { BorderStyle = BorderStyle.FixedSingle, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, WordWrap = true };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        [Browsable(false)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>Text editor with buttons at its right; a click raises ButtonPressed and ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly System.Collections.Generic.List<Control> buttonControls = new System.Collections.Generic.List<Control>();

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        [Browsable(false)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Properties.ButtonPressed += value; }
            remove { Properties.ButtonPressed -= value; }
        }

        static readonly EditorButton[] defaultButtons = { new EditorButton() };

        /// <summary>Buttons that are shown: those of Properties, or one default button when none is set.</summary>
        protected virtual System.Collections.Generic.IList<EditorButton> ShownButtons
        {
            get
            {
                EditorButtonCollection b = ((RepositoryItemButtonEdit)fProperties).Buttons;
                // With an empty Buttons collection one default button is still shown. In the
                // library a new ButtonEdit gets one button in Buttons, and clearing the collection
                // leaves the editor with no buttons.
                return b.Count > 0 ? (System.Collections.Generic.IList<EditorButton>)b : defaultButtons;
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RepositoryItemButtonEdit p = fProperties as RepositoryItemButtonEdit;
            if (p == null || textBox == null) return;
            // DisableTextEditor and HideTextEditor: the value is shown but not typed into.
            if (p.TextEditStyle != TextEditStyles.Standard) textBox.ReadOnly = true;
            foreach (Control c in buttonControls) { Controls.Remove(c); c.Dispose(); }
            buttonControls.Clear();
            foreach (EditorButton b in ShownButtons)
            {
                EditorButton button = b;
                EditButtonControl bc = new EditButtonControl { Kind = button.Kind, Width = 20, Dock = DockStyle.Right };
                bc.Click += (s, e) => OnEditorButtonClick(button);
                buttonControls.Add(bc);
                Controls.Add(bc);
            }
        }

        /// <summary>Handles a click on one of the buttons.</summary>
        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        /// <summary>Button inside an editor: it never takes the focus from the text; it draws the sign of its kind.</summary>
        class EditButtonControl : Button
        {
            public ButtonPredefines Kind { get; set; }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Color c = Enabled ? SystemColors.ControlText : SystemColors.GrayText;
                int cx = Width / 2, cy = Height / 2;
                // Only Combo and Close get their own sign here, and every other kind is drawn as
                // three dots, while the library draws a distinct glyph for each predefined kind.
                if (Kind == ButtonPredefines.Combo)
                {
                    using (SolidBrush b = new SolidBrush(c))
                        e.Graphics.FillPolygon(b, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                }
                else if (Kind == ButtonPredefines.Close)
                {
                    using (Pen p = new Pen(c, 2))
                    {
                        e.Graphics.DrawLine(p, cx - 3, cy - 3, cx + 3, cy + 3);
                        e.Graphics.DrawLine(p, cx - 3, cy + 3, cx + 3, cy - 3);
                    }
                }
                else TextRenderer.DrawText(e.Graphics, "...", Font, ClientRectangle, c, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }

            public EditButtonControl()
            {
                SetStyle(ControlStyles.Selectable, false);
                TabStop = false;
                FlatStyle = FlatStyle.Flat;
                FlatAppearance.BorderSize = 1;
                Padding = Padding.Empty;
                Margin = Padding.Empty;
            }
        }
    }

    /// <summary>Check box editor; EditValue is Properties.ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox checkBox;
        bool showing;

        public CheckEdit()
        {
            checkBox = new CheckBox { AutoSize = false, UseVisualStyleBackColor = true };
            SetInner(checkBox);
            checkBox.CheckedChanged += (s, e) =>
            {
                if (showing) return;
                RepositoryItemCheckEdit p = Properties;
                SetValueFromInput(checkBox.Checked ? p.ValueChecked : p.ValueUnchecked);
                OnCheckedChanged(e);
            };
            EnsureBound();
            base.EditValue = Properties.ValueUnchecked;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        [Browsable(false)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged
        {
            add { Properties.CheckedChanged += value; }
            remove { Properties.CheckedChanged -= value; }
        }

        protected virtual void OnCheckedChanged(EventArgs e) { Properties.RaiseCheckedChanged(this, e); }

        public bool Checked
        {
            get { return checkBox.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override void ShowValue()
        {
            bool was = checkBox.Checked;
            showing = true;
            try { checkBox.Checked = RepositoryItemCheckEdit.ValuesEqual(EditValue, Properties.ValueChecked); }
            finally { showing = false; }
            if (checkBox.Checked != was) OnCheckedChanged(EventArgs.Empty);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RepositoryItemCheckEdit p = fProperties as RepositoryItemCheckEdit;
            if (p == null || checkBox == null) return;
            checkBox.Text = p.Caption;
            checkBox.AutoCheck = !p.ReadOnly;
            checkBox.CheckAlign = p.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            checkBox.BackColor = p.Appearance.BackColor;
            checkBox.ForeColor = p.Appearance.ForeColor;
            // An unchecked (or checked) editor keeps its state when the value that stands for it is changed.
            if (lastChecked != null && !Equals(lastChecked, p.ValueChecked) && RepositoryItemCheckEdit.ValuesEqual(EditValue, lastChecked)) SetValueFromInput(p.ValueChecked);
            else if (lastUnchecked != null && !Equals(lastUnchecked, p.ValueUnchecked) && RepositoryItemCheckEdit.ValuesEqual(EditValue, lastUnchecked)) SetValueFromInput(p.ValueUnchecked);
            lastChecked = p.ValueChecked;
            lastUnchecked = p.ValueUnchecked;
            showing = true;
            try { checkBox.Checked = RepositoryItemCheckEdit.ValuesEqual(EditValue, p.ValueChecked); } finally { showing = false; }
        }

        object lastChecked, lastUnchecked;
    }
}
