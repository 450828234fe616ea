/*
 * Lists rows of the course view, either all of them or only those matching a BO.Course.Search
 * passed to the RestoreBySearch procedure of DBD.View.Course.
 */
using System;
using System.Collections.Generic;


namespace LORLARIA.GM.N610.ELearning.BL.DAL.View
{
    internal class Course : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.View.Course, BO.View.Course>
    {
        //constructors
        internal Course(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }
        /// <summary>
        /// Passes the shared DBD.View.Course.DBD descriptor, so every instance works against the
        /// same column and command definitions.
        /// </summary>
        internal Course(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.View.Course.DBD)
        { }

        /// <summary>
        /// A null search skips filtering and returns the base class's unfiltered Restore().
        /// Otherwise seventeen search fields are sent as parameters.
        /// </summary>
        internal List<BO.View.Course> Restore(BO.Course.Search Search)
        {
            if (Search == null)
            {
                return base.Restore();
            }
            return InternalRestoreList((int)DBD.View.Course.Commands.RestoreBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["Top"].Value = Search.Top;
                Command["ID"].Value = Search.ID;
                Command["Title"].Value = Search.Title;
                Command["Text"].Value = Search.Text;
                Command["ISO639_3"].Value = Search.ISO639_3;
                // The CreateDate and EditDate ranges each fill two parameters, with To going to
                // Max and From going to Min.
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
                Command["DifficultyID"].Value = Search.DifficultyID;
                Command["TypeID"].Value = Search.TypeID;
                Command["BranchID"].Value = Search.BranchID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["IsActive"].Value = Search.IsActive;
            });
        }
    }//class
}
