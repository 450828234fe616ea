// Stand-in for Microsoft SQL Server (which can't be had here): one client connection (PRELOGIN,
// LOGIN7, then raw TDS or SMP sessions) and the handling of its requests — SQL batches, RPC calls
// and attention — by PostgreSQL. The rules for the PostgreSQL functions are in README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>An error with a SQL Server error number, sent back as an ERROR token.</summary>
    internal sealed class StandInException : Exception
    {
        public readonly int Number;

        public StandInException(int number, string message) : base(message)
        {
            Number = number;
        }
    }

    /// <summary>One TCP client: the handshake, then one or (under MARS) several sessions.</summary>
    internal sealed class Connection
    {
        private static int _lastSpid = 50;
        private readonly TcpClient _client;
        private readonly string _pgBase;
        public readonly ushort Spid = (ushort)Interlocked.Increment(ref _lastSpid);
        public readonly bool Verbose;
        public int PacketSize = 4096;
        public string Database;

        public Connection(TcpClient client, string pgBase, bool verbose)
        {
            _client = client;
            _pgBase = pgBase;
            Verbose = verbose;
        }

        /// <summary>The PostgreSQL connection string: the base one with the login's database.</summary>
        public string PgConnectionString
        {
            get
            {
                NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(_pgBase);
                if (!string.IsNullOrEmpty(Database))
                {
                    b.Database = Database;
                }
                return b.ConnectionString;
            }
        }

        public void Log(string text)
        {
            Console.WriteLine("{0:HH:mm:ss.fff} [{1}] {2}", DateTime.Now, Spid, text);
        }

        public async Task RunAsync()
        {
            using (_client)
            {
                try
                {
                    _client.NoDelay = true;
                    Stream stream = _client.GetStream();
                    RawPipe raw = new RawPipe(stream);
                    TdsMessage message = await TdsMessage.ReadAsync(raw);
                    if (message != null && message.Type == 0x12)
                    {
                        await PreloginAsync(raw, message);
                        message = await TdsMessage.ReadAsync(raw);
                    }
                    if (message == null || message.Type != 0x10 || !await LoginAsync(raw, message))
                    {
                        return;
                    }
                    byte[] first = new byte[1];
                    if (await stream.ReadAsync(first, 0, 1) != 1)
                    {
                        return;
                    }
                    if (first[0] == 0x53)
                    {
                        await new SmpMux(stream, s => new Session(this, s).RunAsync()).RunAsync();
                    }
                    else
                    {
                        raw.Pushback = first[0];
                        await new Session(this, raw).RunAsync();
                    }
                }
                catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
                {
                    Log("connection closed: " + e.Message);
                }
                catch (Exception e)
                {
                    Log("connection failed: " + e);
                }
            }
        }

        /// <summary>Answers PRELOGIN: version, encryption NOT_SUP, instance OK, and the client's own MARS choice.</summary>
        private async Task PreloginAsync(PacketPipe pipe, TdsMessage request)
        {
            byte mars = 0;
            for (int i = 0; i + 5 <= request.Data.Length && request.Data[i] != 0xFF; i += 5)
            {
                int offset = request.Data[i + 1] << 8 | request.Data[i + 2];
                if (request.Data[i] == 0x04 && offset < request.Data.Length)
                {
                    mars = request.Data[offset];
                }
            }
            byte[][] options = { new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { mars } };
            TdsWriter w = new TdsWriter();
            int at = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.U8((byte)i);
                w.U8((byte)(at >> 8));
                w.U8((byte)at);
                w.U8((byte)(options[i].Length >> 8));
                w.U8((byte)options[i].Length);
                at += options[i].Length;
            }
            w.U8(0xFF);
            foreach (byte[] option in options)
            {
                w.Bytes(option);
            }
            await w.SendAsync(pipe, PacketSize, Spid);
        }

        /// <summary>Accepts any user; the login's database picks the PostgreSQL database.</summary>
        private async Task<bool> LoginAsync(PacketPipe pipe, TdsMessage request)
        {
            byte[] d = request.Data;
            uint tdsVersion = BitConverter.ToUInt32(d, 4);
            int packetSize = (int)BitConverter.ToUInt32(d, 8);
            Database = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
            string user = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 40), BitConverter.ToUInt16(d, 42) * 2);
            TdsWriter w = new TdsWriter();
            try
            {
                using (NpgsqlConnection pg = new NpgsqlConnection(PgConnectionString))
                {
                    await pg.OpenAsync();
                    // The login's database becomes the name PostgreSQL reports. An empty Initial
                    // Catalog therefore ends up as the PostgreSQL connection's default database,
                    // not the login's default database as in SQL Server.
                    Database = pg.Database;
                }
            }
            catch (Exception e)
            {
                Log("login refused: " + e.Message);
                w.Message(true, 4060, 1, 11, string.Format("Cannot open database \"{0}\" requested by the login. The login failed. ({1})", Database, e.Message), "");
                w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                await w.SendAsync(pipe, PacketSize, Spid);
                return false;
            }
            // A client that asks for a TDS version below 7.2 is still acknowledged with 7.2 here,
            // whereas SQL Server acknowledges the lower version the client asked for.
            if (tdsVersion < 0x72090002)
            {
                tdsVersion = 0x72090002;
            }
            w.EnvChange(1, Database, "master");
            w.Message(false, 5701, 2, 0, "Changed database context to '" + Database + "'.", "");
            w.EnvChangeCollation();
            w.EnvChange(2, "us_english", "");
            w.LoginAck(tdsVersion);
            PacketSize = packetSize >= 512 && packetSize <= 32767 ? packetSize : 4096;
            w.EnvChange(4, PacketSize.ToString(CultureInfo.InvariantCulture), "4096");
            w.Done(0xFD, TdsWriter.DoneFinal, 0, 0);
            await w.SendAsync(pipe, 4096, Spid);
            Log(string.Format("login user={0} database={1} tds=0x{2:X8} packet={3}", user, Database, tdsVersion, PacketSize));
            return true;
        }
    }

    /// <summary>An RPC parameter as sent: name with @, output flag, declared type, value.</summary>
    internal sealed class RpcParam
    {
        public string Name;
        public bool IsOutput;
        public ParamType Type;
        public object Value;

        public string Bare => Name.TrimStart('@');
    }

    /// <summary>A PostgreSQL function or procedure as pg_proc describes it.</summary>
    internal sealed class ProcInfo
    {
        public string Schema, Name, Kind, ReturnType;
        public bool ReturnsSet;
        public string[] ArgNames, ArgModes;
        public int DefaultCount;

        public string ModeOf(int i) => ArgModes.Length == 0 ? "i" : ArgModes[i];

        public bool IsInput(int i)
        {
            string m = ModeOf(i);
            return m == "i" || m == "b" || m == "v";
        }

        public int Find(string name, bool input)
        {
            for (int i = 0; i < ArgNames.Length; i++)
            {
                if (IsInput(i) == input && string.Equals(ArgNames[i], name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }

    /// <summary>A result set read whole from PostgreSQL.</summary>
    internal sealed class ResultSet
    {
        public readonly List<string> Names = new List<string>();
        public readonly List<string> PgTypes = new List<string>();
        public readonly List<object[]> Rows = new List<object[]>();

        public int IndexOf(string name) => Names.FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));

        public object First(int column) => Rows.Count > 0 ? Rows[0][column] : null;
    }

    /// <summary>One TDS session: handles its requests in order, with its own PostgreSQL connection.</summary>
    internal sealed class Session
    {
        private static readonly Regex SessionSetting = new Regex(
            @"^\s*(SET\s+(NOCOUNT|ANSI_\w+|QUOTED_IDENTIFIER|ARITHABORT|CONCAT_NULL_YIELDS_NULL|NUMERIC_ROUNDABORT|XACT_ABORT|" +
            @"IMPLICIT_TRANSACTIONS|TEXTSIZE|LANGUAGE|DATEFORMAT|DATEFIRST|LOCK_TIMEOUT|DEADLOCK_PRIORITY|CURSOR_CLOSE_ON_COMMIT|" +
            @"FMTONLY|NO_BROWSETABLE|ROWCOUNT|STATISTICS|TRANSACTION\s+ISOLATION\s+LEVEL)\b[^;\r\n]*[;\s]*)+$",
            RegexOptions.IgnoreCase);
        private static readonly Regex UseDatabase = new Regex(@"^\s*USE\s+\[?([^\]\s;]+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// A procedure name longer than PostgreSQL's 63-byte identifiers stands for the function named
        /// by its first 54 characters, '_' and the first 8 hex digits of the MD5 of the whole name.
        /// </summary>
        private const string LookupSql =
            "WITH q(name) AS (SELECT CASE WHEN octet_length($1) > 63 THEN left($1, 54) || '_' || left(md5($1), 8) ELSE $1 END) " +
            "SELECT n.nspname, p.proname, p.prokind::text, p.proretset, p.prorettype::regtype::text, " +
            "coalesce(p.proargnames, '{}'::text[]), coalesce(p.proargmodes::text[], '{}'::text[]), p.pronargdefaults " +
            "FROM q, pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace " +
            "WHERE lower(p.proname) = lower(q.name) AND n.nspname = ANY (current_schemas(false)) " +
            "ORDER BY (p.proname = q.name) DESC, array_position(current_schemas(false), n.nspname), p.oid LIMIT 1";

        private readonly Connection _conn;
        private readonly PacketPipe _pipe;
        private readonly TdsWriter _out = new TdsWriter();
        private NpgsqlConnection _pg;
        private NpgsqlCommand _current;

        public Session(Connection conn, PacketPipe pipe)
        {
            _conn = conn;
            _pipe = pipe;
        }

        /// <summary>
        /// Handles requests in order. While one runs, the next message is already being read, so
        /// an attention (cancel, timeout) can stop the PostgreSQL command; the response then
        /// becomes a DONE with the attention bit alone.
        /// </summary>
        public async Task RunAsync()
        {
            try
            {
                Task<TdsMessage> next = TdsMessage.ReadAsync(_pipe);
                TdsMessage message;
                while ((message = await next) != null)
                {
                    next = TdsMessage.ReadAsync(_pipe);
                    bool attention = message.Type == 0x06;
                    if (!attention)
                    {
                        Task work = HandleAsync(message);
                        while (!work.IsCompleted && await Task.WhenAny(work, next) == next && next.IsCompletedSuccessfully && next.Result?.Type == 0x06)
                        {
                            attention = true;
                            next = TdsMessage.ReadAsync(_pipe);
                            _conn.Log("attention: cancelling the running command");
                            _current?.Cancel();
                        }
                        await work;
                    }
                    if (attention)
                    {
                        _out.Clear();
                        _out.Done(0xFD, TdsWriter.DoneAttn, 0, 0);
                    }
                    await _out.SendAsync(_pipe, _conn.PacketSize, _conn.Spid);
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
            {
                _conn.Log("session closed: " + e.Message);
            }
            catch (Exception e)
            {
                _conn.Log("session failed: " + e);
            }
            finally
            {
                _pg?.Dispose();
            }
        }

        private async Task HandleAsync(TdsMessage message)
        {
            _current = null;
            switch (message.Type)
            {
                case 0x01:
                    await BatchAsync(message.Data);
                    break;
                case 0x03:
                    await RpcAsync(message.Data);
                    break;
                default:
                    Fail(new StandInException(50000, string.Format("TDS request type 0x{0:X2} is not supported by the stand-in (transactions, bulk load).", message.Type)), "");
                    _out.Done(0xFD, TdsWriter.DoneError, 0, 0);
                    break;
            }
        }

        private async Task<NpgsqlConnection> PgAsync()
        {
            if (_pg != null && _pg.FullState != System.Data.ConnectionState.Open)
            {
                _pg.Dispose();
                _pg = null;
            }
            if (_pg == null)
            {
                NpgsqlConnection pg = new NpgsqlConnection(_conn.PgConnectionString);
                await pg.OpenAsync();
                _pg = pg;
            }
            return _pg;
        }

        private static string Quote(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";

        /// <summary>Sends an exception as an ERROR token (severity 16), so SqlClient throws SqlException.</summary>
        private void Fail(Exception e, string procedure)
        {
            int number = 50000;
            string text = e.Message;
            if (e is PostgresException pe)
            {
                text = pe.MessageText + (string.IsNullOrEmpty(pe.Detail) ? "" : " (" + pe.Detail + ")");
                // Only PostgreSQL unique violations (23505) and foreign-key violations (23503) get
                // SQL Server numbers, 2627 and 547. Every other error goes out as 50000, and Fail
                // always sends severity 16, where SQL Server gives each error its own number and
                // severity.
                number = pe.SqlState == "23505" ? 2627 : pe.SqlState == "23503" ? 547 : 50000;
            }
            else if (e is StandInException se)
            {
                number = se.Number;
            }
            else if (e is NpgsqlException || e is InvalidOperationException)
            {
                _pg?.Dispose();
                _pg = null;
            }
            bool expected = e is PostgresException || e is StandInException || e is OperationCanceledException;
            _conn.Log("error in " + (procedure == "" ? "batch" : procedure) + ": " + (expected ? text : e.ToString()));
            _out.Message(true, number, 1, 16, text, procedure);
        }

        private async Task BatchAsync(byte[] data)
        {
            TdsReader r = new TdsReader(data);
            r.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
            if (_conn.Verbose)
            {
                _conn.Log("batch: " + sql);
            }
            // These SET options get a bare DONE and are not applied, whereas SQL Server changes
            // the session's settings. A batch that mixes them with other statements does not match
            // the pattern and goes to PostgreSQL unchanged.
            if (SessionSetting.IsMatch(sql))
            {
                _out.Done(0xFD, TdsWriter.DoneFinal, 0, 0);
                return;
            }
            try
            {
                Match use = UseDatabase.Match(sql);
                if (use.Success)
                {
                    string old = _conn.Database;
                    _conn.Database = use.Groups[1].Value;
                    _pg?.Dispose();
                    _pg = null;
                    await PgAsync();
                    _out.EnvChange(1, _conn.Database, old);
                    _out.Done(0xFD, TdsWriter.DoneFinal, 0, 0);
                    return;
                }
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, await PgAsync()))
                {
                    long affected = await RunAsync(cmd, 0xFD);
                    _out.Done(0xFD, affected >= 0 ? TdsWriter.DoneCount : TdsWriter.DoneFinal, TdsWriter.CmdUpdate, Math.Max(0, affected));
                }
            }
            catch (Exception e)
            {
                Fail(e, "");
                _out.Done(0xFD, TdsWriter.DoneError, 0, 0);
            }
        }

        /// <summary>Runs a plain SQL command and writes each of its result sets; returns rows changed.</summary>
        private async Task<long> RunAsync(NpgsqlCommand cmd, byte doneToken)
        {
            cmd.CommandTimeout = 0;
            _current = cmd;
            using (NpgsqlDataReader reader = await cmd.ExecuteReaderAsync())
            {
                do
                {
                    if (reader.FieldCount > 0)
                    {
                        WriteResult(await ReadResultAsync(reader), doneToken);
                    }
                }
                while (await reader.NextResultAsync());
                return reader.RecordsAffected;
            }
        }

        private static async Task<ResultSet> ReadResultAsync(NpgsqlDataReader reader)
        {
            ResultSet rs = new ResultSet();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                rs.Names.Add(reader.GetName(i));
                rs.PgTypes.Add(reader.GetPostgresType(i).InternalName);
            }
            while (await reader.ReadAsync())
            {
                object[] row = new object[reader.FieldCount];
                for (int i = 0; i < row.Length; i++)
                {
                    row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                }
                rs.Rows.Add(row);
            }
            return rs;
        }

        /// <summary>Writes COLMETADATA, the rows and a DONE/DONEINPROC token with the row count.</summary>
        private void WriteResult(ResultSet rs, byte doneToken)
        {
            TdsType[] types = new TdsType[rs.Names.Count];
            for (int c = 0; c < types.Length; c++)
            {
                types[c] = ColumnType(rs.PgTypes[c], rs.Rows.Select(row => row[c]).Where(v => v != null).ToList());
            }
            _out.ColMetadata(rs.Names, types);
            foreach (object[] row in rs.Rows)
            {
                _out.Row(types, row);
            }
            _out.Done(doneToken, TdsWriter.DoneMore | TdsWriter.DoneCount, TdsWriter.CmdSelect, rs.Rows.Count);
        }

        private static bool IsDateTimeRange(object v)
        {
            DateTime dt = TdsWriter.ToDateTime(v);
            return dt.Year >= 1753;
        }

        private static byte ScaleOf(object v) => (byte)Math.Min(28, (decimal.GetBits(Convert.ToDecimal(v, CultureInfo.InvariantCulture))[3] >> 16) & 0xFF);

        /// <summary>The TDS type that a PostgreSQL column (by internal type name) goes back as.</summary>
        private static TdsType ColumnType(string pgType, List<object> values)
        {
            // SQL Server reports a column's declared type, but here the type is chosen from the
            // values. Numeric takes the largest scale among its values, or 0 with no rows (values
            // 1.5 and 2.25 give scale 2). Timestamps become datetime unless some value falls
            // before 1753. Text and bytea are sent as max types only when some value is longer
            // than 4000 characters or 8000 bytes.
            switch (pgType)
            {
                case "int2": return new TdsType(Kind.Int, 2);
                case "int4": return new TdsType(Kind.Int, 4);
                case "int8": case "oid": return new TdsType(Kind.Int, 8);
                case "bool": return new TdsType(Kind.Bit);
                case "float4": return new TdsType(Kind.Float, 4);
                case "float8": return new TdsType(Kind.Float, 8);
                case "money": return new TdsType(Kind.Money);
                case "numeric": return new TdsType(Kind.Decimal, 0, values.Count == 0 ? (byte)0 : values.Max(ScaleOf));
                case "timestamp": case "timestamptz":
                    return values.All(IsDateTimeRange) ? new TdsType(Kind.DateTime) : new TdsType(Kind.DateTime2, 0, 7);
                case "date": return new TdsType(Kind.Date);
                case "time": return new TdsType(Kind.Time, 0, 7);
                case "uuid": return new TdsType(Kind.Guid);
                case "bytea": return new TdsType(Kind.VarBinary, 0, 0, values.Any(v => ((byte[])v).Length > 8000));
                default: return new TdsType(Kind.NVarChar, 0, 0, values.Any(v => TdsWriter.ToText(v).Length > 4000));
            }
        }

        private async Task RpcAsync(byte[] data)
        {
            TdsReader r = new TdsReader(data);
            r.SkipAllHeaders();
            while (!r.AtEnd)
            {
                string name;
                List<RpcParam> ps = new List<RpcParam>();
                try
                {
                    ushort nameLength = r.U16();
                    // Of the system procedures sent by ID, only ID 10 (sp_executesql) is
                    // recognised. Any other ID is given the name "system procedure" and is then
                    // looked up as a PostgreSQL function of that name, whereas SQL Server runs the
                    // system procedure itself.
                    name = nameLength == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "system procedure") : r.Unicode(nameLength);
                    r.U16();
                    while (!r.AtEnd && r.Peek() != 0xFF && r.Peek() != 0xFE)
                    {
                        RpcParam p = new RpcParam { Name = r.BVarChar(), IsOutput = (r.U8() & 0x01) != 0 };
                        p.Type = r.TypeInfo();
                        p.Value = r.Value(p.Type);
                        ps.Add(p);
                    }
                }
                catch (Exception e)
                {
                    Fail(e, "");
                    _out.Done(0xFE, TdsWriter.DoneError, TdsWriter.CmdExecute, 0);
                    return;
                }
                bool last = r.AtEnd;
                if (!last)
                {
                    r.U8();
                }
                ushort more = last ? TdsWriter.DoneFinal : TdsWriter.DoneMore;
                if (_conn.Verbose)
                {
                    _conn.Log("rpc: " + name + " " + string.Join(", ", ps.Select(p => p.Name + (p.IsOutput ? " OUT" : "") + "=" + (TdsWriter.ToText(p.Value) ?? "NULL"))));
                }
                try
                {
                    if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        await ExecuteSqlAsync(ps, more);
                    }
                    else
                    {
                        await CallAsync(ProcedureName(name), ps, more);
                    }
                }
                catch (Exception e)
                {
                    Fail(e, name);
                    _out.Done(0xFE, (ushort)(TdsWriter.DoneError | more), TdsWriter.CmdExecute, 0);
                }
            }
        }

        /// <summary>"[db].[dbo].[Name]", "dbo.Name" and "Name" all name the function Name.</summary>
        private static string ProcedureName(string name)
        {
            string last = name.Split('.').Last().Trim();
            return last.Trim('[', ']', '"');
        }

        /// <summary>sp_executesql: the statement goes to PostgreSQL with its @name parameters.</summary>
        private async Task ExecuteSqlAsync(List<RpcParam> ps, ushort more)
        {
            if (ps.Count == 0 || !(ps[0].Value is string sql))
            {
                throw new StandInException(8144, "sp_executesql needs a statement.");
            }
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, await PgAsync()))
            {
                // The second parameter, the declaration list, is skipped. Every value goes as text
                // of unknown type, so PostgreSQL infers the parameter types, where SQL Server
                // would use the declared ones.
                foreach (RpcParam p in ps.Skip(2))
                {
                    cmd.Parameters.Add(new NpgsqlParameter(p.Bare, NpgsqlDbType.Unknown) { Value = (object)TdsWriter.ToText(p.Value) ?? DBNull.Value });
                }
                long affected = await RunAsync(cmd, 0xFF);
                _out.ReturnStatus(0);
                _out.Done(0xFE, (ushort)(more | (affected >= 0 ? TdsWriter.DoneCount : 0)), TdsWriter.CmdExecute, Math.Max(0, affected));
            }
        }

        private async Task<ProcInfo> LookupAsync(NpgsqlConnection pg, string name)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(LookupSql, pg))
            {
                cmd.Parameters.Add(new NpgsqlParameter { Value = name });
                using (NpgsqlDataReader reader = await cmd.ExecuteReaderAsync())
                {
                    if (!await reader.ReadAsync())
                    {
                        return null;
                    }
                    return new ProcInfo
                    {
                        Schema = reader.GetString(0),
                        Name = reader.GetString(1),
                        Kind = reader.GetString(2),
                        ReturnsSet = reader.GetBoolean(3),
                        ReturnType = reader.GetString(4),
                        ArgNames = reader.GetFieldValue<string[]>(5),
                        ArgModes = reader.GetFieldValue<string[]>(6),
                        DefaultCount = reader.GetInt16(7),
                    };
                }
            }
        }

        /// <summary>A stored-procedure call, handed on to the PostgreSQL function of the same name.</summary>
        private async Task CallAsync(string name, List<RpcParam> ps, ushort more)
        {
            NpgsqlConnection pg = await PgAsync();
            ProcInfo info = await LookupAsync(pg, name);
            if (info == null)
            {
                throw new StandInException(2812, "Could not find stored procedure '" + name + "'.");
            }
            List<string> args = new List<string>();
            HashSet<int> supplied = new HashSet<int>();
            NpgsqlCommand cmd = new NpgsqlCommand { Connection = pg, CommandTimeout = 0 };
            foreach (RpcParam p in ps)
            {
                int i = info.Find(p.Bare, true);
                if (i < 0)
                {
                    if (p.IsOutput && info.Find(p.Bare, false) >= 0)
                    {
                        continue;
                    }
                    throw new StandInException(8145, p.Name + " is not a parameter for procedure " + name + ".");
                }
                supplied.Add(i);
                args.Add(Quote(info.ArgNames[i]) + " => $" + (cmd.Parameters.Count + 1));
                // The value goes as text of unknown type for PostgreSQL to cast to the argument's
                // type. The type declared in the RPC call is not used for the call, only later for
                // the output parameter's token.
                cmd.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Unknown, Value = (object)TdsWriter.ToText(p.Value) ?? DBNull.Value });
            }
            int inputs = Enumerable.Range(0, info.ArgNames.Length).Count(info.IsInput);
            int seen = 0;
            for (int i = 0; i < info.ArgNames.Length; i++)
            {
                if (info.IsInput(i) && seen++ < inputs - info.DefaultCount && !supplied.Contains(i))
                {
                    throw new StandInException(201, "Procedure or function '" + name + "' expects parameter '@" + info.ArgNames[i] + "', which was not supplied.");
                }
                if (info.Kind == "p" && info.ModeOf(i) == "o")
                {
                    args.Add(Quote(info.ArgNames[i]) + " => NULL");
                }
            }
            cmd.CommandText = (info.Kind == "p" ? "CALL " : "SELECT * FROM ") + Quote(info.Schema) + "." + Quote(info.Name) + "(" + string.Join(", ", args) + ")";

            List<ResultSet> results = new List<ResultSet>();
            bool cursors = info.ReturnType == "refcursor";
            _current = cmd;
            using (cmd)
            using (NpgsqlTransaction tx = cursors ? await pg.BeginTransactionAsync() : null)
            {
                using (NpgsqlDataReader reader = await cmd.ExecuteReaderAsync())
                {
                    if (reader.FieldCount > 0 && !(info.Kind == "f" && info.ReturnType == "void"))
                    {
                        results.Add(await ReadResultAsync(reader));
                    }
                }
                if (cursors)
                {
                    List<string> names = results[0].Rows.Select(row => row[0] as string).Where(n => n != null).ToList();
                    results.Clear();
                    foreach (string cursor in names)
                    {
                        using (NpgsqlCommand fetch = _current = new NpgsqlCommand("FETCH ALL FROM " + Quote(cursor), pg, tx))
                        using (NpgsqlDataReader reader = await fetch.ExecuteReaderAsync())
                        {
                            results.Add(await ReadResultAsync(reader));
                        }
                    }
                    await tx.CommitAsync();
                }
            }

            // Return status: a "ReturnValue" column, or the value of a function returning one integer.
            ResultSet first = results.Count > 0 && !cursors ? results[0] : null;
            HashSet<int> consumed = new HashSet<int>();
            int status = 0;
            if (first != null)
            {
                int rv = first.IndexOf("ReturnValue");
                if (rv >= 0)
                {
                    consumed.Add(rv);
                    status = Status(first.First(rv));
                }
                else if (!info.ReturnsSet && first.Names.Count == 1 && (info.ReturnType == "integer" || info.ReturnType == "bigint" || info.ReturnType == "smallint"))
                {
                    status = Status(first.First(0));
                }
            }
            // Output parameters: the column of the same name, else the value sent.
            List<object> outputs = new List<object>();
            foreach (RpcParam p in ps.Where(p => p.IsOutput))
            {
                int c = first == null ? -1 : first.IndexOf(p.Bare);
                if (c >= 0)
                {
                    consumed.Add(c);
                }
                outputs.Add(c >= 0 ? first.First(c) : p.Value);
            }
            long rows = 0;
            foreach (ResultSet rs in results)
            {
                rows += rs.Rows.Count;
                if (rs != first || consumed.Count < rs.Names.Count)
                {
                    WriteResult(rs, 0xFF);
                }
            }
            _out.ReturnStatus(status);
            int k = 0;
            for (int i = 0; i < ps.Count; i++)
            {
                if (ps[i].IsOutput)
                {
                    object value = outputs[k++];
                    _out.ReturnValue(i, ps[i].Name, OutputType(ps[i].Type.Output(), value), value);
                }
            }
            _out.Done(0xFE, (ushort)(more | (results.Count > 0 ? TdsWriter.DoneCount : 0)), TdsWriter.CmdExecute, rows);
            if (_conn.Verbose)
            {
                _conn.Log(string.Format("  -> {0}: {1} result set(s), {2} row(s), status {3}", cmd.CommandText, results.Count, rows, status));
            }
        }

        private static int Status(object v)
        {
            if (v == null)
            {
                return 0;
            }
            long n = v is bool b ? (b ? 1 : 0) : Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (n < int.MinValue || n > int.MaxValue)
            {
                throw new StandInException(50000, "The return value " + n + " does not fit a SQL Server int return status.");
            }
            return (int)n;
        }

        /// <summary>The declared type of an output parameter, widened to hold the value.</summary>
        private static TdsType OutputType(TdsType t, object value)
        {
            if (value == null)
            {
                return t;
            }
            if (t.Kind == Kind.Decimal)
            {
                t.Scale = Math.Max(t.Scale, ScaleOf(value));
            }
            else if (t.Kind == Kind.NVarChar && TdsWriter.ToText(value).Length > 4000)
            {
                t.Max = true;
            }
            else if (t.Kind == Kind.VarBinary && value is byte[] bytes && bytes.Length > 8000)
            {
                t.Max = true;
            }
            return t;
        }
    }
}
