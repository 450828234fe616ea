using System.Collections.Generic;

namespace Gemini.Core.BL.Interface
{
    /// <summary>
    /// A category value of one type, as the category combo box shows and creates it.
    /// </summary>
    public interface ICategorizationBO
    {
        long? ID { get; set; }
        int? TypeID { get; set; }
        string Value { get; set; }
    }

    /// <summary>
    /// Business logic of the categories: the values of a type, a new value and its creation.
    /// </summary>
    public interface ICategorizationDAL
    {
        ICategorizationBO New();
        bool Create(ICategorizationBO Category);
        List<ICategorizationBO> RestoreByTypeID(int? TypeID);
    }
}
