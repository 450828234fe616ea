/*
 * Lets a user move a forum topic from one forum node to another. On start it builds two copies of
 * the forum structure tree from the business layer, and the "from" tree drives a grid listing the
 * topics of the selected leaf node. The move button sets the current grid topic's parent to the
 * node selected in the "to" tree, saves it with MoveTopic, then rebuilds both trees and reselects
 * the earlier nodes by name. Node names hold forum IDs as strings, with "0" for the added root
 * node, and these names link the trees, the grid loading and the move.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Utility.Collections;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.GM.N612.Forum.BL.ForumStructureView;

namespace LORLARIA.GM.N612.Forum.WinForms.Forum
{
    using ForumElement = LORLARIA.GM.N612.Forum.BL.BO.ForumElement;
    public partial class UCMoveTopic : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl
    {
        /// <summary>
        /// Keys looked up by the translator: the message keys go to MsgBox with
        /// TranslationNamespace, while the root key is read under Plugin.Name.
        /// </summary>
        internal class TranslationKeys
        {
            public static string TreeRoot = "ForumStructure_TreeRoot";

            public static string SelectNoTopic = "ForumMoveTopic_SelectNoTopic";

            public static string CannotMoveTopic = "ForumMoveTopic_CannotMoveTopic";

            public static string CorrectMoveTopic = "ForumMoveTopic_CorrectMoveTopic";
        }

        private BL.Forum _blForum;
        /// <summary>
        /// Operator danych grida
        /// </summary>
        protected GGridBinder<ForumStructureView> _dataGridBinder;
        /// <summary>
        /// Lista ikon
        /// </summary>
        private ImageList _imageList;
        /// <summary>
        /// Lista elementow forum
        /// </summary>
        private List<ForumElement> _listForumElement;
        /// <summary>
        /// Author-name lookup shared by every ForumStructureView row, built over GetAuthorName with
        /// string.Empty as its second argument.
        /// </summary>
        private AutoDictionary<long?, string> _dictionaryAuthor;


        public UCMoveTopic()
        {
            InitializeComponent();
        }

        protected override void DoStart()
        {
            base.DoStart();
            // Setup runs here rather than in the constructor; InitAll reads Environment and
            // creates the business layer object that every other method uses.
            InitAll();
        }

        private void InitAll()
        {
            SetToolBar(_toolBar);

            _blForum = new BL.Forum(Environment);
            _dictionaryAuthor = new AutoDictionary<long?, string>(_blForum.GetAuthorName, string.Empty);
            _imageList = new ImageList();
            _toolBar.ButtonsConfig = "15";

            _dataGridBinder = new GGridBinder<ForumStructureView>(_dgvForum);
            _dataGridBinder.InitColumns("Name", "PostCount", "Author", "CreateDate", "EditDate");
            // OnLoadData supplies the rows each time LoadData is called on the binder.
            _dataGridBinder.OnLoadData += OnLoadData;

            _toolBar.OnItemClick += ItemClick;
            _tvTreeMoveFrom.NodeMouseClick += TreeNodeMouseClick;
            _tvTreeMoveFrom.AfterSelect += _tvTreeMoveFrom_AfterSelect;
            _btnMove.Click += _btnMove_Click;

            // Gives the topic-list toolbar the same binder, so its buttons act on this grid.
            _toolBarTopicList.GGridBinder = _dataGridBinder;

            InitializeTreeView(_tvTreeMoveFrom);
            InitializeTreeView(_tvTreeMoveTo);

            // Starts the grid with a null parameter, the same value SelectNode passes for nodes
            // that have children.
            _dataGridBinder.LoadData(null);
        }

        private void _btnMove_Click(object sender, System.EventArgs e)
        {
            LORLARIA.GM.N612.Forum.BL.BO.Forum forum;
            string nodeBeforeName = string.Empty;
            string nodeAfterName = string.Empty;

            if (_dataGridBinder.Current == null)
            {
                MsgBox.Warning(Environment, TranslationNamespace, TranslationKeys.SelectNoTopic);
                return;
            }

            // The target must be a leaf: GetNodeCount(true) counts all descendants, so any node
            // with children, including root "0" whenever forums hang under it, is refused.
            if (_tvTreeMoveTo.SelectedNode.GetNodeCount(true) > 0)
            {
                MsgBox.Warning(Environment, TranslationNamespace, TranslationKeys.CannotMoveTopic);
                return;
            }

            // Names are saved before the rebuild, because InitializeTreeView clears every node and
            // the selection can only be restored by name.
            nodeBeforeName = _tvTreeMoveFrom.SelectedNode.Name;
            nodeAfterName = _tvTreeMoveTo.SelectedNode.Name;

            forum = _dataGridBinder.Current.Source;
            // Node names are forum IDs, so the new parent ID is parsed straight from the target
            // node's name.
            forum.ParentID = Convert.ToInt64(_tvTreeMoveTo.SelectedNode.Name);

            if (_blForum.MoveTopic(forum))
            {
                MsgBox.Information(Environment, TranslationNamespace, TranslationKeys.CorrectMoveTopic);
                InitializeTreeView(_tvTreeMoveFrom);
                InitializeTreeView(_tvTreeMoveTo);

                // Find with true searches the whole tree; if the old node is gone, the selection
                // stays on the root that InitializeTreeView selected.
                if (_tvTreeMoveFrom.Nodes.Find(nodeBeforeName, true).GetLength(0) > 0)
                {
                    _tvTreeMoveFrom.SelectedNode = _tvTreeMoveFrom.Nodes.Find(nodeBeforeName, true)[0];
                    _tvTreeMoveFrom.SelectedNode.EnsureVisible();
                }

                if (_tvTreeMoveTo.Nodes.Find(nodeAfterName, true).GetLength(0) > 0)
                {
                    _tvTreeMoveTo.SelectedNode = _tvTreeMoveTo.Nodes.Find(nodeAfterName, true)[0];
                    _tvTreeMoveTo.SelectedNode.EnsureVisible();
                }
            }
        }

        /// <summary>
        /// Only Refresh is handled; rebuilding both trees also resets each selection to the root.
        /// </summary>
        private void ItemClick(GToolBar.GToolBarItemEventArgs Args)
        {
            if (Args.ButtonType == GToolBar.ButtonType.Refresh)
            {
                InitializeTreeView(_tvTreeMoveFrom);
                InitializeTreeView(_tvTreeMoveTo);
            }
        }

        protected override void DoOnClose()
        {
            base.DoOnClose();
            if (_dataGridBinder != null)
            {
                _dataGridBinder.OnLoadData -= OnLoadData;
            }

            _toolBar.GGridBinder = null;
            _toolBarTopicList.GGridBinder = null;
            _tvTreeMoveFrom.Dispose();
            _tvTreeMoveTo.Dispose();
        }

        /// <summary>
        /// Args.Param is the name of a leaf node in the "from" tree, i.e. a forum ID, converted to
        /// int to fetch that forum's topics; each row gets its post count from CountByForum. A null
        /// Args yields an empty list.
        /// </summary>
        private IList<ForumStructureView> OnLoadData(GGridBinderArgs Args)
        {
            List<ForumStructureView> list = new List<ForumStructureView>();

            if (Args != null)
            {
                foreach (LORLARIA.GM.N612.Forum.BL.BO.Forum forum in _blForum.RestoreForumTopicsByParentID(Convert.ToInt32((object)Args.Param)))
                {
                    list.Add(new ForumStructureView(forum,
                        _blForum.CountByForum(forum),
                        _dictionaryAuthor));
                }
            }

            return list;
        }

        /// <summary>
        /// Rebuilds a tree from scratch: it clears the nodes, adds root "0" with translated text,
        /// then places each forum under the node whose Name equals its parent ID. A forum is added
        /// only if its parent node is already in the tree when it is reached, so the order of
        /// RestoreForumStructure matters. Ends with everything expanded and the root selected.
        /// </summary>
        private void InitializeTreeView(TreeView Tree)
        {
            TreeNode rootNode = new TreeNode();
            Tree.Nodes.Clear();

            TreeNode tmpNode;
            string parentNodeName;

            List<BL.BO.Forum> list = _blForum.RestoreForumStructure();

            InitializeImageList();
            Tree.ImageList = _imageList;
            Tree.ShowNodeToolTips = true;

            rootNode.Name = "0";
            rootNode.Text = Environment.Translator[Plugin.Name, TranslationKeys.TreeRoot];
            rootNode.ImageKey = rootNode.SelectedImageKey = "GeminiLogo";

            Tree.Nodes.Add(rootNode.Clone() as TreeNode);

            foreach (LORLARIA.GM.N612.Forum.BL.BO.Forum elem in list)
            {
                // Example: ParentID 5 gives parent name "5"; a null ParentID puts the forum under
                // root "0".
                parentNodeName = elem.ParentID == null ? "0" : Convert.ToString(elem.ParentID);
                tmpNode = new TreeNode();

                tmpNode.Name = Convert.ToString(elem.ID);
                tmpNode.Text = elem.Name;
                tmpNode.ToolTipText = elem.Description;
                // ToString on a null long? gives an empty string, so forums with no element get
                // BlankImage; others use the element name, which matches an image key only when
                // InitializeImageList loaded that element's icon.
                if (!string.IsNullOrEmpty(elem.ForumElementID.ToString()))
                {
                    tmpNode.ImageKey = tmpNode.SelectedImageKey = GetForumElementName(elem.ForumElementID);
                }
                else
                {
                    tmpNode.ImageKey = tmpNode.SelectedImageKey = "BlankImage";
                }

                AddNewNode(Tree.Nodes, parentNodeName, tmpNode);
            }

            Tree.ExpandAll();

            if (Tree.Nodes.Count > 0)
            {
                Tree.SelectedNode = Tree.Nodes[0];
                Tree.SelectedNode.EnsureVisible();
            }
        }

        private void InitializeImageList()
        {
            // Refreshes the element list that GetForumElementName searches; icons are keyed by
            // element name and loaded from IconURL only when that file exists.
            _listForumElement = _blForum.RestoreForumElement();

            _imageList.Images.Add("BlankImage", LORLARIA.GM.N612.Forum.WinForms.Properties.Resources.Blank_1x1);
            _imageList.Images.Add("GeminiLogo", LORLARIA.GM.N612.Forum.WinForms.Properties.Resources.GeminiLogo_64x64);
            foreach (ForumElement elem in _listForumElement)
            {
                if (!string.IsNullOrEmpty(elem.IconURL) && System.IO.File.Exists(elem.IconURL))
                {
                    _imageList.Images.Add(elem.Name, System.Drawing.Image.FromFile(elem.IconURL));
                }
            }
        }

        /// <summary>
        /// Depth-first search: each node is checked, and if it does not match, its children are
        /// searched before the next sibling. The child is cloned on insert, so one TreeNode object
        /// is never put into two collections; with no matching name nothing is added.
        /// </summary>
        private void AddNewNode(TreeNodeCollection Nodes, string NodeKey, TreeNode Child)
        {
            foreach (TreeNode item in Nodes)
            {
                if (item.Name == NodeKey)
                {
                    item.Nodes.Add(Child.Clone() as TreeNode);
                    break;
                }
                else
                {
                    AddNewNode(item.Nodes, NodeKey, Child);
                }
            }
        }

        /// <summary>
        /// Linear search by ID; returns an empty string when no element matches.
        /// </summary>
        private string GetForumElementName(long? ID)
        {
            foreach (ForumElement elem in _listForumElement)
            {
                if (elem.ID == ID)
                {
                    return elem.Name;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Both a mouse click and AfterSelect on the "from" tree land here; a leaf loads its topics
        /// using its name as the parameter, while a node with children clears the grid by loading
        /// with null.
        /// </summary>
        private void SelectNode(TreeNode Node)
        {
            if (Node.GetNodeCount(false) <= 0)
            {
                _dataGridBinder.LoadData(Node.Name);
            }
            else
            {
                _dataGridBinder.LoadData(null);
            }

            _tvTreeMoveFrom.SelectedNode = Node;
        }

        private void TreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            SelectNode(e.Node);
        }

        private void _tvTreeMoveFrom_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            SelectNode(((TreeNode)e.Node));
        }
    }
}
