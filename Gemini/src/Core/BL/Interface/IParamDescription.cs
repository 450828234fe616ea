/*
 * Declares one named parameter with a single value, a value list and string attributes by name.
 */
using System.Collections.Generic;

namespace Gemini.Core.BL.Interface
{
    public interface IParamDescription
    {
        string this[string AttributeName] {get;}
        string Value { get; }
        List<string> Values { get; }
        string Name { get;}
        bool Contains(string AttributeName);
    }
}
