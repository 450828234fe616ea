using System.Collections.Generic;

// List<T> is seen by the web page base only: the parts that import this namespace beside
// System.Collections.Generic name System's List<T> unqualified.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("PL.WebApplication.Base")]

namespace Gemini.Utility.Collections
{
    /// <summary>
    /// List of the values of a dictionary, in the dictionary's order.
    /// </summary>
    public class List<TKey, TValue> : System.Collections.Generic.List<TValue>
    {
        public List(IDictionary<TKey, TValue> Dictionary)
            : base(Dictionary.Values)
        {
        }
    }

    /// <summary>
    /// List that gives its items joined by a separator.
    /// </summary>
    internal class List<T> : System.Collections.Generic.List<T>
    {
        public List()
            : base()
        {
        }

        public List(IEnumerable<T> Collection)
            : base(Collection)
        {
        }

        public string ToString(string Separator)
        {
            return string.Join(Separator, this);
        }
    }
}
