/*
 * Gives data access for forum records. Each method picks a command ID from DBD.Forum.Commands and
 * passes a delegate that fills that command's named parameters; the inherited InternalRestoreOne,
 * InternalRestoreList or InternalExecuteScalar then runs the command and returns BO.Forum results
 * or a scalar. RestoreBySearch and CountBySearch set the same filter fields, so a paged result can
 * be totalled by the count. Both constructors end in the same base call; the plug-in one only
 * pulls the environment and driver name from the plug-in.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.BO;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.BL.DAL
{
    internal class Forum : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.Forum, BO.Forum>
    {
        internal Forum(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal Forum(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Forum.DBD)
        {
        }

        internal List<BO.Forum> RestoreForumStructure()
        {
            // The delegate is empty, so no parameters are set for this command.
            return InternalRestoreList((int)DBD.Forum.Commands.RestoreForumStructure, delegate(ICommand Command)
            {
            });
        }

        internal List<BO.Forum> RestoreForumTopicsByParentID(long? ParentID)
        {
            return InternalRestoreList((int)DBD.Forum.Commands.RestoreForumTopicsByParentID, delegate(ICommand Command)
            {
                // A null ParentID is passed to the command as it is.
                Command["ParentID"].Value = ParentID;
            });
        }

        internal BO.Forum Restore(LORLARIA.FM.N001.Account.BL.BO.Client Client)
        {
            return InternalRestoreOne((int)DBD.Forum.Commands.RestoreByClientID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // Client is dereferenced inside the delegate, so a null Client throws once the
                // command is being filled.
                Command["ClientID"].Value = Client.ID;
            });

        }

        internal BO.Forum Restore(Nullable<long> ClientID, Nullable<long> ComponentID)
        {
            return InternalRestoreOne((int)DBD.Forum.Commands.RestoreByClientIDComponentID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["ClientID"].Value = ClientID;
                Command["ComponentID"].Value = ComponentID;
            });

        }

        internal List<BO.Forum> RestoreLastAddedForumTopics(int Top)
        {
            return InternalRestoreList((int)DBD.Forum.Commands.RestoreLastAddedForumTopics, delegate(ICommand Command)
            {
                Command["Top"].Value = Top;
            });
        }

        internal List<BO.Forum> RestoreMostCommentedForumTopics(int Top)
        {
            return InternalRestoreList((int)DBD.Forum.Commands.RestoreMostCommentedForumTopics, delegate(ICommand Command)
            {
                Command["Top"].Value = Top;
            });
        }

        #region Search
        internal List<BO.Forum> RestoreBySearch(int PageNumber, int PageSize, BO.Forum.Search Search)
        {
            return InternalRestoreList((int)DBD.Forum.Commands.RestoreBySearch, delegate(ICommand Command)
            {
                // PageNumber and PageSize are passed on unchecked; no range is enforced here.
                Command["PageNumber"].Value = PageNumber;
                Command["PageSize"].Value = PageSize;
                // Each range maps To to the Max parameter and From to the Min parameter.
                // CountBySearch must keep this same mapping and filter set, or its totals will not
                // match the pages returned here.
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["IsTopic"].Value = Search.IsTopic;
                Command["IsVisible"].Value = Search.IsVisible;
                Command["ForumID"].Value = Search.ForumID;
            });
        }

        internal int CountBySearch(BO.Forum.Search Search)
        {
            ICommand OutputCommand = InternalExecuteScalar((int)DBD.Forum.Commands.CountBySearch, delegate(ICommand Command)
            {
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["IsTopic"].Value = Search.IsTopic;
                Command["IsVisible"].Value = Search.IsVisible;
                Command["ForumID"].Value = Search.ForumID;
            });
            // A null command from InternalExecuteScalar yields 0, and a null Result value also
            // converts to 0 through Convert.ToInt32.
            if (OutputCommand != null)
            {
                return Convert.ToInt32(OutputCommand["Result"].Value);
            }
            else return 0;
        }
        #endregion
    }
}
