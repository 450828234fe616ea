/*
 * Extends the DevExpress text editor with trimming of entered text and an input mode that filters
 * keystrokes and enables the Integer and Long readers. It also binds its Text to a named property
 * of a bind object. Bind reads the property's metadata and marks the control required when the
 * property says so.
 */
using DevExpress.XtraEditors;
using Gemini.Core.BL.Interface.DBD;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ControlDataBind=Gemini.Core.BL.Interface.IBindObject;
using DbDataType=Gemini.Core.BL.BO.PropertyTypes;

namespace Gemini.Core.WinForms.Controls
{
	public class GTextBox : TextEdit, Gemini.Core.WinForms.Controls.Interface.IBindControl, Gemini.Core.WinForms.Controls.Interface.IDisplayValidation
	{
		/// <summary>
		/// Many alias names share the value of Integer or None, so comparisons and the switch in
		/// GTextBox_KeyPress treat each alias exactly like its target. For example, Double, Binary,
		/// Alpha and ToUpper equal None and impose no key filter.
		/// </summary>
		public enum InputType
		{
			None,
			Integer,
			Long,
			// The screens' other names: digits only, or no limit on the typed characters.
			Digit=Integer, NATURAL_NUMBER=Integer, NumberOnly=Integer, Numeric=Integer, OnlyDigits=Integer, NonZeroInteger=Integer, INT=Integer, InputDigit_MaskInteger=Integer, Mask=Integer,
			NONE=None, Text=None, TEXT=None, String=None, STRING=None, Normal=None, Free=None, Default=None, Standard=None, GeneralText=None, General=None, Simple=None,
			Any=None, ALL=None, NoControl=None, NoConditionsCheck=None, NotRestricted=None, InputString=None, AsString=None, InputTypeText=None, Regular=None, wzorzec=None,
			Alpha=None, Alfabetyczny=None, Alfanumeric=None, Alphanumeric=None, AlphaNumeric=None, ToUpper=None, Double=None, Binary=None
		}
		#region Fields

		private InputType _inputTypeMode;
		private ControlDataBind _bindObject;
		private string _propertyName;
		private bool _required;

		#endregion

		#region Costructors

		public GTextBox()
		{
			InitializeComponent();
		}
		public GTextBox(IContainer Container)
		{
			Container.Add(this);
			InitializeComponent();
		}

		#endregion

		#region Public Methods

		/// <summary>Show control like required and insert</summary>
		public void ShowRequired()
		{
		}
		/// <summary>Show control like normal</summary>
		public void ShowNormal()
		{
		}

		#endregion

		#region Properties

		/// <summary>Get or set control text</summary>
		public override string Text
		{
			get { return base.Text; }
			set
			{
				// Empty input stores null, and text is trimmed so "  12 " becomes "12".
				// Whitespace-only input such as "   " trims to empty and also ends as null.
				if (string.IsNullOrEmpty(value))
				{
					base.Text=null;
					return;
				}
				base.Text=value.Trim();

				if (string.IsNullOrEmpty(base.Text)) base.Text=null;
			}
		}

		/// <summary>Control integer value</summary>
		public int? Integer
		{
			get
			{
				// Only Integer mode yields a number. In any other mode, on empty text, or when
				// TryParse fails, including overflow such as "3000000000", the result is null.
				if (_inputTypeMode==InputType.Integer)
				{
					if (!IsNullOrEmpty)
					{
						int r=0;
						if (int.TryParse(base.Text, out r))
						{
							return r;
						}
						return null;
					}
					
				}
				return null;
			}
			set
			{
				// Writes base.Text directly, skipping the trimming setter; a null value gives
				// Nullable's empty string and clears the text.
				base.Text=value.ToString();
			}
		}

		/// <summary>Control long value</summary>
		public long? Long
		{
			get
			{
				// Accepts Integer mode as well, so "3000000000" typed in Integer mode is null from
				// Integer but 3000000000 from Long.
				if (_inputTypeMode==InputType.Long ||_inputTypeMode==InputType.Integer)
				{
					if (!IsNullOrEmpty)
					{
						long r=0;
						if (long.TryParse(base.Text, out r))
						{
							return r;
						}
						return null;
					}
					
				}
				return null;
			}
			set
			{
				base.Text=value.ToString();
			}
		}

		/// <summary>Control input type mode</summary>
		public InputType InputTypeMode
		{
			get
			{
				return _inputTypeMode;
			}
			set
			{
				_inputTypeMode=value;
			}
		}

		/// <summary>Is not inserted text</summary>
		public bool IsNullOrEmpty
		{
			get
			{
				// Reading this property writes the trimmed text back into the control, so a mere
				// check can change the text.
				if (base.Text!=null)
					base.Text=base.Text.Trim();
				return string.IsNullOrEmpty(base.Text);
			}
		}	

		#endregion

		private void InitializeComponent()
		{
			this.Properties.Appearance.ForeColor=System.Drawing.Color.Black;
			this.Properties.Appearance.BackColor=System.Drawing.Color.White;
			this.KeyPress+=new KeyPressEventHandler(GTextBox_KeyPress);
			this.ErrorIconAlignment=System.Windows.Forms.ErrorIconAlignment.MiddleLeft;
			this.Anchor=((AnchorStyles)(AnchorStyles.Left|AnchorStyles.Right));

			this.Properties.AppearanceReadOnly.ForeColor=Color.DimGray;
			this.Properties.AppearanceReadOnly.BackColor=Color.WhiteSmoke;
		}

		private void GTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			switch (_inputTypeMode)
			{
				case InputType.Integer:
				case InputType.Long:
					// Letters, symbols, whitespace and punctuation are swallowed, while digits and
					// control keys such as Backspace pass. Because '-' counts as punctuation and
					// '+' as a symbol, signs cannot be typed.
					if (char.IsLetter(e.KeyChar) ||
						char.IsSymbol(e.KeyChar) ||
						char.IsWhiteSpace(e.KeyChar) ||
						char.IsPunctuation(e.KeyChar)) e.Handled=true;
					break;
			}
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



		/// <summary>Control set bind value</summary>
		/// <param name="Value"></param>
		public void SetControlValue(object Value)
		{
			// Convert.ToString turns null into an empty string, which the Text setter stores as
			// null.
			this.Text=Convert.ToString(Value);
		}
		/// <summary>Control set bind value</summary>
		public object GetControlValue()
		{
			// An empty string maps to null; any other value is returned as the text string, not as
			// a parsed number.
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
			// Any earlier binding is removed first, so only one property is bound at a time.
			if (_bindObject!=null) this.Unbind();

			if (BindObject!=null)
			{
				_bindObject=BindObject;
				_propertyName=PropertyName;
				GBinding gb=new GBinding("Text", _bindObject, PropertyName);
				this.DataBindings.Add(gb);

				IProperty prop = _bindObject.GetProperty(PropertyName);
				if (prop!=null)
				{
					DbDataType type = prop.PropertyType;
					// The flag is set only when the property metadata exists and marks the
					// property as required.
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
			if (PropertyValidationDescription==null)
			{
				SetRequired(_required);
				this.ErrorText=null;
				return;
			}
			this.ErrorText=PropertyValidationDescription.ErrorMessage;
		}
	}
}
