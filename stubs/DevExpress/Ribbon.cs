// Stand-in for DevExpress (commercial control suite, not served by any registry here): the ribbon
// of DevExpress.XtraBars.Ribbon - RibbonControl with pages, page groups, the quick access toolbar
// and ItemClick - drawn as a tab control with one ToolStrip of large buttons per page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }

    /// <summary>
    /// The quick access toolbar is never drawn in this stub, so ShowCustomizeItem only holds a
    /// value, whereas in DevExpress the toolbar is shown beside the ribbon with a customize button.
    /// </summary>
    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonExpandCollapseItem : BarButtonItem
    {
    }

    /// <summary>
    /// A group of item links on a ribbon page.
    /// </summary>
    public class RibbonPageGroup : Component
    {
        private string _text = string.Empty;
        private bool _visible = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += delegate { Changed(); };
        }

        public RibbonPageGroup(string text)
            : this()
        {
            _text = text ?? string.Empty;
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        internal RibbonPage Page { get; set; }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? string.Empty; Changed(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }

        private void Changed()
        {
            if (Page != null)
            {
                Page.Changed();
            }
        }
    }

    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>, IEnumerable
    {
        private readonly List<RibbonPageGroup> _groups = new List<RibbonPageGroup>();
        private readonly RibbonPage _page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            _page = page;
        }

        public int Count { get { return _groups.Count; } }
        public RibbonPageGroup this[int index] { get { return _groups[index]; } }

        public void Add(RibbonPageGroup group)
        {
            group.Page = _page;
            _groups.Add(group);
            _page.Changed();
        }

        public void Remove(RibbonPageGroup group)
        {
            if (_groups.Remove(group))
            {
                group.Page = null;
                _page.Changed();
            }
        }

        public void Clear()
        {
            _groups.ForEach(g => g.Page = null);
            _groups.Clear();
            _page.Changed();
        }

        public IEnumerator<RibbonPageGroup> GetEnumerator()
        {
            return _groups.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _groups.GetEnumerator();
        }
    }

    /// <summary>
    /// One tab of the ribbon.
    /// </summary>
    public class RibbonPage : Component
    {
        private string _text = string.Empty;
        private bool _visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text)
            : this()
        {
            _text = text ?? string.Empty;
        }

        public RibbonPageGroupCollection Groups { get; private set; }
        internal RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? string.Empty; Changed(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }

        internal void Changed()
        {
            if (Ribbon != null)
            {
                Ribbon.LayoutChanged();
            }
        }
    }

    public class RibbonPageCollection : IEnumerable<RibbonPage>, IEnumerable
    {
        private readonly List<RibbonPage> _pages = new List<RibbonPage>();
        private readonly RibbonControl _ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            _ribbon = ribbon;
        }

        public int Count { get { return _pages.Count; } }
        public RibbonPage this[int index] { get { return _pages[index]; } }

        public void Add(RibbonPage page)
        {
            page.Ribbon = _ribbon;
            _pages.Add(page);
            _ribbon.LayoutChanged();
        }

        public void Remove(RibbonPage page)
        {
            if (_pages.Remove(page))
            {
                page.Ribbon = null;
                _ribbon.LayoutChanged();
            }
        }

        public void Clear()
        {
            _pages.ForEach(p => p.Ribbon = null);
            _pages.Clear();
            _ribbon.LayoutChanged();
        }

        public IEnumerator<RibbonPage> GetEnumerator()
        {
            return _pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _pages.GetEnumerator();
        }
    }

    /// <summary>
    /// The ribbon: a tab per visible page, each tab a ToolStrip of large buttons, one run per
    /// group. A click raises the item's ItemClick, its manager's, and this ribbon's ItemClick.
    /// Changes are collected and the tabs rebuilt once the message loop runs.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int StripHeight = 66;
        private readonly TabControl _tabs;
        private readonly Dictionary<TabPage, RibbonPage> _tabPages = new Dictionary<TabPage, RibbonPage>();
        private RibbonPage _selectedPage;
        private bool _dirty = true, _rebuildPosted;
        private int _initCount;
        private bool _syncing;

        public event ItemClickEventHandler ItemClick;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new BarItems();
            Toolbar = new RibbonQuickAccessToolbar();
            ExpandCollapseItem = new RibbonExpandCollapseItem();
            _tabs = new TabControl { Dock = DockStyle.Fill };
            _tabs.SelectedIndexChanged += delegate
            {
                RibbonPage page;
                if (!_syncing && _tabs.SelectedTab != null && _tabPages.TryGetValue(_tabs.SelectedTab, out page))
                {
                    SelectPage(page);
                }
            };
            Controls.Add(_tabs);
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, StripHeight + 30); }
        }

        public RibbonPageCollection Pages { get; private set; }
        public BarItems Items { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public BarItem ExpandCollapseItem { get; private set; }
        /// <summary>
        /// ApplicationButtonText, ShowApplicationButton, ShowExpandCollapseButton and
        /// ToolbarLocation are only stored in this stub and change nothing on screen. No
        /// application button or expand/collapse button is drawn, and the quick access toolbar is
        /// not placed anywhere. In DevExpress these settings govern the application button and the
        /// button that collapses the ribbon, and place the quick access toolbar above or below the
        /// ribbon.
        /// </summary>
        public string ApplicationButtonText { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowExpandCollapseButton { get; set; } = DefaultBoolean.Default;
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public int MaxItemId { get; set; }

        public RibbonPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                SelectPage(value);
                foreach (KeyValuePair<TabPage, RibbonPage> pair in _tabPages)
                {
                    if (pair.Value == value)
                    {
                        _syncing = true;
                        _tabs.SelectedTab = pair.Key;
                        _syncing = false;
                    }
                }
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
            LayoutChanged();
        }

        /// <summary>
        /// Marks the tabs out of date; they are rebuilt on the next message loop turn, or when the
        /// handle is created if it does not exist yet.
        /// </summary>
        internal void LayoutChanged()
        {
            _dirty = true;
            if (_initCount > 0 || _rebuildPosted || !IsHandleCreated)
            {
                return;
            }
            _rebuildPosted = true;
            BeginInvoke(new MethodInvoker(delegate
            {
                _rebuildPosted = false;
                Rebuild();
            }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            if (ItemClick != null)
            {
                ItemClick(this, e);
            }
        }

        private void SelectPage(RibbonPage page)
        {
            _selectedPage = page;
        }

        private void Rebuild()
        {
            if (!_dirty || _initCount > 0)
            {
                return;
            }
            _dirty = false;
            _syncing = true;
            try
            {
                foreach (TabPage old in _tabPages.Keys)
                {
                    old.Dispose();
                }
                _tabPages.Clear();
                _tabs.TabPages.Clear();
                TabPage selected = null;
                foreach (RibbonPage page in Pages)
                {
                    if (!page.Visible)
                    {
                        continue;
                    }
                    TabPage tab = new TabPage(page.Text);
                    ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, ImageScalingSize = new Size(32, 32) };
                    foreach (RibbonPageGroup group in page.Groups)
                    {
                        if (!group.Visible || group.ItemLinks.Count == 0)
                        {
                            continue;
                        }
                        if (strip.Items.Count > 0)
                        {
                            strip.Items.Add(new ToolStripSeparator());
                        }
                        group.ItemLinks.Fill(strip.Items, true, OnLinkClicked);
                    }
                    tab.Controls.Add(strip);
                    _tabPages[tab] = page;
                    _tabs.TabPages.Add(tab);
                    if (page == _selectedPage)
                    {
                        selected = tab;
                    }
                }
                if (selected != null)
                {
                    _tabs.SelectedTab = selected;
                }
            }
            finally
            {
                _syncing = false;
            }
            RibbonPage shown;
            SelectPage(_tabs.SelectedTab != null && _tabPages.TryGetValue(_tabs.SelectedTab, out shown) ? shown : null);
            Height = _tabPages.Count == 0 ? 0 : StripHeight + _tabs.ItemSize.Height + 12;
        }

        private void OnLinkClicked(BarItemLink link)
        {
            if (!link.Item.Enabled)
            {
                return;
            }
            link.Item.OnClick(link);
            RaiseItemClick(new ItemClickEventArgs(link.Item, link));
        }
    }
}
