/*
 * Turns a DevExpress combo box into a nullable boolean picker. Initialize fills the list with
 * wrapped entries, optionally led by a "-" entry that stands for null, and Value maps between the
 * selected entry and a bool?. The constructors apply only editor defaults and leave the list
 * empty, so Initialize must run before Value can select anything. ErrorText strips tag-like markup
 * in the same way as GButtonEdit.
 */
namespace Gemini.Core.WinForms.Controls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class GComboBoxBool : ComboBoxEdit
    {
        /// <summary>
        /// Pairs a stored bool? with its display text. The combo box shows ToString, so the list
        /// displays the text while Value carries the data.
        /// </summary>
        private class BoolValue
        {
            private bool? _value = null;
            private string _displayValue = string.Empty;

            internal BoolValue(bool? Value, string Text)
            {
                _value = Value;
                _displayValue = Text;
            }
            internal bool? Value
            {
                get { return _value; }
            }
            internal string DisplayValue
            {
                get { return _displayValue; }
            }
            public override string ToString()
            {
                return DisplayValue;
            }
        }
        /// <summary>
        /// Read only by LoadValues and changed only by Initialize, so it has no effect until
        /// Initialize runs.
        /// </summary>
        bool _isNullAvailable = true;

        public GComboBoxBool()
        {
            InitRunTimeDefaults();
        }

        public GComboBoxBool(IContainer Container)
        {
            /// Required for Windows.Forms Class Composition Designer support
            Container.Add(this);

            InitRunTimeDefaults();
        }

        /// <summary>
        /// These defaults are skipped when DesignMode is true. If the editor has no buttons, this
        /// adds the drop-down arrow so the list can still be opened.
        /// </summary>
        void InitRunTimeDefaults()
        {
            if (!this.DesignMode)
            {
                this.Properties.NullText = string.Empty;
                this.Properties.NullValuePrompt = string.Empty;
                this.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;

                if (this.Properties.Buttons == null || this.Properties.Buttons.Count == 0)
                {
                    this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
                }
            }
        }

        public void Initialize(bool IsNullAvailable)
        {
            this.InitRunTimeDefaults();
            // Disables typing, so the value can come only from the list entries.
            this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            _isNullAvailable = IsNullAvailable;
            LoadValues();
        }

        void LoadValues()
        {
            // Clearing first means that repeated Initialize calls replace the entries instead of
            // appending to them.
            this.Properties.Items.Clear();
            if (_isNullAvailable)
                this.Properties.Items.Add(new BoolValue(null, "-"));
            this.Properties.Items.Add(new BoolValue(true, Gemini.Dictionary.Text.Yes.Value));
            this.Properties.Items.Add(new BoolValue(false, Gemini.Dictionary.Text.No.Value));
        }

        public void ForceDropDownList()
        {
            this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        public bool? Value
        {
            get
            {
                bool? retval = null;

                // Returns null both when nothing is selected and when the "-" entry is selected.
                // The cast assumes every item is a BoolValue, as LoadValues adds.
                if (this.SelectedIndex >= 0)
                {
                    BoolValue wrap = (BoolValue)this.SelectedItem;

                    if (wrap != null)
                        retval = wrap.Value;
                }

                return retval;
            }

            set
            {
                // Null clears the selection instead of selecting the "-" entry.
                if (!value.HasValue)
                {
                    this.SelectedIndex = -1;
                    this.Text = string.Empty;
                    return;
                }

                
                BoolValue found = null;
                foreach (BoolValue  item in this.Properties.Items)
                {
                    if (item.Value == value)
                    {
                        found = item;
                        break;
                    }
                }

                // After Initialize, true and false always have a matching entry. Before Initialize
                // the list is empty, so nothing matches and the selection is left unchanged.
                if (found != null)
                    this.SelectedIndex = this.Properties.Items.IndexOf(found);
            }
        }
        public string ErrorText
        {
            get
            {
                return base.ErrorText;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    base.ErrorText = System.Text.RegularExpressions.Regex.Replace(value, @"<[^>]*>", string.Empty);
                else
                    base.ErrorText = value;
            }
        }
    }
}
