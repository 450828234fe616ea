/*
 * Reads and ends user sessions through the numbered commands of the Session descriptor. Command 10
 * loads one session by UID, command 11 lists a user's active sessions, and command 12 logs a user
 * out. Each method gives the base class a command ID and a delegate that fills that command's
 * named parameters.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N001.Account.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;

namespace LORLARIA.FM.N001.Account.BL.DAL
{
    /// <summary>
    /// Klasa DAL 'Session'
    /// </summary>
    class Session : BaseTable<DBD.Session, BO.Session>
    {
        /// <summary>
        /// Takes the environment and driver name from the owning plug-in, so this DAL works with
        /// the same environment and driver as the plug-in.
        /// </summary>
        internal Session(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) 
        { 
        }
        internal Session(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.Session.DBD) 
        { 
        }

        #region Metody Restore

        /// <summary>Wczytuje sesje na podstawie UID</summary>
        /// <param name="UID">UID sesji która ma zostać wczytana</param>
        /// <returns>Sesja</returns>
        internal BO.Session Restore(String UID)
        {
            return InternalRestoreOne(10, delegate(ICommand Command)
            {
                Command["UID"].Value = UID;
            });

        }

        internal List<BO.Session> RestoreActiveSessionForUserID(Int64? UserID)
        {
            return InternalRestoreList(11, delegate(ICommand Command)
            {
                Command["UserID"].Value = UserID;
                // The cut-off is this machine's local clock, read at the moment of the call. Which
                // sessions count as active therefore depends on when the method is called.
                Command["Now"].Value = DateTime.Now;
            });
        }

        #endregion Metody Restore

        #region Metody utrwalające dane
        /// <summary>Wylogowuje buź uzytkownika</summary>
        /// <param name="User">Użytkownik do wylogowania</param>
        /// <returns>zwraca true kiedy rekord został skasowany</returns>
        internal Boolean Remove(IUser User)
        {
            Boolean res = false;
            // Runs command 12 as a scalar call. Besides the target user, the delegate stamps the
            // edit date and the ID of the environment's current user, which the cast requires to
            // be an IUser.
            ICommand cmd = InternalExecuteScalar(12, delegate(ICommand Command)
                {
                    Command["UserID"].Value = User.ID;
                    Command["EditDate"].Value = DateTime.Now;
                    Command["EditUser"].Value = ((IUser)Environment.User).ID;
                });
            if(cmd != null)
            {
                // If no command comes back, the result is false. A result parameter of -1 gives
                // false, while 0 or more gives true. With no result parameter, the removal counts
                // as done.
                if (cmd.ResultParam != null)
                    res = cmd.ResultParamValue >= 0;
                else
                    res = true;
            }

            return res;
        }

        #endregion  Metody utrwalające dane

    }
}
