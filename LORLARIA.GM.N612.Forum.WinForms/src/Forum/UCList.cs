/*
 * Shows a forum's section tree above a grid of the topics under the selected section, and lets the
 * user edit both. DoStart calls InitAll, which creates the business object, binds the grid through
 * a GGridBinder and builds the tree. Selecting a tree node reloads the grid with that node's ID as
 * the parent, so the grid follows the tree selection. Each tree node gets its own context menu
 * built from its position among siblings. Menu clicks add, edit, delete or reorder sections
 * through dialogs and the business object, then either re-add a node or rebuild the tree and
 * reselect a node by name. Node names hold forum IDs as strings, with "0" for the synthetic root.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORLARIA.GM.N612.Forum.BL;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms;
using Gemini.Core.WinForms.Controls;
using LORLARIA.GM.N612.Forum.BL.ForumStructureView;
using LORLARIA.GM.N612.Forum.BL.BO;
using System.ComponentModel;
using Gemini.Utility.Collections;
using LORLARIA.GM.N612.Forum.WinForms.Dialog;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.GM.N612.Forum.WinForms.Properties;

namespace LORLARIA.GM.N612.Forum.WinForms.Forum
{
    using ForumElement = LORLARIA.GM.N612.Forum.BL.BO.ForumElement;
    /// <summary>
    /// Klasa odpoowiedzialna za wyświetlanie UserControl'a wyświetlającego listę forów
    /// </summary>
    public class UCList : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl
    {
        #region TranslationKeys

        /// <summary>
        /// Keys looked up through Environment.Translator and MsgBox under the plugin's translation
        /// namespace, giving the root label and the warning and confirmation texts.
        /// </summary>
        internal class TranslationKeys
        {
            public static string TreeRoot = "ForumStructure_TreeRoot";

            public static string CannotAddNewTopic = "Forum_CannotAddNewTopic";
            public static string DeleteSectionWithTopics = "Forum_DeleteSectionWithTopics";
            public static string DeleteSectionWithoutTopics = "Forum_DeleteSectionWithoutTopics";

            public static string ForumContextMenuAddNewSection = "ForumContextMenu_AddNewSection";
            public static string ForumContextMenuAddNewSectionUnder = "ForumContextMenu_AddNewSectionUnder";
            public static string ForumContextMenuAddNewSectionBelow = "ForumContextMenu_AddNewSectionBelow";
            public static string ForumContextMenuAddNewSubSection = "ForumContextMenu_AddNewSubSection";
            public static string ForumContextMenuAddNewTopic = "ForumContextMenu_AddNewTopic";
            public static string ForumContextMenuDeleteSection = "ForumContextMenu_DeleteSection";
            public static string ForumContextMenuEditSection = "ForumContextMenu_EditSection";
            public static string ForumContextMenuMoveUp = "ForumContextMenu_MoveUp";
            public static string ForumContextMenuMoveDown = "ForumContextMenu_MoveDown";

        }

        #endregion

        #region Fields

        /// <summary>
        /// Business object for every forum read and write in this control; created in InitAll from
        /// Environment, so it is null until DoStart has run.
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.Forum _blForum;

        /// <summary>
        /// Shared by the tree and by every context menu. Its keys are "BlankImage", "GeminiLogo",
        /// forum element names and ForumContextMenuStripOperations names.
        /// </summary>
        private ImageList _imageList;

        /// <summary>
        /// Binds _dgvForum to ForumStructureView rows; its OnLoadData, OnCreate and OnDelete events
        /// are routed to this control's handlers.
        /// </summary>
        protected GGridBinder<ForumStructureView> _dataGridBinder;

        /// <summary>
        /// Filled by InitializeImageList and searched by GetForumElementName, so it must be loaded
        /// before any node is appended.
        /// </summary>
        private List<ForumElement> _listForumElement;

        /// <summary>
        /// Built with _blForum.GetAuthorName as its restore callback and string.Empty as its
        /// default, and passed to every ForumStructureView row to resolve author names.
        /// </summary>
        private AutoDictionary<long?, string> _dictionaryAuthor;

        private System.ComponentModel.IContainer components = null;

        protected Gemini.Core.WinForms.Controls.GToolBar _toolBar;

        private TableLayoutPanel _mainTableLayoutPanel;

        private TreeView _tvForumStructure;

        protected Gemini.Core.WinForms.Controls.GToolBar _toolBarTopicList;

        protected Gemini.Core.WinForms.Controls.GDataGridView _dgvForum;

        private Gemini.Core.WinForms.Controls.GPanel _panelTopicBoxTitle;

        private Gemini.Core.WinForms.Controls.GLabel _labelTopicBoxTitle;

        #endregion

        #region Initialization


        /// <summary>
        ///Inicjalizacja pól komponentu
        /// </summary>
        public UCList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wywoływane podczas startu pluginu
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();
            InitAll();
        }

        /// <summary>
        /// Metoda wywołana przed zamknięciem pluginu - właściwa miejsce do wykonania operacji porządkowych.
        /// </summary>
        protected override void DoOnClose()
        {
            // Detaches the handlers that InitAll attached; the binder check covers a close before
            // DoStart has created the binder.
            base.DoOnClose();
            if (_dataGridBinder != null)
            {
                _dataGridBinder.OnLoadData -= new GGridBinderListEventHandler<ForumStructureView>(this.OnLoadData);
                _dataGridBinder.OnDelete -= new GGridBinderDeleteObjectEventHandler<ForumStructureView>(this.OnDelete);
                _dataGridBinder.OnCreate -= new GGridBinderCreateObjectEventHandler<ForumStructureView>(this.OnCreate);
            }
            _toolBar.OnItemClick -= new Gemini.Core.WinForms.Controls.GToolBar.GToolBarItemEventHandler(this.ItemClick);
            _dgvForum.CellDoubleClick -= new DataGridViewCellEventHandler(CellDoubleClick);
            _toolBar.GGridBinder = null;
            _toolBarTopicList.GGridBinder = null;
            _tvForumStructure.Dispose();
        }

        /// <summary>
        /// Metoda wywoływana podczas startu pluginu
        /// </summary>
        private void InitAll()
        {
            // Order matters: _blForum must exist before the author dictionary and the tree, and
            // the grid events must be wired before LoadData runs.
            SetToolBar(_toolBar);
            _blForum = new LORLARIA.GM.N612.Forum.BL.Forum(Environment);
            _dictionaryAuthor = new AutoDictionary<long?, string>(new AutoDictionary<long?, string>.RestoreById(_blForum.GetAuthorName), string.Empty);
            _toolBar.ButtonsConfig = "15";
            _imageList = new ImageList();
            _dataGridBinder = new GGridBinder<ForumStructureView>(_dgvForum);
            _dataGridBinder.InitColumns("Name", "PostCount", "Author", "CreateDate", "EditDate");
            _dataGridBinder.OnLoadData += new GGridBinderListEventHandler<ForumStructureView>(this.OnLoadData);
            _dataGridBinder.OnCreate += new GGridBinderCreateObjectEventHandler<ForumStructureView>(this.OnCreate);
            _dataGridBinder.OnDelete += new GGridBinderDeleteObjectEventHandler<ForumStructureView>(this.OnDelete);
            _toolBar.OnItemClick += new Gemini.Core.WinForms.Controls.GToolBar.GToolBarItemEventHandler(this.ItemClick);
            _dgvForum.CellDoubleClick += new DataGridViewCellEventHandler(CellDoubleClick);
            _toolBarTopicList.GGridBinder = _dataGridBinder;
            // Initial grid load. InitializeTreeView then selects the root, and AfterSelect reloads
            // the grid with "0".
            _dataGridBinder.LoadData(null);            
            InitializeTreeView();
        }

        /// <summary>
        /// Metoda wywoływana po przez dwujkliknięcia na elemencie DataGridView'a
        /// </summary>
        private void CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header row, so double-clicking a header opens nothing.
            if (e.RowIndex > -1)
            {
                FNewTopic form = Gemini.Core.WinForms.Base.Form.Create<FNewTopic>(Plugin, Environment);
                // Relies on a selected tree node, which InitializeTreeView always sets to the
                // root.
                form.TopicSection = _tvForumStructure.SelectedNode.FullPath;
                form.ForumTopic = _dataGridBinder.Current.Source;
                // The row's topic is edited in place in the dialog and written back only on OK; on
                // cancel nothing is saved.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    _blForum.UpdateForumTopic(form.ForumTopic);
                }
            }
        }

        /// <summary>
        /// Metoda wywoływana po przez kliknięcie na jednej z pozycji menu kontekstowego
        /// </summary>
        private void ItemClick(Gemini.Core.WinForms.Controls.GToolBar.GToolBarItemEventArgs Args)
        {
            // Only the Refresh button is handled here; other toolbar buttons reach the grid
            // through the binder.
            if (Args.ButtonType == Gemini.Core.WinForms.Controls.GToolBar.ButtonType.Refresh)
            {
                InitializeTreeView();
            }
        }

        /// <summary>
        /// Usunięcie tematu
        /// </summary>
        private void OnDelete(GGridBinderDeleteArgs<ForumStructureView> Args)
        {
            // Success is set only when the user confirms and the topic already has a database ID;
            // otherwise it is left as the binder passed it.
            if (MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                if (Args.Object.Source.ID.HasValue)
                {                    
                    Args.Success = _blForum.RemoveForumTopic(Args.Object.Source);
                }
            }
        }

        /// <summary>
        /// Utworzenie pustego obiektu
        /// </summary>
        private ForumStructureView OnCreate(GGridBinderArgs Args)
        {
            // Returns null when the user cancels the dialog, which the binder receives as "nothing
            // created".
            return AddNewTopic();
        }

        /// <summary>
        /// Przygotowanie TreeView'a
        /// </summary>
        private void InitializeTreeView()
        {
            TreeNode childHandle = new TreeNode();
            // The whole tree is rebuilt from the store on each call, so node objects held before
            // the call no longer belong to the tree; callers reselect by node name.
            _tvForumStructure.Nodes.Clear();
            List<LORLARIA.GM.N612.Forum.BL.BO.Forum> topForumList = _blForum.RestoreForumStructure();
            // Must run before AppendNewNode, because icon lookups in GetForumElementName read the
            // element list loaded here.
            InitializeImageList();
            _tvForumStructure.ImageList = _imageList;
            _tvForumStructure.ShowNodeToolTips = true;
            //stworzenie głównego Node'a
            childHandle.Name = "0";
            childHandle.Text = Environment.Translator[Plugin.Name, TranslationKeys.TreeRoot];
            childHandle.ImageKey = childHandle.SelectedImageKey = "GeminiLogo";
            _tvForumStructure.Nodes.Add(childHandle.Clone() as TreeNode);
            //dodawanie reszty node'ów z bazy
            foreach (var item in topForumList)
            {
                // Index -1 appends each node at the end of its parent. A forum whose parent node
                // is not yet in the tree matches no node in AddNewNode and is not shown.
                AppendNewNode(item, -1);
            }
            //wybranie i expandowanie Node'a root-a
            if (_tvForumStructure.Nodes.Count > 0)
            {
                // Setting SelectedNode raises AfterSelect, which loads the root's topics into the
                // grid.
                _tvForumStructure.SelectedNode = _tvForumStructure.Nodes[0];
                _tvForumStructure.SelectedNode.Expand();
                //przypisanie rootowi menu kontekstowego
                _tvForumStructure.Nodes[0].ContextMenuStrip = CreateForumContextMenuStrip(_tvForumStructure.Nodes[0]);
                // The context menus are rebuilt for the whole tree here, since AddNewNode only
                // refreshes the parent and siblings of each node as it is added.
                InitializeContextMenuStrips(_tvForumStructure.Nodes[0].Nodes);
                _tvForumStructure.SelectedNode.EnsureVisible();
            }
        }        

        /// <summary>
        /// Pobranie listy tematów do DataGridView
        /// </summary>
        private IList<ForumStructureView> OnLoadData(GGridBinderArgs Args)
        {
            List<ForumStructureView> result = new List<ForumStructureView>();
            if (Args != null)
            {
                // Param is the selected node's name, e.g. "42" loads the topics whose parent ID is
                // 42. Convert.ToInt32 returns 0 for a null Param.
                foreach (var item in _blForum.RestoreForumTopicsByParentID(Convert.ToInt32(Args.Param)))
                {
                    // The post count for each row comes from a separate CountByForum call per
                    // topic.
                    result.Add(new ForumStructureView(item, _blForum.CountByForum(item), _dictionaryAuthor));
                }
            }
            return result;
        }

        /// <summary>
        /// Inicjalizacja imageListy służącej do rysowania listy menu kontekstowego
        /// </summary>
        private void InitializeImageList()
        {
            _listForumElement = _blForum.RestoreForumElement();
            // Enum names become image keys so that a context menu item can use the image stored
            // under its own operation name.
            string[] allContenstMenuOperatios = Enum.GetNames(typeof(ForumContextMenuStripOperations));
            _imageList.Images.Add("BlankImage", Resources.Blank_1x1);
            _imageList.Images.Add("GeminiLogo", Resources.GeminiLogo_64x64);
            foreach (ForumElement item in _listForumElement)
            {
                // Element icons are read from file paths; elements whose path is empty or missing
                // get no image, and their nodes show none.
                if (!string.IsNullOrEmpty(item.IconURL) && System.IO.File.Exists(item.IconURL))
                {
                    _imageList.Images.Add(item.Name, System.Drawing.Image.FromFile(item.IconURL));
                }
            }
            //inicjalizacja za pomocą plików znajdujących się w zasobach projektu PI.GM.612.PI.GM.N612.Forum.WinForms
            foreach (var item in allContenstMenuOperatios)
            {
                if (Resources.ResourceManager.GetObject(item) != null)
                {
                    _imageList.Images.Add(item, (System.Drawing.Image)Resources.ResourceManager.GetObject(item));
                }
            }
        }

        /// <summary>
        /// Dodanie nowego Node'a do listy node'ów TreeView'a
        /// </summary>
        /// <param name="Forum">BO obiektu</param>
        /// <param name="Index">indeks obiektu</param>
        private void AppendNewNode(LORLARIA.GM.N612.Forum.BL.BO.Forum Forum, int Index)
        {
            // Sections without a parent attach to the synthetic root, whose name is "0"; other
            // sections attach to the node whose name is their ParentID.
            string nodeKey = Forum.ParentID == null ? "0" : Convert.ToString(Forum.ParentID);
            TreeNode childHandle = new TreeNode();
            childHandle.Name = Convert.ToString(Forum.ID);
            childHandle.Text = Forum.Name;
            childHandle.ToolTipText = Forum.Description;
            // Topic nodes show their count in brackets. For example, a topic named "News" for
            // which CountByForum returns 5 is shown as "News [5]".
            if (Forum.IsTopic == true && Forum.IsTopic != null)
            {
                childHandle.Text = string.Format("{0} [{1}]", childHandle.Text, _blForum.CountByForum(Forum));
            }
            //ustawienie ikony
            if (!string.IsNullOrEmpty(Forum.ForumElementID.ToString()))
            {
                childHandle.ImageKey = childHandle.SelectedImageKey = GetForumElementName(Forum.ForumElementID);
            }
            else
            {
                childHandle.ImageKey = childHandle.SelectedImageKey = "BlankImage";
            }
            AddNewNode(_tvForumStructure.Nodes, nodeKey, childHandle, Index);
        }

        /// <summary>
        /// Rekurencyjne dodawanie node'ów (dzieci) na drzewo TreeView
        /// </summary>
        /// <param name="Nodes">lista node'ów</param>
        /// <param name="NodeKey">klucz node'a rodzica</param>
        /// <param name="Child">dziecko do dodania</param>
        /// <param name="Index">indeks</param>
        private void AddNewNode(TreeNodeCollection Nodes, string NodeKey, TreeNode Child, int Index)
        {
            // Depth-first search for the node whose name equals NodeKey. The return only leaves
            // the current level, so outer levels keep scanning their remaining siblings.
            foreach (TreeNode item in Nodes)
            {
                if (item.Name == NodeKey)
                {
                    TreeNode temp = Child;
                    // A negative Index appends the child at the end; any other value inserts it at
                    // that position among the parent's children.
                    if (Index < 0)
                    {
                        item.Nodes.Add(temp);
                    }
                    else
                    {
                        item.Nodes.Insert(Index, temp);
                    }
                    // The parent's menu depends on its child count, and each sibling's menu
                    // depends on its index, so both are rebuilt after the insert.
                    item.ContextMenuStrip = CreateForumContextMenuStrip(item);
                    InitializeContextMenuStrips(item.Nodes);
                    return;
                }
                AddNewNode(item.Nodes, NodeKey, Child, Index);
            }
        }

        /// <summary>
        /// Wyselekcjonowanie wybranego elementu
        /// </summary>
        private void SelectNode(TreeNode Node)
        {
            // The node name is passed as the grid's load parameter, so the grid always shows the
            // topics whose parent is this node.
            _dataGridBinder.LoadData(Node.Name);
            _tvForumStructure.SelectedNode = Node;
        }

        /// <summary>
        /// Metoda wywoływana podczas kliknięców na TreeView'u
        /// </summary>        
        private void TreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // NodeMouseClick also fires for the right button, so right-clicking a node selects it
            // before its menu opens; the menu handlers act on SelectedNode.
            SelectNode(e.Node);
        }

        /// <summary>
        /// Metoda wywoływana po wybraniu node'a przez kliknięcie
        /// </summary>        
        private void _tvForumStructure_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SelectNode(e.Node);
        }

        /// <summary>
        /// Zwraca nazwę elementu na podstawie ID
        /// </summary>
        private string GetForumElementName(long? ID)
        {
            // Linear search over the cached element list; returns string.Empty when no element
            // matches, and that key matches no image.
            foreach (ForumElement item in _listForumElement)
            {
                if (item.ID == ID)
                {
                    return item.Name;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Inicjalizacja menu kontekstowego dla każdego Node'a
        /// </summary>
        /// <param name="Nodes">lista node'ów</param>
        private void InitializeContextMenuStrips(TreeNodeCollection Nodes)
        {
            foreach (TreeNode item in Nodes)
            {
                // Recurses through the whole subtree so every descendant gets a menu matching its
                // current position.
                item.ContextMenuStrip = CreateForumContextMenuStrip(item);
                InitializeContextMenuStrips(item.Nodes);
            }
        }        

        /// <summary>
        /// Tworzy i zwraca menu kontekstowe dostosowane do zawartości node'a
        /// </summary>
        private ContextMenuStrip CreateForumContextMenuStrip(TreeNode Node)
        {
            ContextMenuStrip result = new ContextMenuStrip();
            string i_config = string.Empty;
            string i_itemName = string.Empty;
            // Menu items take their images from the shared list by key, so a missing key simply
            // leaves the item without an image.
            result.ImageList = _imageList;
            // The root gets a single option. Every other node gets an option list that depends on
            // whether it has children; a node without children gets the extra entry 7.
            if (Node.Name == "0")
            {
                i_config = "3";
            }
            else
            {
                if (Node.Nodes.Count == 0)
                {
                    i_config = "1 | 2 | 0 | 4 | 5 | 6 | 7 | 0";
                }
                else
                {
                    i_config = "1 | 2 | 0 | 4 | 5 | 6 | 0";
                }
                /*dodanie odpowiednich opcji w zależnosci od tego czy ma wiele
                 * node'ów z jednym ojcem(rodzicem) i miejsca zaznaczonego node'a*/
                if (Node.Parent.Nodes.Count > 1)
                {
                    if (Node.Index != 0)
                    {
                        i_config += " | 8";
                    }
                    if (Node.Index + 1 != Node.Parent.Nodes.Count)
                    {
                        i_config += " | 9";
                    }
                }
            }
            //wyłapanie separatora w sytuacji kiedy po nim nie następuje żadna operacja
            if (i_config.Trim().LastIndexOf('0') == i_config.Trim().Length - 1)
            {
                i_config = i_config.Substring(0, i_config.Trim().Length - 2);
            }
            //stworzenie menu kontekstowego
            foreach (var i_menuOption in i_config.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Each entry keeps the spaces around it, e.g. " 4 ", which Convert.ToInt32
                // accepts. The number is mapped to its ForumContextMenuStripOperations name.
                i_itemName = Enum.GetName(typeof(ForumContextMenuStripOperations), Convert.ToInt32(i_menuOption));
                if (i_itemName == Convert.ToString(ForumContextMenuStripOperations.ForumContextMenuSeparator))
                {
                    result.Items.Add(new ToolStripSeparator());
                }
                else
                {                   
                    // The enum name serves three purposes: the translation key for the item text,
                    // the image key, and the item's Name, which OnContextStripItemClick compares
                    // to decide the action.
                    result.Items.Add(Environment.Translator[Plugin.Name, i_itemName],
                        _imageList.Images[i_itemName],
                        OnContextStripItemClick);
                    result.Items[result.Items.Count - 1].Name = i_itemName;
                }
            }
            return result;
        }

        /// <summary>
        /// Dispatches a context menu action on the currently selected node by matching the item's
        /// Name against enum names. Each branch stores the name of the node to select afterwards in
        /// tmpNodeName.
        /// </summary>
        private void OnContextStripItemClick(object sender, EventArgs e)
        {
            string senderName = ((ToolStripItem)sender).Name;
            string tmpNodeName = string.Empty;
            LORLARIA.GM.N612.Forum.BL.BO.Forum tmpForum = null;
            TreeNode selNode = _tvForumStructure.SelectedNode;

            if (senderName == ForumContextMenuStripOperations.ForumContextMenuAddNewSection.ToString())
            {
                // Order is placed after the existing children, e.g. 3 sections under the root
                // gives Order 4. A null parent makes AppendNewNode attach the node to the root.
                tmpForum = AddNewForumSection(null, selNode.Nodes.Count + 1, selNode.FullPath);
                if (tmpForum != null)
                {
                    AppendNewNode(tmpForum, -1);
                    tmpNodeName = Convert.ToString(tmpForum.ID);
                }
            }
            else if (senderName == ForumContextMenuStripOperations.ForumContextMenuAddNewSectionBelow.ToString())
            {
                tmpForum = InsertBelow(selNode);
                if (tmpForum != null)
                {
                    // The new node goes directly after the selected one, matching the Order that
                    // InsertBelow gave it.
                    AppendNewNode(tmpForum, selNode.Index + 1);
                    tmpNodeName = Convert.ToString(tmpForum.ID);
                }
            }
            else if (senderName == ForumContextMenuStripOperations.ForumContextMenuAddNewSectionUnder.ToString())
            {
                tmpForum = InsertUnder(selNode);
                if (tmpForum != null)
                {
                    // Inserted at the selected node's own index, so the new node appears before
                    // the selected one, matching the Order shifts done in InsertUnder.
                    AppendNewNode(tmpForum, selNode.Index);
                    tmpNodeName = Convert.ToString(tmpForum.ID);
                }
            }
            else if (senderName == ForumContextMenuStripOperations.ForumContextMenuAddNewSubSection.ToString())
            {
                // A subsection can be added only when the grid shows no topics for the selected
                // section; otherwise a warning is shown and nothing is created.
                if (_dataGridBinder.ObjectListCount == 0)
                {
                    tmpForum = AddNewForumSection(Convert.ToInt64(selNode.Name), selNode.Nodes.Count + 1, selNode.FullPath);
                    if (tmpForum != null)
                    {
                        AppendNewNode(tmpForum, -1);
                        tmpNodeName = tmpForum.ID.ToString();
                    }
                }
                else
                {
                    MsgBox.Warning(Environment, TranslationNamespace, TranslationKeys.CannotAddNewTopic);
                }
            }
            else if (senderName == ForumContextMenuStripOperations.ForumContextMenuAddNewTopic.ToString())
            {
                AddNewTopic();
                // The grid is reloaded for the selected section so that the new topic appears in
                // it.
                _dataGridBinder.LoadData(selNode.Name);
                tmpNodeName = selNode.Name;
            }
            else if (senderName == ForumContextMenuStripOperations.ForumContextMenuDeleteSection.ToString())
            {
                // The confirmation text depends on whether the section's grid currently lists any
                // topics.
                if (MsgBox.QuestionYesNo(Environment, TranslationNamespace, _dataGridBinder.ObjectListCount > 0 ? TranslationKeys.DeleteSectionWithTopics : TranslationKeys.DeleteSectionWithoutTopics))
                {
                    DeleteForumSection(selNode);
                    //odświeżenie gridowej listy i TreeView'a
                    _dataGridBinder.LoadData(null);
                    // DeleteForumSection only changes the store, so the tree is rebuilt from it,
                    // and the root is reselected afterwards.
                    InitializeTreeView();
                    tmpNodeName = "0";
                }
            }
            else if (senderName == ForumContextMenuStripOperations.ForumContextMenuEditSection.ToString())
            {
                tmpForum = EditForumSection(Convert.ToInt64(selNode.Name));
                //zabranie, dodanie odpowiedniego tekstu w nazwie
                if (tmpForum != null)
                {
                    selNode.Text = tmpForum.Name;
                }
                // The node keeps its name (its ID), so it stays selected whether or not the dialog
                // was confirmed.
                tmpNodeName = selNode.Name;
            }
            else if (senderName == ForumContextMenuStripOperations.ForumContextMenuMoveDown.ToString())
            {
                MoveDown(selNode);
                // selNode belongs to the tree removed by the rebuild, but its Name still finds the
                // matching new node below.
                InitializeTreeView();
                tmpNodeName = selNode.Name;
            }
            else if (senderName == ForumContextMenuStripOperations.ForumContextMenuMoveUp.ToString())
            {
                MoveUp(selNode);
                InitializeTreeView();
                tmpNodeName = selNode.Name;
            }
            //zaznaczenie Node'a
            if (_tvForumStructure.Nodes.Find(tmpNodeName, true).GetLength(0) > 0)
            {
                _tvForumStructure.SelectedNode = _tvForumStructure.Nodes.Find(tmpNodeName, true)[0];
                _tvForumStructure.SelectedNode.EnsureVisible();
            }
            else
            {
                _tvForumStructure.SelectedNode = _tvForumStructure.Nodes[0];
                _tvForumStructure.SelectedNode.EnsureVisible();
            }
        }

        /// <summary>
        /// Wstawienie nowego tematu do bazy
        /// </summary>
        private ForumStructureView AddNewTopic()
        {
            FNewTopic f = Gemini.Core.WinForms.Base.Form.Create<FNewTopic>(Plugin, Environment);
            // The parent ID is the selected node's name, so a topic added while the root is
            // selected gets parent 0.
            f.ParentID = Convert.ToInt64(_tvForumStructure.SelectedNode.Name);
            f.TopicSection = _tvForumStructure.SelectedNode.FullPath;
            f.ForumTopic = null;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The parent is loaded again from the store by ID. Only values from the dialog
                // plus fixed flags are passed.
                var i_newTopic = _blForum.CreateForumTopic(f.TopicTitle,
                        f.Description,
                        _blForum.RestoreForumByID(f.ParentID),
                        null,
                        f.ForumElementID,
                        f.Flags,
                        f.ISO639_3,
                        true,
                        f.IsVisible,
                        f.PostText,
                        false);
                // A newly created topic has no posts yet, so its view is built with a count of 0.
                return new ForumStructureView(i_newTopic, 0, _dictionaryAuthor);
            }
            return null;
        }

        /// <summary>
        /// Wstawienie nowej sekcji do bazy
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.BO.Forum AddNewForumSection(long? ParentID, int? Order, string ParentSection)
        {
            LORLARIA.GM.N612.Forum.BL.BO.Forum i_newSection = null;            
            var f = Gemini.Core.WinForms.Base.Form.Create<FNewForumSection>(Plugin, Environment);
            f.ParentSection = ParentSection;
            // A subsection starts with its parent's language preselected in the dialog; a
            // top-level section uses the dialog's default.
            if (ParentID.HasValue)
            {
                var parent = _blForum.RestoreForumByID(ParentID);
                f.ISO639_3 = Environment.LanguageConfig.Get(parent.ISO639_3);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The section is stored as soon as the first dialog is confirmed. The second
                // dialog only adds details, so cancelling it still leaves a saved section with
                // default values.
                i_newSection = _blForum.CreateForumSection(f.ForumName, null, ParentID, Order, null, LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.None, f.ISO639_3, false, false);
                //dodanie danych specyficznych dla tematu
                if(i_newSection != null)
                {
                    var f2 = Gemini.Core.WinForms.Base.Form.Create<FNewSection>(Plugin, Environment);
                    f2.ParentSection = ParentSection;
                    f2.ForumElementList = _blForum.RestoreForumElement();
                    f2.Forum = i_newSection;
                    if(f2.ShowDialog() == DialogResult.OK)
                    {
                        _blForum.UpdateForumSection(f2.Forum);
                    }
                    // Both dialogs are disposed here once they are closed.
                    f2.Dispose();
                    f2 = null;
                }
            }
            f.Dispose();
            f = null;
            // Null when the first dialog is cancelled or creation returns null. Callers test for
            // null before adding a node.
            return i_newSection;
        }

        /// <summary>
        /// Edycja FormaSection
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.BO.Forum EditForumSection(long? ID)
        {
            // The section is returned even if the dialog is cancelled, so the caller always copies
            // its current Name back into the node text.
            LORLARIA.GM.N612.Forum.BL.BO.Forum i_section = _blForum.RestoreForumByID(ID);
            FNewSection f = Gemini.Core.WinForms.Base.Form.Create<FNewSection>(Plugin, Environment);
            if (i_section != null)
            {
                // Uses the parent's path because the dialog shows where the edited section sits,
                // not the section itself.
                f.ParentSection = _tvForumStructure.SelectedNode.Parent.FullPath;
                f.ForumElementList = _blForum.RestoreForumElement();
                f.Forum = i_section;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _blForum.UpdateForumSection(f.Forum);
                }
            }
            f.Dispose();
            return i_section;
        }

        /// <summary>
        /// Usunięcie node'a
        /// </summary>        
        private void DeleteForumSection(TreeNode Node)
        {     
            // Deletes bottom-up: a child's own children go first, then the child's topics, then
            // the child section, and finally the topics and section of Node itself.
            foreach (TreeNode item in Node.Nodes)
            {
                //jeżeli wybrany node jest sekcją (posiada dzieci node'y) rekurencyjnie najpierw wchodzimy w znajdujące
                //się w pod wybranym node'm node'y i je usuwamy
                if (item.Nodes.Count > 0)
                {
                    DeleteForumSection(item);
                }
                //pobranie wszystkich tematów z bazy które już nie mają nic pod spodem
                var topics = _blForum.RestoreForumTopicsByParentID(Convert.ToInt64(item.Name));
                foreach (var topic in topics)
                {
                    _blForum.RemoveForumTopic(topic);
                }
                // pobranie sekcji z bazy w celu jej usunięcia
                var section = _blForum.RestoreForumByID(Convert.ToInt64(item.Name));
                // The null check lets a section that the store no longer returns be skipped, for
                // example a child already handled by the recursive call.
                if (section != null)
                {
                    _blForum.RemoveForumSection(section);
                }
            }
            // Topics directly under Node are removed only after all of its child sections.
            foreach (var topic in _blForum.RestoreForumTopicsByParentID(Convert.ToInt64(Node.Name)))
            {
                _blForum.RemoveForumTopic(topic);
            }
            // pobranie sekcji z bazy w celu jej usunięcia
            var forumSection = _blForum.RestoreForumByID(Convert.ToInt64(Node.Name));
            if (forumSection != null)
            {
                _blForum.RemoveForumSection(forumSection);
            }
        }

        /// <summary>
        /// Zamiana miejscami node'a i już istniejącego w dół
        /// </summary>
        private void MoveDown(TreeNode Node)
        {
            // Swaps Order values with the next sibling by adding and subtracting 1. For example,
            // the selected node at 2 and the next at 3 become 3 and 2. The caller rebuilds the
            // tree afterwards.
            TreeNode prevNode = Node.NextNode;
            var forum = _blForum.RestoreForumByID(Convert.ToInt64(Node.Name));
            //zmiana kolejności wybranego node'a
            forum.Order = forum.Order + 1;
            _blForum.UpdateForumSection(forum);
            //zmiana kolejności następnego node'a
            forum = _blForum.RestoreForumByID(Convert.ToInt64(prevNode.Name));
            forum.Order = forum.Order - 1;
            _blForum.UpdateForumSection(forum);
        }

        /// <summary>
        /// Zamiana miejscami node'a i już istniejącego w górę
        /// </summary>        
        private void MoveUp(TreeNode Node)
        {
            // Mirror of MoveDown, swapping with the previous sibling. For example, the selected
            // node at 3 and the previous at 2 become 2 and 3.
            TreeNode prevNode = Node.PrevNode;
            var forum = _blForum.RestoreForumByID(Convert.ToInt64(Node.Name));
            //zmiana kolejności wybranego node'a
            forum.Order = forum.Order - 1;
            _blForum.UpdateForumSection(forum);
            //zmiana kolejności poprzedniego node'a
            forum = _blForum.RestoreForumByID(Convert.ToInt64(prevNode.Name));
            forum.Order = forum.Order + 1;
            _blForum.UpdateForumSection(forum);
        }

        /// <summary>
        /// Dodawanie node'a nad zaznaczonym
        /// </summary>        
        private LORLARIA.GM.N612.Forum.BL.BO.Forum InsertUnder(TreeNode Node)
        {
            LORLARIA.GM.N612.Forum.BL.BO.Forum result;
            TreeNode i_tmpNode = Node;
            var i_tmpForum = _blForum.RestoreForumByID(Convert.ToInt64(i_tmpNode.Name));
            // The new section takes the selected node's Order. Once it is created, the selected
            // node and every later sibling move up by one. For example, with the selected node at
            // 3 and the next at 4, the new section gets 3, the selected node 4 and the next 5.
            result = AddNewForumSection(i_tmpForum.ParentID, i_tmpForum.Order, Node.Parent.FullPath);
            // A null result, meaning the dialog was cancelled, skips all shifts, so the existing
            // orders stay unchanged.
            while (result != null && i_tmpNode != null)
            {
                i_tmpForum.Order = i_tmpForum.Order + 1;
                _blForum.UpdateForumSection(i_tmpForum);
                i_tmpNode = i_tmpNode.NextNode;
                if (i_tmpNode != null)
                {
                    i_tmpForum = _blForum.RestoreForumByID(Convert.ToInt64(i_tmpNode.Name));
                }
            }
            return result;
        }

        /// <summary>
        /// Dodawanie node'a pod zaznaczonym
        /// </summary>        
        private LORLARIA.GM.N612.Forum.BL.BO.Forum InsertBelow(TreeNode Node)
        {

            LORLARIA.GM.N612.Forum.BL.BO.Forum result;
            TreeNode i_tmpNode;
            // Once the new section is stored, shifts every later sibling's Order up by one, so the
            // slot at Order + 1 is left to it. Example: the selected node has Order 3 and later
            // siblings 4 and 5; they become 5 and 6, and the new section gets 4.
            result = _blForum.RestoreForumByID(Convert.ToInt64(Node.Name));
            // result is reused: first it holds the selected section, then the new section, or null
            // if the dialog is cancelled, in which case the loop does not run.
            result = AddNewForumSection(result.ParentID, result.Order + 1, Node.Parent.FullPath);
            for (i_tmpNode = Node.NextNode; result != null && i_tmpNode != null; i_tmpNode = i_tmpNode.NextNode)
            {
                var i_tmpForum = _blForum.RestoreForumByID(Convert.ToInt64(i_tmpNode.Name));
                i_tmpForum.Order = i_tmpForum.Order + 1;
                _blForum.UpdateForumSection(i_tmpForum);
            }
            return result;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer's component container along with the control.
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
        /// Designer layout: a toolbar docked at the top, and below it a one-column table with the
        /// tree (50%), a 20-pixel title panel, the 25-pixel topic toolbar and the topic grid (50%).
        /// The tree's AfterSelect and NodeMouseClick events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this._toolBar = new Gemini.Core.WinForms.Controls.GToolBar();
            this._mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._dgvForum = new Gemini.Core.WinForms.Controls.GDataGridView();
            this._toolBarTopicList = new Gemini.Core.WinForms.Controls.GToolBar();
            this._tvForumStructure = new System.Windows.Forms.TreeView();
            this._panelTopicBoxTitle = new Gemini.Core.WinForms.Controls.GPanel();
            this._labelTopicBoxTitle = new Gemini.Core.WinForms.Controls.GLabel();
            this._mainTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvForum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._panelTopicBoxTitle)).BeginInit();
            this._panelTopicBoxTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // _toolBar
            // 
            this._toolBar.ButtonsConfig = "11,12,13,14,10,15,16,10,18";
            this._toolBar.Location = new System.Drawing.Point(0, 0);
            this._toolBar.Name = "_toolBar";
            this._toolBar.Size = new System.Drawing.Size(748, 25);
            this._toolBar.TabIndex = 2;
            // 
            // _mainTableLayoutPanel
            // 
            this._mainTableLayoutPanel.ColumnCount = 1;
            this._mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._mainTableLayoutPanel.Controls.Add(this._dgvForum, 0, 3);
            this._mainTableLayoutPanel.Controls.Add(this._toolBarTopicList, 0, 2);
            this._mainTableLayoutPanel.Controls.Add(this._tvForumStructure, 0, 0);
            this._mainTableLayoutPanel.Controls.Add(this._panelTopicBoxTitle, 0, 1);
            this._mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mainTableLayoutPanel.Location = new System.Drawing.Point(0, 25);
            this._mainTableLayoutPanel.Name = "_mainTableLayoutPanel";
            this._mainTableLayoutPanel.RowCount = 4;
            this._mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._mainTableLayoutPanel.Size = new System.Drawing.Size(748, 458);
            this._mainTableLayoutPanel.TabIndex = 3;
            // 
            // _dgvForum
            // 
            this._dgvForum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._dgvForum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dgvForum.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dgvForum.Location = new System.Drawing.Point(0, 251);
            this._dgvForum.Margin = new System.Windows.Forms.Padding(0);
            this._dgvForum.Name = "_dgvForum";
            this._dgvForum.RowHeadersVisible = false;
            this._dgvForum.RowTemplate.Height = 18;
            this._dgvForum.Size = new System.Drawing.Size(748, 207);
            this._dgvForum.TabIndex = 6;
            // 
            // _toolBarTopicList
            // 
            this._toolBarTopicList.ButtonsConfig = "11,12,13,14,10,16,10,18";
            this._toolBarTopicList.Location = new System.Drawing.Point(0, 226);
            this._toolBarTopicList.Name = "_toolBarTopicList";
            this._toolBarTopicList.Size = new System.Drawing.Size(748, 25);
            this._toolBarTopicList.TabIndex = 5;
            // 
            // _tvForumStructure
            // 
            this._tvForumStructure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._tvForumStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tvForumStructure.HideSelection = false;
            this._tvForumStructure.Location = new System.Drawing.Point(3, 3);
            this._tvForumStructure.Name = "_tvForumStructure";
            this._tvForumStructure.Size = new System.Drawing.Size(742, 200);
            this._tvForumStructure.TabIndex = 4;
            this._tvForumStructure.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._tvForumStructure_AfterSelect);
            this._tvForumStructure.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeNodeMouseClick);
            // 
            // _panelTopicBoxTitle
            // 
            this._panelTopicBoxTitle.Appearance.Options.UseBackColor = true;
            this._panelTopicBoxTitle.Controls.Add(this._labelTopicBoxTitle);
            this._panelTopicBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelTopicBoxTitle.Location = new System.Drawing.Point(0, 206);
            this._panelTopicBoxTitle.Margin = new System.Windows.Forms.Padding(0);
            this._panelTopicBoxTitle.Name = "_panelTopicBoxTitle";
            this._panelTopicBoxTitle.Size = new System.Drawing.Size(748, 20);
            this._panelTopicBoxTitle.TabIndex = 7;
            // 
            // _labelTopicBoxTitle
            // 
            this._labelTopicBoxTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._labelTopicBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelTopicBoxTitle.Location = new System.Drawing.Point(2, 2);
            this._labelTopicBoxTitle.Name = "_labelTopicBoxTitle";
            this._labelTopicBoxTitle.Size = new System.Drawing.Size(91, 13);
            this._labelTopicBoxTitle.TabIndex = 0;
            this._labelTopicBoxTitle.Text = "Lista tematów";
            // 
            // UCList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._mainTableLayoutPanel);
            this.Controls.Add(this._toolBar);
            this.Name = "UCList";
            this.Size = new System.Drawing.Size(748, 483);
            this._mainTableLayoutPanel.ResumeLayout(false);
            this._mainTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvForum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._panelTopicBoxTitle)).EndInit();
            this._panelTopicBoxTitle.ResumeLayout(false);
            this._panelTopicBoxTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
