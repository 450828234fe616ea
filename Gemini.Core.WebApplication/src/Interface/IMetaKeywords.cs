/*
 * Lets a type expose a read-only meta keywords string.
 */
using System;

namespace Gemini.Core.WebApplication.Interface
{

    public interface IMetaKeywords { String MetaKeywords { get; } }
    
}
