/*
 * A group control with double-buffered painting and a bold, dim gray caption. The bold font is
 * derived from the control's font at construction.
 */
namespace Gemini.Core.WinForms.Controls
{
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Drawing;

    public class GGroupBox : GroupControl
    {
        public GGroupBox()
        {
            this.InitializeComponent();
        }

        public GGroupBox(IContainer Container)
        {
            /// Required for Windows.Forms Class Composition Designer support
            Container.Add(this);

            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.DoubleBuffered = true;
            this.AppearanceCaption.Font = new System.Drawing.Font(this.Font, FontStyle.Bold);
            this.AppearanceCaption.ForeColor = Color.DimGray;
            this.AppearanceCaption.Options.UseFont = true;
            this.AppearanceCaption.Options.UseForeColor = true;
        }
    }
}
