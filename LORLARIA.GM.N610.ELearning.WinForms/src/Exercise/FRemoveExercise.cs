/*
 * A confirmation dialog for deleting an exercise. Call Initialize before showing it, so the
 * message names the exercise and warns about linked statistics or units. OK sets DialogResult.OK,
 * and the designer's Cancel button returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    public partial class FRemoveExercise : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        public FRemoveExercise()
        {
            InitializeComponent();
        }

        public void Initialize(LORLARIA.GM.N610.ELearning.BL.ELearning BLElearning, LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise)
        {
            LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Exercise.Search StatisticExerciseSearch = new BL.BO.Statistic_Exercise.Search();
            StatisticExerciseSearch.ExerciseID = Exercise.ID;

            // Statistics are checked first, so an exercise linked to both statistics and units
            // shows only the statistics warning.
            if (BLElearning.Statistic.Exercise.Count(StatisticExerciseSearch) > 0)
            {
                _gLabelMessage.Text = String.Format( LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.Exercise_ConfirmRemoveConnectedWithStatistic.Value, Exercise.Title);

            }
            else if (BLElearning.Unit.Restore(Exercise).Count > 0)
            {
                // Reached only when no statistics exist but Restore returns at least one unit.
                _gLabelMessage.Text = String.Format( LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.Exercise_ConfirmRemoveConnectedWithUnit.Value, Exercise.Title);
            }
            else
            {
                _gLabelMessage.Text = String.Format( LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.Exercise_ConfirmRemove.Value, Exercise.Title);
            }
            
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // The caller reads this result to decide whether to delete.
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
