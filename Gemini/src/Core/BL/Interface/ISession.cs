/*
 * Declares a client session: ID and UID, create, update and expire dates, owning user, IP, client
 * name and type, activity counter and an activity update.
 */
using System;

namespace Gemini.Core.BL.Interface
{
    public interface ISession
    {
        long? ID { get; }
        string UID { get; }
        DateTime ExpireDate { get; }
        DateTime CreateDate { get;}
        DateTime UpdateDate { get; }
        long UserID { get; }
        string IP { get; }
        string ClientName { get; }
        int ClientType { get; }
        int ActivityCounter { get; }
        bool CheckClientName { get; set; }
        void UpdateActivity();
    }
}
