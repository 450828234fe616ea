/*
 * A check box editor that a data manager binds to one boolean property of a business object. Bind
 * stores the object and property and adds one GBinding on EditValue, dropping any earlier binding
 * through Unbind first. SetControlValue and GetControlValue move the value directly.
 * SetValidationDescription shows or clears the error text.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.WinForms.Controls.Interface;

namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// Check box bound through GBinding on EditValue; a null property value shows as unchecked.
    /// </summary>
    public class GCheckBox : CheckEdit, IBindControl
    {
        #region Fields

        private IBindObject _bindObject;
        private string _propertyName;
        private bool _required;

        #endregion

        #region Constructors

        public GCheckBox()
        {
        }

        public GCheckBox(IContainer Container)
        {
            Container.Add(this);
        }

        #endregion

        #region IBindControl Members

        public bool IsReadOnly
        {
            get { return this.Properties.ReadOnly; }
        }

        public void SetControlValue(object Value)
        {
            // Null gives false without calling Convert. Convert.ToBoolean takes booleans, numbers
            // (nonzero is true) and the strings "True" or "False" in any case; other strings
            // throw.
            this.Checked = Value != null && Convert.ToBoolean(Value);
        }

        public object GetControlValue()
        {
            // Returns a boxed bool, never null, even after a null value was shown as unchecked.
            return this.Checked;
        }

        public void Unbind()
        {
            // Does nothing when not bound; otherwise it removes every binding of the control, not
            // only the GBinding.
            if (_bindObject != null)
            {
                this.DataBindings.Clear();
                _bindObject = null;
                _propertyName = null;
            }
        }

        public void Bind(IBindObject BindObject, string PropertyName)
        {
            // Rebinding drops the old binding first, so EditValue never carries two.
            if (_bindObject != null) this.Unbind();

            // A null object leaves the control unbound.
            if (BindObject != null)
            {
                _bindObject = BindObject;
                _propertyName = PropertyName;
                this.DataBindings.Add(new GBinding("EditValue", _bindObject, PropertyName));
            }
        }

        public void SetFocusControl()
        {
            this.Focus();
        }

        public void SetRequired(bool Value)
        {
            _required = Value;
        }

        public void SetValidationDescription(IPropertyValidationDescription PropertyValidationDescription)
        {
            // A null description clears the shown error.
            this.ErrorText = PropertyValidationDescription != null ? PropertyValidationDescription.ErrorMessage : null;
        }

        #endregion
    }
}
