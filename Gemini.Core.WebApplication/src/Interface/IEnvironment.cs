/*
 * Declares the per-request context for the web layer. It merges three business-layer environment
 * interfaces with HTTP request, response and session access, site paths and component
 * configurations. Request parameters are read, written, cleared and tested through overload
 * families keyed by a parameter name plus an optional ClientID and WebPageTypeID, and the shorter
 * overloads leave those keys out. Typed getters return nullable values, so callers must handle
 * null. Setters take a typed value and a SaveToCookies flag that is chosen on each call.
 */
using Gemini.Core.BL.Interface.BO;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Gemini.Core.WebApplication.Interface
{
    /// <summary>
    /// Implementers must also satisfy all three base interfaces, and a member with the same
    /// signature in more than one of them is met by a single implicit implementation.
    /// </summary>
    public interface IEnvironment :
        Gemini.Core.BL.Interface.IEnvironment,
        Gemini.Core.BL.Interface.DAL.IEnvironment,
        Gemini.Core.BL.Interface.BO.IEnvironment
    {

        HttpRequest Request { get; }
        HttpResponse Response { get; }
        /// <summary>
        /// Nullable, so consumers must allow for a null form identifier.
        /// </summary>
        long? FormBID { get; }
        HttpSessionState SessionState { get; }
        String URLReferrer { get; }
        String URL { get; }
        String Domain { get; }

        String ResoursesVersion { get; }
        String LicenceProjectName { get; }
        int Port { get; }
        String CommonWebApplicationPath { get; }
        String ProjectWebApplicationPath { get; }

        /// <summary>
        /// Configuration objects for the three component kinds and the user are read-only here, so
        /// the implementer supplies them.
        /// </summary>
        IWebPageComponentConfig WebPageComponentConfig { get; }
        IAjaxComponentConfig AjaxComponentConfig { get; }
        IAPIComponentConfig APIComponentConfig { get; }
        Gemini.Core.BL.Interface.IUserConfig UserConfig { get; }

        /// <summary>
        /// Each typed getter has three overloads that narrow the key from name, ClientID and
        /// WebPageTypeID down to the name alone, and the nullable key types let callers pass null
        /// for either identifier.
        /// </summary>
        String GetRequestParamString(String ParamName, long? ClientID, long? WebPageTypeID);
        String GetRequestParamString(String ParamName, long? ClientID);
        String GetRequestParamString(String ParamName);
        int? GetRequestParamInt(String ParamName, long? ClientID, long? WebPageTypeID);
        int? GetRequestParamInt(String ParamName, long? ClientID);
        int? GetRequestParamInt(String ParamName);
        long? GetRequestParamLong(String ParamName, long? ClientID, long? WebPageTypeID);
        long? GetRequestParamLong(String ParamName, long? ClientID);
        long? GetRequestParamLong(String ParamName);
        bool? GetRequestParamBool(String ParamName, long? ClientID, long? WebPageTypeID);
        bool? GetRequestParamBool(String ParamName, long? ClientID);
        bool? GetRequestParamBool(String ParamName);
        DateTime? GetRequestParamDateTime(String ParamName, long? ClientID, long? WebPageTypeID);
        DateTime? GetRequestParamDateTime(String ParamName, long? ClientID);
        DateTime? GetRequestParamDateTime(String ParamName);

        /// <summary>
        /// Setters mirror the getters' key shapes for string, int, long and DateTime values, though
        /// no bool setter is declared to match GetRequestParamBool.
        /// </summary>
        void SetRequestParam(String ParamName, long? ClientID, long? WebPageTypeID, String Value, bool SaveToCookies);
        void SetRequestParam(String ParamName, long? ClientID, String Value, bool SaveToCookies);
        void SetRequestParam(String ParamName, String Value, bool SaveToCookies);

        void SetRequestParam(String ParamName, long? ClientID, long? WebPageTypeID, int Value, bool SaveToCookies);
        void SetRequestParam(String ParamName, long? ClientID, int Value, bool SaveToCookies);
        void SetRequestParam(String ParamName, int Value, bool SaveToCookies);

        void SetRequestParam(String ParamName, long? ClientID, long? WebPageTypeID, long Value, bool SaveToCookies);
        void SetRequestParam(String ParamName, long? ClientID, long Value, bool SaveToCookies);
        void SetRequestParam(String ParamName, long Value, bool SaveToCookies);

        void SetRequestParam(String ParamName, long? ClientID, long? WebPageTypeID, DateTime Value, bool SaveToCookies);
        void SetRequestParam(String ParamName, long? ClientID, DateTime Value, bool SaveToCookies);
        void SetRequestParam(String ParamName, DateTime Value, bool SaveToCookies);

        /// <summary>
        /// Clear and Contain take the same three key shapes as the getters and setters.
        /// </summary>
        void ClearRequestParam(String ParamName, long? ClientID, long? WebPageTypeID);
        void ClearRequestParam(String ParamName, long? ClientID);
        void ClearRequestParam(String ParamName);

        bool ContainRequestParam(String ParamName, long? ClientID, long? WebPageTypeID);
        bool ContainRequestParam(String ParamName, long? ClientID);
        bool ContainRequestParam(String ParamName);

    }
}
