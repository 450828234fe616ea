namespace Gemini.Core.BL.DAL
{
    /// <summary>
    /// Column and parameter types known to the drivers. The first block names the server types one
    /// to one; the second holds the other spellings the descriptions use, each bound to its type.
    /// </summary>
    public enum SqlTypes
    {
        BigInt, Binary, Bit, Char, Date, DateTime, DateTime2, DateTimeOffset, Decimal, Float, Image, Int,
        Money, NChar, NText, NVarChar, Real, SmallDateTime, SmallInt, SmallMoney, Structured, Text, Time,
        Timestamp, TinyInt, Udt, UniqueIdentifier, VarBinary, VarChar, Variant, Xml,

        Default = BigInt, NumericID = BigInt, none = BigInt, Long = BigInt, LONG = BigInt, Int64 = BigInt,
        INT64 = BigInt, BIGINT = BigInt, NBigInt = BigInt, BigIntNull = BigInt, Nullable_Long = BigInt,
        cDBTYPE_I8 = BigInt, System_Int64 = BigInt, SqlInt64 = BigInt,
        INT = Int, Int32 = Int, NInt = Int, System_Int32 = Int, cDBTYPE_I4 = Int,
        Bool = Bit, BOOL = Bit, Boolean = Bit, BIT = Bit, NBit = Bit, BooleanFlags = Bit, System_Boolean = Bit,
        cDBTYPE_BOOL = Bit,
        DATETIME = DateTime, NDateTime = DateTime, SqlDateTime = DateTime, Data = DateTime, cDBTYPE_DATE = DateTime,
        String = NVarChar, STRING = NVarChar, StringDefault = NVarChar, Nvarchar = NVarChar, cDBTYPE_WSTR = NVarChar,
        Varchar = VarChar, VARCHAR = VarChar, AnsiString = VarChar, cDBTYPE_STR = VarChar, Chars = Char,
        DECIMAL = Decimal, FLOAT = Float
    }

    /// <summary>
    /// Raised by a driver for each row it reads into the collection.
    /// </summary>
    public delegate void DALDriverEventHanlder(System.Collections.IList ObjectCollection);
}
