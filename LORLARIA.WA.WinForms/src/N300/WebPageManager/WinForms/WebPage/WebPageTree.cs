/*
 * Shows a tree of web sites and their pages: a fixed root node, one node for each site the user
 * may view, and page nodes beneath it, with a page's children loaded only when its folder node
 * expands. DoStart runs InitAll, which builds the data manager, the embedded details control, the
 * image list and the tree event hooks. LoadTree then fills the tree through the data manager's
 * OnLoadData callback, and FindWebPage opens the path to the page named by the parameter's
 * ObjectID. Each site and page node carries a TreeNodeTag that links it to its site, page and
 * template, and per-site rights dictionaries filled while loading gate dragging, menus, adding,
 * removing and reordering. WebPageContextMenu builds right-click menus and toolbar actions from a
 * node's tag and routes their clicks back to this control's page methods.
 */
namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using static LORLARIA.FM.N000.Base.BL.BO.Base;
    using LORLARIA.FM.N000.Base.WinForms.Classes;
    using LORLARIA.FM.N000.Base.WinForms.Controls;
    using LORLARIA.WA.N300.WebPageManager.BL.BO;

    /// <summary>
    /// Its Param supplies the ObjectID that FindWebPage looks up on start and on refresh.
    /// </summary>
    public class WebPageTree : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage.Search>
    {
        private const string WEBPAGE_INFO = "{0} [{1}]";
        private const string WEBPAGE_ELEMENT_NAME = "{0} ({1})";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl _gSplitContainer;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxTree;
        private System.Windows.Forms.TreeView _treeView;

        /// <summary>
        /// Toggled only by ShowDetails and false at start. Selecting a page therefore loads it into
        /// the details control but leaves the panel collapsed until the user turns details on.
        /// </summary>
        private bool _showWebPageDetails;
        /// <summary>
        /// Set on every selection by LoadWebPageDetailView. It is null when the selected node has
        /// no tag, which is the case for the root node.
        /// </summary>
        private TreeNodeTag _currentTreeNodeTag;
        private UCWebPageDetails _ucWebPageDetails;
        private BL.Manager _manager;
        private WebPageContextMenu _webPageContextMenu;
        private WebPageTemplateParse _templateParse;
        /// <summary>
        /// Keyed by site ID and filled only in OnLoadData, for sites the user may view. Every
        /// lookup elsewhere uses the indexer, so a node must belong to a site loaded there, or the
        /// lookup throws KeyNotFoundException.
        /// </summary>
        private Dictionary<long, bool> _dictionaryAdministratorRights;
        /// <summary>
        /// Either this right or the administrator right lets the user drag, add, remove and reorder
        /// pages of a site. Only the administrator flag is handed to the menu builders.
        /// </summary>
        private Dictionary<long, bool> _dictionaryContentAdministratorRights;
        /// <summary>
        /// Null until the first load. FindWebPage returns early while it is null.
        /// </summary>
        private TreeNode _treeNodeRoot;
        /// <summary>
        /// The main data manager has no grid. Its load, save and delete callbacks drive the tree
        /// and the details control.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GDataManager<WebSite, LORLARIA.FM.N000.Base.BL.BO.Base.Search> _dataManager;
        /// <summary>
        /// A struct of image list positions, filled in InitAll by key lookup.
        /// </summary>
        private IconIndex _iconIndex;
        /// <summary>
        /// Template cache keyed by template ID. It is created once for the control and is not
        /// cleared when OnLoadData rebuilds the tree, so templates are restored at most once per ID
        /// while the control lives.
        /// </summary>
        private Dictionary<long?, WebPageTemplate> _dictionaryWebPageTemplate = new Dictionary<long?, WebPageTemplate>();

        /// <summary>
        /// Disposes the designer container, which owns the group box created with it, before the
        /// base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a split container fills the control, the tree sits in a group box in
        /// Panel1, and Panel2 stays empty until InitAll adds the details control to it. Panel2 is
        /// the collapsible panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._gGroupBoxTree = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._treeView = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this._gSplitContainer)).BeginInit();
            this._gSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxTree)).BeginInit();
            this._gGroupBoxTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gSplitContainer
            // 
            this._gSplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this._gSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gSplitContainer.Location = new System.Drawing.Point(0, 0);
            this._gSplitContainer.Name = "_gSplitContainer";
            this._gSplitContainer.Panel1.Controls.Add(this._gGroupBoxTree);
            this._gSplitContainer.Panel1.Text = "Panel1";
            this._gSplitContainer.Panel2.AutoScroll = true;
            this._gSplitContainer.Panel2.MinSize = 465;
            this._gSplitContainer.Panel2.Text = "Panel2";
            this._gSplitContainer.Size = new System.Drawing.Size(888, 789);
            this._gSplitContainer.SplitterPosition = 420;
            this._gSplitContainer.TabIndex = 0;
            this._gSplitContainer.Text = "_splitContainerControl";
            // 
            // _gGroupBoxTree
            // 
            this._gGroupBoxTree.Controls.Add(this._treeView);
            this._gGroupBoxTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxTree.Location = new System.Drawing.Point(0, 0);
            this._gGroupBoxTree.Name = "_gGroupBoxTree";
            this._gGroupBoxTree.ShowCaption = false;
            this._gGroupBoxTree.Size = new System.Drawing.Size(418, 789);
            this._gGroupBoxTree.TabIndex = 0;
            // 
            // _treeView
            // 
            this._treeView.AllowDrop = true;
            this._treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeView.ForeColor = System.Drawing.Color.Black;
            this._treeView.ItemHeight = 20;
            this._treeView.Location = new System.Drawing.Point(2, 2);
            this._treeView.Name = "_treeView";
            this._treeView.Size = new System.Drawing.Size(414, 785);
            this._treeView.TabIndex = 2;
            // 
            // WebPageTree
            // 
            this.AutoSize = true;
            this.Controls.Add(this._gSplitContainer);
            this.Name = "WebPageTree";
            this.Size = new System.Drawing.Size(888, 789);
            ((System.ComponentModel.ISupportInitialize)(this._gSplitContainer)).EndInit();
            this._gSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxTree)).EndInit();
            this._gGroupBoxTree.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lets the nested menu class restore templates. It is null until InitAll has run.
        /// </summary>
        internal BL.Manager Manager
        {
            get { return _manager; }
        }

        public WebPageTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. InitAll creates the manager and the data manager that LoadTree uses,
        /// and FindWebPage needs the root node that LoadTree builds.
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();
            InitAll();
            LoadTree();
            FindWebPage(base.Param);
        }

        /// <summary>
        /// After the base refresh, reopens the path to the page named by the parameter's ObjectID.
        /// </summary>
        protected override void DoRefresh()
        {
            base.DoRefresh();
            FindWebPage(base.Param);
        }

        private void InitAll()
        {
            // Starts collapsed. The details panel opens only when a page is selected while
            // _showWebPageDetails is true.
            _gSplitContainer.Collapsed = true;

            // The null grid is cast to GDataGridView to pick that constructor overload. The tree,
            // not a grid, shows the loaded data.
            _dataManager = new Gemini.Core.WinForms.Controls.GDataManager<WebSite, LORLARIA.FM.N000.Base.BL.BO.Base.Search>((Gemini.Core.WinForms.Controls.GDataGridView)null);
            _dataManager.SaveMode = Gemini.Core.WinForms.Controls.GDataManagerSaveMode.Manual;
            _dataManager.OnLoadData += new Gemini.Core.WinForms.Controls.GDataManagerListEventHandler<WebSite>(OnLoadData);
            _dataManager.OnSave += new Gemini.Core.WinForms.Controls.GDataManagerObjectEventHandler<WebSite>(OnSave);
            _dataManager.OnDelete += new Gemini.Core.WinForms.Controls.GDataManagerDeleteObjectEventHandler<WebSite>(OnDelete);
            // The flags are combined bitwise. Delete is routed to OnDelete and Save to OnSave.
            _dataManager.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.Save | Gemini.Core.WinForms.Controls.Type.ControlActionType.Delete | Gemini.Core.WinForms.Controls.Type.ControlActionType.Refresh;

            // Opens the details control through the window handler, with this control as owner and
            // an empty Param. A null result leaves _ucWebPageDetails null, and each later use of
            // it checks for that.
            var _detailsControl = base.Environment.WindowsHandler.Show(this, (Control)null, "LORLARIA.WA.300.WebPageManager.WinForms", new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Objects.UI.WebPageDetails, (Type)null), new LORLARIA.FM.N000.Base.WinForms.Classes.Param());
            if (_detailsControl != null)
            {
                _detailsControl.WindowsFormsControl.Dock = DockStyle.Fill;
                _gSplitContainer.Panel2.Controls.Add(_detailsControl.WindowsFormsControl);

                _ucWebPageDetails = _detailsControl as UCWebPageDetails;
                _ucWebPageDetails.Initialize(base.Plugin, base.Environment);
                // Turns off the details control's own actions. Saving goes through this control's
                // OnSave instead.
                _ucWebPageDetails.DataManager.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.None;

                // Panel2 gets the details control's minimum size for the current orientation: its
                // width when Horizontal, its height otherwise. The same block recurs in
                // LoadWebPageDetailView, RotateDetails and ShowDetails.
                if (_gSplitContainer.Horizontal)
                {
                    _gSplitContainer.Panel2.MinSize = _ucWebPageDetails.MinimumHorizontalSize;
                    _gSplitContainer.Panel2.Width = _gSplitContainer.Panel2.MinSize;
                }
                else
                {
                    _gSplitContainer.Panel2.MinSize = _ucWebPageDetails.MinimumVerticalSize;
                    _gSplitContainer.Panel2.Height = _gSplitContainer.Panel2.MinSize;
                }
            }

            _manager = new BL.Manager(base.Environment);
            // The menu builder and the template parser keep a back reference to this control and
            // reach Manager, Environment and Plugin through it.
            _webPageContextMenu = new WebPageContextMenu(this);
            _templateParse = new WebPageTemplateParse(this);

            // Keeps the selected node highlighted while focus is in the details panel.
            _treeView.HideSelection = false;
            _treeView.ShowNodeToolTips = true;
            _treeView.ImageList = new ImageList();
            _treeView.ImageList.ImageSize = new System.Drawing.Size(16, 16);
            // The keys "Gemini" and "WebSite" match the image keys that OnLoadData passes when it
            // adds the root and site nodes.
            _treeView.ImageList.Images.Add("Gemini", Resources.Globe_16);
            _treeView.ImageList.Images.Add("WebSite", Resources.WebSite_16);
            _treeView.ImageList.Images.Add("WebPage_Valid", Resources.WebPage_Valid_16);
            _treeView.ImageList.Images.Add("WebPage_Invalid", Resources.WebPage_Invalid_16);
            _treeView.ImageList.Images.Add("Folder_Invalid", Resources.Folder_Invalid_16);
            _treeView.ImageList.Images.Add("Folder_Valid", Resources.Folder_Valid_16);
            _treeView.ImageList.Images.Add("BigFolder_Valid", Resources.BigFolder_Valid_16);

            // Page nodes are built with index-based constructors, so the positions are looked up
            // by key once here. IndexOfKey gives -1 for a missing key.
            _iconIndex = default(IconIndex);
            _iconIndex.WebPage_Valid = _treeView.ImageList.Images.IndexOfKey("WebPage_Valid");
            _iconIndex.WebPage_Invalid = _treeView.ImageList.Images.IndexOfKey("WebPage_Invalid");
            _iconIndex.Folder_Invalid = _treeView.ImageList.Images.IndexOfKey("Folder_Invalid");
            _iconIndex.Folder_Valid = _treeView.ImageList.Images.IndexOfKey("Folder_Valid");
            _iconIndex.BigFolder_Valid = _treeView.ImageList.Images.IndexOfKey("BigFolder_Valid");

            _treeView.ItemDrag += new ItemDragEventHandler(TreeView_ItemDrag);
            _treeView.DragEnter += new DragEventHandler(TreeView_DragEnter);
            _treeView.DragDrop += new DragEventHandler(TreeView_DragDrop);
            // Lazy loading hinges on BeforeExpand and AfterCollapse: folders carry an empty
            // placeholder child until they are expanded.
            _treeView.BeforeExpand += new TreeViewCancelEventHandler(TreeView_BeforeExpand);
            _treeView.AfterCollapse += new TreeViewEventHandler(TreeView_AfterCollapse);
            _treeView.AfterSelect += new TreeViewEventHandler(TreeView_AfterSelect);
            _treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(TreeView_NodeMouseClick);

            base.SetMainDataManager(_dataManager);
            // The child link is made only when the details control was created.
            if (_ucWebPageDetails != null)
            {
                _dataManager.SetChild(_ucWebPageDetails.DataManager);
            }
        }

        /// <summary>
        /// Deletes the selected page rather than anything in Args. Site and root nodes are ignored,
        /// and WebPageRemove then checks rights and asks for confirmation.
        /// </summary>
        private void OnDelete(Gemini.Core.WinForms.Controls.GDataManagerDeleteArgs<WebSite> Args)
        {
            if (_treeView.SelectedNode != null && _treeView.SelectedNode.Tag != null)
            {
                var _treeNodeTag = _treeView.SelectedNode.Tag as TreeNodeTag;
                if (_treeNodeTag != null && _treeNodeTag.WebPage != null)
                {
                    WebPageRemove(_treeNodeTag);
                }
            }
        }

        /// <summary>
        /// Saves only the page shown in the details control; the site list itself is not written
        /// here.
        /// </summary>
        private void OnSave(Gemini.Core.WinForms.Controls.GDataManagerArgs<WebSite> Args)
        {
            if (_ucWebPageDetails != null)
            {
                _ucWebPageDetails.Save();
            }
        }

        /// <summary>
        /// Rebuilds the whole tree and both rights dictionaries on each load. It returns every
        /// restored site, even those the user may not view. Example: with three sites, two of them
        /// viewable, the tree gets two site nodes and each dictionary two entries, but the data
        /// manager receives all three sites.
        /// </summary>
        private IList<WebSite> OnLoadData(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            var _webSites_list = _manager.WebSite.Restore();

            _dictionaryAdministratorRights = new Dictionary<long, bool>();
            _dictionaryContentAdministratorRights = new Dictionary<long, bool>();

            // Suppresses repainting while the nodes are cleared and rebuilt. EndUpdate below
            // restores it.
            _treeView.BeginUpdate();
            _treeView.Nodes.Clear();

            // Arguments are key, text, image key and selected image key.
            _treeNodeRoot = _treeView.Nodes.Add("Gemini", "Gemini", "Gemini", "Gemini");

            foreach (var webSite in _webSites_list)
            {
                if (_manager.WebSite.IsAvailableView(base.Environment.User, webSite))
                {
                    // Both rights are computed once per site per load. Add throws if the list
                    // holds the same site ID twice, and ID.Value throws when the ID is null.
                    _dictionaryAdministratorRights.Add(webSite.ID.Value, _manager.WebSite.IsAvailableAdministration(base.Environment.User, webSite));
                    _dictionaryContentAdministratorRights.Add(webSite.ID.Value, _manager.WebSite.IsAvailableContentAdministration(base.Environment.User, webSite));

                    var _webSiteNode = _treeNodeRoot.Nodes.Add("WebSite", webSite.Name, "WebSite", "WebSite");
                    var _webSiteTag = new TreeNodeTag(_webSiteNode, webSite);
                    _webSiteNode.Tag = _webSiteTag;
                    // Site nodes always get a menu, whatever the rights. Page nodes get one only
                    // with a right.
                    _webSiteNode.ContextMenuStrip = _webPageContextMenu.New(_webSiteTag, _dictionaryAdministratorRights[webSite.ID.Value]);

                    // Root pages are loaded eagerly. Folder pages among them get a placeholder
                    // child to be filled on expansion.
                    var _rootPages_list = _manager.WebPage.RestoreRootPages(webSite);
                    foreach (var webPage in _rootPages_list)
                    {
                        AddWebPageTreeNode(_webSiteNode, webPage, webSite);
                    }
                }
            }

            _treeView.EndUpdate();

            return _webSites_list;
        }

        /// <summary>
        /// Node-specific actions are added first, from the selected node's tag, using the
        /// administrator flag of that node's site. The details actions follow unless the control is
        /// shown as a dialog.
        /// </summary>
        protected override void DoCreateToolbarActions()
        {
            if (_treeView.SelectedNode != null && _treeView.SelectedNode.Tag != null)
            {
                var _treeNodeTag = _treeView.SelectedNode.Tag as TreeNodeTag;
                if (_treeNodeTag != null)
                {
                    _webPageContextMenu.ExtendControlAction(this, _treeNodeTag, _dictionaryAdministratorRights[_treeNodeTag.WebSite.ID.Value]);
                }
            }

            if (base.Param.ShowMode != Gemini.Core.WinForms.Interface.ShowMode.Dialog)
            {
                // Both actions go into the same group, under the keys 551 and 552. RotateDetails
                // and ShowDetails handle their clicks.
                base.ControlActionContainer.Add(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA + "DetailsMenagemnet", new Gemini.Core.WinForms.Base.ControlActionDescription("ViewOrientation", new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Tree, 551), null, Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All, LORLARIA.FM.Images.Slide_Orientation, new EventHandler(RotateDetails)));
                base.ControlActionContainer.Add(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA + "DetailsMenagemnet", new Gemini.Core.WinForms.Base.ControlActionDescription("ShowHideDetails", new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Tree, 552), null, Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All, LORLARIA.FM.Images.Send_Receive, new EventHandler(ShowDetails)));
            }

            base.DoCreateToolbarActions();
        }

        /// <summary>
        /// For a node, LoadWebPageDetailView refreshes the toolbar itself, but only when the node
        /// is a page. The refresh after the if runs only when e.Node is null.
        /// </summary>
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                LoadWebPageDetailView(e.Node);
                return;
            }

            base.Environment.MainWindow.UpdateToolbarMenu(this);
        }

        /// <summary>
        /// Shows the node's own menu on a right click. Nodes without one, such as the root or pages
        /// whose site grants no rights, show nothing.
        /// </summary>
        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.ContextMenuStrip != null && e.Button == MouseButtons.Right)
            {
                e.Node.ContextMenuStrip.Show();
            }
        }

        /// <summary>
        /// Goes through the data manager so that OnLoadData builds the nodes.
        /// </summary>
        private void LoadTree()
        {
            _dataManager.LoadData();
        }

        /// <summary>
        /// A collapsed page node drops its loaded children and gets a fresh placeholder. The expand
        /// arrow stays, and the next expansion reloads the children through BeforeExpand. Site
        /// nodes keep their children.
        /// </summary>
        private void TreeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            var _treeNodeTag = e.Node.Tag as TreeNodeTag;
            if (_treeNodeTag != null && _treeNodeTag.WebPage != null)
            {
                e.Node.Nodes.Clear();
                e.Node.Nodes.Add(new TreeNode());
            }
        }

        /// <summary>
        /// The root node has no tag and returns at once. A site node rebuilds its root pages. A
        /// page node merges its current children with a fresh list from the manager.
        /// </summary>
        private void TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            var _treeNodeTag = e.Node.Tag as TreeNodeTag;
            if (_treeNodeTag == null)
            {
                return;
            }

            if (_treeNodeTag.WebSite == null && _treeNodeTag.WebPage == null)
            {
                return;
            }

            if (_treeNodeTag.WebPage == null)
            {
                // A site's children are cleared and rebuilt on each expansion, so any expansion or
                // selection below it is reset.
                e.Node.Nodes.Clear();

                var _rootPages_list = _manager.WebPage.RestoreRootPages(_treeNodeTag.WebSite);
                foreach (var webPage in _rootPages_list)
                {
                    AddWebPageTreeNode(e.Node, webPage, _treeNodeTag.WebSite);
                }
            }
            else
            {
                // Children already in the tree are kept and their IDs recorded. Pages added
                // earlier by FindWebPage, a drop or the new-page dialog are then not added a
                // second time when the full list loads.
                // The loop walks a copy: removing the empty node from Nodes itself would skip the
                // child after it, and that child would be loaded a second time.
                var _loadedIDs_list = new List<long>();
                foreach (TreeNode childNode in new System.Collections.ArrayList(e.Node.Nodes))
                {
                    var _childTag = childNode.Tag as TreeNodeTag;
                    if (_childTag != null && _childTag.WebPage != null && !_loadedIDs_list.Contains(_childTag.WebPage.ID.Value))
                    {
                        _loadedIDs_list.Add(_childTag.WebPage.ID.Value);
                    }
                    else if (_childTag == null)
                    {
                        e.Node.Nodes.Remove(childNode);
                    }
                }

                // The parent page's flag decides the query type: WebPageType.All when the flag is
                // set, Standard otherwise.
                var _webPageType = BL.Manager.WebPageType.Standard;
                if (_treeNodeTag.WebPage.Flags.HasFlag(BL.BO.WebPage.FlagsType.IsAutomateLoadChildInTreeView))
                {
                    _webPageType = BL.Manager.WebPageType.All;
                }

                var _children_list = _manager.WebPage.RestoreChildList(_treeNodeTag.WebSite, _treeNodeTag.WebPage, _webPageType);
                foreach (var webPage in _children_list)
                {
                    if (!_loadedIDs_list.Contains(webPage.ID.Value))
                    {
                        AddWebPageTreeNode(e.Node, webPage, _treeNodeTag.WebSite);
                    }
                }
            }
        }

        /// <summary>
        /// A drop is allowed only onto a site node or a folder page, and only for a page node other
        /// than the target. The move is stored through ChangeParent. Example: dropping page A onto
        /// site S calls ChangeParent(A, null, S); dropping it onto the root or a non-folder page
        /// logs the warning instead.
        /// </summary>
        private void TreeView_DragDrop(object sender, DragEventArgs e)
        {
            var _notAllowed = false;

            // Only TreeNode payloads are handled. Any other data is ignored silently, without the
            // warning.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                var _senderTree = (TreeView)sender;
                var _dropPoint = _senderTree.PointToClient(new System.Drawing.Point(e.X, e.Y));
                var _targetNode = _senderTree.GetNodeAt(_dropPoint);
                var _draggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

                // A drop on empty space or from another tree does nothing and logs nothing.
                if (_targetNode != null && _targetNode.TreeView == _draggedNode.TreeView)
                {
                    var _targetTag = _targetNode.Tag as TreeNodeTag;

                    // Page tags built in AddWebPageTreeNode always carry a template, so a page
                    // target is checked through its template's folder flag.
                    if (_targetTag == null || _targetTag.WebSite == null || (_targetTag.WebPage != null && !_targetTag.WebPageTemplate.IsFolder.GetValueOrDefault()))
                    {
                        _notAllowed = true;
                    }
                    else
                    {
                        var _draggedTag = _draggedNode.Tag as TreeNodeTag;

                        if (_draggedTag == null || _draggedTag.WebPage == null || (_targetTag.WebPage != null && _draggedTag.WebPage.ID == _targetTag.WebPage.ID))
                        {
                            _notAllowed = true;
                        }
                        else if (_manager.WebPage.ChangeParent(_draggedTag.WebPage, _targetTag.WebPage, _targetTag.WebSite))
                        {
                            // The old node is removed with its loaded children and expansion.
                            // AddWebPageTreeNode builds a fresh node and tag under the target, and
                            // it gets a placeholder again if its template is a folder.
                            _draggedNode.Remove();
                            AddWebPageTreeNode(_targetNode, _draggedTag.WebPage, _targetTag.WebSite);
                        }
                        else
                        {
                            _notAllowed = true;
                        }
                    }
                }
            }

            if (_notAllowed)
            {
                // One translated warning covers every refused case.
                base.Environment.EventLog.Log(new Gemini.Core.WinForms.Base.EventLogMessage(base.Environment.Translator[base.Plugin.Name, Dictionary.TranslationKeys.WebPageTree.DragDropNotAllowed], Gemini.Core.WinForms.Interface.EventLogType.Warning, Gemini.Core.WinForms.Interface.EventLogSourceType.PlugIn));
            }
        }

        /// <summary>
        /// Every drag is accepted as a move on entry; all filtering happens in DragDrop.
        /// </summary>
        private void TreeView_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Only page nodes in a site where the user holds either right start a drag. The root node
        /// has no tag and site tags have no page, so neither can be dragged.
        /// </summary>
        private void TreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            var _draggedNode = e.Item as TreeNode;
            var _treeNodeTag = _draggedNode.Tag as TreeNodeTag;

            if (_treeNodeTag != null && _treeNodeTag.WebPage != null)
            {
                if (_dictionaryAdministratorRights[_treeNodeTag.WebSite.ID.Value] || _dictionaryContentAdministratorRights[_treeNodeTag.WebSite.ID.Value])
                {
                    DoDragDrop(e.Item, DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Builds a page node with its tag, icon and menu, and with a placeholder child for
        /// folders, then appends it to ParentNode and returns it. The node text is the title,
        /// template name and ID. Example: title Home, template Standard and ID 42 give "Home
        /// (Standard nr 42)".
        /// </summary>
        private TreeNode AddWebPageTreeNode(TreeNode ParentNode, BL.BO.WebPage WebPage, WebSite WebSite)
        {
            var _webPageTemplate = default(WebPageTemplate);
            // The cache is looked up by the page's template ID. On a miss the template is restored
            // from the manager and cached under the restored template's own ID.
            if (_dictionaryWebPageTemplate.ContainsKey(WebPage.WebPageTemplateID))
            {
                _webPageTemplate = _dictionaryWebPageTemplate[WebPage.WebPageTemplateID];
            }
            else
            {
                _webPageTemplate = _manager.WebPageTemplate.Restore(WebPage);
                _dictionaryWebPageTemplate.Add(_webPageTemplate.ID, _webPageTemplate);
            }

            // The icon comes from the page's own flags, not from its template.
            var _iconIdx = GetWebPageIconIndex(WebPage);
            var _webPageNode = new TreeNode(string.Format("{0} ({1} nr {2})", WebPage.Title, _webPageTemplate.Name, WebPage.ID), _iconIdx, _iconIdx);
            var _webPageTag = new TreeNodeTag(_webPageNode, WebSite, WebPage, _webPageTemplate);
            _webPageNode.Tag = _webPageTag;

            // Either right on the page's site attaches a menu. The administrator flag alone is
            // handed on to the menu builder.
            if (_dictionaryAdministratorRights[WebSite.ID.Value] || _dictionaryContentAdministratorRights[WebSite.ID.Value])
            {
                _webPageNode.ContextMenuStrip = _webPageContextMenu.New(_webPageTag, _dictionaryAdministratorRights[WebSite.ID.Value]);
            }

            // The empty child gives a folder its expand arrow. BeforeExpand removes it, since it
            // has no tag.
            if (_webPageTemplate.IsFolder.GetValueOrDefault())
            {
                _webPageNode.Nodes.Add(new TreeNode());
            }

            // The node is attached last, once its tag, menu and placeholder are in place.
            ParentNode.Nodes.Add(_webPageNode);
            return _webPageNode;
        }

        /// <summary>
        /// The tag comes from an add command, so its WebPageTemplate is the template the user
        /// picked for the new page. Its TreeNode, WebSite and WebPage are those of the parent, and
        /// WebPage is null when the parent is a site.
        /// </summary>
        private void WebPageNew(TreeNodeTag TreeNodeTag)
        {
            if (!_dictionaryAdministratorRights[TreeNodeTag.WebSite.ID.Value] && !_dictionaryContentAdministratorRights[TreeNodeTag.WebSite.ID.Value])
            {
                return;
            }

            var _newWebPageForm = Gemini.Core.WinForms.Base.Form.Create<FNewWebPage>(base.Plugin, base.Environment);
            // The dialog receives the chosen template, the site and the parent page, and exposes
            // the created page as NewWebPage.
            _newWebPageForm.Initialize(base.Plugin, base.Environment, TreeNodeTag.WebPageTemplate, TreeNodeTag.WebSite, TreeNodeTag.WebPage);

            if (DialogResult.OK == _newWebPageForm.ShowDialog())
            {
                // The parent is expanded (its children loaded by BeforeExpand) before the page is
                // created and its node added: selecting the node below expands a collapsed parent
                // and a site's BeforeExpand rebuilds its children, which would drop the new node
                // while it is being selected (Mono's EnsureVisible then throws on the detached node).
                TreeNodeTag.TreeNode.Expand();
                var _newNode = AddWebPageTreeNode(TreeNodeTag.TreeNode, _newWebPageForm.NewWebPage, TreeNodeTag.WebSite);
                // The parent's icon is recomputed from its page flags once the new child has been
                // added.
                if (_newNode.Parent != null)
                {
                    var _parentTag = _newNode.Parent.Tag as TreeNodeTag;
                    if (_parentTag != null)
                    {
                        _parentTag.TreeNode.ImageIndex = GetWebPageIconIndex(_parentTag.WebPage);
                        _parentTag.TreeNode.SelectedImageIndex = TreeNodeTag.TreeNode.ImageIndex;
                    }
                }

                // Selecting the new node fires AfterSelect, which loads the page into the details
                // control.
                _treeView.SelectedNode = _newNode;
            }
        }

        /// <summary>
        /// Sets the parent ID, or null for a page at site level. When the parent belongs to another
        /// site, the page's site ID follows the parent's. The page is then saved. The tree is not
        /// changed here.
        /// </summary>
        private void WebPageParentUpdate(BL.BO.WebPage WebPage, BL.BO.WebPage ParentWebPage)
        {
            WebPage.WebPageParentID = ParentWebPage == null ? null : ParentWebPage.ID;

            if (ParentWebPage != null && WebPage.WebSiteID != ParentWebPage.WebSiteID)
            {
                WebPage.WebSiteID = ParentWebPage.WebSiteID;
            }

            _manager.WebPage.Save(WebPage);
        }

        /// <summary>
        /// Needs either right on the site. The confirmation dialog shows the page title and its
        /// stored child count. The node leaves the tree only after Remove reports success, and both
        /// outcomes are logged with the page ID.
        /// </summary>
        private void WebPageRemove(TreeNodeTag TreeNodeTag)
        {
            if (!_dictionaryAdministratorRights[TreeNodeTag.WebSite.ID.Value] && !_dictionaryContentAdministratorRights[TreeNodeTag.WebSite.ID.Value])
            {
                return;
            }

            // Counted from stored data, so children not yet loaded in the tree are included.
            var _childrenCount = _manager.WebPage.CountChildren(TreeNodeTag.WebSite, TreeNodeTag.WebPage);
            var _removeWebPageForm = Gemini.Core.WinForms.Base.Form.Create<FRemoveWebPage>(base.Plugin, base.Environment);
            _removeWebPageForm.Initialize(TreeNodeTag.WebPage.Title, _childrenCount);

            if (DialogResult.OK == _removeWebPageForm.ShowDialog())
            {
                if (_manager.WebPage.Remove(TreeNodeTag.WebSite, TreeNodeTag.WebPage).Success)
                {
                    var _parentNode = TreeNodeTag.TreeNode.Parent;
                    _parentNode.Nodes.Remove(TreeNodeTag.TreeNode);

                    base.Environment.EventLog.Log(new Gemini.Core.WinForms.Base.EventLogMessage(string.Format(base.Environment.Translator[base.Plugin.Name, Dictionary.TranslationKeys.WebPageTree.WebPageRemovedSucces], TreeNodeTag.WebPage.ID), Gemini.Core.WinForms.Interface.EventLogType.Information, Gemini.Core.WinForms.Interface.EventLogSourceType.PlugIn));
                }
                else
                {
                    base.Environment.EventLog.Log(new Gemini.Core.WinForms.Base.EventLogMessage(string.Format(base.Environment.Translator[base.Plugin.Name, Dictionary.TranslationKeys.WebPageTree.WebPageRemovedFailed], TreeNodeTag.WebPage.ID), Gemini.Core.WinForms.Interface.EventLogType.Error, Gemini.Core.WinForms.Interface.EventLogSourceType.PlugIn));
                }
            }
        }

        /// <summary>
        /// Moves TreeNodeB to just after TreeNodeA and swaps their stored order. Callers pass a
        /// node and its previous sibling, in that order. Rights are checked on A's site only.
        /// </summary>
        private void WebPageSwitchPosition(TreeNode TreeNodeA, TreeNode TreeNodeB)
        {
            var _tagA = TreeNodeA.Tag as TreeNodeTag;
            var _tagB = TreeNodeB.Tag as TreeNodeTag;

            if (_tagA == null || _tagB == null)
            {
                return;
            }

            if (_tagA.WebPage == null || _tagB.WebPage == null)
            {
                return;
            }

            if (!_dictionaryAdministratorRights[_tagA.WebSite.ID.Value] && !_dictionaryContentAdministratorRights[_tagA.WebSite.ID.Value])
            {
                return;
            }

            // A's index is read after B is removed, which shifts it down by one when B was before
            // A. Example with siblings X, Y, Z: moving Z up passes (Z, Y); Y is removed, Z's index
            // becomes 1, and Y is inserted at 2, giving X, Z, Y. Moving X down passes (Y, X),
            // giving Y, X, Z.
            TreeNodeB.Remove();
            TreeNodeA.Parent.Nodes.Insert(TreeNodeA.Index + 1, TreeNodeB);

            // The stored order is swapped after the tree has been rearranged.
            _manager.WebPage.SwitchWeigh(_tagA.WebPage, _tagB.WebPage);
        }

        /// <summary>
        /// Builds the chain from the page up to the top by following WebPageParentID, then walks
        /// down from the page's site node. It expands each matching node and finally selects the
        /// deepest node reached. Example: page 30 under 20 under 10 gives the path 10, 20, 30. If
        /// 30 is not listed under 20, the walk stops at 20, and the page is added there and
        /// selected.
        /// </summary>
        private void FindWebPage(LORLARIA.FM.N000.Base.WinForms.Classes.Param Param)
        {
            if (!Param.ObjectID.HasValue)
            {
                return;
            }

            var _webPage = _manager.WebPage.RestoreByID(Param.ObjectID);
            if (_webPage == null)
            {
                return;
            }

            var _path_list = new List<BL.BO.WebPage>();
            _path_list.Add(_webPage);

            var _ancestor = _webPage;
            // The loop ends on the first null result, that is, after the lookup made with the top
            // page's parent ID.
            do
            {
                _ancestor = _manager.WebPage.RestoreByID(_ancestor.WebPageParentID);
                if (_ancestor != null)
                {
                    _path_list.Add(_ancestor);
                }
            } while (_ancestor != null);

            // Reversed so that the path runs from the top page down to the wanted page.
            _path_list.Reverse();

            // Checked only after the path is built. Before any load there is no tree to search.
            if (_treeNodeRoot == null)
            {
                return;
            }

            TreeNode _currentNode = null;
            TreeNodeTag _treeNodeTag = null;

            foreach (TreeNode webSiteNode in _treeNodeRoot.Nodes)
            {
                _treeNodeTag = webSiteNode.Tag as TreeNodeTag;
                if (_treeNodeTag != null && _treeNodeTag.WebSite.ID == _webPage.WebSiteID)
                {
                    _currentNode = webSiteNode;
                    // Expanding a site fires BeforeExpand, which rebuilds its root pages so the
                    // walk below can find them.
                    _currentNode.Expand();
                    break;
                }
            }

            if (_currentNode == null)
            {
                return;
            }

            foreach (var pathWebPage in _path_list)
            {
                foreach (TreeNode childNode in _currentNode.Nodes)
                {
                    _treeNodeTag = childNode.Tag as TreeNodeTag;
                    // A path page not found among the children leaves _currentNode unchanged, so
                    // later steps keep searching the same node.
                    if (_treeNodeTag != null && _treeNodeTag.WebPage.ID == pathWebPage.ID)
                    {
                        _currentNode = childNode;
                        // Expanding fires BeforeExpand, which loads the children that the next
                        // path step searches.
                        if (!_currentNode.IsExpanded)
                        {
                            _currentNode.Expand();
                        }
                        break;
                    }
                }
            }

            var _currentTag = _currentNode.Tag as TreeNodeTag;
            // Applies only when the walk ended on the page's direct parent and the parent's
            // listing did not contain the page.
            if (_currentTag.WebPage != null && _currentTag.WebPage.ID == _webPage.WebPageParentID)
            {
                var _isMissing = true;
                foreach (TreeNode childNode in _currentNode.Nodes)
                {
                    _treeNodeTag = childNode.Tag as TreeNodeTag;
                    if (_treeNodeTag != null && _treeNodeTag.WebPage != null && _treeNodeTag.WebPage.ID == _webPage.ID)
                    {
                        _isMissing = false;
                        break;
                    }
                }

                if (_isMissing)
                {
                    // The page is added under its parent so that the selection can still land on
                    // it.
                    _currentNode = AddWebPageTreeNode(_currentNode, _webPage, _treeNodeTag.WebSite);
                }
            }

            // Selecting fires AfterSelect, which loads the selected node into the details panel.
            _treeView.SelectedNode = _currentNode;
        }

        /// <summary>
        /// Called by the expand-children command. It adds each child from the default child query
        /// that the node lacks by ID and keeps the nodes already present. The placeholder stays;
        /// the Expand that follows, on a collapsed node, fires BeforeExpand, which removes it and
        /// merges its own list on top.
        /// </summary>
        internal void WebPageLoadChildren(TreeNodeTag TreeNodeTag)
        {
            var _loadedIDs_list = new List<long>();
            foreach (TreeNode childNode in TreeNodeTag.TreeNode.Nodes)
            {
                var _childTag = childNode.Tag as TreeNodeTag;
                if (_childTag != null && _childTag.WebPage != null)
                {
                    if (!_loadedIDs_list.Contains(_childTag.WebPage.ID.Value))
                    {
                        _loadedIDs_list.Add(_childTag.WebPage.ID.Value);
                    }
                }
            }

            var _children_list = _manager.WebPage.RestoreChildList(TreeNodeTag.WebSite, TreeNodeTag.WebPage);
            foreach (var webPage in _children_list)
            {
                if (!_loadedIDs_list.Contains(webPage.ID.Value))
                {
                    AddWebPageTreeNode(TreeNodeTag.TreeNode, webPage, TreeNodeTag.WebSite);
                }
            }
        }

        /// <summary>
        /// Null flags count as false. Displayed and valid: a folder gets Folder_Valid when it
        /// auto-loads children and BigFolder_Valid otherwise, and a non-folder gets WebPage_Valid.
        /// Otherwise a folder gets Folder_Invalid and a non-folder WebPage_Invalid. A null page
        /// gets WebPage_Valid. Example: IsDisplayed true with IsComponentsValid null takes the
        /// invalid branch.
        /// </summary>
        internal int GetWebPageIconIndex(BL.BO.WebPage WebPage)
        {
            var _iconIdx = _iconIndex.WebPage_Valid;
            if (WebPage == null)
            {
                return _iconIdx;
            }

            if (WebPage.IsDisplayed.GetValueOrDefault() && WebPage.IsComponentsValid.GetValueOrDefault())
            {
                if (WebPage.IsFolder.GetValueOrDefault())
                {
                    _iconIdx = WebPage.IsAutomateLoadChildInTreeView.GetValueOrDefault() ? _iconIndex.Folder_Valid : _iconIndex.BigFolder_Valid;
                }
                else
                {
                    _iconIdx = _iconIndex.WebPage_Valid;
                }
            }
            else
            {
                _iconIdx = WebPage.IsFolder.GetValueOrDefault() ? _iconIndex.Folder_Invalid : _iconIndex.WebPage_Invalid;
            }

            return _iconIdx;
        }

        /// <summary>
        /// Page nodes are restored into the details control, which gets the node and this control
        /// too. The panel opens only while the details toggle is on. Root and site nodes collapse
        /// the panel and leave the toolbar as it is.
        /// </summary>
        private void LoadWebPageDetailView(TreeNode TreeNode)
        {
            _currentTreeNodeTag = TreeNode.Tag as TreeNodeTag;

            if (_ucWebPageDetails != null && _currentTreeNodeTag != null && _currentTreeNodeTag.WebPage != null)
            {
                _ucWebPageDetails.Restore(_currentTreeNodeTag.WebPage, TreeNode, this);

                if (_showWebPageDetails)
                {
                    _gSplitContainer.Collapsed = false;
                    if (_gSplitContainer.Horizontal)
                    {
                        _gSplitContainer.Panel2.MinSize = _ucWebPageDetails.MinimumHorizontalSize;
                        _gSplitContainer.Panel2.Width = _gSplitContainer.Panel2.MinSize;
                    }
                    else
                    {
                        _gSplitContainer.Panel2.MinSize = _ucWebPageDetails.MinimumVerticalSize;
                        _gSplitContainer.Panel2.Height = _gSplitContainer.Panel2.MinSize;
                    }
                }

                // The details control is translated and the toolbar refreshed on each page
                // selection, whether or not the panel is visible.
                _ucWebPageDetails.TranslateControl();
                base.Environment.MainWindow.UpdateToolbarMenu(this);
                return;
            }

            _gSplitContainer.Collapsed = true;
        }

        /// <summary>
        /// The details control contributes toolbar actions only while the panel is visible. Actions
        /// of any other child control are left out.
        /// </summary>
        protected override void DoCreateChildControlToolbarActions(Gemini.Core.WinForms.Interface.IControl Control)
        {
            if (!_gSplitContainer.Collapsed && Control == _ucWebPageDetails)
            {
                base.DoCreateChildControlToolbarActions(Control);
            }
        }

        /// <summary>
        /// Flips the split orientation and resizes Panel2 for the new direction. It works while the
        /// panel is collapsed, too.
        /// </summary>
        private void RotateDetails(object sender, EventArgs e)
        {
            if (_ucWebPageDetails == null)
            {
                return;
            }

            _gSplitContainer.Horizontal = !_gSplitContainer.Horizontal;
            if (_gSplitContainer.Horizontal)
            {
                _gSplitContainer.Panel2.MinSize = _ucWebPageDetails.MinimumHorizontalSize;
                _gSplitContainer.Panel2.Width = _gSplitContainer.Panel2.MinSize;
            }
            else
            {
                _gSplitContainer.Panel2.MinSize = _ucWebPageDetails.MinimumVerticalSize;
                _gSplitContainer.Panel2.Height = _gSplitContainer.Panel2.MinSize;
            }
        }

        /// <summary>
        /// The collapsed state follows the toggle at once, even before any page is selected. A
        /// later selection of a site or the root collapses the panel, but the toggle stays on.
        /// </summary>
        private void ShowDetails(object sender, EventArgs e)
        {
            if (_ucWebPageDetails == null)
            {
                return;
            }

            _showWebPageDetails = !_showWebPageDetails;
            _gSplitContainer.Collapsed = !_showWebPageDetails;

            if (_showWebPageDetails)
            {
                if (_gSplitContainer.Horizontal)
                {
                    _gSplitContainer.Panel2.MinSize = _ucWebPageDetails.MinimumHorizontalSize;
                    _gSplitContainer.Panel2.Width = _gSplitContainer.Panel2.MinSize;
                }
                else
                {
                    _gSplitContainer.Panel2.MinSize = _ucWebPageDetails.MinimumVerticalSize;
                    _gSplitContainer.Panel2.Height = _gSplitContainer.Panel2.MinSize;
                }
            }
        }

        #region class TreeNodeTag

        /// <summary>
        /// Links a node to its data. The root node has no tag, site tags have a null page and
        /// template, and page tags fill all four fields. The fields are set only by the
        /// constructors.
        /// </summary>
        internal class TreeNodeTag
        {

            private TreeNode _TreeNode;
            private WebSite _WebSite;
            private BL.BO.WebPage _WebPage;
            private WebPageTemplate _WebPageTemplate;

            public TreeNodeTag(TreeNode TreeNode, WebSite WebSite, BL.BO.WebPage WebPage)
                : this(TreeNode, WebSite, WebPage, null)
            {
            }

            public TreeNodeTag(TreeNode TreeNode, WebSite WebSite, BL.BO.WebPage WebPage, WebPageTemplate WebPageTemplate)
            {
                _TreeNode = TreeNode;
                _WebSite = WebSite;
                _WebPage = WebPage;
                _WebPageTemplate = WebPageTemplate;
            }


            /// <summary>
            /// Copies a tag but swaps in another template. The add commands use it so that
            /// WebPageTemplate carries the chosen template while TreeNode, WebSite and WebPage stay
            /// the parent's.
            /// </summary>
            public TreeNodeTag(TreeNodeTag TreeNodeTag, WebPageTemplate WebPageTemplate)
            {
                _TreeNode = TreeNodeTag.TreeNode;
                _WebSite = TreeNodeTag.WebSite;
                _WebPage = TreeNodeTag.WebPage;
                _WebPageTemplate = WebPageTemplate;
            }

            public TreeNodeTag(TreeNode TreeNode, WebSite WebSite)
                : this(TreeNode, WebSite, null)
            {
            }

            /// <summary>
            /// Rebinds an existing tag's site, page and template to another node.
            /// </summary>
            public TreeNodeTag(TreeNode TreeNode, TreeNodeTag TreeNodeTag)
            {
                _TreeNode = TreeNode;
                _WebSite = TreeNodeTag.WebSite;
                _WebPage = TreeNodeTag.WebPage;
                _WebPageTemplate = TreeNodeTag.WebPageTemplate;
            }

            public TreeNode TreeNode
            {
                get { return _TreeNode; }
            }

            public WebSite WebSite
            {
                get { return _WebSite; }
            }

            public BL.BO.WebPage WebPage
            {
                get { return _WebPage; }
            }

            public WebPageTemplate WebPageTemplate
            {
                get { return _WebPageTemplate; }
            }

        }

        #endregion class TreeNodeTag

        #region class WebPageTemplateInfo

        /// <summary>
        /// Holds what one element of a template's XML declares, with the template name normalized
        /// on construction.
        /// </summary>
        internal class WebPageTemplateInfo
        {

            private string _templateName = string.Empty;
            private string _name = string.Empty;
            private string _componentName = string.Empty;
            private string _view = string.Empty;
            private int? _slotID = null;

            internal WebPageTemplateInfo(string TemplateName, string Name, string ComponentName, string View, int? SlotID)
            {
                this._name = Name;
                this._componentName = ComponentName;
                this._slotID = SlotID;

                this._templateName = Gemini.Utility.Normalize.FileName(TemplateName);
                this._view = View;
            }

            internal string TemplateName
            {
                get { return this._templateName; }
            }

            internal string ComponentName
            {
                get { return this._componentName; }
            }

            internal string View
            {
                get { return this._view; }
            }

            internal string Name
            {
                get { return this._name; }
            }

            internal int? SlotID
            {
                get { return this._slotID; }
            }

            /// <summary>
            /// Joins the normalized template name and the element name. Example: template Main and
            /// name Header give "DictionaryWebComponent_Main_Header".
            /// </summary>
            internal string TranslationKey
            {
                get { return string.Format("DictionaryWebComponent_{0}_{1}", this._templateName, this._name); }
            }
        }

        #endregion class WebPageTemplateInfo

        #region class WebPageTemplateParse

        /// <summary>
        /// Turns a template's XML into a list with one entry for each element directly under the
        /// document element.
        /// </summary>
        internal class WebPageTemplateParse
        {

            private WebPageTree _parent;
            private WebPageTree Parent
            {
                get { return _parent; }
            }

            internal WebPageTemplateParse(WebPageTree Parent)
            {
                this._parent = Parent;
            }

            /// <summary>
            /// LoadXml throws on malformed XML and nothing here catches it. Missing View gives an
            /// empty string and missing SlotID gives null.
            /// </summary>
            public List<WebPageTemplateInfo> TemplatesDictionary(WebSite WebSite, BL.BO.WebPage WebPage, WebPageTemplate WebPageTemplate)
            {

                var _xmlTemplate = new System.Xml.XmlDocument();
                // With no resolver, external entities and DTDs referenced by the template are not
                // fetched.
                _xmlTemplate.XmlResolver = null;
                _xmlTemplate.LoadXml(WebPageTemplate.Value);

                var webPageTemplateInfos_list = new List<WebPageTemplateInfo>();

                // Only direct children of the root element are read. Text, comments and deeper
                // elements are skipped.
                foreach (System.Xml.XmlNode node in _xmlTemplate.DocumentElement.ChildNodes)
                {
                    if (node.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        string ComponentName = Gemini.Utility.XML.Attribute.Get.String(node, Gemini.Dictionary.Attribute.ComponentName);
                        string Name = Gemini.Utility.XML.Attribute.Get.String(node, Gemini.Dictionary.Attribute.Name);
                        string Views = string.Empty;

                        if (Gemini.Utility.XML.Attribute.Contains(node, Gemini.Dictionary.Attribute.View))
                        {
                            Views += Gemini.Utility.XML.Attribute.Get.String(node, Gemini.Dictionary.Attribute.View);
                        }

                        int? SlotID = null;
                        if (Gemini.Utility.XML.Attribute.Contains(node, Gemini.Dictionary.Attribute.SlotID))
                        {
                            SlotID = Gemini.Utility.XML.Attribute.Get.Int(node, Gemini.Dictionary.Attribute.SlotID);
                        }

                        webPageTemplateInfos_list.Add(new WebPageTemplateInfo(WebPageTemplate.Name, Name, ComponentName, Views, SlotID));
                    }
                }

                return webPageTemplateInfos_list;
            }
        }

        #endregion class WebPageTemplateParse

        #region class WebPageContextMenu

        /// <summary>
        /// One builder serves every node. Menus are created empty and get their items on each
        /// opening, so choices such as move up and down reflect the node's siblings at that moment.
        /// Menu items and toolbar actions both carry an InternalCommand, and ProcessCommand
        /// dispatches it to the control's page methods.
        /// </summary>
        internal class WebPageContextMenu
        {

            #region enum CommandType

            private enum CommandType
            {
                RemoveWebPage,
                AddWebPage,
                ExpandWebPage,
                ExpandWebPageChildren,
                MoveUpWebPage,
                MoveDownWebPage
            }

            #endregion enum CommandType

            #region class InternalCommand

            /// <summary>
            /// Pairs a tag with the action to run on it. For add commands the tag's template is the
            /// chosen template.
            /// </summary>
            private class InternalCommand
            {
                internal TreeNodeTag treeNodeTag;
                internal CommandType commandType;

                public InternalCommand(TreeNodeTag TreeNodeTag, CommandType CommandType)
                {
                    treeNodeTag = TreeNodeTag;
                    commandType = CommandType;
                }
            }

            #endregion class InternalCommand

            /// <summary>
            /// The group shared by the expand and move toolbar actions.
            /// </summary>
            private const string ToolbarName = "WebPage";
            private bool _isAdministrator;

            private WebPageTree _parent;
            private WebPageTree Parent
            {
                get { return _parent; }
            }

            internal WebPageContextMenu(WebPageTree Parent)
            {
                this._parent = Parent;
            }

            /// <summary>
            /// Only the tag is stored on the menu; items are built in Opening. The flag is kept on
            /// the shared builder, so it holds the value from the latest call.
            /// </summary>
            internal ContextMenuStrip New(TreeNodeTag TreeNodeTag, bool IsAdministator)
            {
                var _contextMenu = default(ContextMenuStrip);
                _contextMenu = new ContextMenuStrip();
                _contextMenu.Tag = TreeNodeTag;
                _contextMenu.Opening += new CancelEventHandler(Opening);

                this._isAdministrator = IsAdministator;

                return _contextMenu;
            }

            /// <summary>
            /// Items are cleared first so that repeated openings don't pile up copies. Their order
            /// is: remove, add, expand, expand children, move up, move down.
            /// </summary>
            private void Opening(object sender, CancelEventArgs e)
            {
                var _contextMenu = sender as ContextMenuStrip;
                _contextMenu.Items.Clear();

                RemoveWebPage(_contextMenu);
                AddWebPage(_contextMenu);

                ExpandWebPage(_contextMenu);
                ExpandWebPageChildren(_contextMenu);

                MoveUpWebPage(_contextMenu);
                MoveDownWebPage(_contextMenu);
            }

            /// <summary>
            /// Offered on site nodes and folder pages. Each template of the site becomes a submenu
            /// item whose command tag holds that template.
            /// </summary>
            private void AddWebPage(ContextMenuStrip ContextMenu)
            {
                var _internalCommand = ContextMenu.Tag as TreeNodeTag;

                if (_internalCommand.WebPage != null)
                {
                    if (!_internalCommand.WebPageTemplate.IsFolder.GetValueOrDefault())
                    {
                        return;
                    }
                }

                var _addWebPage = default(ToolStripMenuItem);
                _addWebPage = new ToolStripMenuItem(Parent.Environment.Translator[Parent.Plugin.Name, Dictionary.TranslationKeys.WebPageTree.AddWebPage], Resources.Add_16);

                var _templates_list = default(List<WebPageTemplate>);
                _templates_list = Parent.Manager.WebPageTemplate.Restore(_internalCommand.WebSite);

                foreach (var webPageTemplate in _templates_list)
                {
                    var _addWebPageSubMenu = default(ToolStripMenuItem);
                    _addWebPageSubMenu = new ToolStripMenuItem(webPageTemplate.Name);
                    _addWebPageSubMenu.Tag = new InternalCommand( new TreeNodeTag(_internalCommand, webPageTemplate), CommandType.AddWebPage);
                    _addWebPageSubMenu.Click += new EventHandler(ToolstripItemClick);
                    _addWebPage.DropDownItems.Add(_addWebPageSubMenu);
                }

                ContextMenu.Items.Add(_addWebPage);
            }

            /// <summary>
            /// Offered on page nodes only.
            /// </summary>
            private void RemoveWebPage(ContextMenuStrip ContextMenu)
            {
                var _internalCommand = ContextMenu.Tag as TreeNodeTag;

                if (_internalCommand.WebPage != null)
                {
                    var _removeWebPage = default(ToolStripMenuItem);
                    _removeWebPage = new ToolStripMenuItem(Parent.Environment.Translator[Parent.Plugin.Name, Dictionary.TranslationKeys.WebPageTree.RemoveWebPage], Resources.Delete_16);

                    _removeWebPage.Tag = new InternalCommand(_internalCommand, CommandType.RemoveWebPage);
                    _removeWebPage.Click += new EventHandler(ToolstripItemClick);

                    ContextMenu.Items.Add(_removeWebPage);
                }
            }

            /// <summary>
            /// Site tags have no template, so this is offered only on folder pages.
            /// </summary>
            private void ExpandWebPage(ContextMenuStrip ContextMenu)
            {
                var _internalCommand = ContextMenu.Tag as TreeNodeTag;

                if (_internalCommand.WebPageTemplate != null)
                {
                    if (_internalCommand.WebPageTemplate.IsFolder.GetValueOrDefault())
                    {
                        var _expandWebPage = default(ToolStripMenuItem);
                        _expandWebPage = new ToolStripMenuItem(Parent.Environment.Translator[Parent.Plugin.Name, Dictionary.TranslationKeys.WebPageTree.ExpandTree], Resources.Expand_Collapse_16);
                        _expandWebPage.Tag = new InternalCommand(_internalCommand, CommandType.ExpandWebPage);
                        _expandWebPage.Click += new EventHandler(ToolstripItemClick);
                        ContextMenu.Items.Add(_expandWebPage);
                    }
                }
            }

            /// <summary>
            /// Left out for folders with the auto-load flag, whose BeforeExpand already queries
            /// WebPageType.All.
            /// </summary>
            private void ExpandWebPageChildren(ContextMenuStrip ContextMenu)
            {
                var _internalCommand = ContextMenu.Tag as TreeNodeTag;

                if (_internalCommand.WebPageTemplate != null)
                {
                    if (_internalCommand.WebPageTemplate.IsFolder.GetValueOrDefault() && !_internalCommand.WebPage.Flags.HasFlag(BL.BO.WebPage.FlagsType.IsAutomateLoadChildInTreeView))
                    {
                        var _expandWebPageChildren = default(ToolStripMenuItem);
                        _expandWebPageChildren = new ToolStripMenuItem(Parent.Environment.Translator[Parent.Plugin.Name, Dictionary.TranslationKeys.WebPageTree.ExpandChildren], Resources.ShowSubPages_16);
                        _expandWebPageChildren.Tag = new InternalCommand(_internalCommand, CommandType.ExpandWebPageChildren);
                        _expandWebPageChildren.Click += new EventHandler(ToolstripItemClick);
                        ContextMenu.Items.Add(_expandWebPageChildren);
                    }
                }
            }

            /// <summary>
            /// Needs a previous sibling at the moment the menu opens.
            /// </summary>
            private void MoveUpWebPage(ContextMenuStrip ContextMenu)
            {
                var _internalCommand = ContextMenu.Tag as TreeNodeTag;

                if (_internalCommand.WebPage != null && _internalCommand.TreeNode.PrevNode != null)
                {
                    var _moveUpWebPage = default(ToolStripMenuItem);
                    _moveUpWebPage = new ToolStripMenuItem(Parent.Environment.Translator[Parent.Plugin.Name, Dictionary.TranslationKeys.WebPageTree.MoveUpWebPage], Resources.Arrow_Up_16);
                    _moveUpWebPage.Tag = new InternalCommand(_internalCommand, CommandType.MoveUpWebPage);
                    _moveUpWebPage.Click += new EventHandler(ToolstripItemClick);
                    ContextMenu.Items.Add(_moveUpWebPage);
                }
            }

            /// <summary>
            /// Needs a next sibling at the moment the menu opens.
            /// </summary>
            private void MoveDownWebPage(ContextMenuStrip ContextMenu)
            {

                var _internalCommand = ContextMenu.Tag as TreeNodeTag;

                if (_internalCommand.WebPage != null && _internalCommand.TreeNode.NextNode != null)
                {
                    var _moveDownWebPage = default(ToolStripMenuItem);
                    _moveDownWebPage = new ToolStripMenuItem(Parent.Environment.Translator[Parent.Plugin.Name, Dictionary.TranslationKeys.WebPageTree.MoveDownWebPage], Resources.Arrow_Down_16);
                    _moveDownWebPage.Tag = new InternalCommand(_internalCommand, CommandType.MoveDownWebPage);
                    _moveDownWebPage.Click += new EventHandler(ToolstripItemClick);
                    ContextMenu.Items.Add(_moveDownWebPage);
                }
            }

            /// <summary>
            /// Clicks without an InternalCommand tag are ignored.
            /// </summary>
            private void ToolstripItemClick(object sender, EventArgs e)
            {
                if (sender != null)
                {
                    var _menuItem = sender as ToolStripMenuItem;
                    if (_menuItem.Tag != null && _menuItem.Tag is InternalCommand)
                    {
                        ProcessCommand(_menuItem.Tag as InternalCommand);
                    }
                }
            }

            private void ProcessCommand(InternalCommand InternalCommand)
            {
                switch (InternalCommand.commandType)
                {
                    case CommandType.RemoveWebPage:
                        DoRemoveWebPage(InternalCommand);
                        break;
                    case CommandType.AddWebPage:
                        DoAddWebPage(InternalCommand);
                        break;
                    case CommandType.ExpandWebPage:
                        DoExpandTree(InternalCommand);
                        break;
                    case CommandType.ExpandWebPageChildren:
                        DoExpandWebPageChildren(InternalCommand);
                        break;
                    case CommandType.MoveUpWebPage:
                        DoMoveUpWebPage(InternalCommand);
                        break;
                    case CommandType.MoveDownWebPage:
                        DoMoveDownWebPage(InternalCommand);
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Each folder reached fires BeforeExpand, so children are loaded from the manager
            /// level by level as the subtree opens.
            /// </summary>
            private void DoExpandTree(InternalCommand InternalCommand)
            {
                InternalCommand.treeNodeTag.TreeNode.ExpandAll();
            }

            /// <summary>
            /// Merges the full child list first, then expands. Expanding a collapsed node fires
            /// BeforeExpand, which removes the placeholder.
            /// </summary>
            private void DoExpandWebPageChildren(InternalCommand InternalCommand)
            {
                Parent.WebPageLoadChildren(InternalCommand.treeNodeTag);
                InternalCommand.treeNodeTag.TreeNode.Expand();
            }

            private void DoRemoveWebPage(InternalCommand InternalCommand)
            {
                Parent.WebPageRemove(InternalCommand.treeNodeTag);
            }

            private void DoAddWebPage(InternalCommand InternalCommand)
            {
                Parent.WebPageNew(InternalCommand.treeNodeTag);
            }

            /// <summary>
            /// Rechecks the sibling, since the tree may have changed after the menu was built. It
            /// passes the node and then its previous sibling.
            /// </summary>
            private void DoMoveUpWebPage(InternalCommand InternalCommand)
            {
                if (InternalCommand.treeNodeTag.WebPage != null && InternalCommand.treeNodeTag.TreeNode.PrevNode != null)
                {
                    Parent.WebPageSwitchPosition(InternalCommand.treeNodeTag.TreeNode, InternalCommand.treeNodeTag.TreeNode.PrevNode);
                }
            }

            /// <summary>
            /// Passes the next sibling and then the node, so the node ends up after it.
            /// </summary>
            private void DoMoveDownWebPage(InternalCommand InternalCommand)
            {
                if (InternalCommand.treeNodeTag.WebPage != null && InternalCommand.treeNodeTag.TreeNode.NextNode != null)
                {
                    Parent.WebPageSwitchPosition(InternalCommand.treeNodeTag.TreeNode.NextNode, InternalCommand.treeNodeTag.TreeNode);
                }
            }


            /// <summary>
            /// Toolbar versions of the menu commands, in the order expand, expand children, move
            /// up, move down, add. Removal is reached through the data manager's Delete action,
            /// which OnDelete sends to WebPageRemove.
            /// </summary>
            internal void ExtendControlAction(Gemini.Core.WinForms.Interface.IControl Control, TreeNodeTag TreeNodeTag, bool IsAdministator)
            {
                ExtendControlAction_ExpandWebPage(Control, TreeNodeTag, IsAdministator);
                ExtendControlAction_ExpandWebPageChildren(Control, TreeNodeTag, IsAdministator);
                ExtendControlAction_MoveUpWebPage(Control, TreeNodeTag, IsAdministator);
                ExtendControlAction_MoveDownWebPage(Control, TreeNodeTag, IsAdministator);
                ExtendControlAction_AddWebPage(Control, TreeNodeTag, IsAdministator);
            }

            /// <summary>
            /// Folder templates come first, then the others. Keys run from 110 upward, and the
            /// action name is the file name without spaces or dots. Example: templates [page A,
            /// folder B, page C] give B the key 110, A 111 and C 112, and a file name "news
            /// list.xml" gives the name "newslistxml".
            /// </summary>
            private void ExtendControlAction_AddWebPage(Gemini.Core.WinForms.Interface.IControl Control, TreeNodeTag TreeNodeTag, bool IsAdministator)
            {
                if (TreeNodeTag.WebPage != null)
                {
                    if (!TreeNodeTag.WebPageTemplate.IsFolder.GetValueOrDefault(false))
                    {
                        return;
                    }
                }

                var _templates_list = default(List<WebPageTemplate>);
                _templates_list = Parent.Manager.WebPageTemplate.Restore(TreeNodeTag.WebSite);

                var _idx = 0;
                foreach (var webPageTemplate in _templates_list)
                {
                    if (webPageTemplate.IsFolder.GetValueOrDefault())
                    {
                        Control.ControlActionContainer.Add("WebPageDodaj", new Gemini.Core.WinForms.Base.ControlActionDescription(webPageTemplate.FileName.Replace(" ", "").Replace(".", ""), webPageTemplate.Name, new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Tree, 110 + _idx), null, Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All, Resources.Folder_New, new InternalCommand(new TreeNodeTag(TreeNodeTag, webPageTemplate), CommandType.AddWebPage), ExtendControlAction_ToolstripItemClick));
                        _idx++;
                    }
                }

                foreach (var webPageTemplate in _templates_list)
                {
                    if (!webPageTemplate.IsFolder.GetValueOrDefault())
                    {
                        Control.ControlActionContainer.Add("WebPageDodaj", new Gemini.Core.WinForms.Base.ControlActionDescription(webPageTemplate.FileName.Replace(" ", "").Replace(".", ""), webPageTemplate.Name, new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Tree, 110 + _idx), null, Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All, Resources.Document_Add, new InternalCommand(new TreeNodeTag(TreeNodeTag, webPageTemplate), CommandType.AddWebPage), ExtendControlAction_ToolstripItemClick));
                        _idx++;
                    }
                }
            }

            /// <summary>
            /// Adds a remove action with key 101 for page tags, under the group "WebPageUsun".
            /// </summary>
            private void ExtendControlAction_RemoveWebPage(Gemini.Core.WinForms.Interface.IControl Control, TreeNodeTag TreeNodeTag, bool IsAdministator)
            {
                if (TreeNodeTag.WebPage != null)
                {
                    Control.ControlActionContainer.Add("WebPageUsun", new Gemini.Core.WinForms.Base.ControlActionDescription("Usun", new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Tree, 101), null, Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All, Resources.Delete_32, new InternalCommand(TreeNodeTag, CommandType.RemoveWebPage), ExtendControlAction_ToolstripItemClick));
                }
            }

            private void ExtendControlAction_ExpandWebPage(Gemini.Core.WinForms.Interface.IControl Control, TreeNodeTag TreeNodeTag, bool IsAdministator)
            {
                if (TreeNodeTag.WebPageTemplate != null)
                {
                    if (TreeNodeTag.WebPageTemplate.IsFolder.GetValueOrDefault())
                    {
                        Control.ControlActionContainer.Add(ToolbarName, new Gemini.Core.WinForms.Base.ControlActionDescription("Expand", new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Tree, 102), null, Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All, Resources.Folder_Opened, new InternalCommand(TreeNodeTag, CommandType.ExpandWebPage), ExtendControlAction_ToolstripItemClick));
                    }
                }
            }

            private void ExtendControlAction_ExpandWebPageChildren(Gemini.Core.WinForms.Interface.IControl Control, TreeNodeTag TreeNodeTag, bool IsAdministator)
            {
                if (TreeNodeTag.WebPageTemplate != null)
                {
                    if (TreeNodeTag.WebPageTemplate.IsFolder.GetValueOrDefault() && !TreeNodeTag.WebPage.Flags.HasFlag(BL.BO.WebPage.FlagsType.IsAutomateLoadChildInTreeView))
                    {
                        Control.ControlActionContainer.Add(ToolbarName, new Gemini.Core.WinForms.Base.ControlActionDescription("ExpandChildren", new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Tree, 103), null, Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All, Resources.Folder_Open, new InternalCommand(TreeNodeTag, CommandType.ExpandWebPageChildren), ExtendControlAction_ToolstripItemClick));
                    }
                }
            }

            private void ExtendControlAction_MoveUpWebPage(Gemini.Core.WinForms.Interface.IControl Control, TreeNodeTag TreeNodeTag, bool IsAdministator)
            {
                if (TreeNodeTag.WebPage != null && TreeNodeTag.TreeNode.PrevNode != null)
                {
                    Control.ControlActionContainer.Add(ToolbarName, new Gemini.Core.WinForms.Base.ControlActionDescription("MoveUpWebPage", new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Tree, 104), null, Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All, Resources.Arrow_Up_32, new InternalCommand(TreeNodeTag, CommandType.MoveUpWebPage), ExtendControlAction_ToolstripItemClick));
                }
            }

            private void ExtendControlAction_MoveDownWebPage(Gemini.Core.WinForms.Interface.IControl Control, TreeNodeTag TreeNodeTag, bool IsAdministator)
            {
                if (TreeNodeTag.WebPage != null && TreeNodeTag.TreeNode.NextNode != null)
                {
                    Control.ControlActionContainer.Add(ToolbarName, new Gemini.Core.WinForms.Base.ControlActionDescription("MoveDownWebPage", new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Tree, 105), null, Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.All, Resources.Arrow_Down_32, new InternalCommand(TreeNodeTag, CommandType.MoveDownWebPage), ExtendControlAction_ToolstripItemClick));
                }
            }

            /// <summary>
            /// The sender is the action description, not a menu item. Its Tag holds the
            /// InternalCommand, which goes through the same dispatch as menu clicks.
            /// </summary>
            private void ExtendControlAction_ToolstripItemClick(object sender, EventArgs e)
            {
                if (sender != null && sender is Gemini.Core.WinForms.Base.ControlActionDescription)
                {
                    var _item = sender as Gemini.Core.WinForms.Base.ControlActionDescription;
                    if (_item.Tag != null && _item.Tag is InternalCommand)
                    {
                        ProcessCommand(_item.Tag as InternalCommand);
                    }
                }
            }
        }

        #endregion class WebPageContextMenu

        /// <summary>
        /// All positions stay 0 until InitAll fills them.
        /// </summary>
        private struct IconIndex
        {
            public int WebPage_Invalid;
            public int WebPage_Valid;
            public int Folder_Invalid;
            public int Folder_Valid;
            public int BigFolder_Valid;
        }

    }
}
