/*
 * Holds a business object's values as a dictionary of property wrappers built from an IDBDBase
 * descriptor, and tracks the object's lifecycle state. The constructor fills the dictionary by
 * enumerating the descriptor, one wrapper per property name, then marks the object Created.
 * Subclass property accessors go through GetValue and SetValue, and SetValue moves a non-Created
 * object to Updated once its wrapper reports a modification. Update and Cancel forward to every
 * wrapper and then settle the state, except on a removed object, and Validate hands the whole
 * check to the descriptor.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;

using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.BL.BO {
    public abstract class Base<T> : IBaseUnique<T>, Interface.IBindObject
    {
        #region Constants 

        /// <summary>
        /// DisplayValue fills this with the type name and the ID, e.g. type Order with ID 7 gives
        /// "Order: [7]".
        /// </summary>
        private const string _displayName= "{0}: [{1}]";

        #endregion

        #region Constructors 

        /// <summary>
        /// The descriptor is stored before InitializeProperties runs because that method enumerates
        /// it; a null descriptor leaves the dictionary empty. The state becomes Created only after
        /// the wrappers exist.
        /// </summary>
        protected Base(IDBDBase DBDBase)
            : base()
        {
            _dbdBase = DBDBase;
            InitializeProperties();
            _state = BaseStateType.Created;
        }


        #endregion
 
        #region Public API

        #region Public API / Accessory Methods

        /// <summary>
        /// Commits pending values by calling Update on every wrapper and returns the object to
        /// Browse; a removed object is left untouched and stays Removed.
        /// </summary>
        public void Update() {
            if (_state == BaseStateType.Removed)
                return;

            foreach (IBaseProperty property in _propertiesDictionary.Values)
                property.Update();

            _state = BaseStateType.Browse;
        }

        /// <summary>
        /// Only the state changes; wrappers keep their values, later SetValue calls throw, and
        /// Update and Cancel return at once.
        /// </summary>
        public void Remove() {
            _state= BaseStateType.Removed;
        }

        /// <summary>
        /// Discards pending edits in every wrapper, then picks the state from the ID: for T = int,
        /// ID 0 gives Created and ID 12 gives Browse.
        /// </summary>
        public void Cancel() {
            if (_state == BaseStateType.Removed)
                return;

            foreach (IBaseProperty property in _propertiesDictionary.Values)
                property.Cancel();

            // An ID that is null, equals 0 or holds the default value of its type means the record
            // has no stored identity, so it goes back to Created.
            _state = ((ID == null) || (ID.Equals(0)) || EqualityComparer<T>.Default.Equals(ID, default(T))) ? BaseStateType.Created : BaseStateType.Browse;
        }

        /// <summary>
        /// The descriptor decides validity for this object and fills the list of problems.
        /// </summary>
        public bool Validate(out IList<IPropertyValidationDescription> PropertyValidationDescriptionList) {
            return _dbdBase.Validate(this, out PropertyValidationDescriptionList);
        }

        /// <summary>
        /// Writes each descriptor DefaultValue straight through the wrapper's Value setter,
        /// bypassing SetValue, so neither the Removed check nor the move to Updated applies;
        /// descriptor properties without a wrapper are skipped.
        /// </summary>
        public virtual void SetDefaults() {
            if (_dbdBase == null)
                return;
            foreach (IProperty property in _dbdBase)
                if (_propertiesDictionary.ContainsKey(property.PropertyName))
                    _propertiesDictionary[property.PropertyName].Value = property.DefaultValue;
        }

        /// <summary>
        /// Copies only from an object of exactly the same runtime type, so subclass or base-class
        /// instances are ignored. Cancel runs first to drop pending edits and reset the state, and
        /// values go straight to wrappers, so State is not set to Updated and the _ID field is not
        /// assigned here.
        /// </summary>
        public void Assign(IAssignable Source) {
            if ((_dbdBase == null) || (Source == null) || (Source.GetType() != GetType()))
                return;

            Cancel();

            // A source that does not implement IBase copies nothing, leaving only the effect of
            // the Cancel above.
            IBase baseSource = Source as IBase;
            if (baseSource != null)
                foreach (IBaseProperty property in baseSource.Properties) 
                    if (_propertiesDictionary.ContainsKey(property.Property.PropertyName)) 
                        _propertiesDictionary[property.Property.PropertyName].Value = property.Value;
        }

        #endregion

        #region Public API / Cached object section

        /// <summary>
        /// Returns None unless a subclass overrides it.
        /// </summary>
        public virtual CacheTypes CacheType() {
            return CacheTypes.None;
        }

        #endregion

        #region Public API / Accessory properties

        /// <summary>
        /// Kept in _ID apart from the property dictionary; setting it does not change State.
        /// </summary>
        public T ID {
            get {
                return _ID;
            }
            set {
                _ID = value;
            }
        }

        /// <summary>
        /// Returns null for an unknown name instead of throwing; GetPropetyRequired, ValidateValue
        /// and GetProperty rely on this.
        /// </summary>
        public IBaseProperty this[string PropertyName] {
            get {
                return (_propertiesDictionary.ContainsKey(PropertyName) ? _propertiesDictionary[PropertyName] : null);
            }
        }

        /// <summary>
        /// Only a null ID shows as "new"; a value-type ID is never null, so a fresh int-keyed
        /// object shows "[0]".
        /// </summary>
        public virtual string DisplayValue {
            get {
                return string.Format(_displayName, GetType().Name, (ID != null) ? ID.ToString() : "new");
            }
        }

        public override string ToString() {
            return DisplayValue;
        }

        public BaseStateType State {
            get {
                return _state ;
            }
        }

        /// <summary>
        /// Returns the dictionary's live value collection, so it reflects later changes.
        /// </summary>
        public IEnumerable<IBaseProperty> Properties {
            get { 
                return _propertiesDictionary.Values; 
            }
        } 
        #endregion

        #region Public API / Object Model accessory members

        /// <summary>
        /// Reads the CLR property of that name by reflection, not the dictionary; an unknown name
        /// gives a null PropertyInfo and GetValue then throws NullReferenceException.
        /// </summary>
        public virtual object GetObjectPropertyValue(string PropertyName) {
            PropertyInfo propInfo = GetType().GetProperty(PropertyName);
            return propInfo.GetValue(this, null);
        }

        public virtual void SetObjectPropertyValue(string PropertyName, object Value) {
            PropertyInfo propInfo = GetType().GetProperty(PropertyName);
            propInfo.SetValue(this, Value, null);
        }

        /// <summary>
        /// False both for an unknown name and for a property that is not required.
        /// </summary>
        public virtual bool GetPropetyRequired(string PropertyName) {
            IBaseProperty property = this[PropertyName];
            return ((property != null) && (property.Property.Required));
        }

        /// <summary>
        /// An unknown name counts as valid with a null description; otherwise the descriptor
        /// property validates and may rewrite Value through the ref parameter.
        /// </summary>
        public virtual bool ValidateValue(string PropertyName, ref object Value, out IPropertyValidationDescription PropertyValidationDescription) {
            PropertyValidationDescription = null;
            IBaseProperty property = this[PropertyName];
            return ((property == null) || property.Property.Validate(ref Value, out PropertyValidationDescription));
        }

        public virtual IProperty GetProperty(string PropertyName) {
            IBaseProperty property = this[PropertyName];
            return ((property != null) ? property.Property : null);
        }
        #endregion

        #endregion

        #region Declarations

        protected IDBDBase              _dbdBase;
        protected BaseStateType         _state;
        /// <summary>
        /// Keyed by PropertyName and filled once by InitializeProperties.
        /// </summary>
        protected Dictionary<string, IBaseProperty> _propertiesDictionary = new Dictionary<string,IBaseProperty>();
        protected T _ID = default(T);
        #endregion

        #region Technical code

        /// <summary>
        /// Dictionary.Add throws on a repeated PropertyName, so the descriptor must list each name
        /// once.
        /// </summary>
        protected virtual void InitializeProperties() {
            if (_dbdBase == null)
                return;
            foreach (IProperty property in _dbdBase) 
                _propertiesDictionary.Add(property.PropertyName, BasePropertyInitializer.Create(property));
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name and InvalidCastException when the stored
        /// value is not a TPropertyValue.
        /// </summary>
        protected virtual TPropertyValue GetValue<TPropertyValue>(string PropertyName) {
            return (TPropertyValue)_propertiesDictionary[PropertyName].Value;
        }

        protected virtual void SetValue<TPropertyValue>(string PropertyName, TPropertyValue Value) {
            if (_state == BaseStateType.Removed)
                throw new Exception(string.Format("Cannot set property value [{0}]. Object [{1}] was removed.", PropertyName, GetType().Name));

            _propertiesDictionary[PropertyName].Value = Value;

            // A Browse object becomes Updated only if the wrapper reports Modified after the
            // write; a Created object stays Created however often it is edited.
            if ((_propertiesDictionary[PropertyName].Modified) && (_state != BaseStateType.Created))
                _state = BaseStateType.Updated;
        }

        #endregion
    }
}
