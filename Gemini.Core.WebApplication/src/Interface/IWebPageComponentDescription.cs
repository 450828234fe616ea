/*
 * Declares descriptions of a page component view, with its class and file, and of a page component
 * assembly, with its file and view configuration.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication.Exceptions;

namespace Gemini.Core.WebApplication.Interface
{

    public interface IWebPageComponentsViewDescription : IBaseDescription
    {
        String Class { get; }
        String File { get; }
    }

    public interface IWebPageComponentDescription : IBaseAssemblyDescription
    {
        String File { get; }
        IWebPageComponentViewConfig Views { get; }
    }

}
