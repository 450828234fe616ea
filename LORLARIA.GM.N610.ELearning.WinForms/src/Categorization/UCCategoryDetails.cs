/*
 * Shows and edits one Categorization record in a details control with two tabs: settings at index
 * 0 and system information at index 1. The constructor builds the settings tab and adds both tabs,
 * and Initialize later passes this control, its Environment and its Plugin to each tab. Loading,
 * saving and delete checks all go through a lazily created BL.ELearning object and use
 * DataManager.Current as the record being edited. Deleting is allowed only for categories that are
 * not system enums, that the business layer reports as removable, and that the user confirms in
 * FRemoveCategory.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.Attributes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.GM.N610.ELearning.BL;

namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization
{
    /// <summary>
    /// Szczegóły kategorii.
    /// </summary>
    [Description("Szczegóły kategorii", "Kategorie")]
    public partial class UCCategoryDetails : UCBODetails<BL.BO.Categorization, BL.BO.Categorization.Search>
    {

        /// <summary>
        /// Indeks karty z ustawieniami kategorii.
        /// </summary>
        private const int _IndexTabCourseDetails = 0;


        #region Private Variables
        /// <summary>
        /// Obiekt istoty biznesowej.
        /// </summary>
        private BL.ELearning _blELearning;
        /// <summary>
        /// Instancja obiektu karty.
        /// </summary>
        private UCTabCategoryDetails _tabCourseDetails;
        #endregion
        
        #region Protected Property
        /// <summary>
        /// Pobranie obiektu istoty biznesowej.
        /// </summary>
        public BL.ELearning BLELearning
        {
            get
            {
                // Created on first read with the Environment the control has at that moment, then
                // reused for every later load, save and delete check.
                if (_blELearning == null)
                    _blELearning = new BL.ELearning(this.Environment);
                return _blELearning;
            }
        }
        /// <summary>
        /// Instancja obiektu karty.
        /// </summary>
        public UCTabCategoryDetails TabCourseDetails
        {
            get
            {
                // The constructor already reads this property through AddStandardControlTabs, so
                // Initialize and DoRestore work on that same instance.
                if (_tabCourseDetails == null)
                    _tabCourseDetails = new UCTabCategoryDetails();
                return _tabCourseDetails;
            }
        }

        /// <summary>
        /// Pobranie indeksu załakdki systemu
        /// </summary>
        protected new int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }
        /// <summary>
        /// The field initializer runs before the constructor body, so this tab is added at index 1.
        /// Setting the property after construction only changes the value and does not move a tab
        /// that is already added.
        /// </summary>
        protected int _IndexTabSystemInformation = 1;
        #endregion
        #region Constructor
        /// <summary>
        /// Konstruktor UCCategoryDetails
        /// </summary>
        public UCCategoryDetails()
        {
            InitializeComponent();
            // This must run after InitializeComponent, so the tabs are added to a control that is
            // already set up.
            AddStandardControlTabs();
            MinimumHorizontalSize = 320;
            MinimumVerticalSize = 420;
        }
        #endregion
        #region Protected Method(s)
        /// <summary>
        /// Dodanie wymaganych kart.
        /// </summary>
        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabCourseDetails, TabCourseDetails, "Ustawienia");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }
        #endregion
        #region Override Method(s)
        /// <summary>
        /// Metoda inicjuje kontrolkę szczegółów zasobu.
        /// </summary>
        /// <param name="ParentPlugIn">Interfejs modułu rozszerzeń - moduł, który uruchomił daną kontrolkę.</param>
        /// <param name="ParentEnvironment">Interfejs dostępu do uniwersalnej listy obiektów.</param>
        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);
            // The tabs are initialized after the base call and receive the Environment and Plugin
            // this control has at that point.
            TabCourseDetails.Initialize(this, Environment, Plugin);
            TabSystemInformation.Initialize(this, Environment, Plugin);
        }
        /// <summary>
        /// Usuwanie istoty biznesowej.
        /// </summary>
        /// <returns>Wynik działania metody.</returns>
        protected override Gemini.Core.BL.Base.MethodResult DoRemove()
        {
            return new Gemini.Core.BL.Base.MethodResult();
        }
        /// <summary>
        /// Metoda zapisująca istotę biznesową.
        /// </summary>
        /// <returns>Wynik działania metody.</returns>        
        protected override Gemini.Core.BL.Base.MethodResult DoSave()
        {
            // Only DataManager.Current is saved, and the business layer's result is returned
            // unchanged.
            return BLELearning.Categorizatoin.Save(DataManager.Current);
        }
        /// <summary>
        /// Wczytanie obiektu na podstawie wskazanego identyfikatora.
        /// </summary>
        /// <param name="ID">Identyfikator istoty biznesowej.</param>
        /// <returns>Wynik działania metody.</returns>        
        protected override bool DoRestore(long? ID)
        {
            bool isRestored = false;
            BL.BO.Categorization current = BLELearning.Categorizatoin.Restore(ID);
            // If no category matches the ID, DataManager and the tab are left as they are and the
            // method returns false.
            if (current != null)
            {
                // The record is loaded into DataManager first, and the settings tab's Restore runs
                // after it.
                DataManager.LoadData(null, null, current);
                TabCourseDetails.Restore();
                isRestored = true;
            }
            return isRestored;
        }

        /// <summary>
        /// Metoda weryfikująca możliwość usunięcia istoty biznesowej.
        /// </summary>
        /// <returns>Wynik działania metody.</returns>
        protected override bool DoConfirmDelete()
        {
            bool isConfirm = false;
            // With no current record, no message is shown and deletion is refused.
            if (DataManager.Current != null)
            {
                // A record with an EnumID is refused outright, even if it would count as
                // removable. The message is filled with the record's Value and the text for its
                // Type.
                if (DataManager.Current.EnumID != null)
                    DispalyMessage(string.Format(ELearning.BL.Dictionary.Text.Categoryzation.SystemEnum.Value,
                        DataManager.Current.Value, ELearning.BL.Dictionary.Text.Category(DataManager.Current.Type).Value));
                else if (BLELearning.Categorizatoin.IsRemovable(DataManager.Current))
                {
                    FRemoveCategory removeCategory = Gemini.Core.WinForms.Base.Form.Create<FRemoveCategory>(Plugin, Environment);
                    removeCategory.Initialize(DataManager.Current);
                    // Only an OK result from the dialog confirms deletion. Any other result leaves
                    // isConfirm false.
                    if ( System.Windows.Forms.DialogResult.OK == removeCategory.ShowDialog())
                        isConfirm = true;
                    else 
                        isConfirm = false;
                }
                else
                    DispalyMessage(string.Format(ELearning.BL.Dictionary.Text.Categoryzation.HasAssociatedObject.Value,
                        DataManager.Current.Value, ELearning.BL.Dictionary.Text.Category(DataManager.Current.Type).Value));
            }
            // The result is true only when the record is not a system enum, is removable, and the
            // user confirms the dialog. Every other case returns false.
            return isConfirm;
        }
        #endregion
    }
}
