/*
 * A dialog for picking an exercise type and an exercise event from two combo boxes, which
 * Initialize fills with enum values. The OK handler validates both selections, marking each empty
 * combo and listing all problems in one message dialog, and closes only when both are set.
 * Afterwards the caller reads NewExerciseAvatar, which builds the avatar from the two selections
 * through the business layer on first read and caches it.
 */
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;
using Gemini.Core.WinForms.Interface;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using GMText = LORLARIA.GM.N610.ELearning.BL.Dictionary.Text;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.ExerciseAvatar
{
    public partial class FNewExerciseAvatar : FM.N000.Base.WinForms.Controls.Form
    {
        #region Przywołania

        ZSBELearning _blZSBELearning = null;
        protected ZSBELearning BLZSBELearning
        {
            get 
            {
                // Created on first access and reused for every later call.
                if(this._blZSBELearning == null)
                    this._blZSBELearning = new ZSBELearning(this.Environment);

                return this._blZSBELearning; 
            }
        }
        #endregion

        #region Właściwości publiczne

        LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar _newExerciseAvatar = null;
        public LORLARIA.ZB.N1200.ELearning.BL.BO.ExerciseAvatar NewExerciseAvatar
        {
            get 
            {
                // Creation waits until both combos have a selection; until then this returns null
                // and tries again on the next read. Once created, the cached avatar is returned
                // even if the selections change later.
                if(this._newExerciseAvatar == null && _gComboBoxExerciseType.GetSelectedObjectValue() != null && _gComboBoxExerciseEvent.GetSelectedObjectValue() != null)
                    this._newExerciseAvatar = BLZSBELearning.Avatar.Create(_gComboBoxExerciseType.GetSelectedEnum<Exercise.Types>(default(Exercise.Types)), _gComboBoxExerciseEvent.GetSelectedEnum<Exercise.EventType>(default(Exercise.EventType))); 
                
                return this._newExerciseAvatar; 
            }
        }
        #endregion

        #region Konstruktor

        public FNewExerciseAvatar()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Metody publiczne

        /// <summary>
        /// Declared with new, so a call through a base-class reference runs only the base
        /// Initialize and leaves both combos without items.
        /// </summary>
        public new void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);

            _gComboBoxExerciseType.SetDataSourceEnum<Exercise.Types>(GMText.ExerciseType);
            _gComboBoxExerciseEvent.SetDataSourceEnum<Exercise.EventType>(GMText.ExerciseEvent);
        }
        #endregion

        #region Zdarzenia

        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            var czyWszystkoOK = true;
            var errorMesseage = new List<string>();

            // Errors from a previous click are cleared first, so a field the user has since filled
            // loses its old marker.
            _gComboBoxExerciseEvent.ErrorText = null;
            _gComboBoxExerciseType.ErrorText = null;

            // Checks do not stop at the first failure, so both missing fields are reported
            // together in one message.
            if (_gComboBoxExerciseType.GetSelectedObjectValue() == null)
            {
                _gComboBoxExerciseType.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelExerciseType.PlainText);
                errorMesseage.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelExerciseType.PlainText));
                czyWszystkoOK = false;
            }

            if (_gComboBoxExerciseEvent.GetSelectedObjectValue() == null)
            {
                _gComboBoxExerciseEvent.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelExerciseEvent.PlainText);
                errorMesseage.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelExerciseEvent.PlainText));
                czyWszystkoOK = false;
            }
            
            if (czyWszystkoOK)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // The OK button's DialogResult is OK in the designer, so resetting it to None here
                // keeps the dialog open after a failed check.
                this.DialogResult = System.Windows.Forms.DialogResult.None;

                new FDefaultMessage { SetMessage = errorMesseage }.ShowDialog();
            }
        }

        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
