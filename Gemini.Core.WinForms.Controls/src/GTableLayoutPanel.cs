/*
 * A TableLayoutPanel that turns on double buffering, which draws the panel off-screen first to
 * reduce flicker when its cells repaint.
 */
namespace Gemini.Core.WinForms.Controls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class GTableLayoutPanel : TableLayoutPanel
    {
        public GTableLayoutPanel()
        {
            this.InitializeComponent();
        }

        public GTableLayoutPanel(IContainer Container)
        {
            /// Required for Windows.Forms Class Composition Designer support
            Container.Add(this);

            this.InitializeComponent();
        }

        void InitializeComponent()
        {
            this.DoubleBuffered = true;
        }
    }
}
