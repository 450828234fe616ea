/*
 * Loads exercise view objects through stored procedures. One Restore overload maps an exercise
 * Search onto procedure parameters, and the other loads the exercises that belong to one unit.
 * Both hand a parameter-filling callback to the base class's InternalRestoreList, which runs the
 * named procedure and builds the list.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.GM.N610.ELearning.BL.DAL.View
{
    using BO = LORLARIA.GM.N610.ELearning.BL.BO.View;
    using DBD = LORLARIA.GM.N610.ELearning.BL.DBD.View.Exercise;

    internal class Exercise : BaseTable<DBD, BO.Exercise>
    {
        #region Constructors

        /// <summary>
        /// Takes the environment and driver name from the plug-in and passes them on to the second
        /// constructor.
        /// </summary>
        internal Exercise(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) :
            this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal Exercise(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) :
            base(Environment, DriverName, DBD.DBD){}

        #endregion
        #region Restore

        /// <summary>
        /// A null Search falls back to the base class's parameterless Restore. Otherwise every
        /// filter is copied into a parameter, including null ones, so each parameter name must
        /// exist on the ExerciseRestore procedure.
        /// </summary>
        internal List<BO.Exercise> Restore(LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search Search)
        {
            if (Search == null)
                return base.Restore();

            return InternalRestoreList(Dictionary.Exercise.SP.ExerciseRestore, Command =>
            {
                Command["Top"].Value = Search.Top;
                
                Command["ID"].Value = Search.ID;
                Command["Title"].Value = Search.Title;
                Command["Text"].Value = Search.Text;
                Command["ISO639_3"].Value = Search.ISO639_3;
                // Type is cast to int? so the TypeID parameter receives a number, or null when no
                // type is set.
                Command["TypeID"].Value = (int?)Search.Type; 
                
                // Each range's To value goes into the Max parameter and its From value into the
                // Min parameter.
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;

                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;

                Command["DifficultyID"].Value = Search.DifficultyID;
                Command["SubjectID"].Value = Search.SubjectID;
                Command["BranchID"].Value = Search.BranchID;               

                Command["CourseID"].Value = Search.CourseID;               
                Command["UnitID"].Value = Search.UnitID;
                Command["NotInUnitID"].Value = Search.NotInUnitID;
              
                Command["IsStatistic"].Value = Search.IsStatistic;
                Command["IsActive"].Value = Search.IsActive;
            });
        }
        /// <summary>
        /// A null unit returns an empty list without running the procedure; otherwise only the
        /// unit's ID is passed.
        /// </summary>
        internal List<BO.Exercise> Restore(LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit)
        {
            if (Unit == null) return new List<BO.Exercise>();

            return InternalRestoreList(Dictionary.Exercise.SP.Exercise_Restore_Unit, Command =>
            {
                Command["UnitID"].Value = Unit.ID;
            });
        }
        #endregion

    }
}
