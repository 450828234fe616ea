// Stand-in for DevExpress (commercial control suite, not served by any registry here): shared
// utility types - DefaultBoolean and the alignment enums, FormatInfo, AppearanceObject with its
// options and text options, GraphicsCache, UserLookAndFeel, and a small internal helper.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public enum GroupElementLocation
    {
        Default,
        BeforeText,
        AfterText
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>
    /// Format type and string used to turn an edit value into display text.
    /// </summary>
    public class FormatInfo
    {
        public event EventHandler Changed;

        private FormatType _formatType = FormatType.None;
        private string _formatString = string.Empty;

        public FormatType FormatType
        {
            get { return _formatType; }
            set { _formatType = value; OnChanged(); }
        }

        public string FormatString
        {
            get { return _formatString; }
            set { _formatString = value ?? string.Empty; OnChanged(); }
        }

        public bool IsEmpty
        {
            get { return _formatType == FormatType.None && string.IsNullOrEmpty(_formatString); }
        }

        /// <summary>
        /// "{0:n2}"-style strings go through string.Format, plain ones such as "yyyy.MM.dd" through
        /// IFormattable.
        /// </summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            IFormatProvider provider = CultureInfo.CurrentCulture;
            if (!string.IsNullOrEmpty(_formatString) && _formatType != FormatType.None)
            {
                if (_formatString.Contains("{0"))
                {
                    return string.Format(provider, _formatString, value);
                }
                IFormattable formattable = value as IFormattable;
                if (formattable != null)
                {
                    return formattable.ToString(_formatString, provider);
                }
            }
            return Convert.ToString(value, provider);
        }

        protected void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Which of the appearance values take effect.
    /// </summary>
    public class AppearanceOptions
    {
        private readonly AppearanceObject _owner;
        private bool _useBackColor, _useForeColor, _useFont, _useImage, _useTextOptions, _useBorderColor;

        internal AppearanceOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public bool UseBackColor { get { return _useBackColor; } set { _useBackColor = value; _owner.RaiseChanged(); } }
        public bool UseForeColor { get { return _useForeColor; } set { _useForeColor = value; _owner.RaiseChanged(); } }
        public bool UseFont { get { return _useFont; } set { _useFont = value; _owner.RaiseChanged(); } }
        public bool UseImage { get { return _useImage; } set { _useImage = value; _owner.RaiseChanged(); } }
        public bool UseTextOptions { get { return _useTextOptions; } set { _useTextOptions = value; _owner.RaiseChanged(); } }
        public bool UseBorderColor { get { return _useBorderColor; } set { _useBorderColor = value; _owner.RaiseChanged(); } }
    }

    /// <summary>
    /// Text alignment and wrapping of an appearance.
    /// </summary>
    public class TextOptions
    {
        private readonly AppearanceObject _owner;
        private HorzAlignment _hAlignment = HorzAlignment.Default;
        private VertAlignment _vAlignment = VertAlignment.Default;
        private WordWrap _wordWrap = WordWrap.Default;

        internal TextOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public HorzAlignment HAlignment { get { return _hAlignment; } set { _hAlignment = value; _owner.Options.UseTextOptions = true; } }
        public VertAlignment VAlignment { get { return _vAlignment; } set { _vAlignment = value; _owner.Options.UseTextOptions = true; } }
        public WordWrap WordWrap { get { return _wordWrap; } set { _wordWrap = value; _owner.Options.UseTextOptions = true; } }

        /// <summary>
        /// Both alignments as one ContentAlignment (1 &lt;&lt; (row * 4 + column)); Default counts as
        /// near and top.
        /// </summary>
        public ContentAlignment ToContentAlignment()
        {
            int col = _hAlignment == HorzAlignment.Center ? 1 : _hAlignment == HorzAlignment.Far ? 2 : 0;
            int row = _vAlignment == VertAlignment.Center ? 1 : _vAlignment == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>
    /// Colours, font and image of one visual element. Setting a value also switches on its Use*
    /// option, as the designer code expects; Changed lets the owning control apply it.
    /// </summary>
    public class AppearanceObject
    {
        public event EventHandler Changed;

        private Color _backColor = Color.Empty, _backColor2 = Color.Empty, _foreColor = Color.Empty, _borderColor = Color.Empty;
        private Font _font;
        private Image _image;
        private ContentAlignment _imageAlign = ContentAlignment.MiddleCenter;
        private LinearGradientMode _gradientMode = LinearGradientMode.Horizontal;
        private readonly AppearanceOptions _options;
        private readonly TextOptions _textOptions;
        private int _lock;

        public AppearanceObject()
        {
            _options = new AppearanceOptions(this);
            _textOptions = new TextOptions(this);
        }

        public AppearanceOptions Options { get { return _options; } }
        public TextOptions TextOptions { get { return _textOptions; } }

        public Color BackColor { get { return _backColor; } set { _backColor = value; Use(() => _options.UseBackColor = !value.IsEmpty); } }
        public Color BackColor2 { get { return _backColor2; } set { _backColor2 = value; RaiseChanged(); } }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; Use(() => _options.UseForeColor = !value.IsEmpty); } }
        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; Use(() => _options.UseBorderColor = !value.IsEmpty); } }
        public Font Font { get { return _font ?? Control.DefaultFont; } set { _font = value; Use(() => _options.UseFont = value != null); } }
        public Image Image { get { return _image; } set { _image = value; Use(() => _options.UseImage = value != null); } }
        public ContentAlignment ImageAlign { get { return _imageAlign; } set { _imageAlign = value; RaiseChanged(); } }
        public LinearGradientMode GradientMode { get { return _gradientMode; } set { _gradientMode = value; RaiseChanged(); } }

        /// <summary>
        /// Paints the background with BackColor, or a gradient to BackColor2 when that is set.
        /// </summary>
        public void FillRectangle(Graphics graphics, Rectangle bounds)
        {
            if (_backColor.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            using (Brush brush = _backColor2.IsEmpty
                ? (Brush)new SolidBrush(_backColor)
                : new LinearGradientBrush(bounds, _backColor, _backColor2, _gradientMode))
            {
                graphics.FillRectangle(brush, bounds);
            }
        }

        private void Use(Action setOption)
        {
            _lock++;
            try
            {
                setOption();
            }
            finally
            {
                _lock--;
            }
            RaiseChanged();
        }

        internal void RaiseChanged()
        {
            if (_lock == 0 && Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// Drawing helper handed to custom-draw events; it owns the brushes it gives out.
    /// </summary>
    public class GraphicsCache : IDisposable
    {
        private readonly ArrayList _objects = new ArrayList();

        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }

        public Brush GetGradientBrush(Rectangle rect, Color startColor, Color endColor, LinearGradientMode mode)
        {
            Brush brush;
            if (rect.Width <= 0 || rect.Height <= 0 || endColor.IsEmpty)
            {
                brush = new SolidBrush(startColor.IsEmpty ? SystemColors.Control : startColor);
            }
            else
            {
                brush = new LinearGradientBrush(rect, startColor.IsEmpty ? SystemColors.Control : startColor, endColor, mode);
            }
            _objects.Add(brush);
            return brush;
        }

        public void Dispose()
        {
            foreach (IDisposable item in _objects)
            {
                item.Dispose();
            }
            _objects.Clear();
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Skin settings of a control; only stored, since this stand-in draws with plain WinForms.
    /// </summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress
{
    /// <summary>
    /// Helpers shared by the controls: tag stripping for HTML captions and value lookup by a
    /// dotted property path.
    /// </summary>
    internal static class DxHelper
    {
        private static readonly Regex TagPattern = new Regex("<[^>]*>");

        public static string StripTags(string text)
        {
            return string.IsNullOrEmpty(text) ? text : TagPattern.Replace(text, string.Empty);
        }

        /// <summary>
        /// The rows behind a data source: a list itself, a list source's list (a DataTable gives
        /// its DataView), or the list property named by dataMember.
        /// </summary>
        public static IList GetList(object dataSource, string dataMember)
        {
            IListSource listSource = dataSource as IListSource;
            object list = listSource != null ? listSource.GetList() : dataSource;
            if (!string.IsNullOrEmpty(dataMember) && list != null)
            {
                PropertyDescriptor member = GetItemProperties(list as IList).Find(dataMember, true);
                IList rows = list as IList;
                object first = rows != null && rows.Count > 0 ? rows[0] : null;
                list = member == null || first == null ? null : member.GetValue(first);
                listSource = list as IListSource;
                if (listSource != null)
                {
                    list = listSource.GetList();
                }
            }
            return list as IList;
        }

        /// <summary>
        /// Properties of the rows of a list: from ITypedList, the first row, or the item type.
        /// </summary>
        public static PropertyDescriptorCollection GetItemProperties(IList list)
        {
            ITypedList typed = list as ITypedList;
            if (typed != null)
            {
                return typed.GetItemProperties(null);
            }
            if (list != null && list.Count > 0 && list[0] != null)
            {
                return TypeDescriptor.GetProperties(list[0]);
            }
            if (list != null)
            {
                foreach (Type type in list.GetType().GetInterfaces())
                {
                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>))
                    {
                        return TypeDescriptor.GetProperties(type.GetGenericArguments()[0]);
                    }
                }
            }
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }

        public static object GetValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path))
            {
                return row;
            }
            object current = row;
            foreach (string part in path.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                PropertyDescriptor property = TypeDescriptor.GetProperties(current).Find(part, true);
                if (property == null)
                {
                    return null;
                }
                current = property.GetValue(current);
            }
            return current;
        }

        /// <summary>
        /// "FirstName" becomes "First Name", as the grid and lookup captions show field names.
        /// </summary>
        public static string SplitCaption(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return fieldName;
            }
            return Regex.Replace(fieldName.Replace('.', ' ').Replace('_', ' '), "(?<=[a-z0-9])(?=[A-Z])", " ");
        }
    }
}
