using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Gemini.Core.WinForms.Controls;
using Gemini.Utility.Collections;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N612.Forum.BL.ForumPostView;
using LORLARIA.GM.N612.Forum.WinForms.Properties;

namespace LORLARIA.GM.N612.Forum.WinForms.Post
{
    using StatusType = LORLARIA.GM.N612.Forum.BL.BO.Post.StatusType;

    /// <summary>
    /// Quick post moderation: the posts found by the search, newest first, and a toolbar menu that
    /// gives every listed post one status at once.
    /// </summary>
    public partial class UCList : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl
    {
        #region Fields

        /// <summary>
        /// Toolbar code of the status menu; codes from 50 up are the screen's own items.
        /// </summary>
        private const int SET_STATUS_BUTTON = 51;

        /// <summary>
        /// The statuses a moderator can give; New is only where a post starts.
        /// </summary>
        private static readonly StatusType[] STATUSES = new StatusType[]
        {
            StatusType.Waiting, StatusType.Examined, StatusType.Incorrect, StatusType.Published, StatusType.Rejected
        };

        private LORLARIA.GM.N612.Forum.BL.Forum _blForum;
        private AutoDictionary<long?, string> _dictionaryAuthor;
        protected GGridBinder<ForumPostView> _dataGridBinder;

        #endregion

        #region Initialization

        public UCList()
        {
            InitializeComponent();
        }

        protected override void DoStart()
        {
            base.DoStart();
            InitAll();
        }

        protected override void DoOnClose()
        {
            base.DoOnClose();
            // The binder exists only once DoStart has run.
            if (_dataGridBinder != null)
            {
                _dataGridBinder.OnLoadData -= new GGridBinderListEventHandler<ForumPostView>(OnLoadData);
            }
            _toolBar.OnItemClick -= new GToolBar.GToolBarItemEventHandler(ToolBar_OnItemClick);
            _toolBar.GGridBinder = null;
        }

        private void InitAll()
        {
            _blForum = new LORLARIA.GM.N612.Forum.BL.Forum(Environment);
            _dictionaryAuthor = new AutoDictionary<long?, string>(_blForum.GetAuthorName, string.Empty);
            // The status menu is built by OnCreateItem, so the handler is attached before the
            // buttons are laid out again.
            _toolBar.OnCreateItem += new GToolBar.GToolBarItemEventHandler(ToolBar_OnCreateItem);
            _toolBar.ButtonsConfig = string.Format("11,12,13,14,10,15,10,22,10,{0}", SET_STATUS_BUTTON);
            SetToolBar(_toolBar);

            _dataGridBinder = new GGridBinder<ForumPostView>(_dgvPost);
            // Columns are ForumPostView property names.
            _dataGridBinder.InitColumns("Text", "StatusBID", "Author", "CreateDate");
            _dataGridBinder.OnLoadData += new GGridBinderListEventHandler<ForumPostView>(OnLoadData);
            _toolBar.OnItemClick += new GToolBar.GToolBarItemEventHandler(ToolBar_OnItemClick);
            _toolBar.GGridBinder = _dataGridBinder;
            _dataGridBinder.LoadData(null);
        }

        #endregion

        #region Data

        /// <summary>
        /// Without search criteria every post is listed, up to the search's default Top.
        /// </summary>
        private IList<ForumPostView> OnLoadData(GGridBinderArgs Args)
        {
            BL.BO.Post.Search search = _dataGridBinder.CurrentSearchCriteria as BL.BO.Post.Search ?? new BL.BO.Post.Search();
            List<ForumPostView> result = new List<ForumPostView>();
            foreach (BL.BO.Post post in _blForum.RestorePostBySearch(1, Convert.ToInt32(search.Top), search, true))
            {
                result.Add(new ForumPostView(post, _dictionaryAuthor));
            }
            return result;
        }

        #endregion

        #region Toolbar

        private void ToolBar_OnCreateItem(GToolBar.GToolBarItemEventArgs Args)
        {
            if (Args.ButtonKey != SET_STATUS_BUTTON)
            {
                return;
            }

            ToolStripDropDownButton setStatus = new ToolStripDropDownButton(Resources.SetStatus_16x16);
            setStatus.ToolTipText = Environment.Translator[Plugin.Name, TranslationKeys.SetStatus];
            foreach (StatusType status in STATUSES)
            {
                ToolStripItem item = setStatus.DropDownItems.Add(_blForum.GetStatusName(status), Utils.GetPostStatusImage(status));
                item.Tag = status;
            }
            setStatus.DropDownItemClicked += new ToolStripItemClickedEventHandler(SetStatus_DropDownItemClicked);
            Args.Item = setStatus;
        }

        /// <summary>
        /// A status the user has no right to stops the run with a message; the list then shows
        /// what was stored.
        /// </summary>
        private void SetStatus_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                Utils.SetStatusItemClick(_blForum, (StatusType)e.ClickedItem.Tag, _dataGridBinder, Environment);
            }
            catch (LORLARIA.FM.N000.Base.BL.Exception.NoRightException ex)
            {
                DispalyMessage(ex.Message, ex);
                _dataGridBinder.LoadData(null);
            }
        }

        private void ToolBar_OnItemClick(GToolBar.GToolBarItemEventArgs Args)
        {
            if (Args.ButtonType == GToolBar.ButtonType.Search)
            {
                // Later searches start from the previous criteria.
                if (_dataGridBinder.CurrentSearchCriteria == null)
                {
                    _dataGridBinder.CurrentSearchCriteria = new BL.BO.Post.Search();
                }
                FSearch.FSearchArgs<BL.BO.Post.Search> search = new FSearch.FSearchArgs<BL.BO.Post.Search>();
                search.AddSearchControl(new UCBOSearch());
                search.AddSearchControl(new UCSearch());
                search.SetSearchCriteria(_dataGridBinder.CurrentSearchCriteria as BL.BO.Post.Search);
                if (FSearch.Search<BL.BO.Post.Search>(Plugin, Environment, search))
                {
                    _dataGridBinder.CurrentSearchCriteria = search.Criteria;
                    _dataGridBinder.LoadData(null);
                }
            }
        }

        #endregion

        internal class TranslationKeys
        {
            public static string SetStatus = "Post_SetStatus";
        }
    }
}
