using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.DAL;
using Gemini.Dictionary;

namespace LORLARIA.FM.N000.Base.BL.DBD
{
    #region ===================== DBDProperty =====================
    /// <summary>
    /// Abstract DataBean Property of Abstract DataBean with standard Validation for Value type
    /// </summary>
    public abstract class DBDProperty : IProperty
    {
        /// <summary>
        /// These defaults are replaced by the constructor, which every subclass calls with its own
        /// property and column types.
        /// </summary>
        protected string _propertyName;
        protected PropertyTypes _propertyTypes = PropertyTypes.STRING;
        protected string _columnName;
        protected SqlTypes _columnType = SqlTypes.STRING;
        protected string _cryptName;

        protected bool _pk;
        protected bool _fk;
        protected bool _required;
        protected bool _logicalRequired;
        protected bool _readOnly;
        /// <summary>
        /// Stays null; no constructor here assigns a default value.
        /// </summary>
        protected object _defaultValue = null;

        #region ========== Public Methods ==========

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="PropertyType">Entity of business object type</param>
        /// <param name="ColumnName">Data base table column name</param>
        /// <param name="ColumnType">Data base table column type</param>
        /// <param name="PK">Primary Key for Data base table</param>
        /// <param name="FK">Foreign Key for Data base table</param>
        /// <param name="Required">Entity of business object value must be entered</param>
        /// <param name="LogicalRequired">Entity of business object value must be entered</param>
        /// <param name="ReadOnly">Entity of business object value is ReadOnly</param>
        /// <param name="CryptName">Entity of business object is Encrtypted, and CryptName Enumerator show what an encryption algorithm is used</param>
        public DBDProperty (string PropertyName, PropertyTypes PropertyType, string ColumnName, SqlTypes ColumnType, bool PK, bool FK, bool Required, bool LogicalRequired, bool ReadOnly, string CryptName)
        {
            // Required and LogicalRequired are stored as given. The public properties widen them:
            // a primary key is always required.
            _propertyName = PropertyName;
            _propertyTypes = PropertyType;
            _columnName = ColumnName;
            _columnType = ColumnType;
            _pk = PK;
            _fk = FK;
            _required = Required;
            _cryptName = CryptName;

            _logicalRequired = LogicalRequired;
            _readOnly = ReadOnly;
        }


        /// <summary>
        /// Throw validation information
        /// </summary>
        /// <param name="Value">Current Value</param>
        /// <param name="DBDPropertyValidationDescription">Error information</param>
        /// <returns>True if success validation, or False if is not</returns>
        public bool Validate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
        {
            DBDPropertyValidationDescription = null;
            // Required also covers primary keys. A null value fails only for required properties;
            // otherwise it skips conversion and goes straight to DoValidate.
            if (Required && Value == null)
            {
                DBDPropertyValidationDescription = new PropertyValidationDescription(this, Text.PropetyValidation_NotNull.Value, null);
                return false;
            }
            else if (Value != null)
            {
                // Value is passed by ref and replaced by its converted form. For example, the
                // string "42" comes back as int 42 for INT or as long 42 for LONG. Values already
                // of the target type are left untouched.
                try
                {
                    switch (_propertyTypes)
                    {
                        case PropertyTypes.BOOL:
                            if (!(Value is bool))
                            {
                                // Convert.ToBoolean accepts "True" or "False" text and numbers,
                                // where nonzero means true. Other text throws and is caught below.
                                Value = Convert.ToBoolean(Value);
                            }
                            break;
                        case PropertyTypes.CHAR:
                            if (!(Value is char))
                            {
                                // Convert.ToChar accepts one-character strings and integral values
                                // within char range. Longer strings throw.
                                Value = Convert.ToChar(Value);
                            }
                            break;
                        case PropertyTypes.DATETIME:
                            if (!(Value is DateTime))
                            {
                                // Text is parsed with the current culture, so the same string may
                                // convert differently on threads with different cultures.
                                Value = Convert.ToDateTime(Value);
                            }
                            break;
                        case PropertyTypes.DECIMAL:
                            if (!(Value is decimal))
                            {
                                Value = Convert.ToDecimal(Value);
                            }
                            break;
                        case PropertyTypes.DOUBLE:
                            if (!(Value is double))
                            {
                                Value = Convert.ToDouble(Value);
                            }
                            break;
                        case PropertyTypes.FLOAT:
                            if (!(Value is float))
                            {
                                Value = Convert.ToSingle(Value);
                            }
                            break;
                        case PropertyTypes.INT:
                            if (!(Value is int))
                            {
                                // Values outside the int range throw OverflowException. Fractions
                                // are rounded to the nearest even number, so 2.5 becomes 2 and 3.5
                                // becomes 4.
                                Value = Convert.ToInt32(Value);
                            }
                            break;
                        case PropertyTypes.LONG:
                            if (!(Value is long))
                            {
                                // Same rules as INT, over the long range.
                                Value = Convert.ToInt64(Value);
                            }
                            break;
                        case PropertyTypes.MONEY:
                            if (!(Value is decimal))
                            {
                                // MONEY converts to decimal in the same way as DECIMAL.
                                Value = Convert.ToDecimal(Value);
                            }
                            break;
                        case PropertyTypes.STRING:
                            if (!(Value is string))
                            {
                                // Any non-null value converts to text, so STRING never fails at
                                // this step.
                                Value = Convert.ToString(Value);
                            }
                            break;
                    }
                }
                catch
                {
                    // Any conversion exception, whether format, overflow or invalid cast, becomes
                    // an invalid-value result that carries the value being converted.
                    DBDPropertyValidationDescription = new PropertyValidationDescription(this, Text.PropetyValidation_InvalidValue.Value, Value);
                    return false;
                }
            }

            // Type-specific checks run last, on the converted value. Each subclass in this file
            // returns true.
            return DoValidate(ref Value, out DBDPropertyValidationDescription);
        }

