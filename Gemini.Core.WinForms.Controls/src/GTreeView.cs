/*
 * A TreeView subclass that adds no settings of its own and can register with a components
 * container.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Gemini.Core.WinForms.Controls
{
    public class GTreeView : TreeView
    {
        public GTreeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registering with the container ties this tree's disposal to that container.
        /// </summary>
        public GTreeView(IContainer Container)
        {
            Container.Add(this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {

        }
    }
}
