/*
 * Declares session management for the current client, known by IP, name and type. It covers
 * creating a session for a user with a timeout, lookup by UID, validity checks, updates that can
 * issue a new UID or close other sessions, activity tracking, closing, and reading or saving
 * session state.
 */
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.BL.Interface
{
    public interface ISessionManager
    {
        string IP { get; }
        string ClientName { get; }
        int ClientType { get; }
        ISession Current { get; }
        ISession Get(string UID);
        bool IsValid(ISession Session);
        bool Update(ISession Session, int TimeOutMinutes, bool GenerateNewUID, bool CloseOtherSessions);
        bool UpdateActivity();
        bool UpdateActivity(ISession Session);
        ISession Create(IUser User, int TimeOutMinutes, bool CloseOtherSessions);
        void Close(ISession Session);
        ISessionState GetSessionState(ISession Session);
        bool SetSessionState(ISessionState SessionState);
    }
}
