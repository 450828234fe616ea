/*
 * Declares a database driver contract: Init with a driver description, opening and closing a
 * connection, preparing an ICommand, then executing it as scalar or non-query or reading results
 * into a list, with an OnRead event. It also creates and looks up data parameters and lists
 * tables, views and object details for schema inspection.
 */
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DAL.Driver;
using Gemini.Core.BL.Interface.DBD;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace Gemini.Core.BL.Interface.DAL
{
    /// <summary>
    /// Extending IDisposable lets a driver be released through a using block.
    /// </summary>
    public interface IDriver : IDisposable
    {
        event DALDriverEventHanlder OnRead;
        void Init(IDriverDecription DriverDecription);
        void Close();
        string GetString(string sFieldName);
        /// <summary>
        /// Every field getter except GetString returns a nullable type, so callers must handle null
        /// for each field read by name.
        /// </summary>
        int? GetInt(string sFieldName);
        long? GetLongInt(string sFieldName);
        bool? GetBool(string sFieldName);
        DateTime? GetDateTime(string sFieldName);
        Guid? GetGuid(string sFieldName);
        decimal? GetMoney(string sFieldName);
        double? GetDouble(string sFieldName);
        decimal? GetDecimal(string sFieldName);
        float? GetFloat(string sFieldName);
        void PrepareCommand(ICommand Command);
        void OpenConnection();
        void FinalizeRead();
        void ReadData(IList ObjectCollection);
        object ExecuteScalar();
        int ExecuteNonQuery();
        string GetExecutionContext();
        /// <summary>
        /// The UseEncryption flag is passed at creation, so encryption is chosen per parameter.
        /// </summary>
        IDataParameter CreatDataParameter(string ParamName, SqlTypes ParamSqlDbType, ParameterDirection ParamDirection, bool UseEncryption);
        IDataParameter GetParameter(string ParamName);
        List<string> GetTableNameList();
        List<string> GetViewNameList();
        DBTable GetObjectDetails(string ObjectName);
    }
}
