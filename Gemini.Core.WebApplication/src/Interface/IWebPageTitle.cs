/*
 * Lets a type expose a read-only web page title string.
 */
using System;

namespace Gemini.Core.WebApplication.Interface
{

    public interface IWebPageTitle { String WebPageTitle { get; } }
    
}
