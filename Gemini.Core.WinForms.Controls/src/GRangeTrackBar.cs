/*
 * A RangeTrackBarControl subclass that adds no settings of its own and can register with a
 * components container.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Gemini.Core.WinForms.Controls
{
    public class GRangeTrackBar : RangeTrackBarControl
    {
        public GRangeTrackBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registering with the container ties this track bar's disposal to that container.
        /// </summary>
        public GRangeTrackBar(IContainer Container)
        {
            Container.Add(this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {

        }
    }
}
