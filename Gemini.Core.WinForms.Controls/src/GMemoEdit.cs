/*
 * Wraps a DevExpress MemoEdit so it can be bound to a property of a bind object and show
 * validation errors for it. Bind attaches a GBinding from the control's Text to the named property
 * and reads that property's Required flag, while Unbind removes the binding; Bind releases any
 * earlier binding first. Values pass through the overridden Text, which trims input and stores
 * null for blank text. Validation messages arrive through SetValidationDescription and go through
 * the ErrorText setter, which strips tags before display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using System.ComponentModel;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls;
using System.Text.RegularExpressions;
using IDbType = Gemini.Core.BL.BO.PropertyTypes;

namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// Класс, описывающий поведение контрола WinForms memoEdit для GridView
    /// </summary>
    public class GMemoEdit : MemoEdit, IBindControl, IDisplayValidation
    {
        /// <summary>
        /// Тип ввода, нужен для контроля за корректностью введенных данных в memoEdit контроле
        /// </summary>
        public enum InputType
        {
            None,       // Ввод всех символов.
            Integer,    // Ввод только целых чисел.
        }

        /// <summary>
        /// Non-null only while the control is bound; Unbind uses it to tell whether there is
        /// anything to release.
        /// </summary>
        private IBindObject _bindObject = null;
        private string _propertyName = null;
        private bool _required;

        #region Конструкторы

        public GMemoEdit()
        {
            InitializeComponent();
        }
        public GMemoEdit(IContainer Container)
        {
            // Registering with the container lets the container dispose this control with its
            // other components; a null container throws here.
            Container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region IDisplayValidation Members

        /// <summary>
        /// Пометить контрол как обязательный элемент ввода
        /// </summary>
        public void ShowRequired()
        {
        }
        /// <summary>
        /// Пометить как НЕ обязательный элемент ввода
        /// </summary>
        public void ShowNormal()
        {
        }
        #endregion

        #region Свойства
        #region Свойства контрола
        /// <summary>
        /// Текст aтрибута
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Null and empty input both store null, so the control never holds an empty string
                // set through this property.
                if (string.IsNullOrEmpty(value))
                {
                    base.Text = null;
                }
                else
                {
                    // Trimming can leave nothing: "  abc  " becomes "abc", but "   " becomes ""
                    // and is then replaced with null below.
                    base.Text = value.Trim();
                    if (string.IsNullOrEmpty(base.Text))
                    {
                        base.Text = null;
                    }
                }
            }
        }

        public bool IsNullOrEmpty()
        {
            // Trims the stored text in place as a side effect, so whitespace-only text is cleared
            // before the check.
            if (base.Text != null)
            {
                base.Text = base.Text.Trim();
            }
            return string.IsNullOrEmpty(base.Text);
        }
        #endregion

        private void InitializeComponent()
        {
            Properties.Appearance.ForeColor = Color.Black;
            Properties.Appearance.BackColor = Color.White;
        }

        public bool IsReadOnly
        {
            get
            {
                return Properties.ReadOnly;
            }
        }
        #endregion

        public void SetControlValue(object Value)
        {
            // A null Value converts to an empty string, which the Text setter then stores as null.
            Text = Convert.ToString(Value);
        }

        public object GetControlValue()
        {
            // Empty text maps to null; a null Text is returned as it is.
            if (Text == string.Empty)
                return null;
            else
                return Text;
        }


        #region DataBinding

        public void Unbind()
        {
            // Clears every data binding on the control, not only the one Bind added.
            if (_bindObject != null)
            {
                DataBindings.Clear();
                _bindObject = null;
                _propertyName = null;
            }
        }

        public void Bind(IBindObject BindObject, string PropertyName)
        {
            // Keeps at most one binding; a null BindObject leaves the control unbound after this.
            if (_bindObject != null)
                Unbind();
            if (BindObject != null)
            {
                _bindObject = BindObject;
                _propertyName = PropertyName;

                // Binds the control's Text property, so the bound property receives the trimmed or
                // null value from the Text setter.
                GBinding binding = new GBinding("Text", _bindObject, PropertyName);
                DataBindings.Add(binding);

                IProperty p = _bindObject.GetProperty(PropertyName);
                if (p != null)
                {
                    IDbType type = p.PropertyType;
                    // A property that is not marked required leaves the existing required flag as
                    // it is.
                    if (p.Required)
                    {
                        SetRequired(true);
                    }
                }
            }
        }
        /// <summary>
        /// Установить фокус на элемент управления
        /// </summary>
        public void SetFocusControl()
        {
            Focus();
        }

        /// <summary>
        /// Показать как обязательный элемент ввода
        /// </summary>
        public void SetBackgroundRequired()
        {
        }
        /// <summary>
        /// Сделать возможным редактирование.
        /// Убрать признак - обязательный
        /// </summary>
        public void SetBackgroundNormal()
        {
        }
        /// <summary>
        /// Обязателен/НЕ обязателен для заполнения
        /// </summary>
        public void SetRequired(bool Value)
        {
            // Only records the flag; nothing here changes the control's appearance.
            _required = Value;
        }
        /// <summary>
        /// Установка ошибки валидации
        /// </summary>
        public void SetValidationDescription(IPropertyValidationDescription PropertyValidationDescription)
        {
            // A null description clears the error and keeps the recorded required flag.
            if (PropertyValidationDescription == null)
            {
                //Отмена ошибки
                SetRequired(_required);
                ErrorText = null;
            }
            else
            {
                ErrorText = PropertyValidationDescription.ErrorMessage;
            }
        }
        /// <summary>
        /// Текст ошибки (Валидация введенных значений)
        /// </summary>
        public new string ErrorText
        {
            get
            {
                return base.ErrorText;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Removes anything between angle brackets, so "<b>Required</b> field" is shown
                    // as "Required field".
                    base.ErrorText = Regex.Replace(value, "<[^>]*>", string.Empty);
                }
                else
                {
                    base.ErrorText = value;
                }
            }
        }

        #endregion
    }
}
