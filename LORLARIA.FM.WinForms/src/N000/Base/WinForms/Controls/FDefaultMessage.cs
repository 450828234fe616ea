using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.BL.Base;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    /// <summary>
    /// Shows messages to the user: a plain text, a list of lines or the messages of a method
    /// result, one per line, closed with OK.
    /// </summary>
    public partial class FDefaultMessage : Form
    {
        public FDefaultMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One message per line.
        /// </summary>
        public IEnumerable<string> SetMessage
        {
            set { _gMemoEditMessage.Text = (value == null) ? string.Empty : string.Join(System.Environment.NewLine, value); }
        }

        /// <summary>
        /// The texts of all messages of the result, in their order.
        /// </summary>
        public MethodResult SetMethodResult
        {
            set { SetMessage = (value == null) ? null : value.TextList; }
        }

        public string SetText
        {
            set { _gMemoEditMessage.Text = value ?? string.Empty; }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
