/*
 * A DevExpress scrollable container that turns on AutoScroll when created, so scroll bars appear
 * whenever child controls extend past the visible area. The container constructor first registers
 * it with the given container.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls.Interface;
using DevExpress.XtraEditors;

namespace Gemini.Core.WinForms.Controls
{
    public class GScrollablePanel : XtraScrollableControl
    {
        #region Constructors/(De)Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public GScrollablePanel()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GScrollablePanel(IContainer Container)
        {
            Container.Add(this); // THIS Jest jakomparametr
            InitializeComponent();
        }

        #endregion

        #region Auto-Generated

        private void InitializeComponent()
        {
            AutoScroll = true;
        }

        #endregion

    }
}
