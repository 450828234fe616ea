/*
 * Keeps one business property's current value beside the value last accepted.
 * BasePropertyInitializer.Create picks the nullable type argument from the property's declared
 * type. Every value written through the untyped IBaseProperty.Value passes through Convert, and
 * OnChanged fires only when the stored value actually changes. Update makes the current value the
 * baseline and Cancel restores it, and Modified compares the two.
 */
using System;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;

namespace Gemini.Core.BL.BO
{
    /// <summary>
    /// Tracked value of one business property: the value, the value last settled by Update, and
    /// whether they differ.
    /// </summary>
    public class BaseProperty<T> : IBaseProperty<T>
    {
        private IProperty _property;
        private object _value;
        private object _oldValue;

        public BaseProperty(IProperty Property)
        {
            _property = Property;
        }

        public event PropertyChangedEventHandler OnChanged;

        public string Name
        {
            get { return _property.PropertyName; }
        }

        public IProperty Property
        {
            get { return _property; }
        }

        public bool Modified
        {
            // Object.Equals compares boxed values by content, so a boxed 5 equals another boxed 5,
            // and null against null counts as unmodified.
            get { return !Equals(_oldValue, _value); }
        }

        object IBaseProperty.Value
        {
            get { return _value; }
            set
            {
                object newValue = Convert(value);
                // The comparison runs after conversion, so writing a long 5 over a stored int? 5
                // raises no event.
                bool changed = !Equals(_value, newValue);
                _value = newValue;
                if (changed && OnChanged != null)
                    OnChanged(this);
            }
        }

        object IBaseProperty.OldValue
        {
            get { return _oldValue; }
        }

        public T Value
        {
            get { return (T)_value; }
        }

        public T OldValue
        {
            get { return (T)_oldValue; }
        }

        public virtual bool ValueChanged(T OldValue, T NewValue)
        {
            return !Equals(OldValue, NewValue);
        }

        public void Update()
        {
            _oldValue = _value;
        }

        public void Cancel()
        {
            // Restores the baseline without raising OnChanged, unlike the Value setter.
            _value = _oldValue;
        }

        /// <summary>
        /// Database nulls become null; a value of another simple type is converted to the property's type.
        /// </summary>
        private static object Convert(object Value)
        {
            if (Value == null || Value == DBNull.Value)
                return null;
            if (Value is T)
                return Value;
            // For int? the target is int, so a long 5 becomes an int 5 through ChangeType. A value
            // that is not IConvertible, or a target that is not, is stored as given. ChangeType
            // throws on text such as "abc".
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (Value is IConvertible && typeof(IConvertible).IsAssignableFrom(type)) ? System.Convert.ChangeType(Value, type) : Value;
        }
    }

    /// <summary>
    /// Creates the tracked value that fits a property's type.
    /// </summary>
    public static class BasePropertyInitializer
    {
        public static IBaseProperty Create(IProperty Property)
        {
            // Upper-case aliases share the values of their mixed-case members, so BOOL lands in
            // the Bool case. Decimal and Money both map to decimal?, while String, Char and any
            // other member are held as string.
            switch (Property.PropertyType)
            {
                case PropertyTypes.Bool: return new BaseProperty<bool?>(Property);
                case PropertyTypes.DateTime: return new BaseProperty<DateTime?>(Property);
                case PropertyTypes.Decimal:
                case PropertyTypes.Money: return new BaseProperty<decimal?>(Property);
                case PropertyTypes.Double: return new BaseProperty<double?>(Property);
                case PropertyTypes.Float: return new BaseProperty<float?>(Property);
                case PropertyTypes.Int: return new BaseProperty<int?>(Property);
                case PropertyTypes.Long: return new BaseProperty<long?>(Property);
                default: return new BaseProperty<string>(Property);
            }
        }
    }
}
