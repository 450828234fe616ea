/*
 * Shows Gmina business objects in a UCBOList grid with a details view and a search dialog. InitAll
 * limits the actions to details, save and search and sets up two columns. Rows come from a lazily
 * created RankingGmin, filtered by the current search criteria. A search replaces those criteria
 * and reloads the list, and a save writes through the details view.
 */
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.RG.N1504.BL.BO;

namespace LORLARIA.RG.N1504.WinForms.Gmina
{
    public partial class UCGminaList : UCBOList<BL.BO.Gmina, UCGminaDetails, BL.BO.Gmina.Search>
    {
        private BL.RankingGmin _blRankingGmin = null;
        protected BL.RankingGmin BLRankingGmin
        {
            get
            {
                // Built on first use from this.Environment, so Environment must be ready by then;
                // later calls reuse the same instance.
                if (_blRankingGmin == null)
                    _blRankingGmin = new BL.RankingGmin(this.Environment);

                return _blRankingGmin;
            }
        }

        public UCGminaList()
        {
            InitializeComponent();
        }

        protected override void InitAll()
        {
            base.InitAll();

            // Create is not among these actions.
            DataManager.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.Details |
                                         Gemini.Core.WinForms.Controls.Type.ControlActionType.Save |
                                         Gemini.Core.WinForms.Controls.Type.ControlActionType.Search;

            DataManager.InitColumns("ID", "Nazwa");
            // Captions pair by position with the InitColumns names, so ID and Nazwa must keep this
            // order.
            DataManager.ColumnCaptions = new string[]
            {
                Gemini.Dictionary.Text.Grid.ID.Value, 
                Gemini.Dictionary.Text.Grid.Name.Value
            };
        }

        protected override void OnSave(Gemini.Core.WinForms.Controls.GDataManagerArgs<BL.BO.Gmina> Args)
        {
            // With no selected object, nothing is saved.
            if (Args.Object != null)
            {
                DetailsView.Save();
                //Commit - wprowadzenie zmian w liście kontrolki
                DataManager.Current = DetailsView.CurrentBO;
            }
        }

        protected override System.Collections.Generic.IList<BL.BO.Gmina> OnLoadData(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            return BLRankingGmin.Gmina.Restore(DataManager.CurrentSearchCriteria);
        }

        protected override BL.BO.Gmina OnCreate(Gemini.Core.WinForms.Controls.GDataManagerArgs Args)
        {
            return null;
        }

        protected override void OnSearch(Gemini.Core.WinForms.Controls.GDataManagerArgs<BL.BO.Gmina> Args)
        {
            FGminaSearch formSearch = new FGminaSearch();

            //Inicjalizacja formy
            formSearch.Initialize(this.Plugin, this.Environment);

            // The dialog opens with the current criteria, so the user edits the last search rather
            // than starting empty.
            formSearch.Search = DataManager.CurrentSearchCriteria;

            //Pokazanie formy jako okna dialogowego
            if (formSearch.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // On cancel, the criteria stay as they were and nothing reloads.
                DataManager.CurrentSearchCriteria = formSearch.Search;

                DataManager.LoadData();
            }
        }

        //Wyszukaj po ID bieżący obiekt
        protected override BL.BO.Gmina DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            // Reads the object again by its ID.
            return BLRankingGmin.Gmina.Restore(BO.ID);
        }
    }
}
