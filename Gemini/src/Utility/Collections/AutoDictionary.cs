using System.Collections.Generic;

namespace Gemini.Utility.Collections
{
    /// <summary>
    /// Dictionary that fills itself: the value of a key not asked for yet is restored once through
    /// the given method and kept for the next calls.
    /// </summary>
    public class AutoDictionary<TKey, TValue>
    {
        #region Delegates

        public delegate TValue RestoreById(TKey Key);

        #endregion

        #region Variables

        private RestoreById _restoreById;
        private TValue _default;
        private Dictionary<TKey, TValue> _values = new Dictionary<TKey, TValue>();

        #endregion

        #region Constructors

        public AutoDictionary(RestoreById RestoreById)
            : this(RestoreById, default(TValue))
        {
        }

        /// <summary>
        /// Default is the value of a null key, which has nothing to be restored by.
        /// </summary>
        public AutoDictionary(RestoreById RestoreById, TValue Default)
        {
            _restoreById = RestoreById;
            _default = Default;
        }

        #endregion

        #region Restore

        public TValue Restore(TKey Key)
        {
            if (Key == null)
            {
                return _default;
            }

            TValue value;
            if (!_values.TryGetValue(Key, out value))
            {
                value = _restoreById(Key);
                _values.Add(Key, value);
            }
            return value;
        }

        #endregion
    }
}
