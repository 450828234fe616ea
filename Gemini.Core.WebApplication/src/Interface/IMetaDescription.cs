/*
 * Lets a type expose a read-only meta description string.
 */
using System;

namespace Gemini.Core.WebApplication.Interface
{

    public interface IMetaDescription { String MetaDescription { get; } }
    
}
