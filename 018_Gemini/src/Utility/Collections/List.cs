using System.Collections.Generic;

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
}
