/*
 * Provides data access for the per-user exercise statistics view, tying the definition
 * DBD.View_UserExerciseStatisticByCategory.DBD to its business object through BaseViewEx. Restore
 * runs command 10 with type, user and IsAllValues parameters and returns the matching rows.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    class View_UserExerciseStatisticByCategory : FM.N000.Base.BL.DAL.BaseViewEx<DBD.View_UserExerciseStatisticByCategory, BO.View_UserExerciseStatisticByCategory>
    {
        #region Constructor

        /// <summary>
        /// Takes the environment and driver name from the plug-in, casting its Environment to the
        /// DAL interface before chaining to the second constructor.
        /// </summary>
        internal View_UserExerciseStatisticByCategory(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal View_UserExerciseStatisticByCategory(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.View_UserExerciseStatisticByCategory.DBD)
        {
        }
        #endregion

        internal List<BO.View_UserExerciseStatisticByCategory> Restore(int? TypeID, long? UserID, bool IsAllValues)
        {
            // Command 10 has no case in the view's own DoGetCommand, so the base view supplies it;
            // a null TypeID or UserID is passed through as null.
            return InternalRestoreList(10, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["TypeID"].Value = TypeID;
                Command["UserID"].Value = UserID;
                Command["IsAllValues"].Value = IsAllValues;
            });
        }
    }
}
