namespace Gemini.Core.BL.BO
{
    /// <summary>
    /// Value type of a business property; the upper-case names are the spellings of the descriptions.
    /// </summary>
    public enum PropertyTypes
    {
        Bool, DateTime, Decimal, Double, Float, Int, Long, Money, String, Char,
        OptionalPublic = String,
        BOOL = Bool, CHAR = Char, DATETIME = DateTime, DECIMAL = Decimal, DOUBLE = Double, FLOAT = Float,
        INT = Int, LONG = Long, MONEY = Money, STRING = String
    }

    /// <summary>
    /// How a business object may be cached by the data layer.
    /// </summary>
    public enum CacheTypes
    {
        None
    }
}

namespace Gemini.Core.BL.Interface.BO
{
    /// <summary>
    /// Edit state of a business object; New, Changed and Deleted are the change log's names.
    /// </summary>
    public enum BaseStateType
    {
        Created, Browse, Updated, Removed,
        New = Created, Changed = Updated, Deleted = Removed
    }
}
