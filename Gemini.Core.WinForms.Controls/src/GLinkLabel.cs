/*
 * A link label anchored to the right edge. It can return its text without colons and can mark
 * itself as required by color.
 */
namespace Gemini.Core.WinForms.Controls
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class GLinkLabel : LinkLabel
    {
        public GLinkLabel()
        {
            this.InitializeComponent();
        }

        public GLinkLabel(IContainer Container)
        {
            /// Required for Windows.Forms Class Composition Designer support
            Container.Add(this);

            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Anchor = AnchorStyles.Right;
        }

        public string PlainText
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Text))
                {
                    // Removes every colon, not only a trailing one. For example, "Name:" gives
                    // "Name" and "a:b:" gives "ab".
                    return this.Text.Replace(":", "");
                }
                return string.Empty;
            }
        }

        public void SetRequired(bool IsRequired)
        {
            // Passing false leaves the current color unchanged; it does not restore an earlier
            // color.
            if (IsRequired)
            {
                this.ForeColor = Color.RoyalBlue;
            }
        }
    }
}
