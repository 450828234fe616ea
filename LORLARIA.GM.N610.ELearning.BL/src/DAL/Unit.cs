/*
 * Reads units and figures about units from the database through the BaseTable helpers. Each method
 * picks a command from DBD.Unit.Commands and fills its named parameters in a callback. Lists come
 * back through InternalRestoreList and single units through InternalRestoreOne. Every numeric
 * method runs InternalExecuteScalar and then reads the "Result" parameter, turning a null command
 * or a DBNull result into 0. Course, unit, user and search objects only supply IDs and filter
 * values.
 */
using System;
using System.Collections.Generic;
using LORLARIA.GM.N610.ELearning.BL.DBD;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using IUser = Gemini.Core.BL.Interface.BO.IUser;

namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
	/// <summary>
	/// Generic over DBD.Unit, which defines the commands and parameter names, and BO.Unit, the
	/// object built from each returned row.
	/// </summary>
	internal class Unit : BaseTable<DBD.Unit, BO.Unit>
	{
		/// <summary>
		/// Takes the environment and driver name from the plug-in, casting its Environment to
		/// IEnvironment, and passes them to the second constructor.
		/// </summary>
		internal Unit(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
		
		/// <summary>
		/// Binds this table to the shared DBD.Unit.DBD definition, so every command created here
		/// uses the parameter names declared there.
		/// </summary>
		internal Unit(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.Unit.DBD) { }
		
		/// <summary>
		/// Each search filter is copied to the RestoreBySearch parameter of the same name, and
		/// Count(BO.Unit.Search) sends the same list to CountBySearch. A filter added to one method
		/// has to be added to the other as well, or a page of results and its total count stop
		/// matching.
		/// </summary>
		internal List<BO.Unit> Restore(BO.Unit.Search Search)
		{
			return InternalRestoreList(DBD.Unit.Commands.RestoreBySearch, (Command) =>
			{
				Command["Text"].Value = Search.Text;
				Command["Title"].Value = Search.Title;
				Command["SubjectID"].Value = Search.SubjectID;
				Command["DifficultyID"].Value = Search.DifficultyID;
				Command["BranchID"].Value = Search.BranchID;
				Command["ExerciseID"].Value = Search.ExerciseID;
				Command["CourseID"].Value = Search.CourseID;
				Command["NotInCourseID"].Value = Search.NotInCourseID;
				Command["ISO639_3"].Value = Search.ISO639_3;
				// The To bound goes to the Max parameter and From to Min, the same in
				// Count(BO.Unit.Search) so the list and its count agree.
				Command["CreateDateMax"].Value = Search.CreateDate.To;
				Command["CreateDateMin"].Value = Search.CreateDate.From;
				Command["CreateUser"].Value = Search.CreateUser;
				Command["EditDateMax"].Value = Search.EditDate.To;
				Command["EditDateMin"].Value = Search.EditDate.From;
				Command["EditUser"].Value = Search.EditUser;
                Command["IsStatistic"].Value = Search.IsStatistic;
                Command["IsActive"].Value = Search.IsActive;
            });
		}
		
		/// <summary>
		/// Returns every unit the RestoreByCourse command links to the course, matched on Course.ID
		/// alone.
		/// </summary>
		internal List<BO.Unit> Restore(BO.Course Course)
		{
			return InternalRestoreList(DBD.Unit.Commands.RestoreByCourse, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
			});
		}
		
		/// <summary>
		/// Same lookup as Restore(BO.Course), through the command that returns only active units.
		/// </summary>
		internal List<BO.Unit> RestoreActive(BO.Course Course)
		{
			return InternalRestoreList(DBD.Unit.Commands.RestoreActiveByCourse, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
			});
		}
		
		/// <summary>
		/// Returns at most one unit, the one the command treats as first for that course; the
		/// nullable CourseID is passed through unchanged.
		/// </summary>
		internal BO.Unit RestoreFirstUnitByCourseID(long? CourseID)
		{
			return InternalRestoreOne(DBD.Unit.Commands.RestoreFirstUnitByCourseID, (Command) =>
			{
				Command["CourseID"].Value = CourseID;
			});
		}
		
		/// <summary>
		/// Same lookup as RestoreFirstUnitByCourseID, through the command for active units.
		/// </summary>
		internal BO.Unit RestoreFirstActiveUnitByCourseID(long? CourseID)
		{
			return InternalRestoreOne(DBD.Unit.Commands.RestoreFirstActiveUnitByCourseID, (Command) =>
			{
				Command["CourseID"].Value = CourseID;
			});
		}
		
		/// <summary>
		/// Reuses CountBySearch but sets only CourseID, so the other search parameters keep
		/// whatever values the command starts with. For example, a Result of 7 returns 7, and a
		/// DBNull result returns 0.
		/// </summary>
		internal int Count(BO.Course Course)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountBySearch, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
			});
			// Convert.ToInt32 throws an OverflowException if Result falls outside the Int32 range.
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}
		
		/// <summary>
		/// Asks the database for the unit's position within the course as a count, keyed by UnitID
		/// and CourseID.
		/// </summary>
		internal int CountUnitPositionInCourse(BO.Course Course, BO.Unit Unit)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountUnitPositionInCourse, (Command) =>
			{
				Command["UnitID"].Value = Unit.ID;
				Command["CourseID"].Value = Course.ID;
			});
			// As with the other counts, a NULL result is mapped to 0.
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}
		
		/// <summary>
		/// Counts positions over active units only, so the number can be lower than
		/// CountUnitPositionInCourse when inactive units come earlier in the course.
		/// </summary>
		internal int CountActiveUnitPositionInCourse(BO.Course Course, BO.Unit Unit)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountActiveUnitPositionInCourse, (Command) =>
			{
				Command["UnitID"].Value = Unit.ID;
				Command["CourseID"].Value = Course.ID;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}
		
		/// <summary>
		/// A null search returns 0 without running any command; otherwise the parameters match
		/// those of Restore(BO.Unit.Search).
		/// </summary>
		internal int Count(BO.Unit.Search Search)
		{
            if (Search == null)
                return 0;
            var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountBySearch, (Command) =>
			{
				Command["Text"].Value = Search.Text;
				Command["Title"].Value = Search.Title;
				Command["SubjectID"].Value = Search.SubjectID;
				Command["DifficultyID"].Value = Search.DifficultyID;
				Command["BranchID"].Value = Search.BranchID;
				Command["ExerciseID"].Value = Search.ExerciseID;
				Command["CourseID"].Value = Search.CourseID;
				Command["NotInCourseID"].Value = Search.NotInCourseID;
				Command["ISO639_3"].Value = Search.ISO639_3;
				Command["CreateDateMax"].Value = Search.CreateDate.To;
				Command["CreateDateMin"].Value = Search.CreateDate.From;
				Command["CreateUser"].Value = Search.CreateUser;
				Command["EditDateMax"].Value = Search.EditDate.To;
				Command["EditDateMin"].Value = Search.EditDate.From;
				Command["EditUser"].Value = Search.EditUser;
                Command["IsStatistic"].Value = Search.IsStatistic;
                Command["IsActive"].Value = Search.IsActive;
            });
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}
		
		/// <summary>
		/// A null unit returns 0 before any query; otherwise the CountUnitMaxPoints command is run
		/// for the unit's ID.
		/// </summary>
		internal int CountUnitMaxPoints(BO.Unit Unit)
		{
			if(Unit==null)
				return 0;
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountUnitMaxPoints, (Command) =>
			{
				Command["UnitID"].Value = Unit.ID;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}
		
		/// <summary>
		/// Uses CountUnitMaxPoint, a different command from the one in the overload above. It
		/// narrows the figure by the difficulty, subject, branch and type of the exercise search.
		/// </summary>
		internal int CountUnitMaxPoints(BO.Unit Unit, BO.Exercise.Search Search)
		{
			if(Unit==null)
				return 0;
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountUnitMaxPoint, (Command) =>
			{
				Command["UnitID"].Value = Unit.ID;
				Command["DifficultyID"].Value = Search.DifficultyID;
				Command["SubjectID"].Value = Search.SubjectID;
				Command["BranchID"].Value = Search.BranchID;
				// The type travels as its integer value, so the enum's numeric values must match
				// what the command expects.
				Command["TypeID"].Value = (int)Search.Type;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}
		
		/// <summary>
		/// Points for one user in one unit of a course, also keyed by ContextObjectID, which is
		/// nullable here and is passed as given.
		/// </summary>
		internal int CountUnitPointsByUser(long? ContextObjectID, BO.Course Course, BO.Unit Unit, IUser User)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountPointsByUser, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
				Command["UnitID"].Value = Unit.ID;
				Command["UserID"].Value = User.ID;
				Command["ContextObjectID"].Value = ContextObjectID;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}
		
		/// <summary>
		/// Same figure as the overload above, through CountPointsByUserBySearch with the four
		/// exercise filters added.
		/// </summary>
		internal int CountUnitPointsByUser(long? ContextObjectID, BO.Course Course, BO.Unit Unit, IUser User, BO.Exercise.Search Search)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountPointsByUserBySearch, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
				Command["UnitID"].Value = Unit.ID;
				Command["UserID"].Value = User.ID;
				Command["ContextObjectID"].Value = ContextObjectID;
				Command["DifficultyID"].Value = Search.DifficultyID;
				Command["SubjectID"].Value = Search.SubjectID;
				Command["BranchID"].Value = Search.BranchID;
				Command["TypeID"].Value = (int)Search.Type;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}
		
		/// <summary>
		/// Counts the unit's exercises with a done status for the user in this context; from here
		/// on ContextObjectID is a non-nullable long.
		/// </summary>
		internal int CountUnitExerciseDoneByUser(long ContextObjectID, BO.Course Course, BO.Unit Unit, IUser User)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountExerciseWithDoneStatusByUser, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
				Command["UnitID"].Value = Unit.ID;
				Command["UserID"].Value = User.ID;
				Command["ContextObjectID"].Value = ContextObjectID;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}

		/// <summary>
		/// The load-status version of the done count, with the same parameters.
		/// </summary>
		internal int CountUnitExerciseLoadByUser(long ContextObjectID, BO.Course Course, BO.Unit Unit, IUser User)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountExerciseWithLoadStatusByUser, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
				Command["UnitID"].Value = Unit.ID;
				Command["UserID"].Value = User.ID;
				Command["ContextObjectID"].Value = ContextObjectID;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}
		
		/// <summary>
		/// Done count narrowed by the difficulty, subject, branch and type of the exercise search.
		/// </summary>
		internal int CountUnitExerciseDoneByUser(long ContextObjectID, BO.Course Course, BO.Unit Unit, IUser User, BO.Exercise.Search Search)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountExerciseWithDoneStatusByUserBySearch, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
				Command["UnitID"].Value = Unit.ID;
				Command["UserID"].Value = User.ID;
				Command["ContextObjectID"].Value = ContextObjectID;
				Command["DifficultyID"].Value = Search.DifficultyID;
				Command["SubjectID"].Value = Search.SubjectID;
				Command["BranchID"].Value = Search.BranchID;
				Command["TypeID"].Value = (int)Search.Type;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}

		/// <summary>
		/// Load count narrowed by the same four exercise filters.
		/// </summary>
		internal int CountUnitExerciseLoadByUser(long ContextObjectID, BO.Course Course, BO.Unit Unit, IUser User, BO.Exercise.Search Search)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountExerciseWithLoadStatusByUserBySearch, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
				Command["UnitID"].Value = Unit.ID;
				Command["UserID"].Value = User.ID;
				Command["ContextObjectID"].Value = ContextObjectID;
				Command["DifficultyID"].Value = Search.DifficultyID;
				Command["SubjectID"].Value = Search.SubjectID;
				Command["BranchID"].Value = Search.BranchID;
				Command["TypeID"].Value = (int)Search.Type;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt32(Cmd["Result"].Value);
			return 0;
		}
		
		/// <summary>
		/// Returns a long read with Convert.ToInt64, so a total above the Int32 range fits. For
		/// example, a Result of 3,000,000,000 is returned as is, where Convert.ToInt32 would throw.
		/// </summary>
		internal long CountUnitExerciseTimeSpanDoneByUser(long ContextObjectID, BO.Course Course, BO.Unit Unit, IUser User, BO.Exercise.Search Search)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountExerciseTimeSpanDoneByUser, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
				Command["UnitID"].Value = Unit.ID;
				Command["UserID"].Value = User.ID;
				Command["ContextObjectID"].Value = ContextObjectID;
				Command["DifficultyID"].Value = Search.DifficultyID;
				Command["SubjectID"].Value = Search.SubjectID;
				Command["BranchID"].Value = Search.BranchID;
				Command["TypeID"].Value = (int)Search.Type;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt64(Cmd["Result"].Value);
			return 0;
		}

		/// <summary>
		/// The load-status version of the time-span total, with the same parameters and a long
		/// result.
		/// </summary>
		internal long CountUnitExerciseTimeSpanLoadByUser(long ContextObjectID, BO.Course Course, BO.Unit Unit, IUser User, BO.Exercise.Search Search)
		{
			var Cmd = InternalExecuteScalar(DBD.Unit.Commands.CountExerciseTimeSpanLoadByUser, (Command) =>
			{
				Command["CourseID"].Value = Course.ID;
				Command["UnitID"].Value = Unit.ID;
				Command["UserID"].Value = User.ID;
				Command["ContextObjectID"].Value = ContextObjectID;
				Command["DifficultyID"].Value = Search.DifficultyID;
				Command["SubjectID"].Value = Search.SubjectID;
				Command["BranchID"].Value = Search.BranchID;
				Command["TypeID"].Value = (int)Search.Type;
			});
			if (Cmd != null && Cmd["Result"].Value != DBNull.Value)
				return Convert.ToInt64(Cmd["Result"].Value);
			return 0;
		}
	}
}
