/*
 * Represents a named table as a set of DBField columns keyed by field name, with lookup by name
 * and enumeration over the columns.
 */
using System.Collections.Generic;
using System.Collections;

namespace Gemini.Core.BL.DAL.Driver {
    public class DBTable : IEnumerable<DBField> {
        #region Constructors
        public DBTable(string Name) {
            _name = Name;
        }
        #endregion

        #region Operational code
        /// <summary>
        /// Null fields and names already present are ignored silently, so the first field with a
        /// given name wins; a field whose Name is null makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public void Add(DBField Field) {
            if (Field == null)
                return;
            if (_fields.ContainsKey(Field.Name))
                return;
            _fields.Add(Field.Name, Field);
        }
        #endregion

        #region Accessory code

        /// <summary>
        /// Walks the dictionary's values in its own order; the value enumerator already implements
        /// IEnumerator&lt;DBField&gt;, so the cast succeeds.
        /// </summary>
        public System.Collections.Generic.IEnumerator<DBField> GetEnumerator() {
            return (IEnumerator<DBField>)_fields.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Returns null for an unknown name instead of throwing.
        /// </summary>
        public DBField this[string Name] {
            get {
                if (_fields.ContainsKey(Name))
                    return _fields[Name];
                return null;
            }
        }

        /// <summary>
        /// Renaming the table leaves its fields unchanged.
        /// </summary>
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        public int Count {
            get {
                return _fields.Count;
            }
        }
        #endregion

        #region Declarations
        private string _name;
        private Dictionary<string, DBField> _fields = new Dictionary<string, DBField>();
        #endregion
    }
}
