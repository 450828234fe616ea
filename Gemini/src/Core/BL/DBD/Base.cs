/*
 * Describes one table for a business object type. The constructor runs Initialize, which calls
 * InitializeTableName and then InitializeProperties. The subclass registers each column there
 * through Add, which puts the property in an ordered list and in two lookups, one by property name
 * and one by column name. Name lookups return null for unknown names. Validate walks the list in
 * order and checks each property against the same-named value of the business object. GetCommand
 * hands the ID to DoGetCommand, which subclasses override to build their commands.
 */
using System.Collections;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;

namespace Gemini.Core.BL.DBD
{
    /// <summary>
    /// Description of a table: its name, its properties (columns) and its commands by ID.
    /// </summary>
    public abstract class Base<TIBase> : IDBD<TIBase>
        where TIBase : IBase
    {
        /// <summary>
        /// Protected so InitializeTableName can assign it. TableName returns null until it does.
        /// </summary>
        protected string _tableName;
        /// <summary>
        /// Keeps the order of the Add calls. Enumeration, Count and Validate follow this order, not
        /// the dictionaries.
        /// </summary>
        private List<IProperty> _propertyList = new List<IProperty>();
        private Dictionary<string, IProperty> _propertyDictionary = new Dictionary<string, IProperty>();
        private Dictionary<string, IProperty> _columnDictionary = new Dictionary<string, IProperty>();

        /// <summary>
        /// The virtual initializers run here, before any subclass constructor body, so they can
        /// rely only on subclass field initializers.
        /// </summary>
        protected Base()
        {
            Initialize();
        }

        protected virtual void Initialize()
        {
            InitializeTableName();
            InitializeProperties();
        }

        protected abstract void InitializeTableName();

        protected abstract void InitializeProperties();

        /// <summary>
        /// Creates the command with the given ID, or null when the description has none.
        /// </summary>
        protected virtual ICommand DoGetCommand(int CommandID)
        {
            return null;
        }

        /// <summary>
        /// If a property or column name is added twice, the list holds both entries and Count
        /// counts both, but each dictionary keeps only the last one.
        /// </summary>
        protected void Add(IProperty Property)
        {
            _propertyList.Add(Property);
            _propertyDictionary[Property.PropertyName] = Property;
            _columnDictionary[Property.ColumnName] = Property;
        }

        public string TableName
        {
            get { return _tableName; }
        }

        public int Count
        {
            get { return _propertyList.Count; }
        }

        public ICommand GetCommand(int CommandID)
        {
            return DoGetCommand(CommandID);
        }

        public IProperty this[string PropertyName]
        {
            // An unknown name gives null rather than an exception. A null name still throws
            // ArgumentNullException from ContainsKey.
            get { return _propertyDictionary.ContainsKey(PropertyName) ? _propertyDictionary[PropertyName] : null; }
        }

        public IProperty Get(string ColumnName)
        {
            return _columnDictionary.ContainsKey(ColumnName) ? _columnDictionary[ColumnName] : null;
        }

        /// <summary>
        /// The out list is always a new list, even when it ends up empty. Properties the object has
        /// no entry for are skipped, not reported. For example, with three properties where one is
        /// missing on the object and one fails, the list holds one description and the method
        /// returns false.
        /// </summary>
        public bool Validate(TIBase BOBase, out IList<IPropertyValidationDescription> PropertyValidationDescriptionList)
        {
            PropertyValidationDescriptionList = new List<IPropertyValidationDescription>();
            foreach (IProperty property in _propertyList)
            {
                IBaseProperty baseProperty = BOBase[property.PropertyName];
                if (baseProperty == null)
                    continue;
                object value = baseProperty.Value;
                IPropertyValidationDescription description;
                if (!property.Validate(ref value, out description))
                    PropertyValidationDescriptionList.Add(description);
            }
            return PropertyValidationDescriptionList.Count == 0;
        }

        /// <summary>
        /// The untyped overload casts to TIBase, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public bool Validate(object BOBase, out IList<IPropertyValidationDescription> PropertyValidationDescriptionList)
        {
            return Validate((TIBase)BOBase, out PropertyValidationDescriptionList);
        }

        public IEnumerator<IProperty> GetEnumerator()
        {
            return _propertyList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _propertyList.GetEnumerator();
        }
    }
}
