/*
 * Contracts for API components: a component exposes its request parameters as a name/value
 * collection and may supply extra response headers. Its parameter object carries the same
 * collection.
 */
using System;
using System.Xml.Xsl;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace Gemini.Core.WebApplication.Interface
{
    #region - Interfaces - 

    public interface IAPIComponent : Interface.IBaseComponent
    {
        System.Collections.Specialized.NameValueCollection APIRequestParams { get; }
        /// <summary>
        /// May return null, as the APIComponent base does.
        /// </summary>
        List<KeyValuePair<string, string>> GetAdditionalResponseHeaders();
    }

    #endregion

    #region - Params - 

    public interface IAPIComponentParam : Interface.IBaseComponentParam
    {
        System.Collections.Specialized.NameValueCollection APIRequestParams { get; }
    }

    #endregion

    #region - Descriptions - 

    public interface IAPIComponentDescription : Gemini.Core.BL.Interface.IBaseAssemblyDescription
    {
        String FileName { get; }
    }

    #endregion
}
