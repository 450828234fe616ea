/*
 * Fetches View_UserCourseRevision rows for one user within a date range by running the
 * RestoreBySearch command that the DBD class defines, with its three parameters filled from a
 * Search object.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface;

namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
	internal class View_UserCourseRevision: BaseViewEx<DBD.View_UserCourseRevision, BO.View_UserCourseRevision>
	{
		/// <summary>
		/// Chains to the other constructor with the plug-in's environment and driver name; the
		/// explicit cast throws InvalidCastException if Environment is not a DAL IEnvironment.
		/// </summary>
		internal View_UserCourseRevision(IBusinessLogicPlugIn BusinessLogicPlugIn): this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
		{
		}

		internal View_UserCourseRevision(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName): base(Environment, DriverName, DBD.View_UserCourseRevision.DBD)
		{
		}
			
		internal System.Collections.Generic.List<BO.View_UserCourseRevision> Restore(BO.View_UserCourseRevision.Search Search)
		{ 
			// Hands the base the command ID and a callback that sets values on the created
			// command; these keys must match the names registered in Command_RestoreBySearch.
			return base.InternalRestoreList(
				(int)DBD.View_UserCourseRevision.Commands.RestoreBySearch,
				delegate(ICommand Command)
				{ 
					Command["EndDate"].Value = Search.EndDate;
					Command["StartDate"].Value = Search.StartDate;
					Command["UserID"].Value = Search.UserID;
				});
		}
	}
}
