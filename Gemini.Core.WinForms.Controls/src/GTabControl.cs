using System.ComponentModel;
using DevExpress.XtraTab;

namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// Tab control of the screens; the details views keep one page per tab of the object.
    /// </summary>
    public class GTabControl : XtraTabControl
    {
        #region Constructors

        public GTabControl()
        {
        }

        public GTabControl(IContainer Container)
        {
            Container.Add(this);
        }

        #endregion
    }
}
