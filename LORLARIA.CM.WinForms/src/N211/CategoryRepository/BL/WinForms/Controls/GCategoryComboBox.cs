/*
 * A DevExpress combo box that lists the values of one category, lets the user pick one by ID and,
 * when the category allows it, type text that Save turns into a new value. Initialize must run
 * first. It stores the business-logic object, the client ID and the restored category in fields
 * that Save reads later, and it refills the item list. The Value property then reads and writes
 * the selection by matching IDs against the loaded items. If the category cannot be restored, the
 * control is only disabled and its earlier items and text style stay as they were.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace LORLARIA.CM.N211.CategoryRepository.BL.WinForms.Controls
{
    /// <summary>
    /// Kontrolka ComboBox umo<6D>liwia<69>ca przegl<67>danie, dodawanie i edytowanie kategorii.
    /// </summary>
    public class GCategoryComboBox : ComboBoxEdit
    {
        #region Private

            /// <summary>
            /// Set by Initialize and null when the restore fails; Save reads its BID, so Save is
            /// only meaningful after a successful Initialize.
            /// </summary>
            private BO.Category _category;
            private long? _clientID;
            private Category _blCategory;

        #endregion

        #region Constructor

            /// <summary>
            /// Tworzy nowe wyst<73>pienie GCategoryComboBox
            /// </summary>
            public GCategoryComboBox()
            { }

            /// <summary>
            /// Tworzy nowe wyst<73>pienie GCategoryComboBox
            /// </summary>
            /// <param name="Container">Kontener</param>
            public GCategoryComboBox(IContainer Container)
            {
                // Adding the control to the designer's container ties its disposal to the
                // container's.
                Container.Add(this);
            }

        #endregion

        #region Metody

            /// <summary>
            /// Inicjalizacja kontrolki
            /// </summary>
            /// <param name="ClientID">Klient</param>
            /// <param name="CategoryBID">BID kategorii</param>
            /// <param name="BLCategory">Logika biznesowa</param>
            public void Initialize(long? ClientID, Int32? CategoryBID, Category BLCategory)
            {
                // Every overload forwards to the five-argument one, defaulting to no preselected
                // value and no empty entry.
                Initialize(ClientID, CategoryBID, BLCategory, null, false);
            }

            /// <summary>
            /// Inicjalizacja kontrolki
            /// </summary>
            /// <param name="ClientID">Klient</param>
            /// <param name="CategoryBID">BID kategorii</param>
            /// <param name="BLCategory">Logika biznesowa</param>
            /// <param name="IsNullAvailable">Determinuje czy null jest dost<73>pny</param>
            public void Initialize(long? ClientID, Int32? CategoryBID, Category BLCategory, bool IsNullAvailable)
            {
                Initialize(ClientID, CategoryBID, BLCategory, null, IsNullAvailable);
            }

            /// <summary>
            /// Inicjalizacja kontrolki
            /// </summary>
            /// <param name="ClientID">Klient</param>
            /// <param name="CategoryBID">BID kategorii</param>
            /// <param name="BLCategory">Logika biznesowa</param>
            /// <param name="ValueID">Aktualnie wybrana warto<74><61></param>
            public void Initialize(long? ClientID, Int32? CategoryBID, Category BLCategory, long? ValueID)
            {
                Initialize(ClientID, CategoryBID, BLCategory, ValueID, false);
            }

            /// <summary>
            /// Inicjalizacja kontrolki
            /// </summary>
            /// <param name="ClientID">Klient</param>
            /// <param name="CategoryBID">BID kategorii</param>
            /// <param name="BLCategory">Logika biznesowa</param>
            /// <param name="ValueID">Aktualnie wybrana warto<74><61></param>
            /// <param name="IsNullAvailable">Determinuje czy null jest dost<73>pny</param>
            public void Initialize(long? ClientID, Int32? CategoryBID, Category BLCategory, long? ValueID, bool IsNullAvailable)
            {
                _blCategory = BLCategory;
                _clientID = ClientID;

                // A null result means the category was not found for this client and BID, which
                // the next check handles.
                _category = _blCategory.CategoryRestore(_clientID, CategoryBID);

                if (_category == null)
                {
                    // The early return skips the item refill, so items from a previous Initialize
                    // remain in the list.
                    Enabled = false;
                    return;
                }

                // A bitwise flag test: when the flag is set, the editor accepts typed text, which
                // Save can create as a new value; otherwise only listed items can be chosen.
                if ((_category.Flags & BO.Category.FlagsType.DisableInsertUpdateOnWeb) == BO.Category.FlagsType.DisableInsertUpdateOnWeb)
                    ((RepositoryItemButtonEdit)Properties).TextEditStyle = TextEditStyles.Standard;
                else
                    ((RepositoryItemButtonEdit)Properties).TextEditStyle = TextEditStyles.DisableTextEditor;

                BO.Value selectItem = null;

                List<BO.Value> values = _blCategory.ValueRestore(_clientID, _category.BID);

                // Clearing first stops repeated Initialize calls from duplicating items.
                Properties.Items.Clear();

                if (IsNullAvailable)
                {
                    // The blank value from ValueNew goes first, so it is index 0 and serves as the
                    // "no choice" entry.
                    BO.Value value = _blCategory.ValueNew();
                    Properties.Items.Add(value);
                }

                foreach (BO.Value value in values)
                {
                    Properties.Items.Add(value);

                    // A null ValueID never equals a non-null ID, so nothing is preselected; if two
                    // values share the ID, the later one wins.
                    if (ValueID == value.ID)
                    {
                        selectItem = value;
                    }
                }

                if (selectItem != null)
                {
                    SelectedItem = selectItem;
                }
            }

            /// <summary>
            /// Overrides the text style chosen by Initialize, so it must be called after
            /// Initialize, which sets the style again.
            /// </summary>
            public void ForceDropDownList()
            {
                ((RepositoryItemButtonEdit)Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
            }

        #endregion

        #region Properties

            /// <summary>
            /// Zwraca lub ustawia aktualnie wybran<61> warto<74><61>
            /// </summary>
            public long? Value
            {
                get
                {
                    long? ret = null;
                    // Typed text that matches no item is the edit value itself, a string: it gives
                    // null.
                    BO.Value value = SelectedItem as BO.Value;

                    if (value != null)
                        ret = value.ID;

                    return ret;
                }
                set
                {
                    if (value == null)
                    {
                        // Index -1 means no item is selected.
                        SelectedIndex = -1;
                        return;
                    }

                    BO.Value v = null;

                    // The loop casts each item to BO.Value, which holds for items added by
                    // Initialize and Save; the first item with a matching ID is taken.
                    foreach (BO.Value _value in Properties.Items)
                    {
                        if (_value.ID == value)
                        {
                            v = _value;
                            break;
                        }
                    }

                    if (v != null)
                    {
                        SelectedItem = v;
                    }
                    else
                    {
                        // An ID not in the list clears the selection rather than keeping the
                        // previous one.
                        SelectedIndex = -1;
                    }
                }
            }

        #endregion

        /// <summary>
        /// Zapisuje warto<74><61> w bazie
        /// </summary>
        /// <returns>Zapisana warto<74><61></returns>
        public BO.Value Save()
        {
            // A selected item is returned as is, with no database call.
            BO.Value value = SelectedItem as BO.Value;

            // Whitespace-only text yields null; text such as "  Red " is trimmed to "Red" before
            // ValueCreate stores it under this client and category.
            if (value == null && Text.Trim().Length > 0)
            {
                value = _blCategory.ValueCreate(_clientID, _category.BID, Text.Trim());

                Properties.Items.Add(value);
                // Selecting the new item makes the Value getter return its ID, and a second Save
                // returns it instead of creating it again.
                SelectedItem = value;
            }

            return value;
        }
    }
}
