using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;

namespace Gemini.Core.WinForms.Controls.Interface
{
    /// <summary>
    /// An editor bound by the data manager to one property of a business object: it shows the
    /// value, gives back the edited value and shows the required state and validation message.
    /// </summary>
    public interface IBindControl
    {
        bool IsReadOnly { get; }

        void Bind(IBindObject BindObject, string PropertyName);
        void Unbind();

        void SetControlValue(object Value);
        object GetControlValue();

        void SetRequired(bool Value);
        void SetFocusControl();
        void SetValidationDescription(IPropertyValidationDescription PropertyValidationDescription);
    }
}
