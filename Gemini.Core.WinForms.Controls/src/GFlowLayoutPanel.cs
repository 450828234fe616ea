/*
 * A FlowLayoutPanel with double buffering turned on, which reduces flicker while its children
 * repaint.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Gemini.Core.WinForms.Controls
{
    public class GFlowLayoutPanel : FlowLayoutPanel
    {
        public GFlowLayoutPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registering with the container ties this panel's disposal to that container.
        /// </summary>
        public GFlowLayoutPanel(IContainer Container)
        {
            Container.Add(this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DoubleBuffered = true;
        }
    }
}
