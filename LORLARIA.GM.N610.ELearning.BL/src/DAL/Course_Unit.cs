/*
 * Gives the business layer access to the table that links courses to units. Each method picks a
 * numbered command from the shared Course_Unit table description and fills its CourseID, UnitID
 * and Weight parameters from one Search object through a delegate. It then lets the base table run
 * the command. RestoreTopOne and Restore use the same search command and differ only in returning
 * one object or a list. Remove and Count run scalar commands and turn the command's output into a
 * bool or an int.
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
    using Course_Unit_DBD = LORLARIA.GM.N610.ELearning.BL.DBD.Course_Unit;
    using Course_Unit_BO = LORLARIA.GM.N610.ELearning.BL.BO.Course_Unit;

    internal class Course_Unit : BaseTable<Course_Unit_DBD, Course_Unit_BO>
    {
        #region Constructors

        /// <summary>
        /// Takes the environment and driver name from the plug-in and passes them to the other
        /// constructor, so both constructors end in the same base setup.
        /// </summary>
        internal Course_Unit(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        /// <summary>
        /// Binds this table to the single shared Course_Unit description instance, which supplies
        /// the numbered commands used by every method below.
        /// </summary>
        internal Course_Unit(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, Course_Unit_DBD.DBD)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Load first pair
        /// </summary>
        internal Course_Unit_BO RestoreTopOne(

Course_Unit_BO.Search Search

)
        {
            // Runs the same RestoreBySearch command as Restore, but through InternalRestoreOne, so
            // the caller gets one business object instead of a list.
            return
            InternalRestoreOne((int)Course_Unit_DBD.Commands.RestoreBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // Each Search value goes into the parameter of the same name, so the command must
                // define CourseID, UnitID and Weight.
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["Weight"].Value = Search.Weight;
            });
        }

        /// <summary>
        /// Load pair by search
        /// </summary>
        internal List<Course_Unit_BO> Restore(

Course_Unit_BO.Search Search

)
        {
            return
            InternalRestoreList((int)Course_Unit_DBD.Commands.RestoreBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // Restore sends exactly the same three criteria as RestoreTopOne, so for a given
                // Search the two methods differ only in how many results they hand back.
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["Weight"].Value = Search.Weight;
            });
        }

        /// <summary>
        /// Remove pair by search
        /// </summary>
        internal bool Remove(

Course_Unit_BO.Search Search

)
        {
            bool Result = false;

            Gemini.Core.BL.Interface.DBD.ICommand _result =
            InternalExecuteScalar((int)Course_Unit_DBD.Commands.Remove, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["Weight"].Value = Search.Weight;
                // Unlike the search commands, Remove also stamps the current local time and the
                // current user's ID into EditDate and EditUser. This means Environment.User must
                // be set before it is called.
                Command["EditDate"].Value = DateTime.Now;
                Command["EditUser"].Value = Environment.User.ID;
            });

            // A null command result gives false, and a command without a result parameter counts
            // as success. Otherwise any value of zero or more is success, so -1 gives false while
            // 0 or 3 give true.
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

Course_Unit_BO.Search Search

)
        {
            var result =
            InternalExecuteScalar((int)Course_Unit_DBD.Commands.CountBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["Weight"].Value = Search.Weight;
            });

            // A null command result and a DBNull in the Result parameter both fall through to 0.
            // Any other value, for example a stored 7, is converted and returned as 7.
            if (result != null && result["Result"].Value != DBNull.Value)
                return Convert.ToInt32(result["Result"].Value);

            return 0;
        }

        #endregion
    }
}
