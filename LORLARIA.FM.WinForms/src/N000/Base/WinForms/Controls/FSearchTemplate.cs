using System;
using System.Collections;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    /// <summary>
    /// Base of the search dialogs. Each criterion has an editor and a check box: Load* puts a value
    /// into its editor and checks the box when there is a value; Save* gives the editor's value
    /// back while the box is checked, and no value (null, or an open date range) while it is not.
    /// The dialog keeps the criteria object it edits in _search.
    /// </summary>
    public partial class FSearchTemplate : Form
    {
        /// <summary>
        /// The criteria object the dialog edits; subclasses expose it under its own type.
        /// </summary>
        protected object _search;

        public FSearchTemplate()
        {
            InitializeComponent();
        }

        #region String

        protected void LoadString(string Value, GTextBox TextBox, GCheckBox CheckBox)
        {
            TextBox.Text = Value;
            CheckBox.Checked = Value != null;
        }

        protected string SaveString(GTextBox TextBox, GCheckBox CheckBox)
        {
            return CheckBox.Checked ? TextBox.Text : null;
        }

        #endregion

        #region Long, Integer

        protected void LoadLong(long? Value, GTextBox TextBox, GCheckBox CheckBox)
        {
            TextBox.Long = Value;
            CheckBox.Checked = Value.HasValue;
        }

        protected long? SaveLong(GTextBox TextBox, GCheckBox CheckBox)
        {
            return CheckBox.Checked ? TextBox.Long : null;
        }

        protected int? SaveInteger(GTextBox TextBox, GCheckBox CheckBox)
        {
            return CheckBox.Checked ? TextBox.Integer : null;
        }

        #endregion

        #region Top

        /// <summary>
        /// The combo box holds the offered limits as texts, e.g. "50", "100".
        /// </summary>
        protected void LoadTop(long? Top, GComboBox ComboBox, GCheckBox CheckBox)
        {
            if (Top.HasValue)
            {
                ComboBox.EditValue = Top.Value.ToString();
            }
            CheckBox.Checked = Top.HasValue;
        }

        protected int? SaveTop(GComboBox ComboBox, GCheckBox CheckBox)
        {
            int top;
            if (CheckBox.Checked && ComboBox.EditValue != null && int.TryParse(ComboBox.EditValue.ToString(), out top))
            {
                return top;
            }
            return null;
        }

        #endregion

        #region DateRange

        protected void LoadDateRange(DateRange Value, GUCDataRange DataRange, GCheckBox CheckBox)
        {
            if (Value != null)
            {
                DataRange.DateTimeFrom.Value = Value.From;
                DataRange.DateTimeTo.Value = Value.To;
            }
            CheckBox.Checked = Value != null && (Value.From.HasValue || Value.To.HasValue);
        }

        /// <summary>
        /// An unchecked box gives an open range, never null.
        /// </summary>
        protected DateRange SaveDateRange(GUCDataRange DataRange, GCheckBox CheckBox)
        {
            if (CheckBox.Checked)
            {
                return new DateRange(DataRange.DateTimeFrom.Value, DataRange.DateTimeTo.Value);
            }
            return new DateRange();
        }

        #endregion

        #region ComboBox

        /// <summary>
        /// Fills the combo box with the objects, shown by their display value, and selects the one
        /// with the ID.
        /// </summary>
        protected void LoadComboBox<T>(long? ID, IList<T> List, GComboBox ComboBox, GCheckBox CheckBox)
            where T : IBaseUnique<long?>
        {
            ComboBox.SetDataSource((IList)List, new string[] { "ID", "DisplayValue" });
            ComboBox.SetSelectedID<T>(ID);
            CheckBox.Checked = ID.HasValue;
        }

        protected long? SaveComboBox(GComboBox ComboBox, GCheckBox CheckBox)
        {
            return CheckBox.Checked ? ComboBox.GetSelectedID() : null;
        }

        #endregion

        #region ComboBoxBool

        protected void LoadComboBoxBool(bool? Value, GComboBoxBool ComboBox, GCheckBox CheckBox)
        {
            ComboBox.Initialize(false);
            ComboBox.Value = Value;
            CheckBox.Checked = Value.HasValue;
        }

        protected bool? SaveComboBoxBool(GComboBoxBool ComboBox, GCheckBox CheckBox)
        {
            return CheckBox.Checked ? ComboBox.Value : null;
        }

        #endregion

        #region ButtonEdit

        /// <summary>
        /// The button edit shows the object with the ID, read through the business logic, and lets
        /// the user pick another through Search.
        /// </summary>
        protected void LoadButtonEdit(long? ID, IBORestoreByID BL, GButtonEditDAL.OnSearchButtonClick Search, bool IsNullAvailable, GButtonEditDAL ButtonEdit, GCheckBox CheckBox)
        {
            ButtonEdit.Initialize(BL, Search, IsNullAvailable);
            ButtonEdit.ID = ID;
            CheckBox.Checked = ID.HasValue;
        }

        protected long? SaveButtonEdit(GButtonEditDAL ButtonEdit, GCheckBox CheckBox)
        {
            return CheckBox.Checked ? ButtonEdit.ID : null;
        }

        #endregion

        #region Language

        /// <summary>
        /// Offers the languages of the configuration; without a code the default one is selected.
        /// </summary>
        protected void LoadLanguage(string ISO639_3, GComboBox ComboBox, GCheckBox CheckBox)
        {
            Language.Utils.InitializeLanguageComboBox(Environment, ComboBox);
            if (!string.IsNullOrEmpty(ISO639_3))
            {
                Language.Utils.SelectLanguageComboBox(ComboBox, ISO639_3);
            }
            CheckBox.Checked = !string.IsNullOrEmpty(ISO639_3);
        }

        protected string SaveLanguage(GComboBox ComboBox, GCheckBox CheckBox)
        {
            ILanguageDescription language = ComboBox.SelectedItem as ILanguageDescription;
            return (CheckBox.Checked && language != null) ? language.ISO639_3 : null;
        }

        #endregion

        #region Enum

        /// <summary>
        /// Offers the values of the enumeration with their translated names.
        /// </summary>
        protected void LoadEnum<T>(T? Value, GComboBox ComboBox, GCheckBox CheckBox, GComboBox.TranslateEnum<T> Translate)
            where T : struct
        {
            ComboBox.SetDataSourceEnum<T>(Translate);
            if (Value.HasValue)
            {
                ComboBox.EditValue = Convert.ToInt32(Value.Value);
            }
            CheckBox.Checked = Value.HasValue;
        }

        protected T? SaveEnum<T>(GComboBox ComboBox, GCheckBox CheckBox)
            where T : struct
        {
            Gemini.Utility.Objects.EnumContainer<T> container = ComboBox.GetSelectedObjectValue() as Gemini.Utility.Objects.EnumContainer<T>;
            if (CheckBox.Checked && container != null)
            {
                return container.Enum;
            }
            return null;
        }

        #endregion
    }
}
