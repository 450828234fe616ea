/*
 * Data-access classes for the string and int repositories, built the same way as the decimal and
 * double ones. The generic arguments choose the table description, the business object and the
 * value type. Each constructor forwards an environment, a driver name and the static DBD to
 * RepositoryBase.
 */
using System;
using Gemini.Core.BL;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;


namespace LORLARIA.CM.N202.VariableRepository.BL.DAL
{
	internal class RepositoryString : RepositoryBase<DBD.RepositoryString, BO.RepositoryString, String>
	{
		public RepositoryString(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryString.DBD) { }
		public RepositoryString(IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.RepositoryString.DBD) { }
	}

	internal class RepositoryInt : RepositoryBase<DBD.RepositoryInt, BO.RepositoryInt, Int32?>
	{
		public RepositoryInt(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.RepositoryInt.DBD) { }
		public RepositoryInt(IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.RepositoryInt.DBD) { }
	}
}
