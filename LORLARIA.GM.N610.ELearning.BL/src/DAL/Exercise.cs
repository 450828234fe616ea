/*
 * Provides data access for exercise records. Each method picks a command ID from
 * DBD.Exercise.Commands and passes a delegate that fills that command's parameters. The delegate
 * is then handed to one of three BaseTable helpers. InternalRestoreOne is used for a single
 * exercise, InternalRestoreList for a list, and InternalExecuteScalar for a number, which is read
 * from the command's "Result" value.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.FM.N000.Base.BL.BO;


using LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.GM.N610.ELearning.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    /// <summary>
    /// Exercise is tied to DBD.Exercise, which holds the table, property and command definitions,
    /// and to BO.Exercise, the object type returned. Methods take either raw nullable IDs or
    /// business objects whose ID is read.
    /// </summary>
    internal class Exercise : BaseTable<DBD.Exercise, BO.Exercise>
    {
        /// <summary>
        /// Takes its environment and driver name from the plug-in. The explicit cast to the DAL
        /// IEnvironment throws InvalidCastException at run time if the plug-in's environment does
        /// not implement that interface.
        /// </summary>
        internal Exercise(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {

        }

        /// <summary>
        /// Passes the shared DBD.Exercise.DBD definition to the base, so every command built here
        /// comes from that one definition instance.
        /// </summary>
        internal Exercise(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Exercise.DBD)
        {
        }

        /// <summary>
        /// Binds only CourseBID, so a null argument is sent as a null parameter value. Note that
        /// this is CourseBID, not the CourseID used by Restore(Course).
        /// </summary>
        internal BO.Exercise RestoreFirstExerciseForCourseBID(long? CourseBID)
        {
            return InternalRestoreOne((int)DBD.Exercise.Commands.RestoreFirstExerciseForCourseBID, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.CourseBID].Value = CourseBID;
            });
        }

        /// <summary>
        /// Unit must not be null, because Unit.ID is read inside the delegate and would throw
        /// there.
        /// </summary>
        internal BO.Exercise RestoreFirstExerciseForUnit(BO.Unit Unit)
        {
            return InternalRestoreOne((int)DBD.Exercise.Commands.RestoreFirstExerciseForUnit, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = Unit.ID;
            });
        }

        /// <summary>
        /// The three RestoreNextExercise overloads run the same command and differ only in where
        /// UnitID and ExerciseID come from. Here both are raw nullable IDs.
        /// </summary>
        internal BO.Exercise RestoreNextExercise(long? UnitID, long? ExerciseID)
        {
            return InternalRestoreOne((int)DBD.Exercise.Commands.RestoreNextExercise, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = UnitID;
                Command[DBD.Exercise.Properties.ExerciseID].Value = ExerciseID;
            });                       
        }

        /// <summary>
        /// Mirrors the RestoreNextExercise overload above with the same two parameters, but runs
        /// RestorePrevExercise.
        /// </summary>
        internal BO.Exercise RestorePrevExercise(long? UnitID, long? ExerciseID)
        {
            return InternalRestoreOne((int)DBD.Exercise.Commands.RestorePrevExercise, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = UnitID;
                Command[DBD.Exercise.Properties.ExerciseID].Value = ExerciseID;
            });
        }

        /// <summary>
        /// Argument order here is exercise first, then unit ID, which is the reverse of the (Unit,
        /// Exercise) overload. Exercise must not be null.
        /// </summary>
        internal BO.Exercise RestoreNextExercise(BO.Exercise Exercise, long? UnitID)
        {
            return InternalRestoreOne((int)DBD.Exercise.Commands.RestoreNextExercise, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = UnitID;
                Command[DBD.Exercise.Properties.ExerciseID].Value = Exercise.ID;
            });
        }

        internal BO.Exercise RestorePrevExercise(BO.Exercise Exercise, long? UnitID)
        {
            return InternalRestoreOne((int)DBD.Exercise.Commands.RestorePrevExercise, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = UnitID;
                Command[DBD.Exercise.Properties.ExerciseID].Value = Exercise.ID;
            });
        }

        /// <summary>
        /// Both objects must be non-null, since the ID of each is read when the command is filled.
        /// </summary>
        internal BO.Exercise RestoreNextExercise(BO.Unit Unit, BO.Exercise Exercise)
        {
            return InternalRestoreOne((int)DBD.Exercise.Commands.RestoreNextExercise, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = Unit.ID; 
                Command[DBD.Exercise.Properties.ExerciseID].Value = Exercise.ID;
            });
        }

        internal BO.Exercise RestorePrevExercise(BO.Unit Unit, BO.Exercise Exercise)
        {
            return InternalRestoreOne((int)DBD.Exercise.Commands.RestorePrevExercise, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = Unit.ID; 
                Command[DBD.Exercise.Properties.ExerciseID].Value = Exercise.ID;
            });
        }
     
        /// <summary>
        /// Returns every exercise bound to the unit through RestoreByUnit, while RestoreActive uses
        /// RestoreActiveByUnit with the same UnitID binding.
        /// </summary>
        internal List<BO.Exercise> Restore(BO.Unit Unit)
        {
            return InternalRestoreList((int)DBD.Exercise.Commands.RestoreByUnit, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = Unit.ID;
            });
        }

        internal List<BO.Exercise> Restore(BO.Course Course)
        {
            return InternalRestoreList((int)DBD.Exercise.Commands.RestoreByCourse, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.CourseID].Value = Course.ID;
            });
        }

        internal List<BO.Exercise> RestoreActive(BO.Unit Unit)
        {
            return InternalRestoreList((int)DBD.Exercise.Commands.RestoreActiveByUnit, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = Unit.ID;
            });
        }

        /// <summary>
        /// Binds every filter in Search to the Count command, so unset filters are sent as their
        /// null or default values. The result is converted with Convert.ToInt32.
        /// </summary>
        internal int Count(BO.Exercise.Search Search)
        {
            ICommand ScalarCommand = InternalExecuteScalar((int)DBD.Exercise.Commands.Count, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.Title].Value = Search.Title;
                Command[DBD.Exercise.Properties.Text].Value = Search.Text;
                Command[DBD.Exercise.Properties.ISO639_3].Value = Search.ISO639_3;

                // Casting to int? keeps an unset Type as null and otherwise sends the enum's
                // underlying number.
                Command[DBD.Exercise.Properties.TypeID].Value = Search.Type == null ? (int?)null : (int?)Search.Type;
                // Range parameters are named by appending a suffix to the property name: To goes
                // to the "…Max" parameter and From to the "…Min" parameter. For example, the
                // CreateDate property with From set binds the CreateDate name plus "Min".
                Command[DBD.Exercise.Properties.CreateDate + "Max"].Value = Search.CreateDate.To;
                Command[DBD.Exercise.Properties.CreateDate + "Min"].Value = Search.CreateDate.From;
                Command[DBD.Exercise.Properties.CreateUser].Value = Search.CreateUser;
                Command[DBD.Exercise.Properties.EditDate + "Max"].Value = Search.EditDate.To;
                Command[DBD.Exercise.Properties.EditDate + "Min"].Value = Search.EditDate.From;
                Command[DBD.Exercise.Properties.EditUser].Value = Search.EditUser;

                Command[DBD.Exercise.Properties.DifficultyID].Value = Search.DifficultyID;
                Command[DBD.Exercise.Properties.SubjectID].Value = Search.SubjectID;
                Command[DBD.Exercise.Properties.BranchID].Value = Search.BranchID;
                Command[DBD.Exercise.Properties.CourseID].Value = Search.CourseID;
                Command[DBD.Exercise.Properties.UnitID].Value = Search.UnitID;
                Command[DBD.Exercise.Properties.NotInUnitID].Value = Search.NotInUnitID;
                Command[DBD.Exercise.Properties.IsStatistic].Value = Search.IsStatistic;
                Command[DBD.Exercise.Properties.IsActive].Value = Search.IsActive;
            });

            // A null command from InternalExecuteScalar is reported as a count of 0. The same
            // fallback is used by the two position-count methods below.
            if (ScalarCommand != null)
            {
                return Convert.ToInt32(ScalarCommand["Result"].Value);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Binds the unit and exercise IDs and returns the command's "Result" as an int, or 0 when
        /// no command comes back.
        /// </summary>
        internal int CountExercisePositionInUnit(BO.Unit Unit, BO.Exercise Exercise)
        {
            ICommand ScalarCommand = InternalExecuteScalar((int)DBD.Exercise.Commands.CountExercisePositionInUnit, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = Unit.ID;
                Command[DBD.Exercise.Properties.ExerciseID].Value = Exercise.ID;
            });

            if (ScalarCommand != null)
            {
                return Convert.ToInt32(ScalarCommand["Result"].Value);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Tato metoda je obdobou implementace v tride Exercise. Jedina zmena je v metode Command.
        /// </summary>
        internal int CountActiveExercisePositionInUnit(BO.Unit Unit, BO.Exercise Exercise)
        {
            ICommand ScalarCommand = InternalExecuteScalar((int)DBD.Exercise.Commands.CountActiveExercisePositionInUnit, delegate(ICommand Command)
            {
                Command[DBD.Exercise.Properties.UnitID].Value = Unit.ID;
                Command[DBD.Exercise.Properties.ExerciseID].Value = Exercise.ID;
            });

            if (ScalarCommand != null)
            {
                return Convert.ToInt32(ScalarCommand["Result"].Value);
            }
            else
            {
                return 0;
            }
        }
    }
}
