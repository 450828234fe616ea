/*
 * A WinForms tooltip with fixed timings set when it is created. A tip appears after half a second
 * and hides after two seconds. When the pointer moves to another control, the next tip shows after
 * half a second.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// Klasa odpowiedzialana za wyswietlanie tooltipow
    /// </summary>
    public class GToolTip : ToolTip
    {
        #region Constructors/(De)Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public GToolTip()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GToolTip(IContainer Container)
        {
            Container.Add(this); // THIS Jest jakomparametr
            InitializeComponent();
        }

        #endregion

        #region Auto-Generated

        private void InitializeComponent()
        {
            AutoPopDelay = 2000;
            InitialDelay = 500;
            ReshowDelay = 500;            
        }

        #endregion
    }
}
