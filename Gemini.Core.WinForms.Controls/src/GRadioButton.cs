/*
 * A RadioButton subclass that adds no settings of its own and can register with a components
 * container.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Gemini.Core.WinForms.Controls
{
    public class GRadioButton : RadioButton
    {
        public GRadioButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registering with the container ties this button's disposal to that container.
        /// </summary>
        public GRadioButton(IContainer Container)
        {
            Container.Add(this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {

        }
    }
}
