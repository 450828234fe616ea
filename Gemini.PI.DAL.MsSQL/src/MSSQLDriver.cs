/*
 * Adapts SQL Server, through SqlClient, to the IDriver interface, using one connection, one
 * command and at most one open data reader per instance. A caller runs Init, then PrepareCommand,
 * then adds parameters with CreatDataParameter, then OpenConnection, then one of ReadData,
 * ExecuteScalar or ExecuteNonQuery, and ends with FinalizeRead. During ReadData each row raises
 * OnRead, and the handler reads that row through the typed getters (GetString, GetInt and the
 * rest). The getters look up the field by name, return null for database NULL, choose a read by
 * the column's CLR type and throw for any type they do not handle. The schema methods reuse the
 * same command to list tables and views and to describe one object's columns from the system
 * catalog tables.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using System.Data.SqlClient;
using System.Data;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL.Driver;
using Exception = Gemini.Core.BL.Base.Exception;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace Gemini.PI.DAL.MsSQL
{
    /// <summary>
    /// All public methods work on the three shared fields below, so Init must run before any other
    /// call. Each operation replaces the command text and the reader field, so operations on one
    /// instance run one after another.
    /// </summary>
    public class MSSQLDriver : IDriver, IDisposable
    {

        /// <summary>
        /// Prefix that normalizeParamName puts on every parameter name.
        /// </summary>
        private const string AT = "@";
        private const string DEFUALT_RETURN_PARAMETER_NAME = "ReturnValue";
        /// <summary>
        /// Timeout in seconds, set on the command by every PrepareCommand: 600 seconds is ten
        /// minutes.
        /// </summary>
        private const int COMMAND_TIME_OUT = 600;
        private const string UNDERLINE = "_";
        /// <summary>
        /// EQUALS, KOMA, SP and NULL are the separators and the null marker used by
        /// GetExecutionContext.
        /// </summary>
        private const string EQUALS = "=";
        private const string KOMA = ",";
        private const string SP = " ";
        private const string NULL = "NULL";
        /// <summary>
        /// In sysobjects, xtype 'U' selects user tables and 'V' selects views. Both lists come back
        /// sorted by name.
        /// </summary>
        private const string GET_TABLE_NAMES_SQL = @"SELECT name FROM sysobjects WHERE (xtype = 'U') ORDER BY name";
        private const string GET_VIEW_NAMES_SQL = @"SELECT name FROM sysobjects WHERE (xtype = 'V') ORDER BY name";
        private const string GET_TABLE_INFO_SQL = @"" +
            @"SELECT syscolumns.name, " +
              @"(SELECT MAX(systypes.name) FROM systypes " +
              @"INNER JOIN syscolumns sysc ON systypes.xtype = sysc.xtype " +
              @"INNER JOIN sysobjects syso ON syso.id = sysc.id " +
              @"WHERE (systypes.name <> 'sysname') " +
              @"AND (sysc.name = syscolumns.name) " +
              @"AND ((syso.type = 'U') or (syso.type = 'V')) " +
              @"AND (syso.name = 'TABLE_NAME')) as xtypename, " +
              @"syscolumns.length, " +
              @"syscolumns.xscale, " +
              @"syscolumns.xprec, " +
              @"syscolumns.isnullable, " +
              @"(SELECT COUNT(*) " +
              @"FROM sysobjects syso " +
              @"INNER JOIN sysindexes sysi ON syso.id = sysi.id " +
              @"INNER JOIN sysindexkeys sysik ON sysi.id = sysik.id AND sysi.indid = sysik.indid " +
              @"INNER JOIN syscolumns sysc ON sysik.id = sysc.id AND sysik.colid = sysc.colid " +
              @"INNER JOIN sysobjects syso1 ON sysi.name = syso1.name " +
              @"WHERE (sysc.name = syscolumns.name) AND ((syso.type = 'U') or (syso.type = 'V')) AND (syso.name = 'TABLE_NAME')) AS ispk " +
              @"FROM syscolumns INNER JOIN sysobjects ON sysobjects.id = syscolumns.id " +
              @"WHERE ((sysobjects.type = 'U') or (sysobjects.type = 'V')) AND (sysobjects.name = 'TABLE_NAME')";
        private string _connectionString;
        /// <summary>
        /// Backing delegate for OnRead. ReadData invokes it once per row without a null check, so a
        /// handler must be attached before any rows are read.
        /// </summary>
        private DALDriverEventHanlder _OnRead;
        /// <summary>
        /// Created unopened by Init. OpenConnection and FinalizeRead open and close it, and Close
        /// disposes it and sets it to null.
        /// </summary>
        private SqlConnection _SqlConnection = null;
        private SqlCommand _SqlCommand = null;
        /// <summary>
        /// Set only while ReadData or a schema method is reading. The getters read the current row
        /// from it, so they work only inside an OnRead handler.
        /// </summary>
        private SqlDataReader _SqlDataReader = null;

        #region - Public Interface -

        /// <summary>
        /// Custom accessors that lock on the instance, because combining delegates is a
        /// read-then-write step. Two concurrent subscriptions could otherwise lose one handler.
        /// </summary>
        public event DALDriverEventHanlder OnRead
        {
            add
            {
                lock(this)
                {
                    _OnRead += value;
                }
            }

            remove
            {
                lock(this)
                {
                    _OnRead -= value;
                }
            }
        }

        public void Init(IDriverDecription DriverDecription)
        {
            // Precondition: the description must carry a "connectionString" entry. Its value is
            // used as is.
            _connectionString = DriverDecription.Params["connectionString"].Value;

            // The connection is only constructed here. No server contact happens until
            // OpenConnection.
            _SqlConnection = new SqlConnection(_connectionString);
            _SqlCommand = new SqlCommand();
            _SqlCommand.Connection = _SqlConnection;
        }

        /// <summary>
        /// Setting the field to null makes a second Close do nothing. A later FinalizeRead, which
        /// reads the field's State, needs the field to still be set.
        /// </summary>
        public void Close()
        {
            //
            // if the connection was created, and state is open then close and dispose
            //
            if (_SqlConnection != null)
            {
                if (_SqlConnection.State == System.Data.ConnectionState.Open)
                {
                    _SqlConnection.Close();
                }

                _SqlConnection.Dispose();
                _SqlConnection = null;
            }

        }

        /// <summary>
        /// Turns any supported column type into text. A bit column gives "true" or "false", and
        /// numbers and dates go through ToString with the current culture. Byte columns are read as
        /// SqlByte before ToString, and binary columns are decoded as UTF-16 text.
        /// </summary>
        public string GetString(string sFieldName)
        {
            int iFieldOrdinal = GetOrdinal(sFieldName);
            if (_SqlDataReader.IsDBNull(iFieldOrdinal))
            {
                return null;
            }

            string sFieldType = _SqlDataReader.GetFieldType(iFieldOrdinal).FullName;

            switch (sFieldType)
            {
                case "System.String":
                    {
                            return _SqlDataReader.GetString(iFieldOrdinal);
                    }
                case "System.Int64":
                    {
                            return _SqlDataReader.GetInt64(iFieldOrdinal).ToString();
                    }
                case "System.Int32":
                    {
                            return _SqlDataReader.GetInt32(iFieldOrdinal).ToString();
                    }
                case "System.Int16":
                    {
                            return _SqlDataReader.GetInt16(iFieldOrdinal).ToString();
                    }
                case "System.Byte":
                    {
                            return _SqlDataReader.GetSqlByte(iFieldOrdinal).ToString();
                    }
                case "System.Boolean":
                    {
                            return _SqlDataReader.GetBoolean(iFieldOrdinal) ? "true" : "false";
                    }
                case "System.Decimal":
                    {
                            return _SqlDataReader.GetDecimal(iFieldOrdinal).ToString();
                    }
                case "System.Single":
                    {
                            return _SqlDataReader.GetFloat(iFieldOrdinal).ToString();
                    }
                case "System.DateTime":
                    {
                            return _SqlDataReader.GetDateTime(iFieldOrdinal).ToString();
                    }
                // Binary data is read in 100-byte chunks and each chunk is decoded as UTF-16, 2
                // bytes per character. For 250 bytes, two full reads append 50 characters each,
                // and the third read returns 50 bytes, which give 25 more characters.
                case "System.Byte[]": // IMAGE
                    {
                            const int chnkSZ = 100; // Size of chunk
                            StringBuilder oResult = new StringBuilder(); // String result 
                            byte[] buffer = new byte[chnkSZ]; // The bytes returned from GetBytes.
                            long lBytesReadFromCol = 0, lByteFieldOffset = 0;

                            // Read the first chunk of data
                            lBytesReadFromCol = _SqlDataReader.GetBytes(iFieldOrdinal, lByteFieldOffset, buffer, 0, chnkSZ);
                            // If we got 100 bytes, there may be more, so continue reading
                            while (lBytesReadFromCol == chnkSZ)
                            {
                                oResult.Append(Encoding.Unicode.GetString(buffer));
                                lByteFieldOffset += chnkSZ;
                                // Get the next chunk
                                lBytesReadFromCol = _SqlDataReader.GetBytes(iFieldOrdinal, lByteFieldOffset, buffer, 0, chnkSZ);
                            }
                            // At this point, there are less than 100 bytes left (this could be zero bytes)
                            oResult.Append(Encoding.Unicode.GetString(buffer, 0, (int) lBytesReadFromCol));
                            return oResult.ToString();
                    }
                default:
                    {
                            // System.Exception is written out in full because the plain name
                            // Exception in this file refers to Gemini.Core.BL.Base.Exception.
                            throw new System.Exception("GetString Error - no apropriate field type for field " + sFieldName + " - field type:" + sFieldType);
                    }

            }
        }

        /// <summary>
        /// Accepts int, smallint and tinyint columns, each widened to int. A bigint column reports
        /// Int64, falls to the default case and throws.
        /// </summary>
        public int? GetInt(string sFieldName)
        {
            int iFieldOrdinal = GetOrdinal(sFieldName);

            if (_SqlDataReader.IsDBNull(iFieldOrdinal))
            {
                return null;
            }
            string sFieldType = _SqlDataReader.GetFieldType(iFieldOrdinal).FullName;

            switch (sFieldType)
            {
                case "System.Int32":
                    {
                        return _SqlDataReader.GetInt32(iFieldOrdinal);
                    }
                case "System.Int16":
                    {
                        return _SqlDataReader.GetInt16(iFieldOrdinal);
                    }
                case "System.Byte":
                    {
                        return _SqlDataReader.GetByte(iFieldOrdinal);
                    }
                default:
                    {
                        throw new System.Exception("GetInt Error - no apropriate field type for field " + sFieldName + " - field type:" + sFieldType);
                    }

            }

        }
        /// <summary>
        /// Widens every integer column type, from tinyint up to bigint, to long. Non-integer types
        /// throw.
        /// </summary>
        public long? GetLongInt(string sFieldName)
        {
            int iFieldOrdinal = GetOrdinal(sFieldName);

            if (_SqlDataReader.IsDBNull(iFieldOrdinal))
            {
                return null;
            }
            string sFieldType = _SqlDataReader.GetFieldType(iFieldOrdinal).FullName;

            switch (sFieldType)
            {
                case "System.Int64":
                    {
                        return _SqlDataReader.GetInt64(iFieldOrdinal);
                    }
                case "System.Int32":
                    {
                        return _SqlDataReader.GetInt32(iFieldOrdinal);
                    }
                case "System.Int16":
                    {
                        return _SqlDataReader.GetInt16(iFieldOrdinal);
                    }
                case "System.Byte":
                    {
                        return _SqlDataReader.GetByte(iFieldOrdinal);
                    }
                default:
                    {
                            throw new System.Exception("GetLongInt Error - no apropriate field type for field " + sFieldName + " - field type:" + sFieldType);
                    }

            }

        }
        /// <summary>
        /// Numeric columns are true only when the value is greater than 0, so 0 and -1 both give
        /// false. Bit columns are read directly.
        /// </summary>
        public bool? GetBool(string sFieldName)
        {
            int iFieldOrdinal = GetOrdinal(sFieldName);

            // if the value in the data base is NULL then return null
            if (_SqlDataReader.IsDBNull(iFieldOrdinal))
            {
                return null;
            }
            // get bool is done in few ways. the way we getting it depends on the type field in the database
            string sFieldType = _SqlDataReader.GetFieldType(iFieldOrdinal).FullName;
            string sBool;
            switch (sFieldType)
            {
                case "System.Boolean":
                    {
                        return _SqlDataReader.GetBoolean(iFieldOrdinal);
                    }
                case "System.Int64":
                    {
                        return _SqlDataReader.GetInt64(iFieldOrdinal) > 0 ? true : false;
                    }
                case "System.Int32":
                    {
                        return _SqlDataReader.GetInt32(iFieldOrdinal) > 0 ? true : false;
                    }
                case "System.Int16":
                    {
                        return _SqlDataReader.GetInt16(iFieldOrdinal) > 0 ? true : false;
                    }
                case "System.Byte":
                    {
                        return _SqlDataReader.GetByte(iFieldOrdinal) > 0 ? true : false;
                    }
                case "System.String":
                    {

                        // if field is string then it must be of "true"/"false"
                        // any other string will throw exception
                        sBool = _SqlDataReader.GetString(iFieldOrdinal).ToLower();
                        // Lowercasing and trimming make " TRUE " match "true". A string such as
                        // "1" or "yes" reaches the inner default case and throws.
                        sBool = sBool.Trim();
                        switch (sBool)
                        {
                            case "true":
                                {
                                    return true;
                                }
                            case "false":
                                {
                                    return false;
                                }
                            default:
                                {
                                        throw new System.Exception("GetBool Error - no apropriate string format for field " + sFieldName + " -  value = " + sBool);
                                }
                        }
                    }
                default:
                    {
                            throw new System.Exception("GetBool Error - no apropriate field type for field " + sFieldName + " - field type:" + sFieldType);
                    }
            }
        }

        /// <summary>
        /// Only columns that report System.DateTime pass. In SqlClient those are date, datetime,
        /// datetime2 and smalldatetime, while datetimeoffset reports another type and throws.
        /// </summary>
        public DateTime? GetDateTime(string sFieldName)
        {
            int iFieldOrdinal = GetOrdinal(sFieldName);

            if (_SqlDataReader.IsDBNull(iFieldOrdinal))
            {
                return null;
            }
            string sFieldType = _SqlDataReader.GetFieldType(iFieldOrdinal).FullName;
            switch (sFieldType)
            {
                case "System.DateTime":
                    {
                        return _SqlDataReader.GetDateTime(iFieldOrdinal);
                    }
                default:
                    {
                            throw new System.Exception("GetDataTime Error - no apropriate field type for field " + sFieldName + " - field type:" + sFieldType);
                    }

            }

        }

        /// <summary>
        /// Only uniqueidentifier columns, which report System.Guid, pass. Any other type throws.
        /// </summary>
        public Guid? GetGuid(string sFieldName)
        {
            int iFieldOrdinal = GetOrdinal(sFieldName);

            if (_SqlDataReader.IsDBNull(iFieldOrdinal))
            {
                return null;
            }
            string sFieldType = _SqlDataReader.GetFieldType(iFieldOrdinal).FullName;
            switch (sFieldType)
            {
                case "System.Guid":
                    {
                        return _SqlDataReader.GetGuid(iFieldOrdinal);
                    }
                default:
                    {
                            throw new System.Exception("GetGuid Error - no apropriate field type for field " + sFieldName + " - field type:" + sFieldType);
                    }

            }
        }

        /// <summary>
        /// The type check passes for money, smallmoney, decimal and numeric columns alike, since
        /// all report System.Decimal. The value is then read as SqlMoney and converted to decimal.
        /// </summary>
        public decimal? GetMoney(string sFieldName)
        {
            int iFieldOrdinal = GetOrdinal(sFieldName);

            if (_SqlDataReader.IsDBNull(iFieldOrdinal))
            {
                return null;
            }
            string sFieldType = _SqlDataReader.GetFieldType(iFieldOrdinal).FullName;
            switch (sFieldType)
            {
                case "System.Decimal":
                    {
                        return _SqlDataReader.GetSqlMoney(iFieldOrdinal).ToDecimal();
                    }
                default:
                    {
                            throw new System.Exception("GetMoney Error - no apropriate field type for field " + sFieldName + " - field type:" + sFieldType);
                    }
            }
        }
        /// <summary>
        /// Only SQL float columns, which report System.Double, pass. A real column reports
        /// System.Single and throws here, while GetFloat does accept it.
        /// </summary>
        public double? GetDouble(string sFieldName)
        {
            int iFieldOrdinal = GetOrdinal(sFieldName);
            if (_SqlDataReader.IsDBNull(iFieldOrdinal))
            {
                return null;
            }
            string sFieldType = _SqlDataReader.GetFieldType(iFieldOrdinal).FullName;
            switch (sFieldType)
            {
                case "System.Double":
                    {
                        return _SqlDataReader.GetDouble(iFieldOrdinal);
                    }
                default:
                    {
                            throw new System.Exception("GetDouble Error - no apropriate field type for field " + sFieldName + " - field type:" + sFieldType);
                    }
            }
        }
        public decimal? GetDecimal(string sFieldName)
        {
            int iFieldOrdinal = GetOrdinal(sFieldName);

            if (_SqlDataReader.IsDBNull(iFieldOrdinal))
            {
                return null;
            }
            string sFieldType = _SqlDataReader.GetFieldType(iFieldOrdinal).FullName;
            switch (sFieldType)
            {
                case "System.Decimal":
                    {
                        return _SqlDataReader.GetDecimal(iFieldOrdinal);
                    }
                default:
                    {
                        throw new System.Exception("GetDecimal Error - no apropriate field type for field " + sFieldName + " - field type:" + sFieldType);
                    }

            }
        }

        /// <summary>
        /// Converts many numeric column types to float, so precision can be lost. A bigint holding
        /// 16777217 (2^24 + 1) comes back as 16777216, because float keeps 24 bits of mantissa.
        /// </summary>
        public float? GetFloat(string sFieldName)
        {
            int iFieldOrdinal = GetOrdinal(sFieldName);
            if (_SqlDataReader.IsDBNull(iFieldOrdinal))
            {
                return null;
            }
            string sFieldType = _SqlDataReader.GetFieldType(iFieldOrdinal).FullName;

            switch (sFieldType)
            {
                case "System.Float":
                    {
                        return _SqlDataReader.GetFloat(iFieldOrdinal);
                    }
                case "System.Double":
                    {
                        return Convert.ToSingle(_SqlDataReader.GetDouble(iFieldOrdinal));
                    }
                case "System.Int64":
                    {
                        return Convert.ToSingle(_SqlDataReader.GetInt64(iFieldOrdinal));
                    }
                case "System.Int32":
                    {
                        return Convert.ToSingle(_SqlDataReader.GetInt32(iFieldOrdinal));
                    }
                case "System.Int16":
                    {
                        return Convert.ToSingle(_SqlDataReader.GetInt16(iFieldOrdinal));
                    }
                case "System.Byte":
                    {
                        return Convert.ToSingle((_SqlDataReader.GetSqlByte(iFieldOrdinal)).Value);
                    }
                case "System.Decimal":
                    {
                        return Convert.ToSingle(_SqlDataReader.GetDecimal(iFieldOrdinal));
                    }
                case "System.Single":
                    {
                        return Convert.ToSingle(_SqlDataReader.GetFloat(iFieldOrdinal));
                    }
                default:
                    {
                        throw new System.Exception("GetFloat Error - no apropriate field type for field " + sFieldName + " - field type:" + sFieldType);
                    }

            }
        }

        /// <summary>
        /// Dispose releases nothing. Close is the method that disposes the connection.
        /// </summary>
        public void Dispose()
        {
            
        }

        /// <summary>
        /// Must be called before parameters are added, because it ends by clearing the parameter
        /// collection. It sets the timeout and the text on every call.
        /// </summary>
        public void PrepareCommand(ICommand DBDCommand)
        {
            _SqlCommand.CommandTimeout = COMMAND_TIME_OUT;
            _SqlCommand.CommandText = DBDCommand.CommandText;

            switch (DBDCommand.CommandType)
            {
                case CommandType.StoredProcedure:
                    {
                        _SqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        break;
                    }
                case CommandType.Text:
                    {
                        _SqlCommand.CommandType = System.Data.CommandType.Text;
                        break;
                    }
                // SqlClient has no TableDirect, so a table is read through a query.
                case CommandType.TableDirect:
                    {
                        _SqlCommand.CommandType = System.Data.CommandType.Text;
                        // A command text such as "Orders" becomes "SELECT * FROM Orders". The text
                        // is used exactly as given.
                        _SqlCommand.CommandText = "SELECT * FROM " + DBDCommand.CommandText;
                        break;
                    }
                // SQL Server reads a function used as a table only from a query, which names the
                // command's parameters in their order.
                case CommandType.FuncAsTable:
                    {
                        _SqlCommand.CommandType = System.Data.CommandType.Text;
                        // The argument list is built from the command's parameters in enumeration
                        // order, each name run through normalizeParamName. Parameters "Id" and "
                        // From " on function dbo.fn give "SELECT * FROM dbo.fn(@Id, @From)".
                        // Values must then be added under the same names with CreatDataParameter.
                        _SqlCommand.CommandText = "SELECT * FROM " + DBDCommand.CommandText + "(" + string.Join(", ", DBDCommand.Select(p => normalizeParamName(p.Name))) + ")";
                        break;
                    }
                default:
                    // For any other command type, the command type stays whatever the previous
                    // PrepareCommand set.
                    break;
            }

            // Removes the previous call's parameters so they are not sent with the new text.
            _SqlCommand.Parameters.Clear();

        }

        public void OpenConnection()
        {
            // Opens the connection the command is bound to, which is the one created by Init.
            // SqlConnection.Open throws if the connection is already open, so each OpenConnection
            // needs a FinalizeRead before the next one.
            _SqlCommand.Connection.Open();
        }

        /// <summary>
        /// Closes the connection without disposing it, so OpenConnection can open it again for the
        /// next command. Requires that Close has not set the field to null.
        /// </summary>
        public void FinalizeRead()
        {
            //
            // close the connection only if it was opened
            //
            if (_SqlConnection.State == System.Data.ConnectionState.Open)
            {
                _SqlCommand.Connection.Close();
            }

            return;

        }

        /// <summary>
        /// Runs the prepared command and raises OnRead once per row, passing the caller's
        /// collection through. The handler reads the row through the getters and adds its object to
        /// the collection. No rows means the handler is never called.
        /// </summary>
        public void ReadData(IList ObjectCollection)
        {
            _SqlDataReader = _SqlCommand.ExecuteReader();
            while (_SqlDataReader.Read())
            {
                _OnRead(ObjectCollection);
            }

            // Without MARS a connection allows only one open reader, so the reader is closed
            // before the next command runs. Setting the field to null ends the window in which the
            // getters can read.
            _SqlDataReader.Close();
            _SqlDataReader.Dispose();
            _SqlDataReader = null;
            return;
        }

        public string GetExecutionContext()
        {
            StringBuilder sbContext = new StringBuilder();
            int iIndex = 0;
            sbContext.Append(_SqlCommand.CommandText);
            sbContext.Append(SP);
            if ((_SqlCommand.Parameters != null) && (_SqlCommand.Parameters.Count > 0))
            {
                foreach (IDataParameter parameter in _SqlCommand.Parameters)
                {
                    if (iIndex > 0)
                    {
                        sbContext.Append(KOMA);
                    }

                    sbContext.Append(parameter.ParameterName);
                    sbContext.Append(EQUALS);
                    // DBNull and null both print as NULL. Any other value goes through
                    // StringBuilder.Append(object), which uses its ToString.
                    sbContext.Append(((parameter.Value == System.DBNull.Value) || (parameter.Value == null)) ? NULL : parameter.Value);
                    iIndex++;
                }
            }
            return sbContext.ToString();
        }

        #endregion - Public Interface -

        #region - Private Area -

        /// <summary>
        /// Resolves a field name against the current reader for every getter. Any exception from
        /// the lookup, whatever its cause, is reported with this message and the field name.
        /// </summary>
        private int GetOrdinal(string sFieldName)
        {
            try
            {
                return _SqlDataReader.GetOrdinal(sFieldName);
            }
            catch (System.Exception)
            {

                throw new Exception(string.Format("GetOrdinal Error - probably misspeling in field name [{0}]",sFieldName));
            }
            
        }

        #endregion - Private Area -

        private string normalizeParamName(string ParamName)
        {
            return AT + ParamName.Trim();
        }

        /// <summary>
        /// Maps the framework's SqlTypes one member at a time onto SqlDbType with the same name.
        /// Any value outside the listed cases maps to Text.
        /// </summary>
        private SqlDbType GetSqlDbType(SqlTypes SqlType)
        {
            switch (SqlType)
            {
                case SqlTypes.BigInt:
                    return SqlDbType.BigInt;

                case SqlTypes.Binary:
                    return SqlDbType.Binary;

                case SqlTypes.Bit:
                    return SqlDbType.Bit;

                case SqlTypes.Char:
                    return SqlDbType.Char;

                case SqlTypes.Date:
                    return SqlDbType.Date;

                case SqlTypes.DateTime:
                    return SqlDbType.DateTime;

                case SqlTypes.DateTime2:
                    return SqlDbType.DateTime2;

                case SqlTypes.DateTimeOffset:
                    return SqlDbType.DateTimeOffset;

                case SqlTypes.Decimal:
                    return SqlDbType.Decimal;

                case SqlTypes.Float:
                    return SqlDbType.Float;

                case SqlTypes.Image:
                    return SqlDbType.Image;

                case SqlTypes.Int:
                    return SqlDbType.Int;

                case SqlTypes.Money:
                    return SqlDbType.Money;

                case SqlTypes.NChar:
                    return SqlDbType.NChar;

                case SqlTypes.NText:
                    return SqlDbType.NText;

                case SqlTypes.NVarChar:
                    return SqlDbType.NVarChar;

                case SqlTypes.Real:
                    return SqlDbType.Real;

                case SqlTypes.SmallDateTime:
                    return SqlDbType.SmallDateTime;

                case SqlTypes.SmallInt:
                    return SqlDbType.SmallInt;

                case SqlTypes.SmallMoney:
                    return SqlDbType.SmallMoney;

                case SqlTypes.Structured:
                    return SqlDbType.Structured;

                case SqlTypes.Text:
                    return SqlDbType.Text;

                case SqlTypes.Time:
                    return SqlDbType.Time;

                case SqlTypes.Timestamp:
                    return SqlDbType.Timestamp;

                case SqlTypes.TinyInt:
                    return SqlDbType.TinyInt;

                case SqlTypes.Udt:
                    return SqlDbType.Udt;

                case SqlTypes.UniqueIdentifier:
                    return SqlDbType.UniqueIdentifier;

                case SqlTypes.VarBinary:
                    return SqlDbType.VarBinary;

                case SqlTypes.VarChar:
                    return SqlDbType.VarChar;

                case SqlTypes.Variant:
                    return SqlDbType.Variant;

                case SqlTypes.Xml:
                    return SqlDbType.Xml;

                default:
                    return SqlDbType.Text;
            }
        }

        /// <summary>
        /// The inverse of GetSqlDbType, used by GetObjectDetails to describe columns. Values
        /// outside the listed cases map to SqlTypes.Text.
        /// </summary>
        private SqlTypes GetSqlType(SqlDbType SqlDbType)
        {
            switch (SqlDbType)
            {
                case SqlDbType.BigInt:
                    return SqlTypes.BigInt;

                case SqlDbType.Binary:
                    return SqlTypes.Binary;

                case SqlDbType.Bit:
                    return SqlTypes.Bit;

                case SqlDbType.Char:
                    return SqlTypes.Char;

                case SqlDbType.Date:
                    return SqlTypes.Date;

                case SqlDbType.DateTime:
                    return SqlTypes.DateTime;

                case SqlDbType.DateTime2:
                    return SqlTypes.DateTime2;

                case SqlDbType.DateTimeOffset:
                    return SqlTypes.DateTimeOffset;

                case SqlDbType.Decimal:
                    return SqlTypes.Decimal;

                case SqlDbType.Float:
                    return SqlTypes.Float;

                case SqlDbType.Image:
                    return SqlTypes.Image;

                case SqlDbType.Int:
                    return SqlTypes.Int;

                case SqlDbType.Money:
                    return SqlTypes.Money;

                case SqlDbType.NChar:
                    return SqlTypes.NChar;

                case SqlDbType.NText:
                    return SqlTypes.NText;

                case SqlDbType.NVarChar:
                    return SqlTypes.NVarChar;

                case SqlDbType.Real:
                    return SqlTypes.Real;

                case SqlDbType.SmallDateTime:
                    return SqlTypes.SmallDateTime;

                case SqlDbType.SmallInt:
                    return SqlTypes.SmallInt;

                case SqlDbType.SmallMoney:
                    return SqlTypes.SmallMoney;

                case SqlDbType.Structured:
                    return SqlTypes.Structured;

                case SqlDbType.Text:
                    return SqlTypes.Text;

                case SqlDbType.Time:
                    return SqlTypes.Time;

                case SqlDbType.Timestamp:
                    return SqlTypes.Timestamp;

                case SqlDbType.TinyInt:
                    return SqlTypes.TinyInt;

                case SqlDbType.Udt:
                    return SqlTypes.Udt;

                case SqlDbType.UniqueIdentifier:
                    return SqlTypes.UniqueIdentifier;

                case SqlDbType.VarBinary:
                    return SqlTypes.VarBinary;

                case SqlDbType.VarChar:
                    return SqlTypes.VarChar;

                case SqlDbType.Variant:
                    return SqlTypes.Variant;

                case SqlDbType.Xml:
                    return SqlTypes.Xml;

                default:
                    return SqlTypes.Text;
            }
        }

        #region IDriver Members

        /// <summary>
        /// Adds the parameter to the current command under the normalized name and mapped type, so
        /// it must follow PrepareCommand. When UseEncryption is set, the requested type is replaced
        /// by VarBinary. The returned parameter is the one in the collection, so setting its Value
        /// affects the command.
        /// </summary>
        public IDataParameter CreatDataParameter(string ParamName, SqlTypes ParamSqlDbType, ParameterDirection ParamDirection, bool UseEncryption)
        {
            SqlParameter parameter = _SqlCommand.Parameters.Add(normalizeParamName(ParamName), this.GetSqlDbType(ParamSqlDbType));
            parameter.Direction = ParamDirection;

            if (UseEncryption)
                parameter.SqlDbType = SqlDbType.VarBinary;

            return parameter;
        }

        public IDataParameter GetParameter(string ParamName)
        {
            // Reads a parameter of the current command, for example an output value after
            // execution, by the same normalized name. The SqlParameterCollection name indexer
            // throws IndexOutOfRangeException when the name is absent.
            return _SqlCommand.Parameters[normalizeParamName(ParamName)];
        }

        public object ExecuteScalar()
        {
            // Returns the first column of the first row, or null when there are no rows. The
            // connection must already be open.
            return _SqlCommand.ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            // Returns the count of rows affected as reported by SqlClient. The connection must
            // already be open.
            return _SqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces only the command text. The command type and parameters stay as the last
        /// PrepareCommand left them, and the connection must already be open.
        /// </summary>
        public List<string> GetTableNameList()
        {
            List<string> lstTableNames = new List<string>();
            _SqlCommand.CommandText = GET_TABLE_NAMES_SQL;

            _SqlDataReader = _SqlCommand.ExecuteReader();
            while (_SqlDataReader.Read())
            {
                // Column 0 is the object name from the query.
                lstTableNames.Add(_SqlDataReader[0].ToString());
            }
            //
            // close the data reader
            //
            _SqlDataReader.Close();
            _SqlDataReader.Dispose();
            _SqlDataReader = null;
            return lstTableNames;
        }

        /// <summary>
        /// Same steps as GetTableNameList, with the view query. The command type and parameters
        /// again carry over from the last PrepareCommand.
        /// </summary>
        public List<string> GetViewNameList()
        {
            List<string> lstTableNames = new List<string>();
            _SqlCommand.CommandText = GET_VIEW_NAMES_SQL;

            _SqlDataReader = _SqlCommand.ExecuteReader();
            while (_SqlDataReader.Read())
            {
                lstTableNames.Add(_SqlDataReader[0].ToString());
            }
            //
            // close the data reader
            //
            _SqlDataReader.Close();
            _SqlDataReader.Dispose();
            _SqlDataReader = null;
            return lstTableNames;
        }

        public DBTable GetObjectDetails(string ObjectName)
        {
            // Turns the three 'TABLE_NAME' placeholders into references to one parameter, which
            // the next lines bind. Clearing first drops any parameters left by an earlier command.
            _SqlCommand.CommandText = GET_TABLE_INFO_SQL.Replace("'TABLE_NAME'", "@TableName");
            _SqlCommand.Parameters.Clear();
            // A null name is sent as DBNull, which matches no rows and gives an empty DBTable.
            _SqlCommand.Parameters.AddWithValue("@TableName", (object)ObjectName ?? DBNull.Value);

            _SqlDataReader = _SqlCommand.ExecuteReader();

            DBTable oTableInfo = new DBTable(ObjectName);

            while (_SqlDataReader.Read())
            {
                // The catalog type name is parsed case-insensitively, so "nvarchar" becomes
                // SqlDbType.NVarChar. A name with no matching member makes Enum.Parse throw
                // ArgumentException.
                SqlDbType oSqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), _SqlDataReader[1].ToString(), true);
                int iMaximum_Length = Convert.ToInt32(_SqlDataReader[2]);

                // syscolumns gives length in bytes. Non-positive lengths skip the switch and pass
                // through unchanged.
                if (iMaximum_Length > 0)
                {
                    switch (oSqlDbType)
                    {
                        case SqlDbType.Char:
                        case SqlDbType.Text:
                        case SqlDbType.VarChar:
                            {
                                break;
                            }
                        case SqlDbType.NChar:
                        case SqlDbType.NText:
                        case SqlDbType.NVarChar:
                            {
                                // Unicode types store 2 bytes per character, so an nvarchar(50)
                                // column with length 100 is recorded as 50.
                                iMaximum_Length = iMaximum_Length / 2;
                                break;
                            }
                        default:
                            // Only character types keep a length. Every other type is recorded
                            // with 0.
                            iMaximum_Length = 0;
                            break;
                    }
                }

                // Each field keeps the column name, the type mapped back to SqlTypes and the
                // adjusted length. Only columns 0 to 2 of the query are read here.
                DBField oTableField = new DBField(_SqlDataReader[0].ToString(),
                                                    GetSqlType(oSqlDbType),
                                                    iMaximum_Length);

                oTableInfo.Add(oTableField);

            }
            //
            // close the data reader
            //
            _SqlDataReader.Close();
            // The reader is closed and cleared, as in ReadData, so the connection can run the next
            // command.
            _SqlDataReader.Dispose();
            _SqlDataReader = null;

            return oTableInfo;

        }
    }
        #endregion
}
