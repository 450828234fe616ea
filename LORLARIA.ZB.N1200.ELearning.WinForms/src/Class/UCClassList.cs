using System;
using System.Collections.Generic;
using System.Linq;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Class
{
    /// <summary>UCClassList - Klasy UC do operacji na obiektach biznesowych BO  </summary>
    /// <remarks>Lista obiektów biznesowych</remarks>
    public partial class UCClassList : LORLARIA.FM.N000.Base.WinForms.Controls.UCBOList<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Class,
                                                                                  LORLARIA.ZB.N1200.ELearning.WinForms.Class.UCClassDetails,
                                                                                  LORLARIA.ZB.N1200.ELearning.BL.BO.Class.Search>
    {
        #region Fields

        /// <summary> Obiekt biznesowy wtyczki LORLARIA.ZB.N1200.ELearning </summary>
        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        /// <summary> Obiekt biznesowy wtyczki LORLARIA.FM.N005.VariableRepository </summary>
        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;

        #endregion

        #region Constructors

        /// <summary> Konstruktor.</summary>
        public UCClassList()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary> Obiekt biznesowy wtyczki LORLARIA.ZB.N1200.ELearning </summary>
        protected LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
        {
            get
            {
                // Created on first access and then reused, so all calls in this control share one
                // instance built from Environment as it stands at that first access.
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(Environment);
                }
                return _blZSBELearning;
            }
        }

        /// <summary> Obiekt biznesowy wtyczki LORLARIA.FM.N005.VariableRepository </summary>
        internal LORLARIA.FM.N005.VariableRepository.BL.VariableRepository BLVariableRepository
        {
            get
            {
                if (_blVariableRepository == null)
                {
                    _blVariableRepository = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(Environment);
                }
                return _blVariableRepository;
            }
        }
        #endregion Properties

        #region DataManager mechanizm - Obsługa DataManagera

        /// <summary>Inicjalizacja wszystkiego.</summary>
        /// <remarks> np. okreslenie uprawnieñ do obiektu</remarks>
        protected override void InitAll()
        {
            //--Uprawnienia użytkownika
            base.InitAll();
            // No Create action is offered, which matches OnCreate returning null. The captions
            // below are listed in the same order as the names passed to InitColumns.
            base.DataManager.AllowedActions = ControlActionType.Restore |
                                              ControlActionType.Search |
                                              ControlActionType.Refresh;

            //--Choose columns for grid
            base.DataManager.InitColumns("ID", "Name", "SchoolYear", "SchoolName");
            //--Captions of colums
            base.DataManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value,
                                                         Gemini.Dictionary.Text.Grid.Name.Value,
                                                         LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Grid.SchoolYear.Name.Value,
                                                         LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Grid.School.SchoolName.Value };
        }

        /// <summary>Obsługa wyszukiwania na obiekcie biznesowym. </summary>
        /// <remarks>Tworzy okno dialogowe wyszukiwania obiektu biznesowego</remarks>
        /// <param name="Args">Obiekt argumentów</param>
        protected override void OnSearch(GDataManagerArgs<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Class> Args)
        {
            // The dialog starts from the current criteria, so the user edits the active filter
            // instead of starting from an empty one.
            FClassSearch f = new FClassSearch();
            f.Initialize(Plugin, Environment);
            f.Search = DataManager.CurrentSearchCriteria;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The criteria are replaced and the data reloaded only on OK. Cancelling keeps
                // both the previous filter and the rows already shown.
                DataManager.CurrentSearchCriteria = f.Search;
                DataManager.LoadData();
            }
        }

        ///<summary> Ładowanie listy obiektów na obiektach biznesowych. </summary>
        protected override IList<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Class> OnLoadData(GDataManagerArgs Args)
        {
            DataManager.TotalCount = BLZSBELearning.Class.Count();
            // Rows come from the view filtered by the current criteria, so the list reflects the
            // last search accepted in OnSearch.
            return BLZSBELearning.Class.View.Restore(DataManager.CurrentSearchCriteria);
        }

        /// <summary>Obsługa zapisu danych. </summary>
        /// <remarks>Obsługa danych pamięci -  Args.Status oraz Args.StatusColor</remarks>
        /// <param name="Args">Obiekt argumentów</param>
        protected override void OnSave(GDataManagerArgs<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Class> Args)
        {
        }

        ///<summary> Obsługa tworzenia nowego obiektu biznesowego. </summary>
        protected override LORLARIA.ZB.N1200.ELearning.BL.BO.View.Class OnCreate(GDataManagerArgs Args)
        {
            return null;
        }

        /// <summary> Operacja przywrócenia obiektu.</summary>
        protected override LORLARIA.ZB.N1200.ELearning.BL.BO.View.Class DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            return BLZSBELearning.Class.View.Restore(BO);            
        }
        #endregion

        #region Public methods

        /// <summary> Kontrolka w trybie dialogowej.</summary>
        /// <remarks>Przypisanie wybranego obiektu to listy Param.ObjectList i/lub Param.ObjectID/Param.ObjectTitle</remarks>
        public override void DialogResultOK()
        {
            //--Przykładowe przypisanie dla jednego obiektu
            Param.Object = DataManager.Current;
            // This requires a current row, because DisplayValue and ID are read from
            // DataManager.Current without a null check.
            Param.ObjectTitle = DataManager.Current.DisplayValue;
            Param.ObjectID = DataManager.Current.ID;
            // Object, ObjectID and ObjectTitle describe only the focused row. ObjectList below
            // carries every selected row cast to Base, so with a multi-selection the single fields
            // hold just one of them.
            Param.IsObjectValid = true;
            Param.ClientID = BLZSBELearning.ClientID;

            //--Dla Collection
            Param.ObjectList = DataManager.GetSelectedObjects().Select(x => (LORLARIA.FM.N000.Base.BL.BO.Base)x).ToList();
        }

        #endregion

    }
}
