/*
 * Describes one database column by name, SQL type and size, all fixed at construction.
 */
namespace Gemini.Core.BL.DAL.Driver {
	public class DBField {
		#region Constructors

		/// <summary>
		/// Chains to the full constructor with a Size of 0.
		/// </summary>
		public DBField(string Name, SqlTypes SqlType) :this(Name, SqlType, 0) { }
		public DBField(string Name, SqlTypes SqlType, int Size) {
			_name = Name;
			_sqlType = SqlType;
            _size = Size;
		}
		#endregion

		#region Properties

		public string Name {
			get {
				return _name;
			}
		}

        public SqlTypes FieldType {
            get {
                return _sqlType;
            }
        }

        public int Size {
            get {
                return _size;
            }
        }
		#endregion

		#region Declarations

		protected string _name;
        /// <summary>
        /// Both constructors overwrite this initializer with their SqlType argument.
        /// </summary>
        protected SqlTypes _sqlType = SqlTypes.Text;
        protected int _size;
		#endregion
	}
}
