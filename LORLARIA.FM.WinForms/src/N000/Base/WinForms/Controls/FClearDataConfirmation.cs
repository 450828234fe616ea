using System;
using System.Windows.Forms;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    /// <summary>
    /// Asks the user to confirm that all data of the plug-ins will be cleared. Only the OK button
    /// yields OK.
    /// </summary>
    public partial class FClearDataConfirmation : Form
    {
        public FClearDataConfirmation()
        {
            InitializeComponent();
            // After InitializeComponent, whose placeholder text would otherwise replace the
            // translated question.
            _gLabelMessage.Text = Gemini.Dictionary.Text.QuestionClearData.Value;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
