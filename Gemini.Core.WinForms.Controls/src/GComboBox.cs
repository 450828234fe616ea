/*
 * A DevExpress lookup editor used as a combo box over a list of objects, enum values or plain
 * strings. Every fill path ends in SetDataSource, which takes the first given property as the
 * value member and the last as the display member, and hides all columns but the display one. The
 * selection is read back by finding the data source row whose value member equals EditValue. Bind
 * ties EditValue to a property of a bound object through GBinding. Error text set through
 * validation has any angle-bracket tags stripped before it is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Utility.Objects;
using Gemini.Utility.Collections;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Gemini.Core.WinForms.Controls
{
    public class GComboBox : DevExpress.XtraEditors.LookUpEdit, IBindControl, IDisplayValidation
    {
        #region Class Declarations/Enums

        /// <summary>
        /// Row type for SetDataSourceStringList. Each string goes into Name, which serves as both
        /// the value member and the display member.
        /// </summary>
        private class InternalContainer
        {          
            public string Name
            {
                get;
                set;
            }            
        }

        #endregion
        
        #region Inner Delegate Declarations

        /// <summary>
        /// Maps an enum value to a Translation whose Value is the text shown for it.
        /// </summary>
        public delegate Translation TranslateEnum<EN>(EN EnumTypes) where EN : struct;
        
        #endregion
        
        #region Class Variables
        
        protected bool _allowsNull = false;
        private IBindObject _bindObject = null;
        private string _propertyName = null;

        private bool _required = false;

        #endregion        
        
        #region Constructors/(De)Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public GComboBox()
            : base()
        {
            InitializeComponent();
            InitRunTimeDefaults();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GComboBox(IContainer Container)
        {
            Container.Add(this); // THIS JEST JAKOM PARAMETREM
            InitializeComponent();
            InitRunTimeDefaults();
        }

        /// <summary>
        /// Runs only outside design mode. It blanks the null text and the prompt so an empty
        /// selection shows nothing, and it adds a combo drop-down button when the editor has none.
        /// </summary>
        private void InitRunTimeDefaults()
        {
            if (!this.DesignMode)
            {
                base.Properties.NullText = string.Empty;
                base.Properties.NullValuePrompt = string.Empty;
                ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;

                if (base.Properties.Buttons == null || base.Properties.Buttons.Count == 0)
                {
                    base.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
                }
            }
        }
        #endregion
        
        #region Displaing Validation Messages Methods        
        
        public void ShowRequired()
        { }

        public void ShowNormal()
        { }

        public void SetBackgroundRequired()
        { }

        public void SetBackgroundNormal()
        { }
        
        #endregion
        
        #region Auto-Generated

        /// <summary>
        /// True only when AllowNullInput is exactly True; Default and False both read as false.
        /// </summary>
        public bool AlloweNull
        {
            get { return base.Properties.AllowNullInput == DevExpress.Utils.DefaultBoolean.True; }
        }

        private void InitializeComponent()
        {
            ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;
            this.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        }

        #endregion

        #region Data Binding And Datasource Methods

        public void SetDataSource(IList List, string[] Properties, bool AllowsNull)
        {            
            // Called again here so that every fill re-applies the runtime defaults.
            InitRunTimeDefaults();
            base.Properties.AllowNullInput = AllowsNull ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;            
            // The old source is cleared before the empty-input check. A null or empty list or
            // property array therefore leaves the editor with no items, though AllowNullInput is
            // still updated.
            base.Properties.DataSource = null;

            if (List == null || List.Count == 0 || Properties == null || Properties.Length == 0)
            {
                return;
            }
            
            ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;
            base.Properties.NullText = string.Empty;
            base.Properties.NullValuePromptShowForEmptyValue = false;
            base.Properties.ShowHeader = false;
            base.Properties.DataSource = List;
            // With {"ID", "Name"} the value member is ID and the display member is Name. A single
            // name such as {"Name"} makes one property serve as both.
            base.Properties.ValueMember = Properties[0];
            base.Properties.DisplayMember = Properties[Properties.Length - 1];
            base.Properties.ForceInitialize();
            // Columns are generated from the source's properties. The loop below then hides every
            // column except the display member, so the drop-down shows one column.
            base.Properties.PopulateColumns();
            
            foreach(LookUpColumnInfo i in base.Properties.Columns)
            {
                i.Visible = i.FieldName == this.Properties.DisplayMember;
            }            
        }

        public void SetDataSource(IList List, params string[] Properties)
        {
            this.SetDataSource(List, Properties, false);
        }

        public void SetDataSource<T>(ITranslator Translator, string BLPluginName) where T : struct
        {
            this.SetDataSource<T>(Translator, BLPluginName, false);
        }

        /// <summary>
        /// Unlike SetDataSourceEnum, this lists every value of T, zero included, in declaration
        /// order. The text comes from Translator, using the BLPluginName section and the value's
        /// name as the key.
        /// </summary>
        public void SetDataSource<T>(ITranslator Translator, string BLPluginName, bool AllowsNull) where T: struct
        {
            List<EnumContainer<T>> temp = new List<EnumContainer<T>>();
            foreach (T i in Enum.GetValues(typeof(T)))
            {
                temp.Add(new EnumContainer<T>(i, Translator[BLPluginName, i.ToString()]));
            }

            this.SetDataSource(temp, new string[] { "ID", "Name" }, AllowsNull);
        }
        
        /// <summary>
        /// Skips values whose integer form is zero or less, so a "none" member never appears, and
        /// lists a value its enum spells several ways (aliases) once. Items
        /// are sorted by translated text; a duplicate text gets "_" appended to its sort key only,
        /// so two items both labelled "Open" sort as "Open" and "Open_" and both show "Open".
        /// </summary>
        public void SetDataSourceEnum<EN>(TranslateEnum<EN> Translate) where EN : struct
        {
            SortedList<string, EnumContainer<EN>> tempsorted = new SortedList<string, EnumContainer<EN>>();
            foreach (EN i in Enum.GetValues(typeof(EN)).Cast<EN>().Distinct())
            {
                int possibleInt = (int) Convert.ChangeType(i, typeof(int));
                if (possibleInt>0)
                {
                    string key = Translate(i).Value;
                    while(tempsorted.ContainsKey(key))
                    {
                        key += "_";
                    }

                    tempsorted.Add(key, new EnumContainer<EN>(i, Translate(i).Value));
                }
            }

            List<EnumContainer<EN>> temp = new List<EnumContainer<EN>>();
            foreach (KeyValuePair<string, EnumContainer<EN>> i in tempsorted)
            {
                temp.Add(i.Value);
            }

            this.SetDataSource(temp, new string[] { "ID", "Name" });
        }    
        
        /// <summary>
        /// Uses the same filtering and de-duplication as the translated overload. Here the enum
        /// member names serve as both sort key and display text, so items appear in name order
        /// rather than in declaration order.
        /// </summary>
        public void SetDataSourceEnum<EN>() where EN : struct
        {
            SortedList<string, EnumContainer<EN>> tempsorted = new SortedList<string, EnumContainer<EN>>();
            foreach (EN i in Enum.GetValues(typeof(EN)).Cast<EN>().Distinct())
            {
                int possibleInt = (int)Convert.ChangeType(i, typeof(int));
                if (possibleInt > 0)
                {
                    // An aliased value has already been reduced to one entry by Distinct, and
                    // ToString gives a single name for it.
                    string key = i.ToString();
                    while (tempsorted.ContainsKey(key))
                    {
                        key += "_";
                    }

                    tempsorted.Add(key, new EnumContainer<EN>(i, i.ToString()));
                }
            }

            List<EnumContainer<EN>> temp = new List<EnumContainer<EN>>();
            foreach (KeyValuePair<string, EnumContainer<EN>> i in tempsorted)
            {
                temp.Add(i.Value);
            }

            this.SetDataSource(temp, new string[] { "ID", "Name" });
        }             

        /// <summary>
        /// Returns Default when nothing is selected or when the selected row is not an
        /// EnumContainer of EN, for example after the editor was filled with strings.
        /// </summary>
        public EN GetSelectedEnum<EN>(EN Default) where EN : struct
        {
            EN result = Default;
            if (this.GetSelectedObjectValue() != null)
            {
                EnumContainer<EN> container = this.GetSelectedObjectValue() as EnumContainer<EN>;
                if (container != null)
                {
                    result = container.Enum;
                }
            }

            return result;
        }

        public void SetDataSourceStringList(string[] StringList)
        {
            List<InternalContainer> temp = new List<InternalContainer>();
            foreach(string i in StringList)
            {
                temp.Add(new InternalContainer() { Name = i });
            }

            this.SetDataSource(temp, new string[] { "Name", "Name" });
        }        

        /// <summary>
        /// Finds the row in the data source whose value member equals EditValue. A null EditValue
        /// returns null without a lookup.
        /// </summary>
        public object GetSelectedObjectValue()
        {
            if (this.EditValue != null)
            {
                return this.Properties.GetDataSourceRowByKeyValue(this.EditValue);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the ID of the selected row, or gives null when nothing is selected.
        /// </summary>
        public long? GetSelectedID()
        {
            long? result = null;
            if (this.GetSelectedObjectValue() != null)
            {
                result = ((Base<long?>)this.GetSelectedObjectValue()).ID;
            }

            return result;
        }

        /// <summary>
        /// Walks Items in order, casting each to T, and selects the position of the first item with
        /// the given ID. With items whose IDs are 7, 9 and 12, ID 9 gives ItemIndex 1. If no item
        /// matches, the selection is cleared with -1. A null ID leaves the current selection
        /// untouched.
        /// </summary>
        public void SetSelectedID<T>(long? ID) where T : IBaseUnique<long?>
        {
            if (ID.HasValue)
            {
                int i = 0;
                bool found = false;

                foreach (T temp in this.Items)
                {
                    if ((temp.ID == ID) && (temp.ID == ID))
                    {
                        this.ItemIndex = i;
                        found = true;
                        break;
                    }

                    i++;
                }

                if (!found)
                {
                    this.ItemIndex = -1;
                }
            }
        }

        /// <summary>
        /// Derived from Enabled only; the editor's own ReadOnly setting is not consulted.
        /// </summary>
        public bool IsReadOnly
        {
            get { return !this.Enabled; }
        }        

        public void SetControlValue(object Value)
        {
            EditValue = Value;
        }

        public object GetControlValue()
        {
            return EditValue;
        }

        /// <summary>
        /// Clears all of the control's data bindings, not only the one Bind added. It does nothing
        /// when nothing is bound.
        /// </summary>
        public void Unbind()
        {
            if (_bindObject != null)
            {
                this.DataBindings.Clear();

                _bindObject = null;
                _propertyName = null;
            }
        }

        /// <summary>
        /// Any earlier binding is dropped first, so the editor is never bound twice, and a null
        /// BindObject simply leaves it unbound. The binding targets EditValue, so the bound
        /// property receives the value member of the selected row.
        /// </summary>
        public void Bind(IBindObject BindObject, string PropertyName)
        {
            if (_bindObject != null)
            {
                Unbind();
            }

            if (BindObject != null)
            {
                _bindObject = BindObject;
                _propertyName = PropertyName;

                GBinding binding = new GBinding("EditValue", _bindObject, PropertyName);
                this.DataBindings.Add(binding);
            }
        }

        public void SetFocusControl()
        {
            this.Focus();
        }
        #endregion

        #region IDisplayValidation Members

        /// <summary>
        /// Ustawia wartosc czy kontrolka jest wymagana do wypelnienia
        /// </summary>
        /// <param name="Value">Czy kontrolka jest wymagana</param>
        public void SetRequired(bool Value)
        {
            _required = Value;
        }

        /// <summary>
        /// A null description clears the error text, and the required flag is passed back to
        /// SetRequired unchanged.
        /// </summary>
        public void SetValidationDescription(IPropertyValidationDescription PropertyValidationDescription)
        {
            if(PropertyValidationDescription == null)
            {
                this.SetRequired(this._required);
                this.ErrorText = null;    
                return;
            }

            this.ErrorText = PropertyValidationDescription.ErrorMessage;
        }


        #endregion

        #region Properties

        /// <summary>
        /// Null when no data source was set or when it is not enumerable.
        /// </summary>
        public System.Collections.IEnumerable Items
        {
            get { return this.Properties.DataSource as System.Collections.IEnumerable; }
        }

        public object SelectedItem
        {
            get { return this.GetSelectedObjectValue(); }
            set { this.SetControlValue(value); }
        }

        /// <summary>
        /// Treats the data source as an IList to count its rows.
        /// </summary>
        public int ItemsCount
        {
            get { return (this.Properties.DataSource as System.Collections.IList).Count; }
        }

        public new string ErrorText
        {
            get
            {
                return base.ErrorText;
            }
            set
            {
                ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;
                if (!string.IsNullOrEmpty(value))
                {
                    // Removes anything between "<" and ">", so "<b>Required</b> field" is shown as
                    // "Required field". Null or empty text is stored as given.
                    base.ErrorText = System.Text.RegularExpressions.Regex.Replace(value, "<[^>]*>", string.Empty);
                    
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
