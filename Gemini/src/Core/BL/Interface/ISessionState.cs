/*
 * Declares a collection of named string values tied to one session, with get, set, remove and
 * clear.
 */
using System.Collections;
using System.Collections.Generic;

namespace Gemini.Core.BL.Interface
{
    public interface ISessionState : ICollection, IEnumerable
    {
        ISession Session { get; }
        string Get(string Name);
        void Set(string Name, string Value);
        void Remove(string Name);
        void Clear();
    }
}
