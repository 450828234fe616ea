/*
 * Reads the user time-span view through the DBD.View_UserTimeSpan descriptor, for a given
 * environment and driver name. It returns a list of BO.View_UserTimeSpan rows selected by user and
 * a start/end date pair.
 */
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.DBD;
using LORLARIA.GM.N610.ELearning.BL.DBD;
using LORLARIA.GM.N610.ELearning.BL.BO;
using Gemini.Core.BL.Interface.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;



namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
	internal class View_UserTimeSpan : BaseViewEx<DBD.View_UserTimeSpan, BO.View_UserTimeSpan>
	{
		#region Constructor
		/// <summary>
		/// Takes the environment and driver name from the plug-in and chains to the other
		/// constructor. The cast throws InvalidCastException when the plug-in's Environment is not
		/// the DAL IEnvironment.
		/// </summary>
		internal View_UserTimeSpan(IBusinessLogicPlugIn BusinessLogicPlugIn) : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
		{
		}
		internal View_UserTimeSpan(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.View_UserTimeSpan.DBD)
		{
		}
		#endregion

		#region Restore...
		/// <summary>
		/// Runs command 10 of the descriptor. The callback handed to InternalRestoreList copies
		/// EndDate, StartDate and UserID from Search into the command's parameters of the same
		/// names.
		/// </summary>
		internal List<BO.View_UserTimeSpan> Restore(BO.View_UserTimeSpan.Search Search)
		{
			return InternalRestoreList(10,
				(Gemini.Core.BL.Interface.DBD.ICommand Command) => {
					Command["EndDate"].Value = Search.EndDate;
					Command["StartDate"].Value = Search.StartDate;
					Command["UserID"].Value = Search.UserID;
				});
		}
		#endregion
	}
}
