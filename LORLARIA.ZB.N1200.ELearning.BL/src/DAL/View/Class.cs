/*
 * Data-access class for the class view, bound to DBD.View.Class. Restore takes the BO.Class search
 * object rather than a view one. It copies InstructorID, Name, SchoolID and SchoolYearID into
 * command 20 and returns the matching BO.View.Class objects as a list.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.ZB.N1200.ELearning.BL.DBD;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
	internal class Class : BaseTable<DBD.View.Class, BO.View.Class>
	{
		internal Class(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
		internal Class(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.View.Class.DBD) { }

		internal List<BO.View.Class> Restore(BO.Class.Search Search)
		{
			return this.InternalRestoreList(20, delegate(ICommand Command)
			{
				Command["InstructorID"].Value = Search.InstructorID;
				Command["Name"].Value = Search.Name;
				Command["SchoolID"].Value = Search.SchoolID;
				Command["SchoolYearID"].Value = Search.SchoolYearID;
			});
		}
	}
}
