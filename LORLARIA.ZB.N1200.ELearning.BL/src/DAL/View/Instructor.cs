/*
 * Data-access class for the instructor view, bound to DBD.View.Instructor. RestoreTopOne and
 * Restore both run the view's RestoreBySearch command with the same five filters taken from a
 * BO.Instructor search object. The first returns one BO.View.Instructor and the second returns a
 * list.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.DAL;
using LORLARIA.ZB.N1200.ELearning.BL.DBD;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
	internal class Instructor : BaseTable<DBD.View.Instructor, BO.View.Instructor>
    {
		internal Instructor(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
		internal Instructor(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.View.Instructor.DBD) { }
		
		internal BO.View.Instructor RestoreTopOne(BO.Instructor.Search Search)
		{
			return this.InternalRestoreOne((int)global::LORLARIA.ZB.N1200.ELearning.BL.DBD.View.Instructor.Commands.RestoreBySearch, delegate (ICommand Command)
			{
				Command["UserID"].Value = Search.UserID;
				Command["SchoolID"].Value = Search.SchoolID;
				// Surename is spelled the same way on the parameter name and on the search field.
				Command["Surename"].Value = Search.Surename;
				Command["Forename"].Value = Search.Forename;
				Command["Email"].Value = Search.Email;
			});
		}
		internal List<BO.View.Instructor> Restore(BO.Instructor.Search Search)
        {
            // The filter setup is identical to RestoreTopOne and only the result shape differs, so
            // a change to the parameters belongs in both methods.
            return this.InternalRestoreList((int)global::LORLARIA.ZB.N1200.ELearning.BL.DBD.View.Instructor.Commands.RestoreBySearch, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["SchoolID"].Value = Search.SchoolID;
                Command["Surename"].Value = Search.Surename;
                Command["Forename"].Value = Search.Forename;
                Command["Email"].Value = Search.Email;
            });
        }
    }
}
