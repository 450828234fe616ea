using System.Collections.Generic;

namespace Gemini.Core.WinForms.Interface
{
    /// <summary>
    /// The screens embedded in a screen; they start, show and close with it.
    /// </summary>
    public interface IControlList : IEnumerable<IControl>
    {
        IControl this[int Index] { get; }
        int Count { get; }

        void Add(IControl Control);
        void Remove(IControl Control);
        bool Contains(IControl Control);
        void Clear();
    }
}
