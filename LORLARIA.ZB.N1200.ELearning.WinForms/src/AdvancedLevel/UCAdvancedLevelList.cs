using System;
using System.Collections.Generic;
using System.Linq;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.AdvancedLevel
{
    /// <summary>UCAdvancedLevelList - Klasy UC do operacji na obiektach biznesowych BO  </summary>
    /// <remarks>Lista obiektów biznesowych</remarks>
    public partial class UCAdvancedLevelList : LORLARIA.FM.N000.Base.WinForms.Controls.UCBOList<LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel,
                                                                                  LORLARIA.ZB.N1200.ELearning.WinForms.AdvancedLevel.UCAdvancedLevelDetails,
                                                                                  LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel.Search>
    {
        #region Fields

        /// <summary> Obiekt biznesowy wtyczki LORLARIA.ZB.N1200.ELearning </summary>
        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        /// <summary> Obiekt biznesowy wtyczki LORLARIA.FM.N005.VariableRepository </summary>
        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;

        #endregion

        #region Constructors

        /// <summary> Konstruktor.</summary>
        public UCAdvancedLevelList()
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
                // Created on first access and then reused, so every call in this control works
                // against one instance built from Environment at that moment.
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
            // Refresh is not among the allowed actions, so after a save OnSave reloads the list
            // itself. The caption array below follows the order of the InitColumns names.
            base.DataManager.AllowedActions = ControlActionType.Create |
                                              ControlActionType.Save |
                                              ControlActionType.Restore |
                                              ControlActionType.Search;

            //--Choose columns for grid
            base.DataManager.InitColumns("ID", "Name", "From", "To", "ChangeFrom", "ChangeTo");
            //--Captions of colums
            base.DataManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value,
                                                         Gemini.Dictionary.Text.Grid.Name.Value,
                                                         ZB.N1200.ELearning.BL.Dictionary.Text.Grid.EvaluationSheet.From.Value,
                                                         ZB.N1200.ELearning.BL.Dictionary.Text.Grid.EvaluationSheet.To.Value,
                                                         ZB.N1200.ELearning.BL.Dictionary.Text.Grid.EvaluationSheet.From.Value,
                                                         ZB.N1200.ELearning.BL.Dictionary.Text.Grid.EvaluationSheet.To.Value };
        }

        ///<summary> Ładowanie listy obiektów na obiektach biznesowych. </summary>
        protected override IList<LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel> OnLoadData(GDataManagerArgs Args)
        {
            // Restore takes no criteria here, so the full set is loaded whatever search criteria
            // the DataManager holds.
            DataManager.TotalCount = BLZSBELearning.AdvancedLevel.Count();
            return BLZSBELearning.AdvancedLevel.Restore();
        }

        ///<summary> Obsługa tworzenia nowego obiektu biznesowego. </summary>
        protected override LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel OnCreate(GDataManagerArgs Args)
        {
            // Stored at once as the last level, its ranges ending at 100 as the last one's do, so the
            // details show it by its ID and Save gives it its name and the starts of its ranges.
            LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel advancedLevel = BLZSBELearning.AdvancedLevel.New();
            advancedLevel.Weight = BLZSBELearning.AdvancedLevel.Count() + 1;
            advancedLevel.To = advancedLevel.ChangeTo = 100;
            return BLZSBELearning.AdvancedLevel.Save(advancedLevel).Success ? advancedLevel : null;
        }

        /// <summary> Operacja przywrócenia obiektu.</summary>
        protected override LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            return BLZSBELearning.AdvancedLevel.Restore(BO);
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
            // DataManager.Current without a null check. ObjectList still receives every selected
            // row.
            Param.ObjectTitle = DataManager.Current.DisplayValue;
            Param.ObjectID = DataManager.Current.ID;
            Param.IsObjectValid = true;
            Param.ClientID = BLZSBELearning.ClientID;

            //--Dla Collection
            Param.ObjectList = DataManager.GetSelectedObjects().Select(x => (LORLARIA.FM.N000.Base.BL.BO.Base)x).ToList();
        }

        #endregion

        #region Obsługa zapisu

        /// <summary>Obsługa zapisu danych. </summary>
        /// <remarks>Obsługa danych pamięci -  Args.Status oraz Args.StatusColor</remarks>
        /// <param name="Args">Obiekt argumentów</param>
        protected override void OnSave(GDataManagerArgs<LORLARIA.ZB.N1200.ELearning.BL.BO.AdvancedLevel> Args)
        {
            // Without an object in the arguments nothing is saved and the list is not reloaded.
            // The save itself goes through the details view, which holds the edited values.
            if (Args.Object != null)
            {
                DetailsView.Save();
                // Reloading after the save makes the grid show the stored values and recomputes
                // TotalCount in OnLoadData.
                DataManager.LoadData(); //przeładuj listę po zapisie
            }
        }

        #endregion Obsługa zapisu

    }
}
