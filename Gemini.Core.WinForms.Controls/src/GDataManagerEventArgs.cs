/*
 * Defines event-argument types for changes and deletions of table data. Both pass the object, its
 * index, a parameter and an IParamSearch to the GDataManagerArgs<T> constructor. One type adds the
 * changed property's name and value, and the other adds a success flag.
 */
using System;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Controls
{
    /* ********************************************************************************************************** */
    /* Określa argumenty używane do obsługi zdarzeń w momencie zmiany danych w tabeli
     * ********************************************************************************************************** */
    public class GDataManagerPropertyArgs<T> : GDataManagerArgs<T>
    {
        private object _value;
        private string _propertyName;

        /// <summary>
        /// Stores the property name and the value it had when the arguments were built.
        /// </summary>
        public GDataManagerPropertyArgs(T Object, int Index, string PropertyName, object CurrentValue, object Param, IParamSearch ParamSearch)
            : base(Object, Index, Param, ParamSearch)
        {
            _value = CurrentValue;
            _propertyName = PropertyName;
        }

        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
        }

        /// <summary>
        /// Value is settable, so a handler can replace the value it was given.
        /// </summary>
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
    }

    /* ********************************************************************************************************** */
    /* Określa argumenty używane do obsługi zdarzeń w momencie usuwania danych w tabeli
     * ********************************************************************************************************** */
    public class GDataManagerDeleteArgs<T> : GDataManagerArgs<T>
    {
        /// <summary>
        /// Starts false and stays false unless a handler sets it.
        /// </summary>
        private bool _success;

        public GDataManagerDeleteArgs(T Object, int Index, object Param, IParamSearch ParamSearch)
            : base(Object, Index, Param, ParamSearch)
        {

        }

        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }
    }
}
