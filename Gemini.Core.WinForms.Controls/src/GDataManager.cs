/*
 * Keeps a list of business objects of type T, loaded by an OnLoadData handler or passed in
 * directly, in a sortable binding list. It feeds that list through one BindingSource to a
 * DevExpress-based grid and to edit controls bound per property. Navigation, new, save, delete,
 * move and refresh requests arrive through Exec or the FireEvent wrappers. These call the caller's
 * event handlers to do the real work, then change the collection, reposition the BindingSource and
 * repeat the action on child managers. Every position change goes through
 * _bindingSource_PositionChanged, which first writes edited control values back into the current
 * object and refuses the move if validation fails, then rebinds the controls to the new current
 * object.
 */
using System;

using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;

using System.Reflection;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.BL.Interface.DBD;

namespace Gemini.Core.WinForms.Controls
{
    #region DataManager

    /// <summary>
    /// Handler shapes for the manager's events: object handlers receive an object with its index,
    /// the list and create handlers return data the manager stores, and the delete and move args
    /// carry a Success flag that the manager reads back after the handler returns.
    /// </summary>
    public delegate void GDataManagerObjectEventHandler<T>(GDataManagerArgs<T> Args);
    public delegate IList<T> GDataManagerListEventHandler<T>(GDataManagerArgs Args);
    public delegate void GDataManagerDeleteObjectEventHandler<T>(GDataManagerDeleteArgs<T> Args);
    public delegate T GDataManagerCreateObjectEventHandler<T>(GDataManagerArgs Args);
    public delegate void GDataManagerMoveEventHandler<T>(GDataManagerMoveArgs<T> Args);

    /// <summary>
    /// A non-generic holder, so that the Exec argument type and its delegate are one type shared by
    /// every GDataManager&lt;T, S&gt; instead of a separate nested type for each pair of type
    /// arguments.
    /// </summary>
    public class GDataManager
    {
        /// <summary>
        /// Built by Exec and passed to OnExec before any built-in action runs; a subscriber that
        /// sets Handled to true makes Exec return true and skip its own switch entirely.
        /// </summary>
        public class ExecEventHandlerArgs
        {
            public ExecEventHandlerArgs(IControlActionKey Key, object Param)
            {
                _key = Key;
                _param = Param;
            }

            public IControlActionKey ControlActionKey
            {
                get
                {
                    return _key;
                }
            }

            public object Param
            {
                get
                {
                    return _param;
                }
            }

            public bool Handled
            {
                get
                {
                    return _handled;
                }
                set
                {
                    _handled = value;
                }
            }

            private IControlActionKey _key;
            private object _param;
            private bool _handled;
        }
        public delegate void ExecEventHandler(ExecEventHandlerArgs Args);
    }

