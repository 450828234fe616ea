/*
 * Reads and deletes student competence records by running numbered commands through the BaseTable
 * helpers. Each method copies StudentID and CompetenceID from the search object into the command
 * parameters. Command 10 restores records, 11 counts them and 12 removes them. Null search values
 * are passed to the command unchanged.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
	internal class Student_Competence : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<BL.DBD.Student_Competence, BL.BO.Student_Competence>
	{
		#region Constructors
		/// <summary>
		/// Forwards the plug-in's environment and driver name to the constructor below, which binds
		/// the table to its DBD definition.
		/// </summary>
		internal Student_Competence(IBusinessLogicPlugIn BusinessLogicPlugIn)
			: this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
		internal Student_Competence(IEnvironment Environment, String DriverName)
			: base(Environment, DriverName, DBD.Student_Competence.DBD) { }
		#endregion
		#region Remove
		/// <summary>
		/// Returns false when the command yields nothing or reports a negative result parameter,
		/// and true when no result parameter comes back.
		/// </summary>
		internal bool Remove(BO.Student_Competence.Search Search)
		{
			bool result = false;
			// Command 12 deletes by student and competence together.
			var ds = InternalExecuteScalar(
					12,
				Command =>
				{
					Command["StudentID"].Value = Search.StudentID;
					Command["CompetenceID"].Value = Search.CompetenceID;
				});

			if (ds != null)
			{
				// A result parameter of 0 or more means success, so a returned value of 3 gives
				// true and -1 gives false.
				if (ds.ResultParam != null)
					result = Convert.ToInt64(ds.ResultParamValue) >= 0 ? true : false;
				else
					result = true;
			}
			return result;
		}
		#endregion
		#region Restore
		internal List<BO.Student_Competence> Restore(BO.Student_Competence.Search Search)
		{
			return InternalRestoreList(
			10,
				Command =>
				{
					Command["StudentID"].Value = Search.StudentID;
					Command["CompetenceID"].Value = Search.CompetenceID;
				});
		}
		/// <summary>
		/// Runs the same command 10 as Restore, but returns one record through InternalRestoreOne
		/// instead of a list.
		/// </summary>
		internal BO.Student_Competence RestoreTopOne(BO.Student_Competence.Search Search)
		{
			return InternalRestoreOne(
			10,
				Command =>
				{
					Command["StudentID"].Value = Search.StudentID;
					Command["CompetenceID"].Value = Search.CompetenceID;
				});
		}
		#endregion
		#region Count
		/// <summary>
		/// Command 11 counts the matching rows; a missing command result gives 0.
		/// </summary>
		internal int Count(BO.Student_Competence.Search Search)
		{
			var cmd = InternalExecuteScalar(
			11,
				Command =>
				{
					Command["StudentID"].Value = Search.StudentID;
					Command["CompetenceID"].Value = Search.CompetenceID;
				});
			// The count comes from the command's "Result" parameter, not from a returned row.
			if (cmd != null)
				return Convert.ToInt32(cmd["Result"].Value);
			else
				return 0; // default
		}
		#endregion
	}
}
