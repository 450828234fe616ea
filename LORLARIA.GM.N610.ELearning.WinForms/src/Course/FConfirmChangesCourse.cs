/*
 * Modal confirmation dialog whose message Initialize formats with a course's title. OK closes it
 * with DialogResult.OK, while the Cancel button's designer-set DialogResult gives Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    public partial class FConfirmChangesCourse : FM.N000.Base.WinForms.Controls.Form
    {
        public FConfirmChangesCourse()
        {
            InitializeComponent();
        }

        public void Initialize(BL.BO.Course Course)
        {
            this._gLabelMessage.Text = String.Format(BL.Dictionary.Text.Course_ConfirmChangesConnectedWithStatistic.Value, Course.Title);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
