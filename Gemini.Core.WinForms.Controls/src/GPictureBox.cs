using System.ComponentModel;
using System.Windows.Forms;

namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// Klasa GPictureBox odpowiedzialna za wyswietlanie obrazkow.
    /// </summary>
    public class GPictureBox : PictureBox
    {
        #region Constructors/(De)Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public GPictureBox()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GPictureBox(IContainer Container)
        {
            // The container owns the control and disposes it with its other components.
            Container.Add(this); // THIS Jest jakomparametr
            InitializeComponent();
        }

        #endregion

        #region Auto-Generated

        private void InitializeComponent()
        {
        }

        #endregion
    }
}
