/*
 * Reads, counts and removes exercise statistics, and serves a second group of history queries.
 * Every method copies fields of a Search into named command parameters and passes a command number
 * to an inherited Internal helper. Helpers ending in RestoreOne return one object, RestoreList
 * returns a list, and ExecuteScalar returns the command, whose "Result" parameter or
 * ResultParamValue is then interpreted here. The history methods bind only the four IDs from
 * UserID to UnitID, with ExerciseID added for RestoreHistoryNext, RestoreHistoryPrev and
 * CountHistoryPosition. No history method sends date or user filters. Both constructors end in the
 * base constructor with DBD.Statistic_Exercise.DBD.
 */
namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    using System;
    using System.Collections.Generic;
    using LORLARIA.GM.N610.ELearning.BL;
    using LORLARIA.GM.N610.ELearning.BL.BO;
    using LORLARIA.GM.N610.ELearning.BL.DBD;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DAL;
    using Gemini.Core.BL.Interface.DBD;

    internal class Statistic_Exercise : FM.N000.Base.BL.DAL.BaseTable<LORLARIA.GM.N610.ELearning.BL.DBD.Statistic_Exercise, BO.Statistic_Exercise>
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException if the plug-in's Environment is not a DAL
        /// IEnvironment.
        /// </summary>
        internal Statistic_Exercise(IBusinessLogicPlugIn BusinessLogicPlugIn) : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal Statistic_Exercise(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Statistic_Exercise.DBD)
        {
        }

        /// <summary>
        /// Adds UnitID, ExerciseID and the DateRevision bounds to the course-style filters. Search
        /// creates DateRevision on demand, so reading its bounds cannot fail on null.
        /// </summary>
        internal BO.Statistic_Exercise RestoreTopOne(BO.Statistic_Exercise.Search Search)
        {
            return this.InternalRestoreOne(10, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["DateRevisionMax"].Value = Search.DateRevision.To;
                Command["DateRevisionMin"].Value = Search.DateRevision.From;
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });
        }

        /// <summary>
        /// Uses command number 10 with the same thirteen bindings as RestoreTopOne, so the list and
        /// the single result come from the same filter.
        /// </summary>
        internal List<BO.Statistic_Exercise> Restore(BO.Statistic_Exercise.Search Search)
        {
            return this.InternalRestoreList(10, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["DateRevisionMax"].Value = Search.DateRevision.To;
                Command["DateRevisionMin"].Value = Search.DateRevision.From;
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });
        }

        /// <summary>
        /// Binds the IDs and the DateRevision bounds but none of the create or edit filters that
        /// Restore and Count send. Results are read as in the course Remove: no command gives
        /// false, a missing result parameter gives true, and otherwise ResultParamValue must be 0
        /// or more.
        /// </summary>
        internal bool Remove(BO.Statistic_Exercise.Search Search)
        {
            bool Result = false;

            ICommand ICommand = this.InternalExecuteScalar(12, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["DateRevisionMax"].Value = Search.DateRevision.To;
                Command["DateRevisionMin"].Value = Search.DateRevision.From;
            });

            if (ICommand != null)
            {
                if (ICommand.ResultParam != null)
                {
                    Result = (ICommand.ResultParamValue >= 0);
                }
                else
                {
                    Result = true;
                }
            }

            return Result;
        }

        /// <summary>
        /// Sends the same thirteen values as Restore but uses command number 11. A missing command
        /// or a DBNull "Result" gives 0.
        /// </summary>
        internal int Count(BO.Statistic_Exercise.Search Search)
        {
            ICommand ICommand = this.InternalExecuteScalar(11, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
                Command["DateRevisionMax"].Value = Search.DateRevision.To;
                Command["DateRevisionMin"].Value = Search.DateRevision.From;
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });

            if ((ICommand != null) && (ICommand["Result"].Value != System.DBNull.Value))
            {
                return Convert.ToInt32(ICommand["Result"].Value);
            }

            return 0;
        }


        /// <summary>
        /// Uses command number 13 and binds only UserID, ContextObjectID, CourseID and UnitID.
        /// ExerciseID, DateRevision and the create and edit filters set on Search have no effect
        /// here.
        /// </summary>
        internal List<BO.Statistic_Exercise> RestoreHistory(BO.Statistic_Exercise.Search Search)
        {
            return this.InternalRestoreList(13, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
            });
        }
        
        /// <summary>
        /// Uses the same command number and the same four bindings as RestoreHistory, but returns a
        /// single object through InternalRestoreOne.
        /// </summary>
        internal BO.Statistic_Exercise RestoreHistoryTopOne(BO.Statistic_Exercise.Search Search)
        {
            return this.InternalRestoreOne(13, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
            });
        }

        /// <summary>
        /// Command number 15 binds the four history IDs plus ExerciseID. RestoreHistoryPrev has
        /// identical bindings under number 16, so only the command number differs between the two.
        /// </summary>
        internal BO.Statistic_Exercise RestoreHistoryNext(BO.Statistic_Exercise.Search Search)
        {
            return this.InternalRestoreOne(15, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
            });
        }

        /// <summary>
        /// This is the same binding set as RestoreHistoryNext, sent with command number 16.
        /// </summary>
        internal BO.Statistic_Exercise RestoreHistoryPrev(BO.Statistic_Exercise.Search Search)
        {
            return this.InternalRestoreOne(16, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
            });
        }
        

        /// <summary>
        /// Counts with command number 14 over the same four IDs as RestoreHistory. A missing
        /// command or a DBNull "Result" gives 0, and other values pass through Convert.ToInt32.
        /// </summary>
        internal int CountHistory(BO.Statistic_Exercise.Search Search)
        {
            ICommand ICommand = this.InternalExecuteScalar(14, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
            });

            if ((ICommand != null) && (ICommand["Result"].Value != System.DBNull.Value))
            {
                return Convert.ToInt32(ICommand["Result"].Value);
            }

            return 0;
        }

        /// <summary>
        /// Command number 17 takes the same five inputs as RestoreHistoryNext and
        /// RestoreHistoryPrev. The result is handled as in CountHistory, so a missing value reads
        /// as 0.
        /// </summary>
        internal int CountHistoryPosition(BO.Statistic_Exercise.Search Search)
        {
            ICommand ICommand = this.InternalExecuteScalar(17, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["ExerciseID"].Value = Search.ExerciseID;
            });

            if ((ICommand != null) && (ICommand["Result"].Value != System.DBNull.Value))
            {
                return Convert.ToInt32(ICommand["Result"].Value);
            }

            return 0;
        }
              

    }





}
