/*
 * Wraps the DevExpress date editor as a bindable control that exposes its date as a nullable
 * Value. It uses a yyyy.MM.dd mask that gains HH:mm when ShowTime is on. Bind attaches a GBinding
 * from the object's named property to Value, and SetControlValue and GetControlValue convert
 * through that same property. Validation messages arrive through SetValidationDescription and are
 * shown as error text with any angle-bracket tags removed.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Gemini.Core.BL.Interface.DBD;
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ControlDataBind=Gemini.Core.BL.Interface.IBindObject;

namespace Gemini.Core.WinForms.Controls
{
	public class GDateTimeBox : DateEdit, Gemini.Core.WinForms.Controls.Interface.IBindControl
	{
		private bool _showTime;
		private ControlDataBind _bindObject;
		private string _propertyName;
		private bool _required;

		public GDateTimeBox()
		{
			InitializeComponent();
		}
		public GDateTimeBox(IContainer Container)
		{
			Container.Add(this);
			InitializeComponent();
		}
		/// <summary>
		/// Runs from the constructors while _showTime still holds false, so the control always
		/// starts with the date-only mask until ShowTime replaces it. The display format is copied
		/// from the edit mask so both show the same pattern.
		/// </summary>
		private void InitializeComponent()
		{
			this.Properties.DisplayFormat.FormatType=FormatType.DateTime;

			if (_showTime)
			{
				this.Properties.EditMask="yyyy.MM.dd HH:mm";
			}
			else
			{
				this.Properties.EditMask="yyyy.MM.dd";
			}

			this.Properties.DisplayFormat.FormatString=this.Properties.EditMask;
		}


		#region Updated Properties

		/// <summary>Show time in display and also edit time</summary>
		[Category("Format")]
		[DefaultValue(false)]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		[Description("Gets or sets an edit mask with time or not with time (GEMINI).")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShowTime
		{
			get
			{
				return _showTime;
			}
			set
			{
				_showTime=value;
				if (_showTime)
				{
					this.Properties.EditMask="yyyy.MM.dd HH:mm";
				}
				else
				{
					this.Properties.EditMask="yyyy.MM.dd";
				}

				this.Properties.DisplayFormat.FormatString=this.Properties.EditMask;
			}
		}

		/// <summary>Get or set date time of control</summary>
		public DateTime? Value
		{
			get
			{
				// A date equal to DateTime.MinValue or to the editor's own MinValue counts as
				// empty and reads back as null.
				if (this.DateTime==DateTime.MinValue || this.DateTime==this.Properties.MinValue) return null;
				return this.DateTime;
			}
			set
			{
				// Null clears the text instead of assigning a date, which leaves the editor empty
				// so the getter returns null.
				if (value==null)
				{
					this.Text=string.Empty;
					return;
				}
				this.DateTime=value.Value;
			}
		}

		/// <summary>Is readonly</summary>
		public bool IsReadOnly
		{
			// Read-only here means disabled; the editor's ReadOnly property is not consulted.
			get { return !this.Enabled; }
		}

		#endregion

		#region Methods

		/// <summary>Control set bind value</summary>
		/// <param name="Value"></param>
		public void SetControlValue(object Value)
		{
			// Non-null input goes through Convert.ToDateTime, so a string must parse as a date or
			// a FormatException is thrown.
			if (Value!=null)
				this.Value=Convert.ToDateTime(Value);
			else
				this.Value=null;
		}
		/// <summary>Control set bind value</summary>
		public object GetControlValue()
		{
			return this.Value;
		}


		/// <summary>Unbind object</summary>
		public void Unbind()
		{
			if (_bindObject!=null)
			{
				// Clears every binding on the control, not only the one added by Bind.
				this.DataBindings.Clear();
				_bindObject=null;
				_propertyName=null;
			}
		}
		/// <summary>Bind object</summary>
		/// <param name="BindObject"></param>
		public void Bind(ControlDataBind BindObject, string PropertyName)
		{
			// Drops any previous binding first, so at most one GBinding is attached; a null
			// BindObject therefore just leaves the control unbound.
			if (_bindObject!=null) this.Unbind();

			if (BindObject!=null)
			{
				_bindObject=BindObject;
				_propertyName=PropertyName;
				GBinding gb=new GBinding("Value", _bindObject, PropertyName);
				this.DataBindings.Add(gb);
			}
		}

		/// <summary>Set focus to control</summary>
		public void SetFocusControl()
		{
			this.Focus();
		}

		///<summary>Set is control required</summary>
		public void SetRequired(bool Value)
		{
			_required=Value;
		}

		/// <summary>Set validation message and style</summary>
		/// <param name="PropertyValidationDescription"></param>
		public void SetValidationDescription(IPropertyValidationDescription PropertyValidationDescription)
		{
			if (PropertyValidationDescription==null)
			{
				SetRequired(_required);
				this.ErrorText=null;
				return;
			}
			this.ErrorText=PropertyValidationDescription.ErrorMessage;
		}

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
					// Removes anything between angle brackets, so "<b>Required</b> field" is shown
					// as "Required field". Null or empty text passes through unchanged and clears
					// the error.
					base.ErrorText=System.Text.RegularExpressions.Regex.Replace(value, @"<[^>]*>",string.Empty);
					return;
				}
				base.ErrorText=value;
			}
		}
		#endregion
	}
}
