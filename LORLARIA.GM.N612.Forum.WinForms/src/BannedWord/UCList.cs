/*
 * Shows banned words in a grid and lets the user create, edit, delete and search them through
 * dialogs. DoStart calls InitAll, which builds the business-layer object and a grid binder over
 * the designer's grid. It then wires the binder's load, create and delete callbacks and the
 * toolbar clicks before the first load. Every load goes through OnLoadData, which picks a full
 * list or a criteria search from the binder's current search criteria, so a search only stores
 * criteria and reloads.
 */
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N612.Forum.BL.BO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using LORLARIA.GM.N612.Forum.WinForms.Dialog;

namespace LORLARIA.GM.N612.Forum.WinForms.BannedWord
{
    public partial class UCList : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl {
        /// <summary>
        /// Assigned in InitAll before any handler is attached, so every handler below can rely on
        /// it being set.
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.Forum _blForum;
        protected Gemini.Core.WinForms.Controls.GGridBinder<LORLARIA.GM.N612.Forum.BL.BO.BannedWord> _dataGridBinder;

        public UCList() {
            InitializeComponent();
        }

        protected override void DoStart() {
            base.DoStart();
            InitAll();
        }

        private void InitAll() {
            SetToolBar(_toolBar);
            // Must exist before LoadData runs, because OnLoadData reads from it.
            _blForum = new LORLARIA.GM.N612.Forum.BL.Forum(Environment);
            
            _dataGridBinder = new Gemini.Core.WinForms.Controls.GGridBinder<LORLARIA.GM.N612.Forum.BL.BO.BannedWord>(_dgvBannedWord);
            _dataGridBinder.InitColumns("Word", "NumberPoints");
            
            _dataGridBinder.OnLoadData += new Gemini.Core.WinForms.Controls.GGridBinderListEventHandler<LORLARIA.GM.N612.Forum.BL.BO.BannedWord>(OnLoadData);
            _dataGridBinder.OnCreate   += new Gemini.Core.WinForms.Controls.GGridBinderCreateObjectEventHandler<LORLARIA.GM.N612.Forum.BL.BO.BannedWord>(OnCreate);
            _dataGridBinder.OnDelete   += new Gemini.Core.WinForms.Controls.GGridBinderDeleteObjectEventHandler<LORLARIA.GM.N612.Forum.BL.BO.BannedWord>(OnDelete);

            _dgvBannedWord.CellDoubleClick += new DataGridViewCellEventHandler(CellDoubleClick);
            _toolBar.GGridBinder = _dataGridBinder;
            _toolBar.OnItemClick += new Gemini.Core.WinForms.Controls.GToolBar.GToolBarItemEventHandler(ToolBar_OnItemClick);
            // The first load runs with no search criteria set, so OnLoadData returns the full
            // list.
            _dataGridBinder.LoadData(null);
        }

        /// <summary>
        /// Edits the binder's current row in the dialog and saves it only on OK, but reloads the
        /// grid in both cases.
        /// </summary>
        private void CellDoubleClick(Object sender, DataGridViewCellEventArgs e) {
            FNewBannedWord framNewBannedWord = Gemini.Core.WinForms.Base.Form.Create<FNewBannedWord>(Plugin, Environment);
            framNewBannedWord.BannedWord = _dataGridBinder.Current;
            if (framNewBannedWord.ShowDialog() == DialogResult.OK) {
                _blForum.UpdateBannedWord(framNewBannedWord.BannedWord);
            }
            _dataGridBinder.LoadData(null);
        }

        private IList<LORLARIA.GM.N612.Forum.BL.BO.BannedWord> OnLoadData(Gemini.Core.WinForms.Controls.GGridBinderArgs Args) {
            // Null until the first Search click assigns criteria in ToolBar_OnItemClick.
            if (_dataGridBinder.CurrentSearchCriteria == null) {
                return _blForum.RestoreBannedWord();
            }
            return _blForum.RestoreBannedWordBySearch(_dataGridBinder.CurrentSearchCriteria as LORLARIA.GM.N612.Forum.BL.BO.BannedWord.Search);
        }

        /// <summary>
        /// Returns null when the dialog is not confirmed; otherwise the business layer creates the
        /// word from the dialog's name and points.
        /// </summary>
        private LORLARIA.GM.N612.Forum.BL.BO.BannedWord OnCreate(Gemini.Core.WinForms.Controls.GGridBinderArgs Args) {
            FNewBannedWord framNewBannedWord = Gemini.Core.WinForms.Base.Form.Create<FNewBannedWord>(Plugin, Environment);
            if (framNewBannedWord.ShowDialog() == DialogResult.OK) {
                return _blForum.CreateBannedWord(framNewBannedWord.BannedWordName, framNewBannedWord.NumberPoints);
            }
            return null;
        }

        /// <summary>
        /// If the user answers no, Args.Success is not assigned here. An object with a null ID is
        /// counted as removed without calling the business layer.
        /// </summary>
        private void OnDelete(Gemini.Core.WinForms.Controls.GGridBinderDeleteArgs<LORLARIA.GM.N612.Forum.BL.BO.BannedWord> Args) {
            if (LORLARIA.FM.N000.Base.WinForms.MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData)) {
                if (Args.Object.ID != null) {
                    Args.Success = _blForum.RemoveBannedWord(Args.Object);
                } else
                    Args.Success = true;
            }
        }

        private void ToolBar_OnItemClick(Gemini.Core.WinForms.Controls.GToolBar.GToolBarItemEventArgs Args) {
            // Only the Search button is handled here.
            if (Args.ButtonType == Gemini.Core.WinForms.Controls.GToolBar.ButtonType.Search) {
                // Created before the dialog opens so it has criteria to edit. It stays set even if
                // the dialog is cancelled, so later loads take the search branch of OnLoadData.
                if (_dataGridBinder.CurrentSearchCriteria == null) {
                    _dataGridBinder.CurrentSearchCriteria = new LORLARIA.GM.N612.Forum.BL.BO.BannedWord.Search();
                }
                FSearch.FSearchArgs<LORLARIA.GM.N612.Forum.BL.BO.BannedWord.Search> search = new FSearch.FSearchArgs<LORLARIA.GM.N612.Forum.BL.BO.BannedWord.Search>();
                search.AddSearchControl(new LORLARIA.FM.N000.Base.WinForms.Controls.UCBOSearch());
                search.AddSearchControl(new UCSearch());
                search.SetSearchCriteria(_dataGridBinder.CurrentSearchCriteria as LORLARIA.GM.N612.Forum.BL.BO.BannedWord.Search);
                if (FSearch.Search<LORLARIA.GM.N612.Forum.BL.BO.BannedWord.Search>(Plugin, Environment, search)) {
                    // Criteria are replaced and reloaded only when the search dialog is confirmed.
                    _dataGridBinder.CurrentSearchCriteria = search.Criteria;
                    _dataGridBinder.LoadData(null);
                }
            }
        }
    }
}
