/*
 * Reads competence view rows for a Competence.Search by running a list restore with command id 10,
 * binding the search's IsActive filter to the command's IsActive parameter.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
	internal class Competence : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<BL.DBD.View.Competence, BL.BO.View.Competence>
	{
		#region Constructors
		/// <summary>
		/// Forwards the plug-in's environment and driver name to the other constructor, which hands
		/// the shared view descriptor to the base.
		/// </summary>
		internal Competence(IBusinessLogicPlugIn BusinessLogicPlugIn)
			: this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
		internal Competence(IEnvironment Environment, String DriverName)
			: base(Environment, DriverName, DBD.View.Competence.DBD) { }
		#endregion

		#region Restore
		internal List<BO.View.Competence> Restore(BO.Competence.Search Search)
		{
			return InternalRestoreList(
			10,
				Command => {
					// A null IsActive is bound unchanged as null.
					Command["IsActive"].Value = Search.IsActive;
				});
		}
		#endregion
	}
}
