/*
 * A LabelControl that is anchored right, allows HTML strings, and shows validation state through
 * its text color and tooltip.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Drawing;

namespace Gemini.Core.WinForms.Controls
{
    public class GLabel : LabelControl
    {
        private Color _fontColorOryginal = Color.Empty;

        public GLabel()
        {
            InitializeComponent();
        }

        public GLabel(IContainer Container)
        {
            Container.Add(this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Anchor = AnchorStyles.Right;
            this.AllowHtmlString = true;

            if (!DesignMode)
            {
                this.SetupErrorMessage(null);
            }
        }

        /// <summary>
        /// Removes every colon, so "Name:" gives "Name". Null or empty text gives an empty string.
        /// </summary>
        public string PlainText
        {
            get
            {
                if (!String.IsNullOrEmpty(this.Text))
                {
                    return this.Text.Replace(":", "");
                }

                return String.Empty;
            }
        }

        /// <summary>
        /// The first call records the starting color, with Color.Empty marking that nothing is
        /// recorded yet. A non-empty message turns the text red and becomes the tooltip. Null or
        /// empty restores the recorded color.
        /// </summary>
        public void SetupErrorMessage(string ErrorMessage)
        {
            if (_fontColorOryginal == Color.Empty)
            {
                _fontColorOryginal = this.ForeColor;
            }

            this.ToolTip = ErrorMessage;

            if (String.IsNullOrEmpty(ErrorMessage))
            {
                this.ForeColor = _fontColorOryginal;
            }
            else
            {
                this.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Only turns the text blue, and passing false leaves the color as it is. A later cleared
        /// error restores the recorded original color, not the blue.
        /// </summary>
        public void SetRequired(bool IsRequired)
        {
            if (IsRequired)
            {
                this.ForeColor = Color.RoyalBlue;
            }
        }
    }
}
