// Stand-in for DevExpress (commercial control suite, not served by any registry here): the bars of
// DevExpress.XtraBars - BarManager, Bar, BarDockControl, bar items (BarItem, BarButtonItem,
// BarLargeButtonItem), item links, shortcuts and the ItemClick event - shown as ToolStrips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }

    [Flags]
    public enum BarCanDockStyle
    {
        None = 0,
        Floating = 1,
        Left = 2,
        Top = 4,
        Right = 8,
        Bottom = 16,
        Standalone = 32,
        All = 63
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// A command shown through links on bars and ribbon groups. Clicking raises the item's
    /// ItemClick and then its manager's.
    /// </summary>
    public class BarItem : Component
    {
        private string _caption = string.Empty, _hint = string.Empty;
        private Image _glyph;
        private bool _enabled = true;
        private readonly List<ToolStripItem> _views = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return _caption; } set { _caption = value ?? string.Empty; UpdateViews(); } }
        public string Hint { get { return _hint; } set { _hint = value ?? string.Empty; UpdateViews(); } }
        public Image Glyph { get { return _glyph; } set { _glyph = value; UpdateViews(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; UpdateViews(); } }
        public BarShortcut ItemShortcut { get; set; }
        public object Tag { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarManager Manager { get; internal set; }

        internal void OnClick(BarItemLink link)
        {
            if (!_enabled)
            {
                return;
            }
            ItemClickEventArgs args = new ItemClickEventArgs(this, link);
            if (ItemClick != null)
            {
                ItemClick(this, args);
            }
            if (Manager != null)
            {
                Manager.RaiseItemClick(args);
            }
        }

        /// <summary>
        /// Makes the ToolStrip button that shows this item; it follows later changes of caption,
        /// glyph, hint and enabled state.
        /// </summary>
        internal ToolStripItem CreateView(bool large, EventHandler clicked)
        {
            ToolStripButton button = new ToolStripButton();
            button.Tag = large;
            button.Click += clicked;
            _views.RemoveAll(v => v.IsDisposed || v.Owner == null);
            _views.Add(button);
            UpdateView(button);
            return button;
        }

        private void UpdateViews()
        {
            foreach (ToolStripItem view in _views)
            {
                UpdateView(view);
            }
        }

        private void UpdateView(ToolStripItem view)
        {
            bool large = view.Tag is bool && (bool)view.Tag;
            Image image = _glyph;
            view.Text = _caption;
            view.Image = image;
            view.ToolTipText = string.IsNullOrEmpty(_hint) ? _caption : _hint;
            view.Enabled = _enabled;
            view.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text
                : string.IsNullOrEmpty(_caption) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            view.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            view.ImageScaling = large ? ToolStripItemImageScaling.None : ToolStripItemImageScaling.SizeToFit;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            Manager = manager;
            manager.Items.Add(this);
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem()
        {
        }

        public BarLargeButtonItem(BarManager manager, string caption)
            : base(manager, caption)
        {
        }
    }

    /// <summary>
    /// An item placed on a bar or ribbon group.
    /// </summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>, IEnumerable
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();

        internal event EventHandler Changed;

        public int Count { get { return _links.Count; } }
        public BarItemLink this[int index] { get { return _links[index]; } }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            _links.Add(link);
            OnChanged();
            return link;
        }

        public void Clear()
        {
            _links.Clear();
            OnChanged();
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return _links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _links.GetEnumerator();
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Adds one ToolStrip button per link.
        /// </summary>
        internal void Fill(ToolStripItemCollection target, bool large, Action<BarItemLink> clicked)
        {
            foreach (BarItemLink link in _links)
            {
                BarItemLink pressed = link;
                target.Add(link.Item.CreateView(large, delegate { clicked(pressed); }));
            }
        }
    }

    public class BarItems : CollectionBase
    {
        public BarItem this[int index] { get { return (BarItem)List[index]; } }

        public int Add(BarItem item)
        {
            return List.Add(item);
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                if (!List.Contains(item))
                {
                    List.Add(item);
                }
            }
        }

    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        /// <summary>
        /// UseWholeRow and AllowQuickCustomization are only stored in this stub; in DevExpress,
        /// UseWholeRow stretches the bar over its whole dock row.
        /// </summary>
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// A toolbar, menu bar or status bar of a BarManager, docked into the dock control on its
    /// side.
    /// </summary>
    public class Bar
    {
        private BarDockStyle _dockStyle = BarDockStyle.Top;

        public Bar()
        {
            OptionsBar = new OptionsBar();
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += delegate { Refresh(); };
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        /// <summary>
        /// DockCol and DockRow are only stored here. DevExpress uses them to place the bar within
        /// its dock, while this stub stacks the bars of one side in the order of Bars.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public OptionsBar OptionsBar { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        internal BarManager Manager { get; set; }

        public BarDockStyle DockStyle
        {
            get { return _dockStyle; }
            set { _dockStyle = value; Refresh(); }
        }

        private void Refresh()
        {
            if (Manager != null)
            {
                Manager.LayoutBars();
            }
        }
    }

    public class Bars : CollectionBase
    {
        private readonly BarManager _manager;

        internal Bars(BarManager manager)
        {
            _manager = manager;
        }

        public Bar this[int index] { get { return (Bar)List[index]; } }

        public int Add(Bar bar)
        {
            return List.Add(bar);
        }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
            {
                List.Add(bar);
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((Bar)value).Manager = _manager;
            _manager.LayoutBars();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((Bar)value).Manager = null;
            _manager.LayoutBars();
        }
    }

    public class BarDockControls : CollectionBase
    {
        public BarDockControl this[int index] { get { return (BarDockControl)List[index]; } }

        public int Add(BarDockControl control)
        {
            return List.Add(control);
        }
    }

    /// <summary>
    /// The strip along one side of the form that holds the bars docked there.
    /// </summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }
    }

    /// <summary>
    /// Owns the bars and items of a form. Each bar is a ToolStrip inside the dock control of its
    /// side; shortcuts of the items work on the form, and every click raises ItemClick here.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control _form;
        private int _initCount;
        private readonly Dictionary<Bar, ToolStrip> _strips = new Dictionary<Bar, ToolStrip>();

        public event ItemClickEventHandler ItemClick;

        public BarManager()
        {
            Bars = new Bars(this);
            DockControls = new BarDockControls();
            Items = new BarItems();
        }

        public Bars Bars { get; private set; }
        public BarDockControls DockControls { get; private set; }
        /// <summary>
        /// Items is internal in this stub; in DevExpress, BarManager.Items is public.
        /// </summary>
        internal BarItems Items { get; private set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        public Control Form
        {
            get { return _form; }
            set
            {
                Form oldForm = _form as Form;
                if (oldForm != null)
                {
                    oldForm.KeyDown -= OnFormKeyDown;
                }
                _form = value;
                Form form = value as Form;
                if (form != null)
                {
                    form.KeyPreview = true;
                    form.KeyDown += OnFormKeyDown;
                }
                LayoutBars();
            }
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0)
            {
                _initCount--;
            }
            LayoutBars();
        }

        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            if (ItemClick != null)
            {
                ItemClick(this, e);
            }
        }

        /// <summary>
        /// Rebuilds the ToolStrip of every bar and sizes the dock controls to them.
        /// </summary>
        internal void LayoutBars()
        {
            if (_initCount > 0)
            {
                return;
            }
            foreach (ToolStrip strip in _strips.Values)
            {
                if (strip.Parent != null)
                {
                    strip.Parent.Controls.Remove(strip);
                }
                strip.Dispose();
            }
            _strips.Clear();
            foreach (BarDockControl dock in DockControls)
            {
                bool vertical = dock.Dock == DockStyle.Left || dock.Dock == DockStyle.Right;
                int extent = 0;
                foreach (Bar bar in Bars)
                {
                    if (ToDockStyle(bar.DockStyle) != dock.Dock)
                    {
                        continue;
                    }
                    ToolStrip strip = bar == StatusBar ? new StatusStrip() : new ToolStrip();
                    strip.GripStyle = bar.OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
                    strip.Dock = dock.Dock;
                    if (vertical)
                    {
                        strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    }
                    // The large flag is always false here, so a BarLargeButtonItem looks like a
                    // BarButtonItem, with its image beside the caption. In DevExpress it shows a
                    // large image above its caption.
                    bar.ItemLinks.Fill(strip.Items, false, delegate(BarItemLink link) { link.Item.OnClick(link); });
                    dock.Controls.Add(strip);
                    _strips[bar] = strip;
                    extent += vertical ? strip.PreferredSize.Width : strip.PreferredSize.Height;
                }
                if (vertical)
                {
                    dock.Width = extent;
                }
                else
                {
                    dock.Height = extent;
                }
            }
        }

        /// <summary>
        /// Standalone and None both map to DockStyle.None, which matches no dock control, so such a
        /// bar gets no ToolStrip in this stub. In DevExpress, a None bar floats and a Standalone
        /// bar sits in a standalone dock control.
        /// </summary>
        private static DockStyle ToDockStyle(BarDockStyle style)
        {
            switch (style)
            {
                case BarDockStyle.Left: return DockStyle.Left;
                case BarDockStyle.Right: return DockStyle.Right;
                case BarDockStyle.Bottom: return DockStyle.Bottom;
                case BarDockStyle.Top: return DockStyle.Top;
                default: return DockStyle.None;
            }
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            foreach (BarItem item in Items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.Key != Keys.None && item.ItemShortcut.Key == e.KeyData && item.Enabled)
                {
                    item.OnClick(null);
                    e.Handled = true;
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Form = null;
            }
            base.Dispose(disposing);
        }
    }
}
