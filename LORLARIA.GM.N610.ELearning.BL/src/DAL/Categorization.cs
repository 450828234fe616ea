/*
 * Data access for categorization rows. All four methods fill the same four search parameters
 * (TypeID, Value, EnumID, ParentID) from a Categorization.Search and run one of the Categorization
 * descriptor's commands, passing its enum value cast to int. Restore and RestoreTopOne share the
 * RestoreBySearch command and differ only in returning a list or one object. Count reads the
 * Result output parameter, and Remove also stamps the edit time and the current user.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DAL;
using BO = LORLARIA.GM.N610.ELearning.BL.BO;
using DBD = LORLARIA.GM.N610.ELearning.BL.DBD;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    internal class Categorization : BaseTable<DBD.Categorization, BO.Categorization>
    {
        #region construktors
        /// <summary>
        /// Casts the plug-in's environment to the DAL IEnvironment and reuses its driver name, then
        /// hands the shared descriptor instance to the base table.
        /// </summary>
        internal Categorization(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }
        internal Categorization(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Categorization.DBD)
        {
        }
        #endregion
        #region public methods
        internal List<BO.Categorization> Restore(BO.Categorization.Search Search)
        {
            return InternalRestoreList((int)DBD.Categorization.Commands.RestoreBySearch, Command =>
            {
                Command["TypeID"].Value = Search.TypeID;
                Command["Value"].Value = Search.Value;
                Command["EnumID"].Value = Search.EnumID;
                Command["ParentID"].Value = Search.ParentID;
            });
        }
        internal bool Remove(BO.Categorization.Search Search)
        {
            // Outcome: no command back gives false, and a command without a result parameter
            // counts as success. Otherwise a result value of zero or more means success and a
            // negative one means failure.
            bool Result = false;
            var command = InternalExecuteScalar((int)DBD.Categorization.Commands.RemoveBySearch, Command =>
            {
                Command["TypeID"].Value = Search.TypeID;
                Command["Value"].Value = Search.Value;
                Command["EnumID"].Value = Search.EnumID;
                Command["ParentID"].Value = Search.ParentID;
                Command["EditDate"].Value = DateTime.Now;
                Command["EditUser"].Value = Environment.User.ID;
            });
            if (command != null)
            {
                if (command.ResultParam != null)
                    Result = command.ResultParamValue >= 0L;
                else
                    Result = true;
            }
            return Result;
        }
        internal int Count(BO.Categorization.Search Search)
        {
            var command = InternalExecuteScalar((int)DBD.Categorization.Commands.CountBySearch, Command =>
            {
                Command["TypeID"].Value = Search.TypeID;
                Command["Value"].Value = Search.Value;
                Command["EnumID"].Value = Search.EnumID;
                Command["ParentID"].Value = Search.ParentID;
            });
            if (command != null)
            {
                // The Result output is declared as a long in the descriptor, so a count above
                // int.MaxValue makes Convert.ToInt32 throw OverflowException. With no command
                // back, the count is 0.
                return Convert.ToInt32(command["Result"].Value);
            }
            else
            {
                return 0;
            }
        }
        internal BO.Categorization RestoreTopOne(BO.Categorization.Search Search)
        {
            return InternalRestoreOne((int)DBD.Categorization.Commands.RestoreBySearch, Command =>
            {
                Command["TypeID"].Value = Search.TypeID;
                Command["Value"].Value = Search.Value;
                Command["EnumID"].Value = Search.EnumID;
                Command["ParentID"].Value = Search.ParentID;
            });
        }
        #endregion
    }
}
