/*
 * Declares handler signatures: three receive a group, user or client stub, and
 * CheckAccessEventHandler answers with a bool for a user, optional client ID, object and right.
 */
using System;

namespace Gemini.Configuration.XML.BL.Base
{
    public delegate void GroupStubEventHandler(Core.BL.Interface.IGroupStub GroupStubHandler);

    public delegate void UserStubEventHandler(Core.BL.Interface.IUserStub UserStubHandler);

    public delegate void ClientStubEventHandler(Core.BL.Interface.IClientStub ClientStubHandler);

    public delegate bool CheckAccessEventHandler(Core.BL.Interface.BO.IUser User, Nullable<long> ClientID, Int32 ObjectBID, string ObjectName, Int32 Right);
}
