using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart
{
    /// <summary>
    /// Potwierdzenie operacji usunięcia umiejętności głównej.
    /// </summary>
    public partial class FRemoveCompetencePart : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public FRemoveCompetencePart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda inicjalizująca
        /// </summary>
        public void Initialize(BL.ZSBELearning ZSBELearning, BL.BO.CompetencePart CompetencePart)
        {
            //--Opis operacji
            _gLabelMessage.Text = string.Format(BL.Dictionary.Text.CompetencePart.ConfirmRemove.Value, CompetencePart.Name);
        }

        #region Events

        /// <summary>
        /// Wywołanie akcji OK
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close makes the caller's ShowDialog return OK. Cancel
            // needs no handler, because that button carries DialogResult.Cancel and is the form's
            // CancelButton.
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
