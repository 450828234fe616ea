/*
 * Declares a method outcome with an overall Success flag and added text or exception entries.
 */
using System;

namespace Gemini.Core.BL.Interface
{
    public interface IMethodResult
    {
        bool Success { get; }
        void Add(string Text, bool Success);
        void Add(string Text);
        void Add(Exception Exception);
    }
}
