/*
 * Shows a combo box of categorization entries for one type ID. The entries are loaded through an
 * ICategorizationDAL. A blank entry can lead the list, and the box can accept free text.
 * Initialize stores the data layer, the type ID and the flags, and must run before LoadValues,
 * Value or Save can reach any data. Value maps between the selected entry and its ID and reloads
 * the list once when an ID is missing. Reading Value first calls Save, which stores typed text as
 * a new entry and selects it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Gemini.Core.BL.Interface;


namespace Gemini.Core.WinForms.Controls
{
    public class GComboBoxCategory : ComboBoxEdit
    {
        /// <summary>
        /// Set by Initialize. While it is null the control is disabled, and LoadValues returns
        /// without touching the list.
        /// </summary>
        private ICategorizationDAL _dalCategorization;
        private bool _isDynamic;
        private int _typeID;
        /// <summary>
        /// When true, LoadValues puts a blank entry with ID 0 first, so reading Value with that
        /// entry selected yields 0, not null.
        /// </summary>
        private bool _isNullAvailable = true;

        public GComboBoxCategory()
        {
            InitRunTimeDefaults();
        }

        public GComboBoxCategory(IContainer Container)
        {
            Container.Add(this);
            InitRunTimeDefaults();
        }

        /// <summary>
        /// Adds a Combo button only when none exists. Because of that, calling this from both a
        /// constructor and Initialize still leaves a single button.
        /// </summary>
        private void InitRunTimeDefaults()
        {
            if (!DesignMode)
            {
                this.Properties.NullText = String.Empty;
                this.Properties.NullValuePrompt = String.Empty;
                this.ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;

                if (this.Properties.Buttons == null || this.Properties.Buttons.Count == 0)
                {
                    this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
                }
            }
        }

        /// <summary>
        /// With IsDynamic the text box accepts typing, which Save can turn into a new entry.
        /// Otherwise the user can only pick from the list.
        /// </summary>
        public void Initialize(ICategorizationDAL DALCategorization, int TypeID, bool IsDynamic, bool IsNullAvailable)
        {
            InitRunTimeDefaults();

            this.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _dalCategorization = DALCategorization;
            _isDynamic = IsDynamic;
            _isNullAvailable = IsNullAvailable;
            _typeID = TypeID;

            // A missing data layer leaves the control disabled and empty, and neither the edit
            // style nor the list is set up.
            if (_dalCategorization == null)
            {
                this.Enabled = false;
                return;
            }

            if (_isDynamic)
            {
                this.Properties.TextEditStyle = TextEditStyles.Standard;
            }
            else
            {
                this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }

            ICategorizationBO _defectCategory = null;
            this.LoadValues();

            if (_defectCategory != null)
            {
                this.EditValue = _defectCategory;
            }
        }

        private void LoadValues()
        {
            // Without a data layer (see Initialize) there is nothing to load.
            if (_dalCategorization == null)
            {
                return;
            }

            List<ICategorizationBO> _results = _dalCategorization.RestoreByTypeID(_typeID);

            // Clearing first keeps repeated reloads from duplicating entries, such as those from
            // Save and from the Value setter.
            this.Properties.Items.Clear();

            if (_isNullAvailable)
            {
                ICategorizationBO _empty = _dalCategorization.New();
                _empty.ID = 0;
                _empty.Value = String.Empty;
                this.Properties.Items.Add(_empty);
            }

            foreach (ICategorizationBO _item in _results)
            {
                this.Properties.Items.Add(_item);
            }
        }

        /// <summary>
        /// Overrides the style chosen by Initialize. A later Initialize call sets the style again
        /// from IsDynamic.
        /// </summary>
        public void ForceDropDownList()
        {
            this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        public long? Value
        {
            get
            {
                long? _value = null;
                // Save runs first, so text typed into a dynamic box becomes a stored, selected
                // entry before its ID is read. Reading Value can therefore create data.
                this.Save();

                if (this.SelectedIndex >= 0)
                {
                    ICategorizationBO sel = (ICategorizationBO)this.SelectedItem;

                    if (sel != null)
                    {
                        _value = sel.ID;
                    }
                }

                return _value;
            }
            set
            {
                if (value == null)
                {
                    this.SelectedIndex = -1;
                    this.Text = String.Empty;
                    return;
                }

                long? _value = value;
                ICategorizationBO sel = null;

                // The current list is searched first, so only a miss costs a reload from the data
                // layer.
                foreach (ICategorizationBO item in this.Properties.Items)
                {
                    if (item.ID == _value)
                    {
                        sel = item;
                        break;
                    }
                }

                if (sel != null)
                {
                    this.SelectedIndex = this.Properties.Items.IndexOf(sel);
                    return;
                }

                // The ID may belong to an entry added after the last load, so the list is fetched
                // again and searched once more. For example, Value = 7 with 7 absent triggers one
                // reload, and if 7 is still absent the box is cleared.
                this.LoadValues();

                foreach (ICategorizationBO item in this.Properties.Items)
                {
                    if (item.ID == _value)
                    {
                        sel = item;
                        break;
                    }
                }

                if (sel != null)
                {
                    this.SelectedIndex = this.Properties.Items.IndexOf(sel);
                    return;
                }

                this.SelectedIndex = -1;
                this.Text = String.Empty;
            }
        }

        /// <summary>
        /// Returns the selected entry. When nothing is selected and the text is not blank, it
        /// builds a new entry from the trimmed text and the stored type ID instead. If Create
        /// succeeds, the list is reloaded and the new entry is selected by its ID. The new object
        /// is returned whether or not Create succeeded, and blank text with no selection returns
        /// null.
        /// </summary>
        public ICategorizationBO Save()
        {
            //Pododawac nowe
            if (this.SelectedIndex >= 0)
            {
                ICategorizationBO sel = (ICategorizationBO)this.Properties.Items[this.SelectedIndex];
                if (sel == null && this.EditValue != null && this.EditValue.ToString().Trim().Length > 0)
                {
                    sel = _dalCategorization.New();
                    sel.Value = this.Text.Trim();
                    sel.TypeID = _typeID;

                    if (_dalCategorization.Create(sel))
                    {
                        this.LoadValues();
                        this.SelectedItem = sel;
                    }
                }
                return sel;
            }
            else
            {
                if (this.EditValue != null && this.EditValue.ToString().Trim().Length > 0)
                {
                    ICategorizationBO sel = _dalCategorization.New();
                    sel.Value = this.Text.Trim();
                    sel.TypeID = _typeID;

                    if (_dalCategorization.Create(sel))
                    {
                        this.LoadValues();
                        // The setter looks the new ID up in the freshly loaded list.
                        this.Value = sel.ID;
                    }
                    return sel;
                }
            }

            return null;
        }

        public string ErrorText
        {
            get
            {
                return base.ErrorText;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    // Tags are removed, so "<b>Required</b>" is shown as "Required". Null or empty
                    // text is passed through unchanged.
                    base.ErrorText = System.Text.RegularExpressions.Regex.Replace(value, "<[^>]*>", string.Empty);
                }
                else
                {
                    base.ErrorText = value;
                }
            }
        }

    }
}