    /// <summary>
    /// S needs a parameterless constructor because CurrentSearchCriteria creates a default criteria
    /// object the first time it is read while none is stored.
    /// </summary>
    public class GDataManager<T, S> : IDataManager
        where S : IParamSearch, new()
    {
        /// <summary>
        /// Flattens a list of T into a DataTable. InitColumns must run before LoadData, because
        /// LoadData fills exactly one cell per existing column and then keeps the source list in
        /// _objectList.
        /// </summary>
        internal class GDataTable : DataTable
        {

            /// <summary>
            /// Holds the list passed to the last LoadData call; the rows hold property values read
            /// at that moment, so later assignments to the objects' properties do not show until
            /// LoadData runs again.
            /// </summary>
            internal IList<T> _objectList;

            #region Public Members
            /// <summary>
            /// Set Or Initialize DataColumn List
            /// </summary>
            /// <param name="PropertyNames">Properties Used To Create Columns</param>
            public void InitColumns(string[] PropertyNames)
            {
                System.Type objectType = typeof(T);
                // Clearing first lets InitColumns be called again with a different property set
                // without keeping columns from the previous set.
                Columns.Clear();

                foreach (string propertyName in PropertyNames)
                {
                    // Dots are removed only for the column name, e.g. the path "Customer.Name"
                    // becomes column "CustomerName", while OryginalPropertyName keeps the dotted
                    // path used to read the value.
                    string columnName = propertyName.Replace(".", string.Empty);
                    System.Type propertyType = GetPropertyType(objectType, propertyName);
                    // When the path's last segment does not resolve, the type is null and the
                    // one-argument constructor makes a string column marked Virtual, whose cells
                    // GetPropertyValue later fills with the constant 1 instead of a property
                    // value.
                    GDataColumn column = (propertyType != null) ? new GDataColumn(columnName, propertyType) : new GDataColumn(columnName);
                    column.Caption = columnName;
                    // GDataTable has no path that writes cell values back to the objects, so the
                    // columns are marked read-only.
                    column.ReadOnly = true;
                    column.OryginalPropertyName = propertyName;
                    Columns.Add(column);
                }
            }

            /// <summary>
            /// Loads DataRow Collection
            /// </summary>
            /// <param name="ObjectList">Collection Of Objects Base On Specified Search Criteria</param>
            public void LoadData(IList<T> ObjectList)
            {
                // Existing rows are dropped first, so each call replaces the table contents rather
                // than appending to them.
                Rows.Clear();
                System.Type objectType = typeof(T);

                foreach (T value in ObjectList)
                {
                    Rows.Add(GetDataRow(value, objectType));
                }

                _objectList = ObjectList;
            }
            #endregion

            #region Private Members

            /// <summary>
            /// Resolves a dotted path recursively: for "A.B.C" it finds A on ObjectType, then B on
            /// A's declared type, then C on B's type. Only the final segment may be missing and
            /// yield null; an unknown earlier segment makes GetProperty return null and reading
            /// PropertyType on it throws.
            /// </summary>
            private System.Type GetPropertyType(System.Type ObjectType, string PropertyName)
            {
                int index = PropertyName.IndexOf(".");

                if (index > 0)
                {
                    return GetPropertyType(
                        ObjectType.GetProperty(PropertyName.Substring(0, index)).PropertyType
                        , PropertyName.Substring(index + 1));
                }

                PropertyInfo propertyInfo = ObjectType.GetProperty(PropertyName);

                if (propertyInfo != null)
                {
                    return propertyInfo.PropertyType;
                }

                return null;
            }

            /// <summary>
            /// Follows the same dotted path as GetPropertyType, using declared property types at
            /// each step. Virtual columns return 1 without any reflection. A null object at an
            /// intermediate step is passed into the next GetValue call, which then throws.
            /// </summary>
            private object GetPropertyValue(object Object, System.Type ObjectType, string PropertyName, bool Virtual)
            {
                if (Virtual)
                {
                    return 1;
                }

                int index = PropertyName.IndexOf(".");

                if (index > 0)
                {
                    string propName = PropertyName.Substring(0, index);
                    PropertyInfo propertyInfo = ObjectType.GetProperty(propName);
                    return GetPropertyValue(propertyInfo.GetValue(Object, null), propertyInfo.PropertyType, PropertyName.Substring(index + 1), Virtual);
                }

                return ObjectType.GetProperty(PropertyName).GetValue(Object, null);
            }

            /// <summary>
            /// Builds a row without adding it; LoadData adds it. The foreach casts every column to
            /// GDataColumn, so a plain DataColumn added to this table by other means would throw
            /// here.
            /// </summary>
            private DataRow GetDataRow(T Object, System.Type ObjectType)
            {
                DataRow dataRow = NewRow();

                foreach (GDataColumn column in this.Columns)
                {
                    dataRow[column.ColumnName] = GetPropertyValue(Object, ObjectType, ((GDataColumn)column).OryginalPropertyName, ((GDataColumn)column).Virtual);
                }

                return dataRow;
            }

            #endregion

            #region Classes

            /// <summary>
            /// Keeps the undotted column name apart from the dotted property path and records
            /// whether the column's property type could not be resolved.
            /// </summary>
            private class GDataColumn : DataColumn
            {
                private string _oryginalPropertyName;
                private bool _virtual;

                public GDataColumn(string columnName)
                    : base(columnName)
                {
                    _virtual = true;
                    DataType = typeof(string);
                }

                public GDataColumn(string columnName, System.Type dataType)
                    : base(columnName, dataType)
                {
                    _virtual = false;
                }

                public string OryginalPropertyName
                {
                    get
                    {
                        return _oryginalPropertyName;
                    }
                    set
                    {
                        _oryginalPropertyName = value;
                    }
                }

                public bool Virtual
                {
                    get
                    {
                        return _virtual;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Orders items by one property's value. GetPropertyValue reads it by name through
        /// reflection on each item's runtime type, not through the descriptor. Used by
        /// GDataManagerBindingList.ApplySortCore.
        /// </summary>
        internal class PropertyComparer<TProperty> : IComparer<TProperty>
        {
            private PropertyDescriptor _property;
            private ListSortDirection _direction;

            public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
            {
                _property = property;
                _direction = direction;
            }

            #region IComparer<TProperty> Members
            /// <summary>
            /// The property lookup runs for both items on every comparison. Calling GetType on a
            /// null item throws, so the list being sorted must not contain nulls.
            /// </summary>
            public int Compare(TProperty xWord, TProperty yWord)
            {
                // Get property values
                object xValue = GetPropertyValue(xWord, _property.Name);
                object yValue = GetPropertyValue(yWord, _property.Name);

                // Determine sort order
                if (_direction == ListSortDirection.Ascending)
                {
                    return CompareAscending(xValue, yValue);
                }
                else
                {
                    return CompareDescending(xValue, yValue);
                }
            }


            public bool Equals(TProperty xWord, TProperty yWord)
            {
                return xWord.Equals(yWord);
            }

            public int GetHashCode(TProperty obj)
            {
                return obj.GetHashCode();
            }
            #endregion

            #region Private members

            /// <summary>
            /// Nulls count as larger than any value (x null gives 1), so they go last in ascending
            /// order and first in descending order. Otherwise IComparable is used, then Equals,
            /// then culture-aware comparison of the ToString texts. Example: comparing null with 5
            /// returns 1 ascending and -1 descending.
            /// </summary>
            private int CompareAscending(object xValue, object yValue)
            {
                int result;

                if (xValue == null && yValue == null)
                {
                    return 0;
                }

                if (xValue == null)
                {
                    return 1;
                }

                if (yValue == null)
                {
                    return -1;
                }

                if (xValue is IComparable)
                {
                    result = ((IComparable)xValue).CompareTo(yValue);
                }
                else if (xValue.Equals(yValue))
                {
                    result = 0;
                }
                else
                {
                    result = xValue.ToString().CompareTo(yValue.ToString());
                }

                return result;
            }

            private int CompareDescending(object xValue, object yValue)
            {
                // Return result adjusted for ascending or descending sort order ie
                // multiplied by 1 for ascending or -1 for descending
                return CompareAscending(xValue, yValue) * -1;
            }

            /// <summary>
            /// The property is looked up on the value's own runtime type, so an item whose type
            /// lacks the descriptor's property name gets a null PropertyInfo and GetValue then
            /// throws.
            /// </summary>
            private object GetPropertyValue(TProperty value, string property)
            {
                // Get property
                System.Reflection.PropertyInfo propertyInfo = value.GetType().GetProperty(property);

                // Return value
                return propertyInfo.GetValue(value, null);
            }
            #endregion
        }

        /// <summary>
        /// The type of _objectCollection. It adds in-place sorting and find-by-property so that
        /// sort and search requests from bound controls work. The constructor that takes a list
        /// wraps that list instead of copying it, so sorts and inserts also change the caller's
        /// list.
        /// </summary>
        internal class GDataManagerBindingList : BindingList<T>
        {
            private PropertyDescriptor _lastProperty;
            private ListSortDirection _lastListSortDirection;
            private bool _isSorted;

            public GDataManagerBindingList()
            {
            }

            public GDataManagerBindingList(IList<T> list)
                : base(list)
            {
            }

            #region Sorting

            protected override bool SupportsSortingCore
            {
                get
                {
                    return true;
                }
            }

            protected override ListSortDirection SortDirectionCore
            {
                get
                {
                    return _lastListSortDirection;
                }
            }

            protected override PropertyDescriptor SortPropertyCore
            {
                get
                {
                    return _lastProperty;
                }
            }

            /// <summary>
            /// Sorting Items
            /// </summary>
            protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
            {
                // Sorting only happens when the wrapped list is a List<T>. The parameterless
                // constructor creates one, but a list handed in may be an array or another IList;
                // then the items keep their order, IsSorted reports false, and the Reset
                // notification is still raised.
                List<T> list = Items as List<T>;

                if (list != null)
                {
                    PropertyComparer<T> pc = new PropertyComparer<T>(property, direction);
                    // List.Sort is not stable, so items with equal keys may change their order
                    // relative to each other.
                    list.Sort(pc);
                    _isSorted = true;
                    _lastProperty = property;
                    _lastListSortDirection = direction;
                }
                else
                {
                    _isSorted = false;
                }

                // Let bound controls know they should refresh their views
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }

            /// <summary>
            /// Only clears the flag: no original order is stored, so the items stay in their sorted
            /// order.
            /// </summary>
            protected override void RemoveSortCore()
            {
                _isSorted = false;
            }

            protected override bool IsSortedCore
            {
                get
                {
                    return _isSorted;
                }
            }

            #endregion

            #region Find

            protected override bool SupportsSearchingCore
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// A linear scan that compares each item's descriptor value to key with object.Equals
            /// and returns the index of the first match. It returns -1 for a null descriptor or
            /// when nothing matches.
            /// </summary>
            protected override int FindCore(PropertyDescriptor property, object key)
            {
                if (property == null)
                {
                    return -1;
                }

                List<T> items = Items as List<T>;

                foreach (T item in items)
                {
                    if (object.Equals(property.GetValue(item), key))
                    {
                        return IndexOf(item);
                    }
                }

                return -1;
            }

            #endregion
        }

        /// <summary>
        /// Holds the control-to-property pairs and the single object they are currently bound to.
        /// Bind and UpdateControlValue move values from that object into the controls;
        /// UpdateObjectValue and Unbind move them back. UpdateObjectValue also records failed
        /// validations for GetLastErrors.
        /// </summary>
        public class ControlBindings
        {
            public ControlBindings()
            {
            }

            #region internal member

            /// <summary>
            /// Values are separate bits so they can be combined, e.g. IsReadOnly | IsRequired is
            /// 0x30.
            /// </summary>
            [Flags()]
            public enum BindingFlags:int
            {
                None = 0x0,
                IsReadOnly = 0x10,
                IsRequired = 0x20
            }

            /// <summary>
            /// One binding: a control, the property path it edits, and an optional label whose
            /// appearance shows the required state and validation errors.
            /// </summary>
            private class ControlBindingsControl
            {
                public ControlBindingsControl(IBindControl bindControl, Control labelControl, string propertyName)
                {
                    _bindControl = bindControl;
                    _labelControl = labelControl;
                    _propertyName = propertyName;
                }

                /// <summary>
                /// Attaches the control to the object and then pushes the current value and the
                /// required state into it, so the control shows the object's value immediately
                /// after binding.
                /// </summary>
                internal void Bind(IBindObject BindObject)
                {
                    _bindControl.Bind(BindObject, _propertyName);
                    UpdateControlValue(BindObject);
                }

                /// <summary>
                /// Refreshes the value and the required flag from the object. Labels are changed
                /// only when the property is required; nothing here resets a label when the
                /// property is not required.
                /// </summary>
                internal void UpdateControlValue(IBindObject BindObject)
                {
                    _bindControl.SetControlValue(BindObject.GetObjectPropertyValue(_propertyName));

                    bool _isRequired = BindObject.GetPropetyRequired(_propertyName);
                    _bindControl.SetRequired(_isRequired);

                    //label
                    if (_isRequired && _labelControl != null)
                    {
                        if (_labelControl is GLabel)
                        {
                            GLabel label = (GLabel)_labelControl;
                            label.SetRequired(true);
                        }
                        else
                        {
                            // A label that is not a GLabel gets a bold, underlined font built from
                            // its current font; each later call builds again from the font already
                            // set here.
                            Font f = _labelControl.Font;
                            _labelControl.Font = new Font(f, FontStyle.Bold | FontStyle.Underline);
                        }
                    }
                }

                /// <summary>
                /// Reference comparison; Remove uses it to find the pair that belongs to a given
                /// control.
                /// </summary>
                internal bool CheckBindControl(IBindControl BindControl)
                {
                    return _bindControl == BindControl;
                }

                /// <summary>
                /// Pairs added with a null or empty property name never call Unbind on their
                /// control.
                /// </summary>
                internal void Unbind()
                {
                    if (!string.IsNullOrEmpty(_propertyName))
                    {
                        _bindControl.Unbind();
                    }
                }

                internal void SetFocusControl()
                {
                    _bindControl.SetFocusControl();
                }

                /// <summary>
                /// Read-only controls are skipped. The control value is passed by ref to
                /// ValidateValue, which may replace it before it is written to the object. On
                /// failure the object is not changed, the error is shown on the control and its
                /// label, and the control is returned with its description. A (null, null) pair
                /// means no error.
                /// </summary>
                internal KeyValuePair<IBindControl, IPropertyValidationDescription> UpdateObjectValue(IBindObject BindObject)
                {
                    IPropertyValidationDescription validationDescription = null;

                    if (!_bindControl.IsReadOnly)
                    {
                        object value = _bindControl.GetControlValue();

                        if (BindObject.ValidateValue(_propertyName, ref value, out validationDescription))
                        {
                            BindObject.SetObjectPropertyValue(_propertyName, value);
                            SetValidationDescription(null);
                        }
                        else
                        {
                            SetValidationDescription(validationDescription);
                            return new KeyValuePair<IBindControl, IPropertyValidationDescription>(_bindControl, validationDescription);
                        }
                    }

                    return new KeyValuePair<IBindControl, IPropertyValidationDescription>(null, null);
                }

                internal void DisableValidatorMessages()
                {
                    SetValidationDescription(null);
                }

                /// <summary>
                /// Passing null clears the message on both the control and a GLabel. Labels that
                /// are not GLabel never show error text, only the required styling.
                /// </summary>
                internal void SetValidationDescription(IPropertyValidationDescription PropertyValidationDescription)
                {
                    _bindControl.SetValidationDescription(PropertyValidationDescription);

                    if (_labelControl != null && _labelControl is GLabel)
                    {
                        GLabel label = (GLabel)_labelControl;
                        label.SetupErrorMessage(
                            PropertyValidationDescription != null ?
                            PropertyValidationDescription.ErrorMessage : null);
                    }
                }

                private IBindControl _bindControl;
                private Control _labelControl;
                private string _propertyName;
            }

            #endregion

            #region ControlBindings
            /// <summary>
            /// The object the controls are bound to. Bind compares against it by reference to skip
            /// rebinding the same object, and most operations here do nothing while it is null.
            /// </summary>
            private IBindObject _lastBindObject;
            /// <summary>
            /// A pair added after Bind has run is not bound to the current object until the next
            /// Bind to a different object, because Bind returns early when given the same object.
            /// </summary>
            public void Add(IBindControl BindControl, string PropertyName)
            {
                _listBindControl.Add(new ControlBindingsControl(BindControl, null, PropertyName));
            }

            public void Add(IBindControl BindControl, string PropertyName, Control LabelControl)
            {
                _listBindControl.Add(new ControlBindingsControl(BindControl, LabelControl, PropertyName));
            }

            /// <summary>
            /// Removes only the first pair holding that control. When no pairs remain, Clear also
            /// forgets the bound object without writing control values back.
            /// </summary>
            public void Remove(IBindControl BindControl)
            {
                ControlBindingsControl _bindingsControl = null;

                foreach (ControlBindingsControl _bc in _listBindControl)
                {
                    if (_bc.CheckBindControl(BindControl))
                    {
                        _bindingsControl = _bc;
                        break;
                    }
                }

                if (_bindingsControl != null)
                {
                    _bindingsControl.Unbind();
                    _listBindControl.Remove(_bindingsControl);
                }

                if (_listBindControl.Count == 0)
                {
                    Clear();
                }
            }

            /// <summary>
            /// Unlike Unbind, this detaches without copying control values into the object, so
            /// edits not yet written are discarded.
            /// </summary>
            public void Clear()
            {
                InternalUnbind(false);
                _listBindControl.Clear();
                _lastBindObject = null;
            }

            /// <summary>
            /// Switching to a different object first calls Unbind, which writes the old object's
            /// edits back. A validation failure there does not stop the switch. Binding null only
            /// unbinds.
            /// </summary>
            public void Bind(IBindObject BindObject)
            {
                if (_lastBindObject == BindObject)
                {
                    return;
                }

                Unbind();

                if (BindObject != null)
                {
                    foreach (ControlBindingsControl _bindingControl in _listBindControl)
                    {
                        _bindingControl.Bind(BindObject);
                    }

                    _lastBindObject = BindObject;
                }
            }

            public void Unbind()
            {
                InternalUnbind(true);
            }

            /// <summary>
            /// Returns true with nothing copied when no object is bound, or when it is an IBase in
            /// the New state; the error list was already cleared, so GetLastErrors is then empty.
            /// Otherwise every pair is tried, even after a failure, so all invalid controls are
            /// recorded.
            /// </summary>
            public bool UpdateObjectValue()
            {
                _listLastValidationErrors.Clear();

                if (_lastBindObject == null)
                {
                    return true;
                }

                if (_lastBindObject is IBase && (_lastBindObject as IBase).State == Gemini.Core.BL.Interface.BO.BaseStateType.New)
                {
                    return true;
                }

                foreach (ControlBindingsControl _bindingControl in _listBindControl)
                {
                    KeyValuePair<IBindControl, IPropertyValidationDescription> result =
                        _bindingControl.UpdateObjectValue(_lastBindObject);

                    if (result.Key != null)
                    {
                        _listLastValidationErrors.Add(result);
                    }
                }

                return (_listLastValidationErrors.Count == 0);
            }

            /// <summary>
            /// Reloads every control from the bound object, for example after RefreshCurrent; it is
            /// skipped for an IBase object in the New state, just as UpdateObjectValue is.
            /// </summary>
            public void UpdateControlValue()
            {
                if (_lastBindObject == null)
                {
                    return;
                }

                if (_lastBindObject is IBase && (_lastBindObject as IBase).State == Gemini.Core.BL.Interface.BO.BaseStateType.New)
                {
                    return;
                }

                foreach (ControlBindingsControl _bindingControl in _listBindControl)
                {
                    _bindingControl.UpdateControlValue(_lastBindObject);
                }
            }

            /// <summary>
            /// Clears messages on every control and label, but only while an object is bound.
            /// </summary>
            public void DisableValidatorMessages()
            {
                if (_lastBindObject == null)
                {
                    return;
                }

                foreach (ControlBindingsControl _bindingControl in _listBindControl)
                {
                    _bindingControl.DisableValidatorMessages();
                }
            }

            /// <summary>
            /// Gives focus to the first pair added; New uses this so that editing starts on that
            /// control.
            /// </summary>
            public void SetFocus()
            {
                if (_listBindControl.Count > 0)
                {
                    ControlBindingsControl _bindingControl = _listBindControl[0];
                    _bindingControl.SetFocusControl();
                }
            }

            /// <summary>
            /// Returns a copy, so later UpdateObjectValue calls, which clear the stored list, do
            /// not change what the caller holds.
            /// </summary>
            public List<KeyValuePair<IBindControl, IPropertyValidationDescription>> GetLastErrors()
            {
                List<KeyValuePair<IBindControl, IPropertyValidationDescription>> result = new List<KeyValuePair<IBindControl, IPropertyValidationDescription>>();
                result.AddRange(_listLastValidationErrors);

                return result;
            }

            /// <summary>
            /// Passing true writes control values into the object before detaching, and the
            /// validation result is ignored. InternalLoadData and Clear pass false, so a reload
            /// discards edits not yet written.
            /// </summary>
            internal void InternalUnbind(bool ForceUpdateObjectValue)
            {
                if (_lastBindObject == null)
                {
                    return;
                }

                if (ForceUpdateObjectValue)
                {
                    UpdateObjectValue();
                }

                foreach (ControlBindingsControl _bindingControl in _listBindControl)
                {
                    _bindingControl.Unbind();
                }

                _lastBindObject = null;
            }

            #endregion

            /// <summary>
            /// Order of adding matters: SetFocus uses index 0, and Remove takes the first match.
            /// </summary>
            private List<ControlBindingsControl> _listBindControl = new List<ControlBindingsControl>();
            private List<KeyValuePair<IBindControl, IPropertyValidationDescription>> _listLastValidationErrors = new List<KeyValuePair<IBindControl, IPropertyValidationDescription>>();
        }

        #region Events

        /// <summary>
        /// OnLoadData supplies the list when none is passed in, and OnCreate supplies the object
        /// New inserts. OnDelete and OnMove must set Success for the collection to change.
        /// OnBeforeScroll can refuse a position change by clearing Success. OnScroll and
        /// OnSelectedChanged follow each accepted change.
        /// </summary>
        public event GDataManagerObjectEventHandler<T> OnSearch;
        public event GDataManagerListEventHandler<T> OnLoadData;
        public event GDataManagerObjectEventHandler<T> OnScroll;
        public event GDataManagerDeleteObjectEventHandler<T> OnBeforeScroll;
        public event GDataManagerObjectEventHandler<T> OnSave;
        public event GDataManagerObjectEventHandler<T> OnNew;
        public event GDataManagerCreateObjectEventHandler<T> OnCreate;
        public event GDataManagerDeleteObjectEventHandler<T> OnDelete;
        public event GDataManagerMoveEventHandler<T> OnMove;

        public event EventHandler OnDataLoaded;
        public event EventHandler OnSelectedChanged;
        public event EventHandler OnRefresh;

        public event GDataManager.ExecEventHandler OnExec;

        // Wrappers to hook up standard events.
        public void FireEventFirst(Object sender, EventArgs args) { First(null); }
        /// <summary>
        /// Each wrapper passes null for Param and for the search criteria where the action takes
        /// them, and drops the boolean result.
        /// </summary>
        public void FireEventPrev(Object sender, EventArgs args) { Prev(null); }
        public void FireEventNext(Object sender, EventArgs args) { Next(null); }
        public void FireEventLast(Object sender, EventArgs args) { Last(null); }
        public void FireEventNew(Object sender, EventArgs args) { New(null); }
        public void FireEventSave(Object sender, EventArgs args) { Save(null); }
        public void FireEventRefresh(Object sender, EventArgs args) { Refresh(null, null); }
        public void FireEventRefreshCurrent(Object sender, EventArgs args) { RefreshCurrent(); }
        public void FireEventDelete(Object sender, EventArgs args) { Delete(null); }
        public void FireEventSearch(Object sender, EventArgs args) { Search(null, null); }
        public void FireEventMoveUp(Object sender, EventArgs args) { Move(null, true); }
        public void FireEventMoveDown(Object sender, EventArgs args) { Move(null, false); }

        #endregion

        #region Public members

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="DataGridView">Wskaz?ik na kontrolk? s?u??c? do wy?wietlania wynik?w wyszukiwania bie??cego obiektu</param>
        public GDataManager(GDataGridView DataGridView)
            : this(string.Empty, DataGridView)
        {
        }

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="Name">Nazwa obiektu</param>
        /// <param name="DataGridView">Wskaz?ik na kontrolk? s?u??c? do wy?wietlania wynik?w wyszukiwania obiektu wyszukiwania dla bie??cego obiektu</param>
        public GDataManager(String Name, GDataGridView DataGridView)
        {
            // A null grid is accepted, since the grid-related steps check for it. SetupGrid must
            // run here because the navigation methods use _bindingSource without a null check.
            AppendNewObject = true;
            Visible = true;
            _name = Name;
            _dataGridView = DataGridView;
            ShowRecordCountInDataViewFooter = true;

            SetupGrid();
        }

        /// <summary>
        /// Nazwa obiektu
        /// </summary>
        public String Name
        {
            get { return _name; }
        }
        private string _name = string.Empty;

        public string ToolbarName
        {
            get
            {
                return _toolbarName;
            }
            set
            {
                _toolbarName = value;
            }
        }
        private string _toolbarName = string.Empty;

        /// <summary>
        /// Opcjonalny 
        /// </summary>
        public ControlActionType AllowedActions
        {
            get
            {
                return _allowedActions;
            }
            set
            {
                _allowedActions = value;
            }
        }
        /// <summary>
        /// The default combines the listed action flags. Exec dispatches actions without reading
        /// this value.
        /// </summary>
        private Gemini.Core.WinForms.Controls.Type.ControlActionType _allowedActions = Type.ControlActionType.Custom
            | Type.ControlActionType.First
            | Type.ControlActionType.Previous
            | Type.ControlActionType.Next
            | Type.ControlActionType.Last
            | Type.ControlActionType.Refresh
            | Type.ControlActionType.New
            | Type.ControlActionType.Save
            | Type.ControlActionType.Delete
            | Type.ControlActionType.Help
            | Type.ControlActionType.Search
            | Type.ControlActionType.RefreshCurrent;

        /// <summary>
        /// Definiuje czy data grid view umo?liwia zaznaczanie wielu wierszy jednocze?nie
        /// </summary>
        public bool MultiSelect
        {
            // Applied to the grid view only while grid columns are being built in
            // InitDataGridViewCollection. It also decides whether GetSelectedObjects reads the
            // grid selection or returns only Current.
            get;
            set;
        }

        /// <summary>
        /// Definiuje czy nowy obiekt nale?y do?a?czy? na koniec listy
        /// </summary>
        public bool AppendNewObject
        {
            // True inserts new objects at the end of the list, false at index 0.
            get;
            set;
        }

        /// <summary>
        /// Definiuje wlasciwosci ktore moga byc edytowane w data grid view
        /// </summary>
        public string[] EditableProperties
        {
            // Names are compared exactly against the names given to InitColumns. Any non-empty
            // array also sets AllowEdit on the whole binding list.
            get;
            set;
        }

        public string[] ColumnCaptions
        {
            // Matched by position to the InitColumns names; a shorter array leaves the remaining
            // columns with their default captions. Any non-null array switches off grid
            // translation in InitDataGridViewCollection.
            get;
            set;
        }

        /// <summary>
        /// Definiuje czy wykonano ostatnie od?wie?anie ca?ego grida czy tylko aktualnego rekordu
        /// </summary>
        public GDataManagerRefreshModeType RefreshMode
        {
            // Set just before OnRefresh fires, and only when a handler is attached, so handlers
            // can tell a full reload from a refresh of the current item.
            get;
            private set;
        }

        /// <summary>
        /// Parametr &lt;TotalCount&gt; Pobiera lub ustawia liczbe wszystkich obiektow znalezionych przez kryteria wyszukiwania
        /// </summary>
        public int TotalCount
        {
            get
            {
                return _TotalCount;
            }

            // Pushed to the grid at once, and again each time InitDataGridViewCollection runs.
            set
            {
                _TotalCount = value;

                if (_dataGridView != null)
                {
                    _dataGridView.TotalRecordCount = _TotalCount;
                }
            }
        }
        private int _TotalCount;

        /// <summary>
        /// Parametr &lt;ShowRecordCountInDataViewFooter&gt; Definiuje czy na stopce ControlDataGridView wyswietlana jest calkowita liczba obiektow znalezionych przez kryteria wyszukiwania
        /// </summary>
        public bool ShowRecordCountInDataViewFooter
        {
            // Read only in InitDataGridViewCollection, so a change appears the next time the grid
            // is set up.
            get;
            set;
        }


        /// <summary>
        /// Set Or Initialize DataColumn List
        /// </summary>
        /// <param name="PropertyNames">Properties To Be Used In Grid</param>
        public void InitColumns(params string[] PropertyNames)
        {
            // Only records the names and marks the grid columns for rebuilding; the grid columns
            // are rebuilt the next time InitDataGridViewCollection runs with a non-empty
            // collection.
            _columnsInitialized = false;
            _PropertyNames = PropertyNames;
        }
        private string[] _PropertyNames;
        private bool _columnsInitialized;

        /// <summary>
        /// Parametr &lt;Visible&gt; Definiuje czy kontrolka jest widoczna
        /// </summary>
        public bool Visible
        {
            get;
            set;
        }

        /// <summary>
        /// Metoda &lt;LoadData&gt; ?aduje dane wed?ug podanych kryteri?w wyszukiwania
        /// </summary>
        public bool LoadData(object Param, IParamSearch ParamSearch)
        {
            // Passing no list makes InternalLoadData ask OnLoadData for the data.
            return LoadData(Param, ParamSearch, (IList<T>)null);
        }

        /// <summary>
        /// Metoda &lt;LoadData&gt; ?aduje dane, na podstawie ostatnio przekazanych kryteri?w wyszukiwania
        /// </summary>
        public bool LoadData()
        {
            // Null criteria leave CurrentSearchCriteria unchanged, but the args given to
            // OnLoadData then carry null criteria, not the stored ones.
            return LoadData(null, null, (IList<T>)null);
        }

        /// <summary>
        /// Load Data returning only specified Object.
        /// </summary>
        /// <param name="Param">Search</param>
        /// <param name="ParamSearch">Parameters</param>
        /// <param name="Object">Obiect To Display.</param>
        public bool LoadData(object Param, IParamSearch ParamSearch, T Object)
        {
            // Wraps one object in a one-element list, so it loads even when no OnLoadData handler
            // is attached.
            List<T> objectList = new List<T>();
            objectList.Add(Object);
            return LoadData(Param, ParamSearch, (IList<T>)objectList);
        }
        

        /// <summary>
        /// Load Data returning only specified ObjectList.
        /// </summary>
        /// <param name="Param">Search</param>
        /// <param name="ParamSearch">Parameters</param>
        /// <param name="ObjectList">Collection To Display.</param>
        public bool LoadData(object Param, IParamSearch ParamSearch, IList<T> ObjectList)
        {
            //InternalLoadData is only load data,
            //but we not call any child control to load there own data
            if (InternalLoadData(Param, (S)ParamSearch, false, ObjectList))
            {
                //Load data for child components.
                if (_listChild.Count > 0)
                {
                    // ParamSearch was cast to S above, so criteria of another type throw before
                    // anything loads. Children load only when this manager ended with at least one
                    // object, and they receive the same Param and criteria.
                    foreach (IDataManager _child in _listChild)
                    {
                        _child.LoadData(Param, ParamSearch);
                    }
                }

                return true;
            }

            return false;
        } 

        /// <summary>
        /// Pobiera element znajduj?cy si? na podanej pozycji &lt;Index&gt;
        /// </summary>
        /// <param name="Index">Indeks obiektu</param>
        public T GetObject(int Index)
        {
            // Returns default(T) instead of throwing when nothing is loaded or the index is out of
            // range, for example -1 before any position change; Current relies on this.
            if ((_objectCollection == null) || (Index < 0) || (Index >= _objectCollection.Count))
            {
                return default(T);
            }

            return _objectCollection[Index];
        }

        /// <summary>
        /// Parametr &lt;Current&gt; Pobiera element znajduj?cy si? na aktualnej pozycji &lt;Index&gt;
        /// </summary>
        public T Current
        {
            get
            {
                return GetObject(CurrentRowIndex);
            }
            // Does not replace the list entry. It copies value into the current object through
            // IAssignable.Assign and then resets the binding source. If either side is null or not
            // IAssignable, nothing happens.
            set
            {
                T _object = GetObject(CurrentRowIndex);

                if (_object != null
                    && value != null
                    && value is IAssignable
                    && _object is IAssignable)
                {
                    IAssignable T_Object = (IAssignable)_object;
                    IAssignable T_Value = (IAssignable)value;

                    T_Object.Assign(T_Value);
                    _bindingSource.ResetBindings(false);
                    _bindingSource.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Parametr &lt;ObjectListCount&gt; Zwraca liczb? element?w na wszystkich kartach
        /// </summary>
        public int ObjectListCount
        {
            get
            {
                return
                    _objectCollection != null ?
                    _objectCollection.Count
                    : 0;
            }
        }

        /// <summary>
        /// Parametr &lt;ObjectSelectedIndex&gt; Zwraca numer karty na kt?rej jest ustawiony obiekt
        /// </summary>
        public int ObjectSelectedIndex
        {
            get
            {
                return CurrentRowIndex;
            }
        }

        /// <summary>
        /// Parametr &lt;CurrentRowIndex&gt; Zwraca numer bie??cej linii
        /// </summary>
        public int CurrentRowIndex
        {
            get
            {
                // -1 until the first accepted position change. Only _bindingSource_PositionChanged
                // updates it, and InternalLoadData resets it to -1.
                return _currentRowIndex;
            }
        }
        private int _currentRowIndex = -1;

        /// <summary>
        /// Parametr &lt;CurrentSearchCriteria&gt; Pobiera lub ustawia kryteria wyszukiwania stosowane w metodzie &lt;LoadData&gt;
        /// </summary>
        public S CurrentSearchCriteria
        {
            get
            {
                // Creates a default S on first read. The setter ignores null, so this getter never
                // returns null.
                if (_currentSearchCriteria == null)
                {
                    _currentSearchCriteria = new S();
                }

                return _currentSearchCriteria;
            }
            set
            {
                if (value != null)
                {
                    _currentSearchCriteria = value;
                }
            }
        }
        private S _currentSearchCriteria = default(S);

        /// <summary>
        /// Metoda &lt;GetObjectCollection&gt;
        /// </summary>
        /// <returns>zwraca list obiekt?w</returns>
        public IList<T> GetObjectCollection()
        {
            // A shallow copy, so callers can change the returned list without affecting the grid;
            // null when nothing has been loaded.
            if (_objectCollection != null)
            {
                List<T> result = new List<T>();
                result.AddRange(_objectCollection);
                return result;
            }

            return null;
        }

        /// <summary>
        /// Metoda &lt;GetSelectedObjects&gt;
        /// </summary>
        /// <returns>zwraca list wybranych obiekt?w</returns>
        public IList<T> GetSelectedObjects()
        {
            List<T> result = new List<T>();

            // Grid row handles are turned into data-source indexes before indexing
            // _objectCollection, because a sorted grid shows rows in a different order from the
            // list.
            if (MultiSelect && _dataGridView != null)
            {
                ColumnView _dataGridView_View = _dataGridView.MainView as ColumnView;

                int[] indexes = _dataGridView_View.GetSelectedRows();

                if (indexes != null && indexes.Length > 0)
                {
                    result.AddRange(indexes
                        .Select((x) => _dataGridView_View.GetDataSourceRowIndex(x))
                        .ToList()
                        .Select((x) => _objectCollection[x])
                        .ToList());
                }
            }
            else if (Current != null)
            {
                // Without multi-select, the result holds at most the current object; the list is
                // empty when there is none.
                result.Add(Current);
            }

            return result;
        }

        /// <summary>
        /// Removes the first equal item without calling OnDelete or unbinding. MoveFirst afterwards
        /// can raise PositionChanged, which writes control values back and may refuse the move.
        /// </summary>
        public void RemoveFromCollection(T Value)
        {
            if (_objectCollection != null && _objectCollection.Contains(Value))
            {
                _objectCollection.Remove(Value);

                _bindingSource.ResetBindings(false);
                _bindingSource.MoveFirst();
            }
        }

        /// <summary>
        /// Definiuje spos?b zapisu
        /// </summary>
        public GDataManagerSaveMode SaveMode
        {
            // Collection calls OnSave once for every item with its index; any other value saves
            // only the current item.
            get
            {
                return _saveMode;
            }
            set
            {
                _saveMode = value;
            }
        }
        private GDataManagerSaveMode _saveMode;

        #region Actions Members

        /// <summary>
        /// Metoda &lt;Exec&gt; Wykonuje akcje
        /// </summary>
        public bool Exec(IControlActionKey ControlActionKey, object Param, IParamSearch ParamSearch)
        {
            // OnExec runs first for every action, and setting Handled skips the switch. Action
            // types with no case here, such as Help or Custom, return false unless a subscriber
            // handled them.
            GDataManager.ExecEventHandlerArgs args = new GDataManager.ExecEventHandlerArgs(ControlActionKey, Param);
            if (OnExec != null)
            {
                OnExec(args);
            }

            if (args.Handled)
            {
                return true;
            }

            switch (ControlActionKey.ControlActionType)
            {
                case Type.ControlActionType.First:
                    return First(Param);
                case Type.ControlActionType.Previous:
                    return Prev(Param);
                case Type.ControlActionType.Next:
                    return Next(Param);
                case Type.ControlActionType.Last:
                    return Last(Param);
                case Type.ControlActionType.Refresh:
                    return Refresh(Param, ParamSearch);
                case Type.ControlActionType.New:
                    return New(Param);
                case Type.ControlActionType.Save:
                    return Save(Param);
                case Type.ControlActionType.Delete:
                    return Delete(Param);
                case Type.ControlActionType.Search:
                    return Search(Param, ParamSearch);
                case Type.ControlActionType.RefreshCurrent:
                    return RefreshCurrent();
            }

            return false;
        }

        /// <summary>
        /// Metoda &lt;Refresh&gt; Aktualizuje wynik wyszukiwania
        /// </summary>
        public bool Refresh(object Param, IParamSearch ParamSearch)
        {
            // The position is remembered before reloading and restored in finally, even if loading
            // throws. InternalLoadData has already moved to the first item, so restoring is a
            // second move. BindingSource clamps the index: 7 with 3 items becomes 2. Returns true
            // even when the reload found nothing.
            int _rIndex = CurrentRowIndex;

            try
            {
                InternalLoadData(Param, (S)ParamSearch, true, null);

                if (OnRefresh != null)
                {
                    RefreshMode = GDataManagerRefreshModeType.RefreshAll;
                    OnRefresh(Param, new EventArgs());
                }

                if (_bindingSource != null && _objectCollection != null)
                {
                    _bindingSource.ResetBindings(false);
                }

                return true;
            }
            finally
            {
                // Children refresh from the finally block, so they refresh even when this
                // manager's reload throws.
                PositionTo(_rIndex, Param);
                Bindings.DisableValidatorMessages();

                //Refresh data for child components.
                if (_listChild.Count > 0)
                {
                    foreach (IDataManager _child in _listChild)
                    {
                        _child.Refresh(Param, ParamSearch);
                    }
                }
            }
        }

        /// <summary>
        /// Metoda &lt;RefreshCurrent&gt; Aktualizuje bie??cy element
        /// </summary>
        public bool RefreshCurrent()
        {
            return RefreshCurrent(null, null);
        }

        /// <summary>
        /// Metoda &lt;RefreshCurrent&gt; Aktualizuje bie??cy element
        /// </summary>
        public bool RefreshCurrent(object Param, IParamSearch ParamSearch)
        {
            // Cancel runs on an IBase current item before OnRefresh, so handlers see the object
            // after Cancel has run.
            if (_bindingSource != null
                && _objectCollection != null
                && _objectCollection.Count > 0
                && Current != null)
            {
                if (Current != null && Current is IBase)
                {
                    (Current as IBase).Cancel();
                }
            }

            if (OnRefresh != null)
            {
                RefreshMode = GDataManagerRefreshModeType.RefreshCurrent;
                OnRefresh(Param, new EventArgs());
            }

            Bindings.DisableValidatorMessages();

            if (_bindingSource != null
                && _objectCollection != null
                && _objectCollection.Count > 0
                && Current != null)
            {
                // After the binding source resets the current item, the controls are reloaded from
                // the object. The result is false when there is no current item.
                _bindingSource.ResetCurrentItem();
                _bindings.UpdateControlValue();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Metoda &lt;Search&gt; Wyszukiwanie obiekt?w
        /// </summary>
        public bool Search(object Param, IParamSearch ParamSearch)
        {
            // Only raises OnSearch with the current object and its index; it returns true whether
            // or not a handler is attached.
            if (OnSearch != null)
            {
                OnSearch(new GDataManagerArgs<T>(this.Current, this.CurrentRowIndex, Param, ParamSearch));
            }
            return true;
        }

        /// <summary>
        /// Metoda &lt;First&gt; Pobiera pierwszy obiekt z kolekcji
        /// </summary>
        public bool First(object Param)
        {
            // Navigation only moves the BindingSource. Writing edits back, refusing the move and
            // rebinding all happen in _bindingSource_PositionChanged, so the result is true even
            // when the move was refused.
            _bindingSource.MoveFirst();
            return true;
        }

        /// <summary>
        /// Metoda &lt;Next&gt; Pobiera nast?pny obiekt z kolekcji
        /// </summary>
        public bool Next(object Param)
        {
            _bindingSource.MoveNext();
            return true;
        }

        /// <summary>
        /// Metoda &lt;Prev&gt; Pobiera poprzedni obiekt z kolekcji
        /// </summary>
        public bool Prev(object Param)
        {
            _bindingSource.MovePrevious();
            return true;
        }

        /// <summary>
        /// Metoda &lt;Last&gt; Pobiera ostatni obiekt z kolekcji
        /// </summary>
        public bool Last(object Param)
        {
            _bindingSource.MoveLast();
            return true;
        }

        /// <summary>
        /// Metoda &lt;PositionTo&gt; Pobiera obiekt z kolekcji okre?lonym indeksie
        /// </summary>
        /// <param name="Index">Indeks obiektu</param>
        public bool PositionTo(int Index, object Param)
        {
            // BindingSource clamps out-of-range indexes. Validation messages are cleared
            // afterwards so that no stale errors stay visible at the new position.
            _bindingSource.Position = Index;

            Bindings.DisableValidatorMessages();
            return true;
        }

        /// <summary>
        /// Metoda &lt;New&gt; Dodaje nowy obiekt do kolekcji
        /// </summary>
        public bool New(object Param)
        {
            // Requires OnCreate and refuses to add while current edits fail validation. OnNew sees
            // the object and the index it is about to get before insertion. Example: with 3 items
            // and AppendNewObject true the new object goes to index 3; with false it goes to 0 and
            // the others shift down.
            if (OnCreate == null)
            {
                return false;
            }

            if (!_bindings.UpdateObjectValue())
            {
                return false;
            }

            GDataManagerArgs _searchArgs = new GDataManagerArgs(Param, null);
            T _newObject = this.OnCreate(_searchArgs);

            if (_newObject != null)
            {
                if (_objectCollection == null)
                {
                    _objectCollection = new GDataManagerBindingList();
                }

                int _position = AppendNewObject ? _objectCollection.Count : 0;

                if (OnNew != null)
                {
                    OnNew(new GDataManagerArgs<T>(_newObject, _position, Param, null));
                }

                _objectCollection.Insert(_position, _newObject);

                // The first object in an empty list needs the binding source and grid set up,
                // which InternalLoadData skips when a load returns nothing.
                if (_objectCollection != null && _objectCollection.Count == 1)
                {
                    InitDataGridViewCollection();
                }

                _bindingSource.ResetBindings(false);
                // Moving to the new object goes through PositionChanged, which binds the controls
                // to it before focus goes to the first bound control.
                PositionTo(_position, Param);
                _bindings.SetFocus();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Metoda &lt;Save&gt; Zapisuje bie??cy obiekt w kolekcji
        /// </summary>
        public bool Save(object Param)
        {
            // Needs OnSave and a non-empty collection, and stops when control values do not
            // validate. If OnSave throws, the finally block still refreshes, restores the position
            // and saves the children.
            if (OnSave == null || _objectCollection == null || _objectCollection.Count == 0)
            {
                return false;
            }

            if (!_bindings.UpdateObjectValue())
            {
                return false;
            }

            int _rIndex = CurrentRowIndex;

            try
            {
                if (_saveMode == GDataManagerSaveMode.Collection)
                {
                    for (int i = 0; i < _objectCollection.Count; i++)
                    {
                        OnSave(new GDataManagerArgs<T>(_objectCollection[i], i, Param, null));
                    }
                }
                else
                {
                    OnSave(new GDataManagerArgs<T>(Current, CurrentRowIndex, Param, null));
                }

                InitDataGridViewCollection();
                return true;
            }
            finally
            {
                if (_saveMode == GDataManagerSaveMode.Collection)
                {
                    _bindingSource.ResetBindings(false);
                }
                else
                {
                    // In single-object mode, RefreshCurrent runs after the save, calling Cancel on
                    // an IBase current item and firing OnRefresh in RefreshCurrent mode.
                    RefreshCurrent(Param, null);
                }

                PositionTo(_rIndex, Param);

                //Save data for child components.
                if (_listChild.Count > 0)
                {
                    foreach (IDataManager _child in _listChild)
                    {
                        _child.Save(Param);
                    }
                }
            }
        }

        /// <summary>
        /// Metoda &lt;Delete&gt; Usuwa bie??cy obiekt z kolekcji
        /// </summary>
        public bool Delete(object Param)
        {
            // Needs OnDelete and a non-empty collection. Unbinding first writes edits into the
            // object and clears the bound object. OnDelete must set Success. Example: deleting
            // index 2 moves to 1; deleting index 0 stays at 0, and DoOnScroll is called directly
            // so the controls bind to the item now at index 0.
            if (OnDelete == null || _objectCollection == null || _objectCollection.Count == 0)
            {
                return false;
            }

            GDataManagerDeleteArgs<T> _deleteArgs = new GDataManagerDeleteArgs<T>(Current, CurrentRowIndex, Param, null);

            _bindings.Unbind();
            OnDelete(_deleteArgs);

            if (_deleteArgs.Success)
            {
                _objectCollection.RemoveAt(_deleteArgs.Index);

                _bindingSource.ResetBindings(false);
                PositionTo(_deleteArgs.Index == 0 ? _deleteArgs.Index : _deleteArgs.Index - 1, Param);

                if (_deleteArgs.Index == 0)
                {
                    DoOnScroll(Param);
                }

                return true;
            }

            // On failure the controls are bound to the current object again; Unbind cleared the
            // stored object, so Bind does not skip it. With no bindable current object, DoOnScroll
            // still raises the scroll events.
            if (Current != null && Current is IBindObject)
            {
                _bindings.Bind(Current as IBindObject);
            }
            else
            {
                DoOnScroll(null);
            }

            return false;
        }
 
        /// <summary>
        /// Metoda &lt;Remove&gt; Usuwa bie??cy obiekt z kolekcji
        /// </summary>
        public bool Remove(object Param)
        {
            // Same removal and repositioning as Delete, but with no OnDelete handler and no direct
            // DoOnScroll call when index 0 is removed.
            if (_objectCollection == null || _objectCollection.Count == 0)
            {
                return false;
            }

            GDataManagerDeleteArgs<T> _deleteArgs = new GDataManagerDeleteArgs<T>(Current, CurrentRowIndex, Param, null);
            _bindings.Unbind();

            _objectCollection.RemoveAt(_deleteArgs.Index);

            _bindingSource.ResetBindings(false);
            PositionTo(_deleteArgs.Index == 0 ? _deleteArgs.Index : _deleteArgs.Index - 1, Param);

            return true;
        }

        /// <summary>
        /// Metoda &lt;Move&gt; Przesuwa bie??cy obiekt na da?szy/wy?szy indeks
        /// </summary>
        /// <param name="Up">Przesuni?cie w g?r? lub w d?</param>
        public bool Move(object Param, bool Up)
        {
            // Only works with an OnMove handler. Up targets the previous index, so row 0 moving up
            // gives -1 and returns false without calling the handler. On Success the moved object
            // is taken out and reinserted: A,B,C with B moving down becomes A,C,B.
            if (OnMove != null)
            {
                int _indexFrom = CurrentRowIndex;
                int _indexTo = Up ? _indexFrom - 1 : _indexFrom + 1;

                if (_indexTo < 0 || _indexTo >= _objectCollection.Count)
                {
                    return false;
                }

                T _objectFrom = GetObject(_indexFrom);
                T _objectTo = GetObject(_indexTo);

                GDataManagerMoveArgs<T> _moveArgs = new GDataManagerMoveArgs<T>(_objectFrom, _indexFrom, _objectTo, _indexTo, Param, null);
                OnMove(_moveArgs);

                if (_moveArgs.Success)
                {
                    _objectCollection.RemoveAt(_moveArgs.Index);
                    _objectCollection.Insert(_moveArgs.IndexTo, _objectFrom);

                    _bindingSource.ResetBindings(false);
                    PositionTo(_moveArgs.IndexTo, Param);

                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Grid Local

        /// <summary>
        /// Sizes every column of the grid's main view to its content; InitDataGridViewCollection
        /// calls this after each setup.
        /// </summary>
        public void BestFit()
        {
            if (_dataGridView != null)
            {
                ColumnView _dataGridView_View = _dataGridView.MainView as ColumnView;

                foreach (GridColumn item in _dataGridView_View.Columns)
                {
                    item.BestFit();
                }
            }
        }

        #endregion

        /// <summary>
        /// With no handler and no list, nothing reloads, but DoOnScroll still runs for the
        /// unchanged current object. Otherwise messages are cleared, the controls are detached
        /// without writing back, and new criteria are stored. The binding source is detached and
        /// the new list built, OnDataLoaded fires, then the grid is set up and moved to the first
        /// item.
        /// </summary>
        private bool InternalLoadData(object Param, S ParamSearch, bool Refresh, IList<T> ObjectCollection)
        {
            if (OnLoadData == null && ObjectCollection == null)
            {
                DoOnScroll(null);
                return false;
            }

            Bindings.DisableValidatorMessages();
            Bindings.InternalUnbind(false);

            GDataManagerArgs _searchArgs = new GDataManagerArgs(Param, ParamSearch, Refresh);

            if (ParamSearch != null)
            {
                CurrentSearchCriteria = ParamSearch;
            }

            _currentRowIndex = -1;
            // Detaching here lets InitDataGridViewCollection attach the new list, because it sets
            // DataSource only when it is null; an empty result leaves the source detached.
            _bindingSource.DataSource = null;

            if (ObjectCollection != null)
            {
                _objectCollection = new GDataManagerBindingList(ObjectCollection);
            }
            else
            {
                _objectCollection = new GDataManagerBindingList(this.OnLoadData(_searchArgs));
            }

            if (OnDataLoaded != null)
            {
                OnDataLoaded(this, new EventArgs());
            }

            if (_objectCollection != null && _objectCollection.Count > 0)
            {
                InitDataGridViewCollection();
                this.First(Param);
                return true;
            }
            else
            {
                // With an empty result the index stays -1, so Current is default(T) and the scroll
                // handlers see no object.
                DoOnScroll(null);
                return false;
            }
        }

        /// <summary>
        /// Metoda &lt;InitDataGridViewCollection&gt; Ustawia ?r?d?o danych dla grid view
        /// </summary>
        private void InitDataGridViewCollection()
        {
            // Runs after loads, after the first New and after each Save. Grid columns are built
            // only when InitColumns has been called since the last build: the existing view
            // columns are cleared, then one is added per name in order with edit rights taken from
            // EditableProperties.
            if (_objectCollection != null && _objectCollection.Count > 0)
            {
                _objectCollection.AllowEdit = EditableProperties != null && EditableProperties.Length > 0;

                if (_bindingSource.DataSource == null)
                {
                    _bindingSource.DataSource = _objectCollection;
                }

                if (_dataGridView != null)
                {
                    _dataGridView.DataSource = _bindingSource;

                    //je?eli mamy zdefiniowane w?asne nazwy kolumn to wy??czamy
                    if (ColumnCaptions != null && ColumnCaptions.Length >= 0)
                    {
                        _dataGridView.TranslateControl = false;
                    }

                    if (!_columnsInitialized && _PropertyNames != null)
                    {
                        ColumnView _dataGridView_View = _dataGridView.MainView as ColumnView;
                        _dataGridView_View.Columns.Clear();

                        for (int i = 0; i < _PropertyNames.Length; i++)
                        {
                            GridColumn _column = _dataGridView_View.Columns.AddField(_PropertyNames[i]);
                            _column.VisibleIndex = i;
                            _column.OptionsColumn.AllowEdit = (EditableProperties != null) && (EditableProperties.Contains(_PropertyNames[i]));
                            _column.OptionsColumn.ReadOnly = !(_column.OptionsColumn.AllowEdit);

                            if (ColumnCaptions != null && ColumnCaptions.Length > i)
                            {
                                _column.Caption = ColumnCaptions[i];
                            }
                        }

                        _dataGridView_View.OptionsSelection.MultiSelect = MultiSelect;

                        _dataGridView_View.DoubleClick += new EventHandler(_dataGridView_View_DoubleClick);

                        _columnsInitialized = true;
                    }

                    _dataGridView.TotalRecordCount = TotalCount;
                    _dataGridView.ShowRecordCountInFooter = ShowRecordCountInDataViewFooter;

                    BestFit();
                }
            }
        }

        /// <summary>
        /// Passes the focused cell on to the grid as the focused column's absolute index and the
        /// focused row handle; the row handle is the grid's, not an index into the list.
        /// </summary>
        private void _dataGridView_View_DoubleClick(object sender, EventArgs e)
        {
            ColumnView _dataGridView_View = _dataGridView.MainView as ColumnView;
            DataGridViewCellEventArgs eg = new DataGridViewCellEventArgs(_dataGridView_View.FocusedColumn.AbsoluteIndex, _dataGridView_View.FocusedRowHandle);
            _dataGridView.ProcessOnCellDblClick(eg);
        }

        private void SetupGrid()
        {
            // The single BindingSource is created once and kept for the manager's life; every list
            // assigned later is attached to this instance.
            this._bindingSource = new BindingSource();
            this._bindingSource.PositionChanged += new System.EventHandler(_bindingSource_PositionChanged);
        }

        /// <summary>
        /// Guards against re-entry: refusing a move sets Position back inside the handler, which
        /// would raise PositionChanged again, and this flag makes that nested call do nothing.
        /// </summary>
        private bool _positionChangeingInternal = false;
        private void _bindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (_positionChangeingInternal == false)
            {
                _positionChangeingInternal = true;
                try
                {
                    // The args describe the row being left, with Success preset to true. Example:
                    // current row 2, the user clicks row 5 while a field is invalid; Position goes
                    // back to 2, _currentRowIndex stays 2 and the controls keep their values.
                    GDataManagerDeleteArgs<T> _oldPositionArgs = new GDataManagerDeleteArgs<T>(this.Current, _currentRowIndex, null, null);
                    _oldPositionArgs.Success = true; //assumption that value can be update
                    this.DoOnBeforeScroll(_oldPositionArgs);

                    if (!_oldPositionArgs.Success)
                    {
                        _bindingSource.Position = _currentRowIndex;
                        PositionTo(_currentRowIndex, null);
                        if (_dataGridView != null) _dataGridView.Refresh();
                        return;
                    }

                    // Recorded only after the old row's edits were accepted, so CurrentRowIndex
                    // never points at a row that was refused.
                    _currentRowIndex = _bindingSource.Position;

                    this.DoOnScroll(null);
                }
                finally
                {
                    _positionChangeingInternal = false;
                }
            }
        }

        /// <summary>
        /// OnBeforeScroll is called only after the control values were written to the object
        /// without validation errors.
        /// </summary>
        private void DoOnBeforeScroll(GDataManagerDeleteArgs<T> Args)
        {
            if (Args.Success)
            {
                if (!_bindings.UpdateObjectValue())
                {
                    Args.Success = false;
                    return;
                }

                if (OnBeforeScroll != null)
                {
                    OnBeforeScroll(Args);
                }
            }
        }

        /// <summary>
        /// Bind skips the object that is already bound. When Current is not an IBindObject,
        /// including null, the previous binding is left in place. Messages are cleared only when
        /// OnScroll has subscribers.
        /// </summary>
        private void DoOnScroll(object Param)
        {

            if (Current is IBindObject)
            {
                _bindings.Bind(Current as IBindObject);
            }

            if (OnScroll != null)
            {
                Bindings.DisableValidatorMessages();
                OnScroll(new GDataManagerArgs<T>(this.Current, this.CurrentRowIndex, Param, null));
            }

            if (OnSelectedChanged != null)
            {
                OnSelectedChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Null is ignored and duplicates are allowed, so a child added twice loads, refreshes and
        /// saves twice.
        /// </summary>
        public void SetChild(IDataManager GridBinder)
        {
            if (GridBinder != null)
            {
                _listChild.Add(GridBinder);
            }
        }

		/// <summary>
		/// Removes only one occurrence of a child added more than once.
		/// </summary>
		public void Removechild(IDataManager GridBinder)
        {
            if (_listChild.Contains(GridBinder))
            {
                _listChild.Remove(GridBinder);
            }
        }

        public int ChildCount
        {
            get
            {
                return _listChild.Count;
            }
        }

		/// <summary>
		/// Returns null for an out-of-range index instead of throwing.
		/// </summary>
		public IDataManager GetChild(int Index)
        {
            if (Index >= 0 && Index < _listChild.Count)
            {
                return _listChild[Index];
            }

            return null;
        }

        /// <summary>
        /// The same instance for the manager's whole life, so bindings can be added once at setup.
        /// </summary>
        public ControlBindings Bindings
        {
            get
            {
                return _bindings;
            }
        }

        #endregion

        #region private Members

        private BindingSource _bindingSource;
        private GDataGridView _dataGridView;
        /// <summary>
        /// Null until the first load or New, then replaced by each load; navigation and grid setup
        /// work on whichever list is current.
        /// </summary>
        private GDataManagerBindingList _objectCollection;
        private ControlBindings _bindings = new ControlBindings();
        private List<IDataManager> _listChild = new List<IDataManager>();
        #endregion
    }

    #endregion
}
