/*
 * Declares an enumerable configuration collection whose Assign and Update calls report success as
 * bool.
 */
using System.Collections.Generic;

namespace Gemini.Core.BL.Interface.BO
{
    public interface IBaseConfig<T> : IEnumerable<T>
    {
        bool Assign();
        bool Update();
    }
}
