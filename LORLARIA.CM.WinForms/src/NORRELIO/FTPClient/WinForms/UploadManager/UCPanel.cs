/*
 * Lets the user browse the local disks in a tree, list the files of the selected folder with their
 * shell icons, and queue files for upload to an FTP server by dragging them onto a transfer list.
 * DoStart calls InitAll, which reads the server settings from the plug-in's params and builds the
 * "Mój komputer" root with one node per drive. Selecting a node first lists its subfolders once
 * (OpenNode) and then rebuilds the file list (LoadFiles). A drop clones the selected file items
 * into the queue, and the context menu sends or removes queued items. The handlers share
 * _selectedNode, which sets the folder for drops and double-clicks, and the two image lists that
 * the list items index into.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using LORLARIA.CM.NORRELIO.FTPClient.BL;

namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.UploadManager
{
    /// <summary>
    /// Nothing works until DoStart has run, because the tree, the drive nodes, the AfterSelect
    /// handler and _ftpServerSettings are all set up in InitAll.
    /// </summary>
    public class UCPanel : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl<LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        #region private const and types

        /// <summary>
        /// Flags: a node's Tag holds its kind (MyComputer, Drive or Folder), with Loaded added once
        /// its child folders have been listed.
        /// </summary>
        [Flags]
        private enum TreeItemType : int
        {
            /// <summary>
            /// Each member is a separate bit, so Drive | Loaded (10) or Folder | Loaded (12) can be
            /// stored in one Tag and tested with &amp;. None is the value kept when a Tag holds no
            /// TreeItemType.
            /// </summary>
            None = 0,
            MyComputer = 1,
            Drive = 2,
            Folder = 4,
            Loaded = 8
        }

        #endregion // private const and types

        #region variables

        /// <summary>
        /// Indexes into _imgTree, in the order set by the designer: 0 display, 1 hard drive, 2
        /// closed folder, 3 opened folder.
        /// </summary>
        private const Int32 ROOT_NODE_IMAGE_INDEX = 0;
        private const Int32 HDR_NODE_IMAGE_INDEX = 1;
        private const Int32 FOLDER_CLOSED_IMAGE_INDEX = 2;
        private const Int32 FOLDER_OPENED_IMAGE_INDEX = 3;

        /// <summary>
        /// Holds the icons of the files in the folder shown now. LoadFiles empties it on every
        /// selection, and each _lstFiles item's ImageIndex points into it.
        /// </summary>
        private System.Windows.Forms.ImageList _fileIcons = new ImageList();
        /// <summary>
        /// Grows by one image per dropped file and is emptied only when the queue becomes empty.
        /// </summary>
        private System.Windows.Forms.ImageList _transferIcons = new ImageList();
        /// <summary>
        /// The null check in InitAll means a second call reuses this node rather than adding a
        /// second root.
        /// </summary>
        private TreeNode _myComputer;
        /// <summary>
        /// Set on every tree selection. The double-click and drop handlers build file paths from
        /// it.
        /// </summary>
        private TreeNode _selectedNode;
        /// <summary>
        /// Built in InitAll, and handed by reference to each queued transfer when it is dropped.
        /// </summary>
        private FtpServerSettings _ftpServerSettings;

        #endregion // variables

        #region constructor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UCPanel()
        {
            InitializeComponent();
        }

        #endregion // constructor

        #region base

        /// <summary>
        /// InitAll runs after the base start-up, so a panel that is constructed but never started
        /// has an empty tree and no server settings.
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();

            InitAll();
        }

        protected override void DoOnClose()
        {
            base.DoOnClose();

        }

        #endregion // base
        
        private void InitAll()
        {
            // The server is the one the configuration gives in the params of the plug-in's window.
            Gemini.Core.BL.Interface.IParamConfig settings = Plugin.Description.Params;
            // The port must parse as an integer. Otherwise Int32.Parse throws a FormatException
            // and the rest of InitAll does not run.
            _ftpServerSettings = new FtpServerSettings(settings["server"].Value, Int32.Parse(settings["port"].Value), settings["remote_dir"].Value, settings["login"].Value, settings["password"].Value, "");

            this.SetToolBar(_dataNavigator);

            //lista plikow
            _lstFiles.StateImageList = _fileIcons;

            //transfering
            _lstTransfer.StateImageList = _transferIcons;

            // The handler is detached while nodes are rebuilt so that clearing and adding nodes
            // does not trigger folder loading.
            _tree.AfterSelect -= _tree_AfterSelect;

            //drzewo
            if (_myComputer == null)
            {
                _myComputer = new TreeNode("Mój komputer", ROOT_NODE_IMAGE_INDEX, ROOT_NODE_IMAGE_INDEX);
                // Loaded is set on the root from the start, so OpenNode never lists children for
                // it. Its children come only from the drive loop below.
                _myComputer.Tag = TreeItemType.MyComputer | TreeItemType.Loaded;
                _tree.Nodes.Add(_myComputer);
            }

            // The root is created once, but the drive list is rebuilt on every call.
            _myComputer.Nodes.Clear();

            // GetDrives also returns drives that are not ready, such as an empty optical drive.
            // Listing one of them throws, and that exception is caught in OpenNode and LoadFiles.
            DriveInfo[] drives = DriveInfo.GetDrives();
            TreeNode node;
            foreach (System.IO.DriveInfo dr in drives)
            {
                // "C:\" becomes "C:"; GetNodePath adds the separators back.
                node = new TreeNode(dr.Name.Replace("\\", string.Empty),
                                    HDR_NODE_IMAGE_INDEX,
                                    HDR_NODE_IMAGE_INDEX);
                // A new drive node has no Loaded flag, so its folders are listed the first time it
                // is selected.
                node.Tag = TreeItemType.Drive;
                _myComputer.Nodes.Add(node);
            }

            // The handler was removed above, so this leaves exactly one subscription however many
            // times InitAll runs. The designer code does not wire AfterSelect.
            _tree.AfterSelect += new TreeViewEventHandler(_tree_AfterSelect);
        }

        #region user events

        private void _tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node is stored before any check, so a later drop or double-click uses whatever
            // was selected last.
            _selectedNode = e.Node;

            if (_selectedNode == null)
            {
                return;
            }

            if (_selectedNode.Tag == null)
            {
                return;
            }

            TreeItemType ti = TreeItemType.None;
            if (_selectedNode.Tag is TreeItemType)
            {
                ti = (TreeItemType)_selectedNode.Tag;
            }
            else
            {
                return;
            }

            // This matches exact values only, so a node already marked Loaded falls to default.
            // OpenNode would return early for it anyway.
            switch (ti)
            {
                case TreeItemType.Drive:
                    // OpenNode runs before LoadFiles, so the subfolders appear in the tree before
                    // the file list is filled.
                    OpenNode(_selectedNode);
                    break;
                case TreeItemType.Folder:
                    OpenNode(_selectedNode);
                    break;
                case TreeItemType.MyComputer:
                    break;
                default:
                    break;
            }

            // The file list is rebuilt on every selection, even for nodes whose subfolders are
            // already loaded.
            LoadFiles(_selectedNode);
        }

        #region _lstFiles

        private void _lstFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (_selectedNode == null)
            {
                return;
            }

            if (_lstFiles.SelectedItems != null && _lstFiles.SelectedItems.Count > 0)
            {
                // Only the first selected item is opened, taken from the folder of the current
                // tree selection.
                Process process = new Process();
                // Process.Start with only a file name opens the file with its associated
                // application.
                process.StartInfo.FileName = String.Format("{0}{1}"
                    , GetNodePath(_selectedNode), _lstFiles.SelectedItems[0].Text);
                // Process.Start throws if the file is gone or has no associated application, and
                // nothing in this handler catches that.
                process.Start();
            }
        }

        /// <summary>
        /// The SelectedListViewItemCollection is passed as the drag data; its type name is the
        /// format that _lstTransfer_DragEnter accepts.
        /// </summary>
        private void _lstFiles_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Copy is the only effect offered, which is the effect that _lstTransfer_DragDrop
            // requires in AllowedEffect.
            _lstFiles.DoDragDrop(_lstFiles.SelectedItems, DragDropEffects.Copy);
        }

        #endregion // _lstFiles

        #region _lstTransfer

        /// <summary>
        /// Effect stays None unless the drag carries ListView selected items, so drops from outside
        /// the file list are refused.
        /// </summary>
        private void _lstTransfer_DragEnter(object sender, DragEventArgs e)
        {
            // Check that each format is available.
            for (Int32 i = e.Data.GetFormats().Length - 1; i >= 0; i--)
            {
                // Check if a ListView control is being dragged.
                if (e.Data.GetFormats()[i].Equals(
                    "System.Windows.Forms.ListView+SelectedListViewItemCollection"))
                {
                    // Allow the data to be copied.
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        private void _lstTransfer_DragDrop(object sender, DragEventArgs e)
        {
            // The dropped items are read from _lstFiles.SelectedItems, not from e.Data.
            if (_lstFiles.SelectedItems.Count == 0)
            {
                return;
            }

            // AllowedEffect is what the drag source offered, and _lstFiles_ItemDrag offers Copy
            // alone.
            if (e.AllowedEffect != DragDropEffects.Copy)
            {
                return;
            }

            if (_selectedNode == null)
            {
                return;
            }

            // The path is read once, so every file in one drop is queued with the same folder.
            String path = GetNodePath(_selectedNode);

            int id;
            ListViewItem itemClone;
            foreach (ListViewItem item in _lstFiles.SelectedItems)
            {
                // The icon is copied because _fileIcons is cleared whenever another folder is
                // selected. A queued item must keep its own image in _transferIcons.
                _transferIcons.Images.Add(_fileIcons.Images[item.ImageIndex]);
                // This is the index of the image just added, because Add appends at the end.
                id = _transferIcons.Images.Count - 1;

                // The clone keeps the file name and size subitems, which fill the first two
                // columns of the queue. The Status column starts empty.
                itemClone = (ListViewItem)item.Clone();
                itemClone.ImageIndex = id;
                // The transfer keeps the folder path from the time of the drop, so later tree
                // selections do not change it.
                itemClone.Tag = new FtpListViewItemTransfer(itemClone, path, _ftpServerSettings);

                //kopiowanie do listy
                _lstTransfer.Items.Add(itemClone);
            }
        }

        private void usunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This always removes index 0, because each removal shrinks SelectedItems. A foreach
            // over the collection would fail once it changed.
            while (_lstTransfer.SelectedItems.Count > 0)
            {
                // The Tag is cleared before removal, so the row no longer refers to its
                // FtpListViewItemTransfer.
                _lstTransfer.SelectedItems[0].Tag = null;
                _lstTransfer.Items.Remove(_lstTransfer.SelectedItems[0]);
            }

            // Images are cleared only when the queue is empty. The remaining items' ImageIndex
            // values point to positions in _transferIcons, and those positions would shift if
            // single images were removed.
            if (_lstTransfer.Items.Count == 0)
            {
                _lstTransfer.Items.Clear();
                _transferIcons.Images.Clear();
            }
        }

        private void usunWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in _lstTransfer.Items)
            {
                item.Tag = null;
            }

            _lstTransfer.Items.Clear();
            // Items and images are cleared together, so no remaining item can hold an index into
            // the emptied _transferIcons.
            _transferIcons.Images.Clear();
        }

        /// <summary>
        /// The cast expects every queued Tag to be the FtpListViewItemTransfer set on drop.
        /// </summary>
        private void wyslijToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only selected rows are sent. The rows' check boxes play no part here.
            foreach (ListViewItem item in _lstTransfer.SelectedItems)
            {
                FtpListViewItemTransfer fitem = (FtpListViewItemTransfer)item.Tag;

                // An item that is still uploading is skipped, so a second click does not start it
                // again.
                if (fitem.InProgress)
                {
                    continue;
                }

                // Send a file to the server.
                fitem.Upload(null);
            }
        }

        #endregion // _lstTransfer

        #endregion // user events

        #region private functions

        private void LoadFiles(TreeNode Node)
        {
            // Counts the files one by one and serves as each new item's image index.
            Int32 id = 0;
            _lstFiles.Items.Clear();
            // Both lists are cleared before any early return, so selecting My Computer shows an
            // empty file list.
            _fileIcons.Images.Clear();

            if (Node == null)
            {
                return;
            }

            if (Node.Tag == null)
            {
                return;
            }

            TreeItemType ti = TreeItemType.None;
            if (Node.Tag is TreeItemType)
            {
                ti = (TreeItemType)Node.Tag;
            }
            else
            {
                return;
            }

            // The My Computer node has no file-system path.
            if ((ti & TreeItemType.MyComputer) == TreeItemType.MyComputer)
            {
                return;
            }

            String Path = GetNodePath(Node);

            // Any exception here is swallowed, for example a drive that is not ready or a folder
            // without access, and items added before it stay in the list.
            try
            {
                string[] files = Directory.GetFiles(Path);
                if ((files != null) && (files.Length > 0))
                {
                    Icon ico;
                    FileInfo fileInfo;
                    ListViewItem item;
                    foreach (String fn in files)
                    {
                        // The shell icon is taken per file. On Linux the fallback gives every file
                        // the same application icon.
                        ico = GetFileIcon(fn);
                        if (ico != null)
                        {
                            _fileIcons.Images.Add(ico);
                        }

                        fileInfo = new FileInfo(fn);

                        // The second column shows the size in raw bytes, so a 2048-byte
                        // "report.pdf" shows "2048".
                        item = new ListViewItem(new String[] { 
                            System.IO.Path.GetFileName(fn), 
                            fileInfo.Length.ToString() }, id);
                        _lstFiles.Items.Add(item);

                        id++;
                    }
                }
            }
            catch
            {
            }
        }

        private void OpenNode(TreeNode Node)
        {
            if (Node == null)
            {
                return;
            }

            if (Node.Tag == null)
            {
                return;
            }

            TreeItemType ti = TreeItemType.None;
            if (Node.Tag is TreeItemType)
            {
                ti = (TreeItemType)Node.Tag;
            }
            else
            {
                return;
            }

            // Children are listed only once. Later selections reuse the nodes already added.
            if ((ti & TreeItemType.Loaded) == TreeItemType.Loaded)
            {
                return;
            }

            // The Loaded test above has already returned, so only the exact values Drive and
            // Folder reach this point. My Computer never does.
            if (
                (ti == TreeItemType.Folder) ||
                (ti == TreeItemType.Drive)
                )
            {
                String Path = GetNodePath(Node);
                try
                {
                    // Only one level is listed. Each new folder's own subfolders are listed when
                    // that folder is selected.
                    string[] dirs = Directory.GetDirectories(Path);
                    if ((dirs != null) && (dirs.Length > 0))
                    {
                        TreeNode tNode;
                        foreach (String dr in dirs)
                        {
                            // Path ends with "\", so "C:\Windows\System32" with "C:\Windows\"
                            // removed gives "System32".
                            tNode = new TreeNode(dr.Replace(Path, string.Empty),
                                    FOLDER_CLOSED_IMAGE_INDEX,
                                    FOLDER_OPENED_IMAGE_INDEX);
                            // New folders carry no Loaded flag, which lets OpenNode list them on
                            // their first selection.
                            tNode.Tag = TreeItemType.Folder;
                            Node.Nodes.Add(tNode);
                        }
                    }
                }
                catch
                {

                }

                // Loaded is set even when GetDirectories threw. A folder that could not be read is
                // not retried.
                ti = ti | TreeItemType.Loaded;
                Node.Tag = ti;
            }
        }

        /// <summary>
        /// Builds the path from the root down, skipping My Computer and always ending with the
        /// system's separator, once (Mono on Linux lists no folder of a path written with "\", and
        /// takes "//" for a network path: its drive is "/"). For
        /// example, "System32" under "Windows" under "C:" gives "C:\Windows\System32\", so a file
        /// name can be appended directly.
        /// </summary>
        private String GetNodePath(TreeNode Node)
        {
            // The path starts from the node's own text, and each ancestor's text is put in front
            // of it.
            String sPath = Node.Text;

            TreeItemType ti = TreeItemType.None;
            while(Node.Parent != null)
            {
                Node = Node.Parent;

                // Every ancestor must carry a TreeItemType Tag. All nodes created in this class
                // set one.
                ti = (TreeItemType)Node.Tag;
                if ((ti & TreeItemType.MyComputer) != TreeItemType.MyComputer)
                {
                    // The ancestor's trailing separator is trimmed before one is added. On Linux
                    // the drive "/" trims to "", so "home" under "/" becomes "/home" rather than
                    // "//home".
                    sPath = String.Format("{0}{1}{2}", Node.Text.TrimEnd(System.IO.Path.DirectorySeparatorChar), System.IO.Path.DirectorySeparatorChar, sPath);
                }
            }
            // One separator is always added at the end. A lone drive "C:" gives "C:\", and a lone
            // "/" trims to "" and gives "/".
            return String.Format("{0}{1}", sPath.TrimEnd(System.IO.Path.DirectorySeparatorChar), System.IO.Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Frees the icon handle that SHGetFileInfo returned, once a managed copy has been made.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool DestroyIcon(IntPtr hIcon);

        private System.Drawing.Icon GetFileIcon(String FileName)
        {
            SHFILEINFO fInfo = new SHFILEINFO();

            try
            {
                // The SHGFI_ICON and SHGFI_SMALLICON flags request a small icon handle in
                // fInfo.hIcon. The return value is not checked, so a failed call shows up only as
                // a zero hIcon.
                Win32.SHGetFileInfo(FileName, 0, ref fInfo, (uint)Marshal.SizeOf(fInfo), (uint)(Win32.SHGFI_ICON | Win32.SHGFI_SMALLICON));
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No shell32 (Mono on Linux): the application's icon, so each listed file still has its image.
                return SystemIcons.Application;
            }

            // A zero handle means no icon was returned, and null is passed back.
            if (fInfo.hIcon.ToInt32() > 0)
            {
                // Icon.FromHandle does not own the handle. The clone gives an independent icon, so
                // the native handle can be destroyed on the next line.
                Icon ico = (Icon)Icon.FromHandle(fInfo.hIcon).Clone();
                DestroyIcon(fInfo.hIcon);
                return ico;
            }
            // When null comes back, LoadFiles adds no image to _fileIcons for that file.
            return null;
        }
        #endregion // private functions

        #region designer

        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gtlpAuthorList;
        private Gemini.Core.WinForms.Controls.GToolBar _dataNavigator;
        /// <summary>
        /// The image stream is read from resources. The key order set below (display, hard drive,
        /// closed folder, opened folder) is the order the index constants rely on.
        /// </summary>
        private System.Windows.Forms.ImageList _imgTree;
        private Gemini.Core.WinForms.Controls.GPanel _pnlExplorer;
        private System.Windows.Forms.Splitter splitter1;
        private Gemini.Core.WinForms.Controls.GListView _lstFiles;
        private System.Windows.Forms.ColumnHeader _colFileName;
        private System.Windows.Forms.ColumnHeader _colFileSize;
        private Gemini.Core.WinForms.Controls.GTreeView _tree;
        private Gemini.Core.WinForms.Controls.GListView _lstTransfer;
        private System.Windows.Forms.ColumnHeader _colTFileName;
        private System.Windows.Forms.ColumnHeader _colTSize;
        private System.Windows.Forms.ColumnHeader _colTStatus;
        /// <summary>
        /// The right-click menu of the transfer queue: send, a separator, remove selected and
        /// remove all.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip _cmsTransfer;
        private System.Windows.Forms.ToolStripMenuItem usunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usunWszystkieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wyslijToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has three rows: the toolbar at a fixed 30 px, the explorer filling the
        /// remaining height, and the transfer queue at a fixed 146 px. Inside the explorer, the
        /// tree docks left and the file list fills the rest beside the splitter. Drag, drop,
        /// double-click and menu handlers are wired here, while AfterSelect is attached in InitAll.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCPanel));
            this._gtlpAuthorList = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._dataNavigator = new Gemini.Core.WinForms.Controls.GToolBar();
            this._pnlExplorer = new Gemini.Core.WinForms.Controls.GPanel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this._lstFiles = new Gemini.Core.WinForms.Controls.GListView();
            this._colFileName = new System.Windows.Forms.ColumnHeader();
            this._colFileSize = new System.Windows.Forms.ColumnHeader();
            this._tree = new Gemini.Core.WinForms.Controls.GTreeView();
            this._imgTree = new System.Windows.Forms.ImageList();
            this._lstTransfer = new Gemini.Core.WinForms.Controls.GListView();
            this._colTFileName = new System.Windows.Forms.ColumnHeader();
            this._colTSize = new System.Windows.Forms.ColumnHeader();
            this._colTStatus = new System.Windows.Forms.ColumnHeader();
            this._cmsTransfer = new System.Windows.Forms.ContextMenuStrip();
            this.wyslijToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.usunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usunWszystkieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._gtlpAuthorList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlExplorer)).BeginInit();
            this._pnlExplorer.SuspendLayout();
            this._cmsTransfer.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gtlpAuthorList
            // 
            this._gtlpAuthorList.ColumnCount = 1;
            this._gtlpAuthorList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gtlpAuthorList.Controls.Add(this._dataNavigator, 0, 0);
            this._gtlpAuthorList.Controls.Add(this._pnlExplorer, 0, 1);
            this._gtlpAuthorList.Controls.Add(this._lstTransfer, 0, 2);
            this._gtlpAuthorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gtlpAuthorList.Location = new System.Drawing.Point(0, 0);
            this._gtlpAuthorList.Name = "_gtlpAuthorList";
            this._gtlpAuthorList.RowCount = 3;
            this._gtlpAuthorList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._gtlpAuthorList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gtlpAuthorList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this._gtlpAuthorList.Size = new System.Drawing.Size(821, 550);
            this._gtlpAuthorList.TabIndex = 7;
            // 
            // _dataNavigator
            // 
            this._dataNavigator.ButtonsConfig = "15";
            this._dataNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this._dataNavigator.Location = new System.Drawing.Point(0, 0);
            this._dataNavigator.Name = "_dataNavigator";
            this._dataNavigator.Size = new System.Drawing.Size(821, 30);
            this._dataNavigator.TabIndex = 0;
            // 
            // _pnlExplorer
            // 
            this._pnlExplorer.Appearance.Options.UseBackColor = true;
            this._pnlExplorer.Controls.Add(this.splitter1);
            this._pnlExplorer.Controls.Add(this._lstFiles);
            this._pnlExplorer.Controls.Add(this._tree);
            this._pnlExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlExplorer.Location = new System.Drawing.Point(3, 33);
            this._pnlExplorer.Name = "_pnlExplorer";
            this._pnlExplorer.Size = new System.Drawing.Size(815, 368);
            this._pnlExplorer.TabIndex = 3;
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Location = new System.Drawing.Point(311, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 364);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // _lstFiles
            // 
            this._lstFiles.AllowDrop = true;
            this._lstFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lstFiles.CheckBoxes = true;
            this._lstFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._colFileName,
            this._colFileSize});
            this._lstFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lstFiles.FullRowSelect = true;
            this._lstFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this._lstFiles.Location = new System.Drawing.Point(311, 2);
            this._lstFiles.Name = "_lstFiles";
            this._lstFiles.Size = new System.Drawing.Size(502, 364);
            this._lstFiles.TabIndex = 1;
            this._lstFiles.UseCompatibleStateImageBehavior = false;
            this._lstFiles.View = System.Windows.Forms.View.Details;
            this._lstFiles.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this._lstFiles_ItemDrag);
            this._lstFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._lstFiles_MouseDoubleClick);
            // 
            // _colFileName
            // 
            this._colFileName.Text = "Nazwa pliku";
            this._colFileName.Width = 260;
            // 
            // _colFileSize
            // 
            this._colFileSize.Text = "Rozmiar";
            this._colFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._colFileSize.Width = 80;
            // 
            // _tree
            // 
            this._tree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._tree.Dock = System.Windows.Forms.DockStyle.Left;
            this._tree.ImageIndex = 0;
            this._tree.ImageList = this._imgTree;
            this._tree.Location = new System.Drawing.Point(2, 2);
            this._tree.Name = "_tree";
            this._tree.SelectedImageIndex = 0;
            this._tree.Size = new System.Drawing.Size(309, 364);
            this._tree.TabIndex = 0;
            // 
            // _imgTree
            // 
            this._imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imgTree.ImageStream")));
            this._imgTree.TransparentColor = System.Drawing.Color.Transparent;
            this._imgTree.Images.SetKeyName(0, "display.png");
            this._imgTree.Images.SetKeyName(1, "harddrive.png");
            this._imgTree.Images.SetKeyName(2, "folder_closed.png");
            this._imgTree.Images.SetKeyName(3, "folder_opened.png");
            // 
            // _lstTransfer
            // 
            this._lstTransfer.AllowDrop = true;
            this._lstTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lstTransfer.CheckBoxes = true;
            this._lstTransfer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._colTFileName,
            this._colTSize,
            this._colTStatus});
            this._lstTransfer.ContextMenuStrip = this._cmsTransfer;
            this._lstTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lstTransfer.FullRowSelect = true;
            this._lstTransfer.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this._lstTransfer.Location = new System.Drawing.Point(3, 407);
            this._lstTransfer.Name = "_lstTransfer";
            this._lstTransfer.Size = new System.Drawing.Size(815, 140);
            this._lstTransfer.TabIndex = 4;
            this._lstTransfer.UseCompatibleStateImageBehavior = false;
            this._lstTransfer.View = System.Windows.Forms.View.Details;
            this._lstTransfer.DragDrop += new System.Windows.Forms.DragEventHandler(this._lstTransfer_DragDrop);
            this._lstTransfer.DragEnter += new System.Windows.Forms.DragEventHandler(this._lstTransfer_DragEnter);
            // 
            // _colTFileName
            // 
            this._colTFileName.Text = "Nazwa pliku";
            this._colTFileName.Width = 357;
            // 
            // _colTSize
            // 
            this._colTSize.Text = "Rozmiar";
            this._colTSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._colTSize.Width = 100;
            // 
            // _colTStatus
            // 
            this._colTStatus.Text = "Status";
            this._colTStatus.Width = 100;
            // 
            // _cmsTransfer
            // 
            this._cmsTransfer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wyslijToolStripMenuItem,
            this.toolStripMenuItem1,
            this.usunToolStripMenuItem,
            this.usunWszystkieToolStripMenuItem});
            this._cmsTransfer.Name = "_cmsTransfer";
            this._cmsTransfer.Size = new System.Drawing.Size(159, 98);
            // 
            // wyslijToolStripMenuItem
            // 
            this.wyslijToolStripMenuItem.Name = "wyslijToolStripMenuItem";
            this.wyslijToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.wyslijToolStripMenuItem.Text = "Wyślij";
            this.wyslijToolStripMenuItem.Click += new System.EventHandler(this.wyslijToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(155, 6);
            // 
            // usunToolStripMenuItem
            // 
            this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
            this.usunToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.usunToolStripMenuItem.Text = "Usuń";
            this.usunToolStripMenuItem.Click += new System.EventHandler(this.usunToolStripMenuItem_Click);
            // 
            // usunWszystkieToolStripMenuItem
            // 
            this.usunWszystkieToolStripMenuItem.Name = "usunWszystkieToolStripMenuItem";
            this.usunWszystkieToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.usunWszystkieToolStripMenuItem.Text = "Usuń wszystkie";
            this.usunWszystkieToolStripMenuItem.Click += new System.EventHandler(this.usunWszystkieToolStripMenuItem_Click);
            // 
            // UCPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gtlpAuthorList);
            this.Name = "UCPanel";
            this.Size = new System.Drawing.Size(821, 550);
            this._gtlpAuthorList.ResumeLayout(false);
            this._gtlpAuthorList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlExplorer)).EndInit();
            this._pnlExplorer.ResumeLayout(false);
            this._cmsTransfer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion // designer
    }
}
