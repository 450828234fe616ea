/*
 * Edit panel for a single existing exercise, built on the generic UCBOEdit with UCExerciseDetails
 * as its details view. The exercise is read by its ID through an ELearning module that is created
 * on first use and then reused. InitAll limits the panel's actions, DoCreateNewObject refuses new
 * objects, LoadData puts the exercise ID in the caption, and OnSave hands saving to the details
 * view.
 */
using System;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Gemini.Core.WinForms;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    public partial class UCExerciseEdit :
        UCBOEdit<LORLARIA.GM.N610.ELearning.BL.BO.Exercise, UCExerciseDetails, LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search>
    {
        /// <summary>
        /// Cached module behind BLELearning; it stays null until the property is first read.
        /// </summary>
        private LORLARIA.GM.N610.ELearning.BL.ELearning _blELearning;

        /// <summary>
        /// Dostęp do modułu e-learningu.
        /// </summary>
        protected LORLARIA.GM.N610.ELearning.BL.ELearning BLELearning
        {
            get
            {
                // Built on first read from the control's Environment, then the same instance is
                // returned on every later read.
                if (this._blELearning == null)
                {
                    this._blELearning = new LORLARIA.GM.N610.ELearning.BL.ELearning(Environment);
                }

                return this._blELearning;
            }
        }

        #region Konstruktor
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UCExerciseEdit()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Metoda inicjuje wszystko co zenwnętrzne
        /// </summary>
        protected override void InitAll()
        {
            base.InitAll();
            // Assigned after base.InitAll, so it replaces whatever action set the base set up with
            // exactly these four flags, combined by bitwise OR.
            DataManager.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.Update | Gemini.Core.WinForms.Controls.Type.ControlActionType.Save | Gemini.Core.WinForms.Controls.Type.ControlActionType.Image | Gemini.Core.WinForms.Controls.Type.ControlActionType.Rotate;
        }

        protected override void OnSave(Gemini.Core.WinForms.Controls.GDataManagerArgs<LORLARIA.GM.N610.ELearning.BL.BO.Exercise> Args)
        {
            // With no current object nothing is saved; otherwise the details view saves its own
            // state.
            if (Args.Object != null)
            {
                DetailsView.Save();
            }
        }

        /// <summary>
        /// Zwraca false gdy nie można utworzyć nowego obiektu.
        /// </summary>
        /// <param name="Param">Parametry tworzenia nowego obiektu.</param>
        protected override bool DoCreateNewObject(Param Param)
        {
            // Always false, so this panel never creates a new exercise and only works on ones that
            // already exist.
            return false;
        }

        /// <summary>
        /// Metoda wykonuje ładowanie danych do panelu.
        /// </summary>
        protected override void LoadData()
        {
            base.LoadData();
            // The caption changes only when there is a current object with an ID; otherwise it
            // keeps the value left by base.LoadData. For example, ID 42 is put into the
            // EditPanel.Exercise template in place of {0}.
            if (DataManager.Current != null)
            {
                if (DataManager.Current.ID.HasValue)
                {
                    CaptionTitle = string.Format(BL.Dictionary.Text.EditPanel.Exercise.Value, DataManager.Current.ID);
                }
            }
        }

        /// <summary>
        /// Zwraca obiekt odczytany spod zadanego identyfikatora.
        /// </summary>
        /// <param name="BO">Identyfikator obiektu.</param>
        protected override LORLARIA.GM.N610.ELearning.BL.BO.Exercise DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            // The nullable ID of the given object is passed straight to Restore.
            return this.BLELearning.Exercise.Restore(BO.ID);
        }
    }
}
