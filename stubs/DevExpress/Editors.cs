// Stand-in for DevExpress (commercial control suite, not served by any registry here): the
// editors of DevExpress.XtraEditors - BaseEdit, TextEdit, MemoEdit, ButtonEdit, the drop-down
// editors (ComboBoxEdit, LookUpEdit, DateEdit, ColorEdit, FontEdit), SpinEdit, CheckEdit and the
// progress and track bars - each built from a plain System.Windows.Forms control inside.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of every editor: the repository item with its properties, EditValue with
    /// EditValueChanged, and ErrorText shown through an error provider.
    /// </summary>
    public class BaseEdit : Control
    {
        private readonly RepositoryItem _properties;
        private object _editValue;
        private string _errorText;
        private ErrorIconAlignment _errorIconAlignment = ErrorIconAlignment.MiddleRight;
        private ErrorProvider _errorProvider;

        public event EventHandler EditValueChanged;

        public BaseEdit()
        {
            _properties = CreateRepositoryItem();
            _properties.OwnerEdit = this;
            _properties.PropertiesChanged += delegate { ApplyProperties(); };
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        [Browsable(false)]
        public RepositoryItem Properties
        {
            get { return _properties; }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return _editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>
        /// Stores the value, refreshes the shown text when asked and raises EditValueChanged when
        /// the value differs from the old one.
        /// </summary>
        protected void SetEditValue(object value, bool updateDisplay)
        {
            bool changed = !object.Equals(_editValue, value);
            _editValue = value;
            if (updateDisplay)
            {
                UpdateDisplay();
            }
            if (changed)
            {
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            if (EditValueChanged != null)
            {
                EditValueChanged(this, e);
            }
        }

        /// <summary>
        /// Shows the current EditValue in the inner control.
        /// </summary>
        protected virtual void UpdateDisplay()
        {
        }

        /// <summary>
        /// Applies Properties (appearance, read-only state, buttons) to the inner controls.
        /// </summary>
        protected virtual void ApplyProperties()
        {
        }

        public override Color BackColor
        {
            get
            {
                if (_properties != null && _properties.Appearance.Options.UseBackColor)
                {
                    return _properties.Appearance.BackColor;
                }
                return base.BackColor;
            }
            set
            {
                if (_properties == null)
                {
                    base.BackColor = value;
                    return;
                }
                _properties.Appearance.BackColor = value;
                base.BackColor = value;
            }
        }

        public override Color ForeColor
        {
            get
            {
                if (_properties != null && _properties.Appearance.Options.UseForeColor)
                {
                    return _properties.Appearance.ForeColor;
                }
                return base.ForeColor;
            }
            set
            {
                if (_properties == null)
                {
                    base.ForeColor = value;
                    return;
                }
                _properties.Appearance.ForeColor = value;
                base.ForeColor = value;
            }
        }

        public string ErrorText
        {
            get { return _errorText; }
            set
            {
                _errorText = value;
                UpdateError();
            }
        }

        public ErrorIconAlignment ErrorIconAlignment
        {
            get { return _errorIconAlignment; }
            set
            {
                _errorIconAlignment = value;
                if (_errorProvider != null)
                {
                    _errorProvider.SetIconAlignment(this, value);
                }
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateError();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyProperties();
        }

        private void UpdateError()
        {
            if (_errorProvider == null)
            {
                if (string.IsNullOrEmpty(_errorText) || Parent == null)
                {
                    return;
                }
                // This stub shows ErrorText through a WinForms ErrorProvider icon placed beside
                // the control. The provider is created only once the text is non-empty and the
                // editor has a parent. DevExpress instead draws the error icon inside the editor's
                // own edit area.
                _errorProvider = new ErrorProvider();
                _errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            }
            try
            {
                _errorProvider.SetIconAlignment(this, _errorIconAlignment);
                _errorProvider.SetError(this, _errorText ?? string.Empty);
            }
            catch (Exception)
            {
                // The icon is only a hint; a platform without error icons keeps the text alone.
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _errorProvider != null)
            {
                _errorProvider.Dispose();
                _errorProvider = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Single-line text editor over an inner TextBox; typing updates EditValue at once.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box;
        private bool _syncing;
        private bool _forwardingFocus;

        public TextEdit()
        {
            Box = CreateTextBox();
            Box.Dock = DockStyle.Fill;
            Box.BorderStyle = BorderStyle.FixedSingle;
            Box.TextChanged += BoxTextChanged;
            Box.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
            Box.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            Box.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
            Box.Click += delegate(object s, EventArgs e) { OnClick(e); };
            Box.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
            Box.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            Box.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
            Box.MouseDoubleClick += delegate(object s, MouseEventArgs e) { OnMouseDoubleClick(e); };
            Box.GotFocus += delegate(object s, EventArgs e) { ForwardFocus(true, e); };
            Box.LostFocus += delegate(object s, EventArgs e) { ForwardFocus(false, e); };
            Box.Leave += delegate { CommitText(); };
            Controls.Add(Box);
            ApplyProperties();
        }

        protected virtual TextBox CreateTextBox()
        {
            return new TextBox();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        [Browsable(false)]
        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        public override string Text
        {
            get { return Box == null ? string.Empty : Box.Text; }
            set
            {
                if (Box == null)
                {
                    return;
                }
                Box.Text = value;
                if (!ParsesWhileTyping)
                {
                    CommitText();
                }
            }
        }

        public int SelectionStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }
        public int SelectionLength { get { return Box.SelectionLength; } set { Box.SelectionLength = value; } }

        /// <summary>
        /// True when typed text becomes EditValue on every change; editors whose text parses into
        /// a date or number take it when focus leaves or Enter is pressed instead.
        /// </summary>
        protected virtual bool ParsesWhileTyping
        {
            get { return true; }
        }

        /// <summary>
        /// Turns text into the edit value; the plain text editor keeps the string.
        /// </summary>
        protected virtual bool TryParseEditText(string text, out object value)
        {
            value = text;
            return true;
        }

        protected virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull)
            {
                return string.Empty;
            }
            return Properties.GetDisplayText(editValue);
        }

        protected override void UpdateDisplay()
        {
            if (Box == null)
            {
                return;
            }
            _syncing = true;
            try
            {
                Box.Text = GetDisplayText(EditValue);
            }
            finally
            {
                _syncing = false;
            }
        }

        /// <summary>
        /// Takes the typed text as the edit value; text that does not parse is replaced by the
        /// current value again.
        /// </summary>
        protected void CommitText()
        {
            if (_syncing || Box == null || ParsesWhileTyping)
            {
                return;
            }
            object value;
            if (TryParseEditText(Box.Text, out value))
            {
                SetEditValue(value, true);
            }
            else
            {
                UpdateDisplay();
            }
        }

        private void BoxTextChanged(object sender, EventArgs e)
        {
            if (!_syncing && ParsesWhileTyping)
            {
                object value;
                if (TryParseEditText(Box.Text, out value))
                {
                    SetEditValue(value, false);
                }
            }
            OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && !Box.Multiline)
            {
                CommitText();
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            CommitText();
            base.OnValidating(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Focus given to the editor itself moves on to the text box, which then reports it.
            if (!_forwardingFocus && Box != null && Box.CanFocus && !Box.Focused)
            {
                Box.Focus();
                return;
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (!_forwardingFocus && Box != null && Box.Focused)
            {
                return;
            }
            base.OnLostFocus(e);
        }

        private void ForwardFocus(bool got, EventArgs e)
        {
            _forwardingFocus = true;
            try
            {
                if (got)
                {
                    OnGotFocus(e);
                }
                else
                {
                    OnLostFocus(e);
                }
            }
            finally
            {
                _forwardingFocus = false;
            }
        }

        protected virtual bool TextEditorReadOnly
        {
            get { return Properties.ReadOnly; }
        }

        protected override void ApplyProperties()
        {
            if (Box == null)
            {
                return;
            }
            RepositoryItemTextEdit p = Properties;
            Box.ReadOnly = TextEditorReadOnly;
            // In this stub a MaxLength of zero or less caps the inner box at 32767 characters. In
            // DevExpress a MaxLength of zero means the text length is unlimited.
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.PasswordChar = p.PasswordChar;
            Box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            AppearanceObject normal = p.Appearance;
            AppearanceObject readOnly = p.AppearanceReadOnly;
            bool showReadOnly = p.ReadOnly || !Enabled;
            Box.BackColor = showReadOnly && readOnly.Options.UseBackColor ? readOnly.BackColor
                : normal.Options.UseBackColor ? normal.BackColor
                : showReadOnly ? SystemColors.Control : SystemColors.Window;
            Box.ForeColor = showReadOnly && readOnly.Options.UseForeColor ? readOnly.ForeColor
                : normal.Options.UseForeColor ? normal.ForeColor : SystemColors.WindowText;
            Box.Font = normal.Options.UseFont ? normal.Font : Font;
            HorzAlignment align = normal.Options.UseTextOptions ? normal.TextOptions.HAlignment : HorzAlignment.Default;
            Box.TextAlign = align == HorzAlignment.Far ? HorizontalAlignment.Right
                : align == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ApplyProperties();
        }
    }

    /// <summary>
    /// Multi-line text editor.
    /// </summary>
    public class MemoEdit : TextEdit
    {
        protected override TextBox CreateTextBox()
        {
            return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, WordWrap = true };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 96); }
        }

        [Browsable(false)]
        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }

    /// <summary>
    /// Text editor with buttons on its right; a click raises ButtonClick with the button pressed.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel _buttonPanel;
        private bool _buttonsDirty = true;

        public event ButtonPressedEventHandler ButtonClick;

        public ButtonEdit()
        {
            _buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
            Controls.Add(_buttonPanel);
            Box.BringToFront();
            Properties.Buttons.CollectionChanged += delegate
            {
                _buttonsDirty = true;
                if (!Properties.IsLoading)
                {
                    ApplyProperties();
                }
            };
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        [Browsable(false)]
        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        /// <summary>
        /// Buttons drawn beside the text; editors with fixed buttons (SpinEdit) supply their own.
        /// </summary>
        protected virtual IEnumerable<EditorButton> DisplayButtons
        {
            get
            {
                foreach (EditorButton button in Properties.Buttons)
                {
                    yield return button;
                }
            }
        }

        protected override bool TextEditorReadOnly
        {
            get { return base.TextEditorReadOnly || Properties.TextEditStyle != TextEditStyles.Standard; }
        }

        public void PerformClick(EditorButton button)
        {
            OnEditorButtonClick(button);
        }

        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            if (ButtonClick != null)
            {
                ButtonClick(this, new ButtonPressedEventArgs(button));
            }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (_buttonPanel == null)
            {
                return;
            }
            Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !Properties.ReadOnly && Enabled)
            {
                Box.BackColor = Properties.Appearance.Options.UseBackColor ? Properties.Appearance.BackColor : SystemColors.Window;
            }
            if (_buttonsDirty)
            {
                RebuildButtons();
            }
            foreach (Control control in _buttonPanel.Controls)
            {
                control.Enabled = Enabled;
            }
        }

        protected void RebuildButtons()
        {
            _buttonsDirty = false;
            _buttonPanel.Controls.Clear();
            List<Button> created = new List<Button>();
            int width = 0;
            foreach (EditorButton button in DisplayButtons)
            {
                EditorButton pressed = button;
                Button face = new Button();
                face.Text = button.FaceText;
                face.Width = 20;
                face.Dock = DockStyle.Left;
                face.TabStop = false;
                face.FlatStyle = FlatStyle.System;
                face.Click += delegate { OnEditorButtonClick(pressed); };
                created.Add(face);
                width += face.Width;
            }
            // Docked left in reverse so the first button ends up leftmost.
            for (int i = created.Count - 1; i >= 0; i--)
            {
                _buttonPanel.Controls.Add(created[i]);
            }
            _buttonPanel.Width = width;
        }
    }

    /// <summary>
    /// Button editor whose Combo button (or a click on its disabled text) opens a drop-down.
    /// </summary>
    public class PopupBaseEdit : ButtonEdit
    {
        public PopupBaseEdit()
        {
            Box.MouseDown += delegate(object s, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left && Properties.TextEditStyle != TextEditStyles.Standard)
                {
                    ShowPopup();
                }
            };
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                ShowPopup();
                return;
            }
            base.OnEditorButtonClick(button);
        }

        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled)
            {
                return;
            }
            OpenPopup();
        }

        protected virtual void OpenPopup()
        {
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                ShowPopup();
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Shows a drop-down menu under the editor with one entry per text; the chosen index goes
        /// to onPick.
        /// </summary>
        protected void ShowMenu(IList<string> texts, int selected, Action<int> onPick)
        {
            // Every drop-down list here is a plain ContextMenuStrip with one checked entry.
            // DevExpress combo and lookup editors instead open their own popup list windows.
            ContextMenuStrip menu = new ContextMenuStrip();
            for (int i = 0; i < texts.Count; i++)
            {
                int index = i;
                ToolStripMenuItem item = new ToolStripMenuItem(string.IsNullOrEmpty(texts[i]) ? " " : texts[i]);
                item.Checked = i == selected;
                item.Click += delegate { onPick(index); };
                menu.Items.Add(item);
            }
            menu.MinimumSize = new Size(Width, 0);
            menu.Show(this, new Point(0, Height));
        }
    }

    /// <summary>
    /// Drop-down list of Properties.Items; EditValue is the chosen item or the typed text.
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        [Browsable(false)]
        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        protected override string GetDisplayText(object editValue)
        {
            return editValue == null ? string.Empty : Convert.ToString(editValue);
        }

        protected override bool TryParseEditText(string text, out object value)
        {
            foreach (object item in Properties.Items)
            {
                if (string.Equals(Convert.ToString(item), text))
                {
                    value = item;
                    return true;
                }
            }
            value = string.IsNullOrEmpty(text) ? null : text;
            return true;
        }

        protected override void OpenPopup()
        {
            List<string> texts = new List<string>();
            foreach (object item in Properties.Items)
            {
                texts.Add(Convert.ToString(item));
            }
            ShowMenu(texts, SelectedIndex, delegate(int index) { SelectedIndex = index; });
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!e.Alt && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && !Properties.ReadOnly && Properties.Items.Count > 0)
            {
                int index = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                SelectedIndex = Math.Max(0, Math.Min(Properties.Items.Count - 1, index));
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>
    /// Lookup over a data source: EditValue is the ValueMember of the chosen row, the text its
    /// DisplayMember.
    /// </summary>
    public class LookUpEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        [Browsable(false)]
        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        public int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Rows.Count ? Properties.GetKeyValue(value) : null; }
        }

        /// <summary>
        /// Same as Properties.DisplayMember, kept for callers written against a plain combo box.
        /// </summary>
        public string DisplayMember
        {
            get { return Properties.DisplayMember; }
            set { Properties.DisplayMember = value; }
        }

        /// <summary>
        /// DropDownList maps to a disabled text editor, the other styles to a typing one.
        /// </summary>
        public ComboBoxStyle DropDownStyle
        {
            get { return Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
            set { Properties.TextEditStyle = value == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
        }

        public bool FormattingEnabled { get; set; }

        protected override string GetDisplayText(object editValue)
        {
            return Properties.GetDisplayText(editValue);
        }

        protected override bool TryParseEditText(string text, out object value)
        {
            value = Properties.GetKeyValueByDisplayText(text);
            return value != null || string.IsNullOrEmpty(text);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            UpdateDisplay();
        }

        protected override void OpenPopup()
        {
            List<string> texts = new List<string>();
            bool withNull = Properties.AllowNullInput == DefaultBoolean.True;
            if (withNull)
            {
                texts.Add(Properties.NullText);
            }
            IList rows = Properties.Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                texts.Add(Convert.ToString(Properties.GetDataSourceValue(Properties.DisplayMember, i)));
            }
            int offset = withNull ? 1 : 0;
            ShowMenu(texts, ItemIndex + offset, delegate(int index) { ItemIndex = index - offset; });
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Properties.ReadOnly && !e.Alt && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up))
            {
                int count = Properties.Rows.Count;
                if (count > 0)
                {
                    ItemIndex = Math.Max(0, Math.Min(count - 1, ItemIndex + (e.KeyCode == Keys.Down ? 1 : -1)));
                }
                e.Handled = true;
                return;
            }
            if (!Properties.ReadOnly && e.Control && e.KeyCode == Keys.Delete && Properties.AllowNullInput != DefaultBoolean.False)
            {
                EditValue = null;
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>
    /// Date editor; the drop-down holds a month calendar and typed text is read with the edit
    /// mask or display format when focus leaves.
    /// </summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        [Browsable(false)]
        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override bool ParsesWhileTyping
        {
            get { return false; }
        }

        protected override string GetDisplayText(object editValue)
        {
            return editValue == null ? string.Empty : Properties.GetDisplayText(editValue);
        }

        protected override bool TryParseEditText(string text, out object value)
        {
            value = null;
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0)
            {
                return true;
            }
            DateTime parsed;
            foreach (string format in new[] { Properties.EditMask, Properties.DisplayFormat.FormatString, Properties.EditFormat.FormatString })
            {
                if (!string.IsNullOrEmpty(format) && format.Length > 1
                    && DateTime.TryParseExact(text.Trim(), format, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out parsed))
                {
                    value = parsed;
                    return true;
                }
            }
            if (DateTime.TryParse(text, out parsed))
            {
                value = parsed;
                return true;
            }
            return false;
        }

        protected override void OpenPopup()
        {
            // The drop-down here hosts a WinForms MonthCalendar inside a ToolStripDropDown.
            // DevExpress DateEdit shows its own calendar popup instead.
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime && DateTime > calendar.MinDate && DateTime < calendar.MaxDate)
            {
                calendar.SetDate(DateTime);
            }
            ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            ToolStripControlHost host = new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown.Items.Add(host);
            calendar.DateSelected += delegate(object s, DateRangeEventArgs e)
            {
                DateTime old = DateTime;
                DateTime = e.Start.Date + (old == DateTime.MinValue ? TimeSpan.Zero : old.TimeOfDay);
                dropDown.Close();
            };
            dropDown.Show(this, new Point(0, Height));
        }
    }

    /// <summary>
    /// Numeric editor with up and down buttons, arrow keys and the mouse wheel.
    /// </summary>
    public class SpinEdit : ButtonEdit
    {
        private readonly EditorButton[] _spinButtons = { new EditorButton(ButtonPredefines.SpinUp), new EditorButton(ButtonPredefines.SpinDown) };

        public SpinEdit()
        {
            RebuildButtons();
            EditValue = 0m;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        [Browsable(false)]
        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        protected override IEnumerable<EditorButton> DisplayButtons
        {
            get { return _spinButtons ?? new EditorButton[0]; }
        }

        public decimal Value
        {
            get
            {
                try
                {
                    return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                    return 0m;
                }
            }
            set { EditValue = Properties.Normalize(value); }
        }

        protected override bool ParsesWhileTyping
        {
            get { return false; }
        }

        protected override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull)
            {
                return string.Empty;
            }
            if (Properties.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString))
            {
                return Properties.DisplayFormat.GetDisplayText(editValue);
            }
            return Convert.ToString(editValue, CultureInfo.CurrentCulture);
        }

        protected override bool TryParseEditText(string text, out object value)
        {
            value = null;
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0)
            {
                return true;
            }
            decimal parsed;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out parsed)
                || decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out parsed))
            {
                value = Properties.Normalize(parsed);
                return true;
            }
            return false;
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            Spin(button.Kind == ButtonPredefines.SpinDown ? -1 : 1);
            base.OnEditorButtonClick(button);
        }

        private void Spin(int direction)
        {
            if (Properties.ReadOnly)
            {
                return;
            }
            CommitText();
            Value = Value + direction * (Properties.Increment == 0 ? 1 : Properties.Increment);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Spin(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Spin(e.Delta > 0 ? 1 : -1);
        }
    }

    /// <summary>
    /// Check box editor; EditValue is the checked state and Text the caption.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _check;
        private bool _syncing;

        public event EventHandler CheckedChanged;

        public CheckEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _check = new CheckBox { Dock = DockStyle.Fill, AutoSize = true };
            _check.CheckedChanged += delegate
            {
                if (!_syncing)
                {
                    SetEditValue(_check.Checked, false);
                }
            };
            _check.Click += delegate(object s, EventArgs e) { OnClick(e); };
            Controls.Add(_check);
            EditValue = false;
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override Size DefaultSize
        {
            get { return new Size(75, 19); }
        }

        [Browsable(false)]
        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public bool Checked
        {
            get { return _check.Checked; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return Properties == null ? string.Empty : Properties.Caption; }
            set
            {
                if (Properties != null)
                {
                    Properties.Caption = value;
                }
            }
        }

        public bool UseVisualStyleBackColor { get; set; }

        protected override void UpdateDisplay()
        {
            if (_check == null)
            {
                return;
            }
            _syncing = true;
            try
            {
                object value = EditValue;
                _check.Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value);
            }
            finally
            {
                _syncing = false;
            }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        protected override void ApplyProperties()
        {
            if (_check == null)
            {
                return;
            }
            RepositoryItemCheckEdit p = Properties;
            string oldText = _check.Text;
            _check.Text = p.Caption;
            _check.AutoCheck = !p.ReadOnly;
            // a centred glyph beside a caption follows it: the box is only as wide as the caption and the glyph
            _check.CheckAlign = p.GlyphAlignment == HorzAlignment.Far || (p.GlyphAlignment == HorzAlignment.Center && p.Caption.Length > 0) ? ContentAlignment.MiddleRight
                : p.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            _check.TextAlign = p.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            _check.BackColor = p.Appearance.Options.UseBackColor ? p.Appearance.BackColor : Color.Transparent;
            if (p.Appearance.Options.UseForeColor)
            {
                _check.ForeColor = p.Appearance.ForeColor;
            }
            if (p.Appearance.Options.UseFont)
            {
                _check.Font = p.Appearance.Font;
            }
            if (p.AutoWidth)
            {
                Width = _check.GetPreferredSize(Size.Empty).Width;
            }
            if (oldText != p.Caption)
            {
                OnTextChanged(EventArgs.Empty);
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return _check == null ? base.GetPreferredSize(proposedSize) : _check.GetPreferredSize(proposedSize);
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // the caption stays on one line: the box grows to it (leftwards where it keeps its right edge), drawn over its neighbours
            int grow = _check == null ? 0 : Math.Max(0, _check.GetPreferredSize(Size.Empty).Width - width);
            if (grow > 0)
            {
                BringToFront();
            }
            base.SetBoundsCore((Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == AnchorStyles.Right ? x - grow : x, y, width + grow, height, specified);
        }
    }

    /// <summary>
    /// Colour editor; the drop-down is the colour dialog.
    /// </summary>
    public class ColorEdit : PopupBaseEdit
    {
        public ColorEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemColorEdit();
        }

        [Browsable(false)]
        public new RepositoryItemColorEdit Properties
        {
            get { return (RepositoryItemColorEdit)base.Properties; }
        }

        public Color Color
        {
            get { return EditValue is Color ? (Color)EditValue : EditValue is int ? Color.FromArgb((int)EditValue) : Color.Empty; }
            set { EditValue = value; }
        }

        protected override string GetDisplayText(object editValue)
        {
            Color color = editValue is Color ? (Color)editValue : editValue is int ? Color.FromArgb((int)editValue) : Color.Empty;
            if (color.IsEmpty)
            {
                return string.Empty;
            }
            return color.IsNamedColor ? color.Name : color.R + ", " + color.G + ", " + color.B;
        }

        protected override bool TryParseEditText(string text, out object value)
        {
            // The text box is read-only here; the colour comes from the dialog.
            value = EditValue;
            return false;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            if (Box != null)
            {
                Color color = Color;
                Box.BackColor = color.IsEmpty || color.A < 255 ? SystemColors.Window : color;
                Box.ForeColor = color.IsEmpty || color.GetBrightness() > 0.5f ? Color.Black : Color.White;
            }
        }

        protected override void OpenPopup()
        {
            // In this stub the drop-down is the modal WinForms ColorDialog. The DevExpress
            // ColorEdit instead drops down its own colour-palette popup under the editor.
            using (ColorDialog dialog = new ColorDialog { Color = Color, FullOpen = true })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    Color = dialog.Color;
                }
            }
        }
    }

    /// <summary>
    /// Font name editor; the drop-down lists the installed font families.
    /// </summary>
    public class FontEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemFontEdit();
        }

        [Browsable(false)]
        public new RepositoryItemFontEdit Properties
        {
            get { return (RepositoryItemFontEdit)base.Properties; }
        }

        protected override void OpenPopup()
        {
            List<string> names = new List<string>();
            foreach (FontFamily family in FontFamily.Families)
            {
                names.Add(family.Name);
            }
            ShowMenu(names, names.IndexOf(Text), delegate(int index) { EditValue = names[index]; });
        }
    }

    /// <summary>
    /// Progress bar; EditValue (an int) is the position.
    /// </summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar _bar;

        public ProgressBarControl()
        {
            _bar = new ProgressBar { Dock = DockStyle.Fill };
            Controls.Add(_bar);
            ApplyProperties();
            EditValue = 0;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 18); }
        }

        [Browsable(false)]
        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        protected override void UpdateDisplay()
        {
            if (_bar != null)
            {
                _bar.Value = Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, EditValue == null ? 0 : Convert.ToInt32(EditValue)));
            }
        }

        protected override void ApplyProperties()
        {
            if (_bar == null)
            {
                return;
            }
            _bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            _bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            _bar.Step = Properties.Step;
            UpdateDisplay();
        }
    }

    /// <summary>
    /// Track bar; EditValue (an int) is the value. The designer brackets it with BeginInit/EndInit.
    /// </summary>
    public class TrackBarControl : BaseEdit, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly TrackBar _bar;
        private readonly ToolTip _toolTip = new ToolTip();
        private bool _syncing;

        public event EventHandler ValueChanged;

        public TrackBarControl()
        {
            _bar = new TrackBar { Dock = DockStyle.Fill };
            _bar.ValueChanged += delegate
            {
                if (!_syncing)
                {
                    SetEditValue(_bar.Value, false);
                }
                if (Properties.ShowValueToolTip)
                {
                    _toolTip.SetToolTip(_bar, _bar.Value.ToString(CultureInfo.CurrentCulture));
                }
            };
            Controls.Add(_bar);
            ApplyProperties();
            EditValue = 0;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTrackBar();
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 45); }
        }

        [Browsable(false)]
        public new RepositoryItemTrackBar Properties
        {
            get { return (RepositoryItemTrackBar)base.Properties; }
        }

        public int Value
        {
            get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        protected override void UpdateDisplay()
        {
            if (_bar == null)
            {
                return;
            }
            _syncing = true;
            try
            {
                _bar.Value = Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, Value));
            }
            finally
            {
                _syncing = false;
            }
        }

        protected override void ApplyProperties()
        {
            if (_bar == null)
            {
                return;
            }
            _bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            _bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            _bar.TickStyle = Properties.TickStyle;
            _bar.Enabled = !Properties.ReadOnly && Enabled;
            UpdateDisplay();
        }
    }

    /// <summary>
    /// Track bar with two thumbs; EditValue is a TrackBarRange. Drawn here, since WinForms has no
    /// range track bar. The designer brackets it with BeginInit/EndInit.
    /// </summary>
    public class RangeTrackBarControl : BaseEdit, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private const int ThumbWidth = 10;
        private int _dragging = -1;

        public event EventHandler ValueChanged;

        public RangeTrackBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            EditValue = new TrackBarRange(0, 0);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRangeTrackBar();
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 45); }
        }

        [Browsable(false)]
        public new RepositoryItemRangeTrackBar Properties
        {
            get { return (RepositoryItemRangeTrackBar)base.Properties; }
        }

        public TrackBarRange Value
        {
            get { return EditValue is TrackBarRange ? (TrackBarRange)EditValue : new TrackBarRange(Properties.Minimum, Properties.Minimum); }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        protected override void UpdateDisplay()
        {
            Invalidate();
        }

        protected override void ApplyProperties()
        {
            Invalidate();
        }

        private int ValueToX(int value)
        {
            int span = Math.Max(1, Properties.Maximum - Properties.Minimum);
            int track = Math.Max(1, Width - 2 * ThumbWidth);
            return ThumbWidth + (int)((long)(value - Properties.Minimum) * track / span);
        }

        private int XToValue(int x)
        {
            int span = Math.Max(1, Properties.Maximum - Properties.Minimum);
            int track = Math.Max(1, Width - 2 * ThumbWidth);
            int value = Properties.Minimum + (int)Math.Round((double)(x - ThumbWidth) * span / track);
            return Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int mid = Height / 2;
            TrackBarRange range = Value;
            g.FillRectangle(SystemBrushes.ControlDark, ThumbWidth, mid - 2, Math.Max(1, Width - 2 * ThumbWidth), 4);
            int x1 = ValueToX(range.Minimum), x2 = ValueToX(range.Maximum);
            if (Properties.HighlightSelectedRange)
            {
                g.FillRectangle(SystemBrushes.Highlight, x1, mid - 2, Math.Max(1, x2 - x1), 4);
            }
            foreach (int x in new[] { x1, x2 })
            {
                Rectangle thumb = new Rectangle(x - ThumbWidth / 2, mid - 7, ThumbWidth, 14);
                g.FillRectangle(Enabled ? SystemBrushes.ControlLight : SystemBrushes.Control, thumb);
                g.DrawRectangle(SystemPens.ControlDarkDark, thumb);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Properties.ReadOnly || e.Button != MouseButtons.Left)
            {
                return;
            }
            TrackBarRange range = Value;
            _dragging = Math.Abs(e.X - ValueToX(range.Minimum)) <= Math.Abs(e.X - ValueToX(range.Maximum)) ? 0 : 1;
            if (range.Minimum == range.Maximum)
            {
                _dragging = e.X < ValueToX(range.Minimum) ? 0 : 1;
            }
            Capture = true;
            OnMouseMove(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging < 0)
            {
                return;
            }
            TrackBarRange range = Value;
            int value = XToValue(e.X);
            Value = _dragging == 0
                ? new TrackBarRange(Math.Min(value, range.Maximum), range.Maximum)
                : new TrackBarRange(range.Minimum, Math.Max(value, range.Minimum));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = -1;
            Capture = false;
        }
    }
}
