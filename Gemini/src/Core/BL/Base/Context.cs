/*
 * Context is a Repository of Element entries, each pairing a value with the client and property
 * names it was added under.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Utility.Collections;

namespace Gemini.Core.BL.Base
{
    public class Context : Repository, IContext
    {
        #region Constructors
        public Context() {
        }
        #endregion

        #region Operations
        /// <summary>
        /// The entry is keyed by PropertyName alone, so ClientName is stored but takes no part in
        /// the key; the result comes from Repository.Add.
        /// </summary>
        public bool Add(string ClientName, string PropertyName, object Value) {
            return Add(PropertyName, new Element(ClientName, PropertyName, Value));
        }
        #endregion

        #region Interal classes

		public class Element : Repository.Element {
			#region Construstors
			/// <summary>
			/// Internal, so code outside this assembly creates entries only through Context.Add;
			/// _value is inherited from Repository.Element.
			/// </summary>
			internal Element(string ClientName, string PropertyName, object Value) {
				_value = Value;
				_propertyName = PropertyName;
                _clientName = ClientName;
			}
			#endregion

			#region Properties
				public string PropertyName{
					get{
						return _propertyName;
					}
				}

                public string ClientName {
                    get {
                        return _clientName;
                    }
                }
				#endregion

			#region Declarations
			private string _propertyName;
            private string _clientName;
			#endregion
		}
        #endregion
    }
}
