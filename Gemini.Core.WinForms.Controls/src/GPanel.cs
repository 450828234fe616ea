/*
 * A DevExpress panel control with no settings of its own. The container constructor registers the
 * panel with the given container and then runs the empty initialization.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gemini.Core.WinForms.Controls
{
    public class GPanel : PanelControl
    {
        #region Constructors/(De)Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public GPanel()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GPanel(IContainer Container)
        {
            Container.Add(this);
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
