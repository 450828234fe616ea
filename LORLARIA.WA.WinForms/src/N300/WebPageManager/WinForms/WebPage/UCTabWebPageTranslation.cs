/*
 * Shows one row per configured language other than the current web page's own language, for the
 * page held by the parent details control, and lets the user link or unlink a translation page for
 * each row. Initialize runs InitAll, which builds the grid binder, wires its load, create and
 * delete handlers and registers it as a child of the parent's data manager. DoRestore reloads the
 * rows whenever the parent has a current page. Create and double-click both open a web page list
 * in select mode locked to the row's language and attach the chosen page to that row. Delete
 * removes the link on the selected row.
 */
using System;
using System.Collections.Generic;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Configuration.XML.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
    public
        partial class UCTabWebPageTranslation : TabPageContainerControl
    {
        /// <summary>
        /// Created only in InitAll, so it stays null until Initialize has run.
        /// </summary>
        GDataManager<WebPageTranslationView, LORLARIA.FM.N000.Base.BL.BO.Base.Search> _translationDataGridBinder = null;

        public UCTabWebPageTranslation()
        {
            InitializeComponent();
            Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Volá se pro předání parametrů 
        /// </summary>
        /// <param name="UCBODetails"></param>
        /// <param name="Environment"></param>
        public override void Initialize(LORLARIA.FM.N000.Base.WinForms.Classes.IUCBODetails UCBODetails, Gemini.Core.WinForms.Interface.IEnvironment Environment, Gemini.Core.WinForms.Interface.IPlugIn PlugIn)
        {
            base.Initialize(UCBODetails, Environment, PlugIn);
            // Must follow base.Initialize, because InitAll reads UCBODetails and Environment.
            InitAll();
        }

        protected
            UCWebPageDetails UCDetails
        {
            get
            {
                return (UCWebPageDetails)UCBODetails;
            }
        }

        /// <summary>
        /// Naplní obsah guI prvků
        /// </summary> 
        private void
            InitAll()
        {
            // Both members are reached through the generic type name, so they are static: the
            // values set here are seen by every BaseView<WebPage, Manager> in the process, not
            // just this tab.
            Gemini.Core.BL.BO.BaseView<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage, LORLARIA.WA.N300.WebPageManager.BL.Manager>.ParrentBL = UCDetails.BLManager;
            Gemini.Core.BL.BO.BaseView<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage, LORLARIA.WA.N300.WebPageManager.BL.Manager>.Translator = Environment.Translator;

            //
            // Binder datagridu pro inguide
            // 
            _translationDataGridBinder = new Gemini.Core.WinForms.Controls.GDataManager<WebPageTranslationView, LORLARIA.FM.N000.Base.BL.BO.Base.Search>(this._gDataGridViewTranslationList);
            _translationDataGridBinder.ToolbarName = "Tlumaczenia";
            _translationDataGridBinder.OnCreate +=
                new Gemini.Core.WinForms.Controls.GDataManagerCreateObjectEventHandler<WebPageTranslationView>(OnCreateTranslation);
            _translationDataGridBinder.OnDelete +=
                new Gemini.Core.WinForms.Controls.GDataManagerDeleteObjectEventHandler<WebPageTranslationView>(OnDeleteTranslation);
            _translationDataGridBinder.OnLoadData +=
                new Gemini.Core.WinForms.Controls.GDataManagerListEventHandler<WebPageTranslationView>(OnLoadDataTranslation);
            // Starts hidden; OnVisibleChanged later copies the control's real visibility into the
            // binder.
            _translationDataGridBinder.Visible = false;
            // Only create, delete and print are allowed, so rows are never edited in place or
            // saved through this binder.
            _translationDataGridBinder.AllowedActions = (ControlActionType.Create | ControlActionType.Delete | ControlActionType.Print);
            // Captions on the next line are matched to these columns by position, so both arrays
            // must keep the same order.
            _translationDataGridBinder.InitColumns(new string[] { "Language", "WebPageTranslationTitle" });
            _translationDataGridBinder.ColumnCaptions = new string[] { 
                    LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Text.Grid.Language.Value,
                    LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Text.Grid.WebPageTitle.Value
                };
            // A double-click on a data row runs the same linking flow as the create action.
            _gDataGridViewTranslationList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellDoubleClick);
            


            UCDetails.DataManager.SetChild(_translationDataGridBinder);

        }

		#region Translation
        private void OnDeleteTranslation(Gemini.Core.WinForms.Controls.GDataManagerDeleteArgs<WebPageTranslationView> Args)
        {
            if (_translationDataGridBinder.Current != null)
            {
                // The translation is changed on the existing row object, and only that row is
                // redrawn.
                _translationDataGridBinder.Current.RemoveTranslation();
                _translationDataGridBinder.RefreshCurrent();
            }
        }

        /// <summary>
        /// Obsluha změny viditelnosti
        /// Protože guI data binder nezná viditelost tohoto prvku, musí ji mu nastavit v jeho nadřízené fci
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The base class can raise this before Initialize, for example while the constructor
            // docks the control, when the binder does not exist yet.
            if (_translationDataGridBinder != null)
            {
                _translationDataGridBinder.Visible = Visible;
            }
        }

        /// <summary>
        /// Přidání nového překladu
        /// </summary>
        /// <returns></returns>
        private WebPageTranslationView DoCreateTranslation()
        {
            // With no selected row there is no language to pick a page for, so nothing happens.
            if (_translationDataGridBinder.Current != null)
            {
                LORLARIA.FM.N000.Base.WinForms.Classes.Param param = new LORLARIA.FM.N000.Base.WinForms.Classes.Param(ShowMode.Select);

                LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage.Search searchParam = new LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage.Search();
                // The language filter is locked, so the user can only pick pages in the selected
                // row's language.
                searchParam.ISO639_3_ReadOnly = true;
                searchParam.ISO639_3          = _translationDataGridBinder.Current.LanguageDescription.ISO639_3;
                Environment.WindowsHandler.Show("LORLARIA.WA.300.WebPageManager.WinForms", new AccessDescription(LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Objects.UI.WebPageList), param, searchParam);
                // The ID is read straight after Show, so this relies on the selection window
                // writing the chosen ID into param before Show returns; a cancelled selection
                // leaves it without a value.
                if (param.ObjectID.HasValue)
                {
                    LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage webPage = UCDetails.BLManager.WebPage.RestoreByID(param.ObjectID);
                    if (webPage != null)
                    {
                        _translationDataGridBinder.Current.CreateTranslation(webPage);
                        _translationDataGridBinder.RefreshCurrent();
                    }
                }
            }

            // Returns null on every path: no new row is handed to the binder; any change is made
            // on the current row and shown by RefreshCurrent.
            return null;
        }

        /// <summary>
        /// Eventhandler volaný při nutnosti vytvořit nový překlad
        /// </summary>
        /// <param name="Args"></param>
        /// <returns></returns>
        private WebPageTranslationView OnCreateTranslation(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            return DoCreateTranslation();
        }

        /// <summary>
        /// Obsluha načítání překladů stránek
        /// </summary>
        /// <param name="Args"></param>
        /// <returns></returns>
        private IList<WebPageTranslationView> OnLoadDataTranslation(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            List<WebPageTranslationView> translations = new List<WebPageTranslationView>();
            // Without a current page the grid gets an empty list.
            if (UCDetails.DataManager.Current != null)
            {
                foreach (ILanguageDescription languageDescriptionInternal in Environment.LanguageConfig)
                {
                    // Every entry in LanguageConfig must be a LanguageDescription, or this cast
                    // throws InvalidCastException.
                    LanguageDescription languageDescription = ((LanguageDescription)languageDescriptionInternal);
                    // The page's own language is skipped: with configured languages ces, eng and
                    // pol and a page in ces, the grid gets two rows, eng and pol.
                    if (languageDescription.ISO639_3 != UCDetails.DataManager.Current.ISO639_3)
                        translations.Add(new WebPageTranslationView(UCDetails.DataManager.Current, languageDescription));
                }
            }
            return translations;
        }

        private void CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so header double-clicks are ignored.
            if (e.RowIndex > -1)
            {
                    DoCreateTranslation();
                
            }
        }	


		#endregion


        /// <summary>
        /// restore, tato fce se vykonává pri každé změně neukladatelných dat
        /// </summary>
        public
            override void
            DoRestore()
        {
            // Reloading is skipped while the parent has no current page, which leaves the previous
            // rows in the grid.
            if (UCDetails.DataManager.Current != null)
            {
                _translationDataGridBinder.LoadData();
            }
        }
    }
}
