/*
 * Stores and reads named values, each kept per client ID, in separate typed stores for int, long,
 * float, double, decimal, bool, string, DateTime and a string-based VarBinary store. The public
 * methods of VariableRepository reach these stores through the DAL property, a DALRepository that
 * creates each typed store on first use and hands it the plug-in. Getters return null, or a
 * caller-supplied default, when no record is found. Setters update a record only when the stored
 * value differs and create one when none exists, and removers treat a missing record as success.
 * BLCache loads all string, int or long values of one client at once into memory and then serves
 * later reads without going back to the store.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N005.VariableRepository.BL.BO;

namespace LORLARIA.FM.N005.VariableRepository.BL
{
    public class VariableRepository : BusinessLogicPlugIn
    {
        #region Variable
        /// <summary>
        /// Created once in the constructor and never replaced, so every method shares one
        /// DALRepository and therefore the same lazily created typed stores.
        /// </summary>
        private DALRepository _dal;

        /// <summary>
        /// Protected so that the nested BLCache can reach the typed stores through it as well.
        /// </summary>
        protected DALRepository DAL
		{
			get
			{
				return _dal;

			}
		}


        #endregion

        #region BusinessLogicPlugIn

		public override string Name
		{
			get{return "LORLARIA.FM.005.VariableRepository.BL";}
		}

        public override long ClientID
        {
            // The methods below never read this property; each one uses the ClientID its caller
            // passes.
            get { return Dictionary.Clients.PlugIn; }
        }

        #endregion

        #region Constructor

        public VariableRepository(IEnvironment Environment): base (Environment)
        {
            // The DALRepository keeps this plug-in and passes it to each typed store it later
            // creates.
            _dal = new DALRepository(this);
        }

        #endregion

        #region Public method

        /// <summary>
        /// Returns null both when no record exists for this name and client and when the record
        /// exists with a null Value, so the two cases cannot be told apart here.
        /// </summary>
        public int? GetInt(string Name, long? ClientID)
        {
            RepositoryInt rInt = DAL.Int.RestoreByClientIDAndName(Name, ClientID);
            return (rInt == null ? null : rInt.Value);
        }

        public long? GetLong(string Name, long? ClientID)
        {
            RepositoryLong rLong = DAL.Long.RestoreByClientIDAndName(Name, ClientID);
            return (rLong == null ? null : rLong.Value);
        }

        public float? GetFloat(string Name, long? ClientID)
        {
            RepositoryFloat rFloat = DAL.Float.RestoreByClientIDAndName(Name, ClientID);
            return (rFloat == null ? null : rFloat.Value);
        }

        public double? GetDouble(string Name, long? ClientID)
        {
            RepositoryDouble rDouble = DAL.Double.RestoreByClientIDAndName(Name, ClientID);
            return (rDouble == null ? null : rDouble.Value);
        }

        public decimal? GetDecimal(string Name, long? ClientID)
        {
            RepositoryDecimal rDecimal = DAL.Decimal.RestoreByClientIDAndName(Name, ClientID);
            return (rDecimal == null ? null : rDecimal.Value);
        }

        public bool? GetBool(string Name, long? ClientID)
        {
            RepositoryBool rInt = DAL.Bool.RestoreByClientIDAndName(Name, ClientID);
            return (rInt == null ? null : rInt.Value);
        }

        public string GetString(string Name, long? ClientID)
        {
            RepositoryString rInt = DAL.String.RestoreByClientIDAndName(Name, ClientID);
            return (rInt == null ? null : rInt.Value);
        }

        /// <summary>
        /// VarBinary records hold their payload as a string, and this method returns it
        /// unconverted; the result is null when no record is found.
        /// </summary>
        public string GetVarBinaryString(string Name, long? ClientID)
        {
            RepositoryVarBinary rInt = DAL.VarBinary.RestoreByClientIDAndName(Name, ClientID);
            return (rInt == null ? null : rInt.Value);
        }

        /// <summary>
        /// Reads the VarBinary text and parses it as an int. A missing record and text that
        /// int.TryParse rejects, such as "abc" or "3.5", both give null, while "42" gives 42.
        /// </summary>
        public int? GetVarBinaryInt(string Name, long? ClientID)
        {
            int? value = null;
            RepositoryVarBinary r = DAL.VarBinary.RestoreByClientIDAndName(Name, ClientID);
            int i;
            if (r != null && int.TryParse(r.Value, out i)) value = i;
            return value;
        }

        /// <summary>
        /// Parses the VarBinary text with bool.TryParse, which accepts "True" or "false" in any
        /// letter case; any other text, or no record, gives null.
        /// </summary>
        public bool? GetVarBinaryBool(string Name, long? ClientID)
        {
            bool? value = null;
            RepositoryVarBinary r = DAL.VarBinary.RestoreByClientIDAndName(Name, ClientID);
            bool b;
            if (r != null && bool.TryParse(r.Value, out b)) value = b;
            return value;
        }

        public DateTime? GetDateTime(string Name, long? ClientID)
        {
            RepositoryDateTime rInt = DAL.DateTime.RestoreByClientIDAndName(Name, ClientID);
            return (rInt == null ? null : rInt.Value);
        }

        /// <summary>
        /// The Default overloads fall back when the record is missing or its Value is null, so a
        /// stored null never reaches the caller. For example, an int record with a null Value and
        /// Default 5 returns 5.
        /// </summary>
        public int GetInt(string Name, long? ClientID, int Default)
        {
            RepositoryInt rInt = DAL.Int.RestoreByClientIDAndName(Name, ClientID);
            return (rInt == null || rInt.Value == null ? Default : rInt.Value.Value);
        }

        public long GetLong(string Name, long? ClientID, long Default)
        {
            RepositoryLong rLong = DAL.Long.RestoreByClientIDAndName(Name, ClientID);
            return (rLong == null || rLong.Value == null ? Default : rLong.Value.Value);
        }

        public float GetFloat(string Name, long? ClientID, float Default)
        {
            RepositoryFloat rFloat = DAL.Float.RestoreByClientIDAndName(Name, ClientID);
            return (rFloat == null || rFloat.Value == null ? Default : rFloat.Value.Value);
        }

        public double GetDouble(string Name, long? ClientID, double Default)
        {
            RepositoryDouble rDouble = DAL.Double.RestoreByClientIDAndName(Name, ClientID);
            return (rDouble == null || rDouble.Value == null ? Default : rDouble.Value.Value);
        }

        public decimal GetDecimal(string Name, long? ClientID, decimal Default)
        {
            RepositoryDecimal rDecimal = DAL.Decimal.RestoreByClientIDAndName(Name, ClientID);
            return (rDecimal == null || rDecimal.Value == null ? Default : rDecimal.Value.Value);
        }

        public bool GetBool(string Name, long? ClientID, bool Default)
        {
            RepositoryBool rBool = DAL.Bool.RestoreByClientIDAndName(Name, ClientID);
            return (rBool == null || rBool.Value == null ? Default : rBool.Value.Value);
        }

        /// <summary>
        /// Both a missing record and a stored null give Default. An empty string is returned as it
        /// is, because only null triggers the fallback.
        /// </summary>
        public string GetString(string Name, long? ClientID, string Default)
        {
            RepositoryString rString = DAL.String.RestoreByClientIDAndName(Name, ClientID);
            return (rString == null || rString.Value == null ? Default : rString.Value);
        }

        public DateTime GetDateTime(string Name, long? ClientID, DateTime Default)
        {
            RepositoryDateTime rInt = DAL.DateTime.RestoreByClientIDAndName(Name, ClientID);
            return (rInt == null || rInt.Value == null ? Default : rInt.Value.Value);
        }

        /// <summary>
        /// Unlike GetString with a default, only a missing record gives Default here; a record
        /// whose Value is null returns null.
        /// </summary>
        public string GetVarBinaryString(string Name, long? ClientID, string Default)
        {
            RepositoryVarBinary rInt = DAL.VarBinary.RestoreByClientIDAndName(Name, ClientID);
            return (rInt == null ? Default : rInt.Value);
        }

        /// <summary>
        /// Builds on the nullable overload, so Default covers missing records and unparsable text
        /// alike. For example, stored "x" with Default 7 returns 7.
        /// </summary>
        public int GetVarBinaryInt(string Name, long? ClientID, int Default)
        {
            int? value = GetVarBinaryInt(Name, ClientID);
            return (value == null ? Default : value.Value);
        }

        /// <summary>
        /// Same fallback as GetVarBinaryInt with a default: any text other than a case-insensitive
        /// "true" or "false" gives Default.
        /// </summary>
        public bool GetVarBinaryBool(string Name, long? ClientID, bool Default)
        {
            bool? value = GetVarBinaryBool(Name, ClientID);
            return (value == null ? Default : value.Value);
        }

        /// <summary>
        /// Upsert pattern shared by all Set overloads: look up the record by name and client,
        /// update it only when the value differs, and otherwise create a new one. The result is the
        /// DAL result of the update or create, or true when nothing needed writing.
        /// </summary>
        public bool Set(string Name, long? ClientID, int? Value)
        {
            RepositoryInt r = DAL.Int.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                // This is a lifted nullable comparison, so null against null counts as equal and
                // null against 3 counts as different; setting null over a stored null therefore
                // skips the write.
                if (r.Value != Value)
                {
                    r.Value = Value;
                    return DAL.Int.Update(r);
                }
                // The value is already stored, so no write happens and the call reports success.
                return true;
            }
            // No record exists yet for this name and client, so a new one is created, even when
            // Value is null.
            return DAL.Int.Create(Name, ClientID, Value);
        }

        public bool Set(string Name, long? ClientID, long? Value)
        {
            RepositoryLong r = DAL.Long.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                if (r.Value != Value)
                {
                    r.Value = Value;
                    return DAL.Long.Update(r);
                }
                return true;
            }
            return DAL.Long.Create(Name, ClientID, Value);
        }

        public bool Set(string Name, long? ClientID, float? Value)
        {
            RepositoryFloat r = DAL.Float.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                // The float comparison is exact, so values that differ only in the last bit still
                // cause an update.
                if (r.Value != Value)
                {
                    r.Value = Value;
                    return DAL.Float.Update(r);
                }
                return true;
            }
            return DAL.Float.Create(Name, ClientID, Value);
        }

        public bool Set(string Name, long? ClientID, double? Value)
        {
            RepositoryDouble r = DAL.Double.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                if (r.Value != Value)
                {
                    r.Value = Value;
                    return DAL.Double.Update(r);
                }
                return true;
            }
            return DAL.Double.Create(Name, ClientID, Value);
        }

        public bool Set(string Name, long? ClientID, decimal? Value)
        {
            RepositoryDecimal r = DAL.Decimal.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                if (r.Value != Value)
                {
                    r.Value = Value;
                    return DAL.Decimal.Update(r);
                }
                return true;
            }
            return DAL.Decimal.Create(Name, ClientID, Value);
        }

        public bool Set(string Name, long? ClientID, bool? Value)
        {
            RepositoryBool r = DAL.Bool.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                if (r.Value != Value)
                {
                    r.Value = Value;
                    return DAL.Bool.Update(r);
                }
                return true;
            }
            return DAL.Bool.Create(Name, ClientID, Value);
        }

        /// <summary>
        /// Strings are compared by content with !=, so an equal string held in a different instance
        /// does not cause an update.
        /// </summary>
        public bool Set(string Name, long? ClientID, string Value)
        {
            RepositoryString r = DAL.String.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                if (r.Value != Value)
                {
                    r.Value = Value;
                    return DAL.String.Update(r);
                }
                return true;
            }
            return DAL.String.Create(Name, ClientID, Value);
        }

        public bool Set(string Name, long? ClientID, DateTime? Value)
        {
            RepositoryDateTime r = DAL.DateTime.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                if (r.Value != Value)
                {
                    r.Value = Value;
                    return DAL.DateTime.Update(r);
                }
                return true;
            }
            return DAL.DateTime.Create(Name, ClientID, Value);
        }

        /// <summary>
        /// Upsert into the VarBinary store, keyed by name and client, with the same flow as the Set
        /// overloads.
        /// </summary>
        public bool SetVarBinary(string Name, long? ClientID, string Value)
        {
            RepositoryVarBinary r = DAL.VarBinary.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                if (r.Value != Value)
                {
                    r.Value = Value;
                    return DAL.VarBinary.Update(r);
                }
                return true;
            }
            return DAL.VarBinary.Create(Name, ClientID, Value);
        }

        /// <summary>
        /// Stores the int as its ToString text, which GetVarBinaryInt later parses back. For
        /// example, 42 is stored as "42", and because the comparison is made on that text, setting
        /// 42 again writes nothing.
        /// </summary>
        public bool SetVarBinary(string Name, long? ClientID, int Value)
        {
            RepositoryVarBinary r = DAL.VarBinary.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                if (r.Value != Value.ToString())
                {
                    r.Value = Value.ToString();
                    return DAL.VarBinary.Update(r);
                }
                return true;
            }
            return DAL.VarBinary.Create(Name, ClientID, Value.ToString());
        }

        /// <summary>
        /// bool.ToString gives "True" or "False". An existing "true" therefore compares as
        /// different text and is rewritten as "True", although GetVarBinaryBool reads both the same
        /// way.
        /// </summary>
        public bool SetVarBinary(string Name, long? ClientID, bool Value)
        {
            RepositoryVarBinary r = DAL.VarBinary.RestoreByClientIDAndName(Name, ClientID);
            if (r != null)
            {
                if (r.Value != Value.ToString())
                {
                    r.Value = Value.ToString();
                    return DAL.VarBinary.Update(r);
                }
                return true;
            }
            return DAL.VarBinary.Create(Name, ClientID, Value.ToString());
        }

        /// <summary>
        /// Removal succeeds from the caller's view when the record is absent: a missing record
        /// returns true through the short-circuit without calling Remove, and otherwise the DAL
        /// result is returned.
        /// </summary>
        public bool RemoveInt(string Name, long? ClientID)
        {
            RepositoryInt r = DAL.Int.RestoreByClientIDAndName(Name, ClientID);
            return (r == null || DAL.Int.Remove(r));
        }

        public bool RemoveLong(string Name, long? ClientID)
        {
            RepositoryLong r = DAL.Long.RestoreByClientIDAndName(Name, ClientID);
            return (r == null || DAL.Long.Remove(r));
        }

        public bool RemoveFloat(string Name, long? ClientID)
        {
            RepositoryFloat r = DAL.Float.RestoreByClientIDAndName(Name, ClientID);
            return (r == null || DAL.Float.Remove(r));
        }

        public bool RemoveDouble(string Name, long? ClientID)
        {
            RepositoryDouble r = DAL.Double.RestoreByClientIDAndName(Name, ClientID);
            return (r == null || DAL.Double.Remove(r));
        }

        public bool RemoveDecimal(string Name, long? ClientID)
        {
            RepositoryDecimal r = DAL.Decimal.RestoreByClientIDAndName(Name, ClientID);
            return (r == null || DAL.Decimal.Remove(r));
        }

        public bool RemoveBool(string Name, long? ClientID)
        {
            RepositoryBool r = DAL.Bool.RestoreByClientIDAndName(Name, ClientID);
            return (r == null || DAL.Bool.Remove(r));
        }

        public bool RemoveString(string Name, long? ClientID)
        {
            RepositoryString r = DAL.String.RestoreByClientIDAndName(Name, ClientID);
            return (r == null || DAL.String.Remove(r));
        }

        public bool RemoveDateTime(string Name, long? ClientID)
        {
            RepositoryDateTime r = DAL.DateTime.RestoreByClientIDAndName(Name, ClientID);
            return (r == null || DAL.DateTime.Remove(r));
        }

        /// <summary>
        /// Calls Delete on eight typed stores in a fixed order; the VarBinary store is not among
        /// them. An exception from any store stops the remaining calls and is added to the
        /// MethodResult instead of being thrown, while stores already cleared stay cleared.
        /// </summary>
        public MethodResult Delete()
        {
            MethodResult result = new MethodResult();
            try
            {
                DAL.Bool.Delete();
                DAL.DateTime.Delete();
                DAL.Decimal.Delete();
                DAL.Double.Delete();
                DAL.Float.Delete();
                DAL.Int.Delete();
                DAL.Long.Delete();
                DAL.String.Delete();
            }
            catch (System.Exception ex)
            {
                // The exception is recorded rather than rethrown, so the caller must inspect the
                // returned MethodResult to learn of the failure.
                result.Add(ex);
            }
            return result;
        }

        #endregion

        #region Containts and objects

        /// <summary>
        /// Holds at most one instance of each typed DAL store. Each is built from the plug-in
        /// passed to the constructor on first access and reused afterwards.
        /// </summary>
        protected class DALRepository
        {
            #region Default instances

            /// <summary>
            /// Only keeps the plug-in; no typed store is created until its property is first read.
            /// </summary>
            internal DALRepository(BusinessLogicPlugIn BusinessLogicPlugIn)
            {
                _businessLogicPlugIn = BusinessLogicPlugIn;
            }

            #endregion

            #region Variables

            /// <summary>
            /// Inner RepositoryBool variable.
            /// </summary>
            private DAL.RepositoryBool _dalRepositoryBool;

            /// <summary>
            /// Inner RepositoryDateTime variable.
            /// </summary>
            private DAL.RepositoryDateTime _dalRepositoryDateTime;

            /// <summary>
            /// Inner RepositoryDecimal variable.
            /// </summary>
            private DAL.RepositoryDecimal _dalRepositoryDecimal;

            /// <summary>
            /// Inner RepositoryDouble variable.
            /// </summary>
            private DAL.RepositoryDouble _dalRepositoryDouble;

            /// <summary>
            /// Inner RepositoryFloat variable.
            /// </summary>
            private DAL.RepositoryFloat _dalRepositoryFloat;

            /// <summary>
            /// Inner RepositoryInt variable.
            /// </summary>
            private DAL.RepositoryInt _dalRepositoryInt;

            /// <summary>
            /// Inner RepositoryLong variable.
            /// </summary>
            private DAL.RepositoryLong _dalRepositoryLong;

            /// <summary>
            /// Inner RepositoryString variable.
            /// </summary>
            private DAL.RepositoryString _dalRepositoryString;

            /// <summary>
            /// Inner RepositoryVarBinary variable.
            /// </summary>
            private DAL.RepositoryVarBinary _dalRepositoryVarBinary;

            /// <summary>
            /// Inner BusinessLogicPlugIn variable
            /// </summary>
            private BusinessLogicPlugIn _businessLogicPlugIn;
            #endregion

            #region Properties

            /// <summary>
            /// Gets the inner RepositoryBool instance.
            /// </summary>
            /// <value>The inner RepositoryBool instance.</value>
            internal DAL.RepositoryBool Bool
            {
                get
                {
                    // The first read builds the store and later reads return the same instance;
                    // every typed property below follows this pattern.
                    if (_dalRepositoryBool == null)
                    {
                        _dalRepositoryBool = new DAL.RepositoryBool(_businessLogicPlugIn);
                    }
                    return _dalRepositoryBool;
                }
            }

            /// <summary>
            /// Gets the inner RepositoryDateTime instance.
            /// </summary>
            /// <value>The inner RepositoryDateTime instance.</value>
            internal DAL.RepositoryDateTime DateTime
            {
                get
                {
                    if (_dalRepositoryDateTime == null)
                    {
                        _dalRepositoryDateTime = new DAL.RepositoryDateTime(_businessLogicPlugIn);
                    }
                    return _dalRepositoryDateTime;
                }
            }

            /// <summary>
            /// Gets the inner RepositoryDecimal instance.
            /// </summary>
            /// <value>The inner RepositoryDecimal instance.</value>
            internal DAL.RepositoryDecimal Decimal
            {
                get
                {
                    if (_dalRepositoryDecimal == null)
                    {
                        _dalRepositoryDecimal = new DAL.RepositoryDecimal(_businessLogicPlugIn);
                    }
                    return _dalRepositoryDecimal;
                }
            }



            /// <summary>
            /// Gets the inner RepositoryDouble instance.
            /// </summary>
            /// <value>The inner RepositoryDouble instance.</value>
            internal DAL.RepositoryDouble Double
            {
                get
                {
                    if (_dalRepositoryDouble == null)
                    {
                        _dalRepositoryDouble = new DAL.RepositoryDouble(_businessLogicPlugIn);
                    }
                    return _dalRepositoryDouble;
                }
            }

            /// <summary>
            /// Gets the inner RepositoryFloat instance.
            /// </summary>
            /// <value>The inner RepositoryFloat instance.</value>
            internal DAL.RepositoryFloat Float
            {
                get
                {
                    if (_dalRepositoryFloat == null)
                    {
                        _dalRepositoryFloat = new DAL.RepositoryFloat(_businessLogicPlugIn);
                    }
                    return _dalRepositoryFloat;
                }
            }

            /// <summary>
            /// Gets the inner RepositoryInt instance.
            /// </summary>
            /// <value>The inner RepositoryInt instance.</value>
            internal DAL.RepositoryInt Int
            {
                get
                {
                    if (_dalRepositoryInt == null)
                    {
                        _dalRepositoryInt = new DAL.RepositoryInt(_businessLogicPlugIn);
                    }
                    return _dalRepositoryInt;
                }
            }

            /// <summary>
            /// Gets the inner RepositoryLong instance.
            /// </summary>
            /// <value>The inner RepositoryLong instance.</value>
            internal DAL.RepositoryLong Long
            {
                get
                {
                    if (_dalRepositoryLong == null)
                    {
                        _dalRepositoryLong = new DAL.RepositoryLong(_businessLogicPlugIn);
                    }
                    return _dalRepositoryLong;
                }
            }

            /// <summary>
            /// Gets the inner RepositoryString instance.
            /// </summary>
            /// <value>The inner RepositoryString instance.</value>
            internal DAL.RepositoryString String
            {
                get
                {
                    if (_dalRepositoryString == null)
                    {
                        _dalRepositoryString = new DAL.RepositoryString(_businessLogicPlugIn);
                    }
                    return _dalRepositoryString;
                }
            }

            /// <summary>
            /// Gets the inner RepositoryVarBinary instance.
            /// </summary>
            /// <value>The inner RepositoryVarBinary instance.</value>
            internal DAL.RepositoryVarBinary VarBinary
            {
                get
                {
                    if (_dalRepositoryVarBinary == null)
                    {
                        _dalRepositoryVarBinary = new DAL.RepositoryVarBinary(_businessLogicPlugIn);
                    }
                    return _dalRepositoryVarBinary;
                }
            }
            #endregion
        }

        /// <summary>
        /// In-memory read cache for string, int and long values. The first request for a client
        /// loads all of its records of that type in one RestoreByClientID call, and later requests
        /// for that client are answered from the dictionary alone. Nothing in this class clears or
        /// reloads an entry, so writes made through VariableRepository afterwards are not seen
        /// here.
        /// </summary>
        public class BLCache : BusinessLogicPlugInClass<VariableRepository>
        {
            public BLCache(VariableRepository BL) : base(BL) { }

            /// <summary>
            /// The outer key is the client ID and the inner key is the variable name. A client key
            /// with an empty inner dictionary means the client was loaded and has no values of this
            /// type.
            /// </summary>
            private Dictionary<long, Dictionary<string, string>> _dictionaryString;

            protected Dictionary<long, Dictionary<string, string>> DictionaryString
            {
                get
                {
                    if (this._dictionaryString == null)
                    {
                        _dictionaryString = new Dictionary<long, Dictionary<string, string>>();
                    }
                    return _dictionaryString;
                }
            }

            private Dictionary<long, Dictionary<string, int?>> _dictionaryInt;

            protected Dictionary<long, Dictionary<string, int?>> DictionaryInt
            {
                get
                {
                    if (this._dictionaryInt == null)
                    {
                        _dictionaryInt = new Dictionary<long, Dictionary<string, int?>>();
                    }
                    return _dictionaryInt;
                }
            }

            private Dictionary<long, Dictionary<string, long?>> _dictionaryLong;

            protected Dictionary<long, Dictionary<string, long?>> DictionaryLong
            {
                get
                {
                    if (this._dictionaryLong == null)
                    {
                        _dictionaryLong = new Dictionary<long, Dictionary<string, long?>>();
                    }
                    return _dictionaryLong;
                }
            }

            public string GetString(string Name, long? ClientID)
            {
                // A missing name yields string.Empty here, not null as in
                // VariableRepository.GetString.
                string value = string.Empty;
                // ClientID must have a value, because reading .Value on a null ClientID throws
                // InvalidOperationException.
                if (!DictionaryString.ContainsKey(ClientID.Value))
                {
                    // The client entry is added before loading, so if RestoreByClientID throws, an
                    // empty dictionary remains and later calls report every name as absent for
                    // that client.
                    DictionaryString.Add(ClientID.Value, new Dictionary<string, string>());

                    List<RepositoryString> rsList = BLP.DAL.String.RestoreByClientID(ClientID);
                    foreach (RepositoryString rs in rsList)
                    {
                        // Dictionary.Add throws ArgumentException if the store returns two records
                        // with the same name for one client.
                        DictionaryString[ClientID.Value].Add(rs.Name, rs.Value);
                    }
                }

                if (DictionaryString[ClientID.Value].ContainsKey(Name))
                {
                    value = DictionaryString[ClientID.Value][Name];
                }
                return value;
            }

            public int? GetInt(string Name, long? ClientID)
            {
                // Null means either that the name is absent or that its stored Value is null,
                // since null values are cached as they are.
                int? value = null;
                if (!DictionaryInt.ContainsKey(ClientID.Value))
                {
                    DictionaryInt.Add(ClientID.Value, new Dictionary<string, int?>());

                    List<RepositoryInt> rsList = BLP.DAL.Int.RestoreByClientID(ClientID);
                    foreach (RepositoryInt rs in rsList)
                    {
                        DictionaryInt[ClientID.Value].Add(rs.Name, rs.Value);
                    }
                }

                if (DictionaryInt[ClientID.Value].ContainsKey(Name))
                {
                    value = DictionaryInt[ClientID.Value][Name];
                }
                return value;
            }

            /// <summary>
            /// Default applies both to absent names and to cached nulls. For example, a name
            /// missing for client 3 with Default 10 returns 10.
            /// </summary>
            public int GetInt(string Name, long? ClientID, int Default)
            {
                int? value = GetInt(Name, ClientID);
                return (value == null ? Default : value.Value);
            }

            public long? GetLong(string Name, long? ClientID)
            {
                long? value = null;
                // Same load-once flow as GetInt, run against the long store and its own
                // dictionary.
                if (!DictionaryLong.ContainsKey(ClientID.Value))
                {
                    DictionaryLong.Add(ClientID.Value, new Dictionary<string, long?>());

                    List<RepositoryLong> rsList = BLP.DAL.Long.RestoreByClientID(ClientID);
                    foreach (RepositoryLong rs in rsList)
                    {
                        DictionaryLong[ClientID.Value].Add(rs.Name, rs.Value);
                    }
                }

                if (DictionaryLong[ClientID.Value].ContainsKey(Name))
                {
                    value = DictionaryLong[ClientID.Value][Name];
                }
                return value;
            }

            /// <summary>
            /// Falls back to Default exactly as the int overload does, for absent names and for
            /// cached nulls.
            /// </summary>
            public long GetLong(string Name, long? ClientID, long Default)
            {
                long? value = GetLong(Name, ClientID);
                return (value == null ? Default : value.Value);
            }
        }

        /// <summary>
        /// Created on first access and then kept, so all callers of this plug-in share one cache
        /// and the data it has loaded.
        /// </summary>
        public BLCache Cache { get { if (_cache == null) { _cache = new BLCache(this); } return _cache; } }
        private BLCache _cache;

        #endregion
    }
    
    
}
