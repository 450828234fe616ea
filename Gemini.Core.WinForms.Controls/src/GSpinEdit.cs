using DevExpress.XtraEditors;
using Gemini.Core.BL.Interface.DBD;
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ControlDataBind=Gemini.Core.BL.Interface.IBindObject;
using DbDataType=Gemini.Core.BL.BO.PropertyTypes;

namespace Gemini.Core.WinForms.Controls
{
	/// <summary>
	/// Spin editor bound as text through GBinding on Text; empty text is passed back as null.
	/// </summary>
	public class GSpinEdit : SpinEdit, Gemini.Core.WinForms.Controls.Interface.IBindControl, Gemini.Core.WinForms.Controls.Interface.IDisplayValidation
	{
		private ControlDataBind _bindObject;
		private string _propertyName;
		private bool _required;

		public GSpinEdit()
		{
			InitializeComponent();
		}
		public GSpinEdit(IContainer Container)
		{
			Container.Add(this);
			InitializeComponent();
		}
		private void InitializeComponent()
		{

		}

		#region Updated Properties

		/// <summary>Set text in error provider and icon align</summary>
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
					// Strips anything in angle brackets, e.g. "<b>Required</b>" becomes
					// "Required".
					base.ErrorText=System.Text.RegularExpressions.Regex.Replace(value, @"<[^>]*>",string.Empty);
					return;
				}
				base.ErrorText=value;
			}
		}

		/// <summary>Is readonly</summary>
		public bool IsReadOnly
		{
			get	{return this.Properties.ReadOnly;}
		}

		#endregion

		#region Methods

		/// <summary>Control set bind value</summary>
		/// <param name="Value"></param>
		public void SetControlValue(object Value)
		{
			// Null becomes an empty string through Convert.ToString.
			this.Text=Convert.ToString(Value);
		}
		/// <summary>Control set bind value</summary>
		public object GetControlValue()
		{
			// Any non-empty text is returned as a string, not as a number.
			if (this.Text==String.Empty)
				return null;
			return this.Text;
		}

		/// <summary>Unbind object</summary>
		public void Unbind()
		{
			if (_bindObject!=null)
			{
				this.DataBindings.Clear();
				_bindObject=null;
				_propertyName=null;
			}
		}
		/// <summary>Bind object</summary>
		/// <param name="BindObject"></param>
		public void Bind(ControlDataBind BindObject, string PropertyName)
		{
			if (_bindObject!=null) this.Unbind();

			if (BindObject!=null)
			{
				_bindObject=BindObject;
				_propertyName=PropertyName;
				// Binds the Text property, so the bound object receives the value as text.
				GBinding gb=new GBinding("Text", _bindObject, PropertyName);
				this.DataBindings.Add(gb);

				// Required state is taken from the property metadata; it is never cleared here
				// when the property is not required.
				IProperty prop = _bindObject.GetProperty(PropertyName);
				if (prop!=null)
				{
					DbDataType type = prop.PropertyType;
					if (prop.Required)
					{
						SetRequired(true);
					}
				}
			}
		}

		/// <summary>Set focus to control</summary>
		public void SetFocusControl()
		{
			this.Focus();
		}

		/// <summary>Set background style info for all application</summary>
		public void SetBackgroundRequired()
		{
		}

		/// <summary>Set background style info for all application</summary>
		public void SetBackgroundNormal()
		{
		}

		/// <summary>Set is control required</summary>
		/// <param name="Value"></param>
		public void SetRequired(bool Value)
		{
			_required=Value;
		}

		/// <summary>Set validation message and style</summary>
		/// <param name="PropertyValidationDescription"></param>
		public void SetValidationDescription(IPropertyValidationDescription PropertyValidationDescription)
		{
			// Null means the value is valid: the error text is cleared and the required flag stays
			// as it was.
			if (PropertyValidationDescription==null)
			{
				this.SetRequired(_required);
				this.ErrorText=null;
				return;
			}
			this.ErrorText=PropertyValidationDescription.ErrorMessage;
		}

		/// <summary>Show control like required and insert</summary>
		public void ShowRequired()
		{
		}
		/// <summary>Show control like normal</summary>
		public void ShowNormal()
		{
		}
		#endregion
	}
}
