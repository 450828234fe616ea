/*
 * Reads posts and post counts through the DBD Post commands. Each method picks a command ID and
 * supplies a delegate that copies its arguments onto named parameters. The inherited helpers then
 * run it: InternalRestoreList and InternalRestoreOne for rows, and InternalExecuteScalar for
 * counts, whose Result parameter is read back afterwards. RestoreBySearch and CountBySearch take
 * the same Search filter.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.GM.N612.Forum.BL.DAL
{
    internal class Post : BaseTable<DBD.Post, BO.Post>
    {
        internal Post(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }

        internal Post(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Post.DBD)
        { }

        /// <summary>
        /// ForumID is nullable and is copied unchanged, so a null value reaches the ForumID
        /// parameter as null.
        /// </summary>
        internal List<BO.Post> RestorePostByForumID(long? ForumID)
        {
            return InternalRestoreList(
                (int)DBD.Post.Commands.RestorePostByForumID,
                delegate(ICommand Command)
                {
                    Command["ForumID"].Value = ForumID;
                }
            ); 

        }

        internal List<BO.Post> RestoreBySearch(int PageNumber, int PageSize, BO.Post.Search Search, bool WinForms)
        {
            // The WinForms flag only swaps the command ID. The same delegate fills either command,
            // so both receive identical parameter names and values.
            int command = (int)DBD.Post.Commands.RestoreBySearch;

            if (WinForms)
            {
                command = (int)DBD.Post.Commands.RestoreBySearchWinForms;
            }

            return InternalRestoreList(
                command
                ,
                delegate(ICommand Command)
                {
                    // PageNumber and PageSize pass through unchecked, so any range rule for them
                    // belongs to the command.
                    Command["PageNumber"].Value = PageNumber;
                    Command["PageSize"].Value = PageSize;
                    // Each range maps its To bound to the Max parameter and its From bound to the
                    // Min parameter. A Search whose bounds are swapped sends an inverted range.
                    Command["CreateDateMax"].Value = Search.CreateDate.To;
                    Command["CreateDateMin"].Value = Search.CreateDate.From;
                    Command["EditDateMax"].Value = Search.EditDate.To;
                    Command["EditDateMin"].Value = Search.EditDate.From;                    
                    // StatusType is sent as its underlying integer, so the command sees the enum's
                    // numeric value, not its name.
                    Command["StatusBID"].Value = (int)Search.StatusType;
                    Command["TopicID"].Value = Search.TopicID;
                    Command["AuthorID"].Value = Search.AuthorID;
                }
            ); 
        }

        /// <summary>
        /// Sets the same seven filter parameters as RestoreBySearch but no paging values.
        /// </summary>
        internal int CountBySearch(BO.Post.Search Search)
        {
            ICommand Command = InternalExecuteScalar(
                (int)DBD.Post.Commands.CountBySearch,
                delegate(ICommand Command_CountBySearch)
                {
                    Command_CountBySearch["CreateDateMax"].Value = Search.CreateDate.To;
                    Command_CountBySearch["CreateDateMin"].Value = Search.CreateDate.From;
                    Command_CountBySearch["EditDateMax"].Value = Search.EditDate.To;
                    Command_CountBySearch["EditDateMin"].Value = Search.EditDate.From;
                    Command_CountBySearch["StatusBID"].Value = (int)Search.StatusType;
                    Command_CountBySearch["TopicID"].Value = Search.TopicID;
                    Command_CountBySearch["AuthorID"].Value = Search.AuthorID;
                }
            );

            // A null command yields 0, so a caller cannot tell a missing command from a zero
            // count. Convert.ToInt32 accepts whatever boxed numeric type Result holds, and it
            // turns null into 0.
            if(Command != null)
            {
                return Convert.ToInt32(Command["Result"].Value);
            }

            return 0; 
        }

        #region Methods
        /// <summary>
        /// Forum must not be null, because its ID is read inside the delegate.
        /// </summary>
        internal int Count(BO.Forum Forum)
        {
            ICommand Command = InternalExecuteScalar(
                (int)DBD.Post.Commands.CountByForumID,
                delegate(ICommand Command_Count)
                {
                    Command_Count["ForumID"].Value = Forum.ID;
                }
            );

            if (Command != null)
            {
                return Convert.ToInt32(Command["Result"].Value);
            }

            return 0; 
        }

        /// <summary>
        /// ForumID may be null and is passed through as is, as in RestorePostByForumID.
        /// </summary>
        internal BO.Post RestoreNewestPostByForumID(long? ForumID)
        {
            return InternalRestoreOne(
                (int)DBD.Post.Commands.RestoreNewestPostByForumID,
                delegate(ICommand Command)
                {
                    Command["ForumID"].Value = ForumID;
                }
            );
        }
        #endregion Methods
    }
}
