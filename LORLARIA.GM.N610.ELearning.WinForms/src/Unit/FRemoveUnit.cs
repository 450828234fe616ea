/*
 * Confirmation dialog shown before a unit is removed. Initialize must be called first so the
 * message matches the unit's links. OK returns DialogResult.OK and Cancel returns Cancel through
 * CancelButton. After that the caller reads RemoveExercises to learn whether linked exercises
 * should also be deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    public partial class FRemoveUnit : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        public FRemoveUnit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zwraca TRUE gdy została zaznaczona opcja usuwania ćwiczeń.
        /// </summary>
        public bool RemoveExercises
        {
            get
            {
                // Gives the checkbox state at the moment of reading, so read it after the dialog
                // closes.
                return this._gCheckBoxDeleteExercises.Checked;
            }
        }

        /// <summary>
        /// Metoda ustawiająca parametry okna
        /// </summary>
        public void Initialize(
            LORLARIA.GM.N610.ELearning.BL.ELearning BLElearning,
            LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit)
        {
            BL.BO.Statistic_Exercise.Search Search = new BL.BO.Statistic_Exercise.Search();
            Search.UnitID = Unit.ID;

            BL.BO.Course.Search CourseSearch = new BL.BO.Course.Search();
            CourseSearch.UnitID = Unit.ID;

            // Statistics are checked first, so a unit with both statistics and courses gets the
            // statistics message. The course count is only queried when the statistic count is
            // zero.
            if (BLElearning.Statistic.Exercise.Count(Search) > 0)
            {
                this._gLabelMessage.Text = string.Format(BL.Dictionary.Text.Unit_ConfirmRemoveConnectedWithStatistic.Value, Unit.Title);
            }
            else if (BLElearning.Course.Count(CourseSearch) > 0)
            {
                this._gLabelMessage.Text = string.Format(BL.Dictionary.Text.Unit_ConfirmRemoveConnectedWithUnit.Value, Unit.Title);
            }
            else
            {
                // Plain confirmation, used only when no statistics and no courses refer to the
                // unit.
                this._gLabelMessage.Text = string.Format(BL.Dictionary.Text.Unit_ConfirmRemove.Value, Unit.Title);
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Sets the result before closing, so ShowDialog returns OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
