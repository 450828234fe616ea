/*
 * Runs three search commands against the exercise-load statistic table: listing matching rows,
 * deleting them and counting them. Each method asks the base class to run a command chosen by its
 * enum value and fills that command's named parameters from a Search object inside a callback. The
 * names used here must therefore match those declared by the command classes. Remove and Count
 * then read the executed command back, turning its result parameter into a bool or an int.
 */
namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    #region DAL.Statistic_Exercise_Load

    internal class Statistic_Exercise_Load : FM.N000.Base.BL.DAL.BaseTable<DBD.Statistic_Exercise_Load, BO.Statistic_Exercise_Load>
    {
        #region Construktors

        /// <summary>
        /// Takes the environment and driver name from the plug-in and hands them to the other
        /// constructor.
        /// </summary>
        internal Statistic_Exercise_Load(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        /// <summary>
        /// Binds this table to the shared DBD definition instance, whose command factory supplies
        /// the command objects used by every method below.
        /// </summary>
        internal Statistic_Exercise_Load(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Statistic_Exercise_Load.DBD) { }

        #endregion //Construktors

        #region Methids

        internal System.Collections.Generic.List<BO.Statistic_Exercise_Load> Restore(BO.Statistic_Exercise_Load.Search Search)
        {
            return InternalRestoreList((int)DBD.Statistic_Exercise_Load.Commands.RestoreBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["SessionID"].Value = Search.SessionID;
                // Each date range of the search is split into two parameters: To feeds the Max
                // bound and From feeds the Min bound.
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });
        }

        /// <summary>
        /// Deletes by the six identifier filters only; the date and user filters of Search are not
        /// passed to the command.
        /// </summary>
        internal bool Remove(BO.Statistic_Exercise_Load.Search Search)
        {
            bool _result = false;
            Gemini.Core.BL.Interface.DBD.ICommand _resultCommand = InternalExecuteScalar((int)DBD.Statistic_Exercise_Load.Commands.RemoveBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["SessionID"].Value = Search.SessionID;
            });

            // A null command gives false. If a result parameter is present its value decides, so
            // -1 gives false while 0 or more gives true. With no result parameter, running the
            // command alone counts as success.
            if (_resultCommand != null)
            {
                if (_resultCommand.ResultParam != null)
                { _result = _resultCommand.ResultParamValue >= 0; }
                else { _result = true; }
            }
            return _result;
        }

        internal int Count(BO.Statistic_Exercise_Load.Search Search)
        {
            Gemini.Core.BL.Interface.DBD.ICommand _result = InternalExecuteScalar((int)DBD.Statistic_Exercise_Load.Commands.CountBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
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
            // Reads the output parameter Result declared by the count command. A null command or a
            // DBNull value gives 0, and any other value is converted to int, so 7 returns 7.
            if (_result != null && _result["Result"].Value != System.DBNull.Value) { return System.Convert.ToInt32(_result["Result"].Value); }
            return 0;
        }
        #endregion //Methids
    }

    #endregion //DAL.Statistic_Exercise_Load

}
