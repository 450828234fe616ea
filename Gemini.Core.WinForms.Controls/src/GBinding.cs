using System.Windows.Forms;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// Binds a property of a G-control to a property of a business object, with the value
    /// formatted for the control and parsed back for the object; an empty value reaches the
    /// object as null.
    /// </summary>
    public class GBinding : Binding
    {
        #region Constructor

        public GBinding(string PropertyName, IBindObject BindObject, string BindObjectPropertyName)
            : base(PropertyName, BindObject, BindObjectPropertyName, true)
        {
            this.DataSourceNullValue = null;
        }

        #endregion
    }
}
