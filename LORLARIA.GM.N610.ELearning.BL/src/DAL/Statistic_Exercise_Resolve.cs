/*
 * Gives the business layer access to exercise-resolve statistic rows, searched by user, context
 * object, course, unit, exercise and session plus create and edit ranges. Every method takes a
 * numbered command from the shared Statistic_Exercise_Resolve description and fills it through a
 * delegate from one Search object. The base table runs the command and maps the result. Restore
 * yields a list, and Remove and Count yield a bool and an int from scalar commands. Remove passes
 * only the six IDs, while Restore and Count pass all twelve criteria.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    using LORLARIA.FM.N000.Base.BL.DAL;
    using Gemini.Core.BL.DAL;
    using Gemini.Core.BL.Interface.DAL;
    using LORLARIA.GM.N610.ELearning.BL.BO;
    using LORLARIA.GM.N610.ELearning.BL.DBD;
    using Statistic_Exercise_Resolve_DBD = LORLARIA.GM.N610.ELearning.BL.DBD.Statistic_Exercise_Resolve;
    using Statistic_Exercise_Resolve_BO = LORLARIA.GM.N610.ELearning.BL.BO.Statistic_Exercise_Resolve;

    internal class Statistic_Exercise_Resolve : BaseTable<Statistic_Exercise_Resolve_DBD, Statistic_Exercise_Resolve_BO>
    {
        #region Constructors

        /// <summary>
        /// Reads the environment and driver name from the plug-in and chains to the other
        /// constructor.
        /// </summary>
        internal Statistic_Exercise_Resolve(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        /// <summary>
        /// Hands the base table the shared Statistic_Exercise_Resolve description, which defines
        /// the commands selected by number in the methods below.
        /// </summary>
        internal Statistic_Exercise_Resolve(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, Statistic_Exercise_Resolve_DBD.DBD)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Load pair by search
        /// </summary>
        internal List<Statistic_Exercise_Resolve_BO> Restore(

Statistic_Exercise_Resolve_BO.Search Search

)
        {
            return
            InternalRestoreList((int)Statistic_Exercise_Resolve_DBD.Commands.RestoreBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // Parameter names here must match the names in the RestoreBySearch command
                // definition one for one, or the indexer lookups will not find them.
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["SessionID"].Value = Search.SessionID;
                // Date criteria are ranges: To is written into the Max parameter and From into the
                // Min parameter, separately for creation and for editing.
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });
        }

        /// <summary>
        /// Remove pair by search
        /// </summary>
        internal bool Remove(

Statistic_Exercise_Resolve_BO.Search Search

)
        {
            bool Result = false;

            Gemini.Core.BL.Interface.DBD.ICommand _result =
            InternalExecuteScalar((int)Statistic_Exercise_Resolve_DBD.Commands.Remove, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // Only the six identifiers take part in the Remove call; any date or user criteria
                // set on Search are not sent.
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["SessionID"].Value = Search.SessionID;
            });

            // A null command result means false. With no result parameter the call counts as
            // success. Otherwise a value of 0 or more is success and a negative value is failure,
            // so 0 gives true and -2 gives false.
            if (_result != null)
            {
                if (_result.ResultParam != null)
                    Result = (_result.ResultParamValue >= 0);
                else
                    Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Count pair by search
        /// </summary>
        internal int Count(

Statistic_Exercise_Resolve_BO.Search Search

)
        {
            var result =
            InternalExecuteScalar((int)Statistic_Exercise_Resolve_DBD.Commands.CountBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // Fills the same twelve parameters as Restore, so a count and a load with the same
                // Search describe the same filter.
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["SessionID"].Value = Search.SessionID;
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });

            // Returns 0 when there is no command result or when Result holds DBNull. Otherwise the
            // stored value is converted to int.
            if (result != null && result["Result"].Value != DBNull.Value)
                return Convert.ToInt32(result["Result"].Value);

            return 0;
        }

        #endregion
    }
}
