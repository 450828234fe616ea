

/*
 * Declares a business object that is identified by a settable ID of type T.
 */
using Gemini.Core.BL.Types;
using System.Data.SqlClient;

namespace Gemini.Core.BL.Interface.BO
{
    public interface IBaseUnique<T> : IBase, IAssignable
    {
        T ID { get; set; }
    }
}
