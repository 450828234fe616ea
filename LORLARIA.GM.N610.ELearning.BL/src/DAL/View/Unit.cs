/*
 * Reads unit rows from a view definition, filtered either by a unit Search object or by one
 * course. Both overloads hand a command id and a parameter-filling callback to the base class's
 * InternalRestoreList, which returns the rows as view business objects.
 */
namespace LORLARIA.GM.N610.ELearning.BL.DAL.View
{
    #region DAL.Unit

    internal class Unit : FM.N000.Base.BL.DAL.BaseTable<DBD.View.Unit, BO.View.Unit>
    {
        #region Construktors

        internal Unit(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        internal Unit(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.View.Unit.DBD) { }

        #endregion //Construktors

        #region Method

        /// <summary>
        /// The filter is the Search of BO.Unit while the results are BO.View.Unit objects. A null
        /// Search falls back to the parameterless Restore of the base class instead of running the
        /// filtered command.
        /// </summary>
        internal System.Collections.Generic.List<BO.View.Unit> Restore(BO.Unit.Search Search)
        {
            if (Search == null) { return Restore(); }
            return InternalRestoreList((int)DBD.View.Unit.Commands.RestoreBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // Top is passed through unchanged, so any row limit it sets is applied by the
                // command and not in this code.
                Command["Top"].Value = Search.Top;
                Command["ID"].Value = Search.ID;
                Command["Title"].Value = Search.Title;
                Command["Text"].Value = Search.Text;
                Command["ISO639_3"].Value = Search.ISO639_3;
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
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["NotInCourseID"].Value = Search.NotInCourseID;
                Command["IsStatistic"].Value = Search.IsStatistic;
                Command["IsActive"].Value = Search.IsActive;
            });
        }

        /// <summary>
        /// Nacteni lekci daneho kursu
        /// </summary>
        /// <param name="Course">Kurs</param>
        /// <returns>vraci list lekci kursu</returns>
        internal System.Collections.Generic.List<LORLARIA.GM.N610.ELearning.BL.BO.View.Unit> Restore(BO.Course Course)
        {
            // A null course gives an empty list, unlike the search overload, which treats null as
            // no filter at all.
            if (Course == null) { return new System.Collections.Generic.List<LORLARIA.GM.N610.ELearning.BL.BO.View.Unit>(); }
            return InternalRestoreList((int)DBD.View.Unit.Commands.RestoreWhereCourseID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // Only the course's ID is sent; no other field of the course is used.
                Command["CourseID"].Value = Course.ID;
            });
        }     

        #endregion //Method
    }

    #endregion //DAL.Unit

}
