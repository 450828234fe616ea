/*
 * Loads and stores business objects through a data driver that the constructor picks by name. Each
 * write follows the same sequence: fetch a command from the DBD by ID, prepare it, hand it to the
 * driver, run the optional event, copy its params into driver parameters, open the connection,
 * execute, and always FinalizeRead. Reads raise the driver's OnRead once per row. The handler
 * builds an object with New, fills each DBD property from its column by reflection and adds it to
 * the list. Object writes copy property values onto same-named params, run Before hooks and run
 * the command. They then copy output params back and run After hooks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;

using Gemini.Core.BL.BO;

using Gemini.Core.BL.DBD;

using Gemini.Core.BL.DAL.Driver;

using System.Reflection;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.Crypto;
using Gemini.Core.BL.Crypto;



namespace Gemini.Core.BL.DAL
{
    public abstract partial class Base<TDBD, TBase>
        where TDBD : IDBD<TBase>
        where TBase : IBase
    {


        /// <summary>
        /// Calls on one instance share this driver. It keeps the prepared command and its
        /// parameters from PrepareCommand until execution, so these steps must run in order and
        /// must not interleave.
        /// </summary>
        protected IDriver _dalDriver;



        private Interface.DAL.IEnvironment _environment;
        protected Interface.DAL.IEnvironment Environment {
            get {
                return _environment;
            }
        }

        protected TDBD _DBD = default(TDBD);
        /// <summary>
        /// Rows reach objects only through the OnRead subscription made here, because the handler
        /// is what adds objects to the list.
        /// </summary>
        protected Base(Interface.DAL.IEnvironment Environment, string DriverName, TDBD DBD)  {

            this._environment = Environment;

            this._DBD = DBD;


            this._dalDriver = DriverFactory.Get(DriverName, Environment);
            this._dalDriver.OnRead += new DALDriverEventHanlder(_dalDriver_OnRead);
        }

        /// <summary>
        /// Removing a newly made delegate still detaches the handler, because delegates compare
        /// equal by target and method.
        /// </summary>
        ~Base() {

            if (this._dalDriver != null) {

                this._dalDriver.OnRead -= new DALDriverEventHanlder(_dalDriver_OnRead);
                this._dalDriver.Close();
                this._dalDriver.Dispose();
                this._dalDriver = null;
            }
        }

        /// <summary>
        /// TBase needs a public constructor that takes the DBD. Otherwise Activator.CreateInstance
        /// throws MissingMethodException. SetDefaults runs before any column value is set.
        /// </summary>
        public TBase New() {


            TBase tBase = (TBase)System.Activator.CreateInstance(typeof(TBase), new object[] { this._DBD });
            tBase.SetDefaults();

            return tBase;
        }

        /// <summary>
        /// Maps the property's declared type to the matching typed reader. A type without a case
        /// throws.
        /// </summary>
        private object GetValue(IProperty Property) {

            switch (Property.PropertyType) {

                case Gemini.Core.BL.BO.PropertyTypes.Bool: return GetBool(Property);
                case Gemini.Core.BL.BO.PropertyTypes.DateTime: return GetDateTime(Property);
                case Gemini.Core.BL.BO.PropertyTypes.Decimal: return GetDecimal(Property);
                case Gemini.Core.BL.BO.PropertyTypes.Double: return GetDouble(Property);
                case Gemini.Core.BL.BO.PropertyTypes.Float: return GetFloat(Property);
                case Gemini.Core.BL.BO.PropertyTypes.Int: return GetInt(Property);
                case Gemini.Core.BL.BO.PropertyTypes.Long: return GetLongInt(Property);
                case Gemini.Core.BL.BO.PropertyTypes.Money: return GetMoney(Property);
                case Gemini.Core.BL.BO.PropertyTypes.String: return GetString(Property);

                default: throw new System.Exception("Property type not defined.");
            }
        }

        /// <summary>
        /// A null column value is returned as null without decrypting. Only a non-null value of a
        /// property with a CryptName is decrypted.
        /// </summary>
        private string GetString(IProperty Property) {

            string Value = _dalDriver.GetString(Property.ColumnName);
            if (Value != null && Property.CryptName != null) {

                return Decrypt(Value, Property.CryptName);
            }


            return Value;


        }

        private int? GetInt(IProperty Property) {

            return _dalDriver.GetInt(Property.ColumnName);

        }

        private long? GetLongInt(IProperty Property) {

            return _dalDriver.GetLongInt(Property.ColumnName);

        }

        private bool? GetBool(IProperty Property) {

            return _dalDriver.GetBool(Property.ColumnName);

        }

        private DateTime? GetDateTime(IProperty Property) {

            return _dalDriver.GetDateTime(Property.ColumnName);

        }

        private Guid? GetGuid(IProperty Property) {

            return _dalDriver.GetGuid(Property.ColumnName);

        }

        private decimal? GetMoney(IProperty Property) {

            return _dalDriver.GetMoney(Property.ColumnName);

        }

        private double? GetDouble(IProperty Property) {

            return _dalDriver.GetDouble(Property.ColumnName);

        }

        private decimal? GetDecimal(IProperty Property) {

            return _dalDriver.GetDecimal(Property.ColumnName);

        }

        private float? GetFloat(IProperty Property) {

            return _dalDriver.GetFloat(Property.ColumnName);

        }




        /// <summary>
        /// The event runs after the driver has the command but before the params are copied. It can
        /// therefore change param values or add params. Every failure, including a missing command,
        /// is wrapped in the core Exception with the table name and command ID. FinalizeRead runs
        /// whether or not the read succeeded.
        /// </summary>
        protected virtual List<TBase> InternalRestoreList(int CommandID, CommandEventHandler CommandEvent) {

            ICommand Command = null;
            try {

                Command = this._DBD.GetCommand(CommandID);
                if (Command == null) throw new System.Exception("Cannot find DBD Command with ID: " + CommandID + " for " + this._DBD.TableName);


                Command.Prepare();
                this._dalDriver.PrepareCommand(Command);


                if (CommandEvent != null) CommandEvent(Command);

                foreach (IParam param in Command) {
                    this.AddProcedurerParam(param);
                }


                this._dalDriver.OpenConnection();

                return InternalReadData();


            } catch (System.Exception err) {
                throw new Gemini.Core.BL.Base.Exception(err, new object[] { this._DBD.TableName, CommandID, "" });

            } finally {

                this._dalDriver.FinalizeRead();

            }


        }

        /// <summary>
        /// Returns the first row, or default(TBase) when the query returns none. That default is
        /// null for a class type.
        /// </summary>
        protected virtual TBase InternalRestoreOne(int CommandID, CommandEventHandler DBDCommandEvent) {

            List<TBase> MyList = InternalRestoreList(CommandID, DBDCommandEvent);
            if (MyList != null && MyList.Count > 0) {

                return MyList[0];
            }

            return default(TBase);
        }

        protected virtual void BeforeInternalCreate(TBase boBaseObject, ICommand Command) {

        }

        protected virtual void AfterInternalCreate(TBase boBaseObject, ICommand Command) {

        }

        protected virtual void BeforeInternalRemove(TBase boBaseObject, ICommand Command) {

        }

        protected virtual void AfterInternalRemove(TBase boBaseObject, ICommand Command) {

        }

        /// <summary>
        /// Takes no event callback. It returns true whenever execution does not throw, even if no
        /// row was affected. Exceptions pass through unwrapped.
        /// </summary>
        protected bool InternalDelete(int CommandID) {

            try {

                ICommand Command = this._DBD.GetCommand(CommandID);
                if (Command == null) throw new System.Exception("Cannot find DBD Command with ID: " + CommandID + " for " + this._DBD.TableName);

                Command.Prepare();
                this._dalDriver.PrepareCommand(Command);


                
                foreach (IParam param in Command) {
                    this.AddProcedurerParam(param);
                }

                _dalDriver.OpenConnection();

                _dalDriver.ExecuteNonQuery();


                return true;

            } catch (System.Exception) {
                throw;
            } finally {

                this._dalDriver.FinalizeRead();

            }

        }

        protected virtual bool InternalUpdate(int CommandID, CommandEventHandler DBDCommandEvent) {

            int rowsAffected;
            return InternalUpdate(CommandID, DBDCommandEvent, null, out rowsAffected);
        }

        /// <summary>
        /// InternalExecute passes in a command it has already prepared and filled. Only a command
        /// fetched here gets Prepare.
        /// </summary>
        private bool InternalUpdate(int CommandID, CommandEventHandler DBDCommandEvent, ICommand PreparedCommand, out int RowsAffected) {

            try {

                ICommand Command = PreparedCommand ?? this._DBD.GetCommand(CommandID);
                if (Command == null) throw new System.Exception("Cannot find DBD Command with ID: " + CommandID + " for " + this._DBD.TableName);

                if (PreparedCommand == null) Command.Prepare();
                this._dalDriver.PrepareCommand(Command);

                if (DBDCommandEvent != null) DBDCommandEvent(Command);

                foreach (IParam param in Command) {

                    this.AddProcedurerParam(param);
                }

                _dalDriver.OpenConnection();

                // With a ResultParam, success means its value is 0 or more, whatever the row
                // count. Without one, success needs at least one row. For example, a result of 0
                // with 0 rows gives true, and 0 rows with no ResultParam gives false.
                var rowsaffected = _dalDriver.ExecuteNonQuery();
                RowsAffected = rowsaffected;

                foreach (IParam param in Command) {
                    //Ustawienie wartości parametrów tylko OUTPUT i INPUT_OUTPUT
                    if (param.ParameterDirection != ParameterDirection.Input) {

                        // An output param the driver does not return keeps its old value.
                        var targetParam = _dalDriver.GetParameter(param.Name);
                        if (targetParam != null) {
                            param.Value = targetParam.Value;
                        }
                    }
                }
                if (Command.ResultParam != null)
                    return Command.ResultParamValue >= 0L;
                return rowsaffected > 0;

            } catch (System.Exception) {
                throw;
            } finally {

                this._dalDriver.FinalizeRead();

            }

        }

        /// <summary>
        /// A stored object keeps its stored values (Cancel goes back to them) and, having its identity,
        /// leaves its Created state.
        /// </summary>
        protected virtual bool InternalCreate(int CommandID, TBase boBaseObject, CommandEventHandler DBDCommandEvent) {

            // A create uses its own Before and After hooks. The object is marked stored only when
            // the command reports success.
            bool result = InternalExecute(CommandID, boBaseObject, DBDCommandEvent, BeforeInternalCreate, AfterInternalCreate);
            if (result) boBaseObject.Update();
            return result;
        }

        /// <summary>
        /// The same flow as a create, with the update hooks.
        /// </summary>
        protected virtual bool InternalUpdate(int CommandID, TBase boBaseObject, CommandEventHandler DBDCommandEvent) {

            bool result = InternalExecute(CommandID, boBaseObject, DBDCommandEvent, BeforeInternalUpdate, AfterInternalUpdate);
            if (result) boBaseObject.Update();
            return result;
        }

        /// <summary>
        /// Unlike a create or update, this does not call Update on the object afterwards.
        /// </summary>
        protected virtual bool InternalRemove(int CommandID, TBase boBaseObject, CommandEventHandler DBDCommandEvent) {

            return InternalExecute(CommandID, boBaseObject, DBDCommandEvent, BeforeInternalRemove, AfterInternalRemove);
        }

        /// <summary>
        /// Runs a command for one object: the object's values go into the parameters of the same
        /// column name, the Before hook and the event may change them, and the After hook sees the
        /// output values.
        /// </summary>
        private bool InternalExecute(int CommandID, TBase boBaseObject, CommandEventHandler DBDCommandEvent, Action<TBase, ICommand> Before, Action<TBase, ICommand> After) {

            // There is no try here. A missing command throws before the driver is touched, and
            // FinalizeRead is left to the InternalUpdate call.
            ICommand Command = this._DBD.GetCommand(CommandID);
            if (Command == null) throw new System.Exception("Cannot find DBD Command with ID: " + CommandID + " for " + this._DBD.TableName);

            Command.Prepare();

            Type objectType = boBaseObject.GetType();
            // Each DBD property is matched against every param by column name. Properties without
            // a param are ignored. Params without a property keep their value. ReturnValue params
            // are never filled.
            foreach (IProperty property in this._DBD) {
                foreach (IParam param in Command) {
                    if (param.Name == property.ColumnName && param.ParameterDirection != ParameterDirection.ReturnValue) {
                        param.Value = this.GetObjectPropertyValue(boBaseObject, objectType, property);
                    }
                }
            }

            // If the update throws, After is skipped and the exception propagates.
            Before(boBaseObject, Command);

            int rowsAffected;
            // Passing the filled command makes InternalUpdate reuse it instead of fetching and
            // preparing a fresh one. The row count is not used here.
            bool result = InternalUpdate(CommandID, DBDCommandEvent, Command, out rowsAffected);

            After(boBaseObject, Command);

            return result;
        }

        protected virtual void BeforeInternalUpdate(TBase boBaseObject, ICommand Command) {

        }

        protected virtual void AfterInternalUpdate(TBase boBaseObject, ICommand Command) {

        }

        /// <summary>
        /// A null or DBNull scalar counts as 0. Any other value goes through Convert.ToInt32, so a
        /// long 42 gives 42, and a value beyond int range throws OverflowException.
        /// </summary>
        protected virtual int InternalCount(int CommandID, CommandEventHandler DBDCommandEvent) {

            try {

                ICommand Command = this._DBD.GetCommand(CommandID);
                if (Command == null) throw new System.Exception("Cannot find DBD Command with ID: " + CommandID + " for " + this._DBD.TableName);

                Command.Prepare();
                this._dalDriver.PrepareCommand(Command);
                
                if(DBDCommandEvent != null) DBDCommandEvent(Command);

                foreach (IParam param in Command) {
                    this.AddProcedurerParam(param);
                }


                _dalDriver.OpenConnection();


                object objCount = _dalDriver.ExecuteScalar();


                if (objCount != null && objCount != System.DBNull.Value)
                    return Convert.ToInt32(objCount);


                return 0;

            } catch (System.Exception) {
                throw;
            } finally {

                this._dalDriver.FinalizeRead();

            }

        }

        /// <summary>
        /// Runs the command with ExecuteNonQuery and returns it. The caller then reads the output
        /// param values copied back below.
        /// </summary>
        protected virtual ICommand InternalExecuteScalar(int CommandID, CommandEventHandler DBDCommandEvent) {

            try {

                ICommand Command = this._DBD.GetCommand(CommandID);
                if (Command == null) throw new System.Exception("Cannot find DBD Command with ID: " + CommandID + " for " + this._DBD.TableName);

                Command.Prepare();
                this._dalDriver.PrepareCommand(Command);

                if (DBDCommandEvent != null) DBDCommandEvent(Command);

                foreach (IParam param in Command) {

                    this.AddProcedurerParam(param);
                }


                _dalDriver.OpenConnection();


                _dalDriver.ExecuteNonQuery();

                foreach (IParam param in Command) {
                    //Ustawienie wartości parametrów tylko OUTPUT i INPUT_OUTPUT
                    if (param.ParameterDirection != ParameterDirection.Input) {

                        var targetParam = _dalDriver.GetParameter(param.Name);
                        if (targetParam != null) {
                            param.Value = targetParam.Value;
                        }
                    }
                }


                return Command;

            } catch (System.Exception) {
                throw;
            } finally {

                this._dalDriver.FinalizeRead();

            }
        }

        /// <summary>
        /// For an encrypted param, the driver parameter is created with the encryption flag.
        /// Param.Value itself is replaced by the encrypted bytes, so the command keeps the
        /// encrypted form afterwards.
        /// </summary>
        private void AddProcedurerParam(IParam Param) {

            IDataParameter dataParamter = null;

            if (Param.CryptName != null) {

                dataParamter = _dalDriver.CreatDataParameter(Param.Name, Param.ParamType, Param.ParameterDirection, true);
                Param.Value = Encrypt(Param.Value, Param.CryptName);
            }

            if (dataParamter == null)
                dataParamter = _dalDriver.CreatDataParameter(Param.Name, Param.ParamType, Param.ParameterDirection, false);

            // A null value, including a null that Encrypt returns for null input, becomes
            // DBNull.Value, which ADO.NET needs to send SQL NULL.
            if (Param.Value == null) {

                dataParamter.Value = System.DBNull.Value;

            } else {
               
                dataParamter.Value = Param.Value;

            }


        }

        private List<TBase> InternalReadData() {


            List<TBase> __boBaseObjects = new List<TBase>();

            _dalDriver.ReadData(__boBaseObjects);


            return __boBaseObjects;
        }

        /// <summary>
        /// Called by the driver once per row read. Update after filling marks the object as holding
        /// stored values before it joins the list.
        /// </summary>
        private void _dalDriver_OnRead(System.Collections.IList ObjectCollection) {

            TBase BaseObject = New();

            Type __objectType = BaseObject.GetType();


            foreach(IProperty property in this._DBD) {

                this.SetObjectPropertyValue(BaseObject, __objectType, property);

            }


     
            BaseObject.Update();

            ObjectCollection.Add(BaseObject);


            

        }



        /// <summary>
        /// PropertyName is either a plain property or exactly one nested level. For example,
        /// "Address.City" reads Address from the object and sets City on the value found. A missing
        /// outer or inner property, a null embedded value or more than one dot makes this skip
        /// silently. A plain name must exist on the type, or SetValue fails on a null PropertyInfo.
        /// A name starting with a dot takes the plain branch, because Dot must be above 0.
        /// </summary>
        private void SetObjectPropertyValue(TBase Object, Type ObjectType, IProperty Property) {

            int Dot = Property.PropertyName.IndexOf(".");
            if(Dot > 0)
            {

                string[] names = Property.PropertyName.Split('.');
                if (names != null && names.Length == 2) {

                    PropertyInfo ObjectProperty = ObjectType.GetProperty(names[0]);
                    if (ObjectProperty != null) {

                        var EmbeddedObject = ObjectProperty.GetValue(Object, null);
                        if (EmbeddedObject != null) {

                            ObjectType = EmbeddedObject.GetType();

                            ObjectProperty = ObjectType.GetProperty(names[1]);
                            if (ObjectProperty != null) {

                                ObjectProperty.SetValue(EmbeddedObject, this.GetValue(Property), null);

                            }
                        }

                    }
                }

            } else {

                PropertyInfo ObjectProperty = ObjectType.GetProperty(Property.PropertyName);
                ObjectProperty.SetValue(Object, this.GetValue(Property), null);


            }

        }

        /// <summary>
        /// Mirrors SetObjectPropertyValue, but returns null when the nested path cannot be
        /// resolved.
        /// </summary>
        private object GetObjectPropertyValue(TBase Object, Type ObjectType, IProperty Property) {

            int Dot = Property.PropertyName.IndexOf(".");
            if (Dot > 0) {

                string[] names = Property.PropertyName.Split('.');
                if (names != null && names.Length == 2) {

                    PropertyInfo ObjectProperty = ObjectType.GetProperty(names[0]);
                    if (ObjectProperty != null) {

                        var EmbeddedObject = ObjectProperty.GetValue(Object, null);
                        if (EmbeddedObject != null) {

                            ObjectType = EmbeddedObject.GetType();

                            ObjectProperty = ObjectType.GetProperty(names[1]);
                            if (ObjectProperty != null) {

                                return ObjectProperty.GetValue(EmbeddedObject, null);

                            }
                        }

                    }
                }

            } else {

                PropertyInfo ObjectProperty = ObjectType.GetProperty(Property.PropertyName);
                return ObjectProperty.GetValue(Object, null);


            }

            return null;


        }


        protected ICrypto GetCrypto(string MethodType) {
            return CryptoFactory.Get(MethodType, this._environment);
        }

        
        protected string Decrypt(string Value, string MethodType) {

            ICrypto Crypto = GetCrypto(MethodType);
            return Crypto.Decrypt(Value);
            
        }

        /// <summary>
        /// Convert.ToString turns the value into text. The encrypted string is then stored as
        /// UTF-16 bytes, two per character, so 4 characters give 8 bytes.
        /// </summary>
        protected byte[] Encrypt(object Value, string MethodType) {

            if (Value == null) return null;


            ICrypto Crypto = GetCrypto(MethodType);

            return System.Text.Encoding.Unicode.GetBytes(Crypto.Encrypt(Convert.ToString(Value)));

        }



    }
}
