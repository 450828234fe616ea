// Stand-in for Microsoft SQL Server (which can't be had here): TDS 7.x [MS-TDS] messages, tokens and
// data types — reading request values and writing response tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    internal sealed class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Data;

        /// <summary>Concatenates packets up to the end-of-message bit; null when the peer has gone.</summary>
        public static async Task<TdsMessage> ReadAsync(PacketPipe pipe)
        {
            TdsMessage message = null;
            List<byte> data = new List<byte>();
            while (true)
            {
                byte[] packet = await pipe.ReadPacketAsync();
                if (packet == null)
                {
                    return null;
                }
                if (message == null)
                {
                    message = new TdsMessage { Type = packet[0], Status = packet[1] };
                }
                for (int i = 8; i < packet.Length; i++)
                {
                    data.Add(packet[i]);
                }
                if ((packet[1] & 0x01) != 0)
                {
                    message.Data = data.ToArray();
                    return message;
                }
            }
        }
    }

    /// <summary>The types of values that go back to the client (result columns, output parameters).</summary>
    internal enum Kind
    {
        Int, Bit, Float, Money, Decimal, DateTime, DateTime2, Date, Time, Guid, NVarChar, VarBinary
    }

    internal struct TdsType
    {
        public Kind Kind;
        public int Size;        // Int: 1 (tinyint), 2, 4, 8; Float: 4, 8
        public byte Scale;      // Decimal, DateTime2, Time
        public bool Max;        // NVarChar/VarBinary: (max), sent as PLP

        public TdsType(Kind kind, int size = 0, byte scale = 0, bool max = false)
        {
            Kind = kind;
            Size = size;
            Scale = scale;
            Max = max;
        }
    }

    /// <summary>The type of a request parameter as the client declared it (TYPE_INFO).</summary>
    internal sealed class ParamType
    {
        public byte Type;
        public int Length;
        public byte Precision;
        public byte Scale;
        public int CodePage = 1252;
        public bool Plp;

        public bool IsChar => Type == 0xA7 || Type == 0xAF || Type == 0x23 || Type == 0x27 || Type == 0x2F;

        public bool IsNChar => Type == 0xE7 || Type == 0xEF || Type == 0x63 || Type == 0xF1;

        public bool IsBinary => Type == 0xA5 || Type == 0xAD || Type == 0x22 || Type == 0x25 || Type == 0x2D;

        /// <summary>The type an output value of this parameter goes back in.</summary>
        public TdsType Output()
        {
            switch (Type)
            {
                case 0x30: return new TdsType(Kind.Int, 1);
                case 0x34: return new TdsType(Kind.Int, 2);
                case 0x38: return new TdsType(Kind.Int, 4);
                case 0x7F: return new TdsType(Kind.Int, 8);
                case 0x26: return new TdsType(Kind.Int, Length);
                case 0x32: case 0x68: return new TdsType(Kind.Bit);
                case 0x3B: return new TdsType(Kind.Float, 4);
                case 0x3E: return new TdsType(Kind.Float, 8);
                case 0x6D: return new TdsType(Kind.Float, Length);
                case 0x3C: case 0x7A: case 0x6E: return new TdsType(Kind.Money);
                case 0x37: case 0x3F: case 0x6A: case 0x6C: return new TdsType(Kind.Decimal, 0, Math.Min(Scale, (byte)28));
                case 0x3A: case 0x3D: case 0x6F: return new TdsType(Kind.DateTime);
                case 0x28: return new TdsType(Kind.Date);
                case 0x29: return new TdsType(Kind.Time, 0, Scale);
                case 0x2A: case 0x2B: return new TdsType(Kind.DateTime2, 0, Scale);
                case 0x24: return new TdsType(Kind.Guid);
            }
            if (IsBinary)
            {
                return new TdsType(Kind.VarBinary, 0, 0, Plp || Type == 0x22);
            }
            return new TdsType(Kind.NVarChar, 0, 0, Plp || Type == 0x23 || Type == 0x63 || Type == 0xF1);
        }
    }

    /// <summary>Reads little-endian values from a request message.</summary>
    internal sealed class TdsReader
    {
        private readonly byte[] _data;
        public int Pos;

        public TdsReader(byte[] data, int pos = 0)
        {
            _data = data;
            Pos = pos;
        }

        public bool AtEnd => Pos >= _data.Length;

        public byte Peek() => _data[Pos];

        public byte U8() => _data[Pos++];

        public ushort U16()
        {
            ushort v = BitConverter.ToUInt16(_data, Pos);
            Pos += 2;
            return v;
        }

        public uint U32()
        {
            uint v = BitConverter.ToUInt32(_data, Pos);
            Pos += 4;
            return v;
        }

        public ulong U64()
        {
            ulong v = BitConverter.ToUInt64(_data, Pos);
            Pos += 8;
            return v;
        }

        public byte[] Bytes(int count)
        {
            byte[] v = new byte[count];
            Buffer.BlockCopy(_data, Pos, v, 0, count);
            Pos += count;
            return v;
        }

        public string Unicode(int chars)
        {
            string v = Encoding.Unicode.GetString(_data, Pos, chars * 2);
            Pos += chars * 2;
            return v;
        }

        public string BVarChar() => Unicode(U8());

        public string UsVarChar() => Unicode(U16());

        /// <summary>Skips ALL_HEADERS (TDS 7.2+) at the start of a SQL batch or RPC request.</summary>
        public void SkipAllHeaders()
        {
            // Every header is skipped unread, including any transaction descriptor. SQL Server
            // uses that descriptor to tie the request to an open transaction; here no request is
            // tied to one.
            if (_data.Length >= 4)
            {
                uint total = BitConverter.ToUInt32(_data, 0);
                if (total >= 4 && total <= _data.Length)
                {
                    Pos = (int)total;
                }
            }
        }

        /// <summary>Reads TYPE_INFO of an RPC parameter.</summary>
        public ParamType TypeInfo()
        {
            ParamType t = new ParamType { Type = U8() };
            switch (t.Type)
            {
                case 0x1F: case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B:
                case 0x3C: case 0x3D: case 0x3E: case 0x7A: case 0x7F: case 0x28:
                    break;
                case 0x29: case 0x2A: case 0x2B:
                    t.Scale = U8();
                    break;
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    t.Length = U8();
                    t.Precision = U8();
                    t.Scale = U8();
                    break;
                case 0x22: case 0x23: case 0x63:
                    t.Length = (int)U32();
                    if (t.Type != 0x22)
                    {
                        t.CodePage = CodePageOf(Bytes(5));
                    }
                    break;
                case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
                    t.Length = U16();
                    t.Plp = t.Length == 0xFFFF;
                    if (t.Type == 0xA7 || t.Type == 0xAF || t.Type == 0xE7 || t.Type == 0xEF)
                    {
                        t.CodePage = CodePageOf(Bytes(5));
                    }
                    break;
                case 0xF1:
                    t.Plp = true;
                    if (U8() != 0)
                    {
                        BVarChar();
                        BVarChar();
                        UsVarChar();
                    }
                    break;
                case 0x62:
                    t.Length = (int)U32();
                    break;
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                case 0x25: case 0x27: case 0x2D: case 0x2F:
                    t.Length = U8();
                    if (t.Type == 0x27 || t.Type == 0x2F)
                    {
                        t.CodePage = CodePageOf(Bytes(5));
                    }
                    break;
                // Parameter types outside these cases, such as table-valued and CLR user-defined
                // type parameters, end the request with an exception. SQL Server accepts them.
                default:
                    throw new NotSupportedException(string.Format("parameter data type 0x{0:X2} is not supported by the stand-in", t.Type));
            }
            return t;
        }

        /// <summary>Reads a parameter value as a .NET value (null for NULL).</summary>
        public object Value(ParamType t)
        {
            byte[] raw;
            switch (t.Type)
            {
                case 0x1F: return null;
                case 0x30: return (long)U8();
                case 0x32: return U8() != 0;
                case 0x34: return (long)(short)U16();
                case 0x38: return (long)(int)U32();
                case 0x7F: return (long)U64();
                case 0x3B: return (double)BitConverter.ToSingle(Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(Bytes(8), 0);
                case 0x3C: return Money(8, Bytes(8));
                case 0x7A: return Money(4, Bytes(4));
                case 0x3D: return DateTimeOf(Bytes(8));
                case 0x3A: return DateTimeOf(Bytes(4));
                case 0x22: case 0x23: case 0x63:
                    uint length = U32();
                    raw = length == 0xFFFFFFFF ? null : Bytes((int)length);
                    break;
                case 0x62:
                    return Variant();
                default:
                    if (t.Plp)
                    {
                        raw = Plp();
                    }
                    else if (t.Type == 0xA5 || t.Type == 0xA7 || t.Type == 0xAD || t.Type == 0xAF || t.Type == 0xE7 || t.Type == 0xEF)
                    {
                        ushort len = U16();
                        raw = len == 0xFFFF ? null : Bytes(len);
                    }
                    else
                    {
                        byte len = U8();
                        raw = len == 0 && t.Type != 0x27 && t.Type != 0x25 ? null : Bytes(len);
                    }
                    break;
            }
            if (raw == null)
            {
                return null;
            }
            if (t.IsNChar)
            {
                return Encoding.Unicode.GetString(raw);
            }
            if (t.IsChar)
            {
                return Encoding.GetEncoding(t.CodePage).GetString(raw);
            }
            if (t.IsBinary)
            {
                return raw;
            }
            switch (t.Type)
            {
                case 0x26:
                    return raw.Length == 1 ? raw[0] : raw.Length == 2 ? BitConverter.ToInt16(raw, 0) : raw.Length == 4 ? BitConverter.ToInt32(raw, 0) : BitConverter.ToInt64(raw, 0);
                case 0x68: return raw[0] != 0;
                case 0x6D: return raw.Length == 4 ? BitConverter.ToSingle(raw, 0) : BitConverter.ToDouble(raw, 0);
                case 0x6E: return Money(raw.Length, raw);
                case 0x6F: return DateTimeOf(raw);
                case 0x24: return new Guid(raw);
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    BigInteger mantissa = new BigInteger(raw.AsSpan(1), true);
                    return DecimalText(raw[0] == 0 ? -mantissa : mantissa, t.Scale);
                case 0x28: return Date(raw, 0);
                case 0x29: return TimeOf(raw, 0, raw.Length, t.Scale);
                case 0x2A: return Date(raw, raw.Length - 3).Add(TimeOf(raw, 0, raw.Length - 3, t.Scale));
                case 0x2B:
                    DateTime utc = Date(raw, raw.Length - 5).Add(TimeOf(raw, 0, raw.Length - 5, t.Scale));
                    TimeSpan offset = TimeSpan.FromMinutes(BitConverter.ToInt16(raw, raw.Length - 2));
                    return new DateTimeOffset(utc.Add(offset), offset);
            }
            throw new NotSupportedException(string.Format("parameter data type 0x{0:X2} is not supported by the stand-in", t.Type));
        }

        /// <summary>
        /// A sql_variant value: its length (0 for NULL), the base type, the base type's properties
        /// and the value, read as a parameter of the base type.
        /// </summary>
        private object Variant()
        {
            uint total = U32();
            if (total == 0)
            {
                return null;
            }
            ParamType b = new ParamType { Type = U8() };
            byte[] props = Bytes(U8());
            byte[] data = Bytes((int)total - 2 - props.Length);
            List<byte> value = new List<byte>();
            switch (b.Type)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E:
                case 0x3C: case 0x7A: case 0x3D: case 0x3A:
                    break;
                case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
                    if (b.Type == 0xA7 || b.Type == 0xAF || b.Type == 0xE7 || b.Type == 0xEF)
                    {
                        b.CodePage = CodePageOf(props);
                    }
                    value.AddRange(BitConverter.GetBytes((ushort)data.Length));
                    break;
                case 0x29: case 0x2A: case 0x2B:
                    b.Scale = props[0];
                    value.Add((byte)data.Length);
                    break;
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    b.Precision = props[0];
                    b.Scale = props[1];
                    value.Add((byte)data.Length);
                    break;
                default:
                    value.Add((byte)data.Length);
                    break;
            }
            value.AddRange(data);
            return new TdsReader(value.ToArray()).Value(b);
        }

        private byte[] Plp()
        {
            ulong total = U64();
            if (total == ulong.MaxValue)
            {
                return null;
            }
            List<byte> data = new List<byte>();
            uint chunk;
            while ((chunk = U32()) != 0)
            {
                data.AddRange(Bytes((int)chunk));
            }
            return data.ToArray();
        }

        private static decimal Money(int size, byte[] raw)
        {
            long units = size == 4 ? BitConverter.ToInt32(raw, 0) : ((long)BitConverter.ToInt32(raw, 0) << 32) | BitConverter.ToUInt32(raw, 4);
            return units / 10000m;
        }

        private static DateTime DateTimeOf(byte[] raw)
        {
            if (raw.Length == 4)
            {
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(raw, 0)).AddMinutes(BitConverter.ToUInt16(raw, 2));
            }
            int days = BitConverter.ToInt32(raw, 0);
            uint ticks = BitConverter.ToUInt32(raw, 4);
            return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10.0 / 3.0));
        }

        private static DateTime Date(byte[] raw, int at) => DateTime.MinValue.AddDays(raw[at] | raw[at + 1] << 8 | raw[at + 2] << 16);

        private static TimeSpan TimeOf(byte[] raw, int at, int length, byte scale)
        {
            long units = 0;
            for (int i = length - 1; i >= 0; i--)
            {
                units = units << 8 | raw[at + i];
            }
            for (int i = scale; i < 7; i++)
            {
                units *= 10;
            }
            return new TimeSpan(units);
        }

        private static string DecimalText(BigInteger value, int scale)
        {
            string digits = BigInteger.Abs(value).ToString(CultureInfo.InvariantCulture).PadLeft(scale + 1, '0');
            string text = scale == 0 ? digits : digits.Substring(0, digits.Length - scale) + "." + digits.Substring(digits.Length - scale);
            return value.Sign < 0 ? "-" + text : text;
        }

        /// <summary>The code page of a 5-byte collation: a Windows collation's LCID, or 1252.</summary>
        private static int CodePageOf(byte[] collation)
        {
            int language = (collation[0] | collation[1] << 8) & 0x3FF;
            // Only a few Windows collation languages map to 1250, 1251, 1253 or 1254 here. Every
            // other language falls back to 1252, and so does every SQL collation, which has a
            // nonzero sort ID in the last byte. SQL Server derives the proper code page for each
            // collation, for example 932 for Japanese.
            if (collation[4] != 0)
            {
                return 1252;
            }
            switch (language)
            {
                case 0x05: case 0x0E: case 0x15: case 0x18: case 0x1A: case 0x1B: case 0x1C: case 0x24:
                    return 1250;
                case 0x02: case 0x19: case 0x22: case 0x23: case 0x2F:
                    return 1251;
                case 0x08: return 1253;
                case 0x1F: return 1254;
                default: return 1252;
            }
        }
    }

    /// <summary>Builds a response token stream and sends it as TDS packets of type 4 (tabular result).</summary>
    internal sealed class TdsWriter
    {
        public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        public const ushort CmdSelect = 0xC1, CmdUpdate = 0xC5, CmdExecute = 0xE0;

        /// <summary>Polish_CI_AS: LCID 0x0415 (code page 1250), case-, kana- and width-insensitive.</summary>
        public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };

        private readonly List<byte> _buffer = new List<byte>();

        public void Clear() => _buffer.Clear();

        public void U8(byte v) => _buffer.Add(v);

        public void U16(int v)
        {
            _buffer.Add((byte)v);
            _buffer.Add((byte)(v >> 8));
        }

        public void U32(long v)
        {
            U16((int)(v & 0xFFFF));
            U16((int)((v >> 16) & 0xFFFF));
        }

        public void U64(ulong v)
        {
            U32((long)(v & 0xFFFFFFFF));
            U32((long)(v >> 32));
        }

        public void Bytes(byte[] v) => _buffer.AddRange(v);

        public void Unicode(string v) => _buffer.AddRange(Encoding.Unicode.GetBytes(v));

        public void BVarChar(string v)
        {
            v = v ?? "";
            U8((byte)v.Length);
            Unicode(v);
        }

        public void UsVarChar(string v)
        {
            v = v ?? "";
            U16(v.Length);
            Unicode(v);
        }

        /// <summary>Writes a token whose USHORT length follows the token byte.</summary>
        private void Sized(byte token, Action body)
        {
            U8(token);
            int at = _buffer.Count;
            U16(0);
            body();
            int length = _buffer.Count - at - 2;
            _buffer[at] = (byte)length;
            _buffer[at + 1] = (byte)(length >> 8);
        }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            U8(token);
            U16(status);
            U16(curCmd);
            U64((ulong)count);
        }

        public void Message(bool error, int number, byte state, byte severity, string text, string procedure)
        {
            Sized(error ? (byte)0xAA : (byte)0xAB, () =>
            {
                U32(number);
                U8(state);
                U8(severity);
                UsVarChar(text);
                // The server name is always SqlServerStandIn, and the batch line reported is
                // always 1. SQL Server fills in its instance name and the line that raised the
                // message.
                BVarChar("SqlServerStandIn");
                BVarChar(procedure);
                U32(1);
            });
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Sized(0xE3, () =>
            {
                U8(type);
                BVarChar(newValue);
                BVarChar(oldValue);
            });
        }

        public void EnvChangeCollation()
        {
            Sized(0xE3, () =>
            {
                U8(7);
                U8((byte)Collation.Length);
                Bytes(Collation);
                U8(0);
            });
        }

        public void LoginAck(uint tdsVersion)
        {
            Sized(0xAD, () =>
            {
                U8(1);
                U8((byte)(tdsVersion >> 24));
                U8((byte)(tdsVersion >> 16));
                U8((byte)(tdsVersion >> 8));
                U8((byte)tdsVersion);
                BVarChar("Microsoft SQL Server");
                // The program version bytes are fixed. SQL Server reports its own build here.
                Bytes(new byte[] { 16, 0, 0x07, 0xD0 });
            });
        }

        public void ReturnStatus(int value)
        {
            U8(0x79);
            U32(value);
        }

        public void ColMetadata(IList<string> names, IList<TdsType> types)
        {
            U8(0x81);
            U16(names.Count);
            for (int i = 0; i < names.Count; i++)
            {
                U32(0);
                // Every column is declared nullable and updatable with user type 0, whatever its
                // source. SQL Server reports each column's real nullability and updatability.
                U16(0x0001 | 0x0008);   // nullable, read-write
                TypeInfo(types[i]);
                BVarChar(names[i]);
            }
        }

        public void Row(IList<TdsType> types, object[] values)
        {
            U8(0xD1);
            for (int i = 0; i < types.Count; i++)
            {
                Value(types[i], values[i]);
            }
        }

        public void ReturnValue(int ordinal, string name, TdsType type, object value)
        {
            U8(0xAC);
            U16(ordinal);
            BVarChar(name);
            U8(0x01);
            U32(0);
            U16(0x0001);
            TypeInfo(type);
            Value(type, value);
        }

        public void TypeInfo(TdsType t)
        {
            switch (t.Kind)
            {
                case Kind.Int: U8(0x26); U8((byte)t.Size); break;
                case Kind.Bit: U8(0x68); U8(1); break;
                case Kind.Float: U8(0x6D); U8((byte)t.Size); break;
                case Kind.Money: U8(0x6E); U8(8); break;
                // Decimals always go out as precision 38 with a 17-byte length. SQL Server sends
                // the declared precision and the length that precision needs.
                case Kind.Decimal: U8(0x6A); U8(17); U8(38); U8(t.Scale); break;
                case Kind.DateTime: U8(0x6F); U8(8); break;
                case Kind.DateTime2: U8(0x2A); U8(t.Scale); break;
                case Kind.Date: U8(0x28); break;
                case Kind.Time: U8(0x29); U8(t.Scale); break;
                case Kind.Guid: U8(0x24); U8(16); break;
                // Non-max nvarchar and varbinary columns are always declared with an 8000-byte
                // maximum. SQL Server sends each column's declared length.
                case Kind.NVarChar: U8(0xE7); U16(t.Max ? 0xFFFF : 8000); Bytes(Collation); break;
                case Kind.VarBinary: U8(0xA5); U16(t.Max ? 0xFFFF : 8000); break;
            }
        }

        /// <summary>Writes one value of type t; the value is converted to the type as needed.</summary>
        public void Value(TdsType t, object v)
        {
            if (v == null || v is DBNull)
            {
                if (t.Kind == Kind.NVarChar || t.Kind == Kind.VarBinary)
                {
                    if (t.Max)
                    {
                        U64(ulong.MaxValue);
                    }
                    else
                    {
                        U16(0xFFFF);
                    }
                }
                else
                {
                    U8(0);
                }
                return;
            }
            CultureInfo inv = CultureInfo.InvariantCulture;
            switch (t.Kind)
            {
                case Kind.Int:
                    long n = v is bool b0 ? (b0 ? 1 : 0) : Convert.ToInt64(v, inv);
                    U8((byte)t.Size);
                    for (int i = 0; i < t.Size; i++)
                    {
                        U8((byte)(n >> (8 * i)));
                    }
                    break;
                case Kind.Bit:
                    U8(1);
                    U8(v is string s0 ? (s0 == "1" || s0.Equals("true", StringComparison.OrdinalIgnoreCase) ? (byte)1 : (byte)0) : Convert.ToBoolean(v, inv) ? (byte)1 : (byte)0);
                    break;
                case Kind.Float:
                    U8((byte)t.Size);
                    Bytes(t.Size == 4 ? BitConverter.GetBytes(Convert.ToSingle(v, inv)) : BitConverter.GetBytes(Convert.ToDouble(v, inv)));
                    break;
                case Kind.Money:
                    long units = (long)Math.Round(Convert.ToDecimal(v, inv) * 10000m);
                    U8(8);
                    U32(units >> 32);
                    U32(units & 0xFFFFFFFF);
                    break;
                case Kind.Decimal:
                    decimal d = Math.Round(Convert.ToDecimal(v, inv), t.Scale);
                    int[] bits = decimal.GetBits(d);
                    BigInteger mantissa = (new BigInteger((uint)bits[2]) << 64) | (new BigInteger((uint)bits[1]) << 32) | (uint)bits[0];
                    mantissa *= BigInteger.Pow(10, t.Scale - ((bits[3] >> 16) & 0xFF));
                    byte[] mb = mantissa.ToByteArray(true, false);
                    U8(17);
                    U8(d < 0 ? (byte)0 : (byte)1);
                    for (int i = 0; i < 16; i++)
                    {
                        U8(i < mb.Length ? mb[i] : (byte)0);
                    }
                    break;
                case Kind.DateTime:
                    DateTime dt = ToDateTime(v);
                    int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400)
                    {
                        days++;
                        ticks = 0;
                    }
                    U8(8);
                    U32(days);
                    U32(ticks);
                    break;
                case Kind.DateTime2:
                case Kind.Date:
                case Kind.Time:
                    DateTime value = v is TimeSpan ts ? DateTime.MinValue.Add(ts) : v is TimeOnly to ? DateTime.MinValue.Add(to.ToTimeSpan()) : ToDateTime(v);
                    int timeLength = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                    U8((byte)(t.Kind == Kind.Date ? 3 : t.Kind == Kind.Time ? timeLength : timeLength + 3));
                    if (t.Kind != Kind.Date)
                    {
                        long time = value.TimeOfDay.Ticks / (long)Math.Pow(10, 7 - t.Scale);
                        for (int i = 0; i < timeLength; i++)
                        {
                            U8((byte)(time >> (8 * i)));
                        }
                    }
                    if (t.Kind != Kind.Time)
                    {
                        int day = (int)(value.Date.Ticks / TimeSpan.TicksPerDay);
                        U8((byte)day);
                        U8((byte)(day >> 8));
                        U8((byte)(day >> 16));
                    }
                    break;
                case Kind.Guid:
                    U8(16);
                    Bytes((v is Guid g ? g : Guid.Parse(Convert.ToString(v, inv))).ToByteArray());
                    break;
                case Kind.NVarChar:
                    Blob(t, Encoding.Unicode.GetBytes(ToText(v)));
                    break;
                case Kind.VarBinary:
                    Blob(t, v as byte[] ?? Encoding.UTF8.GetBytes(ToText(v)));
                    break;
            }
        }

        private void Blob(TdsType t, byte[] data)
        {
            if (!t.Max)
            {
                U16(data.Length);
                Bytes(data);
                return;
            }
            U64((ulong)data.Length);
            if (data.Length > 0)
            {
                U32(data.Length);
                Bytes(data);
            }
            U32(0);
        }

        public static DateTime ToDateTime(object v)
        {
            switch (v)
            {
                case DateTime dt: return dt.Kind == DateTimeKind.Utc ? dt.ToLocalTime() : dt;
                case DateTimeOffset dto: return dto.LocalDateTime;
                case DateOnly d: return d.ToDateTime(TimeOnly.MinValue);
                default: return DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A value as text, the way it is shown in a string column or handed to PostgreSQL.</summary>
        public static string ToText(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case bool b: return b ? "true" : "false";
                case DateTime dt: return dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
                case DateTimeOffset dto: return dto.ToString("yyyy-MM-dd HH:mm:ss.ffffffzzz", CultureInfo.InvariantCulture);
                case DateOnly d: return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case TimeSpan ts: return ts.ToString("c", CultureInfo.InvariantCulture);
                case double f8: return f8.ToString("R", CultureInfo.InvariantCulture);
                case float f4: return f4.ToString("R", CultureInfo.InvariantCulture);
                case byte[] bytes: return "\\x" + Convert.ToHexString(bytes);
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Sends the tokens as one response message and clears the buffer.</summary>
        public async Task SendAsync(PacketPipe pipe, int packetSize, ushort spid)
        {
            int body = packetSize - 8;
            byte id = 1;
            byte[] data = _buffer.ToArray();
            _buffer.Clear();
            int at = 0;
            do
            {
                int n = Math.Min(body, data.Length - at);
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = at + n >= data.Length ? (byte)0x01 : (byte)0x00;
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[4] = (byte)(spid >> 8);
                packet[5] = (byte)spid;
                packet[6] = id++;
                Buffer.BlockCopy(data, at, packet, 8, n);
                await pipe.WritePacketAsync(packet);
                at += n;
            }
            while (at < data.Length);
        }
    }
}
