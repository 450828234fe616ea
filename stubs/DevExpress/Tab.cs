// Stand-in for DevExpress (commercial control suite, not served by any registry here): the tab
// control of DevExpress.XtraTab - XtraTabControl, XtraTabPage, their page collection and the
// page-changed event - over a System.Windows.Forms.TabControl inside.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// One page; hiding it with PageVisible takes its tab away but keeps it in TabPages, so page
    /// indexes do not move.
    /// </summary>
    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }

        internal XtraTabControl TabControl { get; set; }

        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                if (_pageVisible == value)
                {
                    return;
                }
                _pageVisible = value;
                if (TabControl != null)
                {
                    TabControl.SyncPages();
                }
            }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>, IEnumerable
    {
        private readonly List<XtraTabPage> _pages = new List<XtraTabPage>();
        private readonly XtraTabControl _owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            _owner = owner;
        }

        public int Count { get { return _pages.Count; } }
        public XtraTabPage this[int index] { get { return _pages[index]; } }

        public XtraTabPage Add()
        {
            XtraTabPage page = new XtraTabPage();
            Add(page);
            return page;
        }

        public void Add(XtraTabPage page)
        {
            _pages.Add(page);
            page.TabControl = _owner;
            _owner.SyncPages();
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
            {
                _pages.Add(page);
                page.TabControl = _owner;
            }
            _owner.SyncPages();
        }

        public void Remove(XtraTabPage page)
        {
            if (_pages.Remove(page))
            {
                page.TabControl = null;
                _owner.SyncPages();
            }
        }

        public void RemoveAt(int index)
        {
            Remove(_pages[index]);
        }

        public int IndexOf(XtraTabPage page)
        {
            return _pages.IndexOf(page);
        }

        internal bool Contains(XtraTabPage page)
        {
            return _pages.Contains(page);
        }

        public IEnumerator<XtraTabPage> GetEnumerator()
        {
            return _pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _pages.GetEnumerator();
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// Tab control; all pages live in TabPages, the visible ones are shown as tabs of the inner
    /// TabControl, and SelectedPageChanged reports every switch.
    /// </summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        private readonly TabControl _tabs;
        private XtraTabPage _selected;
        private bool _syncing;
        private int _initCount;

        /// <summary>
        /// Unlike XtraTabControl, this stub has no SelectedPageChanging event, so a page switch
        /// cannot be cancelled before it takes place.
        /// </summary>
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            _tabs = new TabControl { Dock = DockStyle.Fill };
            _tabs.SelectedIndexChanged += delegate
            {
                if (!_syncing)
                {
                    ChangeSelection(_tabs.SelectedTab as XtraTabPage);
                }
            };
            Controls.Add(_tabs);
        }

        protected override Size DefaultSize
        {
            get { return new Size(300, 300); }
        }

        public XtraTabPageCollection TabPages { get; private set; }

        public XtraTabPage SelectedTabPage
        {
            get { return _selected; }
            set
            {
                if (value == null || !TabPages.Contains(value))
                {
                    return;
                }
                if (value.PageVisible && _tabs.TabPages.Contains(value))
                {
                    _syncing = true;
                    try
                    {
                        _tabs.SelectedTab = value;
                    }
                    finally
                    {
                        _syncing = false;
                    }
                }
                ChangeSelection(value);
            }
        }

        public int SelectedTabPageIndex
        {
            get { return _selected == null ? -1 : TabPages.IndexOf(_selected); }
            set
            {
                if (value >= 0 && value < TabPages.Count)
                {
                    SelectedTabPage = TabPages[value];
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
            SyncPages();
        }

        /// <summary>
        /// Puts the visible pages into the inner tab control in collection order and keeps the
        /// selection on a visible page.
        /// </summary>
        internal void SyncPages()
        {
            if (_initCount > 0)
            {
                return;
            }
            _syncing = true;
            try
            {
                List<TabPage> wanted = new List<TabPage>();
                foreach (XtraTabPage page in TabPages)
                {
                    if (page.PageVisible)
                    {
                        wanted.Add(page);
                    }
                }
                bool same = wanted.Count == _tabs.TabPages.Count;
                for (int i = 0; same && i < wanted.Count; i++)
                {
                    same = _tabs.TabPages[i] == wanted[i];
                }
                if (!same)
                {
                    _tabs.SuspendLayout();
                    _tabs.TabPages.Clear();
                    _tabs.TabPages.AddRange(wanted.ToArray());
                    _tabs.ResumeLayout();
                }
                if (_selected != null && _selected.PageVisible && wanted.Contains(_selected))
                {
                    _tabs.SelectedTab = _selected;
                }
            }
            finally
            {
                _syncing = false;
            }
            XtraTabPage shown = _tabs.SelectedTab as XtraTabPage;
            if (_selected == null || !TabPages.Contains(_selected) || (!_selected.PageVisible && shown != null))
            {
                ChangeSelection(shown);
            }
        }

        private void ChangeSelection(XtraTabPage page)
        {
            if (page == _selected)
            {
                return;
            }
            XtraTabPage previous = _selected;
            _selected = page;
            OnSelectedPageChanged(new TabPageChangedEventArgs(previous, page));
        }

        protected virtual void OnSelectedPageChanged(TabPageChangedEventArgs e)
        {
            if (SelectedPageChanged != null)
            {
                SelectedPageChanged(this, e);
            }
        }
    }
}
