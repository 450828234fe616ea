/*
 * A SplitContainer subclass that adds no settings of its own and can register with a components
 * container.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Gemini.Core.WinForms.Controls
{
    public class GSplitContainer : SplitContainer
    {
        public GSplitContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registering with the container ties this control's disposal to that container.
        /// </summary>
        public GSplitContainer(IContainer Container)
        {
            Container.Add(this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {

        }
    }
}
