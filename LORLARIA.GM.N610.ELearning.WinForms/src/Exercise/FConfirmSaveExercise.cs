using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    /// <summary>
    /// Asks before an exercise that already has statistics is saved; OK lets the save go ahead.
    /// </summary>
    public partial class FConfirmSaveExercise : FM.N000.Base.WinForms.Controls.Form
    {
        public FConfirmSaveExercise()
        {
            InitializeComponent();
        }

        public void Initialize(BL.BO.Exercise Exercise)
        {
            // The exercise's title fills the dictionary format string.
            this._gLabelMessage.Text = String.Format(BL.Dictionary.Text.Exercise_ConfirmSaveConnectedWithStatistic.Value, Exercise.Title);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Cancel needs no handler, because the designer sets its DialogResult.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
