using System.Collections.Generic;

namespace Gemini.Core.BL.Interface
{
    /// <summary>
    /// A category value of a plug-in: one entry of a list typed by TypeID.
    /// </summary>
    public interface ICategorizationBO : BO.IBaseUnique<long?>
    {
        int? TypeID { get; set; }
        string Value { get; set; }
    }

    /// <summary>
    /// Category store of a plug-in as the category controls use it: the entries of a type, a new
    /// entry, and saving one.
    /// </summary>
    public interface ICategorizationDAL
    {
        List<ICategorizationBO> RestoreByTypeID(int? TypeID);
        ICategorizationBO New();
        bool Create(ICategorizationBO Category);
    }
}
