/*
 * Gives data access for per-author forum details. On top of the inherited table operations, it
 * adds one lookup that fills the AuthorID parameter and restores a single record through
 * InternalRestoreOne.
 */
using System;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.BL.DAL
{
    internal class ForumUserDetails : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.ForumUserDetails, BO.ForumUserDetails>
    {
        internal ForumUserDetails(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal ForumUserDetails(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.ForumUserDetails.DBD)
        {
        }

        internal BO.ForumUserDetails RestoreForumUserDetailsByAuthorID(long? AuthorID)
        {
            return InternalRestoreOne((int)DBD.ForumUserDetails.Commands.RestoreForumUserDetailsByAuthorID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // AuthorID is passed on as it is, null included; which record, if any, a null ID
                // matches is up to the command.
                Command["AuthorID"].Value = AuthorID;
            });

        }
    }
}
