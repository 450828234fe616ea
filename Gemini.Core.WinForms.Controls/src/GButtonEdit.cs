/*
 * Wraps the DevExpress ButtonEdit as a read-only, black-on-white editor. Its Text getter and its
 * empty check both ignore surrounding whitespace, and its error messages lose tag-like markup.
 */
namespace Gemini.Core.WinForms.Controls
{
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class GButtonEdit : ButtonEdit
    {
        public GButtonEdit()
        {
            this.InitializeComponent();
        }

        public GButtonEdit(IContainer Container)
        {
            /// Required for Windows.Forms Class Composition Designer support
            Container.Add(this);

            this.InitializeComponent();
        }
        #region public methods and properties

        /// <summary>
        /// Only reading is trimmed, because the base setter stores text as given. For example, "  A
        /// " is stored as is but reads back as "A".
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text.Trim();
            }
        }

        /// <summary>
        /// Unlike the Text getter, this writes the trimmed text back into the editor before testing
        /// it, so calling it changes the stored value.
        /// </summary>
        public bool IsNullOrEmpty()
        {
            if (base.Text != null)
                base.Text = base.Text.Trim();

            return string.IsNullOrEmpty(base.Text);
        }

        #endregion

        void InitializeComponent()
        {
            this.Properties.Appearance.ForeColor = Color.Black;
            this.Properties.Appearance.BackColor = Color.White;
            this.Properties.ReadOnly = true;
            this.Cursor = Cursors.Arrow;
            this.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
        }

        /// <summary>
        /// Removes each "&lt;...&gt;" run, so "&lt;b&gt;Name&lt;/b&gt; missing" becomes "Name
        /// missing". Null and empty messages pass through unchanged.
        /// </summary>
        public string ErrorText
        {
            get
            {
                return base.ErrorText;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    base.ErrorText = System.Text.RegularExpressions.Regex.Replace(value, @"<[^>]*>", string.Empty);
                else
                    base.ErrorText = value;
            }
        }
    }
}
