using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;

namespace Gemini.Core.BL.DAL
{
    /// <summary>
    /// Commands that a data-access object takes by the member of its description's command enum,
    /// or builds and fills itself before running them.
    /// </summary>
    public abstract partial class Base<TDBD, TBase>
    {
        #region Commands by enum

        protected virtual List<TBase> InternalRestoreList(Enum CommandID, CommandEventHandler CommandEvent) {

            return InternalRestoreList(Convert.ToInt32(CommandID), CommandEvent);
        }

        protected virtual TBase InternalRestoreOne(Enum CommandID, CommandEventHandler DBDCommandEvent) {

            return InternalRestoreOne(Convert.ToInt32(CommandID), DBDCommandEvent);
        }

        protected virtual ICommand InternalExecuteScalar(Enum CommandID, CommandEventHandler DBDCommandEvent) {

            return InternalExecuteScalar(Convert.ToInt32(CommandID), DBDCommandEvent);
        }

        #endregion

        #region Prepared commands

        /// <summary>
        /// Returns the prepared command for the caller to fill; it then goes to
        /// InternalRestoreList(ICommand) or InternalExecuteNonQuery.
        /// </summary>
        protected virtual ICommand InternalGetCommand(int CommandID) {

            ICommand Command = this._DBD.GetCommand(CommandID);
            if (Command == null) throw new System.Exception("Cannot find DBD Command with ID: " + CommandID + " for " + this._DBD.TableName);

            Command.Prepare();

            return Command;
        }

        /// <summary>
        /// Reads the rows of a command from InternalGetCommand whose parameters are already set.
        /// </summary>
        protected virtual List<TBase> InternalRestoreList(ICommand Command) {

            try {

                this._dalDriver.PrepareCommand(Command);

                foreach (IParam param in Command) {
                    this.AddProcedurerParam(param);
                }

                this._dalDriver.OpenConnection();

                return InternalReadData();

            } catch (System.Exception err) {
                throw new Gemini.Core.BL.Base.Exception(err, new object[] { this._DBD.TableName, Command.CommandText, "" });

            } finally {

                this._dalDriver.FinalizeRead();

            }
        }

        /// <summary>
        /// Runs a command from InternalGetCommand whose parameters are already set; output values
        /// are copied back into its parameters. Returns the number of rows affected.
        /// </summary>
        protected virtual int InternalExecuteNonQuery(ICommand Command, Gemini.Core.BL.Interface.DBD.CommandBehavior Behavior) {

            int rowsAffected;
            InternalUpdate(0, null, Command, out rowsAffected);
            return rowsAffected;
        }

        protected virtual bool InternalRemoveOrUpdateBySearch(Enum CommandID, IParamSearch Search) {

            return InternalUpdate(Convert.ToInt32(CommandID), delegate(ICommand Command) {

                Type searchType = Search.GetType();
                foreach (IParam param in Command) {

                    if (param.ParameterDirection == ParameterDirection.ReturnValue || param.ParameterDirection == ParameterDirection.Output) continue;

                    PropertyInfo searchProperty = searchType.GetProperty(param.Name, BindingFlags.Public | BindingFlags.Instance);
                    if (searchProperty == null || !searchProperty.CanRead) continue;

                    Type valueType = Nullable.GetUnderlyingType(searchProperty.PropertyType) ?? searchProperty.PropertyType;
                    if (valueType.IsPrimitive || valueType.IsEnum || valueType == typeof(string) || valueType == typeof(decimal) || valueType == typeof(DateTime) || valueType == typeof(Guid)) {

                        param.Value = searchProperty.GetValue(Search, null);
                    }
                }
            });
        }

        #endregion
    }
}
