/*
 * Confirmation dialog for removing a categorization. Initialize must be called before showing it
 * to fill the message; OK returns DialogResult.OK, and Cancel closes with Cancel through the
 * button the designer set.
 */
using LORLARIA.GM.N610.ELearning.BL;

namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization
{
    public partial class FRemoveCategory : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Constructor

        public FRemoveCategory()
        {
            InitializeComponent();
        }

        #endregion

        public void Initialize(BL.BO.Categorization Categorization)
        {
            // The format text receives the categorization's value as {0} and the category text for
            // its Type as {1}.
            this._gLabelMessage.Text = string.Format(LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.Categoryzation.ConfirmRemove.Value, Categorization.Value, BL.Dictionary.Text.Category(Categorization.Type).Value);
        }

        private void OK_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
