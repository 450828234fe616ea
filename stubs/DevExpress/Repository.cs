// Stand-in for DevExpress (commercial control suite, not served by any registry here): the
// repository items that hold each editor's properties (DevExpress.XtraEditors.Repository), the
// editor buttons, combo items and lookup columns (DevExpress.XtraEditors.Controls) and the mask
// settings (DevExpress.XtraEditors.Mask).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// This stub declares only these fifteen kinds. The DevExpress enum has more, such as
    /// Separator, Undo, Redo, Search and Clear, so designer code that uses those kinds will not
    /// compile against this stub.
    /// </summary>
    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        OK,
        Plus,
        Minus,
        Delete,
        Ellipsis,
        Combo,
        DropDown,
        SpinUp,
        SpinDown
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Style3D
    }

    /// <summary>
    /// One button of a ButtonEdit; its Index is its position in the owning collection.
    /// </summary>
    public class EditorButton
    {
        private ButtonPredefines _kind;
        internal EditorButtonCollection Collection;
        internal bool IsDefault;

        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            _kind = kind;
        }

        public ButtonPredefines Kind
        {
            get { return _kind; }
            set
            {
                _kind = value;
                IsDefault = false;
                if (Collection != null)
                {
                    Collection.RaiseChanged();
                }
            }
        }

        public int Index
        {
            get { return Collection == null ? -1 : Collection.IndexOf(this); }
        }

        /// <summary>
        /// Text painted on the button face for its kind.
        /// </summary>
        internal string FaceText
        {
            // This stub paints predefined buttons with these plain characters, and any kind not
            // listed falls to "...". DevExpress paints skin glyphs for the predefined kinds
            // instead.
            get
            {
                switch (_kind)
                {
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Delete: return "x";
                    case ButtonPredefines.Right: return ">";
                    case ButtonPredefines.Left: return "<";
                    case ButtonPredefines.Up:
                    case ButtonPredefines.SpinUp: return "^";
                    case ButtonPredefines.Down:
                    case ButtonPredefines.SpinDown:
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown: return "v";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    default: return "...";
                }
            }
        }
    }

    /// <summary>
    /// Buttons of a ButtonEdit. An editor starts with one default button; the first Add or AddRange
    /// replaces it while it is untouched, and any Add/AddRange between BeginInit and EndInit
    /// replaces the whole list, because designer code writes the complete list there.
    /// </summary>
    public class EditorButtonCollection : IEnumerable
    {
        private readonly List<EditorButton> _items = new List<EditorButton>();
        private readonly Repository.RepositoryItem _owner;
        private bool _replaceOnAdd;

        public event EventHandler CollectionChanged;

        public EditorButtonCollection()
        {
        }

        internal EditorButtonCollection(Repository.RepositoryItem owner)
        {
            _owner = owner;
        }

        public int Count { get { return _items.Count; } }
        public EditorButton this[int index] { get { return _items[index]; } }

        internal void AddDefault(ButtonPredefines kind)
        {
            EditorButton button = new EditorButton(kind);
            button.Collection = this;
            button.IsDefault = true;
            _items.Add(button);
        }

        internal void BeginInit()
        {
            _replaceOnAdd = true;
        }

        internal void EndInit()
        {
            _replaceOnAdd = false;
        }

        public int Add(EditorButton button)
        {
            PrepareAdd();
            button.Collection = this;
            _items.Add(button);
            RaiseChanged();
            return _items.Count - 1;
        }

        public void AddRange(EditorButton[] buttons)
        {
            PrepareAdd();
            foreach (EditorButton button in buttons)
            {
                button.Collection = this;
                _items.Add(button);
            }
            RaiseChanged();
        }

        public int IndexOf(EditorButton button)
        {
            return _items.IndexOf(button);
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        private void PrepareAdd()
        {
            if (_replaceOnAdd)
            {
                _items.Clear();
                _replaceOnAdd = false;
            }
            else
            {
                _items.RemoveAll(b => b.IsDefault);
            }
        }

        internal void RaiseChanged()
        {
            if (CollectionChanged != null)
            {
                CollectionChanged(this, EventArgs.Empty);
            }
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>
    /// Items of a ComboBoxEdit drop-down.
    /// </summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly ArrayList _items = new ArrayList();

        public event EventHandler CollectionChanged;

        public int Count { get { return _items.Count; } }
        public object this[int index] { get { return _items[index]; } }

        public int Add(object item)
        {
            int index = _items.Add(item);
            OnChanged();
            return index;
        }

        public void AddRange(object[] items)
        {
            _items.AddRange(items);
            OnChanged();
        }

        public void Remove(object item)
        {
            _items.Remove(item);
            OnChanged();
        }

        public void Clear()
        {
            _items.Clear();
            OnChanged();
        }

        public int IndexOf(object item)
        {
            return _items.IndexOf(item);
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        private void OnChanged()
        {
            if (CollectionChanged != null)
            {
                CollectionChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// One column of a lookup drop-down.
    /// </summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName)
            : this(fieldName, DxHelper.SplitCaption(fieldName))
        {
        }

        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }

        public int Add(LookUpColumnInfo column)
        {
            return List.Add(column);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType
    {
        Default,
        None,
        Strong,
        Optimistic
    }

    /// <summary>
    /// Input mask settings; the edit mask doubles as the edit format of date and numeric editors.
    /// </summary>
    public class MaskProperties
    {
        public event EventHandler Changed;

        private string _editMask = string.Empty;

        public string EditMask
        {
            get { return _editMask; }
            set
            {
                _editMask = value ?? string.Empty;
                if (Changed != null)
                {
                    Changed(this, EventArgs.Empty);
                }
            }
        }

        public AutoCompleteType AutoComplete { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Properties of an editor. An editor owns one and re-applies it whenever PropertiesChanged
    /// fires; BeginInit/EndInit defer that while designer code sets many values.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private int _initCount;
        private bool _changedWhileLoading;

        public event EventHandler PropertiesChanged;

        public RepositoryItem()
        {
            Appearance = NewAppearance();
            AppearanceReadOnly = NewAppearance();
            DisplayFormat = new FormatInfo();
            DisplayFormat.Changed += OnInnerChanged;
            EditFormat = new FormatInfo();
            EditFormat.Changed += OnInnerChanged;
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BaseEdit OwnerEdit { get; internal set; }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; OnPropertiesChanged(); }
        }

        public bool IsLoading
        {
            get { return _initCount > 0; }
        }

        public virtual void BeginInit()
        {
            _initCount++;
        }

        public virtual void EndInit()
        {
            if (_initCount > 0)
            {
                _initCount--;
            }
            if (_initCount == 0 && _changedWhileLoading)
            {
                _changedWhileLoading = false;
                OnPropertiesChanged();
            }
        }

        public virtual void ForceInitialize()
        {
        }

        public virtual string GetDisplayText(object editValue)
        {
            return DisplayFormat.GetDisplayText(editValue);
        }

        protected void OnPropertiesChanged()
        {
            if (IsLoading)
            {
                _changedWhileLoading = true;
                return;
            }
            if (PropertiesChanged != null)
            {
                PropertiesChanged(this, EventArgs.Empty);
            }
        }

        protected void OnInnerChanged(object sender, EventArgs e)
        {
            OnPropertiesChanged();
        }

        private AppearanceObject NewAppearance()
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.Changed += OnInnerChanged;
            return appearance;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private char _passwordChar;
        private bool _useSystemPasswordChar;
        private string _nullText = string.Empty;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            Mask.Changed += OnInnerChanged;
        }

        public MaskProperties Mask { get; private set; }
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return _useSystemPasswordChar; } set { _useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public string NullText { get { return _nullText; } set { _nullText = value ?? string.Empty; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; } = string.Empty;
        public bool NullValuePromptShowForEmptyValue { get; set; }

        public string EditMask
        {
            get { return Mask.EditMask; }
            set { Mask.EditMask = value; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    /// <summary>
    /// Button editor properties; also carries the popup settings (AllowNullInput) of the
    /// drop-down editors derived from it.
    /// </summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle = TextEditStyles.Standard;
        private DefaultBoolean _allowNullInput = DefaultBoolean.Default;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection(this);
            Buttons.AddDefault(DefaultButtonKind);
            Buttons.CollectionChanged += OnInnerChanged;
        }

        protected virtual ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Ellipsis; }
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return _textEditStyle; } set { _textEditStyle = value; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get { return _allowNullInput; } set { _allowNullInput = value; OnPropertiesChanged(); } }

        public override void BeginInit()
        {
            base.BeginInit();
            Buttons.BeginInit();
        }

        public override void EndInit()
        {
            Buttons.EndInit();
            base.EndInit();
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.CollectionChanged += OnInnerChanged;
        }

        protected override ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Combo; }
        }

        public ComboBoxItemCollection Items { get; private set; }
    }

    /// <summary>
    /// Lookup properties: rows come from DataSource, EditValue holds the ValueMember of the chosen
    /// row and the editor shows its DisplayMember.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _valueMember = string.Empty, _displayMember = string.Empty;

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        protected override ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Combo; }
        }

        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnPropertiesChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public bool ShowHeader { get; set; } = true;
        public int SortColumnIndex { get; set; }

        /// <summary>
        /// Rows of the data source as a list, or an empty list without one.
        /// </summary>
        public IList Rows
        {
            get
            {
                if (_dataSource == null)
                {
                    return new object[0];
                }
                return DxHelper.GetList(_dataSource, null) ?? new object[0];
            }
        }

        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor property in DxHelper.GetItemProperties(Rows))
            {
                Columns.Add(new LookUpColumnInfo(property.Name));
            }
        }

        public int GetIndexByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull)
            {
                return -1;
            }
            IList rows = Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                if (object.Equals(GetKeyValue(i), keyValue))
                {
                    return i;
                }
            }
            return -1;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int index = GetIndexByKeyValue(keyValue);
            return index < 0 ? null : Rows[index];
        }

        public object GetKeyValue(int rowIndex)
        {
            return GetDataSourceValue(_valueMember, rowIndex);
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            IList rows = Rows;
            if (rowIndex < 0 || rowIndex >= rows.Count)
            {
                return null;
            }
            return DxHelper.GetValue(rows[rowIndex], fieldName);
        }

        public object GetKeyValueByDisplayText(string displayText)
        {
            IList rows = Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                if (string.Equals(Convert.ToString(GetDataSourceValue(_displayMember, i)), displayText))
                {
                    return GetKeyValue(i);
                }
            }
            return null;
        }

        public override string GetDisplayText(object editValue)
        {
            int index = GetIndexByKeyValue(editValue);
            if (index < 0)
            {
                return NullText;
            }
            return DisplayFormat.GetDisplayText(GetDataSourceValue(_displayMember, index));
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.SpinUp; }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private DateTime _minValue = DateTime.MinValue;

        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime;
            EditFormat.FormatString = "d";
        }

        protected override ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Combo; }
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
        public DateTime MinValue { get { return _minValue; } set { _minValue = value; OnPropertiesChanged(); } }

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime && (DateTime)editValue == DateTime.MinValue)
            {
                return NullText;
            }
            if (editValue is DateTime && !string.IsNullOrEmpty(DisplayFormat.FormatString))
            {
                return ((DateTime)editValue).ToString(DisplayFormat.FormatString);
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _minValue, _maxValue;

        public RepositoryItemSpinEdit()
        {
            Increment = 1m;
        }

        protected override ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.SpinUp; }
        }

        public decimal Increment { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get { return _minValue; } set { _minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return _maxValue; } set { _maxValue = value; OnPropertiesChanged(); } }

        /// <summary>
        /// Clamps to MinValue..MaxValue when a range is set (MaxValue above MinValue), and rounds
        /// to a whole number unless IsFloatValue.
        /// </summary>
        public decimal Normalize(decimal value)
        {
            if (!IsFloatValue)
            {
                value = Math.Round(value);
            }
            if (_maxValue > _minValue)
            {
                value = Math.Max(_minValue, Math.Min(_maxValue, value));
            }
            return value;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = string.Empty;
        private HorzAlignment _glyphAlignment = HorzAlignment.Default;
        private bool _autoWidth;

        public string Caption { get { return _caption; } set { _caption = value ?? string.Empty; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get { return _glyphAlignment; } set { _glyphAlignment = value; OnPropertiesChanged(); } }
        public bool AutoWidth { get { return _autoWidth; } set { _autoWidth = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Combo; }
        }
    }

    public class RepositoryItemFontEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Combo; }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _minimum, _maximum = 100;

        public int Minimum { get { return _minimum; } set { _minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return _maximum; } set { _maximum = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public bool PercentView { get; set; } = true;
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int _minimum, _maximum = 10;
        private TickStyle _tickStyle = TickStyle.BottomRight;

        public int Minimum { get { return _minimum; } set { _minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return _maximum; } set { _maximum = value; OnPropertiesChanged(); } }
        public TickStyle TickStyle { get { return _tickStyle; } set { _tickStyle = value; OnPropertiesChanged(); } }
        public bool ShowValueToolTip { get; set; }
    }

    public class RepositoryItemRangeTrackBar : RepositoryItemTrackBar
    {
        public bool HighlightSelectedRange { get; set; } = true;
    }

    /// <summary>
    /// Selected range of a RangeTrackBarControl.
    /// </summary>
    public struct TrackBarRange
    {
        public TrackBarRange(int minimum, int maximum)
            : this()
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; set; }
        public int Maximum { get; set; }

        public override string ToString()
        {
            return Minimum + " - " + Maximum;
        }
    }
}
