/*
 * Declares a database command: an enumerable, disposable set of named parameters with command
 * type, text, timeout, a Prepare step and a result parameter whose value is read as long.
 */
using Gemini.Core.BL.DBD;
using System.Collections.Generic;

namespace Gemini.Core.BL.Interface.DBD
{
    public interface ICommand : IEnumerable<IParam>, System.IDisposable
    {
        IParam this[string ParamName] { get; }
        int Count { get; }
        CommandType CommandType { get; }
        string CommandText { get; }
        int TimeOut { get; }
        void Prepare();
        IParam ResultParam { get; }
        long ResultParamValue { get; }
    }
}
