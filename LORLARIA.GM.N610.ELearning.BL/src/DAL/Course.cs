/*
 * Reads courses and course statistics from the database through the commands of DBD.Course. Every
 * method follows one pattern: it picks a command by its Commands enum value, fills the command's
 * named parameters inside a delegate, and runs it through the base table's InternalRestoreList for
 * a list or InternalExecuteScalar for a single number. Scalar methods read the command's Result
 * parameter and return 0 when no command comes back. The overloads that also take a
 * BO.Exercise.Search run the commands whose names end in 2, which add difficulty, subject, branch
 * and type filters to the course, user and context keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;

using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.GM.N610.ELearning.BL.DBD;


namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    /// <summary>
    /// The DAL of the Course BO
    /// </summary>
    internal class Course : BaseTable<DBD.Course, BO.Course>
    {
        /// <summary>
        /// Takes the data environment and driver name from the plug-in and chains to the other
        /// constructor. The plug-in's Environment must be a
        /// Gemini.Core.BL.Interface.DAL.IEnvironment, or the cast throws InvalidCastException.
        /// </summary>
        internal Course(IBusinessLogicPlugIn BusinessLogicPlugIn) 
                     : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        /// <summary>
        /// Binds this DAL to DBD.Course.DBD, whose commands are the ones every method in this class
        /// runs by ID.
        /// </summary>
        internal Course(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
                     : base(Environment, DriverName, DBD.Course.DBD) { }


        /// <summary>
        /// Returns the list of courses that the RestoreBySearch command yields for the filters
        /// carried by Search. Search must not be null, since each filter is read inside the
        /// delegate.
        /// </summary>
        internal List<BO.Course> Restore(BO.Course.Search Search)
        {
            // Each search field is copied into the parameter of the same name, so renaming a
            // parameter on either side breaks the binding for that filter.
            return InternalRestoreList((int)DBD.Course.Commands.RestoreBySearch
                                      , delegate(ICommand Command)
                                        {
                                            Command["Title"].Value = Search.Title;
                                            Command["Text"].Value  = Search.Text;
                                            Command["ISO639_3"].Value = Search.ISO639_3;
                                            // Each date range is split across two parameters: From
                                            // fills the ...Min parameter and To fills the ...Max
                                            // one. For example, CreateDate.From and CreateDate.To
                                            // become CreateDateMin and CreateDateMax.
                                            Command["CreateDateMax"].Value = Search.CreateDate.To;
                                            Command["CreateDateMin"].Value = Search.CreateDate.From;
                                            Command["CreateUser"].Value = Search.CreateUser;
                                            Command["EditDateMax"].Value = Search.EditDate.To;
                                            Command["EditDateMin"].Value = Search.EditDate.From;
                                            Command["EditUser"].Value = Search.EditUser;
                                            Command["DifficultyID"].Value = Search.DifficultyID;
                                            Command["TypeID"].Value       = Search.TypeID;
                                            Command["BranchID"].Value     = Search.BranchID;
                                            Command["UnitID"].Value       = Search.UnitID;
                                            Command["ExerciseID"].Value   = Search.ExerciseID;
                                            Command["IsActive"].Value     = Search.IsActive;
                                        });
        }

        /// <summary>
        /// Counts courses with the Count command. It fills the same fifteen parameters as
        /// Restore(Search), so the list and the count are asked with identical filter values.
        /// </summary>
        internal int Count(BO.Course.Search Search)
        {
            // The scalar path uses the same delegate shape as the list path. Only the command ID
            // and the way the result is read differ.
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.Count
                                            ,delegate(ICommand Command)
                                            {
                                            Command["Title"].Value = Search.Title;
                                            Command["Text"].Value  = Search.Text;
                                            Command["ISO639_3"].Value = Search.ISO639_3;
                                            Command["CreateDateMax"].Value = Search.CreateDate.To;
                                            Command["CreateDateMin"].Value = Search.CreateDate.From;
                                            Command["CreateUser"].Value = Search.CreateUser;
                                            Command["EditDateMax"].Value = Search.EditDate.To;
                                            Command["EditDateMin"].Value = Search.EditDate.From;
                                            Command["EditUser"].Value = Search.EditUser;
                                            Command["DifficultyID"].Value = Search.DifficultyID;
                                            Command["TypeID"].Value       = Search.TypeID;
                                            Command["BranchID"].Value     = Search.BranchID;
                                            Command["UnitID"].Value       = Search.UnitID;
                                            Command["ExerciseID"].Value   = Search.ExerciseID;
                                            Command["IsActive"].Value     = Search.IsActive;
                                            });

            // InternalExecuteScalar hands back the executed command, and the number sits in its
            // Result parameter. A null command yields 0, so 0 can mean either an empty count or no
            // command.
            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Finds the course that a course statistic row points to. A null statistic returns null
        /// instead of attempting a lookup without an id.
        /// </summary>
        internal BO.Course Restore(BO.Statistic_Course Course_User)
        {
            if (Course_User == null)
            {
                return null;
            }

            // Passes CourseID to the base table's Restore overload that looks up a single course
            // by id.
            return Restore(Course_User.CourseID);
        }

        /// <summary>
        /// Returns the Result of CountMaxPoints for this course, or 0 when no command comes back.
        /// The course ID is the command's only parameter, and Course must not be null.
        /// </summary>
        internal int CountMaxPoints(BO.Course Course)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountMaxPoints
                                      , delegate(ICommand Command)
                                        {
                                            Command["CourseID"].Value = Course.ID;
                                        });

            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Works like CountMaxPoints(Course) but runs CountActiveMaxPoints. Again the course ID is
        /// the only parameter.
        /// </summary>
        internal int CountActiveMaxPoints(BO.Course Course)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountActiveMaxPoints
                                      , delegate(ICommand Command)
                                        {
                                            Command["CourseID"].Value = Course.ID;
                                        });

            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Narrows CountMaxPoints by the exercise filters in Search through the CountMaxPoints2
        /// command, sending five parameters in all.
        /// </summary>
        internal int CountMaxPoints(BO.Course Course, BO.Exercise.Search Search)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountMaxPoints2
                                      , delegate(ICommand Command)
                                        {
                                            Command["CourseID"].Value = Course.ID;
                                            Command["DifficultyID"].Value = Search.DifficultyID;
                                            Command["SubjectID"].Value    = Search.SubjectID;
                                            Command["BranchID"].Value     = Search.BranchID;
                                            // TypeID is sent as the int of Search.Type.Value.
                                            // DifficultyID, SubjectID and BranchID pass through as
                                            // they are.
                                            Command["TypeID"].Value       = (int)Search.Type.Value;
                                        });

            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Active counterpart of CountMaxPoints(Course, Search). It runs CountActiveMaxPoints2 with
        /// the same five parameters.
        /// </summary>
        internal int CountActiveMaxPoints(BO.Course Course, BO.Exercise.Search Search)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountActiveMaxPoints2
                                      , delegate(ICommand Command)
                                        {
                                            Command["CourseID"].Value = Course.ID;
                                            Command["DifficultyID"].Value = Search.DifficultyID;
                                            Command["SubjectID"].Value    = Search.SubjectID;
                                            Command["BranchID"].Value     = Search.BranchID;
                                            Command["TypeID"].Value       = (int)Search.Type.Value;
                                        });

            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Returns the Result of CountCoursePointsByUser for the course, the user and the context,
        /// or 0 when no command comes back. Course and User are both read inside the delegate, so
        /// neither may be null.
        /// </summary>
        internal int CountCoursePointsByUser(BO.Course Course, IUser User, long? ContextObjectID)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountCoursePointsByUser
                                      , delegate(ICommand Command)
                                        {
                                            Command["CourseID"].Value = Course.ID;
                                            // ContextObjectID is nullable and is assigned exactly
                                            // as given, null included.
                                            Command["ContextObjectID"].Value = ContextObjectID;
                                            Command["UserID"].Value = User.ID;
                                        });

            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Adds the four exercise filters of Search to the user points count by running
        /// CountCoursePointsByUser2. Parameters are set by name, so their order in the delegate
        /// does not matter.
        /// </summary>
        internal int CountCoursePointsByUser(BO.Course Course, IUser User, long? ContextObjectID, BO.Exercise.Search Search)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountCoursePointsByUser2
                                      , delegate(ICommand Command)
                                        {
                                            Command["CourseID"].Value = Course.ID;
                                            Command["UserID"].Value = User.ID;
                                            Command["ContextObjectID"].Value = ContextObjectID;
                                            Command["DifficultyID"].Value = Search.DifficultyID;
                                            Command["SubjectID"].Value    = Search.SubjectID;
                                            Command["BranchID"].Value     = Search.BranchID;
                                            Command["TypeID"].Value       = (int)Search.Type.Value;
                                        });

            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Only the Search-filtered form of this count appears here. It runs
        /// CountCourseExerciseTimeSpanByUser2 with the same seven parameters as the other filtered
        /// user counts.
        /// </summary>
        internal long CountCourseExerciseTimeSpanByUser(BO.Course Course, IUser User, long? ContextObjectID, BO.Exercise.Search Search)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountCourseExerciseTimeSpanByUser2
                                      , delegate(ICommand Command)
                                        {
                                            Command["CourseID"].Value = Course.ID;
                                            Command["UserID"].Value = User.ID;
                                            Command["ContextObjectID"].Value = ContextObjectID;
                                            Command["DifficultyID"].Value = Search.DifficultyID;
                                            Command["SubjectID"].Value    = Search.SubjectID;
                                            Command["BranchID"].Value     = Search.BranchID;
                                            Command["TypeID"].Value       = (int)Search.Type.Value;
                                        });

            if (ResultCommand != null)
            {
                // The result is read with Convert.ToInt64 and returned as long, unlike the int
                // results of the other counts in this class.
                return Convert.ToInt64(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Returns the Result of CountCourseExerciseDoneByUser, keyed by course, user and context,
        /// or 0 when no command comes back.
        /// </summary>
        internal int CountCourseExerciseDoneByUser(BO.Course Course, IUser User, long? ContextObjectID)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountCourseExerciseDoneByUser
                                      , delegate(ICommand Command)
                                        {
                                            Command["CourseID"].Value = Course.ID;
                                            Command["ContextObjectID"].Value = ContextObjectID;
                                            Command["UserID"].Value = User.ID;
                                        });

            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Filtered form of the done count. It runs CountCourseExerciseDoneByUser2 with the three
        /// keys plus the four exercise filters of Search.
        /// </summary>
        internal int CountCourseExerciseDoneByUser(BO.Course Course, IUser User, long? ContextObjectID, BO.Exercise.Search Search)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountCourseExerciseDoneByUser2
                                      , delegate(ICommand Command)
                                        {
                                            Command["CourseID"].Value = Course.ID;
                                            Command["UserID"].Value = User.ID;
                                            Command["ContextObjectID"].Value = ContextObjectID;
                                            Command["DifficultyID"].Value = Search.DifficultyID;
                                            Command["SubjectID"].Value    = Search.SubjectID;
                                            Command["BranchID"].Value     = Search.BranchID;
                                            Command["TypeID"].Value       = (int)Search.Type.Value;
                                        });

            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Counts through CountCourseExerciseLoadByUser with the course, context and user keys,
        /// following the same 0-on-null-command rule.
        /// </summary>
        internal int CountCourseExerciseLoadByUser(BO.Course Course, IUser User, long? ContextObjectID)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountCourseExerciseLoadByUser,
                                      delegate(ICommand Command)
                                      {
                                          Command["CourseID"].Value = Course.ID;
                                          Command["ContextObjectID"].Value = ContextObjectID;
                                          Command["UserID"].Value = User.ID;
                                      });

            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Filtered form of the load count, running CountCourseExerciseLoadByUser2. It takes the
        /// same seven parameters as the filtered done and points counts.
        /// </summary>
        internal int CountCourseExerciseLoadByUser(BO.Course Course, IUser User, long? ContextObjectID, BO.Exercise.Search Search)
        {
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.Course.Commands.CountCourseExerciseLoadByUser2
                                      , delegate(ICommand Command)
                                        {
                                            Command["CourseID"].Value = Course.ID;
                                            Command["UserID"].Value = User.ID;
                                            Command["ContextObjectID"].Value = ContextObjectID;
                                            Command["DifficultyID"].Value = Search.DifficultyID;
                                            Command["SubjectID"].Value    = Search.SubjectID;
                                            Command["BranchID"].Value     = Search.BranchID;
                                            Command["TypeID"].Value       = (int)Search.Type.Value;
                                        });

            if (ResultCommand != null)
            {
                return Convert.ToInt32(ResultCommand["Result"].Value);
            }
            return 0;
        }
    }
}