        /// <summary>
        /// Subclasses add checks beyond conversion. They must assign the out parameter on every
        /// path.
        /// </summary>
        public abstract bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription);
        #endregion


        #region ========== Public Props ==========

        /// <summary>
        /// Current property name of business object
        /// </summary>
        public string PropertyName
        {
            get { return _propertyName; }
        }

        /// <summary>
        /// Current column name of data base table
        /// </summary>
        public string ColumnName
        {
            get { return _columnName; }
        }
        /// <summary>
        /// Current value in types of <see cref="PropertyTypes">PropertyTypes</see>
        /// </summary>
        public PropertyTypes PropertyType
        {
            get { return _propertyTypes; }
        }
        /// <summary>
        /// Current value in Data Base types of <see cref="SqlTypes">SqlTypes</see>
        /// </summary>
        public SqlTypes ColumnType
        {
            get { return _columnType; }
        }
        /// <summary>
        /// Property belongs to a primary key
        /// </summary>
        public bool PK
        {
            get { return _pk; }
        }
        /// <summary>
        /// Property a foreign key
        /// </summary>
        public bool FK
        {
            get { return _fk; }
        }
        /// <summary>
        /// Value property does not have to be drawn, or he may be able to include
        /// </summary>
        public bool Required
        {
            // Primary key properties are always required, whatever flag was passed to the
            // constructor.
            get { return _pk || _required; }
        }
        /// <summary>
        /// Business logic may required value
        /// </summary>
        public bool LogicalRequired
        {
            // Includes Required, so this is true for keys and required properties as well.
            get { return Required || _logicalRequired; }
        }
        /// <summary>
        /// Property valus is ReadOnly
        /// </summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
        }
        /// <summary>
        /// Default value of current property
        /// </summary>
        public object DefaultValue
        {
            get { return _defaultValue; }
        }
        /// <summary>
        /// Entity of business object is Encrtypted, and CryptName Enumerator show what an <see cref="Dictionary.CryptName">CryptName</see> an encryption algorithm is used
        /// </summary>
        public string CryptName
        {
            get { return _cryptName; }
        }
        #endregion 
    }
    #endregion


    #region ===================== StringProperty =====================
    /// <summary>
    /// Instrument DataBean Property of Abstract DataBean to work with value of the type String
    /// </summary>
    public class StringProperty : DBDProperty
    {
        #region ========== Public Methods ==========

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        public StringProperty(string PropertyName, string ColumnName) : this(PropertyName, ColumnName, false) {}

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        /// <param name="Required">Entity of business object value must be entered</param>
        public StringProperty(string PropertyName, string ColumnName, bool Required) : this(PropertyName, ColumnName, Required, null) {}

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        /// <param name="Required">Entity of business object value must be entered</param>
        /// <param name="CryptName">Entity of business object is Encrtypted, and CryptName Enumerator show what an encryption algorithm is used</param>
        public StringProperty(string PropertyName, string ColumnName, bool Required, string CryptName) : base(PropertyName, PropertyTypes.STRING, ColumnName, SqlTypes.STRING, false, false, Required, Required, false, CryptName) { }

        /// <summary>
        /// Throw validation information
        /// </summary>
        /// <param name="Value">Current Value</param>
        /// <param name="DBDPropertyValidationDescription">Error information</param>
        /// <returns>True if success validation, or False if is not</returns>
        public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
        {
            // No checks beyond the base conversion: any string passes, including an empty one. The
            // constructors pass one flag for both Required and LogicalRequired.
            DBDPropertyValidationDescription = null;
            return true;
        }
        #endregion
    }
    #endregion


    #region ===================== LongProperty =====================
    /// <summary>
    /// Instrument DataBean Property of Abstract DataBean to work with value of the type Long
    /// </summary>
    public class LongProperty : DBDProperty
    {
        #region ========== Public Methods ==========

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        public LongProperty(string PropertyName, string ColumnName) : this(PropertyName, ColumnName, false) { }

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        /// <param name="Required">Entity of business object value must be entered</param>
        public LongProperty(string PropertyName, string ColumnName, bool Required) : base(PropertyName, PropertyTypes.LONG, ColumnName, SqlTypes.INT64, false, false, Required, Required, false, null) { }

        /// <summary>
        /// Throw validation information
        /// </summary>
        /// <param name="Value">Current Value</param>
        /// <param name="DBDPropertyValidationDescription">Error information</param>
        /// <returns>True if success validation, or False if is not</returns>
        public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
        {
            // No range checks beyond Convert.ToInt64 in the base, which already rejects values
            // outside the long range.
            DBDPropertyValidationDescription = null;
            return true;
        }
        #endregion
    }
    #endregion


    #region ===================== IntProperty =====================
    /// <summary>
    /// Instrument DataBean Property of Abstract DataBean to work with value of the type Int
    /// </summary>
    public class IntProperty : DBDProperty
    {
        #region ========== Public Methods ==========

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        public IntProperty(string PropertyName, string ColumnName) : this(PropertyName, ColumnName, false) { }

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        /// <param name="Required">Entity of business object value must be entered</param>
        public IntProperty(string PropertyName, string ColumnName, bool Required) : base(PropertyName, PropertyTypes.INT, ColumnName, SqlTypes.INT64, false, false, Required, Required, false, null) { }

        /// <summary>
        /// Throw validation information
        /// </summary>
        /// <param name="Value">Current Value</param>
        /// <param name="DBDPropertyValidationDescription">Error information</param>
        /// <returns>True if success validation, or False if is not</returns>
        public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
        {
            // Values outside the int range are already rejected by Convert.ToInt32 in the base.
            // The column type is INT64, the same as LongProperty's.
            DBDPropertyValidationDescription = null;
            return true;
        }
        #endregion
    }
    #endregion


    #region ===================== DateTimeProperty =====================
    /// <summary>
    /// Instrument DataBean Property of Abstract DataBean to work with value of the type DateTime
    /// </summary>
    public class DateTimeProperty : DBDProperty
    {
        #region ========== Public Methods ==========

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        public DateTimeProperty(string PropertyName, string ColumnName) : this(PropertyName, ColumnName, false) { }

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        /// <param name="Required">Entity of business object value must be entered</param>
        public DateTimeProperty(string PropertyName, string ColumnName, bool Required) : base(PropertyName, PropertyTypes.DATETIME, ColumnName, SqlTypes.DATETIME, false, false, Required, Required, false, null) { }

        /// <summary>
        /// Throw validation information
        /// </summary>
        /// <param name="Value">Current Value</param>
        /// <param name="DBDPropertyValidationDescription">Error information</param>
        /// <returns>True if success validation, or False if is not</returns>
        public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
        {
            // Accepts any date the base conversion produces. There is no range check here.
            DBDPropertyValidationDescription = null;
            return true;
        }
        #endregion
    }
    #endregion


    #region ===================== BoolProperty =====================
    /// <summary>
    /// Instrument DataBean Property of Abstract DataBean to work with value of the type Bool
    /// </summary>
    public class BoolProperty : DBDProperty
    {
        #region ========== Public Methods ==========

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        public BoolProperty(string PropertyName, string ColumnName) : this(PropertyName, ColumnName, false) { }

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        /// <param name="Required">Entity of business object value must be entered</param>
        public BoolProperty(string PropertyName, string ColumnName, bool Required) : base(PropertyName, PropertyTypes.BOOL, ColumnName, SqlTypes.BOOL, false, false, Required, Required, false, null) { }

        /// <summary>
        /// Throw validation information
        /// </summary>
        /// <param name="Value">Current Value</param>
        /// <param name="DBDPropertyValidationDescription">Error information</param>
        /// <returns>True if success validation, or False if is not</returns>
        public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
        {
            // Accepts any value that Convert.ToBoolean turns into a bool.
            DBDPropertyValidationDescription = null;
            return true;
        }
        #endregion 
    }
    #endregion


    #region ===================== DecimalProperty =====================
    /// <summary>
    /// Instrument DataBean Property of Abstract DataBean to work with value of the type Decimal
    /// </summary>
    public class DecimalProperty : DBDProperty
    {
        #region ========== Public Methods ==========

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        public DecimalProperty(string PropertyName, string ColumnName) : this(PropertyName, ColumnName, false) { }

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        /// <param name="Required">Entity of business object value must be entered</param>
        public DecimalProperty(string PropertyName, string ColumnName, bool Required) : base(PropertyName, PropertyTypes.DECIMAL, ColumnName, SqlTypes.DECIMAL, false, false, Required, Required, false, null) { }

        /// <summary>
        /// Throw validation information
        /// </summary>
        /// <param name="Value">Current Value</param>
        /// <param name="DBDPropertyValidationDescription">Error information</param>
        /// <returns>True if success validation, or False if is not</returns>
        public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
        {
            // Decimal precision and scale are not checked here.
            DBDPropertyValidationDescription = null;
            return true;
        }
        #endregion 
    }
    #endregion


    #region ===================== FloatProperty =====================
    /// <summary>
    /// Instrument DataBean Property of Abstract DataBean to work with value of the type Float
    /// </summary>
    public class FloatProperty : DBDProperty
    {
        #region ========== Public Methods ==========

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        public FloatProperty(string PropertyName, string ColumnName) : this(PropertyName, ColumnName, false) { }

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        /// <param name="Required">Entity of business object value must be entered</param>
        public FloatProperty(string PropertyName, string ColumnName, bool Required) : base(PropertyName, PropertyTypes.FLOAT, ColumnName, SqlTypes.FLOAT, false, false, Required, Required, false, null) { }

        /// <summary>
        /// Throw validation information
        /// </summary>
        /// <param name="Value">Current Value</param>
        /// <param name="DBDPropertyValidationDescription">Error information</param>
        /// <returns>True if success validation, or False if is not</returns>
        public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
        {
            // Double inputs beyond the float range convert to infinity rather than failing.
            DBDPropertyValidationDescription = null;
            return true;
        }
        #endregion 
    }
    #endregion


    #region ===================== DoubleProperty =====================
    /// <summary>
    /// Instrument DataBean Property of Abstract DataBean to work with value of the type Double
    /// </summary>
    public class DoubleProperty : DBDProperty
    {
        #region ========== Public Methods ==========

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        public DoubleProperty(string PropertyName, string ColumnName) : this(PropertyName, ColumnName, false) { }

        /// <summary>
        /// Constructing Abstract DataBean Property of Abstract DataBean
        /// </summary>
        /// <param name="PropertyName">Entity of business object name</param>
        /// <param name="ColumnName">Data base table column name</param>
        /// <param name="Required">Entity of business object value must be entered</param>
        public DoubleProperty(string PropertyName, string ColumnName, bool Required) : base(PropertyName, PropertyTypes.DOUBLE, ColumnName, SqlTypes.FLOAT, false, false, Required, Required, false, null) { }

        /// <summary>
        /// Throw validation information
        /// </summary>
        /// <param name="Value">Current Value</param>
        /// <param name="DBDPropertyValidationDescription">Error information</param>
        /// <returns>True if success validation, or False if is not</returns>
        public override bool DoValidate(ref object Value, out IPropertyValidationDescription DBDPropertyValidationDescription)
        {
            // Uses the same FLOAT column type as FloatProperty, but keeps the value as a double.
            DBDPropertyValidationDescription = null;
            return true;
        }
        #endregion 
    }
    #endregion
}
