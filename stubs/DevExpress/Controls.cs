// Stand-in for DevExpress (commercial control suite, not served by any registry here): the plain
// containers and controls of DevExpress.XtraEditors - XtraForm, XtraUserControl,
// XtraScrollableControl, PanelControl, GroupControl, LabelControl, SimpleButton and
// SplitContainerControl - with their enums (GroupElementLocation sits in DevExpress.Utils).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editors on top of plain WinForms controls: each control's Appearance
    /// raises Changed, and a handler copies its back colour, fore colour and font onto the WinForms
    /// base control when the matching Use option is set. GroupControl reserves a caption bar by
    /// shrinking DisplayRectangle and paints the caption itself. SplitContainerControl positions
    /// both panels in OnLayout. A size set on a panel outside that layout becomes a new
    /// SplitterPosition, and the LayingOut flag stops the layout's own size sets from looping back.
    /// </summary>
    public enum ImageLocation
    {
        Default,
        TopCenter,
        TopLeft,
        TopRight,
        MiddleCenter,
        MiddleLeft,
        MiddleRight,
        BottomCenter,
        BottomLeft,
        BottomRight
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public enum SplitCollapsePanel
    {
        None,
        Panel1,
        Panel2
    }

    /// <summary>
    /// Form whose background image and layout the designer sets through the *Store properties,
    /// with an appearance (its back colour, fore colour and font apply to the form).
    /// </summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate
            {
                if (Appearance.Options.UseBackColor)
                {
                    BackColor = Appearance.BackColor;
                }
                if (Appearance.Options.UseForeColor)
                {
                    ForeColor = Appearance.ForeColor;
                }
                if (Appearance.Options.UseFont)
                {
                    Font = Appearance.Font;
                }
            };
        }

        public AppearanceObject Appearance { get; private set; }

        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }
    }

    /// <summary>
    /// User control with an appearance (its back colour, fore colour and font apply to the control).
    /// </summary>
    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate
            {
                if (Appearance.Options.UseBackColor)
                {
                    BackColor = Appearance.BackColor;
                }
                if (Appearance.Options.UseForeColor)
                {
                    ForeColor = Appearance.ForeColor;
                }
                if (Appearance.Options.UseFont)
                {
                    Font = Appearance.Font;
                }
            };
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }

    /// <summary>
    /// Panel with an appearance (its BackColor applies to the panel) and a DevExpress border style.
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(); };
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            ApplyAppearance();
        }

        protected virtual void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor)
            {
                BackColor = Appearance.BackColor;
            }
            if (Appearance.Options.UseForeColor)
            {
                ForeColor = Appearance.ForeColor;
            }
            if (Appearance.Options.UseFont)
            {
                Font = Appearance.Font;
            }
        }
    }

    /// <summary>
    /// Panel with a caption bar on top; the caption is Text, drawn with AppearanceCaption and an
    /// optional image.
    /// </summary>
    public class GroupControl : PanelControl
    {
        private bool _showCaption = true;
        private Image _captionImage;

        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += delegate { PerformLayout(); Invalidate(); };
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject AppearanceCaption { get; private set; }
        public GroupElementLocation CaptionImageLocation { get; set; }

        public bool ShowCaption
        {
            get { return _showCaption; }
            set { _showCaption = value; PerformLayout(); Invalidate(); }
        }

        public Image CaptionImage
        {
            get { return _captionImage; }
            set { _captionImage = value; PerformLayout(); Invalidate(); }
        }

        private Font CaptionFont
        {
            get { return AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font; }
        }

        private int CaptionHeight
        {
            get
            {
                if (!_showCaption)
                {
                    return 0;
                }
                int height = CaptionFont.Height + 6;
                return _captionImage == null ? height : Math.Max(height, _captionImage.Height + 4);
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle rect = base.DisplayRectangle;
                int caption = CaptionHeight;
                return new Rectangle(rect.X, rect.Y + caption, rect.Width, Math.Max(0, rect.Height - caption));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_showCaption)
            {
                return;
            }
            Rectangle bar = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (Brush brush = new SolidBrush(AppearanceCaption.Options.UseBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight))
            {
                e.Graphics.FillRectangle(brush, bar);
            }
            int x = 4;
            if (_captionImage != null && CaptionImageLocation != GroupElementLocation.AfterText)
            {
                e.Graphics.DrawImage(_captionImage, x, (bar.Height - _captionImage.Height) / 2, _captionImage.Width, _captionImage.Height);
                x += _captionImage.Width + 4;
            }
            Color color = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor;
            Rectangle textBounds = new Rectangle(x, 0, Math.Max(0, bar.Width - x - 4), bar.Height);
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, textBounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (_captionImage != null && CaptionImageLocation == GroupElementLocation.AfterText)
            {
                int textWidth = TextRenderer.MeasureText(Text, CaptionFont).Width;
                e.Graphics.DrawImage(_captionImage, x + textWidth + 4, (bar.Height - _captionImage.Height) / 2, _captionImage.Width, _captionImage.Height);
            }
        }
    }

    /// <summary>
    /// Label with an appearance, optional HTML tags in its text (drawn without the tags), a tooltip
    /// and DevExpress auto-size modes.
    /// </summary>
    public class LabelControl : Label
    {
        private static readonly ToolTip SharedToolTip = new ToolTip();
        private LabelAutoSizeMode _autoSizeMode = LabelAutoSizeMode.Default;
        private string _toolTip;
        private bool _allowHtmlString;
        private bool _sizing;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(); };
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// Real DevExpress LabelControl applies the formatting that supported HTML tags ask for,
        /// such as bold or colour; this stub only passes the text through DxHelper.StripTags and
        /// draws the result in one font and colour.
        /// </summary>
        public bool AllowHtmlString
        {
            get { return _allowHtmlString; }
            set { _allowHtmlString = value; Invalidate(); }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set
            {
                _toolTip = value;
                SharedToolTip.SetToolTip(this, value);
            }
        }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set
            {
                _autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        private string ShownText
        {
            get { return _allowHtmlString ? DxHelper.StripTags(Text) : Text; }
        }

        private TextFormatFlags Flags
        {
            get
            {
                TextFormatFlags flags = TextFormatFlags.NoPrefix;
                ContentAlignment align = TextAlign;
                if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                {
                    flags |= TextFormatFlags.HorizontalCenter;
                }
                else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                {
                    flags |= TextFormatFlags.Right;
                }
                if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
                {
                    flags |= TextFormatFlags.VerticalCenter;
                }
                else if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                {
                    flags |= TextFormatFlags.Bottom;
                }
                bool wrap = Appearance.TextOptions.WordWrap == WordWrap.Wrap || _autoSizeMode == LabelAutoSizeMode.Vertical;
                flags |= wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
                if (AutoEllipsis)
                {
                    flags |= TextFormatFlags.EndEllipsis;
                }
                return flags;
            }
        }

        private void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor)
            {
                BackColor = Appearance.BackColor;
            }
            if (Appearance.Options.UseForeColor)
            {
                ForeColor = Appearance.ForeColor;
            }
            if (Appearance.Options.UseFont)
            {
                Font = Appearance.Font;
            }
            if (Appearance.Image != null)
            {
                Image = Appearance.Image;
                ImageAlign = Appearance.ImageAlign;
            }
            if (Appearance.Options.UseTextOptions)
            {
                TextAlign = Appearance.TextOptions.ToContentAlignment();
            }
            FitHeight();
            Invalidate();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = TextRenderer.MeasureText(ShownText ?? string.Empty, Font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPrefix);
            return new Size(size.Width + Padding.Horizontal + 2, size.Height + Padding.Vertical);
        }

        /// <summary>
        /// In Vertical mode the width stays and the height follows the wrapped text.
        /// </summary>
        private void FitHeight()
        {
            if (_autoSizeMode != LabelAutoSizeMode.Vertical || _sizing || Width <= 0)
            {
                return;
            }
            _sizing = true;
            try
            {
                Size size = TextRenderer.MeasureText(ShownText ?? string.Empty, Font, new Size(Math.Max(1, Width - Padding.Horizontal), int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                Height = Math.Max(Font.Height, size.Height) + Padding.Vertical;
            }
            finally
            {
                _sizing = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null)
            {
                Rectangle bounds = ClientRectangle;
                Size size = Image.Size;
                int x = (ImageAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? bounds.Right - size.Width
                    : (ImageAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? (bounds.Width - size.Width) / 2 : 0;
                int y = (ImageAlign & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0 ? bounds.Bottom - size.Height
                    : (ImageAlign & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0 ? (bounds.Height - size.Height) / 2 : 0;
                e.Graphics.DrawImage(Image, x, y, size.Width, size.Height);
            }
            Rectangle textBounds = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            TextRenderer.DrawText(e.Graphics, ShownText, Font, textBounds, Enabled ? ForeColor : SystemColors.GrayText, Flags);
        }
    }

    /// <summary>
    /// Push button with an appearance and DevExpress image placement.
    /// </summary>
    public class SimpleButton : Button
    {
        private ImageLocation _imageLocation = ImageLocation.Default;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate
            {
                if (Appearance.Options.UseBackColor)
                {
                    BackColor = Appearance.BackColor;
                }
                if (Appearance.Options.UseForeColor)
                {
                    ForeColor = Appearance.ForeColor;
                }
                if (Appearance.Options.UseFont)
                {
                    Font = Appearance.Font;
                }
            };
        }

        public AppearanceObject Appearance { get; private set; }

        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleCenter:
                        ImageAlign = ContentAlignment.MiddleCenter;
                        TextImageRelation = TextImageRelation.Overlay;
                        break;
                    case ImageLocation.TopCenter:
                    case ImageLocation.TopLeft:
                    case ImageLocation.TopRight:
                        TextImageRelation = TextImageRelation.ImageAboveText;
                        break;
                    case ImageLocation.BottomCenter:
                    case ImageLocation.BottomLeft:
                    case ImageLocation.BottomRight:
                        TextImageRelation = TextImageRelation.TextAboveImage;
                        break;
                    case ImageLocation.MiddleRight:
                        TextImageRelation = TextImageRelation.TextBeforeImage;
                        break;
                    default:
                        TextImageRelation = TextImageRelation.ImageBeforeText;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// One side of a SplitContainerControl; setting its Width or Height moves the splitter.
    /// </summary>
    public class SplitGroupPanel : Panel
    {
        private readonly SplitContainerControl _owner;

        internal SplitGroupPanel(SplitContainerControl owner)
        {
            _owner = owner;
        }

        public int MinSize { get; set; } = 10;

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (_owner != null && !_owner.LayingOut && (specified & BoundsSpecified.Size) != 0)
            {
                _owner.RequestPanelSize(this, width, height);
                return;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    /// <summary>
    /// Two panels with a draggable splitter between them; Horizontal puts them side by side and
    /// SplitterPosition is the size of Panel1.
    /// </summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private const int SplitterSize = 5;
        private bool _horizontal = true;
        private bool _collapsed;
        private int _splitterPosition = 100;
        private SplitCollapsePanel _collapsePanel = SplitCollapsePanel.None;
        private bool _dragging;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(this);
            Panel2 = new SplitGroupPanel(this);
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, 200); }
        }

        public SplitGroupPanel Panel1 { get; private set; }
        public SplitGroupPanel Panel2 { get; private set; }
        internal bool LayingOut { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public bool Horizontal
        {
            get { return _horizontal; }
            set { _horizontal = value; PerformLayout(); Invalidate(); }
        }

        public bool Collapsed
        {
            get { return _collapsed; }
            set { _collapsed = value; PerformLayout(); Invalidate(); }
        }

        public SplitCollapsePanel CollapsePanel
        {
            get { return _collapsePanel; }
            set { _collapsePanel = value; PerformLayout(); }
        }

        public int SplitterPosition
        {
            get { return _splitterPosition; }
            set
            {
                if (_splitterPosition == value)
                {
                    return;
                }
                _splitterPosition = value;
                PerformLayout();
                Invalidate();
            }
        }

        private int Extent
        {
            get { return _horizontal ? ClientSize.Width : ClientSize.Height; }
        }

        internal void RequestPanelSize(SplitGroupPanel panel, int width, int height)
        {
            int size = _horizontal ? width : height;
            SplitterPosition = panel == Panel1 ? size : Extent - SplitterSize - size;
        }

        private Rectangle SplitterBounds
        {
            get
            {
                int pos = ClampedPosition;
                return _horizontal ? new Rectangle(pos, 0, SplitterSize, ClientSize.Height) : new Rectangle(0, pos, ClientSize.Width, SplitterSize);
            }
        }

        private int ClampedPosition
        {
            get
            {
                int max = Extent - SplitterSize - Panel2.MinSize;
                return Math.Max(0, Math.Max(Math.Min(Panel1.MinSize, max), Math.Min(_splitterPosition, max)));
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Panel1 == null)
            {
                return;
            }
            LayingOut = true;
            try
            {
                Rectangle client = ClientRectangle;
                SplitGroupPanel hidden = !_collapsed ? null : _collapsePanel == SplitCollapsePanel.Panel1 ? Panel1 : Panel2;
                Panel1.Visible = hidden != Panel1;
                Panel2.Visible = hidden != Panel2;
                if (hidden != null)
                {
                    (hidden == Panel1 ? Panel2 : Panel1).Bounds = client;
                    return;
                }
                int pos = ClampedPosition;
                if (_horizontal)
                {
                    Panel1.Bounds = new Rectangle(0, 0, pos, client.Height);
                    Panel2.Bounds = new Rectangle(pos + SplitterSize, 0, Math.Max(0, client.Width - pos - SplitterSize), client.Height);
                }
                else
                {
                    Panel1.Bounds = new Rectangle(0, 0, client.Width, pos);
                    Panel2.Bounds = new Rectangle(0, pos + SplitterSize, client.Width, Math.Max(0, client.Height - pos - SplitterSize));
                }
            }
            finally
            {
                LayingOut = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_collapsed)
            {
                ControlPaint.DrawBorder3D(e.Graphics, SplitterBounds, Border3DStyle.Etched);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!_collapsed && e.Button == MouseButtons.Left && SplitterBounds.Contains(e.Location))
            {
                _dragging = true;
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
            {
                SplitterPosition = (_horizontal ? e.X : e.Y) - SplitterSize / 2;
            }
            Cursor = _dragging || (!_collapsed && SplitterBounds.Contains(e.Location)) ? (_horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
            Capture = false;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (_collapsePanel != SplitCollapsePanel.None)
            {
                Collapsed = !Collapsed;
            }
        }
    }
}
